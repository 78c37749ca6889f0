/*
 * Converts three data types to and from the protobuf wire format through protobuf-net's low-level
 * ProtoReader and ProtoWriter: Client is only read, ClientConfigNameValue is read and written, and
 * Collo is only written. Each Write emits fields in ascending field-number order, and each
 * optional scalar is guarded by its matching Specified flag. Each nested object is framed with
 * StartSubItem and EndSubItem around the Write overload for its type. Each Read loops over field
 * headers, creates its instance lazily and registers it with NoteObject, and skips unknown fields.
 * Collo's Parent and Children go through WriteNetObject with reference tracking rather than plain
 * nesting.
 */
namespace Core.ViewModel.DataService
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    public sealed partial class DataServiceSerializer : TypeModel
    {

        #region Client

        /// <summary>
        /// Fills the passed instance, or a new one when null, from the current message, and always
        /// returns a non-null Client. Fields that never appear on the wire keep whatever value the
        /// passed instance already had.
        /// </summary>
        private static Client Read(Client value, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns zero or less at the end of the current message or
            // sub-message, which ends the loop. Fields may arrive in any order and may repeat; a
            // repeated field simply overwrites the earlier value.
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        // The object is created and registered with NoteObject before its fields
                        // are filled. Registering it this early lets reference-tracked data
                        // elsewhere in the stream resolve to this same instance.
                        if (value == null) ProtoReader.NoteObject(value = new Client(), source);
                        value.ID = source.ReadInt32();
                        // Setting IDSpecified separates a real ID of zero read from the wire from
                        // an ID that was never sent.
                        value.IDSpecified = true;
                        break;

                    case 2:
                        if (value == null) ProtoReader.NoteObject(value = new Client(), source);
                        value.Name = source.ReadString();
                        break;
                    
                    default:
                        // Unknown field numbers are skipped rather than treated as errors, so data
                        // from a newer schema still reads. The instance is still created here, so
                        // a message holding only unknown fields yields an object.
                        if (value == null) ProtoReader.NoteObject(value = new Client(), source);
                        source.SkipField();
                        break;
                }

            // Covers an empty message, where the first header is already zero: the caller gets a
            // fresh Client instead of null.
            if (value == null) ProtoReader.NoteObject(value = new Client(), source);
            return value;
        }

        #endregion

        #region ClientConfigNameValue

        /// <summary>
        /// Only the exact ClientConfigNameValue type is accepted; a subclass is rejected through
        /// ThrowUnexpectedSubtype because only the base fields would be written. Field numbers 1 to
        /// 3 must stay in step with the Read below for round trips to work.
        /// </summary>
        private static void Write(ClientConfigNameValue value, ProtoWriter source)
        {
            if (value.GetType() != typeof(ClientConfigNameValue)) ThrowUnexpectedSubtype(typeof(ClientConfigNameValue), value.GetType());
            // ID is written only when flagged, so a zero ID is still sent if IDSpecified is true.
            // Field 1 as a varint gives tag (1<<3)|0 = 8, so ID 0 encodes as bytes 0x08 0x00.
            if (value.IDSpecified)
            {
                int num1 = value.ID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
                ProtoWriter.WriteInt32(num1, source);
            }
            string str;
            // A null string is omitted entirely, while an empty string is still written with
            // length zero. Field 2 with WireType.String gives tag (2<<3)|2 = 18.
            if ((str = value.Name) != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }
            
            // The str variable is reused for Value, which is written as field 3 under the same
            // null rule.
            if ((str = value.Value) != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }
        }

        /// <summary>
        /// Mirrors the Write above field for field. Because Name and Value have no Specified flags,
        /// an absent string leaves the property untouched instead of setting it to null.
        /// </summary>
        private static ClientConfigNameValue Read(ClientConfigNameValue value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (value == null) ProtoReader.NoteObject(value = new ClientConfigNameValue(), source);
                        value.ID = source.ReadInt32();
                        // Marks ID as present so that a later Write of this instance emits field 1
                        // again.
                        value.IDSpecified = true;
                        break;

                    case 2:
                        if (value == null) ProtoReader.NoteObject(value = new ClientConfigNameValue(), source);
                        value.Name = source.ReadString();
                        break;

                    case 3:
                        if (value == null) ProtoReader.NoteObject(value = new ClientConfigNameValue(), source);
                        value.Value = source.ReadString();
                        break;

                    default:
                        if (value == null) ProtoReader.NoteObject(value = new ClientConfigNameValue(), source);
                        source.SkipField();
                        break;
                }

            // Ensures a non-null result even when the message carries no fields.
            if (value == null) ProtoReader.NoteObject(value = new ClientConfigNameValue(), source);
            return value;
        }

        #endregion

        #region Collo

        /// <summary>
        /// Writes a Collo as fields 1 to 44 in ascending order, followed by Parent as field 75 and
        /// Children as field 76. Like the other writer, it throws for any subtype.
        /// </summary>
        private static void Write(Collo value, ProtoWriter source)
        {
            if (value.GetType() != typeof(Collo)) ThrowUnexpectedSubtype(typeof(Collo), value.GetType());
            if (value.ColloArticleCountSpecified)
            {
                int num1 = value.ColloArticleCount;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
                ProtoWriter.WriteInt32(num1, source);
            }

            // Each element of a list gets its own header with the same field number, unpacked. A
            // null list and an empty list both write nothing, so a reader cannot tell them apart.
            if (value.ColloArticleList != null)
            {
                foreach (ColloArticle item in value.ColloArticleList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, source);
                    // StartSubItem opens a length-prefixed nested message and returns a token.
                    // EndSubItem must receive that same token after the nested Write, with nesting
                    // kept balanced, or the writer's length bookkeeping breaks.
                    SubItemToken token1 = ProtoWriter.StartSubItem(item, source);
                    Write(item, source);
                    ProtoWriter.EndSubItem(token1, source);
                }
            }

            if (value.ColloCodeList != null)
            {
                foreach (ColloCode item in value.ColloCodeList)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, source);
                    SubItemToken token1 = ProtoWriter.StartSubItem(item, source);
                    Write(item, source);
                    ProtoWriter.EndSubItem(token1, source);
                }
            }

            if (value.ColloPackageTypeList != null)
            {
                foreach (ColloPackageType item in value.ColloPackageTypeList)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, source);
                    SubItemToken token1 = ProtoWriter.StartSubItem(item, source);
                    Write(item, source);
                    ProtoWriter.EndSubItem(token1, source);
                }
            }

            // The current status is written once as field 5, separately from the status list in
            // field 6. The same status object may therefore appear twice in the output.
            ColloStatus colloStatusCurrent = value.ColloStatusCurrent;
            if (colloStatusCurrent != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, source);
                SubItemToken token1 = ProtoWriter.StartSubItem(colloStatusCurrent, source);
                Write(colloStatusCurrent, source);
                ProtoWriter.EndSubItem(token1, source);
            }

            if (value.ColloStatusList != null)
            {
                foreach (ColloStatus item in value.ColloStatusList)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, source);
                    SubItemToken token1 = ProtoWriter.StartSubItem(item, source);
                    Write(item, source);
                    ProtoWriter.EndSubItem(token1, source);
                }
            }
            // The single nullable1 variable is reused for every int? property. A value is written
            // only when its Specified flag is true and the nullable also has a value.
            int? nullable1;
            if (value.CustomDataINT1Specified)
            {
                nullable1 = value.CustomDataINT1;
                // For example, CustomDataINT1Specified set to true with CustomDataINT1 null writes
                // nothing for field 7.
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            if (value.DMGSubStatusIDSpecified)
            {
                nullable1 = value.DMGSubStatusID;
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            // Booleans are written as varints 0 or 1, so DangerousGoods true with its flag set
            // encodes as tag 72 followed by 0x01.
            if (value.DangerousGoodsSpecified)
            {
                bool flag1 = value.DangerousGoods;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, source);
                ProtoWriter.WriteBoolean(flag1, source);
            }

            // Nested single objects such as DeliveryCarrier are written only when non-null and
            // need no Specified flag.
            CarrierG deliveryCarrier = value.DeliveryCarrier;
            if (deliveryCarrier != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, source);
                SubItemToken token1 = ProtoWriter.StartSubItem(deliveryCarrier, source);
                Write(deliveryCarrier, source);
                ProtoWriter.EndSubItem(token1, source);
            }

            if (value.DeliveryCarrierCalcAutomaticSpecified)
            {
                bool flag1 = value.DeliveryCarrierCalcAutomatic;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, source);
                ProtoWriter.WriteBoolean(flag1, source);
            }

            string str;
            if ((str = value.DeliveryCarrierName) != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }

            Relation deliveryRelation = value.DeliveryRelation;
            if (deliveryRelation != null)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, source);
                SubItemToken token1 = ProtoWriter.StartSubItem(deliveryRelation, source);
                Write(deliveryRelation, source);
                ProtoWriter.EndSubItem(token1, source);
            }

            if (value.DeliveryRelationCalcAutomaticSpecified)
            {
                bool flag1 = value.DeliveryRelationCalcAutomatic;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, source);
                ProtoWriter.WriteBoolean(flag1, source);
            }

            CarrierService deliveryService = value.DeliveryService;
            if (deliveryService != null)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, source);
                SubItemToken token1 = ProtoWriter.StartSubItem(deliveryService, source);
                Write(deliveryService, source);
                ProtoWriter.EndSubItem(token1, source);
            }

            if ((str = value.DisplayNumber) != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }

            decimal? nullable2;
            // Decimals use WireType.String because BclHelpers.WriteDecimal encodes them as a small
            // nested message rather than a scalar. The nullable2 variable is shared across every
            // decimal? property in the same way nullable1 is for the ints.
            if (value.HeightSpecified)
            {
                nullable2 = value.Height;
                if (nullable2.HasValue)
                {
                    decimal num1 = nullable2.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(17, WireType.String, source);
                    BclHelpers.WriteDecimal(num1, source);
                }
            }

            // Collo keeps its ID at field 18, unlike field 1 in the other types, so readers must
            // use this numbering.
            if (value.IDSpecified)
            {
                int num1 = value.ID;
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, source);
                ProtoWriter.WriteInt32(num1, source);
            }

            if (value.IsResolvedSpecified)
            {
                bool flag1 = value.IsResolved;
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, source);
                ProtoWriter.WriteBoolean(flag1, source);
            }

            if (value.LengthSpecified)
            {
                nullable2 = value.Length;
                if (nullable2.HasValue)
                {
                    decimal num1 = nullable2.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(20, WireType.String, source);
                    BclHelpers.WriteDecimal(num1, source);
                }
            }

            // The integers are written unpacked, each with its own header. Field 21 as a varint
            // has tag 168, which encodes as 0xA8 0x01, so the list [5, 7] becomes 0xA8 0x01 0x05
            // 0xA8 0x01 0x07.
            if (value.ListTransportShipmentID != null)
            {
                foreach (int item in value.ListTransportShipmentID)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.Variant, source);
                    ProtoWriter.WriteInt32(item, source);
                }
            }

            if (value.LoadingMetreSpecified)
            {
                nullable2 = value.LoadingMetre;
                if (nullable2.HasValue)
                {
                    decimal num1 = nullable2.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(22, WireType.String, source);
                    BclHelpers.WriteDecimal(num1, source);
                }
            }

            Location location = value.Location;
            if (location != null)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.String, source);
                SubItemToken token1 = ProtoWriter.StartSubItem(location, source);
                Write(location, source);
                ProtoWriter.EndSubItem(token1, source);
            }

            if (value.MasterColloCountSpecified)
            {
                nullable1 = value.MasterColloCount;
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(24, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            // Written as field 25 under the property name exactly as it stands.
            if (value.NarcotigGoodSpecified)
            {
                bool flag1 = value.NarcotigGood;
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, source);
                ProtoWriter.WriteBoolean(flag1, source);
            }

            if (value.NetWeightSpecified)
            {
                nullable2 = value.NetWeight;
                if (nullable2.HasValue)
                {
                    decimal num1 = nullable2.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(26, WireType.String, source);
                    BclHelpers.WriteDecimal(num1, source);
                }
            }

            if (value.NumberOfPiecesSpecified)
            {
                nullable1 = value.NumberOfPieces;
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(27, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            if ((str = value.Operation) != null)
            {
                ProtoWriter.WriteFieldHeader(28, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }

            if (value.OrderPosColloList != null)
            {
                foreach (OrderPosCollo item in value.OrderPosColloList)
                {
                    ProtoWriter.WriteFieldHeader(29, WireType.String, source);
                    SubItemToken token1 = ProtoWriter.StartSubItem(item, source);
                    Write(item, source);
                    ProtoWriter.EndSubItem(token1, source);
                }
            }

            PackageType packageType = value.PackageType;
            if (packageType != null)
            {
                ProtoWriter.WriteFieldHeader(30, WireType.String, source);
                SubItemToken token1 = ProtoWriter.StartSubItem(packageType, source);
                Write(packageType, source);
                ProtoWriter.EndSubItem(token1, source);
            }

            if ((str = value.PackageTypeID) != null)
            {
                ProtoWriter.WriteFieldHeader(31, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }

            if (value.ParentIDSpecified)
            {
                nullable1 = value.ParentID;
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(32, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            if (value.PieceCounterSpecified)
            {
                nullable1 = value.PieceCounter;
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(33, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            if (value.QtyPackageTypeSpecified)
            {
                nullable1 = value.QtyPackageType;
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(34, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            RefrigeratedCargoType refrigeratedCargoType = value.RefrigeratedCargoType;
            if (refrigeratedCargoType != null)
            {
                ProtoWriter.WriteFieldHeader(35, WireType.String, source);
                SubItemToken token1 = ProtoWriter.StartSubItem(refrigeratedCargoType, source);
                Write(refrigeratedCargoType, source);
                ProtoWriter.EndSubItem(token1, source);
            }

            if (value.ShipmentIDSpecified)
            {
                nullable1 = value.ShipmentID;
                if (nullable1.HasValue)
                {
                    int num1 = nullable1.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(36, WireType.Variant, source);
                    ProtoWriter.WriteInt32(num1, source);
                }
            }

            if ((str = value.ShipmentNumber) != null)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }

            // SortOrder is a non-nullable int, so only its flag decides whether it is written.
            if (value.SortOrderSpecified)
            {
                int num1 = value.SortOrder;
                ProtoWriter.WriteFieldHeader(38, WireType.Variant, source);
                ProtoWriter.WriteInt32(num1, source);
            }

            // DateTime is written through BclHelpers.WriteDateTime as a nested value, which is why
            // the wire type is String.
            if (value.SysDateCreatedSpecified)
            {
                DateTime time1 = value.SysDateCreated;
                ProtoWriter.WriteFieldHeader(39, WireType.String, source);
                BclHelpers.WriteDateTime(time1, source);
            }

            if (value.TransportLabelPrintedSpecified)
            {
                bool flag1 = value.TransportLabelPrinted;
                ProtoWriter.WriteFieldHeader(40, WireType.Variant, source);
                ProtoWriter.WriteBoolean(flag1, source);
            }

            // Like every other string here, the postal code is left out when null.
            if ((str = value.UnloadingPointAddressPostalCode) != null)
            {
                ProtoWriter.WriteFieldHeader(41, WireType.String, source);
                ProtoWriter.WriteString(str, source);
            }

            if (value.VolumeSpecified)
            {
                nullable2 = value.Volume;
                if (nullable2.HasValue)
                {
                    decimal num1 = nullable2.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(42, WireType.String, source);
                    BclHelpers.WriteDecimal(num1, source);
                }
            }

            if (value.WeightSpecified)
            {
                nullable2 = value.Weight;
                if (nullable2.HasValue)
                {
                    decimal num1 = nullable2.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(43, WireType.String, source);
                    BclHelpers.WriteDecimal(num1, source);
                }
            }

            if (value.WidthSpecified)
            {
                nullable2 = value.Width;
                if (nullable2.HasValue)
                {
                    decimal num1 = nullable2.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(44, WireType.String, source);
                    BclHelpers.WriteDecimal(num1, source);
                }
            }

            // Parent is written through WriteNetObject instead of a direct Write call. If a
            // parent's Children hold this Collo, AsReference writes a reference to an object that
            // was already written instead of recursing without end. DynamicType also records the
            // runtime type of the object.
            Collo collo = value.Parent;
            if (collo != null)
            {
                ProtoWriter.WriteFieldHeader(75, WireType.String, source);
                BclHelpers.WriteNetObject(collo, source, 24, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType);
            }

            // Each child is written as its own field 76 entry, using the same key and options as
            // Parent. A child already written elsewhere in the stream therefore becomes a
            // back-reference rather than a second copy.
            BindingList<Collo> children = value.Children;
            if (children != null)
            {
                // The BindingList is enumerated through its generic IEnumerable<Collo> interface,
                // and children are written in list order.
                var enumerable = (System.Collections.Generic.IEnumerable<Core.ViewModel.DataService.Collo>)children;
                foreach (Collo item1 in enumerable)
                {
                    ProtoWriter.WriteFieldHeader(76, WireType.String, source);
                    BclHelpers.WriteNetObject(item1, source, 24, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.DynamicType);
                }
            }
        }

        #endregion
    }
}

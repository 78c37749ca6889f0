/*
 * Converts three view-model types to and from the protocol buffers wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write
 * first rejects derived types. It then emits members in ascending field-number order and skips a
 * member when it is null or when its companion Specified flag is false. Each Read loops over field
 * headers until the reader reports none left, creates the target object when first needed, assigns
 * members by field number and sets the matching Specified flag, so a later Write emits the same
 * fields again. The field numbers and wire types chosen in a Write must match the cases its
 * counterpart Read switches on, or values land in the wrong member or are skipped as unknown.
 */
namespace Core.ViewModel.DataService
{
    using global::System;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;

    public sealed partial class DataServiceSerializer : TypeModel
    {
        /// <summary>
        /// Writes a FilterParameter as fields 1 to 7. Each field appears only when its value is
        /// usable, so a default object produces an empty message.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.FilterParameter obj, ProtoBuf.ProtoWriter writer)
        {
            // Compares the exact runtime type, so a subclass instance throws instead of being
            // written with only its base members.
            if (obj.GetType() != typeof(Core.ViewModel.DataService.FilterParameter))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.FilterParameter), obj.GetType());
            }
            // Field 1 with WireType.String encodes its tag as (1<<3)|2 = 10, followed by a length
            // prefix and the UTF-8 bytes. A null Name writes nothing, so a reader leaves Name at
            // whatever the target already holds.
            if(obj.Name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(obj.Name, writer);
            }
            // Two conditions must both hold: the flag must be set and the nullable must have a
            // value. A false flag omits field 2 even when a value is present, and a set flag over
            // null also omits it. The tag is (2<<3)|0 = 16, then one byte: 1 for true, 0 for
            // false.
            if(obj.SerializationValueBoolSpecified)
            {
                global::System.Boolean? tmp;
                tmp = obj.SerializationValueBool;
                if (tmp != null)
                {
                    global::System.Boolean val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            // The DateTime goes through BclHelpers, which encodes it as a nested message, so the
            // header uses WireType.String and not a scalar wire type.
            if(obj.SerializationValueDateSpecified)
            {
                global::System.DateTime? tmp;
                tmp = obj.SerializationValueDate;
                if (tmp != null)
                {
                    global::System.DateTime val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    BclHelpers.WriteDateTime(val, writer);
                }
            }
            // A double always takes the fixed eight-byte encoding: tag (4<<3)|1 = 33, then eight
            // bytes, whatever the value.
            if(obj.SerializationValueDoubleSpecified)
            {
                global::System.Double? tmp;
                tmp = obj.SerializationValueDouble;
                if (tmp != null)
                {
                    global::System.Double val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, writer);
                    ProtoWriter.WriteDouble(val, writer);
                }
            }
            // The Guid value travels as a plain string. It is gated only by a null check, and
            // nothing here checks its format.
            if(obj.SerializationValueGuid != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(obj.SerializationValueGuid, writer);
            }
            // An Int32 written as a varint sign-extends negatives: 5 takes one byte after the tag,
            // but -1 takes ten.
            if(obj.SerializationValueIntSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.SerializationValueInt;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            // Field 7 follows the same null rule as Name. An empty string is still written, as a
            // zero length prefix.
            if(obj.SerializationValueString != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(obj.SerializationValueString, writer);
            }
        }

        /// <summary>
        /// Fills obj when a caller passes one, merging wire values over its existing members.
        /// Otherwise it builds a new FilterParameter and returns the populated instance.
        /// </summary>
        private static Core.ViewModel.DataService.FilterParameter Read(Core.ViewModel.DataService.FilterParameter obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. If a field
            // number repeats, the later value overwrites the earlier one, because each case simply
            // assigns.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // Every case repeats this lazy creation because any field may arrive
                        // first. NoteObject registers the new instance with the reader right after
                        // construction, before any member is filled.
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader);
                        {
                            string value = reader.ReadString();
                            // A null result leaves the current Name untouched, so merging into an
                            // existing object keeps its value.
                            if (value != null) obj.Name = value;
                        }
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader); obj.SerializationValueBool = reader.ReadBoolean();
                        // The flag is set whatever value was read, so a false read from the wire
                        // still counts as present. Writing the object back emits field 2 again
                        // with byte 0.
                        obj.SerializationValueBoolSpecified = true;
                        break;
                    case 3:
                        // Reads the nested DateTime message that the writer produced with
                        // BclHelpers.WriteDateTime, then marks the date as present.
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader); obj.SerializationValueDate = BclHelpers.ReadDateTime(reader);
                        obj.SerializationValueDateSpecified = true;
                        break;
                    case 4:
                        // The fixed eight-byte value is read back and its flag set, so 0.0
                        // round-trips as a present value and not as an absent one.
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader); obj.SerializationValueDouble = reader.ReadDouble();
                        obj.SerializationValueDoubleSpecified = true;
                        break;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader);
                        {
                            string value = reader.ReadString();
                            // As with Name, a null string does not clear a Guid string already
                            // held by a passed-in object.
                            if (value != null) obj.SerializationValueGuid = value;
                        }
                        break;
                    case 6:
                        // A ten-byte negative varint decodes back to the same Int32, for example
                        // -1, and the Int flag is set.
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader); obj.SerializationValueInt = reader.ReadInt32();
                        obj.SerializationValueIntSpecified = true;
                        break;
                    case 7:
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader);
                        {
                            string value = reader.ReadString();
                            if (value != null) obj.SerializationValueString = value;
                        }
                        break;
                    default:
                        // Unknown field numbers are skipped, so a message carrying extra fields
                        // still reads. The object is created here too, so the result is never
                        // null.
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader); reader.SkipField();
                        break;
                }
            }
            // An empty message with no fields still yields a fresh FilterParameter when no obj was
            // passed in.
            if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FilterParameter(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a FreeLocationInfo as at most two fields, checking the exact type first, as the
        /// FilterParameter writer does.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.FreeLocationInfo obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Core.ViewModel.DataService.FreeLocationInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.FreeLocationInfo), obj.GetType());
            }
            if(obj.BinTypeName != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(obj.BinTypeName, writer);
            }
            // Quantity is written straight from the member without a nullable check, gated only by
            // QuantitySpecified. A zero Quantity with the flag set still writes tag 16 followed by
            // byte 0.
            if(obj.QuantitySpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.Quantity, writer);
            }
        }

        /// <summary>
        /// Follows the same loop as the FilterParameter reader: field 1 goes to BinTypeName, field
        /// 2 goes to Quantity, and any other field is skipped.
        /// </summary>
        private static Core.ViewModel.DataService.FreeLocationInfo Read(Core.ViewModel.DataService.FreeLocationInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FreeLocationInfo(), reader);
                        {
                            string value = reader.ReadString();
                            if (value != null) obj.BinTypeName = value;
                        }
                        break;
                    case 2:
                        // Setting QuantitySpecified after the read lets the value survive a later
                        // Write, including 0.
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FreeLocationInfo(), reader); obj.Quantity = reader.ReadInt32();
                        obj.QuantitySpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FreeLocationInfo(), reader); reader.SkipField();
                        break;
                }
            }
            // An empty message returns a new FreeLocationInfo with default members when no object
            // was passed in.
            if (obj == null) ProtoReader.NoteObject(obj = new Core.ViewModel.DataService.FreeLocationInfo(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a GoodsReceiptTransaction as fields 1 to 44 in ascending order. Strings are gated
        /// by a null check, and nullable numbers and dates by their Specified flag plus a value.
        /// Fields 1 to 15 have one-byte tags and the rest have two-byte tags.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.GoodsReceiptTransaction obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Core.ViewModel.DataService.GoodsReceiptTransaction))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.GoodsReceiptTransaction), obj.GetType());
            }
            // Field 1 is a nullable bool: it needs both AddToStockSpecified and a value, and then
            // writes tag (1<<3)|0 = 8 followed by 0 or 1.
            if(obj.AddToStockSpecified)
            {
                global::System.Boolean? tmp;
                tmp = obj.AddToStock;
                if (tmp != null)
                {
                    global::System.Boolean val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(val, writer);
                }
            }
            // Each nullable Int32 ID from here on uses the same two-step gate, so setting only the
            // flag without a value writes nothing.
            if(obj.ArticleIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.ArticleID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.AvisoIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.AvisoID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.BacklogReferenceIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.BacklogReferenceID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            // Although named like the integer IDs around it, this member is handled as a string at
            // field 5, with no Specified flag.
            if(obj.BacklogReferenceTypeID != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(obj.BacklogReferenceTypeID, writer);
            }
            // BestBeforeDate, ExpirationDate and FifoDate all use the BclHelpers nested DateTime
            // encoding under WireType.String, at fields 6, 14 and 15.
            if(obj.BestBeforeDateSpecified)
            {
                global::System.DateTime? tmp;
                tmp = obj.BestBeforeDate;
                if (tmp != null)
                {
                    global::System.DateTime val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    BclHelpers.WriteDateTime(val, writer);
                }
            }
            if(obj.Charge != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(obj.Charge, writer);
            }
            if(obj.ChargeTo != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoWriter.WriteString(obj.ChargeTo, writer);
            }
            // This member is gated only on null, like the other string members.
            if(obj.ColloArticleLockReasonID != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(obj.ColloArticleLockReasonID, writer);
            }
            if(obj.ColloIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.ColloID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.ColloNumber != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                ProtoWriter.WriteString(obj.ColloNumber, writer);
            }
            if(obj.ColloSrcIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.ColloSrcID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.DmgSubStatusIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.DmgSubStatusID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.ExpirationDateSpecified)
            {
                global::System.DateTime? tmp;
                tmp = obj.ExpirationDate;
                if (tmp != null)
                {
                    global::System.DateTime val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                    BclHelpers.WriteDateTime(val, writer);
                }
            }
            if(obj.FifoDateSpecified)
            {
                global::System.DateTime? tmp;
                tmp = obj.FifoDate;
                if (tmp != null)
                {
                    global::System.DateTime val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    BclHelpers.WriteDateTime(val, writer);
                }
            }
            // Field 16 is the first one whose tag no longer fits in a single byte: (16<<3)|2 = 130
            // is above 127, so its varint header takes two bytes.
            if(obj.GoodsDescription != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                ProtoWriter.WriteString(obj.GoodsDescription, writer);
            }
            // Height, Length and Width are nullable Int32 values at fields 17, 19 and 44, and each
            // is written only when its flag is set and it has a value.
            if(obj.HeightSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.Height;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            // IsDynamicCollo is written straight from the member without the null check the
            // nullable members get, so a set flag always emits field 18, even for false.
            if(obj.IsDynamicColloSpecified)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.IsDynamicCollo, writer);
            }
            if(obj.LengthSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.Length;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.Message != null)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                ProtoWriter.WriteString(obj.Message, writer);
            }
            // NumberOfColliToCreate is written as given. A negative count set with its flag would
            // still go out, as a ten-byte varint.
            if(obj.NumberOfColliToCreateSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.NumberOfColliToCreate;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.OrderPosIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.OrderPosID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.PackageTypeID != null)
            {
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                ProtoWriter.WriteString(obj.PackageTypeID, writer);
            }
            if(obj.ParentColloIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.ParentColloID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.ParentColloNumber != null)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                ProtoWriter.WriteString(obj.ParentColloNumber, writer);
            }
            if(obj.PlannedColloQuantitySpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.PlannedColloQuantity;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.PlannedLocationIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.PlannedLocationID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            // Decimals go through BclHelpers.WriteDecimal as a nested message, hence
            // WireType.String. The same applies to QuantityToCheck, Volume and Weight at fields
            // 29, 41 and 43.
            if(obj.QtySystemUnitInColloSpecified)
            {
                global::System.Decimal? tmp;
                tmp = obj.QtySystemUnitInCollo;
                if (tmp != null)
                {
                    global::System.Decimal val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                    BclHelpers.WriteDecimal(val, writer);
                }
            }
            if(obj.QuantityToCheckSpecified)
            {
                global::System.Decimal? tmp;
                tmp = obj.QuantityToCheck;
                if (tmp != null)
                {
                    global::System.Decimal val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
                    BclHelpers.WriteDecimal(val, writer);
                }
            }
            // SerialNumber and SerialNumberTo are written independently, so either can appear
            // without the other, and their order is not compared.
            if(obj.SerialNumber != null)
            {
                ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
                ProtoWriter.WriteString(obj.SerialNumber, writer);
            }
            if(obj.SerialNumberTo != null)
            {
                ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                ProtoWriter.WriteString(obj.SerialNumberTo, writer);
            }
            // Like IsDynamicCollo, this Int32 is written directly whenever its flag is set, with
            // no nullable check.
            if(obj.UnannouncedArticleWarningReceivedSpecified)
            {
                ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.UnannouncedArticleWarningReceived, writer);
            }
            // Each VariantCode and its To partner are gated separately, at fields 33 to 40, so a
            // To value can be sent without its base code.
            if(obj.VariantCode1 != null)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode1, writer);
            }
            if(obj.VariantCode1To != null)
            {
                ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode1To, writer);
            }
            if(obj.VariantCode2 != null)
            {
                ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode2, writer);
            }
            if(obj.VariantCode2To != null)
            {
                ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode2To, writer);
            }
            if(obj.VariantCode3 != null)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode3, writer);
            }
            if(obj.VariantCode3To != null)
            {
                ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode3To, writer);
            }
            if(obj.VariantCode4 != null)
            {
                ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode4, writer);
            }
            if(obj.VariantCode4To != null)
            {
                ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
                ProtoWriter.WriteString(obj.VariantCode4To, writer);
            }
            if(obj.VolumeSpecified)
            {
                global::System.Decimal? tmp;
                tmp = obj.Volume;
                if (tmp != null)
                {
                    global::System.Decimal val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
                    BclHelpers.WriteDecimal(val, writer);
                }
            }
            // WarehouseLocationID at field 42 is independent of PlannedLocationID at field 27, and
            // both may be written together.
            if(obj.WarehouseLocationIDSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.WarehouseLocationID;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            if(obj.WeightSpecified)
            {
                global::System.Decimal? tmp;
                tmp = obj.Weight;
                if (tmp != null)
                {
                    global::System.Decimal val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
                    BclHelpers.WriteDecimal(val, writer);
                }
            }
            // The last field has tag (44<<3)|0 = 352, so its header takes two varint bytes before
            // the value.
            if(obj.WidthSpecified)
            {
                global::System.Int32? tmp;
                tmp = obj.Width;
                if (tmp != null)
                {
                    global::System.Int32 val = tmp.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
        }
    }
}

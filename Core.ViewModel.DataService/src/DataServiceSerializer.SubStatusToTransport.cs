/*
 * Converts SubStatus and Transport objects to and from the protocol buffer wire format, inside a
 * serializer derived from protobuf-net's TypeModel whose other partial parts supply the overloads
 * for nested types. Each Write method emits properties in ascending field-number order. It skips
 * null references and any value-type property whose Specified flag is false, and it writes nested
 * objects and list entries as length-delimited sub-messages through the Write overload for their
 * own type. Each Read method loops over field headers until the current message ends and
 * dispatches on the field number. It creates the target object only when first needed, registers
 * it with the reader, and sets the matching Specified flag for every value-type field it reads.
 * Nested reads and writes must be bracketed by StartSubItem and EndSubItem, and Read hands any
 * existing nested object or list down so that data is added to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using System.ComponentModel;
using ProtoBuf;

namespace Core.ViewModel.DataService
{
    public sealed partial class DataServiceSerializer : TypeModel
    {
        /// <summary>
        /// Writes the sixteen SubStatus fields with numbers 1 to 16, which follow the alphabetical
        /// order of the property names. The numbers identify fields on the wire, so renumbering any
        /// of them makes payloads written earlier decode into the wrong properties. The value must
        /// be non-null, because the first statement calls GetType on it.
        /// </summary>
        private static void Write(SubStatus value, ProtoWriter dest)
        {
            // Rejects an instance whose runtime type is a subclass of SubStatus, since only the
            // properties declared on SubStatus itself are written here and a subclass's extra data
            // would be silently lost.
            if (value.GetType() != typeof(SubStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(SubStatus), value.GetType());
            // One string variable is reused for Description, MatchCode, Name, ThirdPartyID and
            // Type; each is read into it immediately before its own null test.
            string tmpStr; // scratch recipient
            tmpStr = value.Description;
            // A null string is omitted entirely, while an empty string is not null and is still
            // written as a zero-length field. The tag for field 1 with the String wire type is (1
            // << 3) | 2 = 10.
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            // The Specified flag alone decides whether the field is emitted. When it is false,
            // nothing is written even if DescriptionRequirement holds true, and the reader then
            // leaves both the value and its flag at their defaults.
            if (value.DescriptionRequirementSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.DescriptionRequirement;
                // Booleans go out as a varint of 0 or 1 behind a tag of (2 << 3) | 0 = 16, so a
                // specified true costs two bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            if (value.DigitalSignatureRequirementSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.DigitalSignatureRequirement;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            if (value.IDSpecified)
            {
                // ID is written as a plain Int32 varint. For example, ID = 5 becomes tag (4 << 3)
                // | 0 = 32 followed by the byte 5, while a negative ID is sign-extended and takes
                // ten bytes.
                System.Int32 tmpInt32 = (System.Int32)value.ID;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpInt32, dest);
            }

            if (value.IsDamagedDeliveryPossibleSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.IsDamagedDeliveryPossible;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            if (value.IsPartialDeliveryPossibleSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.IsPartialDeliveryPossible;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            if (value.IsReceiverRequiredSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.IsReceiverRequired;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            tmpStr = value.MatchCode;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            tmpStr = value.Name;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            // ParentStatus is a reference, so no Specified flag is needed. A null parent writes no
            // field 10 at all.
            Status valueParent = value.ParentStatus;
            if (valueParent != default(Status))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                // The token from StartSubItem must be handed back to EndSubItem after the nested
                // write, so that the nested Status becomes one length-delimited field 10 entry. An
                // unmatched pair corrupts the framing of every later field.
                SubItemToken subItemToken = ProtoWriter.StartSubItem(valueParent, dest);
                // Calls the Write overload for Status, chosen by the static type of valueParent,
                // which serializes the parent's own fields inside the sub-message.
                Write(valueParent, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }

            if (value.PhotoRequirementSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.PhotoRequirement;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            if (value.PhysicalSignatureRequirementSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.PhysicalSignatureRequirement;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            if (value.ReceiverCleartextRequirementSpecified)
            {
                System.Boolean tmpBool = (System.Boolean)value.ReceiverCleartextRequirement;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpBool, dest);
            }

            if (value.SortOrderSpecified)
            {
                // SortOrder is written like ID, as a signed Int32 varint gated by its Specified
                // flag, with tag (14 << 3) | 0 = 112.
                System.Int32 tmpInt32 = (System.Int32)value.SortOrder;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpInt32, dest);
            }

            tmpStr = value.ThirdPartyID;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            tmpStr = value.Type;
            if (tmpStr != default(string))
            {
                // Field numbers from 16 upward need a two-byte tag: (16 << 3) | 2 = 130 is at
                // least 128, so its varint spills into a second byte.
                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }
        }

        /// <summary>
        /// Reads a SubStatus from the current message or sub-message. When value is null, the
        /// object is created lazily on the first field, and it is also created after the loop, so
        /// an empty message still yields a non-null SubStatus. Each field read sets its matching
        /// Specified flag, which lets a later Write emit the field again.
        /// </summary>
        private static SubStatus Read(SubStatus value, ProtoReader source)
        {
            // Holds the field number of the header just read; its last value, zero, signals the
            // end of the current message or sub-message.
            int fieldNumber;
            // ReadFieldHeader returns zero at the end of the enclosing message, or at the end of
            // the current sub-item when this Read is nested inside another. That lets the same
            // method read a top-level SubStatus or one embedded in another message.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // Every case repeats this creation so that the object exists before the
                        // first property is assigned. NoteObject registers the new instance with
                        // the reader right after construction, before any field of it is read.
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        // Each string case uses its own variable name (tmpStr, tmpStr1, tmpStr2
                        // and so on) because all switch sections share one C# scope, and a second
                        // declaration of the same name would not compile.
                        string tmpStr = source.ReadString();
                        // ReadString yields a string, so this check only guards assignment. A
                        // property already set on a passed-in value is overwritten by any value
                        // read, including an empty one.
                        if (tmpStr != default(string)) value.Description = tmpStr;
                        continue;
                    case 2:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        // The value and its Specified flag are set together, so a SubStatus read
                        // back and written again re-emits exactly the value-type fields that
                        // arrived on the wire.
                        value.DescriptionRequirement = source.ReadBoolean();
                        value.DescriptionRequirementSpecified = true;
                        continue;
                    case 3:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.DigitalSignatureRequirement = source.ReadBoolean();
                        value.DigitalSignatureRequirementSpecified = true;
                        continue;
                    case 4:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        // ID arrives as a signed Int32 varint, mirroring WriteInt32 in the Write
                        // method, so a negative ID written there reads back unchanged.
                        value.ID = source.ReadInt32();
                        value.IDSpecified = true;
                        continue;
                    case 5:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.IsDamagedDeliveryPossible = source.ReadBoolean();
                        value.IsDamagedDeliveryPossibleSpecified = true;
                        continue;
                    case 6:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.IsPartialDeliveryPossible = source.ReadBoolean();
                        value.IsPartialDeliveryPossibleSpecified = true;
                        continue;
                    case 7:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.IsReceiverRequired = source.ReadBoolean();
                        value.IsReceiverRequiredSpecified = true;
                        continue;
                    case 8:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr1 = source.ReadString();
                        if (tmpStr1 != default(string)) value.MatchCode = tmpStr1;
                        continue;
                    case 9:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr2 = source.ReadString();
                        if (tmpStr2 != default(string)) value.Name = tmpStr2;
                        continue;
                    case 10:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }

                        // The current ParentStatus, possibly null, is passed to the Status
                        // overload of Read so that the overload can use it as its starting object
                        // when the field is read.
                        Status oldValparentStatus = value.ParentStatus;
                        // Opens the length-delimited sub-message. The nested Read stops at its
                        // end, and EndSubItem must follow before the next field of this SubStatus
                        // is read.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        Status valueparentStatus = Read(oldValparentStatus, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        // The parent is replaced only by a non-null result, so a nested read
                        // returning null leaves any existing ParentStatus in place.
                        if (valueparentStatus != default(Status)) value.ParentStatus = valueparentStatus;

                        continue;
                    case 11:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.PhotoRequirement = source.ReadBoolean();
                        value.PhotoRequirementSpecified = true;
                        continue;
                    case 12:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.PhysicalSignatureRequirement = source.ReadBoolean();
                        value.PhysicalSignatureRequirementSpecified = true;
                        continue;
                    case 13:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.ReceiverCleartextRequirement = source.ReadBoolean();
                        value.ReceiverCleartextRequirementSpecified = true;
                        continue;
                    case 14:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.SortOrder = source.ReadInt32();
                        value.SortOrderSpecified = true;
                        continue;
                    case 15:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr3 = source.ReadString();
                        if (tmpStr3 != default(string)) value.ThirdPartyID = tmpStr3;
                        continue;
                    case 16:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr4 = source.ReadString();
                        if (tmpStr4 != default(string)) value.Type = tmpStr4;
                        continue;
                    // Field numbers outside 1 to 16 are skipped rather than rejected, so payloads
                    // carrying extra fields still load. The object is still created first, so a
                    // message with only unknown fields yields a non-null SubStatus.
                    default:
                        if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        // SkipField consumes the unknown field's payload according to its wire
                        // type, leaving the reader positioned at the next header.
                        source.SkipField();
                        // This break leaves only the switch, not the while loop, so reading goes
                        // on with the next header just as the continue statements do.
                        break;
                }
            }
            // Reached when the message ended before any field created the object. For example, a
            // zero-length sub-message with value null still returns a fresh SubStatus, registered
            // with the reader.
            if (ReferenceEquals(value, null)) { SubStatus newVal = new SubStatus(); ProtoReader.NoteObject(newVal, source); value = newVal; }
            return value;
        }







        /// <summary>
        /// Writes the twenty-four Transport fields with numbers 1 to 24, again in the alphabetical
        /// order of the property names. Nested Device, ResourcePackageInstance, TransportStatus and
        /// User objects, and each list element, are delegated to the Write overload for their own
        /// type. As with SubStatus, value must be non-null because GetType is called on it.
        /// </summary>
        private static void Write(Transport value, ProtoWriter dest)
        {
            // Only an exact Transport is accepted, so data held only in a subclass is never
            // silently dropped from the output.
            if (value.GetType() != typeof(Transport)) TypeModel.ThrowUnexpectedSubtype(typeof(Transport), value.GetType());
            if (value.CarrierIDSpecified)
            {
                System.Int32 tmpInt32 = (System.Int32)value.CarrierID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpInt32, dest);
            }

            string tmpStr; // scratch recipient
            tmpStr = value.CarrierName;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            // One nullable variable serves all four DateTime fields; it is reassigned before each
            // HasValue check, so no earlier value leaks into the next field.
            System.DateTime? nullableTmpDateTime;
            // Two conditions must hold before a date is written: the Specified flag must be true
            // and the nullable must carry a value. With DateTimeEndActualSpecified true but
            // DateTimeEndActual null, field 3 is omitted.
            if (value.DateTimeEndActualSpecified)
            {
                nullableTmpDateTime = value.DateTimeEndActual;
                if (nullableTmpDateTime.HasValue)
                {
                    System.DateTime tmpDateTime = (System.DateTime)nullableTmpDateTime;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // BclHelpers writes the DateTime in protobuf-net's own length-delimited
                    // layout, which is why the header uses WireType.String rather than Variant.
                    BclHelpers.WriteDateTime(tmpDateTime, dest);
                }
            }

            if (value.DateTimeEndPlanedSpecified)
            {
                nullableTmpDateTime = value.DateTimeEndPlaned;
                if (nullableTmpDateTime.HasValue)
                {
                    System.DateTime tmpDateTime = (System.DateTime)nullableTmpDateTime;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    BclHelpers.WriteDateTime(tmpDateTime, dest);
                }
            }

            if (value.DateTimeStartActualSpecified)
            {
                nullableTmpDateTime = value.DateTimeStartActual;
                if (nullableTmpDateTime.HasValue)
                {
                    System.DateTime tmpDateTime = (System.DateTime)nullableTmpDateTime;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    BclHelpers.WriteDateTime(tmpDateTime, dest);
                }
            }

            if (value.DateTimeStartPlanedSpecified)
            {
                nullableTmpDateTime = value.DateTimeStartPlaned;
                if (nullableTmpDateTime.HasValue)
                {
                    System.DateTime tmpDateTime = (System.DateTime)nullableTmpDateTime;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    BclHelpers.WriteDateTime(tmpDateTime, dest);
                }
            }

            // Device is emitted as nested field 7 only when non-null, with the same StartSubItem
            // and EndSubItem bracketing as ParentStatus in SubStatus.
            Device valueDevice = value.Device; // scratch recipient
            if (valueDevice != default(Device))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(valueDevice, dest);
                Write(valueDevice, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }

            if (value.IDSpecified)
            {
                System.Int32 tmpInt32 = (System.Int32)value.ID;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpInt32, dest);
            }

            tmpStr = value.LicenceNumber1;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            tmpStr = value.LicenceNumber2;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            // MileageEnd and MileageStart share this nullable and follow the same double check as
            // the dates: Specified set and a value present.
            System.Decimal? nullableTmpDecimal;
            if (value.MileageEndSpecified)
            {
                nullableTmpDecimal = value.MileageEnd;
                if (nullableTmpDecimal.HasValue)
                {
                    System.Decimal tmpDecimal = (System.Decimal)nullableTmpDecimal;
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    // The decimal is written by BclHelpers as a length-delimited sub-message,
                    // hence WireType.String. The matching read uses BclHelpers.ReadDecimal.
                    BclHelpers.WriteDecimal(tmpDecimal, dest);
                }
            }

            if (value.MileageStartSpecified)
            {
                nullableTmpDecimal = value.MileageStart;
                if (nullableTmpDecimal.HasValue)
                {
                    System.Decimal tmpDecimal = (System.Decimal)nullableTmpDecimal;
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    BclHelpers.WriteDecimal(tmpDecimal, dest);
                }
            }

            tmpStr = value.Number;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            tmpStr = value.OUEndPointName;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            tmpStr = value.RelationName;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            ResourcePackageInstance valueResourcePackageInstance = value.ResourcePackageInstance; // scratch recipient
            if (valueResourcePackageInstance != default(ResourcePackageInstance))
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(valueResourcePackageInstance, dest);
                Write(valueResourcePackageInstance, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }

            tmpStr = value.SealNumber1;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            tmpStr = value.SealNumber2;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            // A null ShipmentList writes nothing. An empty list also writes nothing, so a reader
            // cannot tell an empty list from a missing one.
            BindingList<Shipment> valueShipmentList = value.ShipmentList;
            if (valueShipmentList != default(BindingList<Shipment>))
            {
                // Each shipment becomes its own field 19 entry, repeated and not packed. A list of
                // three shipments yields three consecutive field 19 headers, each followed by a
                // length-prefixed sub-message.
                foreach (Shipment subValue in valueShipmentList)
                {
                    ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(subValue, dest);
                    Write(subValue, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }

            // The current status is written as a single nested field 20, separately from the list
            // in field 21. If the same object also appears in the list, it is serialized twice.
            TransportStatus valueTransportStatusCurrent = value.TransportStatusCurrent; // scratch recipient
            if (valueTransportStatusCurrent != default(TransportStatus))
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(valueTransportStatusCurrent, dest);
                Write(valueTransportStatusCurrent, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }

            // Same repeated layout as ShipmentList, but for a List of TransportStatus under field
            // 21. The element order is preserved on the wire.
            System.Collections.Generic.List<TransportStatus> valueTransportStatusList = value.TransportStatusList;
            if (valueTransportStatusList != default(System.Collections.Generic.List<TransportStatus>))
            {
                foreach (TransportStatus subValue in valueTransportStatusList)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(subValue, dest);
                    Write(subValue, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }

            if (value.TransportUnitTypeIDSpecified)
            {
                System.Int32 tmpInt32 = (System.Int32)value.TransportUnitTypeID;
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpInt32, dest);
            }

            tmpStr = value.UniqueID;
            if (tmpStr != default(string))
            {
                ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
                ProtoWriter.WriteString(tmpStr, dest);
            }

            // The driver is the last field, number 24, with tag (24 << 3) | 2 = 194, which takes
            // two bytes like every tag from field 16 on.
            User valueUserDriver = value.UserDriver; // scratch recipient
            if (valueUserDriver != default(User))
            {
                ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(valueUserDriver, dest);
                Write(valueUserDriver, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }

        /// <summary>
        /// Mirrors Write(Transport) field by field. Nested objects are read through the overloads
        /// for their types with the current value handed down, and repeated fields are appended to
        /// any list the Transport already holds.
        /// </summary>
        private static Transport Read(Transport value, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.CarrierID = source.ReadInt32();
                        value.CarrierIDSpecified = true;
                        continue;
                    case 2:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr1 = source.ReadString();
                        if (tmpStr1 != default(string)) value.CarrierName = tmpStr1;
                        continue;
                    case 3:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        // BclHelpers.ReadDateTime reads back the layout BclHelpers.WriteDateTime
                        // produced. Setting the Specified flag makes a later Write emit the date
                        // again, provided the value read is non-null.
                        value.DateTimeEndActual = BclHelpers.ReadDateTime(source);
                        value.DateTimeEndActualSpecified = true;
                        continue;
                    case 4:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.DateTimeEndPlaned = BclHelpers.ReadDateTime(source);
                        value.DateTimeEndPlanedSpecified = true;
                        continue;
                    case 5:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.DateTimeStartActual = BclHelpers.ReadDateTime(source);
                        value.DateTimeStartActualSpecified = true;
                        continue;
                    case 6:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.DateTimeStartPlaned = BclHelpers.ReadDateTime(source);
                        value.DateTimeStartPlanedSpecified = true;
                        continue;
                    case 7:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        Device oldValdevice = value.Device;
                        // subItemToken is declared in case 7 but reused by assignment in cases 16,
                        // 19, 20, 21 and 24, since all switch sections share one scope. Removing
                        // or moving this declaration breaks the compile of those cases.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        Device valuedevice = Read(oldValdevice, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (valuedevice != default(Device)) value.Device = valuedevice;
                        continue;
                    case 8:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.ID = source.ReadInt32();
                        value.IDSpecified = true;
                        continue;
                    case 9:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr2 = source.ReadString();
                        if (tmpStr2 != default(string)) value.LicenceNumber1 = tmpStr2;
                        continue;
                    case 10:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr3 = source.ReadString();
                        if (tmpStr3 != default(string)) value.LicenceNumber2 = tmpStr3;
                        continue;
                    case 11:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        // Mileage values come back through BclHelpers.ReadDecimal, the counterpart
                        // of WriteDecimal, and their Specified flags are set so that they
                        // round-trip.
                        value.MileageEnd = BclHelpers.ReadDecimal(source);
                        value.MileageEndSpecified = true;
                        continue;
                    case 12:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.MileageStart = BclHelpers.ReadDecimal(source);
                        value.MileageStartSpecified = true;
                        continue;
                    case 13:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr4 = source.ReadString();
                        if (tmpStr4 != default(string)) value.Number = tmpStr4;
                        continue;
                    case 14:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr5 = source.ReadString();
                        if (tmpStr5 != default(string)) value.OUEndPointName = tmpStr5;
                        continue;
                    case 15:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr6 = source.ReadString();
                        if (tmpStr6 != default(string)) value.RelationName = tmpStr6;
                        continue;
                    case 16:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        ResourcePackageInstance oldValresourcePackageInstance = value.ResourcePackageInstance;
                        subItemToken = ProtoReader.StartSubItem(source);
                        ResourcePackageInstance valueresourcePackageInstance = Read(oldValresourcePackageInstance, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (valueresourcePackageInstance != default(ResourcePackageInstance)) value.ResourcePackageInstance = valueresourcePackageInstance;
                        continue;
                    case 17:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr7 = source.ReadString();
                        if (tmpStr7 != default(string)) value.SealNumber1 = tmpStr7;
                        continue;
                    case 18:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr8 = source.ReadString();
                        if (tmpStr8 != default(string)) value.SealNumber2 = tmpStr8;
                        continue;
                    case 19:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        // Two references to the current list are kept: one may be replaced by a
                        // new list, and the other stays as it was, so that the code after the loop
                        // can tell whether a new list was made.
                        BindingList<Shipment> oldValshipmentList_lstGet = value.ShipmentList;
                        BindingList<Shipment> oldValshipmentList = oldValshipmentList_lstGet;
                        if (oldValshipmentList_lstGet == default(BindingList<Shipment>))
                        {
                            // A list is created only when the Transport had none. An existing list
                            // is filled in place: a Transport already holding two shipments that
                            // reads three entries ends with five.
                            oldValshipmentList_lstGet = new BindingList<Shipment>(); // new list
                        }

                        // Remembers the field number (19 here) so that the loop below keeps
                        // consuming entries only while the next header carries the same number.
                        int field = source.FieldNumber;
                        // The first entry's header was already consumed by the outer loop, so the
                        // body runs once before TryReadFieldHeader checks for more.
                        // TryReadFieldHeader only consumes a following header with the same
                        // number, leaving any other header for the outer loop.
                        do
                        {
                            subItemToken = ProtoReader.StartSubItem(source);
                            // The cast to Shipment selects the Shipment overload of Read. Passing
                            // null lets that overload build each element as a fresh object rather
                            // than merging into an existing one.
                            Shipment subVal = Read((Shipment)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            oldValshipmentList_lstGet.Add(subVal);
                        }
                        while (source.TryReadFieldHeader(field));
                        // If the two references are equal, the entries went into the Transport's
                        // existing list and the setter is skipped. Otherwise the newly created
                        // list is the result.
                        BindingList<Shipment> valueShipmentList = (ReferenceEquals(oldValshipmentList, oldValshipmentList_lstGet) ? default(BindingList<Shipment>) : oldValshipmentList_lstGet);
                        // The setter runs only when a new list was created, so a Transport whose
                        // ShipmentList was null gets a list holding just the entries read.
                        if (valueShipmentList != default(BindingList<Shipment>)) value.ShipmentList = valueShipmentList;

                        continue;
                    case 20:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        TransportStatus oldValtransportStatusCurrent = value.TransportStatusCurrent;
                        subItemToken = ProtoReader.StartSubItem(source);
                        TransportStatus valuetransportStatusCurrent = Read(oldValtransportStatusCurrent, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (valuetransportStatusCurrent != default(TransportStatus)) value.TransportStatusCurrent = valuetransportStatusCurrent;
                        continue;
                    case 21:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        System.Collections.Generic.List<TransportStatus> oldValtransportStatusList_lstGet = value.TransportStatusList;
                        System.Collections.Generic.List<TransportStatus> oldValtransportStatusList = oldValtransportStatusList_lstGet;
                        if (oldValtransportStatusList_lstGet == default(System.Collections.Generic.List<TransportStatus>))
                        {
                            oldValtransportStatusList_lstGet = new System.Collections.Generic.List<TransportStatus>(); // new list
                        }

                        // Reuses the field variable declared in case 19 (same switch scope), now
                        // holding 21 for the TransportStatus run.
                        field = source.FieldNumber;
                        do
                        {
                            subItemToken = ProtoReader.StartSubItem(source);
                            TransportStatus subVal = Read((TransportStatus)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            oldValtransportStatusList_lstGet.Add(subVal);
                        }
                        while (source.TryReadFieldHeader(field));
                        // Same rule as for shipments: an existing TransportStatusList is appended
                        // to in place, and only a newly created one is assigned back.
                        System.Collections.Generic.List<TransportStatus> valueTransportStatusList = (ReferenceEquals(oldValtransportStatusList, oldValtransportStatusList_lstGet) ? default(System.Collections.Generic.List<TransportStatus>) : oldValtransportStatusList_lstGet);
                        if (valueTransportStatusList != default(System.Collections.Generic.List<TransportStatus>)) value.TransportStatusList = valueTransportStatusList;

                        continue;
                    case 22:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        value.TransportUnitTypeID = source.ReadInt32();
                        value.TransportUnitTypeIDSpecified = true;
                        continue;
                    case 23:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        string tmpStr9 = source.ReadString();
                        if (tmpStr9 != default(string)) value.UniqueID = tmpStr9;
                        continue;
                    case 24:
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        User oldValuserDriver = value.UserDriver;
                        subItemToken = ProtoReader.StartSubItem(source);
                        User valueuserDriver = Read(oldValuserDriver, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (valueuserDriver != default(User)) value.UserDriver = valueuserDriver;
                        continue;
                    default:
                        // Unknown field numbers, anything outside 1 to 24, are skipped after the
                        // Transport is created, so newer payloads with additional fields still
                        // load.
                        if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
                        source.SkipField();
                        break;
                }
            }
            // Ensures a non-null Transport even for a zero-length message, matching the end of the
            // SubStatus reader.
            if (ReferenceEquals(value, null)) { Transport newVal = new Transport(); ProtoReader.NoteObject(newVal, source); value = newVal; }
            return value;
        }
    }
}

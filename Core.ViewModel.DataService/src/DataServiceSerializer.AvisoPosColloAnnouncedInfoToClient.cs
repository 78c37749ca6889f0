/*
 * Converts several data-service view-model types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, using static Write and Read overloads that the
 * compiler picks by parameter type. Each Write emits a member only when it is present, meaning a
 * non-null reference or a set Specified flag, and tags it with a fixed field number and wire type.
 * Each Read loops over field headers until the reader reports the end of the message. It creates
 * the target object on the first field it meets, skips field numbers it does not know, and sets
 * the matching Specified flag for every value field it reads. Nested types go through StartSubItem
 * and EndSubItem and call the overload for the inner type, so these methods depend on one another
 * through those calls.
 */
namespace Core.ViewModel.DataService
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the serialization and deserialization routines for the generated code.
    /// </summary>
    public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Rebuilds an AvisoPosColloAnnouncedInfo from the reader. If the caller passes an existing
        /// instance, the fields are merged into it; otherwise an object is created when the first
        /// field arrives. Every path ends by returning a non-null object, even for a message with
        /// no fields.
        /// </summary>
        private static Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo Read(Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number and returns 0 at the end of the
            // current message or nested sub-item, which ends the loop. Fields may arrive in any
            // order, and a repeated scalar field overwrites the earlier value.
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    // Field 1 carries the nested Aviso as a length-delimited sub-message.
                    case 1:
                        {
                            // The instance is created only when needed. NoteObject registers the
                            // new object with the reader right after construction, before any of
                            // its members are read.
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo obj;
                            global::Core.ViewModel.DataService.Aviso oldItem;
                            global::Core.ViewModel.DataService.Aviso aviso;
                            global::ProtoBuf.SubItemToken token;
                            obj = instance;
                            // Passing the current Aviso to the nested Read lets that Read fill in
                            // the existing object rather than start from scratch. If field 1
                            // arrives twice, values from both copies end up combined.
                            oldItem = instance.Aviso;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // sub-message. EndSubItem must get this same token after the nested
                            // Read so the reader continues in the outer message at the right byte;
                            // leaving it out would misalign every later header.
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            aviso = Read(oldItem, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Only a non-null result is stored, so this case never clears an Aviso
                            // that the instance already holds.
                            if ((aviso != null)) {
                                obj.Aviso = aviso;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    // Field 2 is a varint int32. Setting AvisoIDSpecified records that the value
                    // came from the wire, which is the flag a matching writer checks before
                    // emitting it again.
                    case 2:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.AvisoID = source.ReadInt32();
                            instance.AvisoIDSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo obj2;
                            global::Core.ViewModel.DataService.Collo oldItem2;
                            global::Core.ViewModel.DataService.Collo collo;
                            global::ProtoBuf.SubItemToken token2;
                            obj2 = instance;
                            oldItem2 = instance.Collo;
                            token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Same nested pattern as field 1, here for the Collo in field 3,
                            // merging into any Collo already present.
                            collo = Read(oldItem2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            if ((collo != null)) {
                                obj2.Collo = collo;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 4:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 4 holds ColloID. As with every value field, the flag is set
                            // even when the value read is 0, so a present zero can be told apart
                            // from an absent field.
                            instance.ColloID = source.ReadInt32();
                            instance.ColloIDSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 5 holds NumberOfPositions, read as a varint and flagged as
                            // specified.
                            instance.NumberOfPositions = source.ReadInt32();
                            instance.NumberOfPositionsSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Decimals are read with BclHelpers, which decodes protobuf-net's own
                            // nested-message layout for decimal rather than a protobuf scalar. The
                            // writer of field 6 must use the matching BclHelpers.WriteDecimal.
                            instance.QuantityAnnounced = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                            instance.QuantityAnnouncedSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Field 7 holds QuantityDelivered and uses the same BclHelpers decimal
                            // decoding as field 6.
                            instance.QuantityDelivered = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                            instance.QuantityDeliveredSpecified = true;
                            continue;
                        }
                }
                // Any field number not in the switch ends up here. The instance is still created
                // so the result is non-null, and SkipField consumes that field's payload according
                // to its wire type so the next header read starts at the correct byte. Unknown
                // data is discarded, not kept on the object.
                if ((instance == null)) {
                    instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.SkipField();
            }
            // This is reached only when the message had no fields at all, for example a
            // zero-length sub-message. The result is an empty object with every Specified flag
            // false.
            if ((instance == null)) {
                instance = new Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes an AvisoStatus in ascending field-number order. References are emitted only when
        /// non-null and value members only when their Specified flag is set. An absent member
        /// produces no bytes, so reading it back leaves the member at its default with the flag
        /// false.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.AvisoStatus instance, global::ProtoBuf.ProtoWriter dest) {
            // Type objects are unique per runtime type, so reference equality is an exact type
            // match. A subclass instance throws through ThrowUnexpectedSubtype, because this
            // routine knows only AvisoStatus members and would otherwise drop the subclass's data
            // without notice.
            if (((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.AvisoStatus))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.AvisoStatus), instance.GetType());
            }
            string strVar = instance.Description;
            if ((strVar != null)) {
                // The tag combines field number and wire type as (field << 3) | type. For field 1
                // with length-delimited String (2) that gives (1 << 3) | 2 = 10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar, dest);
            }
            // The flag alone decides whether ID is written. An ID of 0 with the flag set is
            // written, while a non-zero ID with the flag clear is omitted.
            if (instance.IDSpecified) {
                int defaultWithAttribute = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // The Variant tag for field 2 is (2 << 3) | 0 = 16. As in standard protobuf int32
                // encoding, a negative value such as -1 takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(defaultWithAttribute, dest);
            }
            Core.ViewModel.DataService.Status status = instance.Status;
            // StartSubItem opens a length-delimited block for the nested Status, the Write
            // overload for Status fills it, and EndSubItem closes it and settles its length. The
            // three calls must stay in this order and be balanced.
            if ((status != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(status, dest);
                Write(status, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.StatusDateSpecified) {
                DateTime defaultWithAttribute2 = instance.StatusDate;
                // DateTime values go through BclHelpers as a nested message, which is why the
                // header uses WireType.String instead of a fixed-width type.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.BclHelpers.WriteDateTime(defaultWithAttribute2, dest);
            }
            string strVar2 = instance.StatusID;
            if ((strVar2 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar2, dest);
            }
            // SubStatusID is nullable, so it is written only when both the flag is set and a value
            // exists. If the flag is true but the value is null, nothing is written, and after a
            // round trip SubStatusIDSpecified reads back as false.
            if (instance.SubStatusIDSpecified) {
                int? nullable = instance.SubStatusID;
                if (nullable.HasValue) {
                    int? nullable2 = nullable;
                    // HasValue was checked just above, so GetValueOrDefault returns the stored
                    // number and never the default 0.
                    int num = nullable2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
            }
            // SysDateCreated uses the same BclHelpers DateTime encoding under field 7, gated by
            // its own flag.
            if (instance.SysDateCreatedSpecified) {
                DateTime defaultWithAttribute3 = instance.SysDateCreated;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.BclHelpers.WriteDateTime(defaultWithAttribute3, dest);
            }
            // Fields 8 and 9 are plain strings, written only when non-null. An empty string is
            // still written, as a zero-length value.
            string strVar3 = instance.UserCreatedUserID;
            if ((strVar3 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar3, dest);
            }
            string strVar4 = instance.UserCreatedUserName;
            if ((strVar4 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar4, dest);
            }
        }
        
        /// <summary>
        /// Mirrors the AvisoStatus writer: field numbers 1 through 9 map to the same members. Value
        /// fields set their Specified flag when read, and string fields are assigned only when
        /// ReadString returns non-null.
        /// </summary>
        private static Core.ViewModel.DataService.AvisoStatus Read(Core.ViewModel.DataService.AvisoStatus instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.AvisoStatus obj;
                            string strVar;
                            obj = instance;
                            strVar = source.ReadString();
                            if ((strVar != null)) {
                                // If a string is not stored, Description keeps whatever value the
                                // instance held before, since this Read can merge into an existing
                                // object.
                                obj.Description = strVar;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 2:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // ID arrives as a varint and IDSpecified is set, so writing this
                            // object again re-emits field 2.
                            instance.ID = source.ReadInt32();
                            instance.IDSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.AvisoStatus obj2;
                            global::Core.ViewModel.DataService.Status oldItem;
                            global::Core.ViewModel.DataService.Status status;
                            global::ProtoBuf.SubItemToken token;
                            obj2 = instance;
                            oldItem = instance.Status;
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The nested Status is read from inside its sub-item bounds and merged
                            // into the current Status, following the same token discipline as in
                            // the writer.
                            status = Read(oldItem, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if ((status != null)) {
                                obj2.Status = status;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 4:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // StatusDate is decoded with BclHelpers.ReadDateTime, matching the
                            // BclHelpers encoding used by the writer.
                            instance.StatusDate = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                            instance.StatusDateSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.AvisoStatus obj3;
                            string str;
                            obj3 = instance;
                            str = source.ReadString();
                            if ((str != null)) {
                                obj3.StatusID = str;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 6:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // An int read into the nullable SubStatusID always yields HasValue
                            // true, so any received field 6 is written again on the next Write.
                            instance.SubStatusID = source.ReadInt32();
                            instance.SubStatusIDSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // SysDateCreated follows the same DateTime pattern under field 7.
                            instance.SysDateCreated = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                            instance.SysDateCreatedSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.AvisoStatus obj4;
                            string strVar2;
                            obj4 = instance;
                            // Fields 8 and 9 are the two user strings, each kept only when
                            // ReadString returns non-null.
                            strVar2 = source.ReadString();
                            if ((strVar2 != null)) {
                                obj4.UserCreatedUserID = strVar2;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 9:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.AvisoStatus();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.AvisoStatus obj5;
                            string strVar3;
                            obj5 = instance;
                            strVar3 = source.ReadString();
                            if ((strVar3 != null)) {
                                obj5.UserCreatedUserName = strVar3;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                }
                // Unknown field numbers are skipped after making sure an instance exists, which
                // keeps the reader aligned for the next header.
                if ((instance == null)) {
                    instance = new Core.ViewModel.DataService.AvisoStatus();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.SkipField();
            }
            // An AvisoStatus message with no fields still produces a new, empty AvisoStatus.
            if ((instance == null)) {
                instance = new Core.ViewModel.DataService.AvisoStatus();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a CarrierG: two booleans, an ID, five nullable decimal limits, a nullable count,
        /// Name, a nullable OUDepotID and the repeated ServiceList, using fields 1 to 12 in order.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.CarrierG instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.CarrierG))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.CarrierG), instance.GetType());
            }
            // Booleans are varints holding 0 or 1. A false value with its flag set is still
            // written, so the reader sees an explicit false.
            if (instance.AllowManualDelivererRoutingSpecified) {
                bool defaultWithAttribute = instance.AllowManualDelivererRouting;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(defaultWithAttribute, dest);
            }
            if (instance.ExpandInDispoSpecified) {
                bool defaultWithAttribute2 = instance.ExpandInDispo;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(defaultWithAttribute2, dest);
            }
            if (instance.IDSpecified) {
                int defaultWithAttribute3 = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(defaultWithAttribute3, dest);
            }
            // The five nullable decimal limits (fields 4, 5, 7, 8 and 9) all follow this rule: a
            // value is written only if its Specified flag is true and it has a value. Each is
            // encoded by BclHelpers as a length-delimited block.
            if (instance.MaxAllowedCombinedLengthAndGirthPerColloSpecified) {
                decimal? nullable = instance.MaxAllowedCombinedLengthAndGirthPerCollo;
                if (nullable.HasValue) {
                    decimal? nullable2 = nullable;
                    decimal d = nullable2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(d, dest);
                }
            }
            if (instance.MaxAllowedLengthPerColloSpecified) {
                decimal? nullable = instance.MaxAllowedLengthPerCollo;
                if (nullable.HasValue) {
                    decimal? nullable2 = nullable;
                    decimal d = nullable2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(d, dest);
                }
            }
            // MaxAllowedNumberColli is a nullable int written as a varint in field 6 under the
            // same flag-and-value rule.
            if (instance.MaxAllowedNumberColliSpecified) {
                int? nullable3 = instance.MaxAllowedNumberColli;
                if (nullable3.HasValue) {
                    int? nullable4 = nullable3;
                    int num = nullable4.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
            }
            if (instance.MaxAllowedVolumeSpecified) {
                decimal? nullable = instance.MaxAllowedVolume;
                if (nullable.HasValue) {
                    decimal? nullable2 = nullable;
                    decimal d = nullable2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(d, dest);
                }
            }
            if (instance.MaxAllowedWeightSpecified) {
                decimal? nullable = instance.MaxAllowedWeight;
                if (nullable.HasValue) {
                    decimal? nullable2 = nullable;
                    decimal d = nullable2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(d, dest);
                }
            }
            if (instance.MaxAllowedWeightPerColloSpecified) {
                decimal? nullable = instance.MaxAllowedWeightPerCollo;
                if (nullable.HasValue) {
                    decimal? nullable2 = nullable;
                    decimal d = nullable2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(d, dest);
                }
            }
            // Name has the length-delimited tag (10 << 3) | 2 = 82 and is skipped when null.
            string strVar = instance.Name;
            if ((strVar != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar, dest);
            }
            // OUDepotID is the second nullable int, in field 11, written only with both its flag
            // set and a value.
            if (instance.OUDepotIDSpecified) {
                int? nullable5 = instance.OUDepotID;
                if (nullable5.HasValue) {
                    int? nullable6 = nullable5;
                    int num2 = nullable6.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
                }
            }
            // ServiceList is an unpacked repeated field: each element gets its own field-12 header
            // and sub-message, so three services produce three header and sub-message pairs. A
            // null list and an empty list both write nothing, so a reader cannot tell the two
            // apart.
            List<Core.ViewModel.DataService.CarrierService> list = instance.ServiceList;
            if ((list != null)) {
                List<Core.ViewModel.DataService.CarrierService> defaultWithAttribute4 = list;
                int num3 = 0;
                while ((num3 < defaultWithAttribute4.Count)) {
                    // Each element goes straight to the Write overload for CarrierService, whose
                    // first step calls GetType on it, so the list is expected to contain no null
                    // entries.
                    Core.ViewModel.DataService.CarrierService service = defaultWithAttribute4[num3];
                    // Each element's tag is (12 << 3) | 2 = 98, repeated once per element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(service, dest);
                    Write(service, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
                    num3 = (num3 + 1);
                }
            }
        }
        
        /// <summary>
        /// Reads a CarrierG. Scalar cases follow the set-value-then-flag pattern, and case 12
        /// gathers consecutive repeated ServiceList entries into a list.
        /// </summary>
        private static Core.ViewModel.DataService.CarrierG Read(Core.ViewModel.DataService.CarrierG instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The protobuf boolean varint is read into AllowManualDelivererRouting
                            // and the flag is set, even when the value is false.
                            instance.AllowManualDelivererRouting = source.ReadBoolean();
                            instance.AllowManualDelivererRoutingSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.ExpandInDispo = source.ReadBoolean();
                            instance.ExpandInDispoSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.ID = source.ReadInt32();
                            instance.IDSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // A decimal read into the nullable member always gives HasValue true,
                            // so the writer will emit field 4 again on the next Write.
                            instance.MaxAllowedCombinedLengthAndGirthPerCollo = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                            instance.MaxAllowedCombinedLengthAndGirthPerColloSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.MaxAllowedLengthPerCollo = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                            instance.MaxAllowedLengthPerColloSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // MaxAllowedNumberColli arrives as a varint; storing it in the
                            // nullable member gives it a value together with the flag.
                            instance.MaxAllowedNumberColli = source.ReadInt32();
                            instance.MaxAllowedNumberColliSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.MaxAllowedVolume = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                            instance.MaxAllowedVolumeSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.MaxAllowedWeight = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                            instance.MaxAllowedWeightSpecified = true;
                            continue;
                        }
                    case 9:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.MaxAllowedWeightPerCollo = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                            instance.MaxAllowedWeightPerColloSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.CarrierG obj;
                            string strVar;
                            obj = instance;
                            strVar = source.ReadString();
                            if ((strVar != null)) {
                                obj.Name = strVar;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 11:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // OUDepotID is read the same way, into its nullable member, with its
                            // flag set.
                            instance.OUDepotID = source.ReadInt32();
                            instance.OUDepotIDSpecified = true;
                            continue;
                        }
                    case 12:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierG();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.CarrierG obj2;
                            List<Core.ViewModel.DataService.CarrierService> list;
                            obj2 = instance;
                            // list2 keeps the list the instance had before reading, so the code
                            // further down can tell whether a new list had to be made.
                            list = instance.ServiceList;
                            List<Core.ViewModel.DataService.CarrierService> list2;
                            int num2;
                            list2 = list;
                            // A null ServiceList is replaced by a fresh list. An existing list is
                            // appended to and never cleared, so reading into a populated instance
                            // merges the entries.
                            if ((list == null)) {
                                list = new List<Core.ViewModel.DataService.CarrierService>();
                            }
                            // The current field number (12) is saved so the loop below can keep
                            // taking elements only while the next header has that same number.
                            num2 = source.FieldNumber;
                            // The outer loop has already consumed the first element's header, so a
                            // do-while runs the body at least once. TryReadFieldHeader consumes
                            // the next header only if it matches 12. For fields 12, 12, 10, two
                            // services are added and field 10 is left for the outer switch.
                            do {
                                List<Core.ViewModel.DataService.CarrierService> list3;
                                Core.ViewModel.DataService.CarrierService service;
                                global::ProtoBuf.SubItemToken token;
                                list3 = list;
                                token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read into null, so a new CarrierService is built
                                // every time, and the Read overload for CarrierService never
                                // returns null, so no null entries are added here.
                                service = Read((Core.ViewModel.DataService.CarrierService)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list3.Add(service);
                            }
                            while (source.TryReadFieldHeader(num2));
                            // list4 is null when the instance's own list was used in place, so no
                            // assignment is needed; otherwise it is the new list, which gets
                            // assigned. With ServiceList null and two elements, a new list of 2 is
                            // assigned. With an existing list of 1, that same list now holds 3
                            // entries.
                            List<Core.ViewModel.DataService.CarrierService> list4 = (((object)list2 == (object)list) ? null : list);
                            if ((list4 != null)) {
                                obj2.ServiceList = list4;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                }
                if ((instance == null)) {
                    instance = new Core.ViewModel.DataService.CarrierG();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Unknown fields in a CarrierG message are consumed by SkipField after the
                // instance is guaranteed to exist.
                source.SkipField();
            }
            // An empty CarrierG message yields a new CarrierG with ServiceList left as the
            // constructor sets it.
            if ((instance == null)) {
                instance = new Core.ViewModel.DataService.CarrierG();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a CarrierRelation with four members: CarrierID (1), CarrierName (2), nullable
        /// RelationID (3) and RelationName (4).
        /// </summary>
        private static void Write(Core.ViewModel.DataService.CarrierRelation instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.CarrierRelation))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.CarrierRelation), instance.GetType());
            }
            if (instance.CarrierIDSpecified) {
                int defaultWithAttribute = instance.CarrierID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(defaultWithAttribute, dest);
            }
            string strVar = instance.CarrierName;
            if ((strVar != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar, dest);
            }
            // RelationID needs both RelationIDSpecified and a value. If the flag is set but the
            // value is null, field 3 is omitted.
            if (instance.RelationIDSpecified) {
                int? nullable = instance.RelationID;
                if (nullable.HasValue) {
                    int? nullable2 = nullable;
                    int num = nullable2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
            }
            string strVar2 = instance.RelationName;
            if ((strVar2 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar2, dest);
            }
        }
        
        /// <summary>
        /// Reads the four CarrierRelation fields, setting the flags for CarrierID and RelationID
        /// and storing the names only when non-null.
        /// </summary>
        private static Core.ViewModel.DataService.CarrierRelation Read(Core.ViewModel.DataService.CarrierRelation instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierRelation();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.CarrierID = source.ReadInt32();
                            instance.CarrierIDSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierRelation();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.CarrierRelation obj;
                            string strVar;
                            obj = instance;
                            strVar = source.ReadString();
                            if ((strVar != null)) {
                                obj.CarrierName = strVar;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 3:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierRelation();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // A received RelationID always becomes a non-null value with its flag
                            // set.
                            instance.RelationID = source.ReadInt32();
                            instance.RelationIDSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierRelation();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.CarrierRelation obj2;
                            string strVar2;
                            obj2 = instance;
                            strVar2 = source.ReadString();
                            if ((strVar2 != null)) {
                                obj2.RelationName = strVar2;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                }
                // Unknown fields are skipped so the reader stays aligned for the next header.
                if ((instance == null)) {
                    instance = new Core.ViewModel.DataService.CarrierRelation();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.SkipField();
            }
            // A CarrierRelation message with no fields returns a new, empty instance.
            if ((instance == null)) {
                instance = new Core.ViewModel.DataService.CarrierRelation();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a CarrierService, the element type of the CarrierG ServiceList. Each element is
        /// written inside the sub-item that the CarrierG writer opens.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.CarrierService instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.CarrierService))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.CarrierService), instance.GetType());
            }
            // CarrierID and ID (fields 1 and 3) are written only when flagged, and ColorCode and
            // Name (fields 2 and 4) only when non-null.
            if (instance.CarrierIDSpecified) {
                int defaultWithAttribute = instance.CarrierID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(defaultWithAttribute, dest);
            }
            string strVar = instance.ColorCode;
            if ((strVar != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar, dest);
            }
            if (instance.IDSpecified) {
                int defaultWithAttribute2 = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(defaultWithAttribute2, dest);
            }
            string strVar2 = instance.Name;
            if ((strVar2 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar2, dest);
            }
        }
        
        /// <summary>
        /// Reads one CarrierService from inside its sub-item. The CarrierG list reader relies on
        /// this method always returning a non-null object.
        /// </summary>
        private static Core.ViewModel.DataService.CarrierService Read(Core.ViewModel.DataService.CarrierService instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierService();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // CarrierID and the later ID are varints, each setting its flag when
                            // read.
                            instance.CarrierID = source.ReadInt32();
                            instance.CarrierIDSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierService();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.CarrierService obj;
                            string strVar;
                            obj = instance;
                            strVar = source.ReadString();
                            if ((strVar != null)) {
                                obj.ColorCode = strVar;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                    case 3:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierService();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.ID = source.ReadInt32();
                            instance.IDSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CarrierService();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.CarrierService obj2;
                            string strVar2;
                            obj2 = instance;
                            strVar2 = source.ReadString();
                            if ((strVar2 != null)) {
                                obj2.Name = strVar2;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                }
                if ((instance == null)) {
                    instance = new Core.ViewModel.DataService.CarrierService();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.SkipField();
            }
            // A zero-length element sub-message still produces an empty CarrierService, so it is
            // added to the list rather than skipped.
            if ((instance == null)) {
                instance = new Core.ViewModel.DataService.CarrierService();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes CashOnDeliveryMeansOfPayment as a flagged ID in field 1 and a non-null Name in
        /// field 2.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment), instance.GetType());
            }
            if (instance.IDSpecified) {
                int defaultWithAttribute = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(defaultWithAttribute, dest);
            }
            string strVar = instance.Name;
            if ((strVar != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar, dest);
            }
        }
        
        /// <summary>
        /// Reads the same two fields back, setting IDSpecified for field 1 and keeping Name only
        /// when non-null.
        /// </summary>
        private static Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment Read(Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    case 1:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.ID = source.ReadInt32();
                            instance.IDSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if ((instance == null)) {
                                instance = new Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment obj;
                            string strVar;
                            obj = instance;
                            strVar = source.ReadString();
                            if ((strVar != null)) {
                                obj.Name = strVar;
                                continue;
                            }
                            else {
                                continue;
                            }
                        }
                }
                // Other field numbers are consumed by SkipField, so a newer writer's extra fields
                // do not break this reader.
                if ((instance == null)) {
                    instance = new Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.SkipField();
            }
            // A message with no fields yields a new, empty CashOnDeliveryMeansOfPayment.
            if ((instance == null)) {
                instance = new Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a Client as a flagged ID in field 1 and a non-null Name in field 2, the same wire
        /// layout used for CashOnDeliveryMeansOfPayment. The exact-type check rejects subclasses as
        /// in the other writers.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.Client instance, global::ProtoBuf.ProtoWriter dest) {
            if (((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.Client))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.Client), instance.GetType());
            }
            if (instance.IDSpecified) {
                int defaultWithAttribute = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(defaultWithAttribute, dest);
            }
            string strVar = instance.Name;
            if ((strVar != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVar, dest);
            }
        }
    }
}

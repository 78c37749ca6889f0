/*
 * Converts Printer, RefrigeratedCargoType, Relation, Replication, ReplicationSchedule,
 * ResourcePackageInstance, ResourcePackageInstanceItem and ResourcePackageTemplate objects to and
 * from the protocol buffer wire format, using protobuf-net's ProtoReader and ProtoWriter. Each
 * Write method emits fields in ascending field-number order. It skips null strings, null nested
 * objects, and values whose Specified flag is false. Each Read method loops over incoming field
 * headers, creates its target only when it needs one, and sets the matching Specified flag
 * whenever a value arrives. Nested objects and list items travel as length-delimited sub-items and
 * are handed to the overload for the inner type, so the field numbers and wire types in a Write
 * must match those of the Read for the same type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Core.ViewModel.DataService
{
    public sealed partial class DataServiceSerializer : TypeModel
    {
        /// <summary>
        /// Fills a Printer from the current message, or merges into obj when the caller passes one
        /// in, by mapping fields 1 to 11 onto properties; the result is never null.
        /// </summary>
        private static Printer Read(Printer obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
            // ends the loop. Fields may arrive in any order, and a field that repeats overwrites
            // the earlier value: field 9 sent as "A" and then as "B" leaves Name as "B".
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // An unknown field number has its payload skipped rather than failing, so a
                    // message with extra fields still parses; the target is still created here so
                    // that it exists before the loop ends.
                    default:
                        // The instance is created at the first field of any kind and passed to
                        // NoteObject at once, before any of its properties are filled.
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        string text = reader.ReadString();
                        // The null check means an existing value on a merged object stays in place
                        // unless the reader actually supplies a string.
                        if (text != null) obj.ConnectionType = text;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        obj.ID = reader.ReadInt32();
                        // Setting the flag records that the field was present, which separates a
                        // received ID of 0 from an ID that was never sent.
                        obj.IDSpecified = true;
                        continue;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        string text2 = reader.ReadString();
                        if (text2 != null) obj.IPAddress = text2;
                        continue;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        // A boolean arrives as a varint, so any nonzero value read here counts as
                        // true.
                        obj.IsMobile = reader.ReadBoolean();
                        obj.IsMobileSpecified = true;
                        continue;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        obj.IsNetworkPrinter = reader.ReadBoolean();
                        obj.IsNetworkPrinterSpecified = true;
                        continue;
                    case 6:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        string text3 = reader.ReadString();
                        if (text3 != null) obj.LocalName = text3;
                        continue;
                    case 7:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        string text4 = reader.ReadString();
                        if (text4 != null) obj.MACAddress = text4;
                        continue;
                    case 8:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        obj.MaxNumberOfLabels = reader.ReadInt32();
                        obj.MaxNumberOfLabelsSpecified = true;
                        continue;
                    case 9:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        string text5 = reader.ReadString();
                        if (text5 != null) obj.Name = text5;
                        continue;
                    case 10:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        obj.Port = reader.ReadInt32();
                        obj.PortSpecified = true;
                        continue;
                    case 11:
                        if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
                        string text6 = reader.ReadString();
                        if (text6 != null) obj.PrinterLanguage = text6;
                        continue;
                }
            }
            // A message with no fields never enters the switch, so this line still returns a fresh
            // Printer instead of null.
            if (obj == null) ProtoReader.NoteObject(obj = new Printer(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes ID as field 1 and Name as field 2; the Read that follows expects exactly these
        /// numbers.
        /// </summary>
        private static void Write(RefrigeratedCargoType obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. A derived instance throws here rather than being
            // written with the base layout, which would silently drop whatever the subclass adds.
            if (obj.GetType() != typeof(RefrigeratedCargoType)) TypeModel.ThrowUnexpectedSubtype(typeof (RefrigeratedCargoType), obj.GetType());
            // An ID whose flag is false is left out entirely, so reading the message back leaves
            // IDSpecified false rather than setting ID to 0.
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                // Variant is the varint wire type; a negative int32 is sign-extended under
                // standard protobuf encoding and takes ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            string name = obj.Name;
            // Only null is skipped. An empty Name is still written as a zero-length field and
            // comes back as an empty string, not as null.
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
        }
        
        /// <summary>
        /// Reads ID from field 1 and Name from field 2, which mirrors the Write above; the same
        /// lazy creation and last-value-wins rules as the Printer reader apply.
        /// </summary>
        private static RefrigeratedCargoType Read(RefrigeratedCargoType obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new RefrigeratedCargoType(), reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new RefrigeratedCargoType(), reader);
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new RefrigeratedCargoType(), reader);
                        string text = reader.ReadString();
                        if (text != null) obj.Name = text;
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new RefrigeratedCargoType(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes Active (1), ID (2), LoadingScanType (3), Name (4), the nested OrgUnitDepot (5)
        /// and ThirdPartyID (6).
        /// </summary>
        private static void Write(Relation obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Relation))TypeModel.ThrowUnexpectedSubtype(typeof (Relation), obj.GetType());
            // Active is written only when ActiveSpecified is set, so a false value is sent only if
            // it was explicitly marked as present.
            if (obj.ActiveSpecified)
            {
                bool flag = obj.Active;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            string loadingScanType = obj.LoadingScanType;
            if (loadingScanType != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(loadingScanType, writer);
            }
            string name = obj.Name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            OrgUnitDepot orgUnitDepot = obj.OrgUnitDepot;
            if (orgUnitDepot != null)
            {
                // WireType.String stands for protobuf's length-delimited type, so nested messages
                // use it as well as text.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // StartSubItem opens a length-prefixed block, and EndSubItem closes it with the
                // token once the depot's own fields are written. Both calls must bracket exactly
                // one nested Write.
                SubItemToken token = ProtoWriter.StartSubItem(orgUnitDepot, writer);
                Write(orgUnitDepot, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            string thirdPartyID = obj.ThirdPartyID;
            if (thirdPartyID != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(thirdPartyID, writer);
            }
        }
        
        /// <summary>
        /// Reads the six Relation fields back. Field 5 merges into the existing OrgUnitDepot rather
        /// than always building a new one.
        /// </summary>
        private static Relation Read(Relation obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
                        obj.Active = reader.ReadBoolean();
                        obj.ActiveSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        continue;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
                        string text = reader.ReadString();
                        if (text != null) obj.LoadingScanType = text;
                        continue;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
                        string text2 = reader.ReadString();
                        if (text2 != null) obj.Name = text2;
                        continue;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
                        // The current depot, possibly null, is handed to the OrgUnitDepot reader
                        // so that incoming fields merge into it instead of replacing it.
                        OrgUnitDepot orgUnitDepot = obj.OrgUnitDepot;
                        // StartSubItem confines the reader to the nested message's length. The
                        // inner loop's ReadFieldHeader therefore returns 0 at the end of the
                        // depot, not at the end of the Relation.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        OrgUnitDepot orgUnitDepot2 = Read(orgUnitDepot, reader);
                        // EndSubItem must pair with the token from StartSubItem so the reader
                        // resumes at the outer message's next field.
                        ProtoReader.EndSubItem(token, reader);
                        // The property is replaced only when the inner read produced an object, so
                        // a null result never clears an existing depot.
                        if (orgUnitDepot2 != null) obj.OrgUnitDepot = orgUnitDepot2;
                        continue;
                    case 6:
                        if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
                        string text3 = reader.ReadString();
                        if (text3 != null) obj.ThirdPartyID = text3;
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Relation(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes Data (1), the nested Device (2), Direction (3), ID (4), Type (5) and
        /// UserCreatedID (6) in field-number order.
        /// </summary>
        private static void Write(Replication obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Replication))TypeModel.ThrowUnexpectedSubtype(typeof (Replication), obj.GetType());
            string data = obj.Data;
            if (data != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(data, writer);
            }
            Device device = obj.Device;
            if (device != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The Device is written as its own length-delimited sub-item, bracketed by the
                // token the same way as OrgUnitDepot in Relation.
                SubItemToken token = ProtoWriter.StartSubItem(device, writer);
                Write(device, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            string direction = obj.Direction;
            if (direction != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(direction, writer);
            }
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            string type = obj.Type;
            if (type != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(type, writer);
            }
            string userCreatedID = obj.UserCreatedID;
            if (userCreatedID != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(userCreatedID, writer);
            }
        }
        
        /// <summary>
        /// Reads the six Replication fields. Field 2 merges into any Device already on the object
        /// through the Device reader.
        /// </summary>
        private static Replication Read(Replication obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
                        string text = reader.ReadString();
                        if (text != null) obj.Data = text;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
                        // Passing the current Device lets a Replication being merged keep the
                        // device properties that the incoming data does not mention.
                        Device device = obj.Device;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Device device2 = Read(device, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Assigned only when non-null, which mirrors the OrgUnitDepot case in
                        // Relation.
                        if (device2 != null) obj.Device = device2;
                        continue;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
                        string text2 = reader.ReadString();
                        if (text2 != null) obj.Direction = text2;
                        continue;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        continue;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
                        string text3 = reader.ReadString();
                        if (text3 != null) obj.Type = text3;
                        continue;
                    case 6:
                        if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
                        string text4 = reader.ReadString();
                        if (text4 != null) obj.UserCreatedID = text4;
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Replication(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes Cumulate (1), Interval (2), MaxBufferSize (3), Priority (4), ReplicationType (5)
        /// and RootElement (6). Each value type is gated by its Specified flag.
        /// </summary>
        private static void Write(ReplicationSchedule obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ReplicationSchedule))TypeModel.ThrowUnexpectedSubtype(typeof (ReplicationSchedule), obj.GetType());
            if (obj.CumulateSpecified)
            {
                bool flag = obj.Cumulate;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            if (obj.IntervalSpecified)
            {
                // The @ prefix only makes interval usable as a plain local name; it has no effect
                // on what is written.
                int @interval = obj.Interval;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(@interval, writer);
            }
            // MaxBufferSize is nullable, so it needs both conditions. With the flag set but the
            // value null, nothing is written, and a later Read leaves MaxBufferSizeSpecified
            // false.
            if (obj.MaxBufferSizeSpecified)
            {
                int? maxBufferSize = obj.MaxBufferSize;
                // The default is taken before HasValue is checked, but it is written only when a
                // value is actually present.
                int valueOrDefault = maxBufferSize.GetValueOrDefault();
                if (maxBufferSize.HasValue)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(valueOrDefault, writer);
                }
            }
            if (obj.PrioritySpecified)
            {
                int priority = obj.Priority;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(priority, writer);
            }
            string replicationType = obj.ReplicationType;
            if (replicationType != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(replicationType, writer);
            }
            string rootElement = obj.RootElement;
            if (rootElement != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(rootElement, writer);
            }
        }
        
        /// <summary>
        /// Reads the six ReplicationSchedule fields back, setting each value type's Specified flag
        /// as it arrives.
        /// </summary>
        private static ReplicationSchedule Read(ReplicationSchedule obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
                        obj.Cumulate = reader.ReadBoolean();
                        obj.CumulateSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
                        obj.Interval = reader.ReadInt32();
                        obj.IntervalSpecified = true;
                        continue;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
                        // Any received value, including 0, becomes a non-null MaxBufferSize and
                        // sets the flag, so a null can never be read back from the wire.
                        obj.MaxBufferSize = reader.ReadInt32();
                        obj.MaxBufferSizeSpecified = true;
                        continue;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
                        obj.Priority = reader.ReadInt32();
                        obj.PrioritySpecified = true;
                        continue;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
                        string text = reader.ReadString();
                        if (text != null) obj.ReplicationType = text;
                        continue;
                    case 6:
                        if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
                        string text2 = reader.ReadString();
                        if (text2 != null) obj.RootElement = text2;
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new ReplicationSchedule(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes ID (1), Name (2) and every entry of ResourcePackageInstanceItemList as a repeated
        /// field 3.
        /// </summary>
        private static void Write(ResourcePackageInstance obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ResourcePackageInstance))TypeModel.ThrowUnexpectedSubtype(typeof (ResourcePackageInstance), obj.GetType());
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            string name = obj.Name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            // A null list and an empty list both write nothing, so the reader cannot tell them
            // apart.
            var resourcePackageInstanceItemList = obj.ResourcePackageInstanceItemList;
            if (resourcePackageInstanceItemList != null)
            {
                var list = resourcePackageInstanceItemList;
                // Each item gets its own field-3 header and its own length-delimited block. Three
                // items produce three separate field-3 entries, in list order.
                foreach (var item in list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        
        /// <summary>
        /// Reads ID and Name, and collects every field-3 entry into
        /// ResourcePackageInstanceItemList.
        /// </summary>
        private static ResourcePackageInstance Read(ResourcePackageInstance obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstance(), reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstance(), reader);
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstance(), reader);
                        string text = reader.ReadString();
                        if (text != null) obj.Name = text;
                        continue;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstance(), reader);
                        var bindingList = obj.ResourcePackageInstanceItemList;
                        var bindingList2 = bindingList;
                        // A BindingList is created only when the property was null; otherwise
                        // items go into the list the object already holds.
                        if (bindingList == null) bindingList = new global::System.ComponentModel.BindingList<ResourcePackageInstanceItem>();
                        // A do-while is used because the outer loop has already consumed the first
                        // item's header. TryReadFieldHeader(3) takes the next header only if it is
                        // also field 3. For fields 3, 3, 3, 1, this loop reads three items and
                        // leaves field 1 for the outer switch.
                        do
                        {
                            var token = ProtoReader.StartSubItem(reader);
                            // Passing default, which is null, makes each item a fresh instance
                            // instead of merging into an existing one.
                            var resourcePackageInstanceItem = Read(default(ResourcePackageInstanceItem), reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Items are appended, so reading into an object that already has a
                            // list adds to its entries rather than replacing them.
                            bindingList.Add(resourcePackageInstanceItem);
                        }
                        while (reader.TryReadFieldHeader(3));
                        // The property is reassigned only when a new list was created here; an
                        // existing list has already been filled in place. A later, separate run of
                        // field 3 finds the list set and appends to it.
                        var bindingList3 = ReferenceEquals(bindingList2, bindingList) ? null : bindingList;
                        if (bindingList3 != null) obj.ResourcePackageInstanceItemList = bindingList3;
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstance(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes ID (1), Name (2), RefGUID (3), RefINT (4) and ResourceTypeID (5) for a single
        /// list item.
        /// </summary>
        private static void Write(ResourcePackageInstanceItem obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ResourcePackageInstanceItem))TypeModel.ThrowUnexpectedSubtype(typeof (ResourcePackageInstanceItem), obj.GetType());
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            string name = obj.Name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            string refGUID = obj.RefGUID;
            if (refGUID != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(refGUID, writer);
            }
            // RefINT follows the nullable pattern of MaxBufferSize: it is written only when the
            // flag is set and the value is non-null.
            if (obj.RefINTSpecified)
            {
                int? refINT = obj.RefINT;
                int valueOrDefault = refINT.GetValueOrDefault();
                if (refINT.HasValue)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(valueOrDefault, writer);
                }
            }
            if (obj.ResourceTypeIDSpecified)
            {
                int resourceTypeID = obj.ResourceTypeID;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(resourceTypeID, writer);
            }
        }
        
        /// <summary>
        /// Reads the five item fields back. It is called once per list entry, with null, from the
        /// ResourcePackageInstance reader.
        /// </summary>
        private static ResourcePackageInstanceItem Read(ResourcePackageInstanceItem obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstanceItem(), reader);
                        reader.SkipField();
                        continue;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstanceItem(), reader);
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        continue;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstanceItem(), reader);
                        string text = reader.ReadString();
                        if (text != null) obj.Name = text;
                        continue;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstanceItem(), reader);
                        string text2 = reader.ReadString();
                        if (text2 != null) obj.RefGUID = text2;
                        continue;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstanceItem(), reader);
                        // Any received value, including 0, becomes non-null and sets
                        // RefINTSpecified.
                        obj.RefINT = reader.ReadInt32();
                        obj.RefINTSpecified = true;
                        continue;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstanceItem(), reader);
                        obj.ResourceTypeID = reader.ReadInt32();
                        obj.ResourceTypeIDSpecified = true;
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new ResourcePackageInstanceItem(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes Active (1), ID (2), Name (3) and each entry of ResourcePackageTemplateItemList as
        /// a repeated field 4.
        /// </summary>
        private static void Write(ResourcePackageTemplate obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(ResourcePackageTemplate))TypeModel.ThrowUnexpectedSubtype(typeof (ResourcePackageTemplate), obj.GetType());
            if (obj.ActiveSpecified)
            {
                bool flag = obj.Active;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            string name = obj.Name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            // As with instance items, a null list and an empty list both emit nothing.
            var resourcePackageTemplateItemList = obj.ResourcePackageTemplateItemList;
            if (resourcePackageTemplateItemList != null)
            {
                var list = resourcePackageTemplateItemList;
                foreach (var item in list)
                {
                    // Each template item is written as its own field-4 entry in a separate
                    // length-delimited block, in list order.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
}

/*
 * Encodes and decodes party types, picklists, their info, positions and status, and printers in
 * protocol buffer format, as static Write and Read overloads on a protobuf-net TypeModel. Each
 * Write checks the exact runtime type, then emits each present field as a header with a fixed
 * field number and wire type, nesting child objects between StartSubItem and EndSubItem. Each Read
 * loops over field headers until the reader reports the end, creating its target lazily,
 * dispatching on the field number and skipping unknown numbers, so a Read must use the same
 * numbers and wire types as the matching Write. Nested objects are read by passing the current
 * child value to that child type's Read overload and storing the result back.
 */
namespace Core.ViewModel.DataService
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class DataServiceSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a PartyType: field 1 is Name and field 2 is PartyTypeID, both strings, and any
        /// other field number is skipped. When obj is null, a new instance is created on the first
        /// header or at the end, so even an empty message yields a non-null PartyType; when obj is
        /// given, only the fields present in the stream overwrite its values.
        /// </summary>
        private static PartyType Read(PartyType obj, ProtoReader reader)
        {
            while (true)
            {
                int num;
                // ReadFieldHeader gives the next field number, or zero or less when the current
                // message or sub-item has no more fields; that is the only way out of the loop.
                if ((num = reader.ReadFieldHeader()) <= 0)
                {
                    if (obj == null)
                    {
                        // An empty message still produces an object, noted with the reader like
                        // every instance created in these Read methods.
                        ProtoReader.NoteObject(obj = new PartyType(), reader);
                    }
                    return obj;
                }
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            // The instance is created and noted with the reader before its field
                            // value is read, so the new object is registered ahead of its
                            // contents.
                            ProtoReader.NoteObject(obj = new PartyType(), reader);
                        }
                        if (obj != null)
                        {
                            PartyType partyType = obj;
                            string name = reader.ReadString();
                            // A null string leaves the existing Name untouched rather than
                            // clearing it.
                            if (name != null)
                            {
                                partyType.Name = name;
                            }
                        }
                        break;

                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PartyType(), reader);
                        }
                        if (obj != null)
                        {
                            PartyType partyType = obj;
                            string partyTypeID = reader.ReadString();
                            if (partyTypeID != null)
                            {
                                partyType.PartyTypeID = partyTypeID;
                            }
                        }
                        break;

                    default:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PartyType(), reader);
                        }
                        // Unknown field numbers are skipped whole according to their wire type, so
                        // data carrying extra fields still decodes the ones handled here.
                        reader.SkipField();
                        break;
                }
            }
        }

        /// <summary>
        /// Encodes a Picklist into fields 1 to 9, the same numbers that Read(Picklist, ProtoReader)
        /// switches on. Reference-type members are written only when non-null, value-type members
        /// only when their Specified flag is set, and nested objects (LocationDest, PicklistInfo,
        /// each PicklistPos, StatusCurrent) are framed by StartSubItem and EndSubItem around a call
        /// to the overload for their type.
        /// </summary>
        private static void Write(Picklist obj, ProtoWriter writer)
        {
            SubItemToken token;
            // Only the exact Picklist type is accepted; a derived instance makes
            // ThrowUnexpectedSubtype throw before any field is written.
            if (obj.GetType() != typeof(Picklist))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Picklist), obj.GetType());
            }
            string description = obj.Description;
            if (description != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(description, writer);
            }
            // ID is a value type, so its presence is carried by IDSpecified; when that is false
            // nothing is written and a reader leaves ID and IDSpecified on its target as they
            // were.
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                // Variant with WriteInt32: a non-negative ID takes one to five bytes, while a
                // negative value is sign-extended to ten bytes, as in the standard protobuf int32
                // encoding.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            Location locationDest = obj.LocationDest;
            if (locationDest != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem returns a token that EndSubItem needs to close the length-prefixed
                // block; the token goes back to the same writer after the nested Write has
                // finished.
                token = ProtoWriter.StartSubItem(locationDest, writer);
                Write(locationDest, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            string number = obj.Number;
            if (number != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(number, writer);
            }
            PicklistInfo picklistInfo = obj.PicklistInfo;
            if (picklistInfo != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                token = ProtoWriter.StartSubItem(picklistInfo, writer);
                Write(picklistInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            List<PicklistPos> picklistPosList = obj.PicklistPosList;
            if (picklistPosList != null)
            {
                // A repeated field: each list entry gets its own field-6 header, so a list of
                // three positions writes three consecutive field-6 sub-items, and an empty list
                // writes nothing, exactly like a null list.
                foreach (PicklistPos pos in picklistPosList)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(pos, writer);
                    Write(pos, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.PicklistStrategyIDSpecified)
            {
                int picklistStrategyID = obj.PicklistStrategyID;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(picklistStrategyID, writer);
            }
            // Priority needs both PrioritySpecified and a value; Specified true with a null
            // Priority writes no field 8.
            if (obj.PrioritySpecified)
            {
                int? priority = obj.Priority;
                if (priority != null)
                {
                    int num2 = priority.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num2, writer);
                }
            }
            PicklistStatus statusCurrent = obj.StatusCurrent;
            if (statusCurrent != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                token = ProtoWriter.StartSubItem(statusCurrent, writer);
                Write(statusCurrent, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a Picklist, merging into obj when one is given. Strings and numbers are assigned
        /// directly; nested fields 3, 5 and 9 pass the current child to its Read overload, and
        /// field 6 appends positions to PicklistPosList. Fields outside 1 to 9 are skipped.
        /// </summary>
        private static Picklist Read(Picklist obj, ProtoReader reader)
        {
            while (true)
            {
                int num;
                if ((num = reader.ReadFieldHeader()) <= 0)
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new Picklist(), reader);
                    }
                    // The method returns only from here, so a Picklist is always returned, a new
                    // one if obj was null and no field arrived.
                    return obj;
                }
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        if (obj != null)
                        {
                            Picklist target = obj;
                            string description = reader.ReadString();
                            if (description != null)
                            {
                                target.Description = description;
                            }
                        }
                        break;

                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        // Reading the value also sets IDSpecified, so a decoded ID is written
                        // again by Write(Picklist), even when it is zero.
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        break;

                    case 3:
                    {
                        SubItemToken token;
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        Picklist target = obj;
                        // The current LocationDest is passed as the starting object for the
                        // Location overload, and its result is stored back only when non-null.
                        Location locationDest = obj.LocationDest;
                        // StartSubItem reads the length prefix and limits the reader to this
                        // nested message, so the inner Read loop stops at its end; EndSubItem must
                        // follow to restore the bounds of the outer message.
                        token = ProtoReader.StartSubItem(reader);
                        Location location = Read(locationDest, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (location != null)
                        {
                            target.LocationDest = location;
                        }
                        break;
                    }
                    case 4:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        if (obj != null)
                        {
                            Picklist target = obj;
                            string number = reader.ReadString();
                            if (number != null)
                            {
                                target.Number = number;
                            }
                        }
                        break;

                    case 5:
                    {
                        SubItemToken token2;
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        Picklist target = obj;
                        PicklistInfo picklistInfo = obj.PicklistInfo;
                        token2 = ProtoReader.StartSubItem(reader);
                        // Read(PicklistInfo) sets the counts on the existing PicklistInfo when
                        // there is one, or creates one, and never returns null, so the assignment
                        // below always runs.
                        PicklistInfo info = Read(picklistInfo, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if (info != null)
                        {
                            target.PicklistInfo = info;
                        }
                        break;
                    }
                    case 6:
                    {
                        SubItemToken token3;
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        Picklist picklist = obj;
                        // An existing list is kept and appended to; a new list is created only
                        // when PicklistPosList is null.
                        List<PicklistPos> picklistPosList = picklist.PicklistPosList;
                        List<PicklistPos> originalList = picklistPosList;
                        if (picklistPosList == null)
                        {
                            picklistPosList = new List<PicklistPos>();
                        }
                        // The number of the header just read, 6 here, is kept so the loop below
                        // can pick up further entries of the same field.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            token3 = ProtoReader.StartSubItem(reader);
                            // Each entry starts from null, so every position is a new PicklistPos
                            // rather than a merge into an existing element.
                            PicklistPos pos = Read((PicklistPos) null, reader);
                            ProtoReader.EndSubItem(token3, reader);
                            picklistPosList.Add(pos);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Only a list created above is assigned back; entries appended to the
                        // object's own list need no assignment. Field-6 blocks that are not
                        // adjacent, such as 6, 7, 6, each enter this case and extend the same
                        // list.
                        List<PicklistPos> newList = ReferenceEquals(originalList, picklistPosList) ? null : picklistPosList;
                        if (newList != null)
                        {
                            picklist.PicklistPosList = newList;
                        }
                        break;
                    }
                    case 7:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        // PicklistStrategyID follows the same pattern as ID: value first, then its
                        // Specified flag.
                        obj.PicklistStrategyID = reader.ReadInt32();
                        obj.PicklistStrategyIDSpecified = true;
                        break;

                    case 8:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        // Priority is stored as a non-null nullable and PrioritySpecified is set,
                        // which together meet both conditions Write(Picklist) checks before
                        // writing field 8.
                        obj.Priority = new int?(reader.ReadInt32());
                        obj.PrioritySpecified = true;
                        break;

                    case 9:
                    {
                        SubItemToken token4;
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        Picklist target = obj;
                        PicklistStatus statusCurrent = obj.StatusCurrent;
                        token4 = ProtoReader.StartSubItem(reader);
                        // Read(PicklistStatus) likewise never returns null, so StatusCurrent is
                        // always stored after a field-9 block.
                        PicklistStatus status = Read(statusCurrent, reader);
                        ProtoReader.EndSubItem(token4, reader);
                        if (status != null)
                        {
                            target.StatusCurrent = status;
                        }
                        break;
                    }
                    default:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Picklist(), reader);
                        }
                        // Skipping keeps the stream positioned at the next header for fields this
                        // reader does not handle.
                        reader.SkipField();
                        break;
                }
            }
        }

        /// <summary>
        /// Encodes PicklistInfo as two optional varint fields, 1 for
        /// FinishedWarehouseTransportCount and 2 for WarehouseTransportCount. Each count is written
        /// only when its Specified flag is true and the nullable holds a value, so a zero count
        /// with the flag set is written while a null count never is.
        /// </summary>
        private static void Write(PicklistInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PicklistInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PicklistInfo), obj.GetType());
            }
            if (obj.FinishedWarehouseTransportCountSpecified)
            {
                int? finishedWarehouseTransportCount = obj.FinishedWarehouseTransportCount;
                if (finishedWarehouseTransportCount != null)
                {
                    int num = finishedWarehouseTransportCount.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num, writer);
                }
            }
            if (obj.WarehouseTransportCountSpecified)
            {
                int? warehouseTransportCount = obj.WarehouseTransportCount;
                if (warehouseTransportCount != null)
                {
                    int num2 = warehouseTransportCount.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num2, writer);
                }
            }
        }

        /// <summary>
        /// Decodes the two counts written by Write(PicklistInfo), setting each value together with
        /// its Specified flag; other field numbers are skipped. An empty message yields a
        /// PicklistInfo on which this method has set neither count.
        /// </summary>
        private static PicklistInfo Read(PicklistInfo obj, ProtoReader reader)
        {
            while (true)
            {
                int num;
                if ((num = reader.ReadFieldHeader()) <= 0)
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new PicklistInfo(), reader);
                    }
                    return obj;
                }
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistInfo(), reader);
                        }
                        obj.FinishedWarehouseTransportCount = new int?(reader.ReadInt32());
                        obj.FinishedWarehouseTransportCountSpecified = true;
                        break;

                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistInfo(), reader);
                        }
                        obj.WarehouseTransportCount = new int?(reader.ReadInt32());
                        obj.WarehouseTransportCountSpecified = true;
                        break;

                    default:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistInfo(), reader);
                        }
                        reader.SkipField();
                        break;
                }
            }
        }

        /// <summary>
        /// Encodes a PicklistPos: field 1 is the nested OrderPos, field 2 the nested Picklist, and
        /// fields 3 to 5 the packed, picked and to-pick quantities, each quantity written only when
        /// its Specified flag is set.
        /// </summary>
        private static void Write(PicklistPos obj, ProtoWriter writer)
        {
            SubItemToken token;
            decimal quantity;
            if (obj.GetType() != typeof(PicklistPos))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PicklistPos), obj.GetType());
            }
            OrderPos orderPos = obj.OrderPos;
            if (orderPos != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(orderPos, writer);
                Write(orderPos, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            Picklist picklist = obj.Picklist;
            if (picklist != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(picklist, writer);
                Write(picklist, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.QuantityPackedSpecified)
            {
                quantity = obj.QuantityPacked;
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // BclHelpers writes a decimal as its own small nested message, which is why the
                // header uses the length-delimited WireType.String; ReadDecimal in the matching
                // case of Read(PicklistPos) decodes it.
                BclHelpers.WriteDecimal(quantity, writer);
            }
            if (obj.QuantityPickedSpecified)
            {
                quantity = obj.QuantityPicked;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                BclHelpers.WriteDecimal(quantity, writer);
            }
            if (obj.QuantityToPickSpecified)
            {
                quantity = obj.QuantityToPick;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                BclHelpers.WriteDecimal(quantity, writer);
            }
        }

        /// <summary>
        /// Decodes a PicklistPos written by Write(PicklistPos). Nested OrderPos and Picklist values
        /// are read starting from the object's current ones and stored only when non-null;
        /// quantities are decoded with BclHelpers and set their Specified flags.
        /// </summary>
        private static PicklistPos Read(PicklistPos obj, ProtoReader reader)
        {
            while (true)
            {
                int num;
                if ((num = reader.ReadFieldHeader()) <= 0)
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new PicklistPos(), reader);
                    }
                    return obj;
                }
                switch (num)
                {
                    case 1:
                    {
                        SubItemToken token;
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistPos(), reader);
                        }
                        PicklistPos target = obj;
                        OrderPos orderPos = obj.OrderPos;
                        token = ProtoReader.StartSubItem(reader);
                        // Read(OrderPos) receives the current OrderPos as its starting value.
                        OrderPos readOrderPos = Read(orderPos, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (readOrderPos != null)
                        {
                            target.OrderPos = readOrderPos;
                        }
                        break;
                    }
                    case 2:
                    {
                        SubItemToken token2;
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistPos(), reader);
                        }
                        PicklistPos target = obj;
                        Picklist picklist = obj.Picklist;
                        token2 = ProtoReader.StartSubItem(reader);
                        // Reading field 2 calls Read(Picklist, ProtoReader), which reads any
                        // field-6 positions through this method again, so the two readers call
                        // each other for nested data.
                        Picklist readPicklist = Read(picklist, reader);
                        ProtoReader.EndSubItem(token2, reader);
                        if (readPicklist != null)
                        {
                            target.Picklist = readPicklist;
                        }
                        break;
                    }
                    case 3:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistPos(), reader);
                        }
                        // Setting QuantityPackedSpecified makes a re-encoded position include
                        // field 3 again, even for a zero quantity.
                        obj.QuantityPacked = BclHelpers.ReadDecimal(reader);
                        obj.QuantityPackedSpecified = true;
                        break;

                    case 4:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistPos(), reader);
                        }
                        obj.QuantityPicked = BclHelpers.ReadDecimal(reader);
                        obj.QuantityPickedSpecified = true;
                        break;

                    case 5:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistPos(), reader);
                        }
                        obj.QuantityToPick = BclHelpers.ReadDecimal(reader);
                        obj.QuantityToPickSpecified = true;
                        break;

                    default:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistPos(), reader);
                        }
                        reader.SkipField();
                        break;
                }
            }
        }

        /// <summary>
        /// Encodes PicklistStatus fields 1 to 11. Strings are omitted when null; ID, StatusDate and
        /// SysDateCreated depend only on their Specified flags, while Latitude, Longitude and
        /// SubStatusID need both a Specified flag and a value.
        /// </summary>
        private static void Write(PicklistStatus obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(PicklistStatus))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(PicklistStatus), obj.GetType());
            }
            string description = obj.Description;
            if (description != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(description, writer);
            }
            string deviceInfoUniqueID = obj.DeviceInfoUniqueID;
            if (deviceInfoUniqueID != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(deviceInfoUniqueID, writer);
            }
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            if (obj.LatitudeSpecified)
            {
                double? latitude = obj.Latitude;
                if (latitude != null)
                {
                    double num = latitude.GetValueOrDefault();
                    // Doubles use the fixed 64-bit wire type, eight bytes each, matching
                    // ReadDouble in cases 4 and 5 of Read(PicklistStatus).
                    ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, writer);
                    ProtoWriter.WriteDouble(num, writer);
                }
            }
            if (obj.LongitudeSpecified)
            {
                double? longitude = obj.Longitude;
                if (longitude != null)
                {
                    double num2 = longitude.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, writer);
                    ProtoWriter.WriteDouble(num2, writer);
                }
            }
            if (obj.StatusDateSpecified)
            {
                DateTime statusDate = obj.StatusDate;
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                // BclHelpers encodes a DateTime as a nested message, hence the length-delimited
                // wire type; Read(PicklistStatus) decodes it with ReadDateTime.
                BclHelpers.WriteDateTime(statusDate, writer);
            }
            string statusID = obj.StatusID;
            if (statusID != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(statusID, writer);
            }
            if (obj.SubStatusIDSpecified)
            {
                int? subStatusID = obj.SubStatusID;
                if (subStatusID != null)
                {
                    int num3 = subStatusID.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num3, writer);
                }
            }
            if (obj.SysDateCreatedSpecified)
            {
                DateTime sysDateCreated = obj.SysDateCreated;
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                BclHelpers.WriteDateTime(sysDateCreated, writer);
            }
            string userCreatedUserID = obj.UserCreatedUserID;
            if (userCreatedUserID != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                ProtoWriter.WriteString(userCreatedUserID, writer);
            }
            string userCreatedUserName = obj.UserCreatedUserName;
            if (userCreatedUserName != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                ProtoWriter.WriteString(userCreatedUserName, writer);
            }
        }

        /// <summary>
        /// Decodes PicklistStatus by field number, mirroring Write(PicklistStatus): strings replace
        /// current values only when non-null, while IDs, coordinates and dates are assigned with
        /// their Specified flag set to true. Fields outside 1 to 11 are skipped.
        /// </summary>
        private static PicklistStatus Read(PicklistStatus obj, ProtoReader reader)
        {
            while (true)
            {
                int num;
                if ((num = reader.ReadFieldHeader()) <= 0)
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                    }
                    return obj;
                }
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        if (obj != null)
                        {
                            PicklistStatus target = obj;
                            string description = reader.ReadString();
                            if (description != null)
                            {
                                target.Description = description;
                            }
                        }
                        break;

                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        if (obj != null)
                        {
                            PicklistStatus target = obj;
                            string deviceInfoUniqueID = reader.ReadString();
                            if (deviceInfoUniqueID != null)
                            {
                                target.DeviceInfoUniqueID = deviceInfoUniqueID;
                            }
                        }
                        break;

                    case 3:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        break;

                    case 4:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        // A coordinate read from the stream always becomes a non-null nullable
                        // with its flag set, so Write(PicklistStatus) will emit it again.
                        obj.Latitude = new double?(reader.ReadDouble());
                        obj.LatitudeSpecified = true;
                        break;

                    case 5:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        obj.Longitude = new double?(reader.ReadDouble());
                        obj.LongitudeSpecified = true;
                        break;

                    case 6:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        obj.StatusDate = BclHelpers.ReadDateTime(reader);
                        obj.StatusDateSpecified = true;
                        break;

                    case 7:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        if (obj != null)
                        {
                            PicklistStatus target = obj;
                            string statusID = reader.ReadString();
                            if (statusID != null)
                            {
                                target.StatusID = statusID;
                            }
                        }
                        break;

                    case 8:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        obj.SubStatusID = new int?(reader.ReadInt32());
                        obj.SubStatusIDSpecified = true;
                        break;

                    case 9:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        obj.SysDateCreated = BclHelpers.ReadDateTime(reader);
                        obj.SysDateCreatedSpecified = true;
                        break;

                    case 10:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        if (obj != null)
                        {
                            PicklistStatus target = obj;
                            string userCreatedUserID = reader.ReadString();
                            if (userCreatedUserID != null)
                            {
                                target.UserCreatedUserID = userCreatedUserID;
                            }
                        }
                        break;

                    case 11:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        if (obj != null)
                        {
                            PicklistStatus target = obj;
                            string userCreatedUserName = reader.ReadString();
                            if (userCreatedUserName != null)
                            {
                                target.UserCreatedUserName = userCreatedUserName;
                            }
                        }
                        break;

                    default:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new PicklistStatus(), reader);
                        }
                        reader.SkipField();
                        break;
                }
            }
        }

        /// <summary>
        /// Encodes a Printer into fields 1 to 11: strings when non-null, ID and the two booleans
        /// when their Specified flags are set, and MaxNumberOfLabels and Port when flagged and
        /// non-null.
        /// </summary>
        private static void Write(Printer obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Printer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Printer), obj.GetType());
            }
            string connectionType = obj.ConnectionType;
            if (connectionType != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(connectionType, writer);
            }
            if (obj.IDSpecified)
            {
                int iD = obj.ID;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(iD, writer);
            }
            string iPAddress = obj.IPAddress;
            if (iPAddress != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(iPAddress, writer);
            }
            if (obj.IsMobileSpecified)
            {
                bool isMobile = obj.IsMobile;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // Booleans go out as one-byte varints; a false value with IsMobileSpecified set is
                // still written.
                ProtoWriter.WriteBoolean(isMobile, writer);
            }
            if (obj.IsNetworkPrinterSpecified)
            {
                bool isNetworkPrinter = obj.IsNetworkPrinter;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(isNetworkPrinter, writer);
            }
            string localName = obj.LocalName;
            if (localName != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(localName, writer);
            }
            string mACAddress = obj.MACAddress;
            if (mACAddress != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(mACAddress, writer);
            }
            if (obj.MaxNumberOfLabelsSpecified)
            {
                int? maxNumberOfLabels = obj.MaxNumberOfLabels;
                if (maxNumberOfLabels != null)
                {
                    int num = maxNumberOfLabels.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num, writer);
                }
            }
            string name = obj.Name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            // Port needs both PortSpecified and a value; a null port with the flag set writes no
            // field 10.
            if (obj.PortSpecified)
            {
                int? port = obj.Port;
                if (port != null)
                {
                    int num2 = port.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(num2, writer);
                }
            }
            string printerLanguage = obj.PrinterLanguage;
            if (printerLanguage != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                ProtoWriter.WriteString(printerLanguage, writer);
            }
        }
    }
}

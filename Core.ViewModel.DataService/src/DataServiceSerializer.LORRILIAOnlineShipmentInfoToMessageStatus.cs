/*
 * Converts shipment and message objects to and from the protobuf wire format using the
 * protobuf-net reader and writer. The Read methods loop over field headers, merge each known field
 * into an existing or newly created object and skip unknown ones. The Write methods emit fields in
 * ascending number order, leaving out null references and value fields whose Specified flag is
 * false. Nested Device, User and MessageStatus values go through the class's other Read and Write
 * overloads, each wrapped in a StartSubItem/EndSubItem pair so that nested lengths and boundaries
 * stay balanced.
 */
namespace Core.ViewModel.DataService {
  
  
      /// <summary>Provides a model that is capable of serializing and deserializing types according to a predefined contract</summary>
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Merges one LORRILIAOnlineShipmentInfo message into instance, or into a new object when
        /// instance is null, and never returns null. Fields are matched by number, not by order, so
        /// the cases may arrive in any sequence. A field that appears twice overwrites the earlier
        /// value (last one wins). Fields that are absent leave the existing value and its Specified
        /// flag untouched.
        /// </summary>
        private static LORRILIAOnlineShipmentInfo Read(LORRILIAOnlineShipmentInfo instance, ProtoBuf.ProtoReader source) {
            // Holds the current field number. ReadFieldHeader returns 0 at the end of the current
            // message or sub-item, which ends the loop.
            int fieldNumber;
            // Each pass consumes exactly one field. Every case therefore has to read or skip that
            // field's payload before it continues, or the next header would be read from the
            // middle of a value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        // The object is created lazily and only once. NoteObject runs right after
                        // construction, so the reader has recorded the object before any field is
                        // stored in it, and later cases see a non-null instance and reuse it.
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The varint is read as a signed 32-bit value. The Specified flag is
                        // raised after it, so a value that arrives as 0 still counts as present,
                        // unlike a field that never appears.
                        instance.DispatchTypeID = source.ReadInt32();
                        instance.DispatchTypeIDSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The decimal is read with BclHelpers because protobuf-net encodes decimal
                        // as its own nested layout rather than as a plain scalar.
                        instance.GrossWeight = ProtoBuf.BclHelpers.ReadDecimal(source);
                        instance.GrossWeightSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ID = source.ReadInt32();
                        instance.IDSpecified = true;
                        continue;
                    case 4:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // A boolean is read from its varint: 0 gives false and any other value
                        // gives true. The flag on the next line records that the field was
                        // present.
                        instance.IsColloScanFinished = source.ReadBoolean();
                        instance.IsColloScanFinishedSpecified = true;
                        continue;
                    case 5:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.IsColloScanStarted = source.ReadBoolean();
                        instance.IsColloScanStartedSpecified = true;
                        continue;
                    case 6:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.IsDamaged = source.ReadBoolean();
                        instance.IsDamagedSpecified = true;
                        continue;
                    case 7:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.IsLORRILIASet = source.ReadBoolean();
                        instance.IsLORRILIASetSpecified = true;
                        continue;
                    case 8:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.IsSPNSet = source.ReadBoolean();
                        instance.IsSPNSetSpecified = true;
                        continue;
                    case 9:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.LoadingPointAddress = tmp; };
                        continue;
                    case 10:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.LoadingPointCity = tmp; };
                        continue;
                    case 11:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.LoadingPointCountryID = tmp; };
                        continue;
                    case 12:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.LoadingPointName = tmp; };
                        continue;
                    case 13:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.LoadingPointPLZ = tmp; };
                        continue;
                    case 14:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.MultimediaFile = tmp; };
                        continue;
                    case 15:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.Number = tmp; };
                        continue;
                    case 16:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Each of the four colli counters, cases 16 to 19, is read and flagged on
                        // its own. A message may carry, for example, only NumberOfColliPicked = 3,
                        // and the other three counters then keep their earlier values and flags.
                        instance.NumberOfColliDelivered = source.ReadInt32();
                        instance.NumberOfColliDeliveredSpecified = true;
                        continue;
                    case 17:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.NumberOfColliPicked = source.ReadInt32();
                        instance.NumberOfColliPickedSpecified = true;
                        continue;
                    case 18:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.NumberOfColliToDeliver = source.ReadInt32();
                        instance.NumberOfColliToDeliverSpecified = true;
                        continue;
                    case 19:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.NumberOfColliToPick = source.ReadInt32();
                        instance.NumberOfColliToPickSpecified = true;
                        continue;
                    case 20:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.OrderPosCount = source.ReadInt32();
                        instance.OrderPosCountSpecified = true;
                        continue;
                    case 21:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.RoutingTypeID = source.ReadInt32();
                        instance.RoutingTypeIDSpecified = true;
                        continue;
                    case 22:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.ShipperAddress = tmp; };
                        continue;
                    case 23:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.ShipperCity = tmp; };
                        continue;
                    case 24:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.ShipperCountryID = tmp; };
                        continue;
                    case 25:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.ShipperName = tmp; };
                        continue;
                    case 26:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.ShipperPLZ = tmp; };
                        continue;
                    case 27:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.SortOrder = source.ReadInt32();
                        instance.SortOrderSpecified = true;
                        continue;
                    case 28:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.StatusCurrent = tmp; };
                        continue;
                    case 29:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.UnloadingPointAddress = tmp; };
                        continue;
                    case 30:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.UnloadingPointCity = tmp; };
                        continue;
                    case 31:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.UnloadingPointCountryID = tmp; };
                        continue;
                    case 32:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.UnloadingPointName = tmp; };
                        continue;
                    case 33:
                        if (instance == null) { instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        { string tmp = source.ReadString(); if (tmp != null) instance.UnloadingPointPLZ = tmp; };
                        continue;
                    // Field numbers above 33, and any other unknown field, are skipped rather than
                    // rejected. The instance is still created first, so a message that carries
                    // only unknown fields yields an empty object rather than null.
                    default:
                        if (instance == null)
                        {
                            instance = new LORRILIAOnlineShipmentInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // SkipField uses the wire type from the header to step over the payload,
                        // which keeps the reader aligned for the next ReadFieldHeader.
                        source.SkipField();
                        continue;
                }
            }
            // This covers a zero-length message, where the loop body never ran. The caller then
            // gets a fresh default object, never null.
            if (instance == null)
            {
                instance = new LORRILIAOnlineShipmentInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a Message as fields 1 to 14 in ascending order, which matches the case numbers in
        /// the Read(Message) overload below so that a round trip maps each member back to itself.
        /// </summary>
        private static void Write(Message message, ProtoBuf.ProtoWriter dest) {
        // Only the exact Message type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype throw before anything is written, so no partial output reaches
        // dest.
        if(((System.Object)message).GetType() != typeof(Message)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Message), ((System.Object)message).GetType());
        }
            {
                string __tmpValue;
                // The value is copied into a local, so the property getter runs once for both the
                // null check and the write.
                __tmpValue = message.Body;
                // A null Body writes nothing, and a reader then keeps whatever Body its target
                // already has. An empty string is still written, as a header with zero length.
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            // Value-type fields depend on their Specified flag, not on their value. With
            // ClientReplicationID 0 and the flag false, field 2 is left out entirely. With the
            // flag true, the header and a 0 varint are written, and the reader raises its own
            // flag.
            if ((message.ClientReplicationIDSpecified))
            {
                // Variant is the varint wire type. Non-negative int32 values take 1 to 5 bytes,
                // while a negative one such as -1 is sign-extended and takes ten bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(message.ClientReplicationID, dest);
            }
            {
                Device __tmpValue;
                __tmpValue = message.Device;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-delimited block for the nested Device. The token
                    // it returns must be handed to the matching EndSubItem, which closes the block
                    // and fixes its length.
                    ProtoBuf.SubItemToken __token_Device = ProtoBuf.ProtoWriter.StartSubItem(__tmpValue, dest);
                    {
                        // The cast picks the Device overload of Write at compile time. That
                        // overload writes the nested fields inside the open sub-item.
                        Core.ViewModel.DataService.DataServiceSerializer.Write((Core.ViewModel.DataService.Device)__tmpValue, dest);
                    }
                    // Closing the block here, before the next field header, keeps the nesting
                    // balanced. A missing EndSubItem would leave the writer inside the Device
                    // block.
                    ProtoBuf.ProtoWriter.EndSubItem(__token_Device, dest);
                }
            }
            {
                string __tmpValue;
                __tmpValue = message.Direction;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            if ((message.IDSpecified))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(message.ID, dest);
            }
            {
                MessageStatus __tmpValue;
                __tmpValue = message.MessageStatusCurrent;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken __token_MessageStatusCurrent = ProtoBuf.ProtoWriter.StartSubItem(__tmpValue, dest);
                    {
                        Core.ViewModel.DataService.DataServiceSerializer.Write((Core.ViewModel.DataService.MessageStatus)__tmpValue, dest);
                    }
                    ProtoBuf.ProtoWriter.EndSubItem(__token_MessageStatusCurrent, dest);
                }
            }
            {
                System.Collections.Generic.List<MessageStatus> __tmpValue;
                __tmpValue = message.MessageStatusList;
                if(__tmpValue != null) {
                    // Each element is written as its own field 7 entry rather than as one packed
                    // block, so a reader appends them one by one. A null list and an empty list
                    // both produce no field 7 at all.
                    foreach (MessageStatus __item in ((System.Collections.Generic.IEnumerable<MessageStatus>)(__tmpValue)))
                    {
                        // The header is repeated for every element. For a list of three statuses,
                        // field 7 appears three times in a row, each time followed by its own
                        // sub-item.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken __token_MessageStatusList = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                        {
                            Core.ViewModel.DataService.DataServiceSerializer.Write((Core.ViewModel.DataService.MessageStatus)__item, dest);
                        }
                        ProtoBuf.ProtoWriter.EndSubItem(__token_MessageStatusList, dest);
                    }
                }
            }
            {
                string __tmpValue;
                __tmpValue = message.Operation;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            if ((message.PrioritySpecified))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(message.Priority, dest);
            }
            {
                string __tmpValue;
                __tmpValue = message.ReferenceID;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            {
                string __tmpValue;
                __tmpValue = message.ReferenceTypeID;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            {
                // The Sender follows the same null-guarded sub-item pattern as Device, with the
                // User overload of Write producing the nested fields.
                User sender = message.Sender;
                if(sender != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken __token_Sender = ProtoBuf.ProtoWriter.StartSubItem(sender, dest);
                    {
                        Core.ViewModel.DataService.DataServiceSerializer.Write((Core.ViewModel.DataService.User)sender, dest);
                    }
                    ProtoBuf.ProtoWriter.EndSubItem(__token_Sender, dest);
                }
            }
            {
                string __tmpValue;
                __tmpValue = message.Subject;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            // The DateTime is written only when its flag is set. It uses the String wire type
            // because BclHelpers stores a DateTime as a small nested message, not as a single
            // scalar.
            if ((message.SysDateCreatedSpecified))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
                ProtoBuf.BclHelpers.WriteDateTime(message.SysDateCreated, dest);
            }
        }

        /// <summary>
        /// Merges one Message from the reader into instance, or into a new Message when instance is
        /// null, and returns the result. Scalars and strings keep the last value seen, while
        /// repeated field 7 entries accumulate in the list.
        /// </summary>
        private static Message Read(Message instance, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        // Creation and NoteObject follow the same lazy rule as in the shipment
                        // reader. Whichever field comes first creates the object, and every later
                        // case reuses it.
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string __tmpValue = source.ReadString();
                            if(__tmpValue != null) instance.Body = __tmpValue;
                        };
                        continue;
                    case 2:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ClientReplicationID = source.ReadInt32();
                        instance.ClientReplicationIDSpecified = true;
                        continue;
                    case 3:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            Device __tmpValue;
                            // The existing Device, which may be null, is passed into the nested
                            // Read, so a second field 3 merges into the same Device instead of
                            // replacing it.
                            Device __tmpInstance = instance.Device;
                            // StartSubItem limits the reader to the nested block's length. The
                            // nested Read's header loop then stops at the block's end, not at the
                            // end of the outer message.
                            ProtoBuf.SubItemToken __subToken_Device = ProtoBuf.ProtoReader.StartSubItem(source);
                            __tmpValue = Core.ViewModel.DataService.DataServiceSerializer.Read((Core.ViewModel.DataService.Device)__tmpInstance, source);
                            // EndSubItem must be called with the token from StartSubItem. It
                            // checks that the nested read stopped exactly at the block boundary
                            // and then returns the reader to the outer message.
                            ProtoBuf.ProtoReader.EndSubItem(__subToken_Device, source);
                            // The property is assigned only when the nested Read returned an
                            // object, so a null result never clears an existing Device.
                            if(__tmpValue != null) instance.Device = __tmpValue;
                        };
                        continue;
                    case 4:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string __tmpValue = source.ReadString();
                            if(__tmpValue != null) instance.Direction = __tmpValue;
                        };
                        continue;
                    case 5:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ID = source.ReadInt32();
                        instance.IDSpecified = true;
                        continue;
                    case 6:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            MessageStatus __tmpValue;
                            // Field 6 merges into the current MessageStatusCurrent in the same way
                            // as Device. A repeated field 6 therefore updates one object rather
                            // than creating a second.
                            MessageStatus __tmpInstance = instance.MessageStatusCurrent;
                            ProtoBuf.SubItemToken __subToken_MessageStatusCurrent = ProtoBuf.ProtoReader.StartSubItem(source);
                            __tmpValue = Core.ViewModel.DataService.DataServiceSerializer.Read((Core.ViewModel.DataService.MessageStatus)__tmpInstance, source);
                            ProtoBuf.ProtoReader.EndSubItem(__subToken_MessageStatusCurrent, source);
                            if(__tmpValue != null) instance.MessageStatusCurrent = __tmpValue;
                        };
                        continue;
                    case 7:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                        
                            // An existing list is reused, and new entries are appended to it. Only
                            // when the property is null is a new list created, and it is assigned
                            // after the loop.
                            System.Collections.Generic.List<MessageStatus> __tmpValue = instance.MessageStatusList;
                            System.Collections.Generic.List<MessageStatus> __tmpOriginal = __tmpValue;
                            if(__tmpValue == null) { __tmpValue = new System.Collections.Generic.List<MessageStatus>(); }
                            // The field number is saved so that TryReadFieldHeader can keep
                            // consuming entries while the next header has that same number.
                            int __tmpFieldNumber = source.FieldNumber; do {
                                MessageStatus __tmpValue2;
                                ProtoBuf.SubItemToken __subToken_MessageStatusList = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read with a null instance, so every entry
                                // becomes its own new MessageStatus and is never merged into an
                                // earlier one.
                                __tmpValue2 = Core.ViewModel.DataService.DataServiceSerializer.Read((Core.ViewModel.DataService.MessageStatus)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(__subToken_MessageStatusList, source);
                                __tmpValue.Add(__tmpValue2);
                            } while (source.TryReadFieldHeader(__tmpFieldNumber));
// If the original list was used, it has already been filled in place, so no assignment is needed.
// For example, with two existing entries and three incoming ones, the same list ends with five. If
// the property was null, the newly built list is the one assigned.
System.Collections.Generic.List<MessageStatus> __tmpLateValue = (object)__tmpOriginal == (object)__tmpValue ? null : __tmpValue;
                            if(__tmpLateValue != null) instance.MessageStatusList = __tmpLateValue;
                        };
                        continue;
                    case 8:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string __tmpValue = source.ReadString();
                            if(__tmpValue != null) instance.Operation = __tmpValue;
                        };
                        continue;
                    case 9:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.Priority = source.ReadInt32();
                        instance.PrioritySpecified = true;
                        continue;
                    case 10:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string __tmpValue = source.ReadString();
                            if(__tmpValue != null) instance.ReferenceID = __tmpValue;
                        };
                        continue;
                    case 11:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string __tmpValue = source.ReadString();
                            if(__tmpValue != null) instance.ReferenceTypeID = __tmpValue;
                        };
                        continue;
                    case 12:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            User __tmpValue;
                            User __tmpInstance = instance.Sender;
                            ProtoBuf.SubItemToken __subToken_Sender = ProtoBuf.ProtoReader.StartSubItem(source);
                            __tmpValue = Core.ViewModel.DataService.DataServiceSerializer.Read((Core.ViewModel.DataService.User)__tmpInstance, source);
                            ProtoBuf.ProtoReader.EndSubItem(__subToken_Sender, source);
                            if(__tmpValue != null) instance.Sender = __tmpValue;
                        };
                        continue;
                    case 13:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            string __tmpValue = source.ReadString();
                            if(__tmpValue != null) instance.Subject = __tmpValue;
                        };
                        continue;
                    case 14:
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The date is read from its nested BclHelpers layout, and the flag is
                        // raised so that a later Write emits field 14 again.
                        instance.SysDateCreated = ProtoBuf.BclHelpers.ReadDateTime(source);
                        instance.SysDateCreatedSpecified = true;
                        continue;
                    default:
                        // Unknown fields are skipped, but the object is still created first,
                        // matching the shipment reader's handling.
                        if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.SkipField();
                        continue;
                }
            }
            // A Message with no fields at all still yields a new, empty Message registered with
            // the reader.
            if(instance == null) { instance = new Message(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a MessageStatus as fields 1 to 8 in ascending order, using the same null and
        /// Specified rules as the Message writer.
        /// </summary>
        private static void Write(MessageStatus instance, ProtoBuf.ProtoWriter dest) {
        // As with Message, a subclass instance makes ThrowUnexpectedSubtype throw before any field
        // is written.
        if(((System.Object)instance).GetType() != typeof(MessageStatus)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MessageStatus), ((System.Object)instance).GetType());
        }
            {
                string __tmpValue;
                __tmpValue = instance.Description;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            {
                string __tmpValue;
                __tmpValue = instance.Direction;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            // ID is written only when IDSpecified is set. An ID of 0 with the flag cleared is
            // absent from the output.
            if ((instance.IDSpecified))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(instance.ID, dest);
            }
            // StatusDate is written as a nested BclHelpers DateTime under field 4 only when its
            // flag is set. Otherwise field 4 is omitted.
            if ((instance.StatusDateSpecified))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.BclHelpers.WriteDateTime(instance.StatusDate, dest);
            }
            {
                string __tmpValue;
                __tmpValue = instance.StatusID;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            // For SysDateCreated, both the flag and the value count. Field 6 is written only when
            // the flag is true and the value, viewed as a nullable DateTime, has a value.
            if ((instance.SysDateCreatedSpecified))
            {
                if(((System.DateTime?)(instance.SysDateCreated) != null))
                {
                    // The value is unwrapped from the nullable view into a plain DateTime, because
                    // WriteDateTime takes a non-nullable value.
                    System.DateTime __tmpValue = ((System.DateTime)((System.DateTime?)(instance.SysDateCreated)));
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDateTime(__tmpValue, dest);
                }
            }
            {
                // The user ID and the user name, fields 7 and 8, are each written only when
                // non-null. One can appear without the other.
                string __tmpValue;
                __tmpValue = instance.UserCreatedUserID;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
            {
                string __tmpValue;
                __tmpValue = instance.UserCreatedUserName;
                if(__tmpValue != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__tmpValue, dest);
                }
            }
        }
    }
}

/*
 * Converts order positions, their packing units (collos), position statuses, order summaries and
 * order statuses to and from the protobuf wire format, with hand-written per-type routines on a
 * protobuf-net TypeModel. Each Read overload walks field headers until the reader reports the end
 * of the current message, creates its object the first time a field appears, and fills properties
 * by field number. Nested messages and list items are bracketed by StartSubItem/EndSubItem and
 * sent to the matching Read overload, which C# picks from the static type of the first argument.
 * Each Write overload emits only the members that are set or flagged as specified, in ascending
 * field order. The field numbers in each Read and its Write must stay identical for data to
 * round-trip.
 */
namespace Core.ViewModel.DataService {
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    public sealed partial class DataServiceSerializer : TypeModel {
        /// <summary>
        /// Reads an OrderPos message from the current position of source into orderPos, or into a
        /// new instance when orderPos is null, and returns it. The result is never null. Fields
        /// absent from the stream keep whatever the passed instance already held, so calling it
        /// with an existing object merges rather than replaces. For example, a message holding only
        /// field 2 with value 42 sets ArticleID to 42 and ArticleIDSpecified to true and leaves
        /// every other member untouched.
        /// </summary>
        private static OrderPos Read(OrderPos orderPos, ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends
            // the loop. Each branch ends with continue so that exactly one handler consumes each
            // field's payload before the next header is read.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                SubItemToken token;
                // Field 1 is a nested ArticleGroup message. The group already on the object is
                // passed in so that its members are merged with the incoming data instead of being
                // discarded.
                if ((fieldNumber == 1)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        // The new instance is registered with the reader right after creation,
                        // before any of its fields are read. This lets protobuf-net's reference
                        // tracking resolve later references to this object. The same
                        // create-then-note step repeats in every branch because the first field to
                        // arrive decides when creation happens.
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    ArticleGroup existingGroup = orderPos.ArticleGroup;
                    // StartSubItem returns a token that marks where the nested message ends.
                    // EndSubItem must receive that same token after the nested Read so that the
                    // reader returns to this message's fields. A missing or swapped EndSubItem
                    // would make the reader misread the rest of the stream.
                    token = ProtoReader.StartSubItem(source);
                    ArticleGroup articleGroup = Read(existingGroup, source);
                    ProtoReader.EndSubItem(token, source);
                    // The nested Read never returns null, so in practice this assignment always
                    // runs. It sets the property even when the group was merged in place into the
                    // existing instance.
                    if ((articleGroup != null)) {
                        target.ArticleGroup = articleGroup;
                    }
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // Integer fields arrive as varints. The matching Specified flag is set so that
                    // a writer can tell a value that was sent, even 0, from one that was never
                    // received.
                    orderPos.ArticleID = source.ReadInt32();
                    orderPos.ArticleIDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    // Strings are assigned only when ReadString returns non-null, so an existing
                    // ArticleName is overwritten only by an actual value from the stream.
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.ArticleName = value;
                    }
                    continue;
                }
                if ((fieldNumber == 4)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.ArticleNumber = value;
                    }
                    continue;
                }
                if ((fieldNumber == 5)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    // ArticleVersion follows the same merge pattern as ArticleGroup in field 1:
                    // the existing nested object, if any, is passed to its Read overload and
                    // filled in place.
                    ArticleVersion existingVersion = orderPos.ArticleVersion;
                    token = ProtoReader.StartSubItem(source);
                    ArticleVersion articleVersion = Read(existingVersion, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((articleVersion != null)) {
                        target.ArticleVersion = articleVersion;
                    }
                    continue;
                }
                if ((fieldNumber == 6)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // ArticleVersionID (field 6) is stored separately from the nested
                    // ArticleVersion (field 5). Nothing here checks that the two agree.
                    orderPos.ArticleVersionID = source.ReadInt32();
                    orderPos.ArticleVersionIDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 7)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.CustomDataVC1 = value;
                    }
                    continue;
                }
                if ((fieldNumber == 8)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.CustomDataVC2 = value;
                    }
                    continue;
                }
                if ((fieldNumber == 9)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // The DateTime is decoded by BclHelpers from its nested representation and
                    // then wrapped in a Nullable because DeliveryDateTime is a nullable property.
                    // A received date therefore always yields HasValue true together with the
                    // Specified flag.
                    orderPos.DeliveryDateTime = new System.Nullable<System.DateTime>(BclHelpers.ReadDateTime(source));
                    orderPos.DeliveryDateTimeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 10)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.Description = value;
                    }
                    continue;
                }
                if ((fieldNumber == 11)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // ID is read like the other int fields. Setting IDSpecified is what lets a
                    // received 0 be told apart from a missing ID.
                    orderPos.ID = source.ReadInt32();
                    orderPos.IDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 12)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.Operation = value;
                    }
                    continue;
                }
                if ((fieldNumber == 13)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    Order existingOrder = orderPos.Order;
                    token = ProtoReader.StartSubItem(source);
                    // Field 13 nests a complete Order. A position can thereby carry its parent
                    // order in the stream, and that order is merged into any Order the position
                    // already references.
                    Order order = Read(existingOrder, source);
                    ProtoReader.EndSubItem(token, source);
                    if ((order != null)) {
                        target.Order = order;
                    }
                    continue;
                }
                if ((fieldNumber == 14)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    OrderPos target = orderPos;
                    // Field 14 is a repeated OrderPosCollo message. The list already on the object
                    // is kept, so incoming items are appended to it rather than replacing it.
                    System.Collections.Generic.List<OrderPosCollo> list = target.OrderPosColloList;
                    System.Collections.Generic.List<OrderPosCollo> originalList = list;
                    // A new list is created only when the property is null. The reference
                    // comparison further down depends on originalList still holding the old,
                    // possibly null, reference.
                    if ((list == null)) {
                        list = new System.Collections.Generic.List<OrderPosCollo>();
                    }
                    // The field number is captured so that the loop below can keep consuming
                    // consecutive entries of the same repeated field without going back to the
                    // outer dispatch.
                    int listFieldNumber = source.FieldNumber;
                    // A do-while is used because the header of the first item has already been
                    // read by the outer loop. TryReadFieldHeader consumes the next header only
                    // when it matches listFieldNumber, so a different field is left for the outer
                    // loop. For example, three consecutive field-14 entries followed by field 15
                    // give three iterations, and the field-15 header is then read by the outer
                    // ReadFieldHeader.
                    do {
                        System.Collections.Generic.List<OrderPosCollo> items = list;
                        token = ProtoReader.StartSubItem(source);
                        // Each list element is read into a fresh object, so items are never merged
                        // into one another. Every entry becomes a separate OrderPosCollo in stream
                        // order.
                        OrderPosCollo item = Read((OrderPosCollo)null, source);
                        ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    }
                    while (source.TryReadFieldHeader(listFieldNumber));
                    // The property is reassigned only when a new list was created. When the object
                    // already had a list, the items were appended to it in place. For example, an
                    // existing list of 2 items plus 3 incoming entries leaves the same list object
                    // holding 5 items. If field 14 entries are split by other fields, the later
                    // run finds the list created by the earlier run and appends to it as well.
                    System.Collections.Generic.List<OrderPosCollo> newList = ((originalList == list) ? null : list);
                    if ((newList != null)) {
                        target.OrderPosColloList = newList;
                    }
                    continue;
                }
                if ((fieldNumber == 15)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // QuantityDelivered is assigned a plain decimal, while QuantityOpen below is
                    // wrapped in Nullable. Both are decoded by BclHelpers from the same nested
                    // decimal representation.
                    orderPos.QuantityDelivered = BclHelpers.ReadDecimal(source);
                    orderPos.QuantityDeliveredSpecified = true;
                    continue;
                }
                if ((fieldNumber == 16)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // Wrapping in Nullable means a received QuantityOpen always has a value. Null
                    // is left only when field 16 is absent from the stream.
                    orderPos.QuantityOpen = new System.Nullable<decimal>(BclHelpers.ReadDecimal(source));
                    orderPos.QuantityOpenSpecified = true;
                    continue;
                }
                if ((fieldNumber == 17)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    orderPos.QuantityOrdered = BclHelpers.ReadDecimal(source);
                    orderPos.QuantityOrderedSpecified = true;
                    continue;
                }
                if ((fieldNumber == 18)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    orderPos.QuantityPacked = BclHelpers.ReadDecimal(source);
                    orderPos.QuantityPackedSpecified = true;
                    continue;
                }
                if ((fieldNumber == 19)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // The collo unit quantity is a varint int wrapped in Nullable, unlike the
                    // plain int IDs above.
                    orderPos.ScanSystemUnitQtyCollo = new System.Nullable<int>(source.ReadInt32());
                    orderPos.ScanSystemUnitQtyColloSpecified = true;
                    continue;
                }
                if ((fieldNumber == 20)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // Volume and weight use the same BclHelpers decimal decoding as the quantity
                    // fields.
                    orderPos.ScanSystemUnitVolume = new System.Nullable<decimal>(BclHelpers.ReadDecimal(source));
                    orderPos.ScanSystemUnitVolumeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 21)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    orderPos.ScanSystemUnitWeight = new System.Nullable<decimal>(BclHelpers.ReadDecimal(source));
                    orderPos.ScanSystemUnitWeightSpecified = true;
                    continue;
                }
                if ((fieldNumber == 22)) {
                    if ((orderPos == null)) {
                        orderPos = new OrderPos();
                        ProtoReader.NoteObject(orderPos, source);
                    }
                    // Field 22 is the highest field number this reader maps for OrderPos. Any
                    // higher number falls through to the skip below.
                    orderPos.UpperDeviationQuantity = new System.Nullable<decimal>(BclHelpers.ReadDecimal(source));
                    orderPos.UpperDeviationQuantitySpecified = true;
                    continue;
                }
                // An unknown field still causes the object to be created, so even a message made
                // only of unrecognised fields yields an instance rather than null.
                if ((orderPos == null)) {
                    orderPos = new OrderPos();
                    ProtoReader.NoteObject(orderPos, source);
                }
                // SkipField consumes the payload according to the wire type in the header just
                // read. Without it, the next ReadFieldHeader would start in the middle of this
                // field's data.
                source.SkipField();
            }
            // An empty message, or an empty sub-item, ends the loop without touching any branch.
            // Creating the object here guarantees a non-null return, which the nested and list
            // callers above depend on.
            if ((orderPos == null)) {
                orderPos = new OrderPos();
                ProtoReader.NoteObject(orderPos, source);
            }
            return orderPos;
        }
        
        /// <summary>
        /// Writes an OrderPosCollo's members as fields 1 to 3, the same numbers its Read overload
        /// below expects. The caller must supply a non-null object, because its type is checked
        /// before any null test.
        /// </summary>
        private static void Write(OrderPosCollo orderPosCollo, ProtoWriter dest) {
            // Only the exact OrderPosCollo type is accepted. A subclass instance raises an error
            // through ThrowUnexpectedSubtype instead of being written with only the base members.
            if ((orderPosCollo.GetType() != typeof(OrderPosCollo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(OrderPosCollo), orderPosCollo.GetType());
            }
            // A null Charge is omitted entirely rather than written as an empty string, so reading
            // it back leaves Charge at whatever the target object already held.
            string charge = orderPosCollo.Charge;
            if ((charge != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(charge, dest);
            }
            // OrderPosID is written only when its Specified flag is set, so an unset ID is left
            // out instead of being sent as 0.
            if (orderPosCollo.OrderPosIDSpecified) {
                int orderPosId = orderPosCollo.OrderPosID;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(orderPosId, dest);
            }
            if (orderPosCollo.QuantityPackedSpecified) {
                decimal quantityPacked = orderPosCollo.QuantityPacked;
                // The decimal uses the String (length-delimited) wire type because BclHelpers
                // encodes a decimal as a small nested message rather than a single scalar. The
                // header's wire type must match that encoding, or readers would mis-skip the
                // field.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                BclHelpers.WriteDecimal(quantityPacked, dest);
            }
        }
        
        /// <summary>
        /// Reads an OrderPosCollo into the given instance, or into a new one when it is null, and
        /// returns it. The list reader in the OrderPos Read always passes null, so each collo there
        /// is created here. An empty message yields a default instance with all Specified flags
        /// false.
        /// </summary>
        private static OrderPosCollo Read(OrderPosCollo orderPosCollo, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((orderPosCollo == null)) {
                        orderPosCollo = new OrderPosCollo();
                        ProtoReader.NoteObject(orderPosCollo, source);
                    }
                    OrderPosCollo target = orderPosCollo;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.Charge = value;
                    }
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((orderPosCollo == null)) {
                        orderPosCollo = new OrderPosCollo();
                        ProtoReader.NoteObject(orderPosCollo, source);
                    }
                    // OrderPosID and its flag are set together, mirroring the Specified check in
                    // the Write above.
                    orderPosCollo.OrderPosID = source.ReadInt32();
                    orderPosCollo.OrderPosIDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((orderPosCollo == null)) {
                        orderPosCollo = new OrderPosCollo();
                        ProtoReader.NoteObject(orderPosCollo, source);
                    }
                    orderPosCollo.QuantityPacked = BclHelpers.ReadDecimal(source);
                    orderPosCollo.QuantityPackedSpecified = true;
                    continue;
                }
                // Unknown fields still cause the object to be created and are skipped, so data
                // written with field numbers outside 1 to 3 does not break reading.
                if ((orderPosCollo == null)) {
                    orderPosCollo = new OrderPosCollo();
                    ProtoReader.NoteObject(orderPosCollo, source);
                }
                source.SkipField();
            }
            if ((orderPosCollo == null)) {
                orderPosCollo = new OrderPosCollo();
                ProtoReader.NoteObject(orderPosCollo, source);
            }
            return orderPosCollo;
        }
        
        /// <summary>
        /// Writes an OrderPosStatus as fields 1 to 12 in ascending order. String members are
        /// written when non-null. Value members are written when their Specified flag is set, and
        /// nullable ones additionally only when they hold a value.
        /// </summary>
        private static void Write(OrderPosStatus orderPosStatus, ProtoWriter dest) {
            if ((orderPosStatus.GetType() != typeof(OrderPosStatus))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(OrderPosStatus), orderPosStatus.GetType());
            }
            string description = orderPosStatus.Description;
            if ((description != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(description, dest);
            }
            string deviceInfoUniqueId = orderPosStatus.DeviceInfoUniqueID;
            if ((deviceInfoUniqueId != null)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(deviceInfoUniqueId, dest);
            }
            if (orderPosStatus.IDSpecified) {
                int id = orderPosStatus.ID;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            // Latitude needs both the Specified flag and HasValue. A status with LatitudeSpecified
            // true but a null Latitude writes nothing for field 4, so reading it back leaves
            // LatitudeSpecified false.
            if (orderPosStatus.LatitudeSpecified) {
                System.Nullable<double> latitude = orderPosStatus.Latitude;
                if (latitude.HasValue) {
                    double latitudeValue = latitude.GetValueOrDefault();
                    // A double is written as Fixed64, always 8 bytes, matching ReadDouble in the
                    // Read overload. For example, a latitude of 48.1 takes a one-byte header plus
                    // eight bytes.
                    ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble(latitudeValue, dest);
                }
            }
            if (orderPosStatus.LongitudeSpecified) {
                System.Nullable<double> longitude = orderPosStatus.Longitude;
                if (longitude.HasValue) {
                    double longitudeValue = longitude.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble(longitudeValue, dest);
                }
            }
            // RefID is field 6 here. It is the member that the OrderStatus writer further down
            // does not have, which shifts its later field numbers by one.
            if (orderPosStatus.RefIDSpecified) {
                System.Nullable<int> refId = orderPosStatus.RefID;
                if (refId.HasValue) {
                    int refIdValue = refId.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    // Int32 values go out as varints, so small positive IDs take one or two bytes.
                    // A negative int32 is sign-extended and takes ten bytes.
                    ProtoWriter.WriteInt32(refIdValue, dest);
                }
            }
            if (orderPosStatus.StatusDateSpecified) {
                // StatusDate is a plain DateTime, so only its Specified flag decides whether field
                // 7 is written. A flagged default DateTime value is still sent.
                System.DateTime statusDate = orderPosStatus.StatusDate;
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                // BclHelpers writes the DateTime as a nested message, which is why the header
                // above uses the String wire type, as for decimals.
                BclHelpers.WriteDateTime(statusDate, dest);
            }
            string statusId = orderPosStatus.StatusID;
            if ((statusId != null)) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(statusId, dest);
            }
            // SubStatusID follows the same Specified-and-HasValue rule as Latitude and RefID.
            if (orderPosStatus.SubStatusIDSpecified) {
                System.Nullable<int> subStatusId = orderPosStatus.SubStatusID;
                if (subStatusId.HasValue) {
                    int subStatusIdValue = subStatusId.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(subStatusIdValue, dest);
                }
            }
            if (orderPosStatus.SysDateCreatedSpecified) {
                System.DateTime sysDateCreated = orderPosStatus.SysDateCreated;
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                BclHelpers.WriteDateTime(sysDateCreated, dest);
            }
            // The two user fields are written independently. Either one can be present without the
            // other.
            string userCreatedUserId = orderPosStatus.UserCreatedUserID;
            if ((userCreatedUserId != null)) {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(userCreatedUserId, dest);
            }
            string userCreatedUserName = orderPosStatus.UserCreatedUserName;
            if ((userCreatedUserName != null)) {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(userCreatedUserName, dest);
            }
        }
        
        /// <summary>
        /// Reads an OrderPosStatus into the given instance, or a new one, using the field numbers 1
        /// to 12 of the Write above, and never returns null. Each value field read also sets its
        /// Specified flag, so re-serialising the result writes exactly the fields that were
        /// received, apart from strings that were already set on a reused instance.
        /// </summary>
        private static OrderPosStatus Read(OrderPosStatus orderPosStatus, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    OrderPosStatus target = orderPosStatus;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.Description = value;
                    }
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    OrderPosStatus target = orderPosStatus;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.DeviceInfoUniqueID = value;
                    }
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    // The ID and its Specified flag are set together, so a received 0 is still
                    // written again on re-serialisation.
                    orderPosStatus.ID = source.ReadInt32();
                    orderPosStatus.IDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 4)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    // The double is wrapped in Nullable and flagged as specified. A received
                    // latitude therefore passes both checks in the Write and is emitted again.
                    orderPosStatus.Latitude = new System.Nullable<double>(source.ReadDouble());
                    orderPosStatus.LatitudeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 5)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    orderPosStatus.Longitude = new System.Nullable<double>(source.ReadDouble());
                    orderPosStatus.LongitudeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 6)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    // Field 6 maps to RefID only in OrderPosStatus. The same number means
                    // StatusDate in the OrderStatus writer below, so the two messages must not be
                    // read with each other's routine.
                    orderPosStatus.RefID = new System.Nullable<int>(source.ReadInt32());
                    orderPosStatus.RefIDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 7)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    // StatusDate is assigned as a plain DateTime, unlike the nullable
                    // DeliveryDateTime in OrderPos.
                    orderPosStatus.StatusDate = BclHelpers.ReadDateTime(source);
                    orderPosStatus.StatusDateSpecified = true;
                    continue;
                }
                if ((fieldNumber == 8)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    OrderPosStatus target = orderPosStatus;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.StatusID = value;
                    }
                    continue;
                }
                if ((fieldNumber == 9)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    orderPosStatus.SubStatusID = new System.Nullable<int>(source.ReadInt32());
                    orderPosStatus.SubStatusIDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 10)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    // SysDateCreated uses the same BclHelpers date decoding as StatusDate. Only
                    // the field number and the target property differ.
                    orderPosStatus.SysDateCreated = BclHelpers.ReadDateTime(source);
                    orderPosStatus.SysDateCreatedSpecified = true;
                    continue;
                }
                if ((fieldNumber == 11)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    OrderPosStatus target = orderPosStatus;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.UserCreatedUserID = value;
                    }
                    continue;
                }
                if ((fieldNumber == 12)) {
                    if ((orderPosStatus == null)) {
                        orderPosStatus = new OrderPosStatus();
                        ProtoReader.NoteObject(orderPosStatus, source);
                    }
                    OrderPosStatus target = orderPosStatus;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.UserCreatedUserName = value;
                    }
                    continue;
                }
                // Unrecognised fields are skipped after making sure an instance exists, as in the
                // other Read overloads.
                if ((orderPosStatus == null)) {
                    orderPosStatus = new OrderPosStatus();
                    ProtoReader.NoteObject(orderPosStatus, source);
                }
                source.SkipField();
            }
            if ((orderPosStatus == null)) {
                orderPosStatus = new OrderPosStatus();
                ProtoReader.NoteObject(orderPosStatus, source);
            }
            return orderPosStatus;
        }
        
        /// <summary>
        /// Writes an OrderShortInfo as fields 1 to 7, pairing with the Read overload below. Strings
        /// are omitted when null, and the bool and int members are written only when their
        /// Specified flags are set.
        /// </summary>
        private static void Write(OrderShortInfo orderShortInfo, ProtoWriter dest) {
            if ((orderShortInfo.GetType() != typeof(OrderShortInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(OrderShortInfo), orderShortInfo.GetType());
            }
            string carrierName = orderShortInfo.CarrierName;
            if ((carrierName != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(carrierName, dest);
            }
            if (orderShortInfo.IsPickingCompletedForUnloadingPointSpecified) {
                // A bool is written only when flagged. This lets a reader tell an explicit false
                // apart from a value that was never set.
                bool isPickingCompleted = orderShortInfo.IsPickingCompletedForUnloadingPoint;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // WriteBoolean emits a one-byte varint, 0 or 1, under the Variant wire type.
                ProtoWriter.WriteBoolean(isPickingCompleted, dest);
            }
            // The property OUUnloadingPointName is written as field 3, between the two flagged
            // members. The field order follows the numbers, not the member groups.
            string unloadingPointName = orderShortInfo.OUUnloadingPointName;
            if ((unloadingPointName != null)) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(unloadingPointName, dest);
            }
            if (orderShortInfo.OrderIDSpecified) {
                int orderId = orderShortInfo.OrderID;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(orderId, dest);
            }
            string orderNumber = orderShortInfo.OrderNumber;
            if ((orderNumber != null)) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(orderNumber, dest);
            }
            string picklistStatusId = orderShortInfo.PicklistStatusID;
            if ((picklistStatusId != null)) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(picklistStatusId, dest);
            }
            if (orderShortInfo.QuantityToPackSpecified) {
                int quantityToPack = orderShortInfo.QuantityToPack;
                // QuantityToPack is a plain int guarded by its flag, so a flagged 0 is written
                // while an unflagged value of any size is not.
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(quantityToPack, dest);
            }
        }
        
        /// <summary>
        /// Reads an OrderShortInfo into the given instance, or a new one, and returns it. Absent
        /// fields leave the existing members and their Specified flags unchanged, so reusing an
        /// instance can mix old and newly read values.
        /// </summary>
        private static OrderShortInfo Read(OrderShortInfo orderShortInfo, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if ((fieldNumber == 1)) {
                    if ((orderShortInfo == null)) {
                        orderShortInfo = new OrderShortInfo();
                        ProtoReader.NoteObject(orderShortInfo, source);
                    }
                    OrderShortInfo target = orderShortInfo;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.CarrierName = value;
                    }
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((orderShortInfo == null)) {
                        orderShortInfo = new OrderShortInfo();
                        ProtoReader.NoteObject(orderShortInfo, source);
                    }
                    // ReadBoolean decodes the varint written by WriteBoolean, and the flag is set
                    // so that a false read back is still re-emitted.
                    orderShortInfo.IsPickingCompletedForUnloadingPoint = source.ReadBoolean();
                    orderShortInfo.IsPickingCompletedForUnloadingPointSpecified = true;
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((orderShortInfo == null)) {
                        orderShortInfo = new OrderShortInfo();
                        ProtoReader.NoteObject(orderShortInfo, source);
                    }
                    OrderShortInfo target = orderShortInfo;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.OUUnloadingPointName = value;
                    }
                    continue;
                }
                if ((fieldNumber == 4)) {
                    if ((orderShortInfo == null)) {
                        orderShortInfo = new OrderShortInfo();
                        ProtoReader.NoteObject(orderShortInfo, source);
                    }
                    // OrderID is field 4 and is kept distinct from OrderNumber, field 5, which is
                    // a string.
                    orderShortInfo.OrderID = source.ReadInt32();
                    orderShortInfo.OrderIDSpecified = true;
                    continue;
                }
                if ((fieldNumber == 5)) {
                    if ((orderShortInfo == null)) {
                        orderShortInfo = new OrderShortInfo();
                        ProtoReader.NoteObject(orderShortInfo, source);
                    }
                    OrderShortInfo target = orderShortInfo;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.OrderNumber = value;
                    }
                    continue;
                }
                if ((fieldNumber == 6)) {
                    if ((orderShortInfo == null)) {
                        orderShortInfo = new OrderShortInfo();
                        ProtoReader.NoteObject(orderShortInfo, source);
                    }
                    OrderShortInfo target = orderShortInfo;
                    string value = source.ReadString();
                    if ((value != null)) {
                        target.PicklistStatusID = value;
                    }
                    continue;
                }
                if ((fieldNumber == 7)) {
                    if ((orderShortInfo == null)) {
                        orderShortInfo = new OrderShortInfo();
                        ProtoReader.NoteObject(orderShortInfo, source);
                    }
                    orderShortInfo.QuantityToPack = source.ReadInt32();
                    orderShortInfo.QuantityToPackSpecified = true;
                    continue;
                }
                // A stream containing only unknown fields still yields an OrderShortInfo, with all
                // flags false and all strings null.
                if ((orderShortInfo == null)) {
                    orderShortInfo = new OrderShortInfo();
                    ProtoReader.NoteObject(orderShortInfo, source);
                }
                source.SkipField();
            }
            // The final creation guarantees a non-null result even for an empty message.
            if ((orderShortInfo == null)) {
                orderShortInfo = new OrderShortInfo();
                ProtoReader.NoteObject(orderShortInfo, source);
            }
            return orderShortInfo;
        }
        
        /// <summary>
        /// Writes an OrderStatus with the same members as OrderPosStatus except RefID. Every field
        /// from StatusDate onward is therefore numbered one lower than in OrderPosStatus, for
        /// example StatusDate is 6 here but 7 there. The reader for OrderStatus must use these
        /// numbers.
        /// </summary>
        private static void Write(OrderStatus orderStatus, ProtoWriter dest) {
            if ((orderStatus.GetType() != typeof(OrderStatus))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(OrderStatus), orderStatus.GetType());
            }
            // Description and DeviceInfoUniqueID keep the same numbers, 1 and 2, as in
            // OrderPosStatus, and are omitted when null.
            string description = orderStatus.Description;
            if ((description != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(description, dest);
            }
            string deviceInfoUniqueId = orderStatus.DeviceInfoUniqueID;
            if ((deviceInfoUniqueId != null)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(deviceInfoUniqueId, dest);
            }
            if (orderStatus.IDSpecified) {
                int id = orderStatus.ID;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            // As in OrderPosStatus, a coordinate is written only when it is both flagged and
            // non-null, so a flagged but null value disappears on round-trip.
            if (orderStatus.LatitudeSpecified) {
                System.Nullable<double> latitude = orderStatus.Latitude;
                if (latitude.HasValue) {
                    double latitudeValue = latitude.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble(latitudeValue, dest);
                }
            }
            if (orderStatus.LongitudeSpecified) {
                System.Nullable<double> longitude = orderStatus.Longitude;
                if (longitude.HasValue) {
                    double longitudeValue = longitude.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble(longitudeValue, dest);
                }
            }
            // StatusDate is field 6 here, in the slot that RefID takes in OrderPosStatus.
            if (orderStatus.StatusDateSpecified) {
                System.DateTime statusDate = orderStatus.StatusDate;
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                BclHelpers.WriteDateTime(statusDate, dest);
            }
            string statusId = orderStatus.StatusID;
            if ((statusId != null)) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(statusId, dest);
            }
            // SubStatusID is field 8 here, one lower than in OrderPosStatus, and keeps the same
            // Specified-and-HasValue check.
            if (orderStatus.SubStatusIDSpecified) {
                System.Nullable<int> subStatusId = orderStatus.SubStatusID;
                if (subStatusId.HasValue) {
                    int subStatusIdValue = subStatusId.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(subStatusIdValue, dest);
                }
            }
            // SysDateCreated is written whenever its flag is set, even when the DateTime holds its
            // default value.
            if (orderStatus.SysDateCreatedSpecified) {
                System.DateTime sysDateCreated = orderStatus.SysDateCreated;
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                BclHelpers.WriteDateTime(sysDateCreated, dest);
            }
            string userCreatedUserId = orderStatus.UserCreatedUserID;
            if ((userCreatedUserId != null)) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(userCreatedUserId, dest);
            }
            // UserCreatedUserName is the last field, 11, which closes the message. No end marker
            // is written here, because the enclosing sub-item or stream length defines where the
            // message ends.
            string userCreatedUserName = orderStatus.UserCreatedUserName;
            if ((userCreatedUserName != null)) {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(userCreatedUserName, dest);
            }
        }
    }
}

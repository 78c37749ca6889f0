/*
 * Converts four shipment view-model types to and from the protobuf wire format through the
 * ProtoBuf writer and reader primitives: ShipmentDeliveryResult, ShipmentOrderPos and
 * ShipmentPackageType in both directions, and ShipmentPickupResult for writing. Each Write
 * overload first rejects derived instances, then emits fields in ascending field number, skipping
 * null references, null nullables and members whose Specified flag is false. Each Read overload
 * loops over field headers, creates its instance only when the first field arrives unless one was
 * passed in, and merges values into it. Nested messages and list elements go through the matching
 * Write or Read overload of the same name, bracketed by sub-item tokens. For that reason the field
 * numbers in each Write must match the cases in the corresponding Read.
 */
using System;
using System.Collections.Generic;

namespace Core.ViewModel.DataService
{
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes each collection element as its own length-delimited field, repeating the field
        /// number once per element rather than packing the list, and writes scalar fields only when
        /// their Specified flag is set. Only the body is written: when this type is nested, the
        /// caller puts the header and sub-item bracket around the call, just as this method does
        /// for its own elements.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ShipmentDeliveryResult obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Rejects any runtime type other than ShipmentDeliveryResult itself. This method
            // writes only ShipmentDeliveryResult's seven fields, so a subclass would otherwise go
            // out without its extra members.
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.ShipmentDeliveryResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ShipmentDeliveryResult), obj.GetType());
            // A null list writes nothing, and so does an empty one. Both produce zero occurrences
            // of field 1, so a reader cannot tell them apart.
            global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> colloList = obj.ColloList;
            if (colloList != null)
            {
                // Elements are written in the list's enumeration order. Read restores that order
                // by appending elements as they arrive.
                foreach (Core.ViewModel.DataService.Collo item in colloList)
                {
                    // The field header for number 1 with wire type String (length-delimited)
                    // encodes as the single byte (1 << 3) | 2 = 0x0A, and it is repeated for every
                    // element.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem begins a nested message whose length prefix is filled in by
                    // EndSubItem once the body is written. Each token must be closed by its own
                    // EndSubItem, in nesting order.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // The call resolves to the Write overload for Collo through the element's
                    // static type, and that overload writes the element's fields inside the open
                    // sub-item.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // ColloStatusList is a plain List, unlike ColloList, but it is written the same way:
            // one field-2 header and one sub-item per element, in list order.
            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus> colloStatusList = obj.ColloStatusList;
            if (colloStatusList != null)
            {
                foreach (global::Core.ViewModel.DataService.ColloStatus item in colloStatusList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Field 3 is written only when NumberOfColliDeliveredSpecified is true and the
            // nullable value is also non-null. With the flag true and the value null, nothing is
            // written, and on reading back Read never sets the flag for this field.
            if (obj.NumberOfColliDeliveredSpecified)
            {
                global::System.Nullable<int> numberOfColliDelivered = obj.NumberOfColliDelivered;
                if (numberOfColliDelivered != null)
                {
                    int value = numberOfColliDelivered.GetValueOrDefault();
                    // Field 3 with wire type Variant has the header byte (3 << 3) | 0 = 0x18.
                    // WriteInt32 then emits a varint: 5 becomes 0x05 and 300 becomes 0xAC 0x02,
                    // while a negative count takes ten bytes because it is sign-extended to 64
                    // bits.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            // ReferenceID is a non-nullable int, so its flag is the only gate. With
            // ReferenceIDSpecified true, a value of 0 is still written, as header 0x20 followed by
            // 0x00.
            if (obj.ReferenceIDSpecified)
            {
                int referenceId = obj.ReferenceID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(referenceId, writer);
            }
            // ShipmentID follows the same flag-only rule as ReferenceID, under field 5 (header
            // 0x28).
            if (obj.ShipmentIDSpecified)
            {
                int shipmentId = obj.ShipmentID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(shipmentId, writer);
            }
            // ShipmentStatus elements use field 6, and each element's body comes from the
            // ShipmentStatus overload of Write.
            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus> shipmentStatusList = obj.ShipmentStatusList;
            if (shipmentStatusList != null)
            {
                foreach (global::Core.ViewModel.DataService.ShipmentStatus item in shipmentStatusList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // This is the last field of the message. Field 7 repeats once per
            // TransportShipmentPackageTypeTraded element, so a list of three yields three 0x3A
            // headers, each followed by its own length and body.
            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded> packageTypeTradedList = obj.TransportShipmentPackageTypeTradedList;
            if (packageTypeTradedList != null)
            {
                foreach (global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded item in packageTypeTradedList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        /// <summary>
        /// Fills obj when one is passed; otherwise it creates a new instance. Reading sets each
        /// matching Specified flag to true, so a field round-trips as set only if it was written.
        /// </summary>
        private static Core.ViewModel.DataService.ShipmentDeliveryResult Read(global::Core.ViewModel.DataService.ShipmentDeliveryResult obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the enclosing sub-item or of the stream,
            // which ends the loop. Fields may arrive in any order because each one is dispatched
            // by its number.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created only when the first field arrives, so
                            // whichever case sees data first allocates it. That is why every case
                            // and the default repeat the same guard.
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                                // NoteObject registers the new instance with the reader right
                                // after creation, before any of its members are filled.
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Reading appends to the list the object already holds instead of
                            // replacing it, so elements from the wire follow any existing ones. A
                            // new BindingList is made only when the property is null.
                            global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> colloList = obj.ColloList;
                            // Keeps the original reference so the code after the loop can tell
                            // whether a new list was created here.
                            global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> originalColloList = colloList;
                            if (colloList == null) colloList = new global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo>();
                            // Remembers this field's number so the loop below can keep consuming
                            // consecutive headers that carry the same number.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> list = colloList;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passes null rather than an existing element, so each occurrence
                                // on the wire is read independently of the others.
                                global::Core.ViewModel.DataService.Collo item = Read((global::Core.ViewModel.DataService.Collo)null, reader);
                                // EndSubItem restores the outer message's limit once the element's
                                // body has been consumed.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                // BindingList.Add raises a ListChanged event per element, so any
                                // handlers attached to an existing ColloList see each item as it
                                // is read.
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // Only a list created here is assigned back; when the object already
                            // had a list, the items were added in place. If field 1 occurs again
                            // after other fields, this case runs again and appends to the list
                            // assigned the first time.
                            global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> newColloList = object.ReferenceEquals(originalColloList, colloList) ? null : colloList;
                            if (newColloList != null)
                                obj.ColloList = newColloList;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus> colloStatusList = obj.ColloStatusList;
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus> originalColloStatusList = colloStatusList;
                            // Uses the same append-or-create pattern for ColloStatusList, this
                            // time with a generic List, which raises no change events.
                            if (colloStatusList == null) colloStatusList = new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus>();
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus> list = colloStatusList;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                global::Core.ViewModel.DataService.ColloStatus item = Read((global::Core.ViewModel.DataService.ColloStatus)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus> newColloStatusList = object.ReferenceEquals(originalColloStatusList, colloStatusList) ? null : colloStatusList;
                            if (newColloStatusList != null)
                                obj.ColloStatusList = newColloStatusList;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The int read is stored in the nullable property. A repeated field 3
                            // simply overwrites it, so the last occurrence wins.
                            obj.NumberOfColliDelivered = reader.ReadInt32();
                            obj.NumberOfColliDeliveredSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // ReferenceID receives each occurrence in turn: if field 4 arrives
                            // with 7 and then 9, the result is 9.
                            obj.ReferenceID = reader.ReadInt32();
                            obj.ReferenceIDSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Overwrites ShipmentID with the value read, replacing whatever a
                            // passed-in instance held before.
                            obj.ShipmentID = reader.ReadInt32();
                            obj.ShipmentIDSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // ShipmentStatusList follows the append-or-create pattern of the
                            // earlier list cases, under field number 6.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus> shipmentStatusList = obj.ShipmentStatusList;
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus> originalShipmentStatusList = shipmentStatusList;
                            if (shipmentStatusList == null) shipmentStatusList = new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus>();
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus> list = shipmentStatusList;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                global::Core.ViewModel.DataService.ShipmentStatus item = Read((global::Core.ViewModel.DataService.ShipmentStatus)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus> newShipmentStatusList = object.ReferenceEquals(originalShipmentStatusList, shipmentStatusList) ? null : shipmentStatusList;
                            if (newShipmentStatusList != null)
                                obj.ShipmentStatusList = newShipmentStatusList;
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded> packageTypeTradedList = obj.TransportShipmentPackageTypeTradedList;
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded> originalPackageTypeTradedList = packageTypeTradedList;
                            if (packageTypeTradedList == null) packageTypeTradedList = new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded>();
                            // Elements for field 7 are gathered for as long as headers with that
                            // number stay consecutive, using the same capture of FieldNumber as
                            // the other repeated cases.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded> list = packageTypeTradedList;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded item = Read((global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // Assigns the list back only when the property was null at the start
                            // of this case.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded> newPackageTypeTradedList = object.ReferenceEquals(originalPackageTypeTradedList, packageTypeTradedList) ? null : packageTypeTradedList;
                            if (newPackageTypeTradedList != null)
                                obj.TransportShipmentPackageTypeTradedList = newPackageTypeTradedList;
                            continue;
                        }
                    // Any field number above 7 still triggers creation of the instance, so a
                    // message holding only such fields reads as an empty object.
                    default:
                        if (obj == null)
                        {
                            obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // SkipField uses the wire type from the header to step over the value,
                        // including any length-delimited body, and leaves the reader on the next
                        // header.
                        reader.SkipField();
                        continue;
                }
            // An empty message with no fields at all still returns a new, empty instance, so
            // callers never receive null from this method when obj was null.
            if (obj == null)
            {
                obj = new global::Core.ViewModel.DataService.ShipmentDeliveryResult();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes up to seventeen fields. Nullable numbers need both a set Specified flag and a
        /// value; strings and nested objects are written whenever they are non-null; the two
        /// non-nullable members, GenerateColliAutomatic and ShipmentID, depend only on their flags.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ShipmentOrderPos obj, global::ProtoBuf.ProtoWriter writer)
        {
            // As in the other Write overloads, only an exact ShipmentOrderPos is accepted.
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.ShipmentOrderPos)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ShipmentOrderPos), obj.GetType());
            // Heights, lengths and widths are nullable ints with a double gate:
            // ColloHeightSpecified true with ColloHeight null writes nothing.
            if (obj.ColloHeightSpecified)
            {
                global::System.Nullable<int> colloHeight = obj.ColloHeight;
                if (colloHeight != null)
                {
                    int value = colloHeight.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            // Length goes to field 2, between height at 1 and width at 3, and Read case 2 must
            // keep assigning the same property.
            if (obj.ColloLenghtSpecified)
            {
                global::System.Nullable<int> colloLength = obj.ColloLenght;
                if (colloLength != null)
                {
                    int value = colloLength.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            if (obj.ColloWidthSpecified)
            {
                global::System.Nullable<int> colloWidth = obj.ColloWidth;
                if (colloWidth != null)
                {
                    int value = colloWidth.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            // Strings carry no Specified flag. A null Description omits field 4, and any non-null
            // value, even an empty one, is written length-prefixed as UTF-8.
            string description = obj.Description;
            if (description != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(description, writer);
            }
            // GenerateColliAutomatic is written whenever its flag is set, false included, as a
            // varint 0 or 1 after header 0x28.
            if (obj.GenerateColliAutomaticSpecified)
            {
                bool generateColliAutomatic = obj.GenerateColliAutomatic;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(generateColliAutomatic, writer);
            }
            string operation = obj.Operation;
            if (operation != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(operation, writer);
            }
            // OrderPos is a single nested message, so field 7 appears at most once here, wrapped
            // in one sub-item bracket. A null reference writes nothing.
            global::Core.ViewModel.DataService.OrderPos orderPos = obj.OrderPos;
            if (orderPos != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(orderPos, writer);
                Write(orderPos, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // PackageType, at field 8, uses the same single nested-message form as OrderPos.
            global::Core.ViewModel.DataService.PackageType packageType = obj.PackageType;
            if (packageType != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(packageType, writer);
                Write(packageType, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // QtyTransportPackageType is an int sent as a varint under field 9, with the same
            // double gate as the collo dimensions.
            if (obj.QtyTransportPackageTypeSpecified)
            {
                global::System.Nullable<int> qtyTransportPackageType = obj.QtyTransportPackageType;
                if (qtyTransportPackageType != null)
                {
                    int value = qtyTransportPackageType.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            // Decimals are written with BclHelpers.WriteDecimal, which encodes them as a small
            // nested message rather than a varint. That is why the header uses the String
            // (length-delimited) wire type.
            if (obj.QuantityPackedSpecified)
            {
                global::System.Nullable<decimal> quantityPacked = obj.QuantityPacked;
                if (quantityPacked != null)
                {
                    decimal value = quantityPacked.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(value, writer);
                }
            }
            // QuantityPicked, at field 11, follows the same decimal rule as QuantityPacked.
            if (obj.QuantityPickedSpecified)
            {
                global::System.Nullable<decimal> quantityPicked = obj.QuantityPicked;
                if (quantityPicked != null)
                {
                    decimal value = quantityPicked.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(value, writer);
                }
            }
            if (obj.QuantityToPickSpecified)
            {
                global::System.Nullable<decimal> quantityToPick = obj.QuantityToPick;
                if (quantityToPick != null)
                {
                    decimal value = quantityToPick.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(value, writer);
                }
            }
            // ShipmentID is field 13 here, not 5 as in ShipmentDeliveryResult, because field
            // numbers belong to each message type separately.
            if (obj.ShipmentIDSpecified)
            {
                int shipmentId = obj.ShipmentID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(shipmentId, writer);
            }
            // Sign, at field 14, is like the other strings: it is omitted only when null.
            string sign = obj.Sign;
            if (sign != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(sign, writer);
            }
            string transportPackageTypeId = obj.TransportPackageTypeID;
            if (transportPackageTypeId != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(transportPackageTypeId, writer);
            }
            // Field numbers above 15 need a two-byte header. Field 16 with wire type String gives
            // (16 << 3) | 2 = 130, which is sent as the varint 0x82 0x01.
            if (obj.VolumeSpecified)
            {
                global::System.Nullable<decimal> volume = obj.Volume;
                if (volume != null)
                {
                    decimal value = volume.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(value, writer);
                }
            }
            // Weight, at field 17, is the last field, and its header value 138 becomes 0x8A 0x01.
            if (obj.WeightSpecified)
            {
                global::System.Nullable<decimal> weight = obj.Weight;
                if (weight != null)
                {
                    decimal value = weight.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(value, writer);
                }
            }
        }
        /// <summary>
        /// Fills obj in place when one is passed, so fields absent from the data keep whatever
        /// value and Specified flag they already had. When obj is null, the instance appears only
        /// once a field is read.
        /// </summary>
        private static Core.ViewModel.DataService.ShipmentOrderPos Read(global::Core.ViewModel.DataService.ShipmentOrderPos obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Each int read sets its Specified flag to true in the same case, so a
                            // later Write of this object emits the field again.
                            obj.ColloHeight = reader.ReadInt32();
                            obj.ColloHeightSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.ColloLenght = reader.ReadInt32();
                            obj.ColloLenghtSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.ColloWidth = reader.ReadInt32();
                            obj.ColloWidthSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Description is replaced only when the value read is non-null. No
                            // flag is involved for strings.
                            string description = reader.ReadString();
                            if (description != null)
                                obj.Description = description;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The flag is set for false as well as for true, which matches Write
                            // sending false whenever the flag is set.
                            obj.GenerateColliAutomatic = reader.ReadBoolean();
                            obj.GenerateColliAutomaticSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            string operation = reader.ReadString();
                            if (operation != null)
                                obj.Operation = operation;
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // An existing OrderPos is handed to Read so that the nested fields
                            // merge into it. A second field-7 occurrence therefore merges into the
                            // object built from the first one instead of replacing it.
                            global::Core.ViewModel.DataService.OrderPos existingOrderPos = obj.OrderPos;
                            // StartSubItem limits the reader to the nested body, so the inner Read
                            // loop stops at its end when ReadFieldHeader returns 0.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::Core.ViewModel.DataService.OrderPos orderPos = Read(existingOrderPos, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // The property is assigned only when the read returns a non-null
                            // object, which also covers the case where obj.OrderPos was null
                            // before.
                            if (orderPos != null)
                                obj.OrderPos = orderPos;
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // PackageType uses the same merge-into-existing read as OrderPos,
                            // under field 8.
                            global::Core.ViewModel.DataService.PackageType existingPackageType = obj.PackageType;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::Core.ViewModel.DataService.PackageType packageType = Read(existingPackageType, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (packageType != null)
                                obj.PackageType = packageType;
                            continue;
                        }
                    case 9:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.QtyTransportPackageType = reader.ReadInt32();
                            obj.QtyTransportPackageTypeSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // ReadDecimal reads the nested decimal form that WriteDecimal emits
                            // for fields 10, 11, 12, 16 and 17.
                            obj.QuantityPacked = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                            obj.QuantityPackedSpecified = true;
                            continue;
                        }
                    case 11:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.QuantityPicked = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                            obj.QuantityPickedSpecified = true;
                            continue;
                        }
                    case 12:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.QuantityToPick = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                            obj.QuantityToPickSpecified = true;
                            continue;
                        }
                    case 13:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // ShipmentID comes from field 13 for this type. Numbers are not shared
                            // with ShipmentDeliveryResult, where 5 means ShipmentID; here 5 means
                            // GenerateColliAutomatic.
                            obj.ShipmentID = reader.ReadInt32();
                            obj.ShipmentIDSpecified = true;
                            continue;
                        }
                    case 14:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Sign, like the other three strings, carries no Specified flag, so
                            // its presence is known only from its being non-null.
                            string sign = reader.ReadString();
                            if (sign != null)
                                obj.Sign = sign;
                            continue;
                        }
                    case 15:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            string transportPackageTypeId = reader.ReadString();
                            if (transportPackageTypeId != null)
                                obj.TransportPackageTypeID = transportPackageTypeId;
                            continue;
                        }
                    case 16:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Volume is read from field 16, whose two-byte header ReadFieldHeader
                            // has already decoded into num.
                            obj.Volume = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                            obj.VolumeSpecified = true;
                            continue;
                        }
                    case 17:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.Weight = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                            obj.WeightSpecified = true;
                            continue;
                        }
                    // Field numbers above 17 are not handled by any case. They still create the
                    // instance and are then skipped.
                    default:
                        if (obj == null)
                        {
                            obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        continue;
                }
            // When obj was passed in, the same reference is returned here, filled in place.
            if (obj == null)
            {
                obj = new global::Core.ViewModel.DataService.ShipmentOrderPos();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes the four ShipmentPackageType fields under numbers 1 to 4: the two strings when
        /// they are non-null, and the two ints when their flags are set.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ShipmentPackageType obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.ShipmentPackageType)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ShipmentPackageType), obj.GetType());
            string packageTypeId = obj.PackageTypeID;
            if (packageTypeId != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(packageTypeId, writer);
            }
            string packageTypeName = obj.PackageTypeName;
            if (packageTypeName != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(packageTypeName, writer);
            }
            // Quantity is a non-nullable int, so a set flag writes even 0, under header 0x18.
            if (obj.QuantitySpecified)
            {
                int quantity = obj.Quantity;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(quantity, writer);
            }
            if (obj.ShipmentIDSpecified)
            {
                int shipmentId = obj.ShipmentID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(shipmentId, writer);
            }
        }
        /// <summary>
        /// Reads a package count into obj, or into a new instance when obj is null. Missing fields
        /// keep their current values, and any scalar read sets its flag to true.
        /// </summary>
        private static Core.ViewModel.DataService.ShipmentPackageType Read(global::Core.ViewModel.DataService.ShipmentPackageType obj, global::ProtoBuf.ProtoReader reader)
        {
            // Uses the same header loop as the other readers. This type handles field numbers 1 to
            // 4 and skips anything else.
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentPackageType();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Strings here are assigned only when non-null and set no flag, so an
                            // absent PackageTypeID leaves the previous value in place.
                            string packageTypeId = reader.ReadString();
                            if (packageTypeId != null)
                                obj.PackageTypeID = packageTypeId;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentPackageType();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            string packageTypeName = reader.ReadString();
                            if (packageTypeName != null)
                                obj.PackageTypeName = packageTypeName;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentPackageType();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Quantity and its flag are updated together. If field 3 is sent
                            // twice, say 2 and then 5, Quantity ends at 5.
                            obj.Quantity = reader.ReadInt32();
                            obj.QuantitySpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new global::Core.ViewModel.DataService.ShipmentPackageType();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            obj.ShipmentID = reader.ReadInt32();
                            obj.ShipmentIDSpecified = true;
                            continue;
                        }
                    // Unknown fields still produce an instance before they are skipped.
                    default:
                        if (obj == null)
                        {
                            obj = new global::Core.ViewModel.DataService.ShipmentPackageType();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        continue;
                }
            if (obj == null)
            {
                obj = new global::Core.ViewModel.DataService.ShipmentPackageType();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes nine fields of a pickup result. It shares several members with
        /// ShipmentDeliveryResult but numbers them differently: ShipmentStatusList is 8 here
        /// against 6 there, and TransportShipmentPackageTypeTradedList is 9 against 7.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ShipmentPickupResult obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.ShipmentPickupResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ShipmentPickupResult), obj.GetType());
            // ColloList is a BindingList, iterated in its current order, and each element becomes
            // a field-1 sub-item.
            global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> colloList = obj.ColloList;
            if (colloList != null)
            {
                foreach (Core.ViewModel.DataService.Collo item in colloList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // NumberOfColliPicked is nullable, so it is written only when its flag is set and a
            // value is present.
            if (obj.NumberOfColliPickedSpecified)
            {
                global::System.Nullable<int> numberOfColliPicked = obj.NumberOfColliPicked;
                if (numberOfColliPicked != null)
                {
                    int value = numberOfColliPicked.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }
            // PickupWeightActual is a plain int under field 3. Any value, including 0 or a
            // negative number, is written whenever its flag is set, and a negative value takes a
            // ten-byte varint.
            if (obj.PickupWeightActualSpecified)
            {
                int pickupWeightActual = obj.PickupWeightActual;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(pickupWeightActual, writer);
            }
            if (obj.ReferenceIDSpecified)
            {
                int referenceId = obj.ReferenceID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(referenceId, writer);
            }
            // ReturnShipmentID, at field 5, follows the flag-only rule, like ReferenceID before it
            // and ShipmentID after it.
            if (obj.ReturnShipmentIDSpecified)
            {
                int returnShipmentId = obj.ReturnShipmentID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(returnShipmentId, writer);
            }
            if (obj.ShipmentIDSpecified)
            {
                int shipmentId = obj.ShipmentID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(shipmentId, writer);
            }
            // ShipmentNumber is the only string in this message and is written under field 7 when
            // non-null.
            string shipmentNumber = obj.ShipmentNumber;
            if (shipmentNumber != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(shipmentNumber, writer);
            }
            // Each ShipmentStatus element gets the header 0x42, that is (8 << 3) | 2, followed by
            // its own sub-item.
            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus> shipmentStatusList = obj.ShipmentStatusList;
            if (shipmentStatusList != null)
            {
                foreach (global::Core.ViewModel.DataService.ShipmentStatus item in shipmentStatusList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Field 9 repeats once per element, with header (9 << 3) | 2 = 74, or 0x4A.
            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded> packageTypeTradedList = obj.TransportShipmentPackageTypeTradedList;
            if (packageTypeTradedList != null)
            {
                foreach (global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded item in packageTypeTradedList)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
}

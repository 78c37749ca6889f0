/*
 * Encodes and decodes a group of data-service view-model objects in the protocol-buffers wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader directly. Each type has a
 * Write overload that emits only the fields that are present, in ascending field-number order, and
 * a Read overload that loops over field headers until the current message or sub-message ends.
 * Read creates the target object the first time it needs one. Optional value fields travel with a
 * companion Specified flag: Write checks the flag, and Read sets it to true whenever the field
 * arrives. Nested objects are written as length-delimited sub-items through the class's other
 * Write and Read overloads.
 */
namespace Core.ViewModel.DataService {
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes up to five fields. PackageTypeID and PackageTypeName go out as length-delimited
        /// fields 1 and 2 when they are non-null. QuantityDelivered, QuantityReceived and
        /// TransportID go out as varint fields 3 to 5, each only when its Specified flag is set.
        /// item must not be null, because GetType is called on it before anything else.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.TransportPackageTypeTraded item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            // The comparison is against the exact runtime type. An instance of a class derived
            // from TransportPackageTypeTraded fails the test and goes to ThrowUnexpectedSubtype,
            // which stops serialization before any field of this object is written.
            if (type != typeof(Core.ViewModel.DataService.TransportPackageTypeTraded))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.TransportPackageTypeTraded), type);
            }
            string text = item.PackageTypeID;
            // A null string is left out completely. An empty string is still written, as field 1
            // with a length of zero. Read can therefore tell them apart: the empty string is
            // restored, while a missing field leaves the property as it was.
            if (!(text == null))
            {
                // The header packs the field number and wire type into one varint, (number << 3) |
                // type. For field 1 with the length-delimited type 2 this is (1 << 3) | 2 = 10, so
                // the string "AB" is encoded as the bytes 10, 2, 65, 66.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // text is reused for the second string field. PackageTypeName becomes field 2, whose
            // header byte is (2 << 3) | 2 = 18.
            text = item.PackageTypeName;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // The Specified flag alone decides whether the quantity is present. A
            // QuantityDelivered of 0 with the flag set is still written, as header 24 ((3 << 3) |
            // 0) followed by the byte 0. A value of 7 with the flag cleared is dropped. A value of
            // 5 with the flag set gives the bytes 24, 5.
            if (item.QuantityDeliveredSpecified)
            {
                int number = item.QuantityDelivered;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // WriteInt32 with the Variant wire type uses standard protobuf int32 encoding.
                // Small non-negative values take one byte, but a negative quantity such as -1 is
                // sign-extended and takes ten bytes.
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            if (item.QuantityReceivedSpecified)
            {
                int number = item.QuantityReceived;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            // TransportID is field 5 in this type, but field 6 in
            // TransportShipmentPackageTypeTraded, whose otherwise matching layout inserts
            // ShipmentID at 5. Field numbers cannot be copied between these similar types.
            if (item.TransportIDSpecified)
            {
                int number = item.TransportID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
        }

        /// <summary>
        /// Fills item, or a new TransportPackageTypeTraded when item is null, from the fields of
        /// the current message, then returns it. Fields may arrive in any order. When a field
        /// number repeats, the later value overwrites the earlier one. Fields absent from the input
        /// leave the existing properties and their Specified flags unchanged, so passing a non-null
        /// item merges the input into it.
        /// </summary>
        private static Core.ViewModel.DataService.TransportPackageTypeTraded Read(Core.ViewModel.DataService.TransportPackageTypeTraded item, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 once the current message, or the sub-item the caller has
            // opened, is used up. That ends the loop, so the same method reads both a top-level
            // object and a nested one.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created lazily, when the first field arrives.
                            // NoteObject registers it with the reader at once, before any of its
                            // fields are read. Every case repeats this check because any field
                            // number can be the first one in the stream.
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTraded created = new Core.ViewModel.DataService.TransportPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportPackageTypeTraded target = item;
                            // ReadString decodes the length-prefixed text. The following null test
                            // means a null result can never clear a value already held in the
                            // property.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.PackageTypeID = text;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTraded created = new Core.ViewModel.DataService.TransportPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportPackageTypeTraded target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.PackageTypeName = text;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTraded created = new Core.ViewModel.DataService.TransportPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // The value is stored first and then the flag is set. A decoded 0
                            // therefore counts as present. The flag is only ever set to true here,
                            // never reset, so when reading into an existing item a flag that was
                            // already true stays true even if field 3 is missing.
                            item.QuantityDelivered = reader.ReadInt32();
                            item.QuantityDeliveredSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTraded created = new Core.ViewModel.DataService.TransportPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // QuantityReceived follows the same pattern as field 3: a decoded
                            // value, even 0, marks QuantityReceivedSpecified as true.
                            item.QuantityReceived = reader.ReadInt32();
                            item.QuantityReceivedSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTraded created = new Core.ViewModel.DataService.TransportPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // Field 5 maps to TransportID in this reader, matching what the Write
                            // overload above emits for that property.
                            item.TransportID = reader.ReadInt32();
                            item.TransportIDSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTraded created = new Core.ViewModel.DataService.TransportPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // Any field number not listed, for example a field 9, is skipped by
                            // SkipField according to its wire type, and the remaining fields are
                            // still parsed. The object is created before skipping, so a message
                            // made only of such fields still yields an empty instance.
                            reader.SkipField();
                            break;
                        }
                }
            }
            // This branch is reached when the message held no fields at all, for example a
            // zero-length sub-item. The method then still returns a new, registered instance, so
            // this Read always returns a non-null object.
            if (item == null)
            {
                Core.ViewModel.DataService.TransportPackageTypeTraded created = new Core.ViewModel.DataService.TransportPackageTypeTraded();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                item = created;
            }
            return item;
        }
        /// <summary>
        /// Writes two fields. Anzahl is varint field 1 when AnzahlSpecified is set, and ID is
        /// length-delimited field 2 when it is non-null. Here the integer comes before the string,
        /// the reverse of the layout of TransportPackageTypeTraded.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.TransportPackageTypeTradedInfo item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            if (type != typeof(Core.ViewModel.DataService.TransportPackageTypeTradedInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.TransportPackageTypeTradedInfo), type);
            }
            // With the flag set, an Anzahl of 3 is encoded as header 8 ((1 << 3) | 0) followed by
            // the byte 3. With the flag cleared, nothing is written, whatever value Anzahl holds.
            if (item.AnzahlSpecified)
            {
                int number = item.Anzahl;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            // ID is a string in this type, so a null ID is omitted. An ID of "AB" becomes header
            // 18 ((2 << 3) | 2), length 2, and then the two character bytes.
            string text = item.ID;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        /// <summary>
        /// Reads Anzahl and ID back into item, creating it if needed, by the same field-header
        /// loop. Unknown fields are skipped, and an empty message still produces a new instance.
        /// </summary>
        private static Core.ViewModel.DataService.TransportPackageTypeTradedInfo Read(Core.ViewModel.DataService.TransportPackageTypeTradedInfo item, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTradedInfo created = new Core.ViewModel.DataService.TransportPackageTypeTradedInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // Storing Anzahl always sets AnzahlSpecified. A later Write of the
                            // same object therefore emits field 1 again, so an explicitly sent 0
                            // survives a round trip.
                            item.Anzahl = reader.ReadInt32();
                            item.AnzahlSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTradedInfo created = new Core.ViewModel.DataService.TransportPackageTypeTradedInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportPackageTypeTradedInfo target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                // Only a non-null string replaces ID. An empty string read from
                                // the wire does replace it.
                                target.ID = text;
                            }
                            break;
                        }
                    default:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportPackageTypeTradedInfo created = new Core.ViewModel.DataService.TransportPackageTypeTradedInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (item == null)
            {
                Core.ViewModel.DataService.TransportPackageTypeTradedInfo created = new Core.ViewModel.DataService.TransportPackageTypeTradedInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                item = created;
            }
            return item;
        }
        /// <summary>
        /// Writes up to six fields: two strings as fields 1 and 2, followed by four flagged
        /// integers. Compared with TransportPackageTypeTraded, ShipmentID occupies field 5 and
        /// pushes TransportID to field 6. The two types are not wire-compatible beyond their first
        /// four fields.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.TransportShipmentPackageTypeTraded item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            if (type != typeof(Core.ViewModel.DataService.TransportShipmentPackageTypeTraded))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.TransportShipmentPackageTypeTraded), type);
            }
            // PackageTypeID and PackageTypeName use the same numbers, 1 and 2, as in
            // TransportPackageTypeTraded. A payload made only of these fields decodes into either
            // type.
            string text = item.PackageTypeID;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.PackageTypeName;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            if (item.QuantityDeliveredSpecified)
            {
                int number = item.QuantityDelivered;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            if (item.QuantityReceivedSpecified)
            {
                int number = item.QuantityReceived;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            // ShipmentID is written only when ShipmentIDSpecified is true. A ShipmentID of 12 with
            // the flag set becomes header 40 ((5 << 3) | 0) and then the byte 12.
            if (item.ShipmentIDSpecified)
            {
                int number = item.ShipmentID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            // TransportID is field 6 here, so its header byte is (6 << 3) | 0 = 48. In
            // TransportPackageTypeTraded the same property produces header 40.
            if (item.TransportIDSpecified)
            {
                int number = item.TransportID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
        }

        /// <summary>
        /// Reads the six fields back into item, creating it on the first field or at the end. The
        /// loop, the lazy creation and the handling of unknown fields are the same as in the other
        /// readers here.
        /// </summary>
        private static Core.ViewModel.DataService.TransportShipmentPackageTypeTraded Read(Core.ViewModel.DataService.TransportShipmentPackageTypeTraded item, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportShipmentPackageTypeTraded target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.PackageTypeID = text;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportShipmentPackageTypeTraded target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.PackageTypeName = text;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            item.QuantityDelivered = reader.ReadInt32();
                            item.QuantityDeliveredSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            item.QuantityReceived = reader.ReadInt32();
                            item.QuantityReceivedSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // Field 5 is ShipmentID in this reader but TransportID in the
                            // TransportPackageTypeTraded reader. Bytes written by one type and
                            // read as the other would put a transport number into ShipmentID.
                            item.ShipmentID = reader.ReadInt32();
                            item.ShipmentIDSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // Field 6 is read into TransportID and sets TransportIDSpecified,
                            // mirroring the field 6 that Write emits.
                            item.TransportID = reader.ReadInt32();
                            item.TransportIDSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (item == null)
            {
                Core.ViewModel.DataService.TransportShipmentPackageTypeTraded created = new Core.ViewModel.DataService.TransportShipmentPackageTypeTraded();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                item = created;
            }
            return item;
        }
        /// <summary>
        /// Writes up to seven fields of mixed kinds: a flagged bool, three nullable strings, a
        /// flagged int, a flagged DateTime and one more string. Field 6 differs from the others
        /// because it is written as a nested message rather than a scalar.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.TransportStatus item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            if (type != typeof(Core.ViewModel.DataService.TransportStatus))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.TransportStatus), type);
            }
            // Deleted is written whenever DeletedSpecified is set, including when it is false.
            // True becomes the bytes 8, 1, and false becomes 8, 0. With the flag cleared, no field
            // 1 appears at all.
            if (item.DeletedSpecified)
            {
                bool flag = item.Deleted;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
            // Description is field 2 and is written only when it is non-null.
            string text = item.Description;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // ID is an integer in this type, written as varint field 3. In Unit, User and
            // TransportPackageTypeTradedInfo the property with that name is a string.
            if (item.IDSpecified)
            {
                int number = item.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            // MultimediaFileName is field 4 and StatusData is field 5. Both are plain strings that
            // are omitted when null.
            text = item.MultimediaFileName;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.StatusData;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // A DateTime has no protobuf scalar form. BclHelpers.WriteDateTime encodes it as a
            // small nested message, so the header uses the length-delimited wire type String
            // rather than Variant. ReadDateTime must be used for field 6 on the reading side to
            // match.
            if (item.StatusDateSpecified)
            {
                System.DateTime date = item.StatusDate;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteDateTime(date, writer);
            }
            // StatusID is a string field 7, unlike ID, which is an integer in field 3. The two are
            // independent properties on the wire.
            text = item.StatusID;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        /// <summary>
        /// Reads the seven TransportStatus fields into item, creating it when needed. Each flagged
        /// field that arrives sets its Specified flag. String fields are assigned only when the
        /// decoded text is non-null.
        /// </summary>
        private static Core.ViewModel.DataService.TransportStatus Read(Core.ViewModel.DataService.TransportStatus item, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // ReadBoolean turns the varint into a bool. Deleted is then marked as
                            // specified, so an explicit false is kept on the next Write.
                            item.Deleted = reader.ReadBoolean();
                            item.DeletedSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportStatus target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.Description = text;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // The integer ID is read and IDSpecified is set. A missing field 3
                            // leaves both as they were.
                            item.ID = reader.ReadInt32();
                            item.IDSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportStatus target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.MultimediaFileName = text;
                            }
                            break;
                        }
                    case 5:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportStatus target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.StatusData = text;
                            }
                            break;
                        }
                    case 6:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // ReadDateTime consumes the nested message that WriteDateTime produced
                            // for field 6. StatusDateSpecified becomes true even when the decoded
                            // date is the default value.
                            item.StatusDate = ProtoBuf.BclHelpers.ReadDateTime(reader);
                            item.StatusDateSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportStatus target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                // StatusID is assigned only for a non-null decoded string,
                                // following the rule used for the other string fields.
                                target.StatusID = text;
                            }
                            break;
                        }
                    default:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (item == null)
            {
                Core.ViewModel.DataService.TransportStatus created = new Core.ViewModel.DataService.TransportStatus();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                item = created;
            }
            return item;
        }
        /// <summary>
        /// Writes a TransportUnit in seven fields. Two of them are nullable values guarded by a
        /// flag, field 5 is a decimal encoded as a nested message, and field 6 holds the nested
        /// TransportUnitType. The nested object is written by the TransportUnitType overload inside
        /// its own length-prefixed block.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.TransportUnit item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            if (type != typeof(Core.ViewModel.DataService.TransportUnit))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.TransportUnit), type);
            }
            // AllowSortOnPick is a nullable bool, so two conditions must hold: the Specified flag
            // is set and the value is non-null. A set flag with a null value writes nothing. After
            // a round trip, Read does not set the flag for that field.
            if (item.AllowSortOnPickSpecified)
            {
                bool? allowSortOnPick = item.AllowSortOnPick;
                if (allowSortOnPick.HasValue)
                {
                    // After the HasValue test, GetValueOrDefault returns the stored bool itself.
                    // It is written as varint field 1, giving the bytes 8, 1 for true.
                    bool flag = allowSortOnPick.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
                }
            }
            // Brand is string field 2 and LicenceNumber is string field 4. Both are omitted when
            // null and written with length zero when empty.
            string text = item.Brand;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // The integer ID, field 3, is guarded by IDSpecified in the same way as the other
            // flagged scalars.
            if (item.IDSpecified)
            {
                int number = item.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            text = item.LicenceNumber;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // Mileage needs both MileageSpecified and a non-null value. The decimal is then
            // written by BclHelpers.WriteDecimal as a nested message, which is why field 5 uses
            // the String wire type.
            if (item.MileageSpecified)
            {
                decimal? mileage = item.Mileage;
                if (mileage.HasValue)
                {
                    decimal amount = mileage.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDecimal(amount, writer);
                }
            }
            // A null TransportUnitType leaves field 6 out entirely. Otherwise its header byte is
            // (6 << 3) | 2 = 50. StartSubItem opens a length-prefixed region, the
            // TransportUnitType overload writes the inner fields, and EndSubItem closes the region
            // using the token StartSubItem returned.
            Core.ViewModel.DataService.TransportUnitType unitType = item.TransportUnitType;
            if (!(unitType == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(((System.Object)unitType), writer);
                Core.ViewModel.DataService.DataServiceSerializer.Write(unitType, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Version is the last field, string field 7. It is written after the nested block has
            // been closed, so it belongs to the outer message.
            text = item.Version;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        /// <summary>
        /// Reads the seven TransportUnit fields into item, creating it when needed. Field 6 is read
        /// by opening a sub-item and handing the existing nested object to the TransportUnitType
        /// reader. Unknown fields are skipped.
        /// </summary>
        private static Core.ViewModel.DataService.TransportUnit Read(Core.ViewModel.DataService.TransportUnit item, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // ReadBoolean returns a plain bool, which is stored into the nullable
                            // property. After field 1 has been read, AllowSortOnPick always holds
                            // a value and its flag is true.
                            item.AllowSortOnPick = reader.ReadBoolean();
                            item.AllowSortOnPickSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportUnit target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.Brand = text;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // The integer ID is read from field 3, and IDSpecified is set to
                            // match.
                            item.ID = reader.ReadInt32();
                            item.IDSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportUnit target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.LicenceNumber = text;
                            }
                            break;
                        }
                    case 5:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // ReadDecimal consumes the nested message that WriteDecimal produced.
                            // Mileage therefore becomes a non-null value and MileageSpecified
                            // becomes true.
                            item.Mileage = ProtoBuf.BclHelpers.ReadDecimal(reader);
                            item.MileageSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportUnit target = item;
                            // The current TransportUnitType is passed to the nested Read, so inner
                            // fields merge into that instance instead of replacing it. If it was
                            // null, the nested Read creates one. If field 6 appears twice, the
                            // second block merges into the object made by the first.
                            Core.ViewModel.DataService.TransportUnitType existingType = item.TransportUnitType;
                            // StartSubItem limits the reader to the length prefix of field 6. The
                            // nested loop's ReadFieldHeader then returns 0 at the end of that
                            // block instead of running into the outer fields. EndSubItem restores
                            // the outer limit, so the two calls must stay paired around the nested
                            // Read.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            Core.ViewModel.DataService.TransportUnitType readType = Core.ViewModel.DataService.DataServiceSerializer.Read(existingType, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (readType != null)
                            {
                                target.TransportUnitType = readType;
                            }
                            break;
                        }
                    case 7:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportUnit target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.Version = text;
                            }
                            break;
                        }
                    default:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (item == null)
            {
                Core.ViewModel.DataService.TransportUnit created = new Core.ViewModel.DataService.TransportUnit();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                item = created;
            }
            return item;
        }
        /// <summary>
        /// Writes three fields: a flagged integer ID, a flagged bool IsWarehouseUnit and a nullable
        /// Name. Inside a TransportUnit these bytes sit within the length-prefixed block of field
        /// 6.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.TransportUnitType item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            if (type != typeof(Core.ViewModel.DataService.TransportUnitType))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.TransportUnitType), type);
            }
            if (item.IDSpecified)
            {
                int number = item.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(number, writer);
            }
            // IsWarehouseUnit is written whenever its flag is set, so false is sent as the bytes
            // 16, 0, where 16 is (2 << 3) | 0.
            if (item.IsWarehouseUnitSpecified)
            {
                bool flag = item.IsWarehouseUnit;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
            // Name is string field 3 and is omitted when null.
            string text = item.Name;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        /// <summary>
        /// Reads a TransportUnitType either from a top-level message or from the sub-item that the
        /// TransportUnit reader opened. In the nested case, ReadFieldHeader stops at the sub-item's
        /// end. item may be an existing instance that receives the decoded fields, and the method
        /// always returns a non-null object.
        /// </summary>
        private static Core.ViewModel.DataService.TransportUnitType Read(Core.ViewModel.DataService.TransportUnitType item, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnitType created = new Core.ViewModel.DataService.TransportUnitType();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            item.ID = reader.ReadInt32();
                            item.IDSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnitType created = new Core.ViewModel.DataService.TransportUnitType();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            // IsWarehouseUnit is set from the decoded bool, and its flag is set to
                            // true, so an explicit false persists.
                            item.IsWarehouseUnit = reader.ReadBoolean();
                            item.IsWarehouseUnitSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnitType created = new Core.ViewModel.DataService.TransportUnitType();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.TransportUnitType target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                // Name is replaced only by a non-null decoded string.
                                target.Name = text;
                            }
                            break;
                        }
                    default:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.TransportUnitType created = new Core.ViewModel.DataService.TransportUnitType();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (item == null)
            {
                Core.ViewModel.DataService.TransportUnitType created = new Core.ViewModel.DataService.TransportUnitType();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                item = created;
            }
            return item;
        }
        /// <summary>
        /// Writes a Unit as three strings: ID in field 1, Name in field 2 and Shortname in field 3.
        /// There are no Specified flags, so presence depends only on each string being non-null. A
        /// Unit with all three null is encoded as zero bytes.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.Unit item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            if (type != typeof(Core.ViewModel.DataService.Unit))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.Unit), type);
            }
            string text = item.ID;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.Name;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.Shortname;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        /// <summary>
        /// Reads the three Unit strings. A zero-byte message takes the final branch and yields a
        /// new Unit whose properties are left as the constructor set them.
        /// </summary>
        private static Core.ViewModel.DataService.Unit Read(Core.ViewModel.DataService.Unit item, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.Unit created = new Core.ViewModel.DataService.Unit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.Unit target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                // ID is a string here. Like Name and Shortname, it is assigned
                                // only when the decoded value is non-null.
                                target.ID = text;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.Unit created = new Core.ViewModel.DataService.Unit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.Unit target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.Name = text;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.Unit created = new Core.ViewModel.DataService.Unit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            Core.ViewModel.DataService.Unit target = item;
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                target.Shortname = text;
                            }
                            break;
                        }
                    default:
                        {
                            if (item == null)
                            {
                                Core.ViewModel.DataService.Unit created = new Core.ViewModel.DataService.Unit();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                item = created;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (item == null)
            {
                Core.ViewModel.DataService.Unit created = new Core.ViewModel.DataService.Unit();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                item = created;
            }
            return item;
        }
        /// <summary>
        /// Writes the User's seven string fields, numbered 1 to 7, each only when it is non-null.
        /// These are followed by one field-8 record for each element of UsersInRoleList. The
        /// elements are written by the UsersInRole overload of Write, each as its own sub-item.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.User item, ProtoBuf.ProtoWriter writer)
        {
            System.Type type = ((System.Object)item).GetType();
            if (type != typeof(Core.ViewModel.DataService.User))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.User), type);
            }
            // Firstname, ID, LanguageID, Lastname, PersonnelNumber, UserName and UserUniqueID take
            // fields 1 to 7 in that order. Any of them may be missing from the output when it is
            // null.
            string text = item.Firstname;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.ID;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.LanguageID;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.Lastname;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.PersonnelNumber;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.UserName;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            text = item.UserUniqueID;
            if (!(text == null))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            // A null list and an empty list both produce no field 8, so the bytes cannot
            // distinguish them. Each element is written in list order as a separate record with
            // header 66 ((8 << 3) | 2) and its own length prefix, not as one packed block.
            global::System.Collections.Generic.List<Core.ViewModel.DataService.UsersInRole> roles = item.UsersInRoleList;
            if (!(roles == null))
            {
                foreach (Core.ViewModel.DataService.UsersInRole role in roles)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                    // Each element gets its own StartSubItem and EndSubItem pair. The token from
                    // StartSubItem must be handed back to EndSubItem, which completes that
                    // element's length-prefixed block before the next header is written.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(((System.Object)role), writer);
                    Core.ViewModel.DataService.DataServiceSerializer.Write(role, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
}

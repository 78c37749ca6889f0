/*
 * Reads Status messages, and reads and writes StatusType, Stop, Strategy and StrategyProcess
 * messages, in the protocol buffer wire format through protobuf-net's ProtoReader and ProtoWriter.
 * Each Read loops over field headers until the reader reports zero and dispatches on the field
 * number. It creates the target lazily and merges into any instance passed in, skips unknown
 * fields, and returns a new instance even for an empty message. Each Write rejects subclasses,
 * then emits fields in ascending number, leaving out null references, cleared Specified flags and,
 * for two Stop booleans, false values. Nested messages and repeated items recurse into the sibling
 * Read and Write overloads between balanced StartSubItem and EndSubItem calls.
 */
namespace Core.ViewModel.DataService
{
    
    /// <summary>
    /// Serializer class 
    /// </summary>
    public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges one Status message from reader into obj, or into a fresh Status when obj is null,
        /// and returns the instance. Fields 1 to 10 map onto properties. The three booleans also
        /// raise their matching Specified flag, so a received false can be told apart from an
        /// absent field. Nested SubStatus and StatusType items are decoded by the overloads of the
        /// same name, which the typed null casts select.
        /// </summary>
        private static global::Core.ViewModel.DataService.Status Read(global::Core.ViewModel.DataService.Status obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, so the
            // loop consumes exactly this message's fields in wire order. A scalar field that
            // appears twice is overwritten by the later value, while repeated list fields keep
            // appending.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created at the first field rather than up front, so a
                        // caller-supplied obj is filled in place. The same guard opens every case,
                        // including the default, and follows the loop, so whichever field comes
                        // first triggers the creation.
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            // NoteObject registers the new instance with the reader immediately
                            // after construction and before any field is assigned, which keeps the
                            // reader's record of created objects in step with this method.
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.AllowDelete = reader.ReadBoolean();
                        // Setting the flag marks the value as present. A wire value of false gives
                        // AllowDelete false with AllowDeleteSpecified true, which differs from a
                        // message that left out field 1 and so leaves the flag as it was.
                        obj.AllowDeleteSpecified = true;
                        break;
                    case 2:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.AllowSet = reader.ReadBoolean();
                        // Same pattern as field 1: the boolean and its flag are set together, so
                        // AllowSetSpecified becomes true whenever field 2 is seen, whatever its
                        // value.
                        obj.AllowSetSpecified = true;
                        break;
                    case 3:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Status z = obj;
                            string x = reader.ReadString();
                            // Only a non-null string is assigned. A null from ReadString leaves
                            // the existing Description untouched, and the empty else branch does
                            // nothing. An empty string is non-null and does overwrite.
                            if (((object) x) != null)
                            {
                                z.Description = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 4:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // DescriptionRequired follows the boolean-plus-flag pattern at field 4,
                        // between the two string fields Description and ID.
                        obj.DescriptionRequired = reader.ReadBoolean();
                        obj.DescriptionRequiredSpecified = true;
                        break;
                    case 5:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Status z = obj;
                            // Field 5 fills ID as a string here, unlike the integer ID fields of
                            // Strategy and StrategyProcess further down.
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.ID = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 6:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // IsCurrentStatus is field 6 in Status, while StatusType carries the same
                        // property name at field 3. A Status message must therefore not be decoded
                        // with the StatusType overload.
                        obj.IsCurrentStatus = reader.ReadBoolean();
                        obj.IsCurrentStatusSpecified = true;
                        break;
                    case 7:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Status z = obj;
                            // Name at field 7 follows the same non-null string rule, so a repeated
                            // field 7 keeps the last value on the wire.
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.Name = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 8:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Status z = obj;
                            // x_ref keeps the list the object already holds, so new items are
                            // appended to it in place. A new list is created only when
                            // SubStatusList is null.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.SubStatus> x_ref = z.SubStatusList, x = x_ref;
                            if (((object) x) == null)
                            {
                                x = new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.SubStatus>();
                            }
                            // The current field number is captured so that TryReadFieldHeader
                            // keeps consuming consecutive field 8 elements. When the next header
                            // differs, it is left unread and the outer loop handles it.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Each element is length-delimited. StartSubItem confines the
                                // reader to that element so the nested Read stops at its end, and
                                // EndSubItem must get this same token back to return to the outer
                                // message.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The typed null selects the SubStatus overload and makes it build
                                // a fresh SubStatus for each element. That overload never returns
                                // null, so no null entry is added.
                                x.Add(global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.SubStatus)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // y is null when the existing list was reused, because appending has
                            // already updated it; only a newly created list is assigned back.
                            // Example: an object holding two SubStatus entries that reads three
                            // elements keeps the same list, now with five. An object with a null
                            // list receives a new list of three.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.SubStatus> y = (((object) x_ref) == ((object) x)) ? null : x;
                            if (((object) y) != null)
                            {
                                z.SubStatusList = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 9:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Status z = obj;
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.Type = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 10:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Status z = obj;
                            // TypeList uses the same append-or-create pattern as field 8, with
                            // elements decoded by the StatusType overload.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.StatusType> x_ref = z.TypeList, x = x_ref;
                            if (((object) x) == null)
                            {
                                x = new global::System.Collections.Generic.List<Core.ViewModel.DataService.StatusType>();
                            }
                            // If field 10 appears again later, separated by other fields, the case
                            // runs again and appends to the list already assigned. A split
                            // sequence of two plus one elements ends as three.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                x.Add(global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.StatusType)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // A reused TypeList makes y null and skips the assignment. A list that
                            // was null before this field receives the newly built list.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.StatusType> y = (((object) x_ref) == ((object) x)) ? null : x;
                            if (((object) y) != null)
                            {
                                z.TypeList = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Unknown field numbers are skipped rather than rejected, so messages with
                    // extra fields still decode. The instance is created first, so a message
                    // holding only unknown fields yields an empty Status instead of null.
                    default:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Status();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                }
            }
            // This is reached only when obj was null and the message had no fields at all. It
            // guarantees the method never returns null: a zero-length message yields a default
            // Status.
            if ((((object) obj)) == null)
            {
                obj = new global::Core.ViewModel.DataService.Status();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a StatusType as fields 1 to 5: three optional booleans, then StatusID and Type as
        /// strings. The numbering matches the StatusType Read below, so a write followed by a read
        /// restores the values and their flags.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.StatusType obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The comparison is on the exact runtime type. An instance of any subclass of
            // StatusType makes ThrowUnexpectedSubtype raise instead of being written as the base
            // type.
            if (((object) obj.GetType()) != ((object) typeof(global::Core.ViewModel.DataService.StatusType)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.StatusType), obj.GetType());
            }
            // Each boolean is written only when its Specified flag is set, as a Variant field. A
            // cleared flag leaves the field out entirely, so reading it back leaves the flag false
            // and the value at its default.
            if (obj.AllowDeleteSpecified)
            {
                bool x = obj.AllowDelete;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
            }
            if (obj.AllowSetSpecified)
            {
                bool x = obj.AllowSet;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
            }
            // IsCurrentStatus goes out as field 3 here, matching case 3 of the StatusType Read.
            if (obj.IsCurrentStatusSpecified)
            {
                bool x = obj.IsCurrentStatus;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
            }
            {
                // A null string is left out. An empty string is still written as a zero-length
                // field 4 and reads back as empty rather than null.
                string x = obj.StatusID;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(x, writer);
                }
            }
            {
                string x = obj.Type;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(x, writer);
                }
            }
        }
        /// <summary>
        /// Decodes a StatusType from fields 1 to 5 into obj or a new instance. Each boolean raises
        /// its Specified flag, so the flags written by the method above survive a round trip.
        /// </summary>
        private static global::Core.ViewModel.DataService.StatusType Read(global::Core.ViewModel.DataService.StatusType obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StatusType();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // As with Status, reading a false value still sets AllowDeleteSpecified,
                        // so an explicit false survives a round trip.
                        obj.AllowDelete = reader.ReadBoolean();
                        obj.AllowDeleteSpecified = true;
                        break;
                    case 2:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StatusType();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.AllowSet = reader.ReadBoolean();
                        obj.AllowSetSpecified = true;
                        break;
                    case 3:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StatusType();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.IsCurrentStatus = reader.ReadBoolean();
                        obj.IsCurrentStatusSpecified = true;
                        break;
                    case 4:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StatusType();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.StatusType z = obj;
                            // A null from ReadString leaves StatusID unchanged; any other string
                            // replaces it.
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.StatusID = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 5:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StatusType();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.StatusType z = obj;
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.Type = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    // Field numbers above 5 are passed over by SkipField, which consumes the whole
                    // field according to its wire type so the next header lines up.
                    default:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StatusType();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                }
            }
            // Because a StatusType is always returned, each field 10 element in a Status adds
            // exactly one non-null entry to TypeList, even when the element is empty.
            if ((((object) obj)) == null)
            {
                obj = new global::Core.ViewModel.DataService.StatusType();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a Stop with fields 2 to 13. Shipment, Collo and SubStatus values go through their
        /// own Write overloads as length-delimited sub-messages. The Read below uses the same
        /// numbers, and a field 1 on the wire falls into its default case and is skipped.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.Stop obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Same exact-type check as the other writers: Stop subclasses are refused.
            if (((object) obj.GetType()) != ((object) typeof(global::Core.ViewModel.DataService.Stop)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.Stop), obj.GetType());
            }
            {
                // A null CurrentShipment writes nothing. Otherwise the header uses WireType.String
                // because the sub-message is length-prefixed, and StartSubItem and EndSubItem
                // bracket the nested Write so the bytes are framed with their length.
                Core.ViewModel.DataService.Shipment x = obj.CurrentShipment;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, writer);
                    global::Core.ViewModel.DataService.DataServiceSerializer.Write(x, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // Each Shipment becomes its own field 3 entry, which the reader collects with its
                // do-while loop. A null or empty list writes nothing, and the Read then leaves
                // ShipmentList untouched.
                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.Shipment> x = obj.ShipmentList;
                if (((object) x) != null)
                {
                    foreach (var item in x)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        global::Core.ViewModel.DataService.DataServiceSerializer.Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                // ColloCurrent is a single optional sub-message at field 4, written only when
                // non-null.
                Core.ViewModel.DataService.Collo x = obj.ColloCurrent;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, writer);
                    global::Core.ViewModel.DataService.DataServiceSerializer.Write(x, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // The four SubStatus selections use fields 5 to 8 in a fixed order. Each is
                // written only when set, and the Read merges it into whatever selection the target
                // Stop already holds.
                Core.ViewModel.DataService.SubStatus x = obj.DVDSubStatusListSelectedItem;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, writer);
                    global::Core.ViewModel.DataService.DataServiceSerializer.Write(x, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                Core.ViewModel.DataService.SubStatus x = obj.PUCSubStatusListSelectedItem;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, writer);
                    global::Core.ViewModel.DataService.DataServiceSerializer.Write(x, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                Core.ViewModel.DataService.SubStatus x = obj.NOKSubStatusListSelectedItem;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, writer);
                    global::Core.ViewModel.DataService.DataServiceSerializer.Write(x, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                Core.ViewModel.DataService.SubStatus x = obj.MISSubStatusListSelectedItem;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(x, writer);
                    global::Core.ViewModel.DataService.DataServiceSerializer.Write(x, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // Unlike the Specified-flag fields, these two booleans are written only when true.
                // False is never sent, so merging into an existing Stop whose CODCollected is true
                // keeps true even when the source was false.
                bool x = obj.CODCollected;
                if (x)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
                }
            }
            {
                // PhotoTaken follows the same rule at field 10: written only when true, with no
                // flag involved.
                bool x = obj.PhotoTaken;
                if (x)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
                }
            }
            {
                // Description and ReceiverClearText at fields 11 and 12 are left out when null and
                // otherwise written as plain strings.
                string x = obj.Description;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(x, writer);
                }
            }
            {
                string x = obj.ReceiverClearText;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(x, writer);
                }
            }
            {
                // A null ArrivalDateTime is left out. A value is written with
                // BclHelpers.WriteDateTime, which produces a length-delimited field, hence
                // WireType.String in the header.
                global::System.Nullable<global::System.DateTime> x = obj.ArrivalDateTime;
                if (x != null)
                {
                    global::System.DateTime z = x.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDateTime(z, writer);
                }
            }
        }
        /// <summary>
        /// Merges a Stop message into obj or a new Stop. Single nested objects are read into the
        /// instance the property already holds, so existing Shipment, Collo and SubStatus values
        /// are updated in place rather than replaced. ShipmentList is appended to.
        /// </summary>
        private static global::Core.ViewModel.DataService.Stop Read(global::Core.ViewModel.DataService.Stop obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            // The current CurrentShipment, possibly null, is passed down so the
                            // Shipment overload merges into it, or creates one when it is null.
                            // The returned instance is then assigned back.
                            Core.ViewModel.DataService.Shipment x_ref = z.CurrentShipment;
                            Core.ViewModel.DataService.Shipment x = x_ref;
                            // The token pins the reader to this sub-message's length, so the
                            // Shipment Read cannot run into the Stop fields that follow.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            x = global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.Shipment)x, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Core.ViewModel.DataService.Shipment y = x;
                            // The nested Read returns non-null whenever it follows the pattern of
                            // the overloads shown here, so the assignment normally happens. If
                            // CurrentShipment was already set, it reassigns the same instance.
                            if (((object) y) != null)
                            {
                                z.CurrentShipment = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 3:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            // As in Status, an existing ShipmentList is extended in place and a
                            // new list is created only when the property is null.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.Shipment> x_ref = z.ShipmentList, x = x_ref;
                            if (((object) x) == null)
                            {
                                x = new global::System.Collections.Generic.List<Core.ViewModel.DataService.Shipment>();
                            }
                            // Consecutive field 3 headers are drained in one pass. The loop stops
                            // at the first header with another number and leaves it for the outer
                            // switch.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each Shipment element is decoded into a fresh instance, because
                                // the typed null gives the nested Read nothing to merge into.
                                x.Add(global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.Shipment)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // Only a newly created list is assigned back. Example: a null
                            // ShipmentList and four field 3 entries yield a new list of four; an
                            // existing list of one grows to five.
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.Shipment> y = (((object) x_ref) == ((object) x)) ? null : x;
                            if (((object) y) != null)
                            {
                                z.ShipmentList = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 4:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            // ColloCurrent is merged the same way as CurrentShipment: existing
                            // instance in, result assigned back.
                            Core.ViewModel.DataService.Collo x_ref = z.ColloCurrent;
                            Core.ViewModel.DataService.Collo x = x_ref;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            x = global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.Collo)x, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Core.ViewModel.DataService.Collo y = x;
                            if (((object) y) != null)
                            {
                                z.ColloCurrent = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 5:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            Core.ViewModel.DataService.SubStatus x_ref = z.DVDSubStatusListSelectedItem;
                            Core.ViewModel.DataService.SubStatus x = x_ref;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Every selected SubStatus is merged into the existing selection, so
                            // fields absent from the sub-message keep the values of the SubStatus
                            // already assigned to the Stop.
                            x = global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.SubStatus)x, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Core.ViewModel.DataService.SubStatus y = x;
                            if (((object) y) != null)
                            {
                                z.DVDSubStatusListSelectedItem = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 6:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            Core.ViewModel.DataService.SubStatus x_ref = z.PUCSubStatusListSelectedItem;
                            Core.ViewModel.DataService.SubStatus x = x_ref;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            x = global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.SubStatus)x, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Core.ViewModel.DataService.SubStatus y = x;
                            if (((object) y) != null)
                            {
                                z.PUCSubStatusListSelectedItem = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 7:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            Core.ViewModel.DataService.SubStatus x_ref = z.NOKSubStatusListSelectedItem;
                            Core.ViewModel.DataService.SubStatus x = x_ref;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            x = global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.SubStatus)x, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Core.ViewModel.DataService.SubStatus y = x;
                            if (((object) y) != null)
                            {
                                z.NOKSubStatusListSelectedItem = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 8:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            Core.ViewModel.DataService.SubStatus x_ref = z.MISSubStatusListSelectedItem;
                            Core.ViewModel.DataService.SubStatus x = x_ref;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            x = global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.SubStatus)x, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Core.ViewModel.DataService.SubStatus y = x;
                            if (((object) y) != null)
                            {
                                z.MISSubStatusListSelectedItem = y;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 9:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Only the value is set; no Specified flag is touched. Because the writer
                        // never sends false, this case in practice only ever sets true.
                        obj.CODCollected = reader.ReadBoolean();
                        break;
                    case 10:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // PhotoTaken mirrors CODCollected: field 10 is present only when the
                        // source was true.
                        obj.PhotoTaken = reader.ReadBoolean();
                        break;
                    case 11:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            // A null from ReadString keeps the current Description; otherwise
                            // field 11 replaces it.
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.Description = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 12:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Stop z = obj;
                            // Field 12 fills ReceiverClearText under the same non-null rule.
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.ReceiverClearText = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 13:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ReadDateTime consumes the length-delimited value written by
                        // WriteDateTime and stores it in the nullable property. A missing field 13
                        // leaves ArrivalDateTime as it was.
                        obj.ArrivalDateTime = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
                        break;
                    default:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Stop();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Unknown fields, field 1 among them, are skipped while the rest of the
                        // Stop is still decoded.
                        reader.SkipField();
                        break;
                }
            }
            // An empty Stop message yields a new default Stop, so callers never receive null from
            // this overload.
            if ((((object) obj)) == null)
            {
                obj = new global::Core.ViewModel.DataService.Stop();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a Strategy as fields 1 to 5. The two ints go out only when their Specified flags
        /// are set, the strings when not null, and each non-null StrategyProcess array element as a
        /// separate field 5 sub-message.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.Strategy obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object) obj.GetType()) != ((object) typeof(global::Core.ViewModel.DataService.Strategy)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.Strategy), obj.GetType());
            }
            // ClientID is a Variant int32. Under the protocol buffer encoding a negative value
            // takes ten bytes, while small non-negative values take one or two.
            if (obj.ClientIDSpecified)
            {
                int x = obj.ClientID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(x, writer);
            }
            {
                // Direction at field 2 sits between the two integer fields and is left out when
                // null.
                string x = obj.Direction;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(x, writer);
                }
            }
            // ID is written only when IDSpecified is true, so an ID of 0 is still sent if the flag
            // is set.
            if (obj.IDSpecified)
            {
                int x = obj.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(x, writer);
            }
            {
                string x = obj.Name;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(x, writer);
                }
            }
            {
                // StrategyProcessList is an array, so elements are visited by index. A null array
                // writes nothing for field 5.
                Core.ViewModel.DataService.StrategyProcess[] x = obj.StrategyProcessList;
                if (((object) x) != null)
                {
                    for (int i = 0; i < x.Length; i++)
                    {
                        Core.ViewModel.DataService.StrategyProcess item = x[i];
                        // Null array elements are skipped, so the count can shrink across a round
                        // trip: an array [a, null, b] writes two field 5 entries and reads back as
                        // two elements.
                        if (((object) item) != null)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                            // Each process is framed as its own length-delimited sub-message, and
                            // the StrategyProcess Write below fills it.
                            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                            global::Core.ViewModel.DataService.DataServiceSerializer.Write(item, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                        else { }
                    }
                }
            }
        }
        /// <summary>
        /// Merges a Strategy message into obj or a new Strategy. The integers raise their Specified
        /// flags when read. Field 5 elements are appended to StrategyProcessList by building a
        /// larger array, because an array cannot grow in place.
        /// </summary>
        private static global::Core.ViewModel.DataService.Strategy Read(global::Core.ViewModel.DataService.Strategy obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Strategy();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Reading ClientID sets ClientIDSpecified, so a received 0 is recorded as
                        // present.
                        obj.ClientID = reader.ReadInt32();
                        obj.ClientIDSpecified = true;
                        break;
                    case 2:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Strategy();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Strategy z = obj;
                            // Direction is replaced only by a non-null string.
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.Direction = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 3:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Strategy();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ID is stored and flagged exactly like ClientID, from field 3 instead of
                        // field 1.
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        break;
                    case 4:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Strategy();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Strategy z = obj;
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.Name = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 5:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Strategy();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.Strategy z = obj;
                            // x_ref holds the current array, which may be null. x is assigned
                            // below once the combined array is built.
                            Core.ViewModel.DataService.StrategyProcess[] x_ref = z.StrategyProcessList, x;
                            // The elements of this run of field 5 are collected into the temporary
                            // list y first, because the final array size is known only after the
                            // loop.
                            global::System.Collections.Generic.List<Core.ViewModel.DataService.StrategyProcess> y = new global::System.Collections.Generic.List<Core.ViewModel.DataService.StrategyProcess>();
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each StrategyProcess is decoded into a fresh instance and added
                                // in wire order.
                                y.Add(global::Core.ViewModel.DataService.DataServiceSerializer.Read((global::Core.ViewModel.DataService.StrategyProcess)null, reader));
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // to is the existing array, or an empty one when the property is null.
                            // result is sized for the old elements followed by the new ones.
                            // Example: an existing array of 2 and 3 wire elements give a result of
                            // length 5, with old items at indices 0 and 1 and new ones at 2 to 4.
                            Core.ViewModel.DataService.StrategyProcess[] to = (((object) x_ref) != null) ? x_ref : new Core.ViewModel.DataService.StrategyProcess[0], result = new Core.ViewModel.DataService.StrategyProcess[to.Length + y.Count];
                            // The copy is skipped when there is nothing to keep. When to.Length is
                            // non-zero, to is x_ref itself, so copying from x_ref is equivalent.
                            if (to.Length != 0) { x_ref.CopyTo(result, 0); }
                            // New items start at index to.Length, directly after any preserved
                            // ones, which keeps the earlier elements first.
                            y.CopyTo(result, to.Length);
                            x = result;
                            // result is never null, so the property is always replaced by the new
                            // array, even when an existing array was present. Other holders of the
                            // old array do not see the appended items.
                            if (((object) x) != null)
                            {
                                z.StrategyProcessList = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    default:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.Strategy();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Fields above 5 are consumed and ignored, leaving the Strategy's other
                        // properties as decoded.
                        reader.SkipField();
                        break;
                }
            }
            if ((((object) obj)) == null)
            {
                obj = new global::Core.ViewModel.DataService.Strategy();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // Returns obj, or a new Strategy when the message was empty and no instance was
            // supplied.
            return obj;
        }
        /// <summary>
        /// Writes a StrategyProcess as fields 1 to 5: ID, SortOrder and StrategyID as Variant ints
        /// gated by their Specified flags, Name as a string, and StrategyProcessNextID as a
        /// nullable int.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.StrategyProcess obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object) obj.GetType()) != ((object) typeof(global::Core.ViewModel.DataService.StrategyProcess)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.StrategyProcess), obj.GetType());
            }
            if (obj.IDSpecified)
            {
                int x = obj.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(x, writer);
            }
            {
                // Name is left out when null, matching the non-null check in the Read.
                string x = obj.Name;
                if (((object) x) != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(x, writer);
                }
            }
            // SortOrder and StrategyID follow the same rule as ID: written when flagged, so 0 is
            // sent if the flag is set and nothing is sent if it is clear.
            if (obj.SortOrderSpecified)
            {
                int x = obj.SortOrder;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(x, writer);
            }
            if (obj.StrategyIDSpecified)
            {
                int x = obj.StrategyID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(x, writer);
            }
            // StrategyProcessNextID needs both its Specified flag and a non-null value to be
            // written. A set flag with a null value writes nothing, so reading it back leaves the
            // flag false and the value as it was.
            if (obj.StrategyProcessNextIDSpecified)
            {
                global::System.Nullable<int> x = obj.StrategyProcessNextID;
                if (x != null)
                {
                    int z = x.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(z, writer);
                }
            }
        }
        /// <summary>
        /// Decodes a StrategyProcess from fields 1 to 5 into obj or a new instance. Every integer
        /// read raises its Specified flag, so the flags on the decoded object reflect exactly which
        /// fields were on the wire.
        /// </summary>
        private static global::Core.ViewModel.DataService.StrategyProcess Read(global::Core.ViewModel.DataService.StrategyProcess obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StrategyProcess();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ID comes from field 1 and IDSpecified becomes true even for a value of
                        // 0.
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        break;
                    case 2:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StrategyProcess();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        {
                            global::Core.ViewModel.DataService.StrategyProcess z = obj;
                            string x = reader.ReadString();
                            if (((object) x) != null)
                            {
                                z.Name = x;
                            }
                            else
                            {
                            }
                        }
                        break;
                    case 3:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StrategyProcess();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // SortOrder at field 3 is stored and flagged as it arrives. Ordering among
                        // processes is not applied here; the array keeps wire order.
                        obj.SortOrder = reader.ReadInt32();
                        obj.SortOrderSpecified = true;
                        break;
                    case 4:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StrategyProcess();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // StrategyID from field 4 is stored with its flag.
                        obj.StrategyID = reader.ReadInt32();
                        obj.StrategyIDSpecified = true;
                        break;
                    case 5:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StrategyProcess();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The int read is stored into the nullable property and the flag is set,
                        // so a 0 on the wire becomes 0 with StrategyProcessNextIDSpecified true
                        // rather than null.
                        obj.StrategyProcessNextID = reader.ReadInt32();
                        obj.StrategyProcessNextIDSpecified = true;
                        break;
                    default:
                        if ((((object) obj)) == null)
                        {
                            obj = new global::Core.ViewModel.DataService.StrategyProcess();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Unrecognised fields are skipped so extra data does not stop decoding.
                        reader.SkipField();
                        break;
                }
            }
            if ((((object) obj)) == null)
            {
                obj = new global::Core.ViewModel.DataService.StrategyProcess();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // A StrategyProcess is always returned, which is why the Strategy reader can add the
            // result to its list without a null check.
            return obj;
        }
    }
}

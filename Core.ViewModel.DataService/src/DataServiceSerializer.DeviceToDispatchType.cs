/*
 * Converts Device, DeviceInfo, DeviceInfoSection, DeviceInfoSectionType and DispatchType objects
 * to and from the protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader.
 * Each type has a Write that emits its set members as numbered fields in ascending order. It also
 * has a Read that loops over field headers, creates the object when the first field arrives and
 * fills or merges members by field number. Device and DeviceInfoSection embed DeviceInfo, and
 * DeviceInfoSection embeds DeviceInfoSectionType, as length-delimited sub-messages, so their Write
 * and Read call the matching overloads between StartSubItem and EndSubItem. The field numbers
 * written and the cases read must stay paired, because they are the only link between stored bytes
 * and members.
 */
namespace Core.ViewModel.DataService {

    public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes a Device's members as fields 1 to 7. obj must not be null, because obj.GetType()
        /// runs before anything else. A member with no value is left out entirely rather than
        /// written as a default, so Read treats it as absent.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.Device obj, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact Device type is accepted. A derived instance makes
            // ThrowUnexpectedSubtype throw, instead of writing the base fields and silently losing
            // whatever the subclass adds.
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.Device))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.Device), obj.GetType());
            // CurrentDeviceInfo goes out as field 1, a nested DeviceInfo message. When it is null
            // the field is omitted, and a later Read leaves the target's CurrentDeviceInfo
            // untouched.
            global::Core.ViewModel.DataService.DeviceInfo val = obj.CurrentDeviceInfo;
            if (val != null) {
                // Field 1 with WireType.String (length-delimited, wire type 2) produces the tag
                // byte (1 << 3) | 2 = 0x0A before the nested body.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem begins a length-prefixed block for the nested body. The returned
                // token must reach EndSubItem on the same writer, and nested pairs must close in
                // the reverse order they opened, or the lengths come out wrong.
                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                // Resolves to the DeviceInfo overload below, which writes only the inner fields;
                // the header and length around them come from the lines before and after.
                global::Core.ViewModel.DataService.DataServiceSerializer.Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
            // ID is a plain int, so its presence is tracked by IDSpecified rather than by null. An
            // ID of 0 is still written when the flag is set, and a nonzero ID is dropped when it
            // is not.
            if (obj.IDSpecified) {
                int val0 = obj.ID;
                // The tag is (2 << 3) | 0 = 0x10. WriteInt32 emits a varint, so 300 becomes 0xAC
                // 0x02, while a negative ID such as -1 is sign-extended and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
            }
            // Strings are written only when non-null, so null and an empty string differ on the
            // wire: null writes nothing, while "" writes the header and a zero length.
            string val1 = obj.ModelNumber;
            if (val1 != null) {
                // The tag is (3 << 3) | 2 = 0x1A, followed by the UTF-8 byte length as a varint
                // and then the bytes; "abc" becomes 0x1A 0x03 followed by three bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val1, dest);
            }
            string val2 = obj.Name;
            if (val2 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
            }
            string val3 = obj.NotificationToken;
            if (val3 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
            }
            string val4 = obj.OperatingSystem;
            if (val4 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val4, dest);
            }
            // SerialNumber is the last field, number 7. A new member needs an unused number here
            // and a matching case in Read, or readers skip it as unknown.
            string val5 = obj.SerialNumber;
            if (val5 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val5, dest);
            }
        }
        /// <summary>
        /// Reads one Device message and returns it. It merges into obj when the caller passes an
        /// existing instance and creates a new one otherwise. The loop ends when ReadFieldHeader
        /// returns 0, which happens at the end of the input or of the enclosing sub-item, so the
        /// same method serves both top-level and nested reads. The result is never null.
        /// </summary>
        private static global::Core.ViewModel.DataService.Device Read(global::Core.ViewModel.DataService.Device obj, global::ProtoBuf.ProtoReader source) {
            int num;
            // Each iteration handles one field by its number. Fields may arrive in any order and
            // may repeat, so a scalar seen twice keeps the later value.
            while ((num = source.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                        // obj is created only when the first field arrives, and only if the caller
                        // supplied none. NoteObject registers the new instance with the reader
                        // right away, before any member is filled.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        global::Core.ViewModel.DataService.Device tmp14 = obj;
                        // The current CurrentDeviceInfo is handed to the nested Read so that a
                        // repeated field 1 merges into the existing DeviceInfo instead of
                        // replacing it. For example, if a first block sets DeviceInfo field 1 and
                        // a second block sets field 2, both end up set.
                        global::Core.ViewModel.DataService.DeviceInfo old15 = obj.CurrentDeviceInfo;
                        // StartSubItem reads the length prefix and limits the reader to that
                        // block, so the nested Read stops at its end; EndSubItem then restores the
                        // outer limit.
                        global::ProtoBuf.SubItemToken tok16 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Core.ViewModel.DataService.DeviceInfo val13 = global::Core.ViewModel.DataService.DataServiceSerializer.Read(old15, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok16, source);
                        // The nested Read shown returns a non-null object, so the assignment runs
                        // whenever field 1 appears. When a DeviceInfo already existed, it stores
                        // the same merged instance back.
                        if (val13 != null) {
                            tmp14.CurrentDeviceInfo = val13;
                        }
                        break;
                    }
                case 2: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        // ReadInt32 decodes the varint back to an int. Setting IDSpecified
                        // afterwards is what makes a later Write emit ID again, so the two lines
                        // must stay together.
                        obj.ID = source.ReadInt32();
                        obj.IDSpecified = true;
                        break;
                    }
                case 3: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        global::Core.ViewModel.DataService.Device tmp18 = obj;
                        // A null string is never assigned, so an existing ModelNumber is kept in
                        // that case; otherwise the latest occurrence of field 3 wins.
                        string val17 = source.ReadString();
                        if (val17 != null) {
                            tmp18.ModelNumber = val17;
                        }
                        break;
                    }
                case 4: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        global::Core.ViewModel.DataService.Device tmp22 = obj;
                        string val21 = source.ReadString();
                        if (val21 != null) {
                            tmp22.Name = val21;
                        }
                        break;
                    }
                case 5: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        global::Core.ViewModel.DataService.Device tmp26 = obj;
                        string val25 = source.ReadString();
                        if (val25 != null) {
                            tmp26.NotificationToken = val25;
                        }
                        break;
                    }
                case 6: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        global::Core.ViewModel.DataService.Device tmp30 = obj;
                        string val29 = source.ReadString();
                        if (val29 != null) {
                            tmp30.OperatingSystem = val29;
                        }
                        break;
                    }
                case 7: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        global::Core.ViewModel.DataService.Device tmp34 = obj;
                        string val33 = source.ReadString();
                        if (val33 != null) {
                            tmp34.SerialNumber = val33;
                        }
                        break;
                    }
                // SkipField skips an unknown field number whole, based on its wire type, so data
                // with extra fields still reads. Those fields are not kept, though, and a later
                // Write does not emit them. The object is still created here, so a message holding
                // only unknown fields yields a Device.
                default: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
                        source.SkipField();
                        break;
                    }
            }
            // Covers an empty message, where the loop never ran. The caller gets a new instance
            // with default members, or its own obj back unchanged, rather than null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.Device(), source);
            return obj;
        }
        /// <summary>
        /// Writes DeviceInfo as fields 1 to 20. Most numeric and date members are nullable and are
        /// written only when their Specified flag is set and they hold a value. DID and SDC are
        /// non-nullable and need only the flag, while SD, UID and V are strings written whenever
        /// they are non-null.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.DeviceInfo obj, global::ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.DeviceInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.DeviceInfo), obj.GetType());
            // BAT passes two gates. If BATSpecified is true but BAT is null, nothing is written
            // for field 1, and Read leaves that member as it was.
            if (obj.BATSpecified) {
                int? val = obj.BAT;
                // The comparison reduces to val.HasValue, so the GetValueOrDefault below always
                // returns the stored value, never the default.
                if ((val != null) != false) {
                    int val0 = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
                }
            }
            if (obj.CIDSpecified) {
                int? val1 = obj.CID;
                if ((val1 != null) != false) {
                    int val2 = val1.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
                }
            }
            // DID is a plain int, so 0 is written whenever DIDSpecified is set.
            if (obj.DIDSpecified) {
                int val3 = obj.DID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            if (obj.HSpecified) {
                decimal? val4 = obj.H;
                if ((val4 != null) != false) {
                    decimal val5 = val4.GetValueOrDefault();
                    // BclHelpers.WriteDecimal emits the decimal as its own small nested message.
                    // That is why this header uses WireType.String (length-delimited) rather than
                    // a scalar wire type, and Read must use BclHelpers.ReadDecimal for the same
                    // field.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(val5, dest);
                }
            }
            if (obj.ITSpecified) {
                decimal? val7 = obj.IT;
                if ((val7 != null) != false) {
                    decimal val8 = val7.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(val8, dest);
                }
            }
            if (obj.LASpecified) {
                double? val10 = obj.LA;
                if ((val10 != null) != false) {
                    double val11 = val10.GetValueOrDefault();
                    // A double uses WireType.Fixed64: the tag (6 << 3) | 1 = 0x31 is followed by
                    // exactly eight bytes of IEEE 754 bits, whatever the value.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed64, dest);
                    global::ProtoBuf.ProtoWriter.WriteDouble(val11, dest);
                }
            }
            if (obj.LOSpecified) {
                double? val12 = obj.LO;
                if ((val12 != null) != false) {
                    double val13 = val12.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed64, dest);
                    global::ProtoBuf.ProtoWriter.WriteDouble(val13, dest);
                }
            }
            if (obj.MSpecified) {
                decimal? val14 = obj.M;
                if ((val14 != null) != false) {
                    decimal val15 = val14.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(val15, dest);
                }
            }
            if (obj.OTSpecified) {
                decimal? val16 = obj.OT;
                if ((val16 != null) != false) {
                    decimal val17 = val16.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal(val17, dest);
                }
            }
            if (obj.RIDSpecified) {
                int? val19 = obj.RID;
                if ((val19 != null) != false) {
                    int val20 = val19.GetValueOrDefault();
                    // The tag (10 << 3) | 0 = 80 (0x50) still fits in one byte. A tag fits in a
                    // single byte only for field numbers up to 15.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val20, dest);
                }
            }
            if (obj.SSpecified) {
                double? val21 = obj.S;
                if ((val21 != null) != false) {
                    double val22 = val21.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed64, dest);
                    global::ProtoBuf.ProtoWriter.WriteDouble(val22, dest);
                }
            }
            if (obj.SCSpecified) {
                int? val23 = obj.SC;
                if ((val23 != null) != false) {
                    int val24 = val23.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val24, dest);
                }
            }
            if (obj.SCVSpecified) {
                int? val26 = obj.SCV;
                if ((val26 != null) != false) {
                    int val27 = val26.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val27, dest);
                }
            }
            // SD has no Specified flag. Like the other strings it is written when non-null, and an
            // empty SD produces 0x72 0x00: the tag (14 << 3) | 2 = 114 and a zero length.
            string val28 = obj.SD;
            if (val28 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val28, dest);
            }
            if (obj.SDCSpecified) {
                // SDC is a non-nullable DateTime, so with SDCSpecified set even DateTime's default
                // value is written.
                System.DateTime val29 = obj.SDC;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                // WriteDateTime, like WriteDecimal, writes a nested message, hence
                // WireType.String; the matching read is BclHelpers.ReadDateTime in case 15.
                global::ProtoBuf.BclHelpers.WriteDateTime(val29, dest);
            }
            if (obj.SDFSpecified) {
                System.DateTime? val30 = obj.SDF;
                if ((val30 != null) != false) {
                    System.DateTime val31 = val30.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDateTime(val31, dest);
                }
            }
            if (obj.SDTSpecified) {
                System.DateTime? val32 = obj.SDT;
                if ((val32 != null) != false) {
                    System.DateTime val33 = val32.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDateTime(val33, dest);
                }
            }
            if (obj.SSTSpecified) {
                int? val34 = obj.SST;
                if ((val34 != null) != false) {
                    int val35 = val34.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val35, dest);
                }
            }
            string val36 = obj.UID;
            if (val36 != null) {
                // Field 19 is past 15, so its tag (19 << 3) | 2 = 154 needs two varint bytes, 0x9A
                // 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val36, dest);
            }
            string val37 = obj.V;
            if (val37 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val37, dest);
            }
        }
        /// <summary>
        /// Reads a DeviceInfo, merging into obj if one is given. Each value-type case stores the
        /// value and then sets the matching Specified flag to true, so any field present on the
        /// wire, even one holding 0, is written again by the Write above. Fields absent from the
        /// wire keep whatever flag and value obj already had.
        /// </summary>
        private static global::Core.ViewModel.DataService.DeviceInfo Read(global::Core.ViewModel.DataService.DeviceInfo obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        // The int from ReadInt32 is stored into the nullable BAT, so reading field
                        // 1 always leaves BAT holding a value.
                        obj.BAT = source.ReadInt32();
                        obj.BATSpecified = true;
                        break;
                    }
                case 2: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.CID = source.ReadInt32();
                        obj.CIDSpecified = true;
                        break;
                    }
                case 3: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.DID = source.ReadInt32();
                        obj.DIDSpecified = true;
                        break;
                    }
                case 4: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        // ReadDecimal consumes the whole nested decimal message itself, so no
                        // StartSubItem or EndSubItem appears here, unlike the nested DeviceInfo
                        // cases in the other readers.
                        obj.H = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        obj.HSpecified = true;
                        break;
                    }
                case 5: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.IT = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        obj.ITSpecified = true;
                        break;
                    }
                case 6: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        // ReadDouble reads the eight Fixed64 bytes that WriteDouble produced for
                        // field 6.
                        obj.LA = source.ReadDouble();
                        obj.LASpecified = true;
                        break;
                    }
                case 7: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.LO = source.ReadDouble();
                        obj.LOSpecified = true;
                        break;
                    }
                case 8: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.M = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        obj.MSpecified = true;
                        break;
                    }
                case 9: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.OT = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        obj.OTSpecified = true;
                        break;
                    }
                case 10: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.RID = source.ReadInt32();
                        obj.RIDSpecified = true;
                        break;
                    }
                case 11: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.S = source.ReadDouble();
                        obj.SSpecified = true;
                        break;
                    }
                case 12: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.SC = source.ReadInt32();
                        obj.SCSpecified = true;
                        break;
                    }
                case 13: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.SCV = source.ReadInt32();
                        obj.SCVSpecified = true;
                        break;
                    }
                case 14: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        global::Core.ViewModel.DataService.DeviceInfo tmp17 = obj;
                        // As with the Device strings, a null result leaves SD as it was, and the
                        // last non-null occurrence of field 14 wins.
                        string val16 = source.ReadString();
                        if (val16 != null) {
                            tmp17.SD = val16;
                        }
                        break;
                    }
                case 15: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        // ReadDateTime handles its own nested message, mirroring WriteDateTime for
                        // field 15 in the writer.
                        obj.SDC = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                        obj.SDCSpecified = true;
                        break;
                    }
                case 16: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.SDF = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                        obj.SDFSpecified = true;
                        break;
                    }
                case 17: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.SDT = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                        obj.SDTSpecified = true;
                        break;
                    }
                case 18: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        obj.SST = source.ReadInt32();
                        obj.SSTSpecified = true;
                        break;
                    }
                case 19: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        global::Core.ViewModel.DataService.DeviceInfo tmp29 = obj;
                        string val28 = source.ReadString();
                        if (val28 != null) {
                            tmp29.UID = val28;
                        }
                        break;
                    }
                case 20: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        global::Core.ViewModel.DataService.DeviceInfo tmp31 = obj;
                        string val30 = source.ReadString();
                        if (val30 != null) {
                            tmp31.V = val30;
                        }
                        break;
                    }
                // As in the Device reader, unknown fields are skipped, and a later Write does not
                // emit them.
                default: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
                        source.SkipField();
                        break;
                    }
            }
            // An empty DeviceInfo block, such as a nested DeviceInfo written with no members set,
            // still yields a non-null DeviceInfo here.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfo(), source);
            return obj;
        }
        /// <summary>
        /// Writes a DeviceInfoSection: a Comment string, two nested DeviceInfo values, a nested
        /// DeviceInfoSectionType and an optional Distance. Fields go out in number order, so
        /// DeviceInfoStart (field 4) follows DeviceInfoSectionType (field 3) and comes after
        /// DeviceInfoEnd (field 2).
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.DeviceInfoSection obj, global::ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.DeviceInfoSection))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.DeviceInfoSection), obj.GetType());
            string val = obj.Comment;
            if (val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
            // DeviceInfoEnd is nested through the same StartSubItem, Write, EndSubItem sequence
            // used in Device. Each token belongs to its own pair, so the blocks for fields 2, 3
            // and 4 open and close one after another without overlapping.
            global::Core.ViewModel.DataService.DeviceInfo val0 = obj.DeviceInfoEnd;
            if (val0 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                global::Core.ViewModel.DataService.DataServiceSerializer.Write(val0, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
            // DeviceInfoSectionType is a reference type here, so null means the field is left out
            // and nothing of the section type reaches the wire.
            global::Core.ViewModel.DataService.DeviceInfoSectionType val2 = obj.DeviceInfoSectionType;
            if (val2 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                global::Core.ViewModel.DataService.DataServiceSerializer.Write(val2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok3, dest);
            }
            global::Core.ViewModel.DataService.DeviceInfo val4 = obj.DeviceInfoStart;
            if (val4 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tok5 = global::ProtoBuf.ProtoWriter.StartSubItem(val4, dest);
                global::Core.ViewModel.DataService.DataServiceSerializer.Write(val4, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok5, dest);
            }
            // Distance needs both DistanceSpecified and a value. A Distance of 0 with the flag set
            // is written as 0x28 0x00, since (5 << 3) | 0 = 40.
            if (obj.DistanceSpecified) {
                int? val6 = obj.Distance;
                if ((val6 != null) != false) {
                    int val7 = val6.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
                }
            }
        }
        /// <summary>
        /// Reads a DeviceInfoSection. Its nested cases pass the current member to the inner Read,
        /// so a repeated field 2, 3 or 4 merges into the existing object, and an object supplied by
        /// the caller has its nested members merged rather than replaced.
        /// </summary>
        private static global::Core.ViewModel.DataService.DeviceInfoSection Read(global::Core.ViewModel.DataService.DeviceInfoSection obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSection(), source);
                        global::Core.ViewModel.DataService.DeviceInfoSection tmp12 = obj;
                        string val11 = source.ReadString();
                        if (val11 != null) {
                            tmp12.Comment = val11;
                        }
                        break;
                    }
                case 2: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSection(), source);
                        global::Core.ViewModel.DataService.DeviceInfoSection tmp16 = obj;
                        global::Core.ViewModel.DataService.DeviceInfo old17 = obj.DeviceInfoEnd;
                        // The sub-item bounds stop the inner DeviceInfo reader at the end of its
                        // own block, so it does not consume the fields of the enclosing section.
                        global::ProtoBuf.SubItemToken tok18 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Core.ViewModel.DataService.DeviceInfo val15 = global::Core.ViewModel.DataService.DataServiceSerializer.Read(old17, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok18, source);
                        if (val15 != null) {
                            tmp16.DeviceInfoEnd = val15;
                        }
                        break;
                    }
                case 3: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSection(), source);
                        global::Core.ViewModel.DataService.DeviceInfoSection tmp20 = obj;
                        // Uses the same merge pattern as DeviceInfoEnd, calling the
                        // DeviceInfoSectionType overload of Read.
                        global::Core.ViewModel.DataService.DeviceInfoSectionType old21 = obj.DeviceInfoSectionType;
                        global::ProtoBuf.SubItemToken tok22 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Core.ViewModel.DataService.DeviceInfoSectionType val19 = global::Core.ViewModel.DataService.DataServiceSerializer.Read(old21, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok22, source);
                        if (val19 != null) {
                            tmp20.DeviceInfoSectionType = val19;
                        }
                        break;
                    }
                case 4: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSection(), source);
                        global::Core.ViewModel.DataService.DeviceInfoSection tmp24 = obj;
                        global::Core.ViewModel.DataService.DeviceInfo old25 = obj.DeviceInfoStart;
                        global::ProtoBuf.SubItemToken tok26 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Core.ViewModel.DataService.DeviceInfo val23 = global::Core.ViewModel.DataService.DataServiceSerializer.Read(old25, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok26, source);
                        if (val23 != null) {
                            tmp24.DeviceInfoStart = val23;
                        }
                        break;
                    }
                case 5: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSection(), source);
                        // Storing the int into the nullable Distance and setting the flag lets
                        // field 5 round-trip through Write.
                        obj.Distance = source.ReadInt32();
                        obj.DistanceSpecified = true;
                        break;
                    }
                // Unknown fields are skipped here too; the section is still created so that an
                // unknown-only message returns an instance.
                default: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSection(), source);
                        source.SkipField();
                        break;
                    }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSection(), source);
            return obj;
        }
        /// <summary>
        /// Writes DeviceInfoSectionType as an ID gated by IDSpecified and a Name written when
        /// non-null. When it is written as field 3 of DeviceInfoSection, the length prefix around
        /// it comes from that caller.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.DeviceInfoSectionType obj, global::ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.DeviceInfoSectionType))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.DeviceInfoSectionType), obj.GetType());
            if (obj.IDSpecified) {
                int val = obj.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            string val0 = obj.Name;
            if (val0 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val0, dest);
            }
        }
        /// <summary>
        /// Reads ID and Name, setting IDSpecified when field 1 arrives. When nested, the loop ends
        /// at the sub-item boundary set by the caller's StartSubItem.
        /// </summary>
        private static global::Core.ViewModel.DataService.DeviceInfoSectionType Read(global::Core.ViewModel.DataService.DeviceInfoSectionType obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSectionType(), source);
                        obj.ID = source.ReadInt32();
                        obj.IDSpecified = true;
                        break;
                    }
                case 2: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSectionType(), source);
                        global::Core.ViewModel.DataService.DeviceInfoSectionType tmp6 = obj;
                        string val5 = source.ReadString();
                        if (val5 != null) {
                            tmp6.Name = val5;
                        }
                        break;
                    }
                default: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSectionType(), source);
                        source.SkipField();
                        break;
                    }
            }
            // Guarantees a non-null DeviceInfoSectionType for an empty block, which the caller
            // then assigns to its member.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DeviceInfoSectionType(), source);
            return obj;
        }
        /// <summary>
        /// Writes DispatchType's four fields. Both value-type members, ID and IsEnabled, have
        /// Specified flags, so false and 0 are written when their flags are set and omitted
        /// otherwise.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.DispatchType obj, global::ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Core.ViewModel.DataService.DispatchType))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.DispatchType), obj.GetType());
            if (obj.IDSpecified) {
                int val = obj.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // WriteBoolean emits a one-byte varint, 0 or 1, after the tag (2 << 3) | 0 = 0x10, so
            // IsEnabled set to true becomes 0x10 0x01.
            if (obj.IsEnabledSpecified) {
                bool val0 = obj.IsEnabled;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val0, dest);
            }
            string val1 = obj.Name;
            if (val1 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val1, dest);
            }
            string val2 = obj.ShortName;
            if (val2 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
            }
        }
        /// <summary>
        /// Reads DispatchType with the same rules as the other readers: lazy creation, last value
        /// wins and unknown fields skipped.
        /// </summary>
        private static global::Core.ViewModel.DataService.DispatchType Read(global::Core.ViewModel.DataService.DispatchType obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num) {
                case 1: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DispatchType(), source);
                        obj.ID = source.ReadInt32();
                        obj.IDSpecified = true;
                        break;
                    }
                case 2: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DispatchType(), source);
                        // Setting IsEnabledSpecified records that the value came from the wire, so
                        // a false read here is written back as false instead of being dropped.
                        obj.IsEnabled = source.ReadBoolean();
                        obj.IsEnabledSpecified = true;
                        break;
                    }
                // A null Name result is not assigned, so an existing Name survives; ShortName in
                // field 4 follows the same rule.
                case 3: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DispatchType(), source);
                        global::Core.ViewModel.DataService.DispatchType tmp13 = obj;
                        string val11 = source.ReadString();
                        if (val11 != null) {
                            tmp13.Name = val11;
                        }
                        break;
                    }
                case 4: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DispatchType(), source);
                        global::Core.ViewModel.DataService.DispatchType tmp17 = obj;
                        string val15 = source.ReadString();
                        if (val15 != null) {
                            tmp17.ShortName = val15;
                        }
                        break;
                    }
                default: {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DispatchType(), source);
                        source.SkipField();
                        break;
                    }
            }
            // Guarantees a non-null DispatchType even for an empty message.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Core.ViewModel.DataService.DispatchType(), source);
            return obj;
        }
    }
}

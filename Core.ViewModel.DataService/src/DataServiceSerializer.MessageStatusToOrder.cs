/*
 * Reads MessageStatus objects from the protobuf wire format, and reads and writes NumberRange,
 * NumberType, OfflineInventory and Order objects, through protobuf-net's low-level ProtoReader and
 * ProtoWriter. Each Write overload first checks that the object is exactly the expected type. It
 * then emits the members as numbered fields in ascending order, skipping members that are null or
 * whose Specified flag is false, and recurses into other Write overloads for child objects and
 * list items inside sub-item tokens. Each Read overload loops over field headers until the reader
 * reports the end of the current message. It merges values into the instance passed in, or into
 * one it creates and registers with NoteObject on the first field. The methods are static and keep
 * no state of their own; everything lives in the reader, the writer and the objects passed to
 * them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.ViewModel.DataService {
    public sealed partial class DataServiceSerializer : TypeModel {

        /// <summary>
        /// Fills a MessageStatus from the current message. If value is non-null the fields are
        /// merged into it; otherwise an instance is created when the first field arrives, so a null
        /// argument still gives a non-null result. Fields 1, 2, 5, 7 and 8 are strings, 3 is an
        /// Int32, and 4 and 6 are DateTimes. When a field number repeats, each occurrence
        /// overwrites the previous one, so the last value wins.
        /// </summary>
        private static MessageStatus Read(MessageStatus value, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // sub-item, and 0 ends the loop. Every case must consume the field's payload with
            // exactly one Read call or with SkipField before the next header is read, or the
            // reader would treat payload bytes as a header.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        // When merging into an existing object, only fields present in the stream
                        // are changed; fields absent from the stream keep whatever the object
                        // already held.
                        if (value != null) {
                            string text = reader.ReadString();
                            // A null string is not assigned, so an existing Description survives
                            // rather than being cleared.
                            if (text != null) {
                                value.Description = text;
                            }
                        } else {
                            // The instance is created lazily when the first field arrives.
                            // NoteObject hands it to the reader straight after construction,
                            // before any payload of this message is consumed.
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.Description = text;
                            }
                            // Once value is set, every later case takes the merge branch, so one
                            // call creates at most one MessageStatus.
                            value = created;
                        }
                        break;
                    case 2:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.Direction = text;
                            }
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.Direction = text;
                            }
                            value = created;
                        }
                        break;
                    case 3:
                        if (value != null) {
                            // The Specified flag records that ID came from the stream. That is
                            // what separates a transmitted 0 from a field that never arrived.
                            value.ID = reader.ReadInt32();
                            value.IDSpecified = true;
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            created.ID = reader.ReadInt32();
                            created.IDSpecified = true;
                            value = created;
                        }
                        break;
                    case 4:
                        if (value != null) {
                            // BclHelpers.ReadDateTime decodes protobuf-net's DateTime
                            // representation, which is the counterpart of BclHelpers.WriteDateTime
                            // in the Write overloads. StatusDateSpecified is then set so the date
                            // counts as present.
                            value.StatusDate = BclHelpers.ReadDateTime(reader);
                            value.StatusDateSpecified = true;
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            created.StatusDate = BclHelpers.ReadDateTime(reader);
                            created.StatusDateSpecified = true;
                            value = created;
                        }
                        break;
                    case 5:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.StatusID = text;
                            }
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.StatusID = text;
                            }
                            value = created;
                        }
                        break;
                    case 6:
                        if (value != null) {
                            // SysDateCreated follows the same pattern as StatusDate: the decoded
                            // DateTime is stored and its flag raised, and a repeated field 6
                            // overwrites the earlier date.
                            value.SysDateCreated = BclHelpers.ReadDateTime(reader);
                            value.SysDateCreatedSpecified = true;
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            created.SysDateCreated = BclHelpers.ReadDateTime(reader);
                            created.SysDateCreatedSpecified = true;
                            value = created;
                        }
                        break;
                    case 7:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.UserCreatedUserID = text;
                            }
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.UserCreatedUserID = text;
                            }
                            value = created;
                        }
                        break;
                    case 8:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.UserCreatedUserName = text;
                            }
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.UserCreatedUserName = text;
                            }
                            value = created;
                        }
                        break;
                    // Unknown field numbers are skipped rather than rejected, so messages with
                    // extra fields still load. Even a skipped field causes the instance to be
                    // created.
                    default:
                        if (value != null) {
                            reader.SkipField();
                        } else {
                            MessageStatus created = new MessageStatus();
                            ProtoReader.NoteObject(created, reader);
                            reader.SkipField();
                            value = created;
                        }
                        break;
                }
            }
            // An empty message, or one with no fields before the end marker, reaches here with
            // value still null when none was passed in. A new registered MessageStatus with
            // default members is returned, so callers never receive null.
            if (value != null) {
                return value;
            } else {
                MessageStatus created = new MessageStatus();
                ProtoReader.NoteObject(created, reader);
                return created;
            }
        }
        /// <summary>
        /// Emits a NumberRange as fields 1 to 7 in ascending order. The Int64 members ActualNr,
        /// EndNr and StartNr and the Int32 members ID, NumberTypeID and OUCarrierID are written
        /// only when their Specified flag is set, and Prefix only when it is non-null. Field 7
        /// comes last even though StartNr is read and used alongside EndNr.
        /// </summary>
        private static void Write(NumberRange value, ProtoWriter writer) {
            // Only the exact NumberRange type is accepted; ThrowUnexpectedSubtype throws for a
            // derived instance, whose extra members this writer would not emit. value must not be
            // null, because GetType on a null reference throws NullReferenceException before any
            // byte is written.
            if (value.GetType() != typeof(NumberRange)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NumberRange), value.GetType());
            }
            if (value.ActualNrSpecified) {
                long fieldValue = value.ActualNr;
                // For field 1 with wire type Variant, the tag byte is (1 << 3) | 0 = 8, followed
                // by the varint of ActualNr. For example, 300 is written as the two bytes 0xAC
                // 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(fieldValue, writer);
            }
            if (value.EndNrSpecified) {
                long fieldValue = value.EndNr;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(fieldValue, writer);
            }
            if (value.IDSpecified) {
                int fieldValue = value.ID;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fieldValue, writer);
            }
            if (value.NumberTypeIDSpecified) {
                int fieldValue = value.NumberTypeID;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fieldValue, writer);
            }
            // OUCarrierID is nullable, so it needs both the flag and a value. If the flag is set
            // but the value is null, nothing is written and a reader never sees field 5.
            if (value.OUCarrierIDSpecified) {
                int? fieldValue = value.OUCarrierID;
                if (fieldValue != null) {
                    int actual = fieldValue.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(actual, writer);
                }
            }
            // Prefix has no Specified flag; a null reference is what marks it as absent, and any
            // non-null string is written.
            if (value.Prefix != null) {
                string fieldValue = value.Prefix;
                // WireType.String is protobuf's length-delimited type. For field 6 the tag is (6
                // << 3) | 2 = 50, followed by the UTF-8 byte length and then the bytes.
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            if (value.StartNrSpecified) {
                long fieldValue = value.StartNr;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt64(fieldValue, writer);
            }
        }

        /// <summary>
        /// Reads a NumberRange as the reverse of its writer. Fields 1, 2 and 7 are read as Int64,
        /// fields 3, 4 and 5 as Int32 and field 6 as a string, and each numeric field also sets its
        /// Specified flag. It merges into value, or lazily creates and registers a NumberRange, and
        /// never returns null.
        /// </summary>
        private static NumberRange Read(NumberRange value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (value != null) {
                            // If field 1 appears twice, the second ReadInt64 overwrites the first
                            // value and the flag stays true.
                            value.ActualNr = reader.ReadInt64();
                            value.ActualNrSpecified = true;
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            created.ActualNr = reader.ReadInt64();
                            created.ActualNrSpecified = true;
                            value = created;
                        }
                        break;
                    case 2:
                        if (value != null) {
                            value.EndNr = reader.ReadInt64();
                            value.EndNrSpecified = true;
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            created.EndNr = reader.ReadInt64();
                            created.EndNrSpecified = true;
                            value = created;
                        }
                        break;
                    case 3:
                        if (value != null) {
                            value.ID = reader.ReadInt32();
                            value.IDSpecified = true;
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            created.ID = reader.ReadInt32();
                            created.IDSpecified = true;
                            value = created;
                        }
                        break;
                    case 4:
                        if (value != null) {
                            value.NumberTypeID = reader.ReadInt32();
                            value.NumberTypeIDSpecified = true;
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            created.NumberTypeID = reader.ReadInt32();
                            created.NumberTypeIDSpecified = true;
                            value = created;
                        }
                        break;
                    case 5:
                        if (value != null) {
                            // ReadInt32 returns an int that is stored into the nullable
                            // OUCarrierID. Whenever this path raises OUCarrierIDSpecified, the
                            // property therefore also has a value, which is the combination the
                            // writer needs to emit field 5 again.
                            value.OUCarrierID = reader.ReadInt32();
                            value.OUCarrierIDSpecified = true;
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            created.OUCarrierID = reader.ReadInt32();
                            created.OUCarrierIDSpecified = true;
                            value = created;
                        }
                        break;
                    case 6:
                        if (value != null) {
                            string text = reader.ReadString();
                            // A null from ReadString leaves the current Prefix unchanged.
                            if (text != null) {
                                value.Prefix = text;
                            }
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.Prefix = text;
                            }
                            value = created;
                        }
                        break;
                    case 7:
                        if (value != null) {
                            // StartNr is stored and flagged independently of ActualNr and EndNr;
                            // nothing here checks how the three numbers relate to each other.
                            value.StartNr = reader.ReadInt64();
                            value.StartNrSpecified = true;
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            created.StartNr = reader.ReadInt64();
                            created.StartNrSpecified = true;
                            value = created;
                        }
                        break;
                    // Field numbers above 7, or 0-free gaps such as unknown extensions, are
                    // skipped so that newer senders can add fields without breaking this reader.
                    default:
                        if (value != null) {
                            reader.SkipField();
                        } else {
                            NumberRange created = new NumberRange();
                            ProtoReader.NoteObject(created, reader);
                            reader.SkipField();
                            value = created;
                        }
                        break;
                }
            }
            // With no fields at all, the result is a registered NumberRange whose Specified flags
            // keep their constructor values.
            if (value != null) {
                return value;
            } else {
                NumberRange created = new NumberRange();
                ProtoReader.NoteObject(created, reader);
                return created;
            }
        }

        /// <summary>
        /// Emits a NumberType. The Int32 fields 1, 3 and 5 (BarcodeTypeID, ID and
        /// NumberTypeCategoryID) depend on their Specified flags. The string fields 2, 4, 6 and 7
        /// (BarcodeTypeName, Name, PromptPattern and RegExp) are written when they are non-null.
        /// </summary>
        private static void Write(NumberType value, ProtoWriter writer) {
            // Only an exact NumberType is serialized; a derived type is rejected so that no
            // members are silently dropped.
            if (value.GetType() != typeof(NumberType)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(NumberType), value.GetType());
            }
            // A false Specified flag suppresses the field even when BarcodeTypeID holds a non-zero
            // number, so the flag, not the value, decides what is sent.
            if (value.BarcodeTypeIDSpecified) {
                int fieldValue = value.BarcodeTypeID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fieldValue, writer);
            }
            if (value.BarcodeTypeName != null) {
                string fieldValue = value.BarcodeTypeName;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            if (value.IDSpecified) {
                int fieldValue = value.ID;
                // Negative Int32 values are sign-extended to 64 bits before varint encoding, so
                // they take ten bytes on the wire. For example, -1 is written as nine 0xFF bytes
                // followed by 0x01.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fieldValue, writer);
            }
            if (value.Name != null) {
                string fieldValue = value.Name;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            if (value.NumberTypeCategoryIDSpecified) {
                int fieldValue = value.NumberTypeCategoryID;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fieldValue, writer);
            }
            if (value.PromptPattern != null) {
                string fieldValue = value.PromptPattern;
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            // RegExp is sent as plain text like the other strings; this writer neither compiles
            // nor checks it.
            if (value.RegExp != null) {
                string fieldValue = value.RegExp;
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
        }

        /// <summary>
        /// Reads a NumberType the same way as the other readers. Int32 fields set their Specified
        /// flag, non-null strings overwrite the member, unknown fields are skipped, and a
        /// registered instance is returned even for an empty message.
        /// </summary>
        private static NumberType Read(NumberType value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (value != null) {
                            // BarcodeTypeID and BarcodeTypeIDSpecified are always set together
                            // here, which mirrors the writer's rule that the flag decides whether
                            // field 1 is sent.
                            value.BarcodeTypeID = reader.ReadInt32();
                            value.BarcodeTypeIDSpecified = true;
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            created.BarcodeTypeID = reader.ReadInt32();
                            created.BarcodeTypeIDSpecified = true;
                            value = created;
                        }
                        break;
                    case 2:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.BarcodeTypeName = text;
                            }
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            // The string is read before it is assigned, so the payload is consumed
                            // even when the result is null and not stored.
                            string text = reader.ReadString();
                            if (text != null) {
                                created.BarcodeTypeName = text;
                            }
                            value = created;
                        }
                        break;
                    case 3:
                        if (value != null) {
                            value.ID = reader.ReadInt32();
                            value.IDSpecified = true;
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            created.ID = reader.ReadInt32();
                            created.IDSpecified = true;
                            value = created;
                        }
                        break;
                    case 4:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.Name = text;
                            }
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.Name = text;
                            }
                            value = created;
                        }
                        break;
                    case 5:
                        if (value != null) {
                            // NumberTypeCategoryID is field 5 and is read as a varint Int32; a
                            // field 5 sent with another wire type would not match this ReadInt32
                            // call.
                            value.NumberTypeCategoryID = reader.ReadInt32();
                            value.NumberTypeCategoryIDSpecified = true;
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            created.NumberTypeCategoryID = reader.ReadInt32();
                            created.NumberTypeCategoryIDSpecified = true;
                            value = created;
                        }
                        break;
                    case 6:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.PromptPattern = text;
                            }
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.PromptPattern = text;
                            }
                            value = created;
                        }
                        break;
                    case 7:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.RegExp = text;
                            }
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.RegExp = text;
                            }
                            value = created;
                        }
                        break;
                    // Skipping an unknown field still creates the NumberType when value was null,
                    // so even a message made only of unknown fields produces an object.
                    default:
                        if (value != null) {
                            reader.SkipField();
                        } else {
                            NumberType created = new NumberType();
                            ProtoReader.NoteObject(created, reader);
                            reader.SkipField();
                            value = created;
                        }
                        break;
                }
            }
            if (value != null) {
                return value;
            } else {
                NumberType created = new NumberType();
                ProtoReader.NoteObject(created, reader);
                return created;
            }
        }

        /// <summary>
        /// Emits an OfflineInventory as three lists in fields 1, 4 and 5, written as repeated
        /// nested messages, and two strings in fields 2 and 3. A null list or string is omitted,
        /// and an empty list produces no bytes, so a reader cannot tell an empty list from a null
        /// one.
        /// </summary>
        private static void Write(OfflineInventory value, ProtoWriter writer) {
            if (value.GetType() != typeof(OfflineInventory)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(OfflineInventory), value.GetType());
            }
            if (value.ArticleInventoryInfoList != null) {
                List<ArticleInventoryInfo> fieldValue = value.ArticleInventoryInfoList;
                // Each item becomes its own field-1 entry. Protobuf has no list framing, so the
                // reader rebuilds the list by collecting entries with the same field number, and
                // the list order is kept.
                foreach (ArticleInventoryInfo item in fieldValue) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens a length-delimited child message for the item and returns
                    // a token. The nested Write must run before EndSubItem, which uses that token
                    // to close the child. Tokens have to be closed in the reverse order of
                    // opening.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution chooses the ArticleInventoryInfo writer from the static
                    // type of item, so a subtype in the list is handled by that writer's own type
                    // check.
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (value.ArticleLabel != null) {
                string fieldValue = value.ArticleLabel;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            if (value.InventoryLabel != null) {
                string fieldValue = value.InventoryLabel;
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            if (value.InventoryOriginalStockList != null) {
                List<InventoryOriginalStock> fieldValue = value.InventoryOriginalStockList;
                foreach (InventoryOriginalStock item in fieldValue) {
                    // InventoryOriginalStock items use field 4 and the same child-message framing
                    // as field 1; their order follows the list.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (value.WarehouseTransportList != null) {
                List<WarehouseTransport> fieldValue = value.WarehouseTransportList;
                foreach (WarehouseTransport item in fieldValue) {
                    // WarehouseTransport items go last as field 5, so on the wire they follow both
                    // strings and the other two lists.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        /// <summary>
        /// Reads an OfflineInventory. The strings in fields 2 and 3 are assigned when non-null. The
        /// list fields 1, 4 and 5 are appended to item by item, each item being read as its own
        /// child message. A new object is created and registered on the first field if value was
        /// null, and an empty message still yields an instance.
        /// </summary>
        private static OfflineInventory Read(OfflineInventory value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        // An existing list is reused and appended to, not replaced. For example,
                        // if ArticleInventoryInfoList already holds 2 items and the stream has 3
                        // field-1 entries, the same list object ends with 5 items.
                        if (value != null) {
                            List<ArticleInventoryInfo> list, originalList;
                            list = value.ArticleInventoryInfoList;
                            originalList = list;
                            // A list is allocated only when the target has none yet.
                            if (list == null) {
                                list = new List<ArticleInventoryInfo>();
                            }
                            // The field number is saved so that TryReadFieldHeader can keep
                            // consuming consecutive entries of this same field. It returns false,
                            // leaving the next header unread, when the number changes or the
                            // message ends, and control then goes back to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<ArticleInventoryInfo> target = list;
                                // Each item is a separate child message. StartSubItem limits the
                                // nested Read to that item's bytes, and EndSubItem returns the
                                // reader to the OfflineInventory message.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the ArticleInventoryInfo reader build a new
                                // object for every entry instead of merging several entries into
                                // one.
                                ArticleInventoryInfo item = Read((ArticleInventoryInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // newList is non-null only when a list was allocated above, and in
                            // that case it is attached to the object. An existing list has already
                            // been changed in place and needs no assignment.
                            List<ArticleInventoryInfo> newList = originalList == list ? null : list;
                            if (newList != null) {
                                value.ArticleInventoryInfoList = newList;
                            }
                        } else {
                            OfflineInventory created = new OfflineInventory();
                            ProtoReader.NoteObject(created, reader);
                            List<ArticleInventoryInfo> list, originalList;
                            // This branch ignores any list the new object's constructor may have
                            // set. It always allocates a fresh list, and because originalList is
                            // null, that list is always assigned.
                            list = null;
                            originalList = list;
                            if (list == null) {
                                list = new List<ArticleInventoryInfo>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<ArticleInventoryInfo> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                ArticleInventoryInfo item = Read((ArticleInventoryInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<ArticleInventoryInfo> newList = originalList == list ? null : list;
                            if (newList != null) {
                                created.ArticleInventoryInfoList = newList;
                            }
                            // If field-1 entries are interleaved with other fields, this case runs
                            // again later and takes the merge branch. That branch appends to the
                            // list attached here, because value is non-null by then.
                            value = created;
                        }
                        break;
                    case 2:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.ArticleLabel = text;
                            }
                        } else {
                            OfflineInventory created = new OfflineInventory();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.ArticleLabel = text;
                            }
                            value = created;
                        }
                        break;
                    case 3:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.InventoryLabel = text;
                            }
                        } else {
                            OfflineInventory created = new OfflineInventory();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.InventoryLabel = text;
                            }
                            value = created;
                        }
                        break;
                    case 4:
                        if (value != null) {
                            // InventoryOriginalStockList follows the same append-or-allocate rule
                            // as field 1. For example, a null list plus 2 entries gives a new list
                            // of 2 that is assigned to the object.
                            List<InventoryOriginalStock> list, originalList;
                            list = value.InventoryOriginalStockList;
                            originalList = list;
                            if (list == null) {
                                list = new List<InventoryOriginalStock>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<InventoryOriginalStock> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                InventoryOriginalStock item = Read((InventoryOriginalStock)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<InventoryOriginalStock> newList = originalList == list ? null : list;
                            if (newList != null) {
                                value.InventoryOriginalStockList = newList;
                            }
                        } else {
                            OfflineInventory created = new OfflineInventory();
                            ProtoReader.NoteObject(created, reader);
                            List<InventoryOriginalStock> list, originalList;
                            list = null;
                            originalList = list;
                            if (list == null) {
                                list = new List<InventoryOriginalStock>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<InventoryOriginalStock> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                InventoryOriginalStock item = Read((InventoryOriginalStock)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<InventoryOriginalStock> newList = originalList == list ? null : list;
                            if (newList != null) {
                                created.InventoryOriginalStockList = newList;
                            }
                            value = created;
                        }
                        break;
                    case 5:
                        if (value != null) {
                            // WarehouseTransportList entries for field 5 are collected the same
                            // way; each entry runs a fresh WarehouseTransport read inside its own
                            // sub-item.
                            List<WarehouseTransport> list, originalList;
                            list = value.WarehouseTransportList;
                            originalList = list;
                            if (list == null) {
                                list = new List<WarehouseTransport>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<WarehouseTransport> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                WarehouseTransport item = Read((WarehouseTransport)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<WarehouseTransport> newList = originalList == list ? null : list;
                            if (newList != null) {
                                value.WarehouseTransportList = newList;
                            }
                        } else {
                            OfflineInventory created = new OfflineInventory();
                            ProtoReader.NoteObject(created, reader);
                            List<WarehouseTransport> list, originalList;
                            list = null;
                            originalList = list;
                            if (list == null) {
                                list = new List<WarehouseTransport>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<WarehouseTransport> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                WarehouseTransport item = Read((WarehouseTransport)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<WarehouseTransport> newList = originalList == list ? null : list;
                            if (newList != null) {
                                created.WarehouseTransportList = newList;
                            }
                            value = created;
                        }
                        break;
                    // Unknown fields, including any list field number this reader does not map,
                    // are skipped without affecting the three lists.
                    default:
                        if (value != null) {
                            reader.SkipField();
                        } else {
                            OfflineInventory created = new OfflineInventory();
                            ProtoReader.NoteObject(created, reader);
                            reader.SkipField();
                            value = created;
                        }
                        break;
                }
            }
            if (value != null) {
                return value;
            } else {
                OfflineInventory created = new OfflineInventory();
                ProtoReader.NoteObject(created, reader);
                return created;
            }
        }
        /// <summary>
        /// Emits an Order with ten fields. CMPDateTime (1), OrderTypeID (8) and STODateTime (9) are
        /// nullable and need both their flag and a value. ID (3) needs its flag, and the strings
        /// Description (2) and Number (4) must be non-null. OURecipient (5), OrderPosList (6),
        /// OrderStatusList (7) and StatusCurrent (10) are written as nested messages through their
        /// own Write overloads.
        /// </summary>
        private static void Write(Order value, ProtoWriter writer) {
            // The exact-type check comes before any field is written, so a rejected subtype leaves
            // nothing half-written for this Order.
            if (value.GetType() != typeof(Order)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(Order), value.GetType());
            }
            if (value.CMPDateTimeSpecified) {
                DateTime? fieldValue = value.CMPDateTime;
                if (fieldValue != null) {
                    DateTime actual = fieldValue.GetValueOrDefault();
                    // The header uses WireType.String because BclHelpers.WriteDateTime writes the
                    // DateTime as a small length-delimited message rather than a single varint.
                    // BclHelpers.ReadDateTime in the reader expects that form.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    BclHelpers.WriteDateTime(actual, writer);
                }
            }
            if (value.Description != null) {
                string fieldValue = value.Description;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            if (value.IDSpecified) {
                int fieldValue = value.ID;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fieldValue, writer);
            }
            if (value.Number != null) {
                string fieldValue = value.Number;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(fieldValue, writer);
            }
            if (value.OURecipient != null) {
                OrgUnit fieldValue = value.OURecipient;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // A single nested object is framed exactly like a list item; the reader tells them
                // apart only by which case handles the field number.
                SubItemToken token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (value.OrderPosList != null) {
                List<OrderPos> fieldValue = value.OrderPosList;
                // Every OrderPos becomes a separate field-6 child message in list order; a list
                // with 0 items writes nothing at all.
                foreach (OrderPos item in fieldValue) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (value.OrderStatusList != null) {
                List<OrderStatus> fieldValue = value.OrderStatusList;
                // The status history in field 7 and the single StatusCurrent in field 10 are both
                // written through the OrderStatus writer, one child message per object.
                foreach (OrderStatus item in fieldValue) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (value.OrderTypeIDSpecified) {
                // OrderTypeID is nullable, so a set flag with a null value writes nothing for
                // field 8.
                int? fieldValue = value.OrderTypeID;
                if (fieldValue != null) {
                    int actual = fieldValue.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(actual, writer);
                }
            }
            if (value.STODateTimeSpecified) {
                DateTime? fieldValue = value.STODateTime;
                if (fieldValue != null) {
                    DateTime actual = fieldValue.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    BclHelpers.WriteDateTime(actual, writer);
                }
            }
            if (value.StatusCurrent != null) {
                OrderStatus fieldValue = value.StatusCurrent;
                // The tag for field 10 is (10 << 3) | 2 = 82, which still fits in one varint byte,
                // as do all field numbers up to 15.
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(fieldValue, writer);
                Write(fieldValue, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Reads an Order. Scalar fields overwrite and set their flags, and strings are assigned
        /// when non-null. Fields 6 and 7 append to lists, while fields 5 and 10 are each read as
        /// one child message passed to the OrgUnit or OrderStatus reader. As with the other
        /// readers, a registered Order is created lazily and returned even for an empty message.
        /// </summary>
        private static Order Read(Order value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (value != null) {
                            // ReadDateTime returns a DateTime that is stored into the nullable
                            // CMPDateTime, so the value and the flag are set together and the
                            // writer will emit field 1 again.
                            value.CMPDateTime = BclHelpers.ReadDateTime(reader);
                            value.CMPDateTimeSpecified = true;
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            created.CMPDateTime = BclHelpers.ReadDateTime(reader);
                            created.CMPDateTimeSpecified = true;
                            value = created;
                        }
                        break;
                    case 2:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.Description = text;
                            }
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.Description = text;
                            }
                            value = created;
                        }
                        break;
                    case 3:
                        if (value != null) {
                            value.ID = reader.ReadInt32();
                            value.IDSpecified = true;
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            created.ID = reader.ReadInt32();
                            created.IDSpecified = true;
                            value = created;
                        }
                        break;
                    case 4:
                        if (value != null) {
                            string text = reader.ReadString();
                            if (text != null) {
                                value.Number = text;
                            }
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            string text = reader.ReadString();
                            if (text != null) {
                                created.Number = text;
                            }
                            value = created;
                        }
                        break;
                    case 5:
                        if (value != null) {
                            // For the single OURecipient field, the current child, which may be
                            // null, is passed to the OrgUnit reader as the object to fill. The
                            // sub-item token keeps that reader inside field 5's bytes.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            OrgUnit unit = Read(value.OURecipient, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // The result is assigned only when it is non-null, so a null result
                            // leaves the current OURecipient in place.
                            if (unit != null) {
                                value.OURecipient = unit;
                            }
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Whatever the new Order's constructor left in OURecipient is the
                            // starting object for the nested read.
                            OrgUnit unit = Read(created.OURecipient, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (unit != null) {
                                created.OURecipient = unit;
                            }
                            value = created;
                        }
                        break;
                    case 6:
                        if (value != null) {
                            // OrderPos entries are appended to any existing OrderPosList. For
                            // example, an Order whose list holds 1 position, read with 2
                            // consecutive field-6 entries, ends with 3 positions in the same list.
                            List<OrderPos> list, originalList;
                            list = value.OrderPosList;
                            originalList = list;
                            if (list == null) {
                                list = new List<OrderPos>();
                            }
                            // Consecutive field-6 entries are taken in one pass of the do-while
                            // loop; a field-6 entry that comes after another field re-enters this
                            // case and continues the same list.
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<OrderPos> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                OrderPos item = Read((OrderPos)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // Assignment is needed only when this code allocated the list;
                            // otherwise the items were added to the object's own list directly.
                            List<OrderPos> newList = originalList == list ? null : list;
                            if (newList != null) {
                                value.OrderPosList = newList;
                            }
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            List<OrderPos> list, originalList;
                            list = null;
                            originalList = list;
                            if (list == null) {
                                list = new List<OrderPos>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<OrderPos> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                OrderPos item = Read((OrderPos)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<OrderPos> newList = originalList == list ? null : list;
                            if (newList != null) {
                                created.OrderPosList = newList;
                            }
                            value = created;
                        }
                        break;
                    case 7:
                        if (value != null) {
                            List<OrderStatus> list, originalList;
                            list = value.OrderStatusList;
                            originalList = list;
                            if (list == null) {
                                list = new List<OrderStatus>();
                            }
                            // OrderStatusList collects repeated field-7 entries, each read into a
                            // new OrderStatus because null is passed to the item reader.
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<OrderStatus> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                OrderStatus item = Read((OrderStatus)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<OrderStatus> newList = originalList == list ? null : list;
                            if (newList != null) {
                                value.OrderStatusList = newList;
                            }
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            List<OrderStatus> list, originalList;
                            list = null;
                            originalList = list;
                            if (list == null) {
                                list = new List<OrderStatus>();
                            }
                            int fieldNumber = reader.FieldNumber;
                            do {
                                List<OrderStatus> target = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                OrderStatus item = Read((OrderStatus)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<OrderStatus> newList = originalList == list ? null : list;
                            if (newList != null) {
                                created.OrderStatusList = newList;
                            }
                            value = created;
                        }
                        break;
                    case 8:
                        if (value != null) {
                            // OrderTypeID is stored into its nullable property and flagged, so
                            // after a read both conditions the writer checks for field 8 are true.
                            value.OrderTypeID = reader.ReadInt32();
                            value.OrderTypeIDSpecified = true;
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            created.OrderTypeID = reader.ReadInt32();
                            created.OrderTypeIDSpecified = true;
                            value = created;
                        }
                        break;
                    case 9:
                        if (value != null) {
                            // STODateTime is decoded like CMPDateTime, and a second field 9
                            // replaces the first date.
                            value.STODateTime = BclHelpers.ReadDateTime(reader);
                            value.STODateTimeSpecified = true;
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            created.STODateTime = BclHelpers.ReadDateTime(reader);
                            created.STODateTimeSpecified = true;
                            value = created;
                        }
                        break;
                    case 10:
                        if (value != null) {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // StatusCurrent is passed to the OrderStatus reader as the target,
                            // unlike the list entries in field 7, which always start from null.
                            OrderStatus status = Read(value.StatusCurrent, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (status != null) {
                                value.StatusCurrent = status;
                            }
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // In the creation branch, the new Order's StatusCurrent, as left by
                            // its constructor, is the starting object for the nested read, and any
                            // non-null result replaces it.
                            OrderStatus status = Read(created.StatusCurrent, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (status != null) {
                                created.StatusCurrent = status;
                            }
                            value = created;
                        }
                        break;
                    // Field numbers above 10 are skipped, and the Order is still created if this
                    // is the first field.
                    default:
                        if (value != null) {
                            reader.SkipField();
                        } else {
                            Order created = new Order();
                            ProtoReader.NoteObject(created, reader);
                            reader.SkipField();
                            value = created;
                        }
                        break;
                }
            }
            // An Order with no fields comes back as a new registered instance with default members
            // rather than null, matching the behaviour of the other readers in this class.
            if (value != null) {
                return value;
            } else {
                Order created = new Order();
                ProtoReader.NoteObject(created, reader);
                return created;
            }
        }
    }
}

/*
 * Writes and reads ColloArticle, ColloArticleLockReason, ColloCode, ColloPackageType and ColloScan
 * objects in the protobuf wire format, as static Read and Write overloads on the
 * DataServiceSerializer type model. Each Write checks that the object is exactly the expected
 * type, then writes members in ascending field-number order, skipping null strings and members
 * whose Specified flag is false. Each Read loops over field headers until the current message
 * ends, creates the target object the first time anything is read, and sets the value and its
 * Specified flag. Nested messages and list items are bracketed by StartSubItem/EndSubItem and
 * passed to the matching overload. A type's Read and Write must use the same field numbers and
 * wire types, or round trips lose data.
 */
namespace Core.ViewModel.DataService {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class DataServiceSerializer : TypeModel {
        
        /// <summary>
        /// Fills a ColloArticle from the reader and returns it. If value is non-null, fields are
        /// merged into that instance. If it is null, a new instance is created when the first field
        /// arrives, or at the end for an empty message, so the result is never null. Example: a
        /// message holding only field 8 with value 42 gives a new ColloArticle with ID 42,
        /// IDSpecified true, and every other member left at its constructor default.
        /// </summary>
        private static ColloArticle Read(ColloArticle value, ProtoReader reader) {
            int num;
            // ReadFieldHeader returns the next field number, or zero or less once the current
            // message or sub-item is exhausted, which ends the loop. Fields may arrive in any
            // order, and each branch continues straight to the next header.
            while ((num = reader.ReadFieldHeader()) > 0) {
                if ((num == 1)) {
                    // The object is created lazily and registered with the reader through
                    // NoteObject before any member is set, so the reader knows about the instance
                    // while its nested contents are still being read.
                    if ((value == null)) {
                        ColloArticle tmp = new ColloArticle();
                        ProtoReader.NoteObject(tmp, reader);
                        value = tmp;
                    }
                    // Field 1 is a length-delimited nested message. StartSubItem limits reading to
                    // its bytes, and the Article overload of Read consumes them. EndSubItem must
                    // follow to close the sub-item before the outer loop reads the next header.
                    // Passing the existing value.Article merges the nested fields into it rather
                    // than discarding it.
                    SubItemToken token0 = ProtoReader.StartSubItem(reader);
                    Article tmp2 = Read(value.Article, reader);
                    ProtoReader.EndSubItem(token0, reader);
                    // The Article is replaced only when the nested read yields an object; a null
                    // result keeps whatever Article was already set.
                    if ((tmp2 != null)) {
                        value.Article = tmp2;
                    }
                    continue;
                }
                if ((num == 2)) {
                    if ((value == null)) {
                        ColloArticle tmp3 = new ColloArticle();
                        ProtoReader.NoteObject(tmp3, reader);
                        value = tmp3;
                    }
                    // Field 2 follows the same sub-item pattern as field 1, merging into any
                    // ArticleVersion already present.
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    ArticleVersion tmp4 = Read(value.ArticleVersion, reader);
                    ProtoReader.EndSubItem(token1, reader);
                    if ((tmp4 != null)) {
                        value.ArticleVersion = tmp4;
                    }
                    continue;
                }
                if ((num == 3)) {
                    if ((value == null)) {
                        ColloArticle tmp5 = new ColloArticle();
                        ProtoReader.NoteObject(tmp5, reader);
                        value = tmp5;
                    }
                    // The date is decoded with protobuf-net's BclHelpers DateTime encoding.
                    // Setting BestBeforeDateSpecified records that the field was actually on the
                    // wire, which the type otherwise cannot tell from a default DateTime.
                    value.BestBeforeDate = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    value.BestBeforeDateSpecified = true;
                    continue;
                }
                if ((num == 4)) {
                    if ((value == null)) {
                        ColloArticle tmp6 = new ColloArticle();
                        ProtoReader.NoteObject(tmp6, reader);
                        value = tmp6;
                    }
                    // A string is stored only when the reader returns one, so a null result leaves
                    // the previous Charge in place.
                    string tmp7 = reader.ReadString();
                    if ((tmp7 != null)) {
                        value.Charge = tmp7;
                    }
                    continue;
                }
                if ((num == 5)) {
                    if ((value == null)) {
                        ColloArticle tmp8 = new ColloArticle();
                        ProtoReader.NoteObject(tmp8, reader);
                        value = tmp8;
                    }
                    // ExpirationDate (field 5) and FIFODate (field 6) are decoded the same way as
                    // field 3, each setting its own Specified flag.
                    value.ExpirationDate = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    value.ExpirationDateSpecified = true;
                    continue;
                }
                if ((num == 6)) {
                    if ((value == null)) {
                        ColloArticle tmp9 = new ColloArticle();
                        ProtoReader.NoteObject(tmp9, reader);
                        value = tmp9;
                    }
                    value.FIFODate = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    value.FIFODateSpecified = true;
                    continue;
                }
                if ((num == 7)) {
                    if ((value == null)) {
                        ColloArticle tmp10 = new ColloArticle();
                        ProtoReader.NoteObject(tmp10, reader);
                        value = tmp10;
                    }
                    // Field 7 is an Order message, read through the Order overload and stored in
                    // GoodsIssuePackingOrder.
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    Order tmp11 = Read(value.GoodsIssuePackingOrder, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    if ((tmp11 != null)) {
                        value.GoodsIssuePackingOrder = tmp11;
                    }
                    continue;
                }
                if ((num == 8)) {
                    if ((value == null)) {
                        ColloArticle tmp12 = new ColloArticle();
                        ProtoReader.NoteObject(tmp12, reader);
                        value = tmp12;
                    }
                    // A scalar field that appears more than once is simply overwritten, so the
                    // last occurrence wins. For example, field 8 sent as 5 and then as 7 leaves ID
                    // at 7.
                    value.ID = reader.ReadInt32();
                    value.IDSpecified = true;
                    continue;
                }
                if ((num == 9)) {
                    if ((value == null)) {
                        ColloArticle tmp13 = new ColloArticle();
                        ProtoReader.NoteObject(tmp13, reader);
                        value = tmp13;
                    }
                    // LockReasonID is read as a string; it is not read as a nested
                    // ColloArticleLockReason message.
                    string tmp14 = reader.ReadString();
                    if ((tmp14 != null)) {
                        value.LockReasonID = tmp14;
                    }
                    continue;
                }
                if ((num == 10)) {
                    if ((value == null)) {
                        ColloArticle tmp15 = new ColloArticle();
                        ProtoReader.NoteObject(tmp15, reader);
                        value = tmp15;
                    }
                    // Quantity is a decimal. BclHelpers.ReadDecimal reads it as a nested message,
                    // which matches the length-delimited WireType.String that the writers here use
                    // for decimals.
                    value.Quantity = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.QuantitySpecified = true;
                    continue;
                }
                if ((num == 11)) {
                    if ((value == null)) {
                        ColloArticle tmp16 = new ColloArticle();
                        ProtoReader.NoteObject(tmp16, reader);
                        value = tmp16;
                    }
                    // SerialNumber (field 11) and VariantCode1 to VariantCode4 (fields 12 to 15)
                    // are plain strings, stored only when the read returns non-null.
                    string tmp17 = reader.ReadString();
                    if ((tmp17 != null)) {
                        value.SerialNumber = tmp17;
                    }
                    continue;
                }
                if ((num == 12)) {
                    if ((value == null)) {
                        ColloArticle tmp18 = new ColloArticle();
                        ProtoReader.NoteObject(tmp18, reader);
                        value = tmp18;
                    }
                    string tmp19 = reader.ReadString();
                    if ((tmp19 != null)) {
                        value.VariantCode1 = tmp19;
                    }
                    continue;
                }
                if ((num == 13)) {
                    if ((value == null)) {
                        ColloArticle tmp20 = new ColloArticle();
                        ProtoReader.NoteObject(tmp20, reader);
                        value = tmp20;
                    }
                    string tmp21 = reader.ReadString();
                    if ((tmp21 != null)) {
                        value.VariantCode2 = tmp21;
                    }
                    continue;
                }
                if ((num == 14)) {
                    if ((value == null)) {
                        ColloArticle tmp22 = new ColloArticle();
                        ProtoReader.NoteObject(tmp22, reader);
                        value = tmp22;
                    }
                    string tmp23 = reader.ReadString();
                    if ((tmp23 != null)) {
                        value.VariantCode3 = tmp23;
                    }
                    continue;
                }
                if ((num == 15)) {
                    if ((value == null)) {
                        ColloArticle tmp24 = new ColloArticle();
                        ProtoReader.NoteObject(tmp24, reader);
                        value = tmp24;
                    }
                    string tmp25 = reader.ReadString();
                    if ((tmp25 != null)) {
                        value.VariantCode4 = tmp25;
                    }
                    continue;
                }
                // For an unknown field number the object is still created, so a message holding
                // only unknown fields still produces an instance. SkipField then discards the
                // payload according to its wire type. Without it, the payload bytes would be read
                // as the next field header.
                if ((value == null)) {
                    ColloArticle tmp26 = new ColloArticle();
                    ProtoReader.NoteObject(tmp26, reader);
                    value = tmp26;
                }
                reader.SkipField();
            }
            // This covers a completely empty message with no incoming instance: an empty
            // ColloArticle is returned instead of null.
            if ((value == null)) {
                ColloArticle tmp27 = new ColloArticle();
                ProtoReader.NoteObject(tmp27, reader);
                value = tmp27;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a ColloArticleLockReason as fields 1 to 6. The exact-type check rejects
        /// subclasses through ThrowUnexpectedSubtype, because this method writes only the members
        /// declared here. data must not be null, since GetType is called on it first.
        /// </summary>
        private static void Write(ColloArticleLockReason data, ProtoWriter writer) {
            if (object.ReferenceEquals(((object)(data)).GetType(), typeof(ColloArticleLockReason)) == false) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ColloArticleLockReason), ((object)(data)).GetType());
            }
            // Strings are written length-delimited and only when non-null. An empty string is
            // still written and reads back as empty, while null writes nothing and reads back as
            // whatever the new or existing object already held.
            string tmp0 = data.Description;
            if ((tmp0 != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp0, writer);
            }
            string tmp1 = data.ID;
            if ((tmp1 != null)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(tmp1, writer);
            }
            // IsEnabled is written only when IsEnabledSpecified is true, and then even when it is
            // false. With the flag false, nothing is written, so the reader never sets
            // IsEnabledSpecified.
            if (data.IsEnabledSpecified) {
                bool tmp2 = data.IsEnabled;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(tmp2, writer);
            }
            string tmp3 = data.Name;
            if ((tmp3 != null)) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(tmp3, writer);
            }
            // SortOrder is written as a plain Int32 varint. Negative values therefore take the
            // full ten-byte varint encoding instead of a zigzag one.
            if (data.SortOrderSpecified) {
                int tmp4 = data.SortOrder;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp4, writer);
            }
            string tmp5 = data.ThirdPartyID;
            if ((tmp5 != null)) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(tmp5, writer);
            }
        }
        
        /// <summary>
        /// Reads a ColloArticleLockReason using the same field numbers 1 to 6 as its Write. It has
        /// the same lazy creation, skipping of unknown fields, and non-null result as the
        /// ColloArticle reader.
        /// </summary>
        private static ColloArticleLockReason Read(ColloArticleLockReason value, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if ((num == 1)) {
                    if ((value == null)) {
                        ColloArticleLockReason tmp = new ColloArticleLockReason();
                        ProtoReader.NoteObject(tmp, reader);
                        value = tmp;
                    }
                    string tmp2 = reader.ReadString();
                    if ((tmp2 != null)) {
                        value.Description = tmp2;
                    }
                    continue;
                }
                if ((num == 2)) {
                    if ((value == null)) {
                        ColloArticleLockReason tmp3 = new ColloArticleLockReason();
                        ProtoReader.NoteObject(tmp3, reader);
                        value = tmp3;
                    }
                    string tmp4 = reader.ReadString();
                    if ((tmp4 != null)) {
                        value.ID = tmp4;
                    }
                    continue;
                }
                if ((num == 3)) {
                    if ((value == null)) {
                        ColloArticleLockReason tmp5 = new ColloArticleLockReason();
                        ProtoReader.NoteObject(tmp5, reader);
                        value = tmp5;
                    }
                    // The boolean arrives as a varint. Setting IsEnabledSpecified mirrors the
                    // writer, which emits field 3 only when that flag is set.
                    value.IsEnabled = reader.ReadBoolean();
                    value.IsEnabledSpecified = true;
                    continue;
                }
                if ((num == 4)) {
                    if ((value == null)) {
                        ColloArticleLockReason tmp6 = new ColloArticleLockReason();
                        ProtoReader.NoteObject(tmp6, reader);
                        value = tmp6;
                    }
                    string tmp7 = reader.ReadString();
                    if ((tmp7 != null)) {
                        value.Name = tmp7;
                    }
                    continue;
                }
                if ((num == 5)) {
                    if ((value == null)) {
                        ColloArticleLockReason tmp8 = new ColloArticleLockReason();
                        ProtoReader.NoteObject(tmp8, reader);
                        value = tmp8;
                    }
                    // SortOrder is read as Int32 to match WriteInt32 in the writer. Reading it
                    // with any other integer encoding would misread negative numbers.
                    value.SortOrder = reader.ReadInt32();
                    value.SortOrderSpecified = true;
                    continue;
                }
                if ((num == 6)) {
                    if ((value == null)) {
                        ColloArticleLockReason tmp9 = new ColloArticleLockReason();
                        ProtoReader.NoteObject(tmp9, reader);
                        value = tmp9;
                    }
                    string tmp10 = reader.ReadString();
                    if ((tmp10 != null)) {
                        value.ThirdPartyID = tmp10;
                    }
                    continue;
                }
                if ((value == null)) {
                    ColloArticleLockReason tmp11 = new ColloArticleLockReason();
                    ProtoReader.NoteObject(tmp11, reader);
                    value = tmp11;
                }
                reader.SkipField();
            }
            if ((value == null)) {
                ColloArticleLockReason tmp12 = new ColloArticleLockReason();
                ProtoReader.NoteObject(tmp12, reader);
                value = tmp12;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a ColloCode as fields 1 to 5, after the same exact-type check. data must not be
        /// null.
        /// </summary>
        private static void Write(ColloCode data, ProtoWriter writer) {
            if (object.ReferenceEquals(((object)(data)).GetType(), typeof(ColloCode)) == false) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ColloCode), ((object)(data)).GetType());
            }
            string tmp0 = data.Code;
            if ((tmp0 != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp0, writer);
            }
            // NumberTypeID is a non-nullable int, gated only by its Specified flag.
            if (data.NumberTypeIDSpecified) {
                int tmp1 = data.NumberTypeID;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp1, writer);
            }
            // OUCarrierID is nullable, so it needs both its Specified flag and a value. With
            // OUCarrierIDSpecified true but no value, nothing is written, and after a round trip
            // the reader leaves OUCarrierIDSpecified unset.
            if (data.OUCarrierIDSpecified) {
                if (((data.OUCarrierID != null) 
                            && data.OUCarrierID.HasValue)) {
                    int tmp2 = data.OUCarrierID.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp2, writer);
                }
            }
            string tmp3 = data.Operation;
            if ((tmp3 != null)) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(tmp3, writer);
            }
            string tmp4 = data.UniqueID;
            if ((tmp4 != null)) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(tmp4, writer);
            }
        }
        
        /// <summary>
        /// Reads a ColloCode from fields 1 to 5 with the same lazy-creation pattern. It returns the
        /// incoming instance updated, or a new one when value was null.
        /// </summary>
        private static ColloCode Read(ColloCode value, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if ((num == 1)) {
                    if ((value == null)) {
                        ColloCode tmp = new ColloCode();
                        ProtoReader.NoteObject(tmp, reader);
                        value = tmp;
                    }
                    string tmp2 = reader.ReadString();
                    if ((tmp2 != null)) {
                        value.Code = tmp2;
                    }
                    continue;
                }
                if ((num == 2)) {
                    if ((value == null)) {
                        ColloCode tmp3 = new ColloCode();
                        ProtoReader.NoteObject(tmp3, reader);
                        value = tmp3;
                    }
                    value.NumberTypeID = reader.ReadInt32();
                    value.NumberTypeIDSpecified = true;
                    continue;
                }
                if ((num == 3)) {
                    if ((value == null)) {
                        ColloCode tmp4 = new ColloCode();
                        ProtoReader.NoteObject(tmp4, reader);
                        value = tmp4;
                    }
                    // The Int32 read is wrapped into the nullable OUCarrierID, so a transmitted 0
                    // becomes a present value of 0 rather than null.
                    value.OUCarrierID = reader.ReadInt32();
                    value.OUCarrierIDSpecified = true;
                    continue;
                }
                if ((num == 4)) {
                    if ((value == null)) {
                        ColloCode tmp5 = new ColloCode();
                        ProtoReader.NoteObject(tmp5, reader);
                        value = tmp5;
                    }
                    string tmp6 = reader.ReadString();
                    if ((tmp6 != null)) {
                        value.Operation = tmp6;
                    }
                    continue;
                }
                if ((num == 5)) {
                    if ((value == null)) {
                        ColloCode tmp7 = new ColloCode();
                        ProtoReader.NoteObject(tmp7, reader);
                        value = tmp7;
                    }
                    string tmp8 = reader.ReadString();
                    if ((tmp8 != null)) {
                        value.UniqueID = tmp8;
                    }
                    continue;
                }
                if ((value == null)) {
                    ColloCode tmp9 = new ColloCode();
                    ProtoReader.NoteObject(tmp9, reader);
                    value = tmp9;
                }
                reader.SkipField();
            }
            if ((value == null)) {
                ColloCode tmp10 = new ColloCode();
                ProtoReader.NoteObject(tmp10, reader);
                value = tmp10;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a ColloPackageType as fields 1 to 6, after the exact-type check. The three int
        /// members are written only when their Specified flags are true, even if the value is 0.
        /// </summary>
        private static void Write(ColloPackageType data, ProtoWriter writer) {
            if (object.ReferenceEquals(((object)(data)).GetType(), typeof(ColloPackageType)) == false) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ColloPackageType), ((object)(data)).GetType());
            }
            if (data.ColloIDSpecified) {
                int tmp0 = data.ColloID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp0, writer);
            }
            if (data.IDSpecified) {
                int tmp1 = data.ID;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp1, writer);
            }
            string tmp2 = data.Operation;
            if ((tmp2 != null)) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(tmp2, writer);
            }
            string tmp3 = data.PackageTypeID;
            if ((tmp3 != null)) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(tmp3, writer);
            }
            string tmp4 = data.PackageTypeName;
            if ((tmp4 != null)) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(tmp4, writer);
            }
            if (data.QuantitySpecified) {
                int tmp5 = data.Quantity;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp5, writer);
            }
        }
        
        /// <summary>
        /// Reads a ColloPackageType from fields 1 to 6. Write(ColloScan) also writes these objects
        /// as the repeated sub-items of its field 18.
        /// </summary>
        private static ColloPackageType Read(ColloPackageType value, ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                if ((num == 1)) {
                    if ((value == null)) {
                        ColloPackageType tmp = new ColloPackageType();
                        ProtoReader.NoteObject(tmp, reader);
                        value = tmp;
                    }
                    // ColloID, ID and Quantity each set their Specified flag after reading, so
                    // values of 0 read from the wire are still marked as present.
                    value.ColloID = reader.ReadInt32();
                    value.ColloIDSpecified = true;
                    continue;
                }
                if ((num == 2)) {
                    if ((value == null)) {
                        ColloPackageType tmp2 = new ColloPackageType();
                        ProtoReader.NoteObject(tmp2, reader);
                        value = tmp2;
                    }
                    value.ID = reader.ReadInt32();
                    value.IDSpecified = true;
                    continue;
                }
                if ((num == 3)) {
                    if ((value == null)) {
                        ColloPackageType tmp3 = new ColloPackageType();
                        ProtoReader.NoteObject(tmp3, reader);
                        value = tmp3;
                    }
                    // Operation, PackageTypeID and PackageTypeName (fields 3 to 5) are strings
                    // kept only when the read returns non-null.
                    string tmp4 = reader.ReadString();
                    if ((tmp4 != null)) {
                        value.Operation = tmp4;
                    }
                    continue;
                }
                if ((num == 4)) {
                    if ((value == null)) {
                        ColloPackageType tmp5 = new ColloPackageType();
                        ProtoReader.NoteObject(tmp5, reader);
                        value = tmp5;
                    }
                    string tmp6 = reader.ReadString();
                    if ((tmp6 != null)) {
                        value.PackageTypeID = tmp6;
                    }
                    continue;
                }
                if ((num == 5)) {
                    if ((value == null)) {
                        ColloPackageType tmp7 = new ColloPackageType();
                        ProtoReader.NoteObject(tmp7, reader);
                        value = tmp7;
                    }
                    string tmp8 = reader.ReadString();
                    if ((tmp8 != null)) {
                        value.PackageTypeName = tmp8;
                    }
                    continue;
                }
                if ((num == 6)) {
                    if ((value == null)) {
                        ColloPackageType tmp9 = new ColloPackageType();
                        ProtoReader.NoteObject(tmp9, reader);
                        value = tmp9;
                    }
                    value.Quantity = reader.ReadInt32();
                    value.QuantitySpecified = true;
                    continue;
                }
                // An unknown field still forces creation of the object before SkipField discards
                // it. This keeps the non-null result that the list items of a ColloScan depend on.
                if ((value == null)) {
                    ColloPackageType tmp10 = new ColloPackageType();
                    ProtoReader.NoteObject(tmp10, reader);
                    value = tmp10;
                }
                reader.SkipField();
            }
            if ((value == null)) {
                ColloPackageType tmp11 = new ColloPackageType();
                ProtoReader.NoteObject(tmp11, reader);
                value = tmp11;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a ColloScan as fields 1 to 27 in ascending order, after the exact-type check.
        /// data must not be null. Strings are written when non-null, non-nullable values when their
        /// flag is set, and nullable values only when their flag is set and a value is present.
        /// </summary>
        private static void Write(ColloScan data, ProtoWriter writer) {
            if (object.ReferenceEquals(((object)(data)).GetType(), typeof(ColloScan)) == false) {
                TypeModel.ThrowUnexpectedSubtype(typeof(ColloScan), ((object)(data)).GetType());
            }
            string tmp0 = data.CarrierServiceColorCode;
            if ((tmp0 != null)) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp0, writer);
            }
            string tmp1 = data.CarrierServiceName;
            if ((tmp1 != null)) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(tmp1, writer);
            }
            // CarrierServiceShowServiceWarning is a non-nullable bool, so its Specified flag alone
            // decides whether field 3 is written.
            if (data.CarrierServiceShowServiceWarningSpecified) {
                bool tmp2 = data.CarrierServiceShowServiceWarning;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(tmp2, writer);
            }
            string tmp3 = data.CarrierUnloadingScanLocationMode;
            if ((tmp3 != null)) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(tmp3, writer);
            }
            string tmp4 = data.CountryID;
            if ((tmp4 != null)) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(tmp4, writer);
            }
            string tmp5 = data.CurrentStatusID;
            if ((tmp5 != null)) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(tmp5, writer);
            }
            // For nullable members such as DamagedSubStatusID, both the flag and HasValue must
            // hold. A flag of true with a null value writes nothing.
            if (data.DamagedSubStatusIDSpecified) {
                if (((data.DamagedSubStatusID != null) 
                            && data.DamagedSubStatusID.HasValue)) {
                    int tmp6 = data.DamagedSubStatusID.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp6, writer);
                }
            }
            if (data.DeliveryCarrierIDSpecified) {
                if (((data.DeliveryCarrierID != null) 
                            && data.DeliveryCarrierID.HasValue)) {
                    int tmp7 = data.DeliveryCarrierID.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp7, writer);
                }
            }
            // Height is a nullable decimal written by BclHelpers.WriteDecimal as a
            // length-delimited nested message, which is why the header uses WireType.String
            // instead of Variant.
            if (data.HeightSpecified) {
                if (((data.Height != null) 
                            && data.Height.HasValue)) {
                    decimal tmp8 = data.Height.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDecimal(tmp8, writer);
                }
            }
            // ID on ColloScan is nullable, unlike ID on ColloArticle and ColloPackageType, so it
            // also needs HasValue before field 10 is written.
            if (data.IDSpecified) {
                if (((data.ID != null) 
                            && data.ID.HasValue)) {
                    int tmp9 = data.ID.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp9, writer);
                }
            }
            // IsDamaged is a plain bool gated by its flag alone, while IsDangerousGood and
            // IsNarcoticGood are nullable and also need a value.
            if (data.IsDamagedSpecified) {
                bool tmp10 = data.IsDamaged;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(tmp10, writer);
            }
            if (data.IsDangerousGoodSpecified) {
                if (((data.IsDangerousGood != null) 
                            && data.IsDangerousGood.HasValue)) {
                    bool tmp11 = data.IsDangerousGood.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(tmp11, writer);
                }
            }
            if (data.IsNarcoticGoodSpecified) {
                if (((data.IsNarcoticGood != null) 
                            && data.IsNarcoticGood.HasValue)) {
                    bool tmp12 = data.IsNarcoticGood.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                    ProtoWriter.WriteBoolean(tmp12, writer);
                }
            }
            // Length (field 14) and NetWeight (field 15) use the same nested decimal encoding as
            // Height.
            if (data.LengthSpecified) {
                if (((data.Length != null) 
                            && data.Length.HasValue)) {
                    decimal tmp13 = data.Length.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDecimal(tmp13, writer);
                }
            }
            if (data.NetWeightSpecified) {
                if (((data.NetWeight != null) 
                            && data.NetWeight.HasValue)) {
                    decimal tmp14 = data.NetWeight.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDecimal(tmp14, writer);
                }
            }
            // Number, PackageTypeID, PostalCode, ShipmentDeliveryRelationName and
            // WarehouseLocationName are string fields written only when non-null.
            string tmp15 = data.Number;
            if ((tmp15 != null)) {
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                ProtoWriter.WriteString(tmp15, writer);
            }
            string tmp16 = data.PackageTypeID;
            if ((tmp16 != null)) {
                ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                ProtoWriter.WriteString(tmp16, writer);
            }
            // PackageTypeList is written as a repeated, unpacked field 18: each element gets its
            // own header and its own length-delimited sub-item. A null list and an empty list both
            // write nothing, so a reader cannot tell them apart.
            List<ColloPackageType> tmp17 = data.PackageTypeList;
            if ((tmp17 != null)) {
                List<ColloPackageType> f = tmp17;
                // The index loop writes elements in list order, so a reader that appends them gets
                // the same order back. For example, three package types produce three field-18
                // entries in sequence.
                for (int i = 0; (i < f.Count); i = (i + 1)) {
                    object obj = f[i];
                    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                    SubItemToken token0 = ProtoWriter.StartSubItem(obj, writer);
                    // Each element goes through Write(ColloPackageType), so its exact-type check
                    // applies to every item. EndSubItem must follow to close the length-prefixed
                    // block before the next header.
                    Write(((ColloPackageType)(obj)), writer);
                    ProtoWriter.EndSubItem(token0, writer);
                }
            }
            string tmp18 = data.PostalCode;
            if ((tmp18 != null)) {
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                ProtoWriter.WriteString(tmp18, writer);
            }
            // PrintLabel (field 20) and SetSpnStatus (field 22) are non-nullable bools written
            // whenever their flags are set, including when the value is false.
            if (data.PrintLabelSpecified) {
                bool tmp19 = data.PrintLabel;
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(tmp19, writer);
            }
            // QtyPackageType is a nullable int that is separate from PackageTypeList, and it is
            // written only when it is flagged and has a value.
            if (data.QtyPackageTypeSpecified) {
                if (((data.QtyPackageType != null) 
                            && data.QtyPackageType.HasValue)) {
                    int tmp20 = data.QtyPackageType.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp20, writer);
                }
            }
            if (data.SetSpnStatusSpecified) {
                bool tmp21 = data.SetSpnStatus;
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(tmp21, writer);
            }
            string tmp22 = data.ShipmentDeliveryRelationName;
            if ((tmp22 != null)) {
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                ProtoWriter.WriteString(tmp22, writer);
            }
            // ShipmentID (field 24) follows the nullable-int pattern: the flag and a value must
            // both be present.
            if (data.ShipmentIDSpecified) {
                if (((data.ShipmentID != null) 
                            && data.ShipmentID.HasValue)) {
                    int tmp23 = data.ShipmentID.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(tmp23, writer);
                }
            }
            string tmp24 = data.WarehouseLocationName;
            if ((tmp24 != null)) {
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                ProtoWriter.WriteString(tmp24, writer);
            }
            // Weight (field 26) and Width (field 27) close the message with the same nested
            // decimal encoding. Both need their flag and a value, or they are left off the wire.
            if (data.WeightSpecified) {
                if (((data.Weight != null) 
                            && data.Weight.HasValue)) {
                    decimal tmp25 = data.Weight.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDecimal(tmp25, writer);
                }
            }
            if (data.WidthSpecified) {
                if (((data.Width != null) 
                            && data.Width.HasValue)) {
                    decimal tmp26 = data.Width.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDecimal(tmp26, writer);
                }
            }
        }
    }
}

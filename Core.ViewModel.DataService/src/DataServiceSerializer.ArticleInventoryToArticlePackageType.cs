/*
 * Serializes four data types of this namespace with protobuf-net's low-level ProtoWriter and
 * ProtoReader, using one private static Write or Read overload per type that the caller picks by
 * the static type it holds. Each Write emits fields in ascending field-number order, and each
 * field is guarded by a Specified flag, a null check or both. Each matching Read loops over field
 * headers, assigns by number, and sets the matching Specified flag, so a written-then-read object
 * still records which optional values were present. Readers create their target lazily, register
 * it through NoteObject, skip unmapped field numbers and never return null. Decimals and DateTimes
 * pass through BclHelpers as nested length-delimited values, while ints and bools are varints.
 */
namespace Core.ViewModel.DataService {

    using System;

    public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Reads an ArticleInventory, merging into instance when one is passed in and creating a new
        /// instance otherwise. The field numbers below are the wire contract: renumbering a case
        /// breaks data that has already been written.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticleInventory Read(global::Core.ViewModel.DataService.ArticleInventory instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader yields the next field number and returns 0 at the end of this
            // message, which ends the loop. Fields may arrive in any order. A number that appears
            // twice is assigned twice, so the last value wins.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            // The object is made on the first field rather than up front, so a
                            // caller-supplied instance is merged into instead of replaced.
                            // NoteObject registers a newly made object with the reader before any
                            // of its field values are read.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            // A null read leaves the current ArticleUnitID untouched, so when
                            // merging, an existing value survives unless the stream carries a
                            // replacement.
                            string uniqueStringsA = source.ReadString(); if (uniqueStringsA != null) instance.ArticleUnitID = uniqueStringsA;

                            break;
                        }
                    case 2: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            // Setting QuantitySpecified records that the value came from the
                            // stream. Nothing here ever clears the flag, so on a merged instance
                            // that already had it true, it stays true.
                            instance.Quantity = (decimal)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.QuantitySpecified = (true);

                            break;
                        }
                    case 3: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            // Same null-guarded merge as field 1; field 3 maps to
                            // WarehouseLocationName.
                            string uniqueStringsB = source.ReadString(); if (uniqueStringsB != null) instance.WarehouseLocationName = uniqueStringsB;

                            break;
                        }
                    default: {
                            // Field numbers this reader does not map are skipped according to
                            // their wire type instead of failing the read. The object is still
                            // created, so a message made only of unmapped fields yields a default
                            // instance.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            source.SkipField();
                        }
                        break;
                }
            }
            // Reached with a null instance only when the message had no fields and no instance was
            // passed in. Empty input then gives a fresh default object, never null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventory(), source);
            return instance;
        }

        /// <summary>
        /// Writes ArticleInventoryDetails as fields 1 to 5. The Read overload below decodes the
        /// same numbers with the same wire types, so any change must be made in both.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticleInventoryDetails instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived instance throws here instead of being
            // written with the base fields alone, which would drop whatever the subclass adds.
            if (instance.GetType() != typeof(global::Core.ViewModel.DataService.ArticleInventoryDetails)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleInventoryDetails), instance.GetType());
            {
                string val = instance.ArticleUnitID;
                if (val != null) {
                    // The header is (field << 3) | wire type, so field 1 as length-delimited (2)
                    // gives 0x0A, followed by the UTF-8 byte count and the bytes. A null string
                    // writes nothing, and a reader merging into an object then keeps its old
                    // value.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                // The date needs both the flag and a non-null value. With the flag true but the
                // date null, no field is written and the reader sees the date as absent.
                if (instance.ColloArticleFIFODateSpecified) {
                    {
                        global::System.DateTime? val2 = instance.ColloArticleFIFODate;
                        if (val2 != null) {
                            global::System.DateTime val3 = val2.GetValueOrDefault();
                            // BclHelpers writes a DateTime as a nested message, which is why the
                            // header uses the length-delimited String wire type and not a
                            // fixed-width one.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.BclHelpers.WriteDateTime(val3, dest);
                        }
                    }
                }
                // The quantity is a plain decimal, so the flag alone decides whether field 3 goes
                // out. A quantity of 0 with the flag set is still written, and 0 with the flag
                // clear is not.
                if (instance.ColloArticleQuantitySpecified) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // BclHelpers stores a decimal as a nested message holding its integer bits and
                    // a sign-and-scale part, so the value round-trips exactly. For example, 1.50
                    // keeps its scale of 2 rather than becoming 1.5.
                    global::ProtoBuf.BclHelpers.WriteDecimal((decimal)instance.ColloArticleQuantity, dest);
                }
                {
                    // ColloDisplayNumber is guarded only by null. It is field 4 here and must stay
                    // field 4 in the reader's case 4.
                    string val2 = instance.ColloDisplayNumber;
                    if (val2 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
                    }
                }
                {
                    // LocationName is the last field, 5. A new field would take the next unused
                    // number so that already-written data still decodes.
                    string val2 = instance.LocationName;
                    if (val2 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of the Write above. Each case reads with the wire type the writer used for that
        /// number, and merging, lazy creation and skipping follow the same rules as the
        /// ArticleInventory reader.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticleInventoryDetails Read(global::Core.ViewModel.DataService.ArticleInventoryDetails instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            string uniqueStringsC = source.ReadString(); if (uniqueStringsC != null) instance.ArticleUnitID = uniqueStringsC;

                            break;
                        }
                    case 2: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            // ReadDateTime always produces a value, so after this case the
                            // nullable date is non-null and its flag true. Both guards in Write
                            // then pass and the date is written again on the next round trip.
                            instance.ColloArticleFIFODate = (global::System.DateTime?)(global::ProtoBuf.BclHelpers.ReadDateTime(source)); instance.ColloArticleFIFODateSpecified = (true);

                            break;
                        }
                    case 3: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            // ColloArticleQuantity is not nullable, so the flag is the only record
                            // that field 3 was present. A decoded 0 and a never-sent value differ
                            // only in ColloArticleQuantitySpecified.
                            instance.ColloArticleQuantity = (decimal)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.ColloArticleQuantitySpecified = (true);

                            break;
                        }
                    case 4: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            // A null read keeps any ColloDisplayNumber already on a merged
                            // instance.
                            string uniqueStringsD = source.ReadString(); if (uniqueStringsD != null) instance.ColloDisplayNumber = uniqueStringsD;

                            break;
                        }
                    case 5: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            // Field 5 maps back to LocationName, matching the header written
                            // above.
                            string uniqueStringsE = source.ReadString(); if (uniqueStringsE != null) instance.LocationName = uniqueStringsE;

                            break;
                        }
                    default: {
                            // An unmapped number still forces creation of the object before the
                            // skip, keeping the never-null result.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            source.SkipField();
                        }
                        break;
                }
            }
            // Covers an empty message with no caller instance.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
            return instance;
        }

        /// <summary>
        /// Writes ArticleInventoryInfo as fields 1 to 18. Bool and int fields are guarded only by
        /// their Specified flags, strings only by null, and the nullable SystemUnitLength and
        /// SystemUnitWeight by both.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticleInventoryInfo instance, global::ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(global::Core.ViewModel.DataService.ArticleInventoryInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleInventoryInfo), instance.GetType());
            // ArticleID is a varint. With the flag set, an ID of 150 encodes as header 0x08
            // followed by 0x96 0x01. A negative ID takes ten bytes, because int32 varints are
            // sign-extended to 64 bits.
            if (instance.ArticleIDSpecified) {
                int val = instance.ArticleID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // Strings are written whenever they are non-null; there is no Specified flag for
                // them.
                string val = instance.ArticleName;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.ArticleNumber;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.BestBeforeDateRequiredSpecified) {
                // Booleans are varints of 0 or 1. With the flag clear nothing is written, so false
                // and absent can be told apart only through the flag.
                bool val = instance.BestBeforeDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.ChargeRequiredSpecified) {
                bool val = instance.ChargeRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                // EANCode is field 6. Its header is (6 << 3) | 2 = 0x32.
                string val = instance.EANCode;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.ExpirationDateRequiredSpecified) {
                bool val = instance.ExpirationDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                // OwnerName keeps field 8 between two flag-guarded booleans, and its number is
                // part of the wire contract like the others.
                string val = instance.OwnerName;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.SerialNumberRequiredSpecified) {
                bool val = instance.SerialNumberRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                string val = instance.SupplierName;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = instance.SupplierNumber;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                // SystemUnitID is field 12, a length-delimited string read back by case 12.
                string val = instance.SystemUnitID;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.SystemUnitLengthSpecified) {
                {
                    // SystemUnitLength is nullable. A true flag with a null value writes nothing,
                    // and on read, field 13 always sets both a value and the flag.
                    int? val2 = instance.SystemUnitLength;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
            if (instance.SystemUnitWeightSpecified) {
                {
                    // SystemUnitWeight uses the same nested BclHelpers decimal as the other
                    // decimals, and it needs both the flag and a value before field 14 is written.
                    decimal? val2 = instance.SystemUnitWeight;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            if (instance.VariantCode1RequiredSpecified) {
                bool val = instance.VariantCode1Required;
                // Field 15 as a varint gives a header of (15 << 3) | 0 = 120, still one byte.
                // Fields 16 to 18 below reach 128 and up, so their headers take two bytes each;
                // for example, 16 encodes as 0x80 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.VariantCode2RequiredSpecified) {
                bool val = instance.VariantCode2Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.VariantCode3RequiredSpecified) {
                bool val = instance.VariantCode3Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            // Field 18 is the highest number this type writes, and the reader's case 18 is its
            // counterpart.
            if (instance.VariantCode4RequiredSpecified) {
                bool val = instance.VariantCode4Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }

        /// <summary>
        /// Decodes fields 1 to 18 written by the Write above. Value-type cases also set their
        /// Specified flag, while string cases only assign non-null results.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticleInventoryInfo Read(global::Core.ViewModel.DataService.ArticleInventoryInfo instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // The flag is set together with the value, so Write emits ArticleID
                            // again on the next round trip even when its value is 0.
                            instance.ArticleID = (int)(source.ReadInt32()); instance.ArticleIDSpecified = (true);

                            break;
                        }
                    case 2: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsF = source.ReadString(); if (uniqueStringsF != null) instance.ArticleName = uniqueStringsF;

                            break;
                        }
                    case 3: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsG = source.ReadString(); if (uniqueStringsG != null) instance.ArticleNumber = uniqueStringsG;

                            break;
                        }
                    case 4: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // Reading a varint of 0 gives false with
                            // BestBeforeDateRequiredSpecified true, which keeps the value distinct
                            // from one that was never sent.
                            instance.BestBeforeDateRequired = (bool)(source.ReadBoolean()); instance.BestBeforeDateRequiredSpecified = (true);

                            break;
                        }
                    case 5: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            instance.ChargeRequired = (bool)(source.ReadBoolean()); instance.ChargeRequiredSpecified = (true);

                            break;
                        }
                    case 6: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // A null read leaves any existing EANCode in place.
                            string uniqueStringsH = source.ReadString(); if (uniqueStringsH != null) instance.EANCode = uniqueStringsH;

                            break;
                        }
                    case 7: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            instance.ExpirationDateRequired = (bool)(source.ReadBoolean()); instance.ExpirationDateRequiredSpecified = (true);

                            break;
                        }
                    case 8: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsI = source.ReadString(); if (uniqueStringsI != null) instance.OwnerName = uniqueStringsI;

                            break;
                        }
                    case 9: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            instance.SerialNumberRequired = (bool)(source.ReadBoolean()); instance.SerialNumberRequiredSpecified = (true);

                            break;
                        }
                    case 10: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsJ = source.ReadString(); if (uniqueStringsJ != null) instance.SupplierName = uniqueStringsJ;

                            break;
                        }
                    case 11: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsK = source.ReadString(); if (uniqueStringsK != null) instance.SupplierNumber = uniqueStringsK;

                            break;
                        }
                    case 12: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsL = source.ReadString(); if (uniqueStringsL != null) instance.SystemUnitID = uniqueStringsL;

                            break;
                        }
                    case 13: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // A value read from the wire is never null, so SystemUnitLength comes
                            // back as a plain number wrapped in int?.
                            instance.SystemUnitLength = (int?)(source.ReadInt32()); instance.SystemUnitLengthSpecified = (true);

                            break;
                        }
                    case 14: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // ReadDecimal consumes the nested message written by WriteDecimal. The
                            // result is cast to decimal? only to match the property's type.
                            instance.SystemUnitWeight = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.SystemUnitWeightSpecified = (true);

                            break;
                        }
                    case 15: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            instance.VariantCode1Required = (bool)(source.ReadBoolean()); instance.VariantCode1RequiredSpecified = (true);

                            break;
                        }
                    case 16: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            instance.VariantCode2Required = (bool)(source.ReadBoolean()); instance.VariantCode2RequiredSpecified = (true);

                            break;
                        }
                    case 17: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            instance.VariantCode3Required = (bool)(source.ReadBoolean()); instance.VariantCode3RequiredSpecified = (true);

                            break;
                        }
                    case 18: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // Field 18, like fields 16 and 17, arrives with a two-byte header,
                            // which ReadFieldHeader decodes to the plain number used here.
                            instance.VariantCode4Required = (bool)(source.ReadBoolean()); instance.VariantCode4RequiredSpecified = (true);

                            break;
                        }
                    default: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // Unmapped numbers are skipped, so a stream that carries more fields
                            // than these 18 still decodes the known ones.
                            source.SkipField();
                        }
                        break;
                }
            }
            // Covers an empty message with no caller instance, so the result is never null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
            return instance;
        }

        /// <summary>
        /// Writes ArticlePackageType as fields 1 to 15. Dimensions and weights are nullable and
        /// need both flag and value; ArticleID, ID and the bools need only the flag; Barcode and
        /// PackageTypeID need only to be non-null.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticlePackageType instance, global::ProtoBuf.ProtoWriter dest) {
            // A derived instance throws here instead of losing its extra members silently.
            if (instance.GetType() != typeof(global::Core.ViewModel.DataService.ArticlePackageType)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticlePackageType), instance.GetType());
            if (instance.ArticleIDSpecified) {
                int val = instance.ArticleID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // Barcode has no Specified flag, so only null suppresses field 2.
                string val = instance.Barcode;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (instance.GrossWeightSpecified) {
                {
                    // GrossWeight, NetWeight, Tare and Volume all go through BclHelpers decimals
                    // under String headers. For example, field 3 gives a header of (3 << 3) | 2 =
                    // 0x1A.
                    decimal? val2 = instance.GrossWeight;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            if (instance.HeightSpecified) {
                {
                    // Height is nullable: the flag alone is not enough, and a null Height with
                    // HeightSpecified true writes nothing.
                    int? val2 = instance.Height;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
            // ID is field 5 while ArticleID is field 1. Swapping these numbers would make a reader
            // put each value into the other property.
            if (instance.IDSpecified) {
                int val = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (instance.IsUsedForCompleteColloPickingSpecified) {
                // The three IsUsedFor flags are fields 6, 7 and 8. Each is written only when its
                // own Specified flag is set.
                bool val = instance.IsUsedForCompleteColloPicking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.IsUsedForGoodsReceiptSpecified) {
                bool val = instance.IsUsedForGoodsReceipt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.IsUsedForPickingSpecified) {
                bool val = instance.IsUsedForPicking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (instance.LengthSpecified) {
                {
                    // Length is field 9 and follows the same nullable rule as Height and Width.
                    int? val2 = instance.Length;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
            if (instance.NetWeightSpecified) {
                {
                    decimal? val2 = instance.NetWeight;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            {
                // PackageTypeID is a string field 11, written whenever it is non-null.
                string val = instance.PackageTypeID;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // SystemUnitQuantity is a plain decimal, so the flag alone decides, and the value is
            // written even when it is 0.
            if ((bool)(instance.SystemUnitQuantitySpecified)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.BclHelpers.WriteDecimal((decimal)instance.SystemUnitQuantity, dest);
            }
            if (instance.TareSpecified) {
                {
                    // Tare is field 13, written only when TareSpecified is true and Tare has a
                    // value.
                    decimal? val2 = instance.Tare;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            if (instance.VolumeSpecified) {
                {
                    decimal? val2 = instance.Volume;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            if (instance.WidthSpecified) {
                {
                    // Width is field 15, the last one. Its varint header is (15 << 3) | 0 = 0x78,
                    // one byte.
                    int? val2 = instance.Width;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
        }

        /// <summary>
        /// Inverse of the Write above: each of fields 1 to 15 is read with the matching wire type
        /// and flagged as present, and unmapped numbers are skipped.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticlePackageType Read(global::Core.ViewModel.DataService.ArticlePackageType instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // The loop stops at the end of the message. Fields repeated in the stream overwrite
            // earlier values rather than accumulating.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // ArticleID from field 1 and ID from field 5 are separate properties.
                            // Their numbers must match the writer exactly.
                            instance.ArticleID = (int)(source.ReadInt32()); instance.ArticleIDSpecified = (true);

                            break;
                        }
                    case 2: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            string uniqueStringsM = source.ReadString(); if (uniqueStringsM != null) instance.Barcode = uniqueStringsM;

                            break;
                        }
                    case 3: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // The nested decimal is rebuilt exactly, including scale, and cast to
                            // decimal? so the nullable property accepts it.
                            instance.GrossWeight = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.GrossWeightSpecified = (true);

                            break;
                        }
                    case 4: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // ReadInt32 decodes the varint, including the ten-byte form used for
                            // negative values.
                            instance.Height = (int?)(source.ReadInt32()); instance.HeightSpecified = (true);

                            break;
                        }
                    case 5: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            instance.ID = (int)(source.ReadInt32()); instance.IDSpecified = (true);

                            break;
                        }
                    case 6: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            instance.IsUsedForCompleteColloPicking = (bool)(source.ReadBoolean()); instance.IsUsedForCompleteColloPickingSpecified = (true);

                            break;
                        }
                    case 7: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            instance.IsUsedForGoodsReceipt = (bool)(source.ReadBoolean()); instance.IsUsedForGoodsReceiptSpecified = (true);

                            break;
                        }
                    case 8: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // The flag is set even when the decoded value is false, so Write emits
                            // it again.
                            instance.IsUsedForPicking = (bool)(source.ReadBoolean()); instance.IsUsedForPickingSpecified = (true);

                            break;
                        }
                    case 9: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            instance.Length = (int?)(source.ReadInt32()); instance.LengthSpecified = (true);

                            break;
                        }
                    case 10: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            instance.NetWeight = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.NetWeightSpecified = (true);

                            break;
                        }
                    case 11: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // A null read keeps any PackageTypeID already on a merged instance.
                            string uniqueStringsN = source.ReadString(); if (uniqueStringsN != null) instance.PackageTypeID = uniqueStringsN;

                            break;
                        }
                    case 12: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // SystemUnitQuantity is not nullable. After this case its flag is
                            // true, so the Write above emits it unconditionally on the next round
                            // trip.
                            instance.SystemUnitQuantity = (decimal)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.SystemUnitQuantitySpecified = (true);

                            break;
                        }
                    case 13: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            instance.Tare = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.TareSpecified = (true);

                            break;
                        }
                    case 14: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            instance.Volume = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); instance.VolumeSpecified = (true);

                            break;
                        }
                    case 15: {
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // Width is the last mapped number, and anything above 15 goes to the
                            // default case.
                            instance.Width = (int?)(source.ReadInt32()); instance.WidthSpecified = (true);

                            break;
                        }
                    default: {
                            // Unmapped numbers still force creation of the object before the skip,
                            // so the reader never returns null.
                            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            source.SkipField();
                        }
                        break;
                }
            }
            // Covers an empty message with no caller instance by returning a fresh default object.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
            return instance;
        }
    }
}

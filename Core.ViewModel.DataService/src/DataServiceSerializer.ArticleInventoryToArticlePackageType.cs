namespace Core.ViewModel.DataService {

    using System;

    public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Reads an ArticleInventory, merging into x when one is passed in and creating a new
        /// instance otherwise. The field numbers below are the wire contract: renumbering a case
        /// breaks data that has already been written.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticleInventory Read(global::Core.ViewModel.DataService.ArticleInventory x, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of this message, so the loop stops there.
            // Fields may arrive in any order and a repeated field overwrites the earlier value.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            // The instance is created only when the first field arrives, and it is
                            // registered with the reader through NoteObject before any value is
                            // assigned. This registration is what reference tracking in the reader
                            // relies on.
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            // A null string leaves the existing value in place. When merging into
                            // an existing object, an absent or null string therefore keeps what
                            // was there before.
                            string uniqueStringsA = source.ReadString(); if (uniqueStringsA != null) x.ArticleUnitID = uniqueStringsA;

                            break;
                        }
                    case 2: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            // Setting QuantitySpecified records that the field was present. A
                            // quantity of 0 read here is still marked as specified, which keeps it
                            // distinct from a quantity that was never sent.
                            x.Quantity = (decimal)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.QuantitySpecified = (true);

                            break;
                        }
                    case 3: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            string uniqueStringsB = source.ReadString(); if (uniqueStringsB != null) x.WarehouseLocationName = uniqueStringsB;

                            break;
                        }
                    // Unknown field numbers are skipped, not rejected. This lets newer senders add
                    // fields without breaking this reader.
                    default: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventory(), source);
                            source.SkipField();
                        }
                        break;
                }
            }
            // An empty message never enters the switch, so this line still returns a fresh
            // instance instead of null.
            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventory(), source);
            return x;
        }

        /// <summary>
        /// Writes an ArticleInventoryDetails. Each optional field is emitted only when it is set,
        /// so an unset field costs no bytes on the wire.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticleInventoryDetails x, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A subclass instance throws instead of silently
            // losing the fields this method does not know.
            if (x.GetType() != typeof(global::Core.ViewModel.DataService.ArticleInventoryDetails)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleInventoryDetails), x.GetType());
            {
                string val = x.ArticleUnitID;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
                // Both the Specified flag and a non-null value are needed. A Specified flag of
                // true with a null date writes nothing, and the reader then leaves
                // ColloArticleFIFODateSpecified false.
                if (x.ColloArticleFIFODateSpecified) {
                    {
                        global::System.DateTime? val2 = x.ColloArticleFIFODate;
                        if (val2 != null) {
                            global::System.DateTime val3 = val2.GetValueOrDefault();
                            // The DateTime is written through BclHelpers as a length-delimited
                            // sub-message, which is why the wire type is String and not Variant.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.BclHelpers.WriteDateTime(val3, dest);
                        }
                    }
                }
                // The quantity is written whenever the flag is set, even when it is 0. A zero
                // therefore round-trips as an explicit value.
                if (x.ColloArticleQuantitySpecified) {
                    // A decimal is a length-delimited BclHelpers sub-message, hence
                    // WireType.String. ReadDecimal on the other side expects exactly this
                    // encoding.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDecimal((decimal)x.ColloArticleQuantity, dest);
                }
                {
                    string val2 = x.ColloDisplayNumber;
                    if (val2 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
                    }
                }
                {
                    string val2 = x.LocationName;
                    if (val2 != null) {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the Write above: each case must use the same field number and encoding as the
        /// matching WriteFieldHeader there.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticleInventoryDetails Read(global::Core.ViewModel.DataService.ArticleInventoryDetails x, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            string uniqueStringsC = source.ReadString(); if (uniqueStringsC != null) x.ArticleUnitID = uniqueStringsC;

                            break;
                        }
                    case 2: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            // The reader sets ColloArticleFIFODateSpecified itself, so a
                            // round-tripped object keeps the flag that gates the Write.
                            x.ColloArticleFIFODate = (global::System.DateTime?)(global::ProtoBuf.BclHelpers.ReadDateTime(source)); x.ColloArticleFIFODateSpecified = (true);

                            break;
                        }
                    case 3: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            x.ColloArticleQuantity = (decimal)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.ColloArticleQuantitySpecified = (true);

                            break;
                        }
                    case 4: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            string uniqueStringsD = source.ReadString(); if (uniqueStringsD != null) x.ColloDisplayNumber = uniqueStringsD;

                            break;
                        }
                    case 5: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            string uniqueStringsE = source.ReadString(); if (uniqueStringsE != null) x.LocationName = uniqueStringsE;

                            break;
                        }
                    // Unknown fields from newer writers are skipped so that older clients can
                    // still read the record.
                    default: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
                            source.SkipField();
                        }
                        break;
                }
            }
            // An empty payload still yields an instance with all Specified flags false and all
            // strings at their defaults.
            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryDetails(), source);
            return x;
        }

        /// <summary>
        /// Writes an ArticleInventoryInfo. Value-type fields are gated by their Specified flag, and
        /// strings are gated by being non-null.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticleInventoryInfo x, global::ProtoBuf.ProtoWriter dest) {
            if (x.GetType() != typeof(global::Core.ViewModel.DataService.ArticleInventoryInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleInventoryInfo), x.GetType());
            // ArticleID is a plain int. Without the flag, an ID of 0 could not be told apart from
            // a missing ID, so the flag alone decides whether it is sent.
            if (x.ArticleIDSpecified) {
                int val = x.ArticleID;
                // Int32 is a varint. Small non-negative IDs take 1 to 5 bytes, while a negative
                // value always takes 10 bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                string val = x.ArticleName;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = x.ArticleNumber;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Each of the required-field booleans carries its own Specified flag. False is
            // therefore written as an explicit 0 when specified, and is omitted entirely when not.
            if (x.BestBeforeDateRequiredSpecified) {
                bool val = x.BestBeforeDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (x.ChargeRequiredSpecified) {
                bool val = x.ChargeRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                string val = x.EANCode;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (x.ExpirationDateRequiredSpecified) {
                bool val = x.ExpirationDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                string val = x.OwnerName;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            if (x.SerialNumberRequiredSpecified) {
                bool val = x.SerialNumberRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            {
                string val = x.SupplierName;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = x.SupplierNumber;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                string val = x.SystemUnitID;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // SystemUnitLength is nullable and also has a flag. It is written only when the flag
            // is true and the value is non-null.
            if (x.SystemUnitLengthSpecified) {
                {
                    int? val2 = x.SystemUnitLength;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
            // The weight keeps its full decimal scale through BclHelpers. For example, 1.50 is
            // read back as 1.50, not 1.5.
            if (x.SystemUnitWeightSpecified) {
                {
                    decimal? val2 = x.SystemUnitWeight;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            if (x.VariantCode1RequiredSpecified) {
                bool val = x.VariantCode1Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (x.VariantCode2RequiredSpecified) {
                bool val = x.VariantCode2Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (x.VariantCode3RequiredSpecified) {
                bool val = x.VariantCode3Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (x.VariantCode4RequiredSpecified) {
                bool val = x.VariantCode4Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }

        /// <summary>
        /// Field numbers 1 to 18 here must stay in step with the Write above. Removing a field
        /// means retiring its number, never reusing it.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticleInventoryInfo Read(global::Core.ViewModel.DataService.ArticleInventoryInfo x, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // The reader sets ArticleIDSpecified so that the ID is written again
                            // on the next save, even when it is 0.
                            x.ArticleID = (int)(source.ReadInt32()); x.ArticleIDSpecified = (true);

                            break;
                        }
                    case 2: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsF = source.ReadString(); if (uniqueStringsF != null) x.ArticleName = uniqueStringsF;

                            break;
                        }
                    case 3: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsG = source.ReadString(); if (uniqueStringsG != null) x.ArticleNumber = uniqueStringsG;

                            break;
                        }
                    case 4: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // A boolean arrives as a varint, and any non-zero value reads as true.
                            x.BestBeforeDateRequired = (bool)(source.ReadBoolean()); x.BestBeforeDateRequiredSpecified = (true);

                            break;
                        }
                    case 5: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.ChargeRequired = (bool)(source.ReadBoolean()); x.ChargeRequiredSpecified = (true);

                            break;
                        }
                    case 6: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsH = source.ReadString(); if (uniqueStringsH != null) x.EANCode = uniqueStringsH;

                            break;
                        }
                    case 7: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.ExpirationDateRequired = (bool)(source.ReadBoolean()); x.ExpirationDateRequiredSpecified = (true);

                            break;
                        }
                    case 8: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsI = source.ReadString(); if (uniqueStringsI != null) x.OwnerName = uniqueStringsI;

                            break;
                        }
                    case 9: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.SerialNumberRequired = (bool)(source.ReadBoolean()); x.SerialNumberRequiredSpecified = (true);

                            break;
                        }
                    case 10: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsJ = source.ReadString(); if (uniqueStringsJ != null) x.SupplierName = uniqueStringsJ;

                            break;
                        }
                    case 11: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsK = source.ReadString(); if (uniqueStringsK != null) x.SupplierNumber = uniqueStringsK;

                            break;
                        }
                    case 12: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            string uniqueStringsL = source.ReadString(); if (uniqueStringsL != null) x.SystemUnitID = uniqueStringsL;

                            break;
                        }
                    case 13: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            // The value read is always non-null, so after this case
                            // SystemUnitLength has a value and its flag is true.
                            x.SystemUnitLength = (int?)(source.ReadInt32()); x.SystemUnitLengthSpecified = (true);

                            break;
                        }
                    case 14: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.SystemUnitWeight = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.SystemUnitWeightSpecified = (true);

                            break;
                        }
                    case 15: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.VariantCode1Required = (bool)(source.ReadBoolean()); x.VariantCode1RequiredSpecified = (true);

                            break;
                        }
                    case 16: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.VariantCode2Required = (bool)(source.ReadBoolean()); x.VariantCode2RequiredSpecified = (true);

                            break;
                        }
                    case 17: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.VariantCode3Required = (bool)(source.ReadBoolean()); x.VariantCode3RequiredSpecified = (true);

                            break;
                        }
                    case 18: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            x.VariantCode4Required = (bool)(source.ReadBoolean()); x.VariantCode4RequiredSpecified = (true);

                            break;
                        }
                    // Skipping unknown fields keeps this reader tolerant of additions on the
                    // sending side.
                    default: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
                            source.SkipField();
                        }
                        break;
                }
            }
            // This guarantees a non-null result even for a zero-length message.
            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticleInventoryInfo(), source);
            return x;
        }

        /// <summary>
        /// Writes an ArticlePackageType. It has the same gating rules: a flag for value types, flag
        /// plus non-null for nullable types, and non-null for strings.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ArticlePackageType x, global::ProtoBuf.ProtoWriter dest) {
            if (x.GetType() != typeof(global::Core.ViewModel.DataService.ArticlePackageType)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticlePackageType), x.GetType());
            if (x.ArticleIDSpecified) {
                int val = x.ArticleID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                string val = x.Barcode;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Weights, tare and volume are decimals sent as length-delimited sub-messages. A
            // nullable value with its flag set but no value is skipped.
            if (x.GrossWeightSpecified) {
                {
                    decimal? val2 = x.GrossWeight;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            // The dimensions (height, length and width) are varint Int32 values. A negative
            // dimension would cost 10 bytes on the wire.
            if (x.HeightSpecified) {
                {
                    int? val2 = x.Height;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
            // ID uses field 5 and ArticleID uses field 1. Mixing the two numbers would swap the
            // values silently, because both are Int32 varints.
            if (x.IDSpecified) {
                int val = x.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // The three usage flags are independent. Each one is sent only when its own Specified
            // flag is set, so "not set" is kept distinct from false.
            if (x.IsUsedForCompleteColloPickingSpecified) {
                bool val = x.IsUsedForCompleteColloPicking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (x.IsUsedForGoodsReceiptSpecified) {
                bool val = x.IsUsedForGoodsReceipt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (x.IsUsedForPickingSpecified) {
                bool val = x.IsUsedForPicking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            if (x.LengthSpecified) {
                {
                    int? val2 = x.Length;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
            if (x.NetWeightSpecified) {
                {
                    decimal? val2 = x.NetWeight;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            {
                string val = x.PackageTypeID;
                if (val != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // SystemUnitQuantity is a non-nullable decimal, so only the flag gates it, and a 0 is
            // written when specified.
            if ((bool)(x.SystemUnitQuantitySpecified)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.BclHelpers.WriteDecimal((decimal)x.SystemUnitQuantity, dest);
            }
            if (x.TareSpecified) {
                {
                    decimal? val2 = x.Tare;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            if (x.VolumeSpecified) {
                {
                    decimal? val2 = x.Volume;
                    if (val2 != null) {
                        decimal val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.BclHelpers.WriteDecimal(val3, dest);
                    }
                }
            }
            if (x.WidthSpecified) {
                {
                    int? val2 = x.Width;
                    if (val2 != null) {
                        int val3 = val2.GetValueOrDefault();
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the ArticlePackageType Write. The numbers and encodings must match case by
        /// case.
        /// </summary>
        private static global::Core.ViewModel.DataService.ArticlePackageType Read(global::Core.ViewModel.DataService.ArticlePackageType x, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.ArticleID = (int)(source.ReadInt32()); x.ArticleIDSpecified = (true);

                            break;
                        }
                    case 2: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            string uniqueStringsM = source.ReadString(); if (uniqueStringsM != null) x.Barcode = uniqueStringsM;

                            break;
                        }
                    case 3: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // ReadDecimal fills a nullable, which is therefore always non-null
                            // after this case, and GrossWeightSpecified is set with it.
                            x.GrossWeight = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.GrossWeightSpecified = (true);

                            break;
                        }
                    case 4: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.Height = (int?)(source.ReadInt32()); x.HeightSpecified = (true);

                            break;
                        }
                    case 5: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.ID = (int)(source.ReadInt32()); x.IDSpecified = (true);

                            break;
                        }
                    case 6: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.IsUsedForCompleteColloPicking = (bool)(source.ReadBoolean()); x.IsUsedForCompleteColloPickingSpecified = (true);

                            break;
                        }
                    case 7: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.IsUsedForGoodsReceipt = (bool)(source.ReadBoolean()); x.IsUsedForGoodsReceiptSpecified = (true);

                            break;
                        }
                    case 8: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.IsUsedForPicking = (bool)(source.ReadBoolean()); x.IsUsedForPickingSpecified = (true);

                            break;
                        }
                    case 9: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.Length = (int?)(source.ReadInt32()); x.LengthSpecified = (true);

                            break;
                        }
                    case 10: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.NetWeight = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.NetWeightSpecified = (true);

                            break;
                        }
                    case 11: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // A null PackageTypeID leaves any value already present on a merged
                            // instance unchanged.
                            string uniqueStringsN = source.ReadString(); if (uniqueStringsN != null) x.PackageTypeID = uniqueStringsN;

                            break;
                        }
                    case 12: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            // Unlike the nullable decimals, this assigns a plain decimal. The flag
                            // is what marks its presence.
                            x.SystemUnitQuantity = (decimal)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.SystemUnitQuantitySpecified = (true);

                            break;
                        }
                    case 13: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.Tare = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.TareSpecified = (true);

                            break;
                        }
                    case 14: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.Volume = (decimal?)(global::ProtoBuf.BclHelpers.ReadDecimal(source)); x.VolumeSpecified = (true);

                            break;
                        }
                    case 15: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            x.Width = (int?)(source.ReadInt32()); x.WidthSpecified = (true);

                            break;
                        }
                    // Unknown fields are skipped so that records carrying extra fields still load.
                    default: {
                            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
                            source.SkipField();
                        }
                        break;
                }
            }
            // An empty message still produces an instance, with every Specified flag false.
            if (x == null) global::ProtoBuf.ProtoReader.NoteObject(x = new global::Core.ViewModel.DataService.ArticlePackageType(), source);
            return x;
        }
    }
}

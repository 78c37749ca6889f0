/*
 * Converts OrderArticleInfo objects to and from protobuf-net's wire format, and writes OrderPos
 * objects to it, using the ProtoWriter, ProtoReader and BclHelpers primitives directly. Each Write
 * method emits fields in ascending field-number order. Each field is guarded by its "Specified"
 * flag, a null check or both, so a value that is absent or unflagged leaves no bytes in the
 * stream. The OrderArticleInfo Read method reverses its Write. For each field it sets the value
 * and raises the matching Specified flag, so a write/read round trip restores the same flags. The
 * field numbers and wire types shared by Write and Read form the message contract, and both sides
 * must change together.
 */
namespace Core.ViewModel.DataService {
    public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Serializes one OrderArticleInfo as protobuf fields 1 to 29. The instance must not be
        /// null, because GetType is called on it first. The caller is responsible for any enclosing
        /// sub-item framing; this method only writes the field headers and values.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.OrderArticleInfo instance, global::ProtoBuf.ProtoWriter writer) {
            global::System.Type type = instance.GetType();
            // The casts to object make this a reference comparison of the runtime Type against the
            // declared type. Any subclass therefore fails the check and is rejected through
            // ThrowUnexpectedSubtype, because its extra members would be lost by this fixed field
            // list.
            if ((object)type != (object)typeof(global::Core.ViewModel.DataService.OrderArticleInfo)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.OrderArticleInfo), type);
            }
            // A boolean is written whenever its Specified flag is set, even when the value is
            // false, so the reader can tell an explicit false from an absent field. The header for
            // field 1 with Variant wire type is the single byte (1 << 3) | 0 = 8, and true follows
            // as the byte 1.
            if (instance.ArticleBestBeforeDateRequiredSpecified) {
                bool val = instance.ArticleBestBeforeDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleBestBeforeDateRequiredOnPackingSpecified) {
                bool val = instance.ArticleBestBeforeDateRequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleChargeRequiredSpecified) {
                bool val = instance.ArticleChargeRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleChargeRequiredOnPackingSpecified) {
                bool val = instance.ArticleChargeRequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleExpirationDateRequiredSpecified) {
                bool val = instance.ArticleExpirationDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleExpirationDateRequiredOnPackingSpecified) {
                bool val = instance.ArticleExpirationDateRequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // Strings are written whenever they are not null, and an empty string is still written
            // as a zero-length value. For field 7 with String wire type, the header byte is (7 <<
            // 3) | 2 = 58, followed by the length prefix and the UTF-8 bytes.
            if (instance.ArticleName != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ArticleName, writer);
            }
            if (instance.ArticleNumber != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ArticleNumber, writer);
            }
            if (instance.ArticleSerialNumberRequiredSpecified) {
                bool val = instance.ArticleSerialNumberRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleSerialNumberRequiredOnPackingSpecified) {
                bool val = instance.ArticleSerialNumberRequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // ArticleSystemUnitID sits between the serial-number flags and the variant-code flags.
            // This keeps the field numbers strictly increasing through the whole method.
            if (instance.ArticleSystemUnitID != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ArticleSystemUnitID, writer);
            }
            // The four variant codes each take two consecutive field numbers, one for the plain
            // flag and one for the "OnPacking" flag. Code 1 uses fields 12 and 13, and code 4 uses
            // fields 18 and 19.
            if (instance.ArticleVariantCode1RequiredSpecified) {
                bool val = instance.ArticleVariantCode1Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleVariantCode1RequiredOnPackingSpecified) {
                bool val = instance.ArticleVariantCode1RequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleVariantCode2RequiredSpecified) {
                bool val = instance.ArticleVariantCode2Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleVariantCode2RequiredOnPackingSpecified) {
                bool val = instance.ArticleVariantCode2RequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleVariantCode3RequiredSpecified) {
                bool val = instance.ArticleVariantCode3Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleVariantCode3RequiredOnPackingSpecified) {
                bool val = instance.ArticleVariantCode3RequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleVariantCode4RequiredSpecified) {
                bool val = instance.ArticleVariantCode4Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (instance.ArticleVariantCode4RequiredOnPackingSpecified) {
                bool val = instance.ArticleVariantCode4RequiredOnPacking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // CarrierName is field 20, the only string field between the boolean flags and the
            // numeric identifiers.
            if (instance.CarrierName != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.CarrierName, writer);
            }
            // ID is a nullable int, so two conditions apply: IDSpecified must be true and the
            // value must be non-null. If the flag is set but the value is null, nothing is
            // written, and the reader then leaves IDSpecified false.
            if (instance.IDSpecified) {
                int? val = instance.ID;
                if (val != null) {
                    int nonNullValue = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(nonNullValue, writer);
                }
            }
            // NumberOfOrderPos follows the same double guard as ID, with field 22 written as a
            // Variant int32.
            if (instance.NumberOfOrderPosSpecified) {
                int? val = instance.NumberOfOrderPos;
                if (val != null) {
                    int nonNullValue = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(nonNullValue, writer);
                }
            }
            // OrderID is a plain int, so only its flag is checked. A specified value of 0 is still
            // written to the stream.
            if (instance.OrderIDSpecified) {
                int val = instance.OrderID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if (instance.OrderNumber != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.OrderNumber, writer);
            }
            // BclHelpers.WriteDecimal encodes a decimal as a nested length-delimited value, which
            // is why the header uses WireType.String rather than Variant. The same pattern repeats
            // for fields 25 to 29, each guarded by its flag and a null check.
            if (instance.QuantityAllPackedSpecified) {
                decimal? val2 = instance.QuantityAllPacked;
                if (val2 != null) {
                    decimal nonNullValue2 = val2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue2, writer);
                }
            }
            if (instance.QuantityOpenSpecified) {
                decimal? val2 = instance.QuantityOpen;
                if (val2 != null) {
                    decimal nonNullValue2 = val2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue2, writer);
                }
            }
            if (instance.QuantityPackedSpecified) {
                decimal? val2 = instance.QuantityPacked;
                if (val2 != null) {
                    decimal nonNullValue2 = val2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue2, writer);
                }
            }
            if (instance.TotalVolumeSpecified) {
                decimal? val2 = instance.TotalVolume;
                if (val2 != null) {
                    decimal nonNullValue2 = val2.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue2, writer);
                }
            }
            // The last field is written through early returns instead of a nested if. Any field
            // added after TotalWeight would be skipped whenever TotalWeight is unflagged or null,
            // so new fields must be placed before this point.
            if (!instance.TotalWeightSpecified)
                return;
            decimal? val3 = instance.TotalWeight;
            if (val3 == null)
                return;

            decimal nonNullValue3 = val3.GetValueOrDefault();
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue3, writer);
        }

        /// <summary>
        /// Reads fields until the current message or sub-item ends. It fills the passed instance,
        /// or creates one if the caller passed null. When an existing object is passed in, fields
        /// absent from the stream keep their current values and Specified flags, so the call merges
        /// into that object.
        /// </summary>
        private static Core.ViewModel.DataService.OrderArticleInfo Read(Core.ViewModel.DataService.OrderArticleInfo instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns a positive field number for each field, and returns zero
            // once no fields remain in the current scope. Fields may arrive in any order, and a
            // repeated field number simply overwrites the earlier value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                        // The object is created only when the first field is seen. NoteObject then
                        // registers it with the reader right after construction. Every case
                        // repeats this guard, so whichever field comes first triggers the
                        // creation.
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleBestBeforeDateRequired = source.ReadBoolean();
                        // Raising the Specified flag together with the value mirrors the guard in
                        // Write. Without it, a reserialized object would silently drop this field.
                        instance.ArticleBestBeforeDateRequiredSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleBestBeforeDateRequiredOnPacking = source.ReadBoolean();
                        instance.ArticleBestBeforeDateRequiredOnPackingSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleChargeRequired = source.ReadBoolean();
                        instance.ArticleChargeRequiredSpecified = true;
                        continue;
                    case 4:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleChargeRequiredOnPacking = source.ReadBoolean();
                        instance.ArticleChargeRequiredOnPackingSpecified = true;
                        continue;
                    case 5:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleExpirationDateRequired = source.ReadBoolean();
                        instance.ArticleExpirationDateRequiredSpecified = true;
                        continue;
                    case 6:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleExpirationDateRequiredOnPacking = source.ReadBoolean();
                        instance.ArticleExpirationDateRequiredOnPackingSpecified = true;
                        continue;
                    case 7:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // A null result does not overwrite the property, so any value already
                            // on a passed-in instance survives. An empty string, by contrast,
                            // replaces it.
                            var obj = source.ReadString();
                            if (obj != null) instance.ArticleName = obj;
                        }
                        continue;
                    case 8:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var obj = source.ReadString();
                            if (obj != null) instance.ArticleNumber = obj;
                        }
                        continue;
                    case 9:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleSerialNumberRequired = source.ReadBoolean();
                        instance.ArticleSerialNumberRequiredSpecified = true;
                        continue;
                    case 10:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleSerialNumberRequiredOnPacking = source.ReadBoolean();
                        instance.ArticleSerialNumberRequiredOnPackingSpecified = true;
                        continue;
                    case 11:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var obj = source.ReadString();
                            if (obj != null) instance.ArticleSystemUnitID = obj;
                        }
                        continue;
                    case 12:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode1Required = source.ReadBoolean();
                        instance.ArticleVariantCode1RequiredSpecified = true;
                        continue;
                    case 13:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode1RequiredOnPacking = source.ReadBoolean();
                        instance.ArticleVariantCode1RequiredOnPackingSpecified = true;
                        continue;
                    case 14:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode2Required = source.ReadBoolean();
                        instance.ArticleVariantCode2RequiredSpecified = true;
                        continue;
                    case 15:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode2RequiredOnPacking = source.ReadBoolean();
                        instance.ArticleVariantCode2RequiredOnPackingSpecified = true;
                        continue;
                    case 16:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode3Required = source.ReadBoolean();
                        instance.ArticleVariantCode3RequiredSpecified = true;
                        continue;
                    case 17:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode3RequiredOnPacking = source.ReadBoolean();
                        instance.ArticleVariantCode3RequiredOnPackingSpecified = true;
                        continue;
                    case 18:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode4Required = source.ReadBoolean();
                        instance.ArticleVariantCode4RequiredSpecified = true;
                        continue;
                    case 19:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ArticleVariantCode4RequiredOnPacking = source.ReadBoolean();
                        instance.ArticleVariantCode4RequiredOnPackingSpecified = true;
                        continue;
                    case 20:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var obj = source.ReadString();
                            if (obj != null) instance.CarrierName = obj;
                        }
                        continue;
                    case 21:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The int read from the stream is assigned to the nullable ID, so after
                        // this case ID is never null and IDSpecified is true.
                        instance.ID = source.ReadInt32();
                        instance.IDSpecified = true;
                        continue;
                    case 22:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.NumberOfOrderPos = source.ReadInt32();
                        instance.NumberOfOrderPosSpecified = true;
                        continue;
                    case 23:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // OrderID is a non-nullable int, and Write sends it whenever its flag is
                        // set, including 0. Reading 0 here therefore still marks the field as
                        // specified.
                        instance.OrderID = source.ReadInt32();
                        instance.OrderIDSpecified = true;
                        continue;
                    case 24:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var obj = source.ReadString();
                            if (obj != null) instance.OrderNumber = obj;
                        }
                        continue;
                    case 25:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadDecimal consumes the whole length-delimited decimal written by
                        // WriteDecimal, leaving the reader positioned at the next field header.
                        instance.QuantityAllPacked = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        instance.QuantityAllPackedSpecified = true;
                        continue;
                    case 26:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.QuantityOpen = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        instance.QuantityOpenSpecified = true;
                        continue;
                    case 27:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.QuantityPacked = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        instance.QuantityPackedSpecified = true;
                        continue;
                    case 28:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.TotalVolume = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        instance.TotalVolumeSpecified = true;
                        continue;
                    case 29:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.TotalWeight = global::ProtoBuf.BclHelpers.ReadDecimal(source);
                        instance.TotalWeightSpecified = true;
                        continue;
                    // Unknown field numbers are skipped rather than rejected. A message that
                    // carries extra fields can therefore still be read, although those fields are
                    // discarded.
                    default:
                        if (instance == null) { instance = new global::Core.ViewModel.DataService.OrderArticleInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // SkipField uses the wire type from the header it just read to step over
                        // the field's bytes. It must be called so that the next ReadFieldHeader
                        // starts at a field boundary.
                        source.SkipField();
                        continue;
                }
            }
            // An empty message with no fields still produces a new, registered object, so this
            // method never returns null. All Specified flags then stay at their defaults.
            if (instance == null) {
                instance = new global::Core.ViewModel.DataService.OrderArticleInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Serializes one OrderPos as protobuf fields 1 to 22. Scalar fields are mixed with three
        /// nested objects and one repeated list, each nested value being framed as a sub-item. As
        /// with OrderArticleInfo, the instance must not be null and must be exactly of type
        /// OrderPos.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.OrderPos instance, global::ProtoBuf.ProtoWriter writer) {
            global::System.Type type = instance.GetType();
            if ((object)type != (object)typeof(Core.ViewModel.DataService.OrderPos)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.OrderPos), type);
            }

            // The property is read once into a local, so the null check and the write both act on
            // the same reference.
            Core.ViewModel.DataService.ArticleGroup tmpref1 = instance.ArticleGroup;
            if (tmpref1 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited scope for the nested ArticleGroup, and the
                // matching Write overload fills it. EndSubItem must receive the same token to
                // close that scope, so every Start needs exactly one End with its own token.
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpref1, writer);
                Core.ViewModel.DataService.DataServiceSerializer.Write(tmpref1, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
            }

            // ArticleID is a plain int, written whenever ArticleIDSpecified is set, including 0.
            if (instance.ArticleIDSpecified) {
                int val = instance.ArticleID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            if (instance.ArticleName != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ArticleName, writer);
            }

            if (instance.ArticleNumber != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.ArticleNumber, writer);
            }

            // ArticleVersion uses the same sub-item framing as ArticleGroup, under field 5.
            Core.ViewModel.DataService.ArticleVersion tmpref2 = instance.ArticleVersion;
            if (tmpref2 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpref2, writer);
                Core.ViewModel.DataService.DataServiceSerializer.Write(tmpref2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }

            if (instance.ArticleVersionIDSpecified) {
                int val = instance.ArticleVersionID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            // The two custom-data strings follow the string rule: written when not null, even if
            // empty.
            if (instance.CustomDataVC1 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.CustomDataVC1, writer);
            }

            if (instance.CustomDataVC2 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.CustomDataVC2, writer);
            }

            // DeliveryDateTime is nullable and needs both its flag and a value.
            // BclHelpers.WriteDateTime writes it as a nested length-delimited value, hence the
            // String wire type.
            if (instance.DeliveryDateTimeSpecified) {
                System.DateTime? val = instance.DeliveryDateTime;
                if (val != null) {
                    System.DateTime nonNullValue = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDateTime(nonNullValue, writer);
                }
            }

            if (instance.Description != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.Description, writer);
            }

            // In OrderPos, ID is a plain int, so only its flag is checked. This differs from
            // OrderArticleInfo, where ID is nullable and a null value is skipped.
            if (instance.IDSpecified) {
                int val = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }

            if (instance.Operation != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(instance.Operation, writer);
            }

            // The related Order is written as a nested sub-item under field 13, using the Write
            // overload for Order.
            Core.ViewModel.DataService.Order tmpref3 = instance.Order;
            if (tmpref3 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpref3, writer);
                Core.ViewModel.DataService.DataServiceSerializer.Write(tmpref3, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
            }

            // The list is written as repeated field 14, with its own header and sub-item for each
            // element, in list order. A null list and an empty list both write nothing, so a
            // reader cannot tell them apart.
            System.Collections.Generic.List<Core.ViewModel.DataService.OrderPosCollo> list = instance.OrderPosColloList;
            if (list != null) {
                foreach (var item in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Core.ViewModel.DataService.DataServiceSerializer.Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
                }
            }
            // QuantityDelivered is a plain decimal, written whenever flagged, including 0.
            // QuantityOrdered and QuantityPacked below follow the same rule.
            if (instance.QuantityDeliveredSpecified) {
                decimal val = instance.QuantityDelivered;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.BclHelpers.WriteDecimal(val, writer);
            }
            // QuantityOpen is nullable here, so a flagged null value is omitted, unlike the
            // non-nullable quantities around it.
            if (instance.QuantityOpenSpecified) {
                decimal? val = instance.QuantityOpen;
                if (val != null) {
                    decimal nonNullValue = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue, writer);
                }
            }
            if (instance.QuantityOrderedSpecified) {
                decimal val = instance.QuantityOrdered;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.BclHelpers.WriteDecimal(val, writer);
            }
            if (instance.QuantityPackedSpecified) {
                decimal val = instance.QuantityPacked;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.BclHelpers.WriteDecimal(val, writer);
            }
            // ScanSystemUnitQtyCollo is a nullable int written as a Variant. The volume and weight
            // fields that follow are nullable decimals written in the length-delimited form.
            if (instance.ScanSystemUnitQtyColloSpecified) {
                int? val = instance.ScanSystemUnitQtyCollo;
                if (val != null) {
                    int nonNullValue = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(nonNullValue, writer);
                }
            }
            if (instance.ScanSystemUnitVolumeSpecified) {
                decimal? val = instance.ScanSystemUnitVolume;
                if (val != null) {
                    decimal nonNullValue = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue, writer);
                }
            }
            if (instance.ScanSystemUnitWeightSpecified) {
                decimal? val = instance.ScanSystemUnitWeight;
                if (val != null) {
                    decimal nonNullValue = val.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue, writer);
                }
            }
            // The final field again uses early returns, so any field added after
            // UpperDeviationQuantity would be skipped whenever this field is unflagged or null.
            if (!instance.UpperDeviationQuantitySpecified)
                return;
            decimal? val2 = instance.UpperDeviationQuantity;
            if (val2 == null)
                return;

            decimal nonNullValue2 = val2.GetValueOrDefault();
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.BclHelpers.WriteDecimal(nonNullValue2, writer);
        }
    }
}

/*
 * Converts three data-service types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as part of the DataServiceSerializer type model. Each reader loops
 * over field headers and dispatches on the field number. It creates the target instance only when
 * it is first needed, copies each value into its property, and sets the matching Specified flag
 * where one exists. Each writer first checks that the value is exactly the expected type, then
 * emits fields in ascending field-number order, skipping null strings and values whose Specified
 * flag is false. Nested values such as ArticleVersion, Aviso and Collo are delegated to other Read
 * and Write overloads of this class, wrapped in StartSubItem/EndSubItem so they travel as
 * length-prefixed sub-messages. A type's field numbers must stay the same in its reader and its
 * writer, or a round trip will put values into the wrong properties.
 */
namespace Core.ViewModel.DataService
{
    using System;

    /// <summary>
    /// Sets the types up for serialization/deserialization.
    /// </summary>
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds an AvisoPos from the reader's current message, or merges into the instance passed
        /// in, and returns it. Fields 1 to 20 are recognised in any order and any other number is
        /// skipped. The result is never null: when value starts as null, one of the creation blocks
        /// or the final check always supplies a new instance. When a field number appears more than
        /// once, later scalar values overwrite earlier ones.
        /// </summary>
        private static global::Core.ViewModel.DataService.AvisoPos Read(global::Core.ViewModel.DataService.AvisoPos value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message, or at the end of the sub-item
            // the caller opened, so the loop stops exactly at that boundary. Each branch ends with
            // continue so that only one handler consumes the field's payload.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    // Every branch repeats this lazy creation so that an instance exists before
                    // its first property assignment. NoteObject registers the new instance with
                    // the reader before any field data is applied to it.
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // ArticleID arrives as a varint. Setting ArticleIDSpecified records that the
                    // field was actually present, so a wire value of 0 can be told apart from an
                    // absent field. For example, the bytes 0x08 0x2A give ArticleID 42 with the
                    // flag set.
                    value.ArticleID = reader.ReadInt32();
                    value.ArticleIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // String fields follow one pattern: ReadString's result is assigned only when
                    // it is non-null, so a null result leaves the property's existing value in
                    // place. With duplicate headers for the same number, the last non-null text
                    // wins.
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.ArticleName = text;
                    }
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.ArticleNumber = text;
                    }
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.ArticleSystemUnitShortname = text;
                    }
                    continue;
                }
                if (fieldNumber == 5)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        // ArticleVC1 is a plain string with no Specified flag; its presence is
                        // judged only by the property being non-null.
                        target.ArticleVC1 = text;
                    }
                    continue;
                }
                if (fieldNumber == 6)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    // The existing ArticleVersion is passed to the nested Read so the sub-message
                    // is merged into that instance rather than replacing it. StartSubItem bounds
                    // the reader to the length-prefixed sub-message, so the nested loop's
                    // ReadFieldHeader returns 0 at its end. EndSubItem must follow before the
                    // outer loop reads the next header.
                    global::Core.ViewModel.DataService.ArticleVersion current = value.ArticleVersion;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Core.ViewModel.DataService.ArticleVersion articleVersion = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The nested Read result replaces the property only when it is non-null, so an
                    // earlier ArticleVersion is kept if the nested call yields nothing.
                    if (articleVersion != null)
                    {
                        target.ArticleVersion = articleVersion;
                    }
                    continue;
                }
                if (fieldNumber == 7)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // AvisoID is field 7 in an AvisoPos, but field 4 in an AvisoPosColloAnnounced
                    // further below. Numbers are scoped to each type and cannot be copied between
                    // them.
                    value.AvisoID = reader.ReadInt32();
                    value.AvisoIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 8)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.AvisoNumber = text;
                    }
                    continue;
                }
                if (fieldNumber == 9)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Decimal values use BclHelpers.ReadDecimal, which reads protobuf-net's nested
                    // decimal representation rather than a single varint. The Specified flag is
                    // set only after the read succeeds.
                    value.GrossWeightAnnounced = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.GrossWeightAnnouncedSpecified = true;
                    continue;
                }
                if (fieldNumber == 10)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.OrderNumber = text;
                    }
                    continue;
                }
                if (fieldNumber == 11)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        // OrderPosCustomDataVC1 to VC4 occupy the consecutive fields 11 to 14,
                        // each an independent optional string.
                        target.OrderPosCustomDataVC1 = text;
                    }
                    continue;
                }
                if (fieldNumber == 12)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.OrderPosCustomDataVC2 = text;
                    }
                    continue;
                }
                if (fieldNumber == 13)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.OrderPosCustomDataVC3 = text;
                    }
                    continue;
                }
                if (fieldNumber == 14)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.OrderPosCustomDataVC4 = text;
                    }
                    continue;
                }
                if (fieldNumber == 15)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // OrderPosID is field 15 and carries its own Specified flag, like the other
                    // integer fields.
                    value.OrderPosID = reader.ReadInt32();
                    value.OrderPosIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 16)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPos target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.OrderPosNumber = text;
                    }
                    continue;
                }
                if (fieldNumber == 17)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // OrderPosUpperDeviationQuantity, QuantityAnnounced, QuantityDelivered and
                    // QuantityOpen (fields 17 to 20) are all decimals read the same way, each
                    // paired with its own Specified flag.
                    value.OrderPosUpperDeviationQuantity = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.OrderPosUpperDeviationQuantitySpecified = true;
                    continue;
                }
                if (fieldNumber == 18)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.QuantityAnnounced = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.QuantityAnnouncedSpecified = true;
                    continue;
                }
                if (fieldNumber == 19)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.QuantityDelivered = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.QuantityDeliveredSpecified = true;
                    continue;
                }
                if (fieldNumber == 20)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.QuantityOpen = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.QuantityOpenSpecified = true;
                    continue;
                }
                // An unrecognised field number still causes an instance to be created, so a
                // message that carries only unknown fields yields a non-null AvisoPos. SkipField
                // then consumes the payload according to its wire type, which keeps the next
                // ReadFieldHeader aligned.
                if (((object)(value)) == null)
                {
                    global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.SkipField();
            }
            // An empty message never enters the loop. In that case a fresh AvisoPos is returned
            // with every Specified flag left at its default, so callers get an object rather than
            // null.
            if (((object)(value)) == null)
            {
                global::Core.ViewModel.DataService.AvisoPos created = new global::Core.ViewModel.DataService.AvisoPos();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Serializes an AvisoPosColloAnnounced as fields 1 to 26 in ascending order, matching the
        /// numbering its Read overload expects. value must be non-null because GetType is called on
        /// it before anything is written. No field is mandatory: an instance with no flags set and
        /// all strings null produces no bytes.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.AvisoPosColloAnnounced value, global::ProtoBuf.ProtoWriter writer)
        {
            // The check compares exact runtime types. An instance of a derived class is rejected
            // through ThrowUnexpectedSubtype instead of being written as the base shape.
            if (((((object)(value)).GetType()) != (typeof(global::Core.ViewModel.DataService.AvisoPosColloAnnounced))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.AvisoPosColloAnnounced), ((object)(value)).GetType());
            }
            // Integer fields are written only when their Specified flag is true, whatever the
            // property holds. A reader then leaves the corresponding flag false. Field 1 as a
            // varint has the tag byte (1 << 3) | 0 = 8.
            if (value.ArticleIDSpecified)
            {
                int articleId = value.ArticleID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // WriteInt32 with WireType.Variant encodes non-negative values in as few bytes as
                // needed, for example 42 as the single byte 0x2A. Negative values are
                // sign-extended to the full ten-byte varint, as protobuf int32 requires.
                global::ProtoBuf.ProtoWriter.WriteInt32(articleId, writer);
            }
            // Strings have no Specified flag; a null property is simply not written, and the
            // reader then leaves the target's property untouched.
            string articleName = value.ArticleName;
            if (articleName != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(articleName, writer);
            }
            string articleNumber = value.ArticleNumber;
            if (articleNumber != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(articleNumber, writer);
            }
            // Here AvisoID uses field 4, not the 7 it has in AvisoPos. Each type's Read overload
            // must agree with this numbering.
            if (value.AvisoIDSpecified)
            {
                int avisoId = value.AvisoID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(avisoId, writer);
            }
            string avisoNumber = value.AvisoNumber;
            if (avisoNumber != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(avisoNumber, writer);
            }
            // The nullable local is shared by both date fields. A date is written only when its
            // Specified flag is true and the nullable also has a value; a flag set with a null
            // date writes nothing. DateTime goes through BclHelpers as a nested message, which is
            // why the header uses WireType.String.
            System.Nullable<System.DateTime> date;
            if (value.BestBeforeDateSpecified)
            {
                date = value.BestBeforeDate;
                if (date != null)
                {
                    System.DateTime bestBeforeDate = ((System.DateTime)(date));
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDateTime(bestBeforeDate, writer);
                }
            }
            // Boolean Required flags are varints holding 0 or 1. Because they are guarded by
            // Specified rather than by their value, an explicit false is still written when its
            // flag is set.
            if (value.BestBeforeDateRequiredSpecified)
            {
                bool bestBeforeDateRequired = value.BestBeforeDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(bestBeforeDateRequired, writer);
            }
            // Charge is field 8, a plain optional string. The related ChargeRequired bool follows
            // as field 9.
            string charge = value.Charge;
            if (charge != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(charge, writer);
            }
            if (value.ChargeRequiredSpecified)
            {
                bool chargeRequired = value.ChargeRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(chargeRequired, writer);
            }
            // ColloID is field 10, written as a varint only when ColloIDSpecified is true.
            if (value.ColloIDSpecified)
            {
                int colloId = value.ColloID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(colloId, writer);
            }
            if (value.ExpirationDateSpecified)
            {
                // This reuses the same nullable local as BestBeforeDate. It is reassigned here
                // before it is read, so no value from the earlier date carries over.
                date = value.ExpirationDate;
                if (date != null)
                {
                    System.DateTime expirationDate = ((System.DateTime)(date));
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.BclHelpers.WriteDateTime(expirationDate, writer);
                }
            }
            if (value.ExpirationDateRequiredSpecified)
            {
                bool expirationDateRequired = value.ExpirationDateRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(expirationDateRequired, writer);
            }
            // OrderPosID is field 13 here, against 15 in AvisoPos.
            if (value.OrderPosIDSpecified)
            {
                int orderPosId = value.OrderPosID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(orderPosId, writer);
            }
            // Decimals are written as nested messages by BclHelpers.WriteDecimal, so the header
            // carries WireType.String. For field 14 the tag byte is (14 << 3) | 2 = 114.
            if (value.QuantityAnnouncedSpecified)
            {
                decimal quantityAnnounced = value.QuantityAnnounced;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantityAnnounced, writer);
            }
            if (value.QuantityDeliveredSpecified)
            {
                decimal quantityDelivered = value.QuantityDelivered;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantityDelivered, writer);
            }
            // SerialNumber (field 16) and SerialNumberRequired (field 17) form one of several
            // pairs of a string value and its Required flag.
            string serialNumber = value.SerialNumber;
            if (serialNumber != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(serialNumber, writer);
            }
            if (value.SerialNumberRequiredSpecified)
            {
                bool serialNumberRequired = value.SerialNumberRequired;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(serialNumberRequired, writer);
            }
            // SystemUnit is field 18 and has no Required partner.
            string systemUnit = value.SystemUnit;
            if (systemUnit != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(systemUnit, writer);
            }
            // VariantCode1 to VariantCode4 occupy fields 19 to 26, alternating a string with its
            // Required bool. Reordering these blocks would break the ascending order the writer
            // keeps elsewhere.
            string variantCode1 = value.VariantCode1;
            if (variantCode1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(variantCode1, writer);
            }
            if (value.VariantCode1RequiredSpecified)
            {
                bool variantCode1Required = value.VariantCode1Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(variantCode1Required, writer);
            }
            string variantCode2 = value.VariantCode2;
            if (variantCode2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(variantCode2, writer);
            }
            if (value.VariantCode2RequiredSpecified)
            {
                bool variantCode2Required = value.VariantCode2Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(variantCode2Required, writer);
            }
            string variantCode3 = value.VariantCode3;
            if (variantCode3 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(variantCode3, writer);
            }
            if (value.VariantCode3RequiredSpecified)
            {
                bool variantCode3Required = value.VariantCode3Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(variantCode3Required, writer);
            }
            string variantCode4 = value.VariantCode4;
            if (variantCode4 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(variantCode4, writer);
            }
            // Field 26 is past the single-byte tag range: (26 << 3) | 0 = 208, which needs two
            // varint bytes, 0xD0 0x01.
            if (value.VariantCode4RequiredSpecified)
            {
                bool variantCode4Required = value.VariantCode4Required;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(variantCode4Required, writer);
            }
        }
        /// <summary>
        /// Reads an AvisoPosColloAnnounced from the current message, or merges into the given
        /// instance, using the same field numbers 1 to 26 as its Write overload. The lazy creation,
        /// Specified-flag setting, null-string handling and skipping of unknown fields all work as
        /// in the AvisoPos reader. The returned value is never null.
        /// </summary>
        private static global::Core.ViewModel.DataService.AvisoPosColloAnnounced Read(global::Core.ViewModel.DataService.AvisoPosColloAnnounced value, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // The loop ends when ReadFieldHeader returns 0, at the end of the top-level message or
            // of the enclosing sub-item.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Reading a field sets its Specified flag, so an object that is read and then
                    // written again emits the same integer fields it received.
                    value.ArticleID = reader.ReadInt32();
                    value.ArticleIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.ArticleName = text;
                    }
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.ArticleNumber = text;
                    }
                    continue;
                }
                if (fieldNumber == 4)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Field 4 maps to AvisoID in this type, mirroring the writer above.
                    value.AvisoID = reader.ReadInt32();
                    value.AvisoIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 5)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.AvisoNumber = text;
                    }
                    continue;
                }
                if (fieldNumber == 6)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // ReadDateTime yields a DateTime, which is stored into the date property and
                    // marked specified. The writer emits a date only when both the flag and the
                    // value are present, and a read supplies both.
                    value.BestBeforeDate = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    value.BestBeforeDateSpecified = true;
                    continue;
                }
                if (fieldNumber == 7)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // ReadBoolean reads the varint written by WriteBoolean; the matching Specified
                    // flag records that the bool was present even when it is false.
                    value.BestBeforeDateRequired = reader.ReadBoolean();
                    value.BestBeforeDateRequiredSpecified = true;
                    continue;
                }
                if (fieldNumber == 8)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.Charge = text;
                    }
                    continue;
                }
                if (fieldNumber == 9)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.ChargeRequired = reader.ReadBoolean();
                    value.ChargeRequiredSpecified = true;
                    continue;
                }
                if (fieldNumber == 10)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // ColloID arrives as field 10 and is flagged specified, matching the writer's
                    // guard.
                    value.ColloID = reader.ReadInt32();
                    value.ColloIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 11)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // ExpirationDate is read the same way as BestBeforeDate, from field 11.
                    value.ExpirationDate = ProtoBuf.BclHelpers.ReadDateTime(reader);
                    value.ExpirationDateSpecified = true;
                    continue;
                }
                if (fieldNumber == 12)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.ExpirationDateRequired = reader.ReadBoolean();
                    value.ExpirationDateRequiredSpecified = true;
                    continue;
                }
                if (fieldNumber == 13)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // OrderPosID is field 13 in this type.
                    value.OrderPosID = reader.ReadInt32();
                    value.OrderPosIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 14)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Field 14 is the nested decimal written by WriteDecimal; ReadDecimal consumes
                    // the whole sub-message.
                    value.QuantityAnnounced = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.QuantityAnnouncedSpecified = true;
                    continue;
                }
                if (fieldNumber == 15)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.QuantityDelivered = ProtoBuf.BclHelpers.ReadDecimal(reader);
                    value.QuantityDeliveredSpecified = true;
                    continue;
                }
                if (fieldNumber == 16)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        // SerialNumber is assigned only for non-null text, so a null read keeps
                        // whatever value was already set.
                        target.SerialNumber = text;
                    }
                    continue;
                }
                if (fieldNumber == 17)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.SerialNumberRequired = reader.ReadBoolean();
                    value.SerialNumberRequiredSpecified = true;
                    continue;
                }
                if (fieldNumber == 18)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        // SystemUnit is field 18.
                        target.SystemUnit = text;
                    }
                    continue;
                }
                if (fieldNumber == 19)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.VariantCode1 = text;
                    }
                    continue;
                }
                if (fieldNumber == 20)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Each Required bool for the variant codes is read from the even-numbered
                    // field that directly follows its string field.
                    value.VariantCode1Required = reader.ReadBoolean();
                    value.VariantCode1RequiredSpecified = true;
                    continue;
                }
                if (fieldNumber == 21)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.VariantCode2 = text;
                    }
                    continue;
                }
                if (fieldNumber == 22)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.VariantCode2Required = reader.ReadBoolean();
                    value.VariantCode2RequiredSpecified = true;
                    continue;
                }
                if (fieldNumber == 23)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.VariantCode3 = text;
                    }
                    continue;
                }
                if (fieldNumber == 24)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.VariantCode3Required = reader.ReadBoolean();
                    value.VariantCode3RequiredSpecified = true;
                    continue;
                }
                if (fieldNumber == 25)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced target = value;
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        target.VariantCode4 = text;
                    }
                    continue;
                }
                if (fieldNumber == 26)
                {
                    if (((object)(value)) == null)
                    {
                        global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Field 26 is the highest number this reader recognises; anything above it
                    // falls through to the skip below.
                    value.VariantCode4Required = reader.ReadBoolean();
                    value.VariantCode4RequiredSpecified = true;
                    continue;
                }
                // For any unrecognised number the instance is still created, then SkipField
                // discards the payload so reading can continue with the next header.
                if (((object)(value)) == null)
                {
                    global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.SkipField();
            }
            // When no header is read at all, a new instance is still returned, with no Specified
            // flags set and all strings null.
            if (((object)(value)) == null)
            {
                global::Core.ViewModel.DataService.AvisoPosColloAnnounced created = new global::Core.ViewModel.DataService.AvisoPosColloAnnounced();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Serializes an AvisoPosColloAnnouncedInfo as fields 1 to 7. The Aviso and Collo values
        /// are written as length-prefixed sub-messages through their own Write overloads, and the
        /// remaining fields are guarded by Specified flags. value must be non-null and exactly of
        /// this type.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo value, global::ProtoBuf.ProtoWriter writer)
        {
            if (((((object)(value)).GetType()) != (typeof(global::Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo))))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo), ((object)(value)).GetType());
            }
            // One SubItemToken local serves both nested writes. Each token is valid only between
            // its own StartSubItem and EndSubItem, and the two pairs never overlap.
            global::Core.ViewModel.DataService.Aviso aviso = value.Aviso;
            global::ProtoBuf.SubItemToken token;
            // A null Aviso omits field 1 entirely. Otherwise StartSubItem opens the
            // length-delimited field, the Aviso overload writes its body, and EndSubItem closes
            // the sub-item so the length prefix matches that body.
            if (((aviso) != null))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(aviso, writer);
                Write(aviso, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // AvisoID is written independently of the nested Aviso, so both may appear in the same
            // message and nothing here checks that they agree.
            if (value.AvisoIDSpecified)
            {
                int avisoId = value.AvisoID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(avisoId, writer);
            }
            global::Core.ViewModel.DataService.Collo collo = value.Collo;
            // Collo follows the same sub-message pattern as Aviso, in field 3. A null Collo writes
            // nothing for that field.
            if (((collo) != null))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(collo, writer);
                Write(collo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // ColloID (field 4) is, like AvisoID, unrelated to the presence of the nested Collo.
            if (value.ColloIDSpecified)
            {
                int colloId = value.ColloID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(colloId, writer);
            }
            // NumberOfPositions is field 5, a varint written only when its Specified flag is true.
            if (value.NumberOfPositionsSpecified)
            {
                int numberOfPositions = value.NumberOfPositions;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(numberOfPositions, writer);
            }
            // The two quantities, fields 6 and 7, are nested decimals guarded by their Specified
            // flags, the same as in AvisoPosColloAnnounced but with different field numbers.
            if (value.QuantityAnnouncedSpecified)
            {
                decimal quantityAnnounced = value.QuantityAnnounced;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantityAnnounced, writer);
            }
            if (value.QuantityDeliveredSpecified)
            {
                decimal quantityDelivered = value.QuantityDelivered;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                ProtoBuf.BclHelpers.WriteDecimal(quantityDelivered, writer);
            }
        }
    }
}

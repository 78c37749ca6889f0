/*
 * Encodes a Shipment, and every object it holds, into Protocol Buffers format through a
 * protobuf-net ProtoWriter, as one part of the partial DataServiceSerializer type model. Write
 * visits the Shipment's properties in ascending field-number order from 1 to 75. For each property
 * that is present it emits a field header and then the value. A matching Specified flag decides
 * whether a scalar is present, and a null test decides it for strings, objects and lists. Nested
 * objects and list items are wrapped in StartSubItem/EndSubItem and handed to the Write overload
 * for their own type, so one call writes the whole object graph into the caller's writer.
 */
namespace Core.ViewModel.DataService
{
    using System;
    
    
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the Shipment's fields straight into dest without a length prefix around them. The
        /// children below show how a length-delimited body is framed, which a caller needs when a
        /// Shipment sits inside another message. instance must be non-null, because GetType runs on
        /// it before anything else and throws on null. Each header is the varint (fieldNumber
        /// &lt;&lt; 3) | wireType, with Variant as 0 and String (length-delimited) as 2. So field 1
        /// as Variant is the single byte 8, and field 2 as String is 18.
        /// </summary>
        private static void Write(Shipment instance, ProtoBuf.ProtoWriter dest)
        {
            // .GetType: serialize as concrete type or as a base-type?
            if ((object)instance.GetType() != (object)typeof(Shipment))
            {
                // Only an object whose runtime type is exactly Shipment gets past this point. A
                // subclass instance throws here before any byte is written, so dest holds nothing
                // from this call and no subclass-only data is silently dropped.
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shipment), instance.GetType());
            }

            // For plain int and bool properties the Specified flag is the only gate, so zero is
            // still sent when the flag is true. ClientReplicationID = 0 with the flag set produces
            // tag byte 8 and then value byte 0. With the flag cleared nothing is written, so the
            // output differs between "set to zero" and "not set".
            if (instance.ClientReplicationIDSpecified)
            {
                int val = instance.ClientReplicationID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 writes a base-128 varint, seven bits per byte, with the high bit
                // marking that more bytes follow. So 300 becomes the two bytes 0xAC 0x02. A
                // negative int is sign-extended to 64 bits first, so any negative value costs ten
                // bytes.
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            // A collection is written as repeated entries under one field number, with one header
            // per item, not as a single packed block. A null list and an empty list both produce
            // no bytes, so the output cannot tell them apart.
            if (instance.ColloList != null)
            {
                // ColloList is a BindingList, while the other lists below are List<T>. Both expose
                // Count and an integer indexer, which is all the loop uses.
                global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> arr = instance.ColloList;
                if (arr != null)
                {
                    int i;
                    // Items are taken by index in list order. A list holding three Collo objects
                    // yields three separate field-2 entries, in the same order a reader will see
                    // them.
                    for (i = 0; (i < arr.Count); i = (i + 1))
                    {
                        // StartSubItem takes an object, so the item is held as object here. The
                        // explicit cast below turns it back into Collo so that the compiler picks
                        // the Collo overload of Write at compile time.
                        object item = arr[i];
                        {
                            // The tag has to come before the body, because StartSubItem begins the
                            // length-delimited payload that directly follows this header.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                            // StartSubItem marks where the nested message starts and returns a
                            // token. The bytes the Collo overload writes are measured when the
                            // token is closed, and that count becomes the length prefix a reader
                            // uses to find where the item ends.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(((Collo)(item)), dest);
                            // EndSubItem must get the token from the matching StartSubItem, and
                            // tokens must be closed in the reverse order they were opened.
                            // Anything written between this pair has to leave its own sub-items
                            // closed.
                            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            };

            // Nullable properties need two conditions: the Specified flag must be true and the
            // value must be non-null. If CustomDataINT1Specified is true but CustomDataINT1 is
            // null, field 3 is left out exactly as if the flag were false.
            if (instance.CustomDataINT1Specified)
            {
                global::System.Nullable<int> val = instance.CustomDataINT1;
                if (val != null)
                {
                    // This runs only after the null test has passed, so GetValueOrDefault returns
                    // the stored value and never the fallback 0.
                    int tmpVal = val.GetValueOrDefault();
                    // Field 3 with wire type Variant gives the tag (3 << 3) | 0 = 24, one byte,
                    // written before the varint value.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            if (instance.CustomDataINT2Specified)
            {
                global::System.Nullable<int> val = instance.CustomDataINT2;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            if (instance.CustomDataINT3Specified)
            {
                global::System.Nullable<int> val = instance.CustomDataINT3;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            // Strings have no Specified flag, so the null test is the only condition. Setting a
            // string to null is the one way to leave it out of the output.
            if (instance.CustomDataVC1 != null)
            {
                string val = instance.CustomDataVC1;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    // WriteString emits a varint byte count followed by the UTF-8 bytes. A
                    // two-character ASCII value costs the tag byte, one length byte and two data
                    // bytes.
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.CustomDataVC2 != null)
            {
                string val = instance.CustomDataVC2;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.CustomDataVC3 != null)
            {
                string val = instance.CustomDataVC3;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.CustomDataVC4 != null)
            {
                string val = instance.CustomDataVC4;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            // A bool goes out as a varint 0 or 1 under a Variant header. With the flag set, false
            // is still written: field 10 false is the bytes 80 and 0, where 80 is (10 << 3) | 0.
            if (instance.DangerousGoodSpecified)
            {
                bool val = instance.DangerousGood;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            };

            if (instance.DeliveryCarrierCalcAutomaticSpecified)
            {
                bool val = instance.DeliveryCarrierCalcAutomatic;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            };

            // DeliveryDateTimeFrom and DeliveryDateTimeTo are gated independently. A From without
            // a To is written alone, and no check here compares the two ends of the range.
            if (instance.DeliveryDateTimeFromSpecified)
            {
                global::System.Nullable<global::System.DateTime> val = instance.DeliveryDateTimeFrom;
                if (val != null)
                {
                    global::System.DateTime tmpVal = val.GetValueOrDefault();
                    // The header uses the String wire type even though the value is a date.
                    // BclHelpers.WriteDateTime writes the date as a small nested message, so the
                    // header must announce a length-delimited payload.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    // Inside that nested message the date is stored as a count of a time unit from
                    // a fixed epoch, not as a single plain integer. A reader must decode field 12
                    // with the matching BclHelpers call.
                    ProtoBuf.BclHelpers.WriteDateTime(tmpVal, dest);
                }
            };

            if (instance.DeliveryDateTimeToSpecified)
            {
                global::System.Nullable<global::System.DateTime> val = instance.DeliveryDateTimeTo;
                if (val != null)
                {
                    global::System.DateTime tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDateTime(tmpVal, dest);
                }
            };

            if (instance.DeliveryDepotCalcAutomaticSpecified)
            {
                bool val = instance.DeliveryDepotCalcAutomatic;
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            };

            // Field 15 is the last field whose String-typed tag fits in one byte: (15 << 3) | 2 =
            // 122. Every later field needs a longer tag.
            if (instance.DeliveryInstruction != null)
            {
                string val = instance.DeliveryInstruction;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            // Field 16 as Variant gives tag 128, which needs two varint bytes, 0x80 0x01. Every
            // header from here up to field 75 costs two bytes (75 as String is 602, still under
            // 16384). Each of these later fields therefore spends one byte more on its tag than
            // fields 1 to 15.
            if (instance.DeliveryRelationCalcAutomaticSpecified)
            {
                bool val = instance.DeliveryRelationCalcAutomatic;
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            };

            // DeliveryRelationID uses the same two-part gate as the custom integers. A null value
            // is skipped even when DeliveryRelationIDSpecified is true.
            if (instance.DeliveryRelationIDSpecified)
            {
                global::System.Nullable<int> val = instance.DeliveryRelationID;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            if (instance.DeliveryServiceIDSpecified)
            {
                global::System.Nullable<int> val = instance.DeliveryServiceID;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            if (instance.DispatchTypeIDSpecified)
            {
                global::System.Nullable<int> val = instance.DispatchTypeID;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            // Decimal fields follow the nullable pattern. Like dates, they use the String wire
            // type, because the value is written as a nested message and not as a varint.
            if (instance.FreightCODSpecified)
            {
                global::System.Nullable<decimal> val = instance.FreightCOD;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                    // WriteDecimal splits the decimal into its 96-bit integer and a combined
                    // sign-and-scale value. So 12.5m is carried as the integer 125 with scale 1,
                    // not as a floating-point number, and the exact decimal value is kept.
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            // The currency for FreightCOD is its own string field, 21. It is written whenever it
            // is non-null, even when the amount in field 20 was skipped, because neither block
            // looks at the other.
            if (instance.FreightCODCurrencyID != null)
            {
                string val = instance.FreightCODCurrencyID;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.FreightCODMeansOfPaymentIDSpecified)
            {
                global::System.Nullable<int> val = instance.FreightCODMeansOfPaymentID;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            // FreightPayerID is a plain int gated only by its flag. OUFreightPayer, field 37, is a
            // separate nested OrgUnit, so both can appear in the same output independently.
            if (instance.FreightPayerIDSpecified)
            {
                int val = instance.FreightPayerID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            if (instance.FreightPayerName != null)
            {
                string val = instance.FreightPayerName;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.GoodsDescription != null)
            {
                string val = instance.GoodsDescription;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.GrossWeightSpecified)
            {
                global::System.Nullable<decimal> val = instance.GrossWeight;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            // Field numbers, not the order of these blocks, tell a reader which value is which.
            // Moving a block changes the exact bytes produced, but the decoded values stay the
            // same.
            if (instance.IDSpecified)
            {
                int val = instance.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            if (instance.IsDeliveryAppointmentSpecified)
            {
                bool val = instance.IsDeliveryAppointment;
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            };

            if (instance.LoadingScanSpecified)
            {
                bool val = instance.LoadingScan;
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            };

            if (instance.NetWeightSpecified)
            {
                global::System.Nullable<decimal> val = instance.NetWeight;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            if (instance.Number != null)
            {
                string val = instance.Number;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            // The four colli counters, fields 32 to 35, each have their own flag and null test.
            // Any subset of them may appear, and a counter whose value is 0 is still written when
            // its flag is set.
            if (instance.NumberOfColliDeliveredSpecified)
            {
                global::System.Nullable<int> val = instance.NumberOfColliDelivered;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            if (instance.NumberOfColliPickedSpecified)
            {
                global::System.Nullable<int> val = instance.NumberOfColliPicked;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            if (instance.NumberOfColliToDeliverSpecified)
            {
                global::System.Nullable<int> val = instance.NumberOfColliToDeliver;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            if (instance.NumberOfColliToPickSpecified)
            {
                global::System.Nullable<int> val = instance.NumberOfColliToPick;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            // A single nested object uses the same sub-item framing as a list item but appears at
            // most once. The Write overload called here is the CarrierG one, chosen from the
            // declared type of the local.
            if (instance.OUDeliveryCarrier != null)
            {
                global::Core.ViewModel.DataService.CarrierG arr = instance.OUDeliveryCarrier;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            // OrgUnit objects appear under fields 37 and 41, and Address objects under fields 38,
            // 39, 42, 44 and 48. The field number is the only thing telling a reader which role an
            // embedded OrgUnit or Address plays.
            if (instance.OUFreightPayer != null)
            {
                global::Core.ViewModel.DataService.OrgUnit arr = instance.OUFreightPayer;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            if (instance.OUFreightPayerAddress != null)
            {
                global::Core.ViewModel.DataService.Address arr = instance.OUFreightPayerAddress;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            if (instance.OULoadingPointAddress != null)
            {
                global::Core.ViewModel.DataService.Address arr = instance.OULoadingPointAddress;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            // OUOwnerID is a plain int with only a Specified flag. Unlike the nullable IDs above,
            // it is written even when its value is 0.
            if (instance.OUOwnerIDSpecified)
            {
                int val = instance.OUOwnerID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            if (instance.OURecipient != null)
            {
                global::Core.ViewModel.DataService.OrgUnit arr = instance.OURecipient;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            if (instance.OURecipientAddress != null)
            {
                global::Core.ViewModel.DataService.Address arr = instance.OURecipientAddress;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            // The contact-person and reference strings, fields 43, 45, 46 and 47, are independent
            // of the address objects placed between them. Each one is written whenever it is
            // non-null.
            if (instance.OURecipientContactPerson != null)
            {
                string val = instance.OURecipientContactPerson;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.OUShipperAddress != null)
            {
                global::Core.ViewModel.DataService.Address arr = instance.OUShipperAddress;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            if (instance.OUShipperContactPerson != null)
            {
                string val = instance.OUShipperContactPerson;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.OUShipperReference1 != null)
            {
                string val = instance.OUShipperReference1;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.OUShipperReference2 != null)
            {
                string val = instance.OUShipperReference2;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.OUUnloadingPointAddress != null)
            {
                global::Core.ViewModel.DataService.Address arr = instance.OUUnloadingPointAddress;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            // Operation is written whenever it is non-null. Nothing in this method restricts or
            // checks its content.
            if (instance.Operation != null)
            {
                string val = instance.Operation;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            // PODRequirements and POPRequirements are plain ints gated only by their flags. Like
            // ClientReplicationID, a flagged 0 is still written.
            if (instance.PODRequirementsSpecified)
            {
                int val = instance.PODRequirements;
                ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            if (instance.POPRequirementsSpecified)
            {
                int val = instance.POPRequirements;
                ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            if (instance.PickupInstruction != null)
            {
                string val = instance.PickupInstruction;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            // The actual and planned pickup weights, fields 53 and 54, are gated separately.
            // Either one can be present without the other.
            if (instance.PickupWeightActualSpecified)
            {
                global::System.Nullable<decimal> val = instance.PickupWeightActual;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            if (instance.PickupWeightPlanedSpecified)
            {
                global::System.Nullable<decimal> val = instance.PickupWeightPlaned;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            if (instance.RefrigeratedCargoSpecified)
            {
                bool val = instance.RefrigeratedCargo;
                ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            };

            // The reported weights, fields 56 and 57, are separate fields from GrossWeight and
            // NetWeight, fields 26 and 30. All four go out independently whenever they are flagged
            // and non-null.
            if (instance.ReportedGrossWeightSpecified)
            {
                global::System.Nullable<decimal> val = instance.ReportedGrossWeight;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            if (instance.ReportedNetWeightSpecified)
            {
                global::System.Nullable<decimal> val = instance.ReportedNetWeight;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            if (instance.RoutingTypeIDSpecified)
            {
                global::System.Nullable<int> val = instance.RoutingTypeID;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            // Each ShipmentOrderPos is framed and written like the Collo items. The entries are
            // repeated, not packed, so every field-59 entry becomes one list element, in the order
            // it arrives.
            if (instance.ShipmentOrderPosList != null)
            {
                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentOrderPos> arr = instance.ShipmentOrderPosList;
                if (arr != null)
                {
                    int i;
                    for (i = 0; (i < arr.Count); i = (i + 1))
                    {
                        object item = arr[i];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.String, dest);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            // The cast back from object selects the ShipmentOrderPos overload of
                            // Write at compile time.
                            Write(((ShipmentOrderPos)(item)), dest);
                            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
            ;

            if (instance.ShipmentPackageTypeList != null)
            {
                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentPackageType> arr = instance.ShipmentPackageTypeList;
                if (arr != null)
                {
                    int i;
                    for (i = 0; (i < arr.Count); i = (i + 1))
                    {
                        object item = arr[i];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.String, dest);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            // Each ShipmentPackageType item under field 60 gets its own header and
                            // its own length-prefixed body.
                            Write(((ShipmentPackageType)(item)), dest);
                            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            };

            // ShipmentStatusCurrent (field 61) and ShipmentStatusList (field 62) share the
            // ShipmentStatus type but are written separately. If the current status object is also
            // an element of the list, its content is encoded twice, once under each field number.
            if (instance.ShipmentStatusCurrent != null)
            {
                global::Core.ViewModel.DataService.ShipmentStatus arr = instance.ShipmentStatusCurrent;
                if (arr != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(arr, dest);
                    Write(arr, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            };

            if (instance.ShipmentStatusList != null)
            {
                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus> arr = instance.ShipmentStatusList;
                if (arr != null)
                {
                    int i;
                    for (i = 0; (i < arr.Count); i = (i + 1))
                    {
                        object item = arr[i];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.String, dest);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(((ShipmentStatus)(item)), dest);
                            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            };

            // The shipping range, fields 63 and 64, follows the same rules as the delivery range.
            // Each end is written through WriteDateTime only when it is flagged and non-null.
            if (instance.ShippingDateTimeFromSpecified)
            {
                global::System.Nullable<global::System.DateTime> val = instance.ShippingDateTimeFrom;
                if (val != null)
                {
                    global::System.DateTime tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDateTime(tmpVal, dest);
                }
            };

            if (instance.ShippingDateTimeToSpecified)
            {
                global::System.Nullable<global::System.DateTime> val = instance.ShippingDateTimeTo;
                if (val != null)
                {
                    global::System.DateTime tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDateTime(tmpVal, dest);
                }
            };

            // SortOrder is a plain int, so a flagged value of 0 is still written, as tag bytes
            // followed by 0.
            if (instance.SortOrderSpecified)
            {
                int val = instance.SortOrder;
                ProtoBuf.ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            if (instance.TelAviso != null)
            {
                string val = instance.TelAviso;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.TermsOfDeliveryID != null)
            {
                string val = instance.TermsOfDeliveryID;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            // TransportID is a plain int gated by its flag alone. TransportModeID, just below,
            // also needs a non-null value.
            if (instance.TransportIDSpecified)
            {
                int val = instance.TransportID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            };

            if (instance.TransportModeIDSpecified)
            {
                global::System.Nullable<int> val = instance.TransportModeID;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            // Field 70 is the last repeated field. Each TransportShipmentPackageTypeTraded element
            // gets its own header and its own length-prefixed body.
            if (instance.TransportShipmentPackageTypeTradedList != null)
            {
                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded> arr = instance.TransportShipmentPackageTypeTradedList;
                if (arr != null)
                {
                    int i;
                    for (i = 0; (i < arr.Count); i = (i + 1))
                    {
                        object item = arr[i];
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.String, dest);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            // The cast selects the TransportShipmentPackageTypeTraded overload of
                            // Write. The body it writes sits inside the sub-item opened just
                            // above.
                            Write(((TransportShipmentPackageTypeTraded)(item)), dest);
                            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            };

            // ValueOfGoods (field 71) and ValueOfGoodsCOD (field 72) are independent decimals. A
            // COD amount can be written without the goods value, and the other way round.
            if (instance.ValueOfGoodsSpecified)
            {
                global::System.Nullable<decimal> val = instance.ValueOfGoods;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            if (instance.ValueOfGoodsCODSpecified)
            {
                global::System.Nullable<decimal> val = instance.ValueOfGoodsCOD;
                if (val != null)
                {
                    decimal tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.BclHelpers.WriteDecimal(tmpVal, dest);
                }
            };

            // The COD currency (field 73) and the COD means of payment (field 74) are written on
            // their own conditions. Neither depends on whether the COD amount in field 72 was
            // present.
            if (instance.ValueOfGoodsCODCurrencyID != null)
            {
                string val = instance.ValueOfGoodsCODCurrencyID;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };

            if (instance.ValueOfGoodsCODMeansOfPaymentIDSpecified)
            {
                global::System.Nullable<int> val = instance.ValueOfGoodsCODMeansOfPaymentID;
                if (val != null)
                {
                    int tmpVal = val.GetValueOrDefault();
                    ProtoBuf.ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(tmpVal, dest);
                }
            };

            // ValueOfGoodsCurrencyID is field 75, the last one written. After it the method
            // returns without a terminator, because a message ends where its enclosing length
            // prefix or the stream ends.
            if (instance.ValueOfGoodsCurrencyID != null)
            {
                string val = instance.ValueOfGoodsCurrencyID;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            };
        }
    }
}

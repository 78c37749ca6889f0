/*
 * Rebuilds a Shipment from a protobuf stream by reading one field header at a time and switching
 * on its field number to fill the matching property. Plain scalars are read directly, and each is
 * paired with a ...Specified flag that is set to true. Strings are kept only when non-null. Single
 * nested objects and repeated collections are framed with StartSubItem/EndSubItem and handed to
 * the Read overload for their own type, which reads until that sub-item ends. The Shipment is
 * created lazily on the first field and registered with the reader through NoteObject, while a
 * caller-supplied instance is filled in place. Unknown field numbers are skipped, and an empty
 * message still yields a new Shipment.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using ProtoBuf;
namespace Core.ViewModel.DataService
{
    /// <summary>
    /// <para>DataServiceSerializer dient zur Serialisierung und Deserialisierung.</para>
    /// </summary>
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills instance from the current message of source and returns it. When instance is null
        /// a new Shipment is built; otherwise the given object is updated in place, so any property
        /// whose field is absent from the stream keeps its current value and its Specified flag.
        /// The reader must be at the start of a message body, either top level or inside a sub-item
        /// a caller has opened with StartSubItem. Reading stops when ReadFieldHeader reports no
        /// further field, which for a sub-item is the end of its length-delimited body.
        /// </summary>
        private static global::Core.ViewModel.DataService.Shipment Read(global::Core.ViewModel.DataService.Shipment instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the header just read. The same value drives the loop
            // condition, because ReadFieldHeader yields 0 once the message or the enclosing
            // sub-item has no more fields.
            int num;
            // Every iteration must consume exactly one field's value, or one run of a repeated
            // field, so that the reader sits on the next header when the condition runs again. A
            // case that read no value would leave the stream misaligned.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The numbers 1 to 75 form the wire contract for Shipment. Changing which property
                // a number maps to would make data written under the old mapping land in the wrong
                // properties. Any other number goes to default.
                switch (num)
                {
                    // Field 1 is a plain int. The case shape here is repeated for every int field
                    // below.
                    case 1:
                        // This null check opens every case. It creates the Shipment on the first
                        // field actually present, and it calls NoteObject right after construction
                        // and before any value is read, so the reader has the object registered
                        // for protobuf-net reference tracking before nested reads begin.
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadInt32 decodes the varint. The Specified flag is set only in this
                        // branch, so a zero on the wire still counts as present: for example, a
                        // value of 0 gives ClientReplicationID = 0 with
                        // ClientReplicationIDSpecified = true, while a missing field leaves the
                        // flag untouched.
                        instance.ClientReplicationID = source.ReadInt32(); instance.ClientReplicationIDSpecified = true;
                        // continue returns to the header read at the top of the while loop. The
                        // switch never falls out on its own.
                        continue;
                    // Field 2 is repeated. Its consecutive entries are read as a run of Collo
                    // sub-items.
                    case 2:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // tail keeps the list object that existed before reading. After the
                            // loop it is compared with the working list to decide whether the
                            // property needs assigning at all.
                            var tmpTS = instance.ColloList; var tail = tmpTS;
                            // When ColloList is null, a fresh BindingList is created. Otherwise
                            // entries are appended to the existing list, so reading into an
                            // instance that already has Collo entries adds to them rather than
                            // replacing them.
                            var tmpTS1 = tmpTS ?? new global::System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo>();
                            // The current field number is captured so that TryReadFieldHeader
                            // below only continues the loop while the next header is again field
                            // 2.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // StartSubItem enters the length-delimited body of one Collo. The
                                // token it returns must be passed to the matching EndSubItem so
                                // the reader can restore the outer message limits.
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the Collo overload construct a new item for
                                // every entry instead of merging into an earlier one.
                                var item = Read((global::Core.ViewModel.DataService.Collo)null, source);
                                // After EndSubItem the reader is back in the Shipment message,
                                // right after this Collo's body, ready for the next header check.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                // Items are appended in wire order, so the list order matches the
                                // order in which the entries were written.
                                tmpTS1.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // Worked example: if ColloList is null and three field-2 entries
                            // follow each other, tail is null and tmpTS1 is a new list with three
                            // items. The references differ, so tmpTS2 is that list and it gets
                            // assigned. If ColloList already held two items, the three are
                            // appended to that same object, tail equals tmpTS1, and tmpTS2 is
                            // null. Nothing is reassigned, and the list now has five items.
                            var tmpTS2 = object.ReferenceEquals(tail, tmpTS1) ? null : tmpTS1;
                            // The setter runs only when a new list was created, so a setter is not
                            // called with the list it already holds.
                            if (tmpTS2 != null) { instance.ColloList = tmpTS2; }
                        }
                        // If field 2 shows up again later, after other fields, this case runs
                        // again and appends to the list that was assigned on the first run.
                        continue;
                    // Fields 3 to 5 are the three CustomDataINT properties. Each is read like
                    // field 1 and gets its own Specified flag.
                    case 3:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.CustomDataINT1 = source.ReadInt32(); instance.CustomDataINT1Specified = true;
                        continue;
                    case 4:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.CustomDataINT2 = source.ReadInt32(); instance.CustomDataINT2Specified = true;
                        continue;
                    case 5:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.CustomDataINT3 = source.ReadInt32(); instance.CustomDataINT3Specified = true;
                        continue;
                    // Fields 6 to 9 are the CustomDataVC strings. They follow the string pattern
                    // below.
                    case 6:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // ReadString decodes a length-prefixed UTF-8 value. String properties
                            // have no Specified flag here, so presence is shown only by the
                            // property being set.
                            var tmp = source.ReadString();
                            // Only a non-null result is assigned, so a null read leaves the
                            // current CustomDataVC1 in place rather than clearing it.
                            if (tmp != null)
                            { instance.CustomDataVC1 = tmp; }
                        }
                        continue;
                    case 7:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.CustomDataVC2 = tmp; }
                        }
                        continue;
                    case 8:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.CustomDataVC3 = tmp; }
                        }
                        continue;
                    case 9:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.CustomDataVC4 = tmp; }
                        }
                        continue;
                    // Field 10 is the first bool. This case shape is reused for every bool flag in
                    // the message.
                    case 10:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadBoolean turns the varint into true or false. DangerousGoodSpecified
                        // distinguishes an explicit false sent on the wire from a field that never
                        // arrived.
                        instance.DangerousGood = source.ReadBoolean(); instance.DangerousGoodSpecified = true;
                        continue;
                    case 11:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // DeliveryCarrierCalcAutomatic is set independently of the
                        // OUDeliveryCarrier object in field 36. Nothing in this method ties the
                        // two together.
                        instance.DeliveryCarrierCalcAutomatic = source.ReadBoolean(); instance.DeliveryCarrierCalcAutomaticSpecified = true;
                        continue;
                    case 12:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // BclHelpers.ReadDateTime decodes protobuf-net's bcl DateTime encoding.
                        // For that reason the value is read through this helper rather than as a
                        // raw integer.
                        instance.DeliveryDateTimeFrom = global::ProtoBuf.BclHelpers.ReadDateTime(source); instance.DeliveryDateTimeFromSpecified = true;
                        continue;
                    case 13:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // From and To arrive as separate fields and are stored as read. No
                        // ordering between them is checked here.
                        instance.DeliveryDateTimeTo = global::ProtoBuf.BclHelpers.ReadDateTime(source); instance.DeliveryDateTimeToSpecified = true;
                        continue;
                    case 14:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Read and flagged the same way as the other automatic-calculation bools.
                        instance.DeliveryDepotCalcAutomatic = source.ReadBoolean(); instance.DeliveryDepotCalcAutomaticSpecified = true;
                        continue;
                    case 15:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            // DeliveryInstruction is free text and follows the same non-null rule
                            // as the other strings.
                            if (tmp != null)
                            { instance.DeliveryInstruction = tmp; }
                        }
                        continue;
                    case 16:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Stored independently of DeliveryRelationID in field 17, which may or may
                        // not be present.
                        instance.DeliveryRelationCalcAutomatic = source.ReadBoolean(); instance.DeliveryRelationCalcAutomaticSpecified = true;
                        continue;
                    case 17:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Fields 17 to 19 are int identifiers. Each one is stored as the raw
                        // number with no lookup or range check.
                        instance.DeliveryRelationID = source.ReadInt32(); instance.DeliveryRelationIDSpecified = true;
                        continue;
                    case 18:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.DeliveryServiceID = source.ReadInt32(); instance.DeliveryServiceIDSpecified = true;
                        continue;
                    case 19:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.DispatchTypeID = source.ReadInt32(); instance.DispatchTypeIDSpecified = true;
                        continue;
                    case 20:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // BclHelpers.ReadDecimal decodes protobuf-net's bcl decimal encoding, so
                        // the full decimal value is restored rather than passed through a double.
                        instance.FreightCOD = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.FreightCODSpecified = true;
                        continue;
                    case 21:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.FreightCODCurrencyID = tmp; }
                        }
                        continue;
                    case 22:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Paired with FreightCOD and FreightCODCurrencyID only by name. Each of
                        // the three fields may be present or absent on its own.
                        instance.FreightCODMeansOfPaymentID = source.ReadInt32(); instance.FreightCODMeansOfPaymentIDSpecified = true;
                        continue;
                    case 23:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // FreightPayerID is an int, while the related OUFreightPayer in field 37
                        // is a nested object. Both can be filled from the same message.
                        instance.FreightPayerID = source.ReadInt32(); instance.FreightPayerIDSpecified = true;
                        continue;
                    case 24:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            // Fields 24 and 25 are plain strings handled with the same non-null
                            // check.
                            if (tmp != null)
                            { instance.FreightPayerName = tmp; }
                        }
                        continue;
                    case 25:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.GoodsDescription = tmp; }
                        }
                        continue;
                    case 26:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // GrossWeight uses the decimal helper. Its flag is set even when the
                        // decoded value is zero.
                        instance.GrossWeight = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.GrossWeightSpecified = true;
                        continue;
                    case 27:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ID is read like any other int. Nothing here checks it against other
                        // shipments or requires it to be present.
                        instance.ID = source.ReadInt32(); instance.IDSpecified = true;
                        continue;
                    case 28:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.IsDeliveryAppointment = source.ReadBoolean(); instance.IsDeliveryAppointmentSpecified = true;
                        continue;
                    case 29:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Fields 28 and 29 are bools using the standard read-and-flag pattern.
                        instance.LoadingScan = source.ReadBoolean(); instance.LoadingScanSpecified = true;
                        continue;
                    case 30:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // NetWeight is stored separately from GrossWeight. No relation between the
                        // two is enforced here.
                        instance.NetWeight = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.NetWeightSpecified = true;
                        continue;
                    case 31:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            // Number is a string, so leading zeros or non-digit characters on the
                            // wire are kept as they are.
                            if (tmp != null)
                            { instance.Number = tmp; }
                        }
                        continue;
                    case 32:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Fields 32 to 35 are four independent colli counts. No consistency
                        // between delivered, picked, to-deliver and to-pick counts is checked
                        // here.
                        instance.NumberOfColliDelivered = source.ReadInt32(); instance.NumberOfColliDeliveredSpecified = true;
                        continue;
                    case 33:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.NumberOfColliPicked = source.ReadInt32(); instance.NumberOfColliPickedSpecified = true;
                        continue;
                    case 34:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.NumberOfColliToDeliver = source.ReadInt32(); instance.NumberOfColliToDeliverSpecified = true;
                        continue;
                    case 35:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.NumberOfColliToPick = source.ReadInt32(); instance.NumberOfColliToPickSpecified = true;
                        continue;
                    // Field 36 is a single nested object rather than a list, so its case opens
                    // exactly one sub-item.
                    case 36:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // The sub-item token keeps the nested read confined to this object's
                            // length-delimited body.
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current OUDeliveryCarrier is passed in, so an existing object is
                            // updated in place with the fields from this body. When the property
                            // is null, the overload builds the object.
                            var tmp1 = Read(instance.OUDeliveryCarrier, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            // The result is assigned only when non-null, which also covers a
                            // sub-object that was already updated in place and is simply written
                            // back.
                            if (tmp1 != null)
                            { instance.OUDeliveryCarrier = tmp1; }
                        }
                        continue;
                    case 37:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // OUFreightPayer follows the same merge-into-existing pattern as field
                            // 36.
                            var tmp1 = Read(instance.OUFreightPayer, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.OUFreightPayer = tmp1; }
                        }
                        continue;
                    case 38:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Fields 38, 39, 42, 44 and 48 hold address objects. Each is merged
                            // into the existing address when one is already set.
                            var tmp1 = Read(instance.OUFreightPayerAddress, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.OUFreightPayerAddress = tmp1; }
                        }
                        continue;
                    case 39:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp1 = Read(instance.OULoadingPointAddress, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.OULoadingPointAddress = tmp1; }
                        }
                        continue;
                    case 40:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // OUOwnerID is a plain int with a Specified flag, unlike the OU-prefixed
                        // nested objects around it.
                        instance.OUOwnerID = source.ReadInt32(); instance.OUOwnerIDSpecified = true;
                        continue;
                    case 41:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // OURecipient is merged or created by its own overload.
                            // OURecipientAddress, in field 42, is read separately.
                            var tmp1 = Read(instance.OURecipient, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.OURecipient = tmp1; }
                        }
                        continue;
                    case 42:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp1 = Read(instance.OURecipientAddress, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.OURecipientAddress = tmp1; }
                        }
                        continue;
                    case 43:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // The contact person strings in fields 43 and 45 are stored as read,
                            // with no check against the address objects.
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.OURecipientContactPerson = tmp; }
                        }
                        continue;
                    case 44:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp1 = Read(instance.OUShipperAddress, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.OUShipperAddress = tmp1; }
                        }
                        continue;
                    case 45:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.OUShipperContactPerson = tmp; }
                        }
                        continue;
                    case 46:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            // Fields 46 and 47 are two separate reference strings, each kept
                            // unchanged when the read returns null.
                            if (tmp != null)
                            { instance.OUShipperReference1 = tmp; }
                        }
                        continue;
                    case 47:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.OUShipperReference2 = tmp; }
                        }
                        continue;
                    case 48:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var tmp1 = Read(instance.OUUnloadingPointAddress, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.OUUnloadingPointAddress = tmp1; }
                        }
                        continue;
                    case 49:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            // Operation is stored as a raw string. This method gives it no special
                            // meaning.
                            if (tmp != null)
                            { instance.Operation = tmp; }
                        }
                        continue;
                    case 50:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // PODRequirements and POPRequirements in field 51 are stored as raw ints.
                        // No decoding of the number happens here.
                        instance.PODRequirements = source.ReadInt32(); instance.PODRequirementsSpecified = true;
                        continue;
                    case 51:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.POPRequirements = source.ReadInt32(); instance.POPRequirementsSpecified = true;
                        continue;
                    case 52:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            // PickupInstruction follows the same string rule as
                            // DeliveryInstruction.
                            if (tmp != null)
                            { instance.PickupInstruction = tmp; }
                        }
                        continue;
                    case 53:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Fields 53 and 54 hold actual and planned pickup weights. Each is read
                        // with the decimal helper and flagged on its own.
                        instance.PickupWeightActual = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.PickupWeightActualSpecified = true;
                        continue;
                    case 54:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.PickupWeightPlaned = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.PickupWeightPlanedSpecified = true;
                        continue;
                    case 55:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // RefrigeratedCargo uses the bool pattern. A false value on the wire still
                        // sets its flag.
                        instance.RefrigeratedCargo = source.ReadBoolean(); instance.RefrigeratedCargoSpecified = true;
                        continue;
                    case 56:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The reported weights in fields 56 and 57 are kept apart from GrossWeight
                        // and NetWeight. No comparison is made.
                        instance.ReportedGrossWeight = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.ReportedGrossWeightSpecified = true;
                        continue;
                    case 57:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ReportedNetWeight = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.ReportedNetWeightSpecified = true;
                        continue;
                    case 58:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // RoutingTypeID is a raw int, like the other type identifiers.
                        instance.RoutingTypeID = source.ReadInt32(); instance.RoutingTypeIDSpecified = true;
                        continue;
                    // Field 59 is a repeated ShipmentOrderPos run, decoded with the same tail
                    // technique as field 2.
                    case 59:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // tail again keeps the prior list so that an existing
                            // ShipmentOrderPosList is appended to rather than replaced.
                            var tmpTS = instance.ShipmentOrderPosList; var tail = tmpTS;
                            // This collection is a List, unlike the BindingList used for
                            // ColloList. The create-or-append logic is the same.
                            var tmpTS1 = tmpTS ?? new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentOrderPos>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // A null target means each order position is built fresh by its
                                // own overload.
                                var item = Read((global::Core.ViewModel.DataService.ShipmentOrderPos)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                tmpTS1.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // tmpTS2 is non-null only when a new list was created in this case.
                            // That is the only time the property is set.
                            var tmpTS2 = object.ReferenceEquals(tail, tmpTS1) ? null : tmpTS1;
                            if (tmpTS2 != null) { instance.ShipmentOrderPosList = tmpTS2; }
                        }
                        continue;
                    case 60:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // Field 60 repeats the same append-or-create logic for
                            // ShipmentPackageTypeList.
                            var tmpTS = instance.ShipmentPackageTypeList; var tail = tmpTS;
                            var tmpTS1 = tmpTS ?? new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentPackageType>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each package type entry is read inside its own sub-item, so a
                                // malformed entry cannot consume the fields that follow.
                                var item = Read((global::Core.ViewModel.DataService.ShipmentPackageType)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                tmpTS1.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            var tmpTS2 = object.ReferenceEquals(tail, tmpTS1) ? null : tmpTS1;
                            if (tmpTS2 != null) { instance.ShipmentPackageTypeList = tmpTS2; }
                        }
                        continue;
                    case 61:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // ShipmentStatusCurrent is read as a single object, separately from
                            // ShipmentStatusList in field 62. This method keeps no link between
                            // the current status and the list entries.
                            var tmp1 = Read(instance.ShipmentStatusCurrent, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, source);
                            if (tmp1 != null)
                            { instance.ShipmentStatusCurrent = tmp1; }
                        }
                        continue;
                    case 62:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // Field 62 appends each ShipmentStatus to the existing list or to a
                            // new one, in wire order.
                            var tmpTS = instance.ShipmentStatusList; var tail = tmpTS;
                            var tmpTS1 = tmpTS ?? new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.ShipmentStatus>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Items are constructed fresh, so two entries with the same
                                // content become two separate objects.
                                var item = Read((global::Core.ViewModel.DataService.ShipmentStatus)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                tmpTS1.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            var tmpTS2 = object.ReferenceEquals(tail, tmpTS1) ? null : tmpTS1;
                            if (tmpTS2 != null) { instance.ShipmentStatusList = tmpTS2; }
                        }
                        continue;
                    case 63:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Fields 63 and 64 hold the shipping window. Like the delivery window,
                        // they are read through the DateTime helper, flagged, and not compared.
                        instance.ShippingDateTimeFrom = global::ProtoBuf.BclHelpers.ReadDateTime(source); instance.ShippingDateTimeFromSpecified = true;
                        continue;
                    case 64:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ShippingDateTimeTo = global::ProtoBuf.BclHelpers.ReadDateTime(source); instance.ShippingDateTimeToSpecified = true;
                        continue;
                    case 65:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // SortOrder is stored as sent. Nothing in this method reorders Shipment or
                        // its lists by it.
                        instance.SortOrder = source.ReadInt32(); instance.SortOrderSpecified = true;
                        continue;
                    case 66:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            // TelAviso and TermsOfDeliveryID in field 67 are both strings with the
                            // non-null rule.
                            if (tmp != null)
                            { instance.TelAviso = tmp; }
                        }
                        continue;
                    case 67:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.TermsOfDeliveryID = tmp; }
                        }
                        continue;
                    case 68:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // TransportID and TransportModeID in field 69 are plain ints, each with
                        // its own flag.
                        instance.TransportID = source.ReadInt32(); instance.TransportIDSpecified = true;
                        continue;
                    case 69:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.TransportModeID = source.ReadInt32(); instance.TransportModeIDSpecified = true;
                        continue;
                    case 70:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // Field 70 is the last repeated field. It uses the same tail
                            // comparison, so an existing TransportShipmentPackageTypeTradedList is
                            // extended in place.
                            var tmpTS = instance.TransportShipmentPackageTypeTradedList; var tail = tmpTS;
                            var tmpTS1 = tmpTS ?? new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each traded package type is read by its own overload from a
                                // fresh null target.
                                var item = Read((global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                tmpTS1.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            var tmpTS2 = object.ReferenceEquals(tail, tmpTS1) ? null : tmpTS1;
                            if (tmpTS2 != null) { instance.TransportShipmentPackageTypeTradedList = tmpTS2; }
                        }
                        continue;
                    case 71:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ValueOfGoods and ValueOfGoodsCOD in field 72 both use the decimal helper
                        // and set their own flags.
                        instance.ValueOfGoods = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.ValueOfGoodsSpecified = true;
                        continue;
                    case 72:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.ValueOfGoodsCOD = global::ProtoBuf.BclHelpers.ReadDecimal(source); instance.ValueOfGoodsCODSpecified = true;
                        continue;
                    case 73:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            // The two currency strings in fields 73 and 75 are kept unchanged when
                            // the read returns null.
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.ValueOfGoodsCODCurrencyID = tmp; }
                        }
                        continue;
                    case 74:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The means-of-payment int for the goods value is read like
                        // FreightCODMeansOfPaymentID in field 22.
                        instance.ValueOfGoodsCODMeansOfPaymentID = source.ReadInt32(); instance.ValueOfGoodsCODMeansOfPaymentIDSpecified = true;
                        continue;
                    case 75:
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        {
                            var tmp = source.ReadString();
                            if (tmp != null)
                            { instance.ValueOfGoodsCurrencyID = tmp; }
                        }
                        continue;
                    // Field numbers outside 1 to 75 reach this branch, for example fields added to
                    // the contract after this mapping.
                    default:
                        // The instance is still created here, so a message containing only unknown
                        // fields returns a Shipment and not null.
                        if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // SkipField discards the value according to its wire type. This keeps the
                        // reader aligned on the next header without touching any property.
                        source.SkipField();
                        continue;
                }
            }
            // This covers a message with no fields at all. For example, Read(null, source) on a
            // zero-length sub-item never enters the loop, so the Shipment is created and noted
            // here.
            if (object.ReferenceEquals(instance, null)) { instance = new global::Core.ViewModel.DataService.Shipment(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // At this point instance is never null. It is either the caller's object with the
            // fields merged in, or the one created above.
            return instance;
        }
    }
}

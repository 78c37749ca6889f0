/*
 * Turns protobuf-encoded bytes into a Collo object graph and writes a ColloArticle back out as
 * protobuf, as part of the DataServiceSerializer type model. Read takes field headers one by one
 * and switches on the field number. It fills scalar properties together with their Specified
 * flags, appends repeated entries to lists, and hands nested messages to the matching Read
 * overloads of this class. Write emits a ColloArticle field by field in ascending field-number
 * order, skips null or unspecified values, and passes nested messages to other Write overloads. On
 * both sides every StartSubItem is paired with an EndSubItem around the nested call, so the reader
 * or writer keeps the length framing of each nested block correct.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.ViewModel.DataService {
    public sealed partial class DataServiceSerializer : TypeModel {
        /// <summary>
        /// Reads fields until ReadFieldHeader reports none left, which it does at the end of the
        /// current message or sub-item, so one call consumes exactly one message. obj may be null
        /// or an existing Collo. When it already exists, values from the stream are written onto
        /// it: scalar fields present in the stream overwrite it and repeated fields are appended. A
        /// field that appears twice is applied twice, so for a scalar the later value wins.
        /// </summary>
        private static global::Core.ViewModel.DataService.Collo Read(global::Core.ViewModel.DataService.Collo obj, global::ProtoBuf.ProtoReader reader) { int num; while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            // Each case creates the Collo lazily on the first field it meets. It registers the
            // Collo with NoteObject at once, before any nested data is read, so reference-tracked
            // reads later in the stream, such as fields 75 and 76, can resolve to this instance.
            case 1: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The Specified flag records that the field was present in the stream. A
                        // received 0 still sets it to true, which tells a sent zero apart from a
                        // property that was never filled.
                        obj.ColloArticleCount = reader.ReadInt32();
                        obj.ColloArticleCountSpecified = true;
                        break;
                    }
            case 2: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The existing list is captured twice. list1 becomes the working list, and
                        // colloArticleList keeps the original reference for the comparison after
                        // the loop.
                        global::Core.ViewModel.DataService.Collo colloc = obj;
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloArticle> list1, colloArticleList = list1 = colloc.ColloArticleList;
                        // A missing list is replaced by a fresh one, and an existing one is
                        // reused, so entries are appended rather than replacing earlier ones. A
                        // Collo already holding 2 articles that reads 3 more from the stream ends
                        // with 5.
                        if (list1 == null) {
                            list1 = new System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloArticle>();
                        }
                        // Each repeated entry carries its own header with this field number.
                        // Keeping the number lets TryReadFieldHeader continue only while the next
                        // header matches, and leaves any other field for the outer switch.
                        int fieldNumber = reader.FieldNumber;
                        // A do-while fits because the header that selected this case already
                        // announces one entry, so the body always runs at least once.
                        do {
                            // Each entry is a length-delimited sub-message. StartSubItem limits
                            // the reader to its bytes, so the nested Read stops at the entry's end
                            // and does not run into the following fields.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null asks the ColloArticle overload for a separate object
                            // per entry rather than filling one shared instance.
                            global::Core.ViewModel.DataService.ColloArticle item = Read((global::Core.ViewModel.DataService.ColloArticle)null, reader);
                            // EndSubItem must follow the nested Read. Without it the reader would
                            // stay inside the entry's bounds, and the next TryReadFieldHeader
                            // would look at the wrong position.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list1.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        // Only a newly created list needs assigning. When the original list was
                        // used, the items are already in it and the setter is not called again.
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloArticle> list = (object.ReferenceEquals(colloArticleList, list1)) ? null : list1;
                        if (list != null) {
                            colloc.ColloArticleList = list;
                        }
                        break;
                    }
            case 3: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo1 = obj;
                        // ColloCode entries follow the same append-then-assign-if-new pattern as
                        // field 2, with their own saved original reference.
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloCode> list3, colloCodeList = list3 = collo1.ColloCodeList;
                        if (list3 == null) {
                            list3 = new System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloCode>();
                        }
                        int num2 = reader.FieldNumber;
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::Core.ViewModel.DataService.ColloCode item = Read((global::Core.ViewModel.DataService.ColloCode)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list3.Add(item);
                        } while (reader.TryReadFieldHeader(num2));
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloCode> list = (object.ReferenceEquals(colloCodeList, list3)) ? null : list3;
                        if (list != null) {
                            collo1.ColloCodeList = list;
                        }
                        break;
                    }
            case 4: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo2 = obj;
                        // ColloPackageType entries use the same pattern. A new list is never left
                        // empty here, because reaching this case means at least one entry is
                        // added.
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloPackageType> list5, colloPackageTypeList = list5 = collo2.ColloPackageTypeList;
                        if (list5 == null) {
                            list5 = new System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloPackageType>();
                        }
                        int num3 = reader.FieldNumber;
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::Core.ViewModel.DataService.ColloPackageType item = Read((global::Core.ViewModel.DataService.ColloPackageType)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list5.Add(item);
                        } while (reader.TryReadFieldHeader(num3));
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloPackageType> list = (object.ReferenceEquals(colloPackageTypeList, list5)) ? null : list5;
                        if (list != null) {
                            collo2.ColloPackageTypeList = list;
                        }
                        break;
                    }
            case 5: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo3 = obj;
                        // The current ColloStatusCurrent, which may be null, is handed to the
                        // nested Read as its starting object. The result is stored only when
                        // non-null, so this field never clears the property.
                        global::Core.ViewModel.DataService.ColloStatus tmp1 = obj.ColloStatusCurrent;
                        // The StartSubItem and EndSubItem pair bounds the nested ColloStatus read
                        // to the length announced by field 5's header.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.ColloStatus tmp = Read(tmp1, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (tmp != null) {
                            collo3.ColloStatusCurrent = tmp;
                        }
                        break;
                    }
            case 6: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo4 = obj;
                        // ColloStatusList is separate from ColloStatusCurrent in field 5. It
                        // collects repeated ColloStatus entries and appends them to any list
                        // already present.
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus> list7, colloStatusList = list7 = collo4.ColloStatusList;
                        if (list7 == null) {
                            list7 = new System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus>();
                        }
                        int num4 = reader.FieldNumber;
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::Core.ViewModel.DataService.ColloStatus item = Read((global::Core.ViewModel.DataService.ColloStatus)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list7.Add(item);
                        } while (reader.TryReadFieldHeader(num4));
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.ColloStatus> list = (object.ReferenceEquals(colloStatusList, list7)) ? null : list7;
                        if (list != null) {
                            collo4.ColloStatusList = list;
                        }
                        break;
                    }
            case 7: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Int32 fields arrive as varints through ReadInt32. As with every scalar
                        // here, the matching Specified flag becomes true even when the value is 0.
                        obj.CustomDataINT1 = reader.ReadInt32();
                        obj.CustomDataINT1Specified = true;
                        break;
                    }
            case 8: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.DMGSubStatusID = reader.ReadInt32();
                        obj.DMGSubStatusIDSpecified = true;
                        break;
                    }
            case 9: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Booleans set their flag too, so a received false can be told apart from
                        // a missing field through DangerousGoodsSpecified.
                        obj.DangerousGoods = reader.ReadBoolean();
                        obj.DangerousGoodsSpecified = true;
                        break;
                    }
            case 10: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo5 = obj;
                        // DeliveryCarrier uses the same pattern as field 5: the current value is
                        // passed in, and the result is stored only when non-null.
                        global::Core.ViewModel.DataService.CarrierG tmp3 = obj.DeliveryCarrier;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.CarrierG tmp2 = Read(tmp3, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (tmp2 != null) {
                            collo5.DeliveryCarrier = tmp2;
                        }
                        break;
                    }
            case 11: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.DeliveryCarrierCalcAutomatic = reader.ReadBoolean();
                        obj.DeliveryCarrierCalcAutomaticSpecified = true;
                        break;
                    }
            case 12: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Strings are stored only when ReadString returns non-null. An empty
                        // string from the stream is non-null, so it does overwrite
                        // DeliveryCarrierName.
                        global::Core.ViewModel.DataService.Collo collo6 = obj; string tmp4 = reader.ReadString(); if (tmp4 != null) { collo6.DeliveryCarrierName = tmp4; }
                        break;
                    }
            case 13: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo7 = obj;
                        // DeliveryRelation follows the nested single-message pattern, separately
                        // from the boolean DeliveryRelationCalcAutomatic in field 14.
                        global::Core.ViewModel.DataService.Relation tmp6 = obj.DeliveryRelation;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.Relation tmp5 = Read(tmp6, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (tmp5 != null) {
                            collo7.DeliveryRelation = tmp5;
                        }
                        break;
                    }
            case 14: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.DeliveryRelationCalcAutomatic = reader.ReadBoolean();
                        obj.DeliveryRelationCalcAutomaticSpecified = true;
                        break;
                    }
            case 15: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo8 = obj;
                        // DeliveryService is read as a nested CarrierService and stored only when
                        // the nested Read returns an object.
                        global::Core.ViewModel.DataService.CarrierService tmp8 = obj.DeliveryService;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.CarrierService tmp7 = Read(tmp8, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (tmp7 != null) {
                            collo8.DeliveryService = tmp7;
                        }
                        break;
                    }
            case 16: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // DisplayNumber follows the string rule. If field 16 repeats, the last
                        // non-null value stays.
                        global::Core.ViewModel.DataService.Collo collo9 = obj; string tmp9 = reader.ReadString(); if (tmp9 != null) { collo9.DisplayNumber = tmp9; }
                        break;
                    }
            case 17: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Decimals go through BclHelpers.ReadDecimal, which reads protobuf-net's
                        // nested decimal layout rather than a plain varint. Height, Length,
                        // LoadingMetre, NetWeight, Volume, Weight and Width all use it.
                        obj.Height = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                        obj.HeightSpecified = true;
                        break;
                    }
            case 18: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.ID = reader.ReadInt32();
                        obj.IDSpecified = true;
                        break;
                    }
            case 19: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.IsResolved = reader.ReadBoolean();
                        obj.IsResolvedSpecified = true;
                        break;
                    }
            case 20: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Length = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                        obj.LengthSpecified = true;
                        break;
                    }
            case 21: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo10 = obj;
                        // The integer list is captured the same way as the message lists, so
                        // shipment IDs are appended to any list the Collo already holds.
                        System.Collections.Generic.List<global::System.Int32> list9, listTransportShipmentID = list9 = collo10.ListTransportShipmentID;
                        if (list9 == null) {
                            list9 = new System.Collections.Generic.List<global::System.Int32>();
                        }
                        // Integers may arrive unpacked, as one varint per header, or packed, as
                        // one length-delimited block of varints under a single header. The wire
                        // type of the header already read tells which. For example, IDs 4, 5 and 6
                        // unpacked come as three headers, and packed they come as one header whose
                        // block holds three varints.
                        if(reader.WireType != global::ProtoBuf.WireType.String) {
                            int num5 = reader.FieldNumber;
                            do {
                                // Unpacked form: values keep being added while the next header
                                // repeats field 21.
                                list9.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(num5));
                        } else {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Packed form: HasSubValue keeps returning true while varint bytes
                            // remain inside the block, and EndSubItem then moves the reader past
                            // it.
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                list9.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        // As with the message lists, the property is assigned only when a new list
                        // was created above.
                        System.Collections.Generic.List<global::System.Int32> list = (object.ReferenceEquals(listTransportShipmentID, list9)) ? null : list9;
                        if (list != null) {
                            collo10.ListTransportShipmentID = list;
                        }
                        break;
                    }
            case 22: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.LoadingMetre = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                        obj.LoadingMetreSpecified = true;
                        break;
                    }
            case 23: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo11 = obj;
                        // Location is read into the existing instance if there is one and replaced
                        // only by a non-null result.
                        global::Core.ViewModel.DataService.Location tmp11 = obj.Location;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.Location tmp10 = Read(tmp11, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (tmp10 != null) {
                            collo11.Location = tmp10;
                        }
                        break;
                    }
            case 24: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.MasterColloCount = reader.ReadInt32();
                        obj.MasterColloCountSpecified = true;
                        break;
                    }
            case 25: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.NarcotigGood = reader.ReadBoolean();
                        obj.NarcotigGoodSpecified = true;
                        break;
                    }
            case 26: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.NetWeight = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                        obj.NetWeightSpecified = true;
                        break;
                    }
            case 27: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.NumberOfPieces = reader.ReadInt32();
                        obj.NumberOfPiecesSpecified = true;
                        break;
                    }
            case 28: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo12 = obj; string tmp12 = reader.ReadString(); if (tmp12 != null) { collo12.Operation = tmp12; }
                        break;
                    }
            case 29: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo13 = obj;
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.OrderPosCollo> list11, orderPosColloList = list11 = collo13.OrderPosColloList;
                        if (list11 == null) {
                            list11 = new System.Collections.Generic.List<global::Core.ViewModel.DataService.OrderPosCollo>();
                        }
                        int num6 = reader.FieldNumber;
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::Core.ViewModel.DataService.OrderPosCollo item = Read((global::Core.ViewModel.DataService.OrderPosCollo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list11.Add(item);
                        } while (reader.TryReadFieldHeader(num6));
                        System.Collections.Generic.List<global::Core.ViewModel.DataService.OrderPosCollo> list = (object.ReferenceEquals(orderPosColloList, list11)) ? null : list11;
                        if (list != null) {
                            collo13.OrderPosColloList = list;
                        }
                        break;
                    }
            case 30: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo14 = obj;
                        // PackageType arrives as a nested message, while field 31 carries
                        // PackageTypeID as a separate string. The two are read independently, and
                        // nothing here keeps them consistent.
                        global::Core.ViewModel.DataService.PackageType tmp14 = obj.PackageType;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.PackageType tmp13 = Read(tmp14, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (tmp13 != null) {
                            collo14.PackageType = tmp13;
                        }
                        break;
                    }
            case 31: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo15 = obj; string tmp15 = reader.ReadString(); if (tmp15 != null) { collo15.PackageTypeID = tmp15; }
                        break;
                    }
            case 32: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ParentID is a plain number set apart from the Parent reference in field
                        // 75. Reading one does not touch the other.
                        obj.ParentID = reader.ReadInt32();
                        obj.ParentIDSpecified = true;
                        break;
                    }
            case 33: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.PieceCounter = reader.ReadInt32();
                        obj.PieceCounterSpecified = true;
                        break;
                    }
            case 34: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.QtyPackageType = reader.ReadInt32();
                        obj.QtyPackageTypeSpecified = true;
                        break;
                    }
            case 35: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo16 = obj;
                        // RefrigeratedCargoType is the last nested single message and follows the
                        // same keep-unless-non-null rule.
                        global::Core.ViewModel.DataService.RefrigeratedCargoType tmp17 = obj.RefrigeratedCargoType;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Core.ViewModel.DataService.RefrigeratedCargoType tmp16 = Read(tmp17, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (tmp16 != null) {
                            collo16.RefrigeratedCargoType = tmp16;
                        }
                        break;
                    }
            case 36: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // ShipmentID holds one value, while field 21 collects a list of transport
                        // shipment IDs. The two are filled separately.
                        obj.ShipmentID = reader.ReadInt32();
                        obj.ShipmentIDSpecified = true;
                        break;
                    }
            case 37: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo17 = obj; string tmp18 = reader.ReadString(); if (tmp18 != null) { collo17.ShipmentNumber = tmp18; }
                        break;
                    }
            case 38: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.SortOrder = reader.ReadInt32();
                        obj.SortOrderSpecified = true;
                        break;
                    }
            case 39: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // SysDateCreated uses BclHelpers.ReadDateTime, protobuf-net's DateTime
                        // encoding. It is the only date field this Read handles.
                        obj.SysDateCreated = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
                        obj.SysDateCreatedSpecified = true;
                        break;
                    }
            case 40: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.TransportLabelPrinted = reader.ReadBoolean();
                        obj.TransportLabelPrintedSpecified = true;
                        break;
                    }
            case 41: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo18 = obj; string tmp19 = reader.ReadString(); if (tmp19 != null) { collo18.UnloadingPointAddressPostalCode = tmp19; }
                        break;
                    }
            case 42: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Volume = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                        obj.VolumeSpecified = true;
                        break;
                    }
            case 43: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        obj.Weight = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                        obj.WeightSpecified = true;
                        break;
                    }
            case 44: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Width is the highest numbered plain field. Numbers 45 to 74 have no case
                        // and fall to the default branch.
                        obj.Width = global::ProtoBuf.BclHelpers.ReadDecimal(reader);
                        obj.WidthSpecified = true;
                        break;
                    }
            case 75: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Parent is read as a tracked net object. With AsReference, a Collo
                        // already seen in this stream comes back as the same instance, so parents
                        // and children link into one graph instead of copies. UseConstructor lets
                        // a first occurrence be created through the constructor. The current
                        // Parent is passed in, and the result is stored only when non-null.
                        global::Core.ViewModel.DataService.Collo collo19 = obj; global::Core.ViewModel.DataService.Collo tmp20 = (global::Core.ViewModel.DataService.Collo)global::ProtoBuf.BclHelpers.ReadNetObject(obj.Parent, reader, 24, typeof(global::Core.ViewModel.DataService.Collo), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor); if (tmp20 != null) { collo19.Parent = tmp20; }
                        break;
                    }
            case 76: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::Core.ViewModel.DataService.Collo collo20 = obj;
                        // Children is a BindingList rather than a List. Appending into an existing
                        // BindingList raises its change notification for each child added.
                        System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> list13, children = list13 = collo20.Children;
                        if (list13 == null) {
                            list13 = new System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo>();
                        }
                        int num7 = reader.FieldNumber;
                        do {
                            // Each child is read with the same reference options as Parent, so a
                            // child that also appears elsewhere in the stream resolves to the same
                            // object.
                            list13.Add((global::Core.ViewModel.DataService.Collo)global::ProtoBuf.BclHelpers.ReadNetObject((global::Core.ViewModel.DataService.Collo)null, reader, 24, typeof(global::Core.ViewModel.DataService.Collo), global::ProtoBuf.BclHelpers.NetObjectOptions.AsReference | global::ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor));
                        } while (reader.TryReadFieldHeader(num7));
                        // A new BindingList is assigned only when none existed. Otherwise the
                        // children have already been added in place.
                        System.ComponentModel.BindingList<global::Core.ViewModel.DataService.Collo> list = (object.ReferenceEquals(children, list13)) ? null : list13;
                        if (list != null) {
                            collo20.Children = list;
                        }
                        break;
                    }
            // Any field number without a case, such as 45 or 100, is skipped with SkipField, so
            // data carrying extra fields still reads. The Collo is still created even if only
            // unknown fields arrive.
            default: {
                        if(obj == null) {
                            obj = new global::Core.ViewModel.DataService.Collo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.SkipField();
                        break;
                    }
            }}
            // This point is reached with obj null only when the message had no fields at all. An
            // empty message then yields a new, registered Collo rather than null, and a
            // caller-supplied obj is returned as given.
            if(obj == null) {
                obj = new global::Core.ViewModel.DataService.Collo();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj; }
        /// <summary>
        /// Writes the ColloArticle's fields 1 to 15 in ascending order, each only when it has a
        /// value. obj must not be null, because GetType is called before anything else. Only the
        /// exact ColloArticle type is accepted: a derived instance makes ThrowUnexpectedSubtype
        /// throw before any byte is written.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.ColloArticle obj, global::ProtoBuf.ProtoWriter writer) { global::System.Type type = obj.GetType(); global::ProtoBuf.SubItemToken token;
            if (((object)(type)) != typeof(global::Core.ViewModel.DataService.ColloArticle)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ColloArticle), type);
            }
            // Nested messages are written as length-delimited blocks. The header uses
            // WireType.String, StartSubItem opens the framing, the Article overload writes the
            // body, and EndSubItem closes it. A null Article writes nothing, so the field is
            // absent rather than empty.
            global::Core.ViewModel.DataService.Article tmp1 = obj.Article;
            if((tmp1 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, writer);
                Write((global::Core.ViewModel.DataService.Article)tmp1, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // ArticleVersion goes under field 2 in the same framed form and is also skipped when
            // null.
            global::Core.ViewModel.DataService.ArticleVersion tmp2 = obj.ArticleVersion;
            if((tmp2 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
                Write((global::Core.ViewModel.DataService.ArticleVersion)tmp2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Nullable dates need both the Specified flag and a value. A flag set on a null date
            // writes nothing, so GetValueOrDefault here always returns the stored date. The String
            // wire type matches BclHelpers.WriteDateTime writing the value as a length-delimited
            // block.
            if((obj.BestBeforeDateSpecified) && ((obj.BestBeforeDate) != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.BclHelpers.WriteDateTime(obj.BestBeforeDate.GetValueOrDefault(), writer);
            }
            // Strings are skipped only when null. An empty Charge is still written as a
            // zero-length field, and Read for strings would store it.
            string tmp3 = obj.Charge;
            if((tmp3 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
            }
            // ExpirationDate follows the same rule as BestBeforeDate: flag and value are both
            // required, under field 5.
            if((obj.ExpirationDateSpecified) && ((obj.ExpirationDate) != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.BclHelpers.WriteDateTime(obj.ExpirationDate.GetValueOrDefault(), writer);
            }
            // FIFODate uses the same flag-and-value check, under field 6.
            if((obj.FIFODateSpecified) && ((obj.FIFODate) != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.BclHelpers.WriteDateTime(obj.FIFODate.GetValueOrDefault(), writer);
            }
            // The packing order is written as a full nested Order message under field 7, not as a
            // reference or an ID.
            global::Core.ViewModel.DataService.Order tmp4 = obj.GoodsIssuePackingOrder;
            if((tmp4 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4, writer);
                Write((global::Core.ViewModel.DataService.Order)tmp4, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // ID depends only on IDSpecified. A specified 0 is written, and an unspecified ID is
            // left out whatever its value.
            if((obj.IDSpecified)) {
                global::System.Int32 tmp6 = obj.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, writer);
            }
            // LockReasonID is sent as text under field 9 and follows the null-only skip rule.
            string tmp7 = obj.LockReasonID;
            if((tmp7 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(tmp7, writer);
            }
            // Quantity follows the date rule, so the flag and the value are both required.
            // BclHelpers.WriteDecimal writes the decimal as a nested block, hence WireType.String.
            if((obj.QuantitySpecified) && ((obj.Quantity) != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.BclHelpers.WriteDecimal(obj.Quantity.GetValueOrDefault(), writer);
            }
            // SerialNumber goes under field 11 and is left out only when null.
            string tmp10 = obj.SerialNumber;
            if((tmp10 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(tmp10, writer);
            }
            // VariantCode1 to VariantCode4 map to fields 12 to 15 and are each written on their
            // own. A null VariantCode2 leaves that field out while VariantCode3 is still sent.
            string tmp11 = obj.VariantCode1;
            if((tmp11 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(tmp11, writer);
            }
            string tmp12 = obj.VariantCode2;
            if((tmp12 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(tmp12, writer);
            }
            string tmp13 = obj.VariantCode3;
            if((tmp13 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(tmp13, writer);
            }
            string tmp14 = obj.VariantCode4;
            if((tmp14 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(tmp14, writer);
            }
        }
    }
}

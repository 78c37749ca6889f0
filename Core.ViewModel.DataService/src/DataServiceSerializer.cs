/*
 * Converts a fixed set of data-service types to and from the protobuf wire format through
 * hand-written Write and Read pairs inside a protobuf-net TypeModel subclass. A static table gives
 * each supported Type an integer key and is built once, when the class is first used. Each Write
 * checks the exact runtime type and then emits one tag and value for each present field, in
 * ascending field number. A field counts as present when its Specified flag is set or its string
 * is non-null. Each Read loops over field headers until the message ends, creates its target
 * lazily, registers it with the reader, and sets the matching Specified flag so a later Write
 * reproduces what was read. The field numbers in each pair must agree, because they are the only
 * link between writer and reader.
 */
namespace Core.ViewModel.DataService {
    public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Maps each supported type to its key. The field is static and read-only, so every
        /// serializer instance shares one table, and the static constructor fills it completely
        /// before any member can read it. Lookups match the exact Type object, so a subclass of a
        /// listed type has no key of its own.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> knownTypes;
        
        /// <summary>
        /// The runtime runs this once, before the first use of the class, and only one thread runs
        /// it while others wait. Dictionary.Add throws on a repeated key, so listing a type twice
        /// would make the type initializer fail. That failure leaves every static member of the
        /// class unusable for the rest of the process.
        /// </summary>
        static DataServiceSerializer() {
            // The keys are the case numbers of the Serialize and Deserialize switches.
            knownTypes = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(112);
            // Keys run from 0 without gaps and follow the type names in alphabetical order,
            // ignoring case. A new type added at the end as 112 leaves every other key alone. A
            // type slotted in by name would shift every later key, and with it the switch case
            // that each key selects.
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.AccountingRecordSubType), 0);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Address), 1);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.AlternativeIdentification), 2);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Article), 3);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticleBacklog), 4);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticleCode), 5);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticleGroup), 6);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticleInventory), 7);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticleInventoryDetails), 8);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticleInventoryInfo), 9);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticlePackageType), 10);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticlePart), 11);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ArticleVersion), 12);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Aviso), 13);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.AvisoPos), 14);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.AvisoPosColloAnnounced), 15);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.AvisoPosColloAnnouncedInfo), 16);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.AvisoStatus), 17);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.CarrierG), 18);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.CarrierRelation), 19);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.CarrierService), 20);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.CashOnDeliveryMeansOfPayment), 21);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Client), 22);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ClientConfigNameValue), 23);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Collo), 24);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ColloArticle), 25);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ColloArticleLockReason), 26);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ColloCode), 27);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ColloPackageType), 28);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ColloScan), 29);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ColloScanMode), 30);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ColloStatus), 31);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Country), 32);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.DataCache), 33);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Device), 34);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.DeviceInfo), 35);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.DeviceInfoSection), 36);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.DeviceInfoSectionType), 37);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.DispatchType), 38);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.FilterParameter), 39);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.FreeLocationInfo), 40);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.GoodsReceiptTransaction), 41);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.InventoryInputType), 42);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.InventoryOriginalStock), 43);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.InventoryRecord), 44);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Language), 45);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Location), 46);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.LocationStatus), 47);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.LORRILIAOnlineColloInfo), 48);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.LORRILIAOnlineShipmentInfo), 49);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Message), 50);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.MessageStatus), 51);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.NumberRange), 52);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.NumberType), 53);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OfflineInventory), 54);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Order), 55);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrderArticleInfo), 56);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrderPos), 57);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrderPosCollo), 58);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrderPosStatus), 59);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrderShortInfo), 60);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrderStatus), 61);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrgUnit), 62);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.OrgUnitDepot), 63);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.PackageType), 64);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.PartyType), 65);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Picklist), 66);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.PicklistInfo), 67);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.PicklistPos), 68);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.PicklistStatus), 69);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Printer), 70);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.RefrigeratedCargoType), 71);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Relation), 72);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Replication), 73);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ReplicationSchedule), 74);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ResourcePackageInstance), 75);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ResourcePackageInstanceItem), 76);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ResourcePackageTemplate), 77);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ResourcePackageTemplateItem), 78);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ResourceType), 79);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.RoleContentPanel), 80);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.RoleUseCase), 81);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ScanStationGetDataResult), 82);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ScheduleItem), 83);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Session), 84);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.SessionAccessRight), 85);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Shipment), 86);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ShipmentDeliveryResult), 87);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ShipmentOrderPos), 88);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ShipmentPackageType), 89);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ShipmentPickupResult), 90);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ShipmentStatus), 91);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.ShipmentSummary), 92);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Status), 93);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.StatusType), 94);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Stop), 95);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Strategy), 96);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.StrategyProcess), 97);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.SubStatus), 98);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Transport), 99);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.TransportPackageTypeTraded), 100);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.TransportPackageTypeTradedInfo), 101);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.TransportShipmentPackageTypeTraded), 102);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.TransportStatus), 103);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.TransportUnit), 104);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.TransportUnitType), 105);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Unit), 106);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.User), 107);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.UsersInRole), 108);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.WarehouseTransport), 109);
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.XColloScanMode), 110);
            // Zone closes the list with 111, the highest key, so the table now holds 112 types.
            knownTypes.Add(typeof(global::Core.ViewModel.DataService.Zone), 111);
        }
        
        /// <summary>
        /// The fields are written in ascending field number order. Each optional value is either
        /// guarded by its Specified flag or skipped when it is a null string.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.AccountingRecordSubType instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted: a derived instance throws here, because this method
            // writes no fields that a subclass could add. Any new subclass needs its own field
            // layout in this model.
            if ((object)instance.GetType() != (object)typeof(global::Core.ViewModel.DataService.AccountingRecordSubType))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.AccountingRecordSubType), instance.GetType());
            {
                // Each string property is read once into a local, and both the null test and the
                // write use that local.
                string value = instance.Description;
                // Only null is left out. An empty Description is still written as a tag and a zero
                // length byte.
                if (!ReferenceEquals(value, null)) {
                    // Field numbers are the wire contract and must match the case numbers in the
                    // Read method below. Renumbering breaks any data already stored or exchanged.
                    // Field 1 with wire type String gives the tag byte (1<<3)|2 = 10.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // WriteString sends the UTF-8 byte count as a varint, then the bytes.
                    // Description "abc" becomes 10, 3 and three bytes, five in all. A character
                    // outside ASCII takes two or more bytes, so the count is in bytes, not
                    // characters.
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
                // Specified flags decide presence, not the value. Export set to true is omitted if
                // ExportSpecified is false, and false is written when the flag is true.
                if (instance.ExportSpecified) {
                    bool value2 = instance.Export;
                    // A bool is a one-byte varint: 0 or 1.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    // With tag (2<<3)|0 = 16, Export true becomes the two bytes 16, 1 and false
                    // becomes 16, 0.
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value2, dest);
                }
                // When IDSpecified is false, nothing for field 3 is written. A reader merging into
                // an existing object then keeps the ID it already had.
                if (instance.IDSpecified) {
                    int value3 = instance.ID;
                    // Int32 goes as a plain varint, not zigzag. ID 5 costs one byte after the tag
                    // (3<<3)|0 = 24, but -1 costs ten bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
                }
                // IsEnabled uses tag (4<<3)|0 = 32 and, like Export, costs two bytes when its flag
                // is set.
                if (instance.IsEnabledSpecified) {
                    bool value4 = instance.IsEnabled;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value4, dest);
                }
                // Name follows the Description rule: null is left out, empty is written.
                string value5 = instance.Name;
                // A Name of "" therefore differs on the wire from a null Name. The first sends tag
                // (5<<3)|2 = 42 and length 0, and the second sends nothing at all.
                if (!ReferenceEquals(value5, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value5, dest);
                }
                // ThirdPartyID is a string field with tag (6<<3)|2 = 50 and follows the same null
                // rule as Description and Name.
                string value6 = instance.ThirdPartyID;
                if (!ReferenceEquals(value6, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value6, dest);
                }
                // TypeID is only sent when TypeIDSpecified is true. This keeps an unset TypeID
                // distinct from 0.
                if (instance.TypeIDSpecified) {
                    // A TypeID of 0 with its flag set is written as the two bytes 56, 0, using tag
                    // (7<<3)|0 = 56.
                    int value7 = instance.TypeID;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    // No end marker follows the last field. The message ends where its enclosing
                    // length prefix or the stream ends, so Write adds nothing after field 7.
                    global::ProtoBuf.ProtoWriter.WriteInt32(value7, dest);
                }
            }
        }
        
        /// <summary>
        /// When instance is not null, the stream is merged into that instance: fields absent from the
        /// stream keep their current values and are not reset. When instance is null, one is
        /// created on the first field header, so a caller must always use the returned object.
        /// </summary>
        private static global::Core.ViewModel.DataService.AccountingRecordSubType Read(global::Core.ViewModel.DataService.AccountingRecordSubType instance, global::ProtoBuf.ProtoReader source) {
            // field receives only the field number. ReadFieldHeader keeps the wire type inside the
            // reader, where the following ReadString, ReadInt32, ReadBoolean or SkipField call
            // uses it.
            int field;
            // ReadFieldHeader returns 0 at the end of this message's data, which ends the loop.
            // Repeated field numbers are read in turn, so the last occurrence wins.
            while ((field = source.ReadFieldHeader()) > 0)
            switch (field) {
                // Cases 1 to 7 mirror the field numbers the Write method above uses for
                // Description, Export, ID, IsEnabled, Name, ThirdPartyID and TypeID, so the two
                // methods must be changed together.
                case 1:
                    {
                        // The instance is created and passed to NoteObject before any field is
                        // assigned, so the reader has this object registered before its fields are
                        // filled. Every case repeats this because any field may come first.
                        if ((object)instance == null) {
                            // A new object starts with the type's default property values. Fields
                            // missing from the stream keep those defaults, and Read never clears a
                            // Specified flag, so unread flags stay as the constructor left them.
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.AccountingRecordSubType s_Description = instance;
                        // ReadString decodes the length-prefixed UTF-8 bytes that WriteString
                        // produced. A length of 0 gives an empty string, which replaces the
                        // current Description.
                        string value = source.ReadString();
                        // A null from ReadString never clears an existing Description. An empty
                        // string is stored as given.
                        if ((object)value != null) {
                            s_Description.Description = value;
                        }
                        // break leaves only the switch. The while loop then reads the next header,
                        // so fields may arrive in any order and still land in the right property.
                        break;
                    }
                case 2:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Export = source.ReadBoolean();
                        // The flag is set on every read, so Export stays written on the next Write
                        // even when its value is false. Without this flag the round trip would
                        // drop the field.
                        instance.ExportSpecified = true;
                        break;
                    }
                case 3:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Varint decode: ID 300 arrives as the two bytes 0xAC 0x02. A negative ID
                        // takes ten bytes on the wire.
                        instance.ID = source.ReadInt32();
                        // Read only ever sets IDSpecified to true. A merged instance therefore
                        // keeps reporting an ID even when this stream carried none but an earlier
                        // one did.
                        instance.IDSpecified = true;
                        break;
                    }
                case 4:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // IsEnabled and its flag are set as a pair, the same way Export is handled
                        // in case 2.
                        instance.IsEnabled = source.ReadBoolean();
                        instance.IsEnabledSpecified = true;
                        break;
                    }
                case 5:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.AccountingRecordSubType s_Name = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_Name.Name = value;
                        }
                        break;
                    }
                case 6:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.AccountingRecordSubType s_ThirdPartyID = instance;
                        // ThirdPartyID arrives under tag 50 and is decoded the same way as
                        // Description and Name.
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_ThirdPartyID.ThirdPartyID = value;
                        }
                        break;
                    }
                case 7:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Reading TypeID also sets its flag, so a value of 0 read here is written
                        // out again.
                        instance.TypeID = source.ReadInt32();
                        instance.TypeIDSpecified = true;
                        break;
                    }
                // Unknown field numbers are skipped rather than rejected. This lets data written
                // by a newer layout still load, but the skipped fields are lost if the object is
                // written again.
                default:
                    {
                        // The default case also creates the object before skipping. A message that
                        // contains only unknown fields still returns a registered instance.
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // SkipField uses the header's wire type to step over the value. It reads a
                        // varint to its last byte, a Fixed64 as 8 bytes, and a String as its
                        // length prefix plus that many bytes.
                        source.SkipField();
                        break;
                    }
            }
            // An empty message has no field headers at all. This step still yields a fresh default
            // instance, so Read never returns null.
            if ((object)instance == null) {
                instance = new global::Core.ViewModel.DataService.AccountingRecordSubType();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // The result is either the reference the caller passed in or the object created during
            // this call.
            return instance;
        }
        
        /// <summary>
        /// Writes up to 17 fields of an Address: 13 strings, the integer ID and three nullable
        /// doubles. Strings are left out only when null. The ID needs its Specified flag, and each
        /// double needs both its flag and a value.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.Address instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact Address type may be written. A subclass would be detected here and
            // rejected rather than being written without its own fields.
            if ((object)instance.GetType() != (object)typeof(global::Core.ViewModel.DataService.Address))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.Address), instance.GetType());
            {
                // Fields 1 to 8 are strings, so their tags are (n<<3)|2: 10, 18, 26, 34, 42, 50,
                // 58 and 66.
                string value = instance.AddressLine1;
                // Null strings are omitted; empty strings are written. The same rule holds for
                // every string field of Address.
                if (!ReferenceEquals(value, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
                string value2 = instance.AddressLine2;
                if (!ReferenceEquals(value2, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value2, dest);
                }
                string value3 = instance.City;
                if (!ReferenceEquals(value3, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value3, dest);
                }
                // CountryID goes out as a length-prefixed string under tag 34, unlike ID, which is
                // a varint.
                string value4 = instance.CountryID;
                if (!ReferenceEquals(value4, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value4, dest);
                }
                string value5 = instance.Email;
                if (!ReferenceEquals(value5, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value5, dest);
                }
                // GLN is kept as text under tag 50, so any leading zeros in it are preserved
                // exactly.
                string value6 = instance.GLN;
                if (!ReferenceEquals(value6, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value6, dest);
                }
                string value7 = instance.Homepage;
                if (!ReferenceEquals(value7, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value7, dest);
                }
                string value8 = instance.HouseNumber;
                if (!ReferenceEquals(value8, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value8, dest);
                }
                // ID is guarded by its Specified flag, so 0 and an unset ID can be told apart on
                // the wire.
                if (instance.IDSpecified) {
                    // ID uses tag (9<<3)|0 = 72. An ID of 1000 then takes the two varint bytes
                    // 0xE8 0x07.
                    int value9 = instance.ID;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value9, dest);
                }
                // Latitude is written only when LatitudeSpecified is true and the nullable value
                // is non-null. A flag left true with a null value writes nothing.
                if (instance.LatitudeSpecified) {
                    double? value10 = instance.Latitude;
                    if (value10 != null) {
                        // GetValueOrDefault cannot fall back to 0 here, because the null test has
                        // already passed. It simply unwraps the held value.
                        double value11 = value10.GetValueOrDefault();
                        {
                            // Fixed64 always takes 8 bytes of IEEE 754 double, whatever the value.
                            // With the tag (10<<3)|1 = 81, field 10 takes nine bytes.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed64, dest);
                            // WriteDouble stores the 8 bytes in little-endian order. A latitude of
                            // 0.0 is eight zero bytes and is still written when both the flag and
                            // the value are set.
                            global::ProtoBuf.ProtoWriter.WriteDouble(value11, dest);
                        }
                    }
                }
                // The same two-step check applies to Longitude as to Latitude: flag first, then
                // null.
                if (instance.LongitudeSpecified) {
                    double? value12 = instance.Longitude;
                    if (value12 != null) {
                        double value13 = value12.GetValueOrDefault();
                        {
                            // Field 11 has tag (11<<3)|1 = 89, one byte, so a present Longitude
                            // costs nine bytes, like Latitude.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed64, dest);
                            global::ProtoBuf.ProtoWriter.WriteDouble(value13, dest);
                        }
                    }
                }
                // Fields 12 to 16 switch back to strings. Name1 uses tag (12<<3)|2 = 98.
                string value14 = instance.Name1;
                if (!ReferenceEquals(value14, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value14, dest);
                }
                string value15 = instance.Name2;
                if (!ReferenceEquals(value15, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value15, dest);
                }
                string value16 = instance.PostalCode;
                if (!ReferenceEquals(value16, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                    // PostalCode is text under tag (14<<3)|2 = 114, so codes with letters or
                    // leading zeros pass through unchanged.
                    global::ProtoBuf.ProtoWriter.WriteString(value16, dest);
                }
                string value17 = instance.Tel1;
                if (!ReferenceEquals(value17, null)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    // Tel1 uses tag (15<<3)|2 = 122, the last single-byte string tag in this
                    // message.
                    global::ProtoBuf.ProtoWriter.WriteString(value17, dest);
                }
                string value18 = instance.Tel2;
                if (!ReferenceEquals(value18, null)) {
                    // Tel2 is the first field whose tag, (16<<3)|2 = 130, exceeds 127. It is
                    // written as the two varint bytes 0x82 0x01.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value18, dest);
                }
                // Tolerance follows the same flag and null rule as the coordinates.
                if (instance.ToleranceSpecified) {
                    double? value19 = instance.Tolerance;
                    if (value19 != null) {
                        double value20 = value19.GetValueOrDefault();
                        {
                            // Field 17 needs a two-byte tag, since (17<<3)|1 = 137 is above 127.
                            // This field therefore costs ten bytes in all.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed64, dest);
                            global::ProtoBuf.ProtoWriter.WriteDouble(value20, dest);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This works like the other Read methods: it merges into a given instance or creates one
        /// lazily. Unknown fields are skipped, and it never returns null.
        /// </summary>
        private static global::Core.ViewModel.DataService.Address Read(global::Core.ViewModel.DataService.Address instance, global::ProtoBuf.ProtoReader source) {
            int field;
            // The loop stops when ReadFieldHeader returns 0, at the end of this Address's bytes,
            // so a field number of 0 never reaches the switch.
            while ((field = source.ReadFieldHeader()) > 0)
            switch (field) {
                // Cases 1 to 17 mirror the Address Write field numbers, so the two methods must be
                // changed together.
                case 1:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_AddressLine1 = instance;
                        // An empty AddressLine1 on the wire arrives as "" and replaces the current
                        // value. Only a null result is ignored.
                        string value = source.ReadString();
                        // A null result leaves an AddressLine1 set earlier on a merged instance
                        // untouched.
                        if ((object)value != null) {
                            s_AddressLine1.AddressLine1 = value;
                        }
                        break;
                    }
                case 2:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_AddressLine2 = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_AddressLine2.AddressLine2 = value;
                        }
                        break;
                    }
                case 3:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_City = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_City.City = value;
                        }
                        break;
                    }
                case 4:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_CountryID = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            // CountryID is read back as a string, matching the String wire type
                            // that Write uses for field 4.
                            s_CountryID.CountryID = value;
                        }
                        break;
                    }
                case 5:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_Email = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_Email.Email = value;
                        }
                        break;
                    }
                case 6:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_GLN = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            // GLN is stored as decoded text. No format check is made on it here.
                            s_GLN.GLN = value;
                        }
                        break;
                    }
                case 7:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_Homepage = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_Homepage.Homepage = value;
                        }
                        break;
                    }
                case 8:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_HouseNumber = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_HouseNumber.HouseNumber = value;
                        }
                        break;
                    }
                case 9:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Setting IDSpecified makes an ID of 0 read from the stream survive the
                        // round trip.
                        instance.ID = source.ReadInt32();
                        instance.IDSpecified = true;
                        break;
                    }
                case 10:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A double from the stream is stored in the nullable property and marked
                        // as specified. Writing the object again sends it back as field 10.
                        instance.Latitude = source.ReadDouble();
                        instance.LatitudeSpecified = true;
                        break;
                    }
                case 11:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ReadDouble reads the 8 little-endian bytes of field 11. The assignment
                        // makes Longitude non-null, so together with the flag both checks in Write
                        // pass on the next round trip.
                        instance.Longitude = source.ReadDouble();
                        instance.LongitudeSpecified = true;
                        break;
                    }
                case 12:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_Name1 = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            // Name1 through Tel2, cases 12 to 16, are all decoded the same way as
                            // the address lines, with a null result ignored.
                            s_Name1.Name1 = value;
                        }
                        break;
                    }
                case 13:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_Name2 = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_Name2.Name2 = value;
                        }
                        break;
                    }
                case 14:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_PostalCode = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_PostalCode.PostalCode = value;
                        }
                        break;
                    }
                case 15:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_Tel1 = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            s_Tel1.Tel1 = value;
                        }
                        break;
                    }
                case 16:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.Address s_Tel2 = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            // Case 16 is reached after the reader decodes the two-byte tag 0x82
                            // 0x01 back to field 16 with wire type String.
                            s_Tel2.Tel2 = value;
                        }
                        break;
                    }
                case 17:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Setting ToleranceSpecified keeps the value alive for the next Write,
                        // including a value of 0.
                        instance.Tolerance = source.ReadDouble();
                        instance.ToleranceSpecified = true;
                        break;
                    }
                // Skipping unknown fields keeps Address readable when the other side sends fields
                // beyond 17.
                default:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.Address();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // SkipField consumes exactly the bytes of the unknown value, so the next
                        // ReadFieldHeader starts at a real header and not in the middle of a
                        // value.
                        source.SkipField();
                        break;
                    }
            }
            // An empty Address message still produces an instance. It is registered with the
            // reader like the ones created in the cases.
            if ((object)instance == null) {
                instance = new global::Core.ViewModel.DataService.Address();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Returns the caller's merged object, or the one created during this call.
            return instance;
        }
        
        /// <summary>
        /// Writes at most five fields. Four are values guarded by their Specified flags (Active,
        /// ClientID, ID and OrgUnitID), and the fifth is the string Reference. An object with every
        /// flag false and a null Reference produces zero bytes.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.AlternativeIdentification instance, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact AlternativeIdentification type may be written. A subclass throws,
            // because no subtype fields are defined in this layout.
            if ((object)instance.GetType() != (object)typeof(global::Core.ViewModel.DataService.AlternativeIdentification))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.AlternativeIdentification), instance.GetType());
            {
                // Every value-type field here is guarded by its Specified flag. Only Reference
                // relies on being non-null.
                if (instance.ActiveSpecified) {
                    bool value = instance.Active;
                    // The tag for field 1 as a varint is (1<<3)|0 = 8, followed by one byte for
                    // the bool.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
                }
                if (instance.ClientIDSpecified) {
                    // ClientID uses tag (2<<3)|0 = 16, so a ClientID of 7 with its flag set
                    // becomes the two bytes 16, 7.
                    int value2 = instance.ClientID;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
                }
                if (instance.IDSpecified) {
                    // ID is field 3 in this message. Field numbers only need to be unique within
                    // one message, so Address using field 9 for its ID does not conflict.
                    int value3 = instance.ID;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
                }
                if (instance.OrgUnitIDSpecified) {
                    // OrgUnitID uses tag (4<<3)|0 = 32. A value of 128 needs two varint bytes,
                    // 0x80 0x01, because it no longer fits in seven bits.
                    int value4 = instance.OrgUnitID;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
                }
                // A null Reference is omitted and an empty one is written. A reader therefore
                // cannot tell a missing Reference from one it already held.
                string value5 = instance.Reference;
                if (!ReferenceEquals(value5, null)) {
                    // Reference uses tag (5<<3)|2 = 42, followed by its UTF-8 byte length and the
                    // bytes themselves.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value5, dest);
                }
            }
        }
        
        /// <summary>
        /// This merges into a given AlternativeIdentification or creates one lazily. Fields not in
        /// the stream keep their prior values.
        /// </summary>
        private static global::Core.ViewModel.DataService.AlternativeIdentification Read(global::Core.ViewModel.DataService.AlternativeIdentification instance, global::ProtoBuf.ProtoReader source) {
            int field;
            // Fields may arrive in any order, and each one touches only its own property and flag.
            while ((field = source.ReadFieldHeader()) > 0)
            switch (field) {
                case 1:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AlternativeIdentification();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Active = source.ReadBoolean();
                        // ActiveSpecified is set so that an Active of false survives the next
                        // Write.
                        instance.ActiveSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AlternativeIdentification();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ClientID and its flag are set together. The flag is what makes the value
                        // appear on the next Write.
                        instance.ClientID = source.ReadInt32();
                        instance.ClientIDSpecified = true;
                        break;
                    }
                case 3:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AlternativeIdentification();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // ID is read as a plain 32-bit varint, the counterpart of WriteInt32 in
                        // the Write method.
                        instance.ID = source.ReadInt32();
                        instance.IDSpecified = true;
                        break;
                    }
                case 4:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AlternativeIdentification();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // OrgUnitID 128 arrives as 0x80 0x01 and decodes back to 128. The flag is
                        // set so the value is written again.
                        instance.OrgUnitID = source.ReadInt32();
                        instance.OrgUnitIDSpecified = true;
                        break;
                    }
                case 5:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AlternativeIdentification();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::Core.ViewModel.DataService.AlternativeIdentification s_Reference = instance;
                        string value = source.ReadString();
                        if ((object)value != null) {
                            // A Reference read from the stream replaces any earlier one, while a
                            // null from ReadString leaves the old value in place.
                            s_Reference.Reference = value;
                        }
                        break;
                    }
                // Unknown fields are skipped, and the object is still created so an unfamiliar
                // message yields an instance.
                default:
                    {
                        if ((object)instance == null) {
                            instance = new global::Core.ViewModel.DataService.AlternativeIdentification();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.SkipField();
                        break;
                    }
            }
            // An empty message gives a default instance, never null.
            if ((object)instance == null) {
                instance = new global::Core.ViewModel.DataService.AlternativeIdentification();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // When the caller passed an instance, that same object is returned, so merging changes
            // it in place.
            return instance;
        }
    }
}

/*
 * Serializes OrderStatus, OrgUnit, OrgUnitDepot, PackageType and PartyType values to and from the
 * protobuf wire format through protobuf-net's ProtoReader and ProtoWriter. Each type has its own
 * private static Read or Write overload, and C# picks the overload from the static type of the
 * instance argument. Each Write checks that the runtime type is exact, then emits every present
 * member as a field header followed by its value, in ascending field order, skipping null
 * references and members whose ...Specified flag is false. Each Read loops over field headers
 * until ReadFieldHeader returns zero, creates the instance on the first field when none was passed
 * in, skips unknown fields, and merges nested Address, Client or OrgUnit messages into any child
 * already present. The field numbers are the wire contract: a type's Read and Write must agree on
 * them, and OrgUnit and OrgUnitDepot number their shared members differently.
 */
using System;

namespace Core.ViewModel.DataService {
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills instance from the current message and returns it, creating a new OrderStatus when
        /// instance is null. The field map is 1 Description, 2 DeviceInfoUniqueID, 3 ID, 4
        /// Latitude, 5 Longitude, 6 StatusDate, 7 StatusID, 8 SubStatusID, 9 SysDateCreated, 10
        /// UserCreatedUserID and 11 UserCreatedUserName. Passing an existing object merges the
        /// message into it: members absent from the message keep their values, and members present
        /// overwrite them.
        /// </summary>
        private static Core.ViewModel.DataService.OrderStatus Read(Core.ViewModel.DataService.OrderStatus instance, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns zero at the end of the message, or at the end of the
            // enclosing sub-item when called from a nested Read, and that ends the loop. Fields
            // may arrive in any order. If a field number repeats, its later value overwrites the
            // earlier one, because every branch simply assigns.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if (fieldNumber == 1) {
                    // Every branch repeats this lazy creation so that the instance exists whatever
                    // field comes first. NoteObject registers the new object with the reader
                    // before any of its members are read.
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local0;
                        ProtoBuf.ProtoReader.NoteObject((object)(local0 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local0;
                    }
                    string Description;
                    // A null result leaves the current Description untouched instead of clearing
                    // it, which matters when merging into an existing object.
                    if ((Description = source.ReadString()) != null) {
                        instance.Description = Description;
                    }
                    continue;
                }
                if (fieldNumber == 2) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local1;
                        ProtoBuf.ProtoReader.NoteObject((object)(local1 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local1;
                    }
                    string DeviceInfoUniqueID;
                    if ((DeviceInfoUniqueID = source.ReadString()) != null) {
                        instance.DeviceInfoUniqueID = DeviceInfoUniqueID;
                    }
                    continue;
                }
                if (fieldNumber == 3) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local2;
                        ProtoBuf.ProtoReader.NoteObject((object)(local2 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local2;
                    }
                    // Setting IDSpecified records that the field was present on the wire. This
                    // separates a transmitted ID of 0 from an ID that was never sent.
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                if (fieldNumber == 4) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local3;
                        ProtoBuf.ProtoReader.NoteObject((object)(local3 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local3;
                    }
                    // Latitude and Longitude are doubles, which ReadDouble decodes from their
                    // fixed-width encoding. The Specified flag is set after each read, as for the
                    // integer members.
                    instance.Latitude = source.ReadDouble();
                    instance.LatitudeSpecified = true;
                    continue;
                }
                if (fieldNumber == 5) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local4;
                        ProtoBuf.ProtoReader.NoteObject((object)(local4 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local4;
                    }
                    instance.Longitude = source.ReadDouble();
                    instance.LongitudeSpecified = true;
                    continue;
                }
                if (fieldNumber == 6) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local5;
                        ProtoBuf.ProtoReader.NoteObject((object)(local5 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local5;
                    }
                    // BclHelpers.ReadDateTime decodes protobuf-net's DateTime representation from
                    // the field. StatusDateSpecified then records that a date was present.
                    instance.StatusDate = ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.StatusDateSpecified = true;
                    continue;
                }
                if (fieldNumber == 7) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local6;
                        ProtoBuf.ProtoReader.NoteObject((object)(local6 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local6;
                    }
                    string StatusID;
                    if ((StatusID = source.ReadString()) != null) {
                        instance.StatusID = StatusID;
                    }
                    continue;
                }
                if (fieldNumber == 8) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local7;
                        ProtoBuf.ProtoReader.NoteObject((object)(local7 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local7;
                    }
                    // SubStatusID is an int that is read and flagged exactly like ID. A value that
                    // is present on the wire always sets SubStatusIDSpecified, even when the value
                    // is 0.
                    instance.SubStatusID = source.ReadInt32();
                    instance.SubStatusIDSpecified = true;
                    continue;
                }
                if (fieldNumber == 9) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local8;
                        ProtoBuf.ProtoReader.NoteObject((object)(local8 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local8;
                    }
                    // SysDateCreated uses the same DateTime decoding as StatusDate and sets its
                    // own Specified flag.
                    instance.SysDateCreated = ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.SysDateCreatedSpecified = true;
                    continue;
                }
                // 0xA is field 10, UserCreatedUserID. Its string read follows the same null rule
                // as the other string members.
                if (fieldNumber == 0xA) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local9;
                        ProtoBuf.ProtoReader.NoteObject((object)(local9 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local9;
                    }
                    string UserCreatedUserID;
                    if ((UserCreatedUserID = source.ReadString()) != null) {
                        instance.UserCreatedUserID = UserCreatedUserID;
                    }
                    continue;
                }
                // The test is inverted here. Fields 1 to 10 have already been handled, so any
                // number other than 11 reaching this point is unknown. SkipField consumes its
                // value according to its wire type, so the next header lines up, and field 11
                // falls through to the code below.
                if (fieldNumber != 0xB) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrderStatus local11;
                        ProtoBuf.ProtoReader.NoteObject((object)(local11 = new Core.ViewModel.DataService.OrderStatus()), source);
                        instance = local11;
                    }
                    // An unknown field still causes the instance to be created just before the
                    // skip. A message that holds only unknown fields therefore yields a new empty
                    // OrderStatus.
                    source.SkipField();
                    continue;
                }
                // Only field 11 reaches this point, and it is the one branch without a continue,
                // because the loop simply comes round again. On the wire its header byte is (11 <<
                // 3) | 2 = 0x5A, the length-delimited string type.
                if ((object)instance == null) {
                    Core.ViewModel.DataService.OrderStatus local10;
                    ProtoBuf.ProtoReader.NoteObject((object)(local10 = new Core.ViewModel.DataService.OrderStatus()), source);
                    instance = local10;
                }
                string UserCreatedUserName;
                if ((UserCreatedUserName = source.ReadString()) != null) {
                    instance.UserCreatedUserName = UserCreatedUserName;
                }
            }
            // An empty message never sets instance, so this creates and registers one here. The
            // method never returns null, whether the message is empty or an instance was passed
            // in.
            if ((object)instance == null) {
                Core.ViewModel.DataService.OrderStatus local12;
                ProtoBuf.ProtoReader.NoteObject((object)(local12 = new Core.ViewModel.DataService.OrderStatus()), source);
                instance = local12;
            }
            return instance;
        }
        /// <summary>
        /// Writes an OrgUnit body with field map 1 Active, 2 BusinessPartnerNumber, 3 Client, 4 ID,
        /// 5 Name, 6 OUAddress, 7 OUBillingAddress, 8 OULoadingAddress, 9 Parent and 10
        /// SysDateCreated. The Read overload for OrgUnit below uses the same numbers, so a change
        /// to either side must be made to both.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.OrgUnit instance, ProtoBuf.ProtoWriter dest) {
            // Only an exact OrgUnit may pass. A subclass instance throws through
            // ThrowUnexpectedSubtype, because this overload emits only OrgUnit's own members.
            if ((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.OrgUnit)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.OrgUnit), instance.GetType());
            }
            // Value-type members are written only when their Specified flag is true, whatever the
            // value holds. For example, Active = true with ActiveSpecified = true emits the header
            // byte (1 << 3) | 0 = 0x08 followed by 0x01.
            if (instance.ActiveSpecified) {
                bool Active = instance.Active;
                // WireType 0 is the varint encoding used here for bool and int members. WireType 2
                // is length-delimited and is used for strings, nested messages and BclHelpers
                // values.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(Active, dest);
            }
            string BusinessPartnerNumber;
            // A null string writes nothing at all. An empty string still writes its header and a
            // zero length.
            if ((BusinessPartnerNumber = instance.BusinessPartnerNumber) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(BusinessPartnerNumber, dest);
            }
            Core.ViewModel.DataService.Client Client;
            if ((Client = instance.Client) != null) {
                // For a nested message, StartSubItem reserves room for the length prefix, and
                // EndSubItem fills it in once Write(Client, dest) has emitted the body. The token
                // must be passed back to the matching EndSubItem, in nesting order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(Client, dest);
                Write(Client, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.IDSpecified) {
                int ID = instance.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteInt32(ID, dest);
            }
            string Name;
            // For example, Name = "A" is written as header (5 << 3) | 2 = 0x2A, then length 0x01,
            // then the byte 0x41.
            if ((Name = instance.Name) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(Name, dest);
            }
            Core.ViewModel.DataService.Address OUAddress;
            // The three Address members share the Address overload of Write. They differ only in
            // field number (6, 7 or 8), and each is nested as its own length-delimited sub-item.
            if ((OUAddress = instance.OUAddress) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(OUAddress, dest);
                Write(OUAddress, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            Core.ViewModel.DataService.Address OUBillingAddress;
            if ((OUBillingAddress = instance.OUBillingAddress) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(OUBillingAddress, dest);
                Write(OUBillingAddress, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
            Core.ViewModel.DataService.Address OULoadingAddress;
            if ((OULoadingAddress = instance.OULoadingAddress) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(OULoadingAddress, dest);
                Write(OULoadingAddress, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
            }
            Core.ViewModel.DataService.OrgUnit Parent;
            // Parent is another OrgUnit, so this calls the same method recursively. Each ancestor
            // in the Parent chain is nested one level deeper inside its child's field 9.
            if ((Parent = instance.Parent) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(Parent, dest);
                Write(Parent, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
            }
            if (instance.SysDateCreatedSpecified) {
                System.DateTime SysDateCreated = instance.SysDateCreated;
                // The DateTime goes under wire type 2 because BclHelpers.WriteDateTime encodes it
                // as a nested message. The header byte is therefore (10 << 3) | 2 = 0x52.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, (ProtoBuf.WireType)2, dest);
                ProtoBuf.BclHelpers.WriteDateTime(SysDateCreated, dest);
            }
        }
        /// <summary>
        /// Reads an OrgUnit using the same field numbers as the OrgUnit Write above, returning
        /// instance or a newly created one. Nested Client, Address and Parent messages are read
        /// through their own Read overloads inside sub-item brackets.
        /// </summary>
        private static Core.ViewModel.DataService.OrgUnit Read(Core.ViewModel.DataService.OrgUnit instance, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if (fieldNumber == 1) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local0;
                        ProtoBuf.ProtoReader.NoteObject((object)(local0 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local0;
                    }
                    // Active and ActiveSpecified are set together. A round trip through Write
                    // therefore reproduces the field only when it was present on the wire.
                    instance.Active = source.ReadBoolean();
                    instance.ActiveSpecified = true;
                    continue;
                }
                if (fieldNumber == 2) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local1;
                        ProtoBuf.ProtoReader.NoteObject((object)(local1 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local1;
                    }
                    string BusinessPartnerNumber;
                    if ((BusinessPartnerNumber = source.ReadString()) != null) {
                        instance.BusinessPartnerNumber = BusinessPartnerNumber;
                    }
                    continue;
                }
                if (fieldNumber == 3) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local2;
                        ProtoBuf.ProtoReader.NoteObject((object)(local2 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local2;
                    }
                    Core.ViewModel.DataService.Client Client;
                    // StartSubItem reads the length prefix and limits the reader to the nested
                    // bytes. The inner Read's ReadFieldHeader then returns zero at the end of the
                    // Client body, and EndSubItem restores the outer limit.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Client local3;
                    // Passing the current instance.Client makes the nested read merge into the
                    // existing child rather than replace it. If field 3 appears twice, both
                    // payloads accumulate into one Client. The returned object is stored back only
                    // when it is not null.
                    if ((local3 = Read(Client = instance.Client, source)) != null) {
                        instance.Client = local3;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                }
                if (fieldNumber == 4) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local4;
                        ProtoBuf.ProtoReader.NoteObject((object)(local4 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local4;
                    }
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                if (fieldNumber == 5) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local6;
                        ProtoBuf.ProtoReader.NoteObject((object)(local6 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local6;
                    }
                    string Name;
                    if ((Name = source.ReadString()) != null) {
                        instance.Name = Name;
                    }
                    continue;
                }
                if (fieldNumber == 6) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local7;
                        ProtoBuf.ProtoReader.NoteObject((object)(local7 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local7;
                    }
                    Core.ViewModel.DataService.Address OUAddress;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Address local8;
                    // The three Address fields, 6, 7 and 8, follow the same bracket-and-merge
                    // pattern as Client. Each one merges into its own current Address.
                    if ((local8 = Read(OUAddress = instance.OUAddress, source)) != null) {
                        instance.OUAddress = local8;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    continue;
                }
                if (fieldNumber == 7) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local9;
                        ProtoBuf.ProtoReader.NoteObject((object)(local9 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local9;
                    }
                    Core.ViewModel.DataService.Address OUBillingAddress;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Address local10;
                    if ((local10 = Read(OUBillingAddress = instance.OUBillingAddress, source)) != null) {
                        instance.OUBillingAddress = local10;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    continue;
                }
                if (fieldNumber == 8) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local11;
                        ProtoBuf.ProtoReader.NoteObject((object)(local11 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local11;
                    }
                    Core.ViewModel.DataService.Address OULoadingAddress;
                    ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Address local12;
                    if ((local12 = Read(OULoadingAddress = instance.OULoadingAddress, source)) != null) {
                        instance.OULoadingAddress = local12;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    continue;
                }
                if (fieldNumber == 9) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local13;
                        ProtoBuf.ProtoReader.NoteObject((object)(local13 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local13;
                    }
                    Core.ViewModel.DataService.OrgUnit Parent;
                    ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.OrgUnit local14;
                    // Parent is read by this same method recursively. Each nested level consumes
                    // one sub-item of the Parent chain and merges into any Parent already
                    // attached.
                    if ((local14 = Read(Parent = instance.Parent, source)) != null) {
                        instance.Parent = local14;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token5, source);
                    continue;
                }
                if (fieldNumber == 0xA) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnit local15;
                        ProtoBuf.ProtoReader.NoteObject((object)(local15 = new Core.ViewModel.DataService.OrgUnit()), source);
                        instance = local15;
                    }
                    // Field 10 holds SysDateCreated as a BclHelpers DateTime, and its Specified
                    // flag is set so that Write emits it again.
                    instance.SysDateCreated = ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.SysDateCreatedSpecified = true;
                    continue;
                }
                // This is reached only for field numbers outside 1 to 10. It creates the instance
                // if needed and then discards the field's value with SkipField.
                if ((object)instance == null) {
                    Core.ViewModel.DataService.OrgUnit local17;
                    ProtoBuf.ProtoReader.NoteObject((object)(local17 = new Core.ViewModel.DataService.OrgUnit()), source);
                    instance = local17;
                }
                source.SkipField();
            }
            // An empty message, or an empty nested Parent, still produces a new registered OrgUnit
            // instead of null.
            if ((object)instance == null) {
                Core.ViewModel.DataService.OrgUnit local18;
                ProtoBuf.ProtoReader.NoteObject((object)(local18 = new Core.ViewModel.DataService.OrgUnit()), source);
                instance = local18;
            }
            return instance;
        }
        /// <summary>
        /// Writes an OrgUnitDepot with its own numbering: 1 Active, 2 ID, 3 Name, 4 OUAddress, 5
        /// OUBillingAddress, 6 OULoadingAddress, 7 Parent and 8 SysDateCreated. It has no
        /// BusinessPartnerNumber or Client. So ID's header byte is (2 &lt;&lt; 3) | 0 = 0x10 here
        /// but (4 &lt;&lt; 3) | 0 = 0x20 in OrgUnit, and the two bodies cannot be read as each
        /// other.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.OrgUnitDepot instance, ProtoBuf.ProtoWriter dest) {
            // The exact-type check matches OrgUnit's Write. Any subclass instance is rejected with
            // ThrowUnexpectedSubtype.
            if ((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.OrgUnitDepot)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.OrgUnitDepot), instance.GetType());
            }
            if (instance.ActiveSpecified) {
                bool Active = instance.Active;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(Active, dest);
            }
            if (instance.IDSpecified) {
                int ID = instance.ID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteInt32(ID, dest);
            }
            string Name;
            if ((Name = instance.Name) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(Name, dest);
            }
            Core.ViewModel.DataService.Address OUAddress;
            // The Address members use the same StartSubItem, Write and EndSubItem bracket as in
            // OrgUnit, under field numbers 4, 5 and 6.
            if ((OUAddress = instance.OUAddress) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(OUAddress, dest);
                Write(OUAddress, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            Core.ViewModel.DataService.Address OUBillingAddress;
            if ((OUBillingAddress = instance.OUBillingAddress) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(OUBillingAddress, dest);
                Write(OUBillingAddress, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
            Core.ViewModel.DataService.Address OULoadingAddress;
            if ((OULoadingAddress = instance.OULoadingAddress) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(OULoadingAddress, dest);
                Write(OULoadingAddress, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
            }
            Core.ViewModel.DataService.OrgUnit Parent;
            // Parent is typed OrgUnit, not OrgUnitDepot. Inside a depot's field 7 the nested body
            // therefore uses OrgUnit's numbering, where field 2 is BusinessPartnerNumber rather
            // than ID.
            if ((Parent = instance.Parent) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)2, dest);
                ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(Parent, dest);
                Write(Parent, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
            }
            if (instance.SysDateCreatedSpecified) {
                System.DateTime SysDateCreated = instance.SysDateCreated;
                // SysDateCreated is field 8 here, a nested BclHelpers DateTime with header byte (8
                // << 3) | 2 = 0x42.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)2, dest);
                ProtoBuf.BclHelpers.WriteDateTime(SysDateCreated, dest);
            }
        }
        /// <summary>
        /// Reads an OrgUnitDepot with the numbering of its Write above, using the same lazy
        /// creation, merging and skipping as the other Read overloads.
        /// </summary>
        private static Core.ViewModel.DataService.OrgUnitDepot Read(Core.ViewModel.DataService.OrgUnitDepot instance, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if (fieldNumber == 1) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local0;
                        ProtoBuf.ProtoReader.NoteObject((object)(local0 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local0;
                    }
                    instance.Active = source.ReadBoolean();
                    instance.ActiveSpecified = true;
                    continue;
                }
                if (fieldNumber == 2) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local1;
                        ProtoBuf.ProtoReader.NoteObject((object)(local1 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local1;
                    }
                    // Field 2 is ID here and is decoded as a varint int. The same number carries
                    // BusinessPartnerNumber in an OrgUnit body.
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                if (fieldNumber == 3) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local2;
                        ProtoBuf.ProtoReader.NoteObject((object)(local2 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local2;
                    }
                    string Name;
                    if ((Name = source.ReadString()) != null) {
                        instance.Name = Name;
                    }
                    continue;
                }
                if (fieldNumber == 4) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local3;
                        ProtoBuf.ProtoReader.NoteObject((object)(local3 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local3;
                    }
                    Core.ViewModel.DataService.Address OUAddress;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Address local5;
                    // Each Address field merges into the depot's current Address of that kind
                    // through the Address overload of Read.
                    if ((local5 = Read(OUAddress = instance.OUAddress, source)) != null) {
                        instance.OUAddress = local5;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                }
                if (fieldNumber == 5) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local6;
                        ProtoBuf.ProtoReader.NoteObject((object)(local6 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local6;
                    }
                    Core.ViewModel.DataService.Address OUBillingAddress;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Address local7;
                    if ((local7 = Read(OUBillingAddress = instance.OUBillingAddress, source)) != null) {
                        instance.OUBillingAddress = local7;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    continue;
                }
                if (fieldNumber == 6) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local8;
                        ProtoBuf.ProtoReader.NoteObject((object)(local8 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local8;
                    }
                    Core.ViewModel.DataService.Address OULoadingAddress;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Address local9;
                    if ((local9 = Read(OULoadingAddress = instance.OULoadingAddress, source)) != null) {
                        instance.OULoadingAddress = local9;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token3, source);
                    continue;
                }
                if (fieldNumber == 7) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local10;
                        ProtoBuf.ProtoReader.NoteObject((object)(local10 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local10;
                    }
                    Core.ViewModel.DataService.OrgUnit Parent;
                    ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.OrgUnit local11;
                    // The nested Parent is decoded by the OrgUnit overload of Read. The numbering
                    // switches to OrgUnit's inside this sub-item and back to the depot's after
                    // EndSubItem.
                    if ((local11 = Read(Parent = instance.Parent, source)) != null) {
                        instance.Parent = local11;
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token4, source);
                    continue;
                }
                if (fieldNumber == 8) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.OrgUnitDepot local12;
                        ProtoBuf.ProtoReader.NoteObject((object)(local12 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                        instance = local12;
                    }
                    instance.SysDateCreated = ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.SysDateCreatedSpecified = true;
                    continue;
                }
                // Field numbers outside 1 to 8 are skipped after the instance is ensured.
                if ((object)instance == null) {
                    Core.ViewModel.DataService.OrgUnitDepot local13;
                    ProtoBuf.ProtoReader.NoteObject((object)(local13 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                    instance = local13;
                }
                source.SkipField();
            }
            // An empty depot message still returns a new registered instance.
            if ((object)instance == null) {
                Core.ViewModel.DataService.OrgUnitDepot local14;
                ProtoBuf.ProtoReader.NoteObject((object)(local14 = new Core.ViewModel.DataService.OrgUnitDepot()), source);
                instance = local14;
            }
            return instance;
        }
        /// <summary>
        /// Writes a PackageType with field map 1 Description, 2 Height, 3 ID, 4
        /// IsWarehouseTransportUnit, 5 Length, 6 LoadingCapacity, 7 MinGrossWeight, 8 Name, 9
        /// ProductionTara, 10 Reuseable, 11 ShortName, 12 SortOrder, 13 Stackable and 14 Width.
        /// Unlike the other types, ID here is a string.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.PackageType instance, ProtoBuf.ProtoWriter dest) {
            if ((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.PackageType)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.PackageType), instance.GetType());
            }
            string Description;
            if ((Description = instance.Description) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(Description, dest);
            }
            int? Height;
            // Nullable members need both their Specified flag and a value. A member flagged but
            // null writes nothing. The Height local is reused for Length, LoadingCapacity and
            // Width, and each condition reassigns it before testing, so no earlier value carries
            // over.
            if (instance.HeightSpecified && ((Height = instance.Height) != null)) {
                // GetValueOrDefault is reached only after the null test has passed, so it yields
                // the stored value and never the default.
                int valueOrDefault = Height.GetValueOrDefault();
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteInt32(valueOrDefault, dest);
            }
            string ID;
            // As a string, ID is omitted when null and written length-delimited under header byte
            // (3 << 3) | 2 = 0x1A.
            if ((ID = instance.ID) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(ID, dest);
            }
            if (instance.IsWarehouseTransportUnitSpecified) {
                bool IsWarehouseTransportUnit = instance.IsWarehouseTransportUnit;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(IsWarehouseTransportUnit, dest);
            }
            if (instance.LengthSpecified && ((Height = instance.Length) != null)) {
                int valueOrDefault2 = Height.GetValueOrDefault();
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteInt32(valueOrDefault2, dest);
            }
            if (instance.LoadingCapacitySpecified && ((Height = instance.LoadingCapacity) != null)) {
                int valueOrDefault3 = Height.GetValueOrDefault();
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteInt32(valueOrDefault3, dest);
            }
            decimal? MinGrossWeight;
            // Decimals are written by BclHelpers.WriteDecimal as a nested message, hence wire type
            // 2. The MinGrossWeight local is reused for ProductionTara in the same way the Height
            // local is reused.
            if (instance.MinGrossWeightSpecified && ((MinGrossWeight = instance.MinGrossWeight) != null)) {
                decimal valueOrDefault4 = MinGrossWeight.GetValueOrDefault();
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)2, dest);
                ProtoBuf.BclHelpers.WriteDecimal(valueOrDefault4, dest);
            }
            string Name;
            if ((Name = instance.Name) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(Name, dest);
            }
            if (instance.ProductionTaraSpecified && ((MinGrossWeight = instance.ProductionTara) != null)) {
                decimal valueOrDefault5 = MinGrossWeight.GetValueOrDefault();
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType)2, dest);
                ProtoBuf.BclHelpers.WriteDecimal(valueOrDefault5, dest);
            }
            // Reuseable, SortOrder and Stackable are non-nullable, so only their Specified flags
            // decide whether they are written. A flagged 0 or false is still emitted.
            if (instance.ReuseableSpecified) {
                bool Reuseable = instance.Reuseable;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(Reuseable, dest);
            }
            string ShortName;
            if ((ShortName = instance.ShortName) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(ShortName, dest);
            }
            if (instance.SortOrderSpecified) {
                int SortOrder = instance.SortOrder;
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteInt32(SortOrder, dest);
            }
            if (instance.StackableSpecified) {
                bool Stackable = instance.Stackable;
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(Stackable, dest);
            }
            // Width is the last field, with header byte (14 << 3) | 0 = 112 (0x70), followed by
            // its varint value.
            if (instance.WidthSpecified && ((Height = instance.Width) != null)) {
                int valueOrDefault6 = Height.GetValueOrDefault();
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, (ProtoBuf.WireType)0, dest);
                ProtoBuf.ProtoWriter.WriteInt32(valueOrDefault6, dest);
            }
        }
        /// <summary>
        /// Reads a PackageType with the numbering of its Write, returning instance or a newly
        /// created one. Every value member that is read also gets its Specified flag set.
        /// </summary>
        private static Core.ViewModel.DataService.PackageType Read(Core.ViewModel.DataService.PackageType instance, ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                if (fieldNumber == 1) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local0;
                        ProtoBuf.ProtoReader.NoteObject((object)(local0 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local0;
                    }
                    string Description;
                    if ((Description = source.ReadString()) != null) {
                        instance.Description = Description;
                    }
                    continue;
                }
                if (fieldNumber == 2) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local5;
                        ProtoBuf.ProtoReader.NoteObject((object)(local5 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local5;
                    }
                    // The int from ReadInt32 converts implicitly to Height's nullable int. After
                    // the read, Height has a value and HeightSpecified is true, so both conditions
                    // of Write's nullable test hold on a round trip.
                    instance.Height = source.ReadInt32();
                    instance.HeightSpecified = true;
                    continue;
                }
                if (fieldNumber == 3) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local1;
                        ProtoBuf.ProtoReader.NoteObject((object)(local1 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local1;
                    }
                    string ID;
                    if ((ID = source.ReadString()) != null) {
                        instance.ID = ID;
                    }
                    continue;
                }
                if (fieldNumber == 4) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local6;
                        ProtoBuf.ProtoReader.NoteObject((object)(local6 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local6;
                    }
                    instance.IsWarehouseTransportUnit = source.ReadBoolean();
                    instance.IsWarehouseTransportUnitSpecified = true;
                    continue;
                }
                if (fieldNumber == 5) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local7;
                        ProtoBuf.ProtoReader.NoteObject((object)(local7 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local7;
                    }
                    instance.Length = source.ReadInt32();
                    instance.LengthSpecified = true;
                    continue;
                }
                if (fieldNumber == 6) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local8;
                        ProtoBuf.ProtoReader.NoteObject((object)(local8 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local8;
                    }
                    instance.LoadingCapacity = source.ReadInt32();
                    instance.LoadingCapacitySpecified = true;
                    continue;
                }
                if (fieldNumber == 7) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local9;
                        ProtoBuf.ProtoReader.NoteObject((object)(local9 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local9;
                    }
                    // ReadDecimal decodes BclHelpers' nested decimal form, and the result is
                    // wrapped into the nullable member. ProductionTara in field 9 follows the same
                    // pattern.
                    instance.MinGrossWeight = new Nullable<decimal>(ProtoBuf.BclHelpers.ReadDecimal(source));
                    instance.MinGrossWeightSpecified = true;
                    continue;
                }
                if (fieldNumber == 8) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local2;
                        ProtoBuf.ProtoReader.NoteObject((object)(local2 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local2;
                    }
                    string Name;
                    if ((Name = source.ReadString()) != null) {
                        instance.Name = Name;
                    }
                    continue;
                }
                if (fieldNumber == 9) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local10;
                        ProtoBuf.ProtoReader.NoteObject((object)(local10 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local10;
                    }
                    instance.ProductionTara = new Nullable<decimal>(ProtoBuf.BclHelpers.ReadDecimal(source));
                    instance.ProductionTaraSpecified = true;
                    continue;
                }
                if (fieldNumber == 10) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local11;
                        ProtoBuf.ProtoReader.NoteObject((object)(local11 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local11;
                    }
                    instance.Reuseable = source.ReadBoolean();
                    instance.ReuseableSpecified = true;
                    continue;
                }
                if (fieldNumber == 11) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local3;
                        ProtoBuf.ProtoReader.NoteObject((object)(local3 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local3;
                    }
                    string ShortName;
                    if ((ShortName = source.ReadString()) != null) {
                        instance.ShortName = ShortName;
                    }
                    continue;
                }
                if (fieldNumber == 12) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local12;
                        ProtoBuf.ProtoReader.NoteObject((object)(local12 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local12;
                    }
                    instance.SortOrder = source.ReadInt32();
                    instance.SortOrderSpecified = true;
                    continue;
                }
                if (fieldNumber == 13) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local13;
                        ProtoBuf.ProtoReader.NoteObject((object)(local13 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local13;
                    }
                    instance.Stackable = source.ReadBoolean();
                    instance.StackableSpecified = true;
                    continue;
                }
                if (fieldNumber == 14) {
                    if ((object)instance == null) {
                        Core.ViewModel.DataService.PackageType local14;
                        ProtoBuf.ProtoReader.NoteObject((object)(local14 = new Core.ViewModel.DataService.PackageType()), source);
                        instance = local14;
                    }
                    instance.Width = source.ReadInt32();
                    instance.WidthSpecified = true;
                    continue;
                }
                // Field numbers outside 1 to 14 fall here and are skipped after the instance is
                // ensured.
                if ((object)instance == null) {
                    Core.ViewModel.DataService.PackageType local15;
                    ProtoBuf.ProtoReader.NoteObject((object)(local15 = new Core.ViewModel.DataService.PackageType()), source);
                    instance = local15;
                }
                source.SkipField();
            }
            // An empty message yields a new registered PackageType rather than null.
            if ((object)instance == null) {
                Core.ViewModel.DataService.PackageType local16;
                ProtoBuf.ProtoReader.NoteObject((object)(local16 = new Core.ViewModel.DataService.PackageType()), source);
                instance = local16;
            }
            return instance;
        }
        /// <summary>
        /// Writes a PartyType as two optional strings, 1 Name and 2 PartyTypeID, with no Specified
        /// flags. An instance with both strings null writes no fields at all, which is an empty
        /// message body.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.PartyType instance, ProtoBuf.ProtoWriter dest) {
            // The same exact-type rule as the other Write overloads applies: a subclass instance
            // throws before anything is written.
            if ((object)instance.GetType() != (object)typeof(Core.ViewModel.DataService.PartyType)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.PartyType), instance.GetType());
            }
            string Name;
            // For example, Name = "A" writes header (1 << 3) | 2 = 0x0A, then length 0x01, then
            // 0x41.
            if ((Name = instance.Name) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(Name, dest);
            }
            string PartyTypeID;
            // PartyTypeID uses header byte (2 << 3) | 2 = 0x12 and is omitted entirely when null.
            if ((PartyTypeID = instance.PartyTypeID) != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)2, dest);
                ProtoBuf.ProtoWriter.WriteString(PartyTypeID, dest);
            }
        }
    }
}

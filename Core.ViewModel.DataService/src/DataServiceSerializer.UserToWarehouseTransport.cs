/*
 * Converts User, UsersInRole and WarehouseTransport objects to and from the protobuf wire format,
 * inside a TypeModel that has one Read or Write overload per type. Each Read loops over field
 * headers until the reader reports the end of the current message. It creates the target object on
 * the first header, merges each known field into it and skips unknown ones. Each Write checks that
 * the object is exactly the declared type, then emits only the fields that are set, using
 * Specified flags for value types and null checks for references. Nested messages and list items
 * are framed with StartSubItem and EndSubItem tokens and passed to the overload for their own
 * type, so User leads to UsersInRole, which leads to OrgUnit, RoleContentPanel and RoleUseCase.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace Core.ViewModel.DataService
{
    public sealed partial class DataServiceSerializer : TypeModel
    {
        #region ProtoBuf serializer generated code
#pragma warning disable 1591, 0612

        /// <summary>
        /// Reads a User message from the reader's current position and merges it into instance when
        /// the caller passes one. With null, a new User is created on the first field header, or
        /// after the loop when the message has no fields, so the result is never null.
        /// </summary>
        private static User Read(User instance, ProtoReader reader)
        {
            // Holds the number from the header just read; zero means there is nothing more to read
            // at this level.
            int field;
            // ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item,
            // which ends the loop. Here fields 1 to 7 carry strings and field 8 carries the
            // repeated role entries.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // Every case repeats this lazy creation so that an instance passed in by
                        // the caller is kept and filled. NoteObject registers a freshly created
                        // object with the reader before any of its fields are read.
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            // A null result leaves the property unchanged, so merging onto an
                            // existing User keeps the earlier value for that field.
                            string value = reader.ReadString();
                            if (value != null) instance.Firstname = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string value = reader.ReadString();
                            if (value != null) instance.ID = value;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string value = reader.ReadString();
                            if (value != null) instance.LanguageID = value;
                        }
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string value = reader.ReadString();
                            if (value != null) instance.Lastname = value;
                        }
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string value = reader.ReadString();
                            if (value != null) instance.PersonnelNumber = value;
                        }
                        break;
                    case 6:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string value = reader.ReadString();
                            if (value != null) instance.UserName = value;
                        }
                        break;
                    case 7:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            string value = reader.ReadString();
                            if (value != null) instance.UserUniqueID = value;
                        }
                        break;
                    case 8:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            // newValue keeps the property's original reference, which may be null,
                            // so the code can later tell whether a replacement list had to be
                            // created.
                            List<UsersInRole> oldValue = instance.UsersInRoleList, newValue = oldValue;
                            if (oldValue == null)
                            {
                                oldValue = new List<UsersInRole>();
                            }
                            // fieldNumber is captured here (8) so that TryReadFieldHeader consumes
                            // the next header only if it has the same number. Consecutive entries
                            // are therefore read in one pass. Entries that arrive later, separated
                            // by other fields, re-enter this case and are appended to the list
                            // that is assigned by then.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<UsersInRole> __list = oldValue;
                                // Each entry is a length-prefixed sub-message. The token marks its
                                // end, so the nested Read stops at that boundary, and EndSubItem
                                // returns the reader to the User message.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the UsersInRole overload build a fresh object
                                // for each entry. That overload never returns null, so the list
                                // receives one object per entry.
                                UsersInRole __value = Read((UsersInRole)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                __list.Add(__value);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // Example: if UsersInRoleList is null and three entries arrive,
                            // oldValue becomes a new list of three while newValue stays null, so
                            // that list is assigned. If the User already has a list of one, the
                            // three entries are appended to that same list, the references are
                            // equal, nothing is assigned, and the list ends with four items.
                            List<UsersInRole> finalValue = ((object)oldValue == (object)newValue) ? null : oldValue;
                            if (finalValue != null) instance.UsersInRoleList = finalValue;
                        }
                        break;
                    // Unknown field numbers still force the instance to exist. SkipField then
                    // discards the payload according to its wire type, so a message carrying extra
                    // fields still reads without error.
                    default:
                        if (instance == null)
                        {
                            instance = new User();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        reader.SkipField();
                        break;
                }
            }
            // Reached only when the message held no fields at all. An empty payload returns a User
            // with every property at its default value.
            if (instance == null)
            {
                instance = new User();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes a UsersInRole as fields 1 to 5, the same numbers its Read overload switches on.
        /// value must not be null, because GetType is called on it before anything is written.
        /// </summary>
        private static void Write(UsersInRole value, ProtoWriter dest)
        {
            {
                SubItemToken token;
                {
                    // The comparison checks the exact type, so derived types are rejected. Only
                    // the members of UsersInRole itself would be written, so
                    // ThrowUnexpectedSubtype raises an error instead of losing subclass data
                    // without notice.
                    Type type = value.GetType();
                    if (type != (object)typeof(UsersInRole))
                    {
                        { TypeModel.ThrowUnexpectedSubtype(typeof(UsersInRole), value.GetType()); }
                    }
                }
                // Value-type members are written only when their Specified flag is true. A
                // ClientID of 0 with the flag false is omitted, while the flag true writes 0. Read
                // sets the flag back to true, so presence survives a round trip.
                if ((value.ClientIDSpecified))
                {
                    int tmp = (int)(value).ClientID;
                    // The Variant wire type carries int and bool values as varints.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if ((value.IsDefaultSpecified))
                {
                    bool tmp = (bool)(value).IsDefault;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(tmp, dest);
                }
                // The nested OrgUnit goes out as length-delimited field 3. One token variable
                // serves every sub-item in this method, and each StartSubItem is closed by its
                // EndSubItem before the next one opens.
                if ((value).OrgUnit != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(value.OrgUnit, dest);
                    Write(value.OrgUnit, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                // A null list writes nothing. An empty list also writes nothing because the loop
                // runs zero times, so a reader cannot tell the two apart.
                if ((value).RoleContentPanelList != null)
                {
                    List<RoleContentPanel> list = (value).RoleContentPanelList;
                    {
                        // The repeated field is written unpacked, with one header and one
                        // sub-message per item in list order. This matches the do-while loop in
                        // the matching Read case.
                        foreach (RoleContentPanel subItem in list)
                        {
                            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                            token = ProtoWriter.StartSubItem(subItem, dest);
                            Write(subItem, dest);
                            ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
                // RoleUseCaseList follows the same per-item framing as field 4, under field number
                // 5.
                if ((value).RoleUseCaseList != null)
                {
                    List<RoleUseCase> list = (value).RoleUseCaseList;
                    {
                        foreach (RoleUseCase subItem in list)
                        {
                            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                            token = ProtoWriter.StartSubItem(subItem, dest);
                            Write(subItem, dest);
                            ProtoWriter.EndSubItem(token, dest);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a UsersInRole with the same lazy-creation and merge rules as the User overload: a
        /// passed-in instance is filled in place, and a non-null object is always returned.
        /// </summary>
        private static UsersInRole Read(UsersInRole instance, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new UsersInRole();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // ClientID is read as a varint, then its Specified flag is set, so a later
                        // Write emits it again even when the value is 0.
                        instance.ClientID = reader.ReadInt32();
                        instance.ClientIDSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new UsersInRole();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // IsDefault follows the same rule: once read, its flag marks it as
                        // present, including when the value is false.
                        instance.IsDefault = reader.ReadBoolean();
                        instance.IsDefaultSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new UsersInRole();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            // The existing OrgUnit is passed to its Read, so a repeated field 3
                            // merges into the same object instead of replacing it. The result is
                            // assigned only when it is non-null.
                            OrgUnit oldValue = instance.OrgUnit;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            OrgUnit newValue = Read(oldValue, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (newValue != null) instance.OrgUnit = newValue;
                        }
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new UsersInRole();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            // This follows the same rule as the User role list. A new list is
                            // assigned only when the property was null; otherwise the items are
                            // appended to the existing list in place.
                            List<RoleContentPanel> oldValue = instance.RoleContentPanelList, newValue = oldValue;
                            if (oldValue == null)
                            {
                                oldValue = new List<RoleContentPanel>();
                            }
                            // This is field number 4. It lets consecutive RoleContentPanel entries
                            // be read in a single pass of the do-while loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<RoleContentPanel> __list = oldValue;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Each panel entry is read into a new object, because null is
                                // passed instead of an existing item.
                                RoleContentPanel __value = Read((RoleContentPanel)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                __list.Add(__value);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            List<RoleContentPanel> finalValue = ((object)oldValue == (object)newValue) ? null : oldValue;
                            if (finalValue != null) instance.RoleContentPanelList = finalValue;
                        }
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new UsersInRole();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        {
                            // RoleUseCaseList uses the same null-or-append rule as the panel list
                            // above.
                            List<RoleUseCase> oldValue = instance.RoleUseCaseList, newValue = oldValue;
                            if (oldValue == null)
                            {
                                oldValue = new List<RoleUseCase>();
                            }
                            // This is field number 5. TryReadFieldHeader stops the loop at the
                            // first header with any other number, leaving that header for the
                            // outer switch.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<RoleUseCase> __list = oldValue;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                RoleUseCase __value = Read((RoleUseCase)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                __list.Add(__value);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                            // The list is assigned back only when it was created here. An existing
                            // list has already received the new items.
                            List<RoleUseCase> finalValue = ((object)oldValue == (object)newValue) ? null : oldValue;
                            if (finalValue != null) instance.RoleUseCaseList = finalValue;
                        }
                        break;
                    // Unknown fields create the instance if needed and are skipped, so extra data
                    // from a newer sender does not stop the read.
                    default:
                        if (instance == null)
                        {
                            instance = new UsersInRole();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        reader.SkipField();
                        break;
                }
            }
            // Reached only for a message with no fields, which yields a UsersInRole with all
            // defaults and both Specified flags false.
            if (instance == null)
            {
                instance = new UsersInRole();
                ProtoReader.NoteObject(instance, reader);
            }
            return instance;
        }

        /// <summary>
        /// Writes a WarehouseTransport as fields 1 to 47 in ascending order. value must not be
        /// null, and it must be exactly WarehouseTransport, as checked below.
        /// </summary>
        private static void Write(WarehouseTransport value, ProtoWriter dest)
        {
            {
                SubItemToken token;
                {
                    Type type = value.GetType();
                    // As in the UsersInRole overload, any subclass triggers ThrowUnexpectedSubtype
                    // before any field is written.
                    if (type != (object)typeof(WarehouseTransport))
                    {
                        { TypeModel.ThrowUnexpectedSubtype(typeof(WarehouseTransport), value.GetType()); }
                    }
                }
                // Article is a nested message in field 1. It is passed to its own Write overload
                // between StartSubItem and EndSubItem, which frame its length.
                if ((value).Article != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(value.Article, dest);
                    Write(value.Article, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                // Nullable members need two conditions: the Specified flag must be true and the
                // value must be non-null. A null ArticleID with the flag true writes nothing. With
                // the flag true and ArticleID 42, header 2 is written followed by the varint 42.
                if ((value.ArticleIDSpecified))
                {
                    int? nullableValue = (int?)(value).ArticleID;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                if ((value.BestBeforeDateToPickSpecified))
                {
                    // DateTime has no native protobuf scalar type. BclHelpers.WriteDateTime writes
                    // it as its own small message, which is why the header uses the String
                    // (length-delimited) wire type.
                    DateTime? nullableValue = (DateTime?)(value).BestBeforeDateToPick;
                    if (nullableValue != null)
                    {
                        DateTime tmp = (DateTime)nullableValue;
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        BclHelpers.WriteDateTime(tmp, dest);
                    }
                }
                // Strings are checked only for null. An empty ChargeToPick is still written, as a
                // zero-length field 4.
                if ((value).ChargeToPick != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(value.ChargeToPick, dest);
                }
                // ColloDest and ColloSrc are separate nested messages in fields 5 and 6. Each one
                // reuses the token for its own framing.
                if ((value).ColloDest != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(value.ColloDest, dest);
                    Write(value.ColloDest, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                if ((value).ColloSrc != null)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(value.ColloSrc, dest);
                    Write(value.ColloSrc, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                if ((value.ExpirationDateToPickSpecified))
                {
                    // ExpirationDateToPick follows the BestBeforeDateToPick pattern: flag true,
                    // value non-null, then a BCL DateTime sub-message in field 7.
                    DateTime? nullableValue = (DateTime?)(value).ExpirationDateToPick;
                    if (nullableValue != null)
                    {
                        DateTime tmp = (DateTime)nullableValue;
                        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                        BclHelpers.WriteDateTime(tmp, dest);
                    }
                }
                if ((value.IDSpecified))
                {
                    // ID is not nullable, so its Specified flag alone decides whether field 8 is
                    // written.
                    int tmp = (int)(value).ID;
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if ((value).Instruction != null)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    ProtoWriter.WriteString(value.Instruction, dest);
                }
                if ((value.InventoryIDSpecified))
                {
                    int? nullableValue = (int?)(value).InventoryID;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                if ((value.IsLowerDeviationQuantityUnlimitedSpecified))
                {
                    // Non-nullable bools such as this one depend only on their flag. A false value
                    // with the flag true is still written as varint 0 in field 11.
                    bool tmp = (bool)(value).IsLowerDeviationQuantityUnlimited;
                    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(tmp, dest);
                }
                if ((value.IsQuantityScanableSpecified))
                {
                    bool tmp = (bool)(value).IsQuantityScanable;
                    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(tmp, dest);
                }
                if ((value.IsSimilarColloAllowedSpecified))
                {
                    // IsSimilarColloAllowed is nullable, so it also needs a non-null value. A null
                    // value writes nothing even when the flag is set.
                    bool? nullableValue = (bool?)(value).IsSimilarColloAllowed;
                    if (nullableValue != null)
                    {
                        bool tmp = (bool)nullableValue;
                        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                        ProtoWriter.WriteBoolean(tmp, dest);
                    }
                }
                if ((value.IsUpperDeviationQuantityUnlimitedSpecified))
                {
                    bool tmp = (bool)(value).IsUpperDeviationQuantityUnlimited;
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(tmp, dest);
                }
                // The destination location is spread over three fields: a code string (15), an int
                // ID (16) and a name string (17). Each is written independently, so any subset may
                // appear.
                if ((value).LocationDestCode != null)
                {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                    ProtoWriter.WriteString(value.LocationDestCode, dest);
                }
                if ((value.LocationDestIDSpecified))
                {
                    int tmp = (int)(value).LocationDestID;
                    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if ((value).LocationDestName != null)
                {
                    ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
                    ProtoWriter.WriteString(value.LocationDestName, dest);
                }
                if ((value.LocationScanRequiredSpecified))
                {
                    bool tmp = (bool)(value).LocationScanRequired;
                    ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(tmp, dest);
                }
                // The source location uses fields 19 to 21 in the same code, ID and name layout as
                // the destination fields.
                if ((value).LocationSrcCode != null)
                {
                    ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
                    ProtoWriter.WriteString(value.LocationSrcCode, dest);
                }
                if ((value.LocationSrcIDSpecified))
                {
                    int tmp = (int)(value).LocationSrcID;
                    ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if ((value).LocationSrcName != null)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                    ProtoWriter.WriteString(value.LocationSrcName, dest);
                }
                if ((value.LocationSrcResolvedSpecified))
                {
                    bool tmp = (bool)(value).LocationSrcResolved;
                    ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(tmp, dest);
                }
                if ((value.LowerDeviationQuantitySpecified))
                {
                    // A decimal has no protobuf scalar type either. BclHelpers.WriteDecimal writes
                    // it as a length-delimited sub-message instead of using a floating-point wire
                    // type.
                    decimal? nullableValue = (decimal?)(value).LowerDeviationQuantity;
                    if (nullableValue != null)
                    {
                        decimal tmp = (decimal)nullableValue;
                        ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
                        BclHelpers.WriteDecimal(tmp, dest);
                    }
                }
                if ((value.NumberOfChildrenSpecified))
                {
                    // NumberOfChildren and NumberOfChildrenFinished are plain ints in fields 24
                    // and 25, each gated only by its own flag.
                    int tmp = (int)(value).NumberOfChildren;
                    ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if ((value.NumberOfChildrenFinishedSpecified))
                {
                    int tmp = (int)(value).NumberOfChildrenFinished;
                    ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if ((value).OrderNumber != null)
                {
                    ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
                    ProtoWriter.WriteString(value.OrderNumber, dest);
                }
                if ((value.PICDateTimeSpecified))
                {
                    // PICDateTime is a nullable DateTime written through the BCL helper under
                    // field 27 once both checks pass.
                    DateTime? nullableValue = (DateTime?)(value).PICDateTime;
                    if (nullableValue != null)
                    {
                        DateTime tmp = (DateTime)nullableValue;
                        ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
                        BclHelpers.WriteDateTime(tmp, dest);
                    }
                }
                if ((value.ParentIDSpecified))
                {
                    int? nullableValue = (int?)(value).ParentID;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                if ((value.PickingStrategySpecified))
                {
                    // PickingStrategy is cast to int? and written as a varint in field 29. A null
                    // value is dropped even when its flag is set.
                    int? nullableValue = (int?)(value).PickingStrategy;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                if ((value.PicklistIDSpecified))
                {
                    int? nullableValue = (int?)(value).PicklistID;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                if ((value).PicklistNumber != null)
                {
                    ProtoWriter.WriteFieldHeader(31, WireType.String, dest);
                    ProtoWriter.WriteString(value.PicklistNumber, dest);
                }
                if ((value.PrioritySpecified))
                {
                    // Priority is written the same way as the other nullable ints, under field 32.
                    int? nullableValue = (int?)(value).Priority;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                if ((value.QuantityInColloSpecified))
                {
                    // The three quantity fields, 33 to 35, each go through WriteDecimal and each
                    // require both a true flag and a non-null value.
                    decimal? nullableValue = (decimal?)(value).QuantityInCollo;
                    if (nullableValue != null)
                    {
                        decimal tmp = (decimal)nullableValue;
                        ProtoWriter.WriteFieldHeader(33, WireType.String, dest);
                        BclHelpers.WriteDecimal(tmp, dest);
                    }
                }
                if ((value.QuantityPickedSpecified))
                {
                    decimal? nullableValue = (decimal?)(value).QuantityPicked;
                    if (nullableValue != null)
                    {
                        decimal tmp = (decimal)nullableValue;
                        ProtoWriter.WriteFieldHeader(34, WireType.String, dest);
                        BclHelpers.WriteDecimal(tmp, dest);
                    }
                }
                if ((value.QuantityToPickSpecified))
                {
                    decimal? nullableValue = (decimal?)(value).QuantityToPick;
                    if (nullableValue != null)
                    {
                        decimal tmp = (decimal)nullableValue;
                        ProtoWriter.WriteFieldHeader(35, WireType.String, dest);
                        BclHelpers.WriteDecimal(tmp, dest);
                    }
                }
                if ((value).SerialNumberToPick != null)
                {
                    ProtoWriter.WriteFieldHeader(36, WireType.String, dest);
                    ProtoWriter.WriteString(value.SerialNumberToPick, dest);
                }
                // ShowTargetStock is a non-nullable bool, gated only by its flag, in field 37.
                if ((value.ShowTargetStockSpecified))
                {
                    bool tmp = (bool)(value).ShowTargetStock;
                    ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(tmp, dest);
                }
                if ((value.StrategyProcessIDSpecified))
                {
                    int? nullableValue = (int?)(value).StrategyProcessID;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                if ((value.UpperDeviationQuantitySpecified))
                {
                    // UpperDeviationQuantity pairs with LowerDeviationQuantity in field 23. The
                    // two limits are written independently of the unlimited flags in fields 11 and
                    // 14.
                    decimal? nullableValue = (decimal?)(value).UpperDeviationQuantity;
                    if (nullableValue != null)
                    {
                        decimal tmp = (decimal)nullableValue;
                        ProtoWriter.WriteFieldHeader(39, WireType.String, dest);
                        BclHelpers.WriteDecimal(tmp, dest);
                    }
                }
                // The four variant codes, fields 40 to 43, are plain strings. Each one is written
                // only when it is non-null.
                if ((value).VariantCode1ToPick != null)
                {
                    ProtoWriter.WriteFieldHeader(40, WireType.String, dest);
                    ProtoWriter.WriteString(value.VariantCode1ToPick, dest);
                }
                if ((value).VariantCode2ToPick != null)
                {
                    ProtoWriter.WriteFieldHeader(41, WireType.String, dest);
                    ProtoWriter.WriteString(value.VariantCode2ToPick, dest);
                }
                if ((value).VariantCode3ToPick != null)
                {
                    ProtoWriter.WriteFieldHeader(42, WireType.String, dest);
                    ProtoWriter.WriteString(value.VariantCode3ToPick, dest);
                }
                if ((value).VariantCode4ToPick != null)
                {
                    ProtoWriter.WriteFieldHeader(43, WireType.String, dest);
                    ProtoWriter.WriteString(value.VariantCode4ToPick, dest);
                }
                if ((value.WarehouseTransportTypeIDSpecified))
                {
                    // WarehouseTransportTypeID is non-nullable and sits in field 44. Its name
                    // string follows separately in field 45.
                    int tmp = (int)(value).WarehouseTransportTypeID;
                    ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if ((value).WarehouseTransportTypeName != null)
                {
                    ProtoWriter.WriteFieldHeader(45, WireType.String, dest);
                    ProtoWriter.WriteString(value.WarehouseTransportTypeName, dest);
                }
                if ((value).ZoneDest != null)
                {
                    // ZoneDest is the last nested message, in field 46. Its ID is also written
                    // separately in field 47, so the two can be present independently.
                    ProtoWriter.WriteFieldHeader(46, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(value.ZoneDest, dest);
                    Write(value.ZoneDest, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                if ((value.ZoneDestIDSpecified))
                {
                    // The last field, 47, is a nullable int. No end marker follows because the
                    // caller's EndSubItem closes this message.
                    int? nullableValue = (int?)(value).ZoneDestID;
                    if (nullableValue != null)
                    {
                        int tmp = (int)nullableValue;
                        ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
            }
        }
        #pragma warning restore 1591, 0612
        #endregion
    }
}

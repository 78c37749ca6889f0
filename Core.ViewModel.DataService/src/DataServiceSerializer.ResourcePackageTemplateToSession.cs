/*
 * Converts a set of data-service view-model types to and from protocol buffer messages with
 * protobuf-net's ProtoWriter and ProtoReader, using one static Write and one Read overload per
 * type inside this TypeModel subclass. Each Read loops over field headers, creates the target
 * object when it is first needed, assigns the member whose field number matches, and skips any
 * other field, so unknown fields are tolerated. Each Write rejects subtypes, then emits fields in
 * ascending number order: value-type members only when their Specified flag is set, reference
 * members only when non-null. The Specified flags tie the two sides together, because Read sets a
 * flag whenever its field arrives, so an object that is read and then written again re-emits the
 * value-type fields it received. Nested objects and list elements are framed with StartSubItem and
 * EndSubItem around a call to the overload for the inner type, and the same reader or writer is
 * passed down through every level.
 */
namespace Core.ViewModel.DataService
{
    public sealed partial class DataServiceSerializer: ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a ResourcePackageTemplate from the current message, or from the current sub-item
        /// when called for a nested value. When instance is non-null, incoming fields overwrite its
        /// members and list entries are appended to its existing item list. When it is null, a new
        /// object is created, and the result is never null even for an empty message. A field that
        /// appears twice keeps the later value, because each branch simply assigns again.
        /// </summary>
        private static Core.ViewModel.DataService.ResourcePackageTemplate Read(Core.ViewModel.DataService.ResourcePackageTemplate instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // sub-item is used up, which ends the loop. Each branch ends with continue, so exactly
            // one branch handles each header.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The object is created lazily, just before the first assignment. The same
                    // guard is repeated in every branch, in the unknown-field path and after the
                    // loop, because any of them can be the first to need the object.
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourcePackageTemplate __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplate();
                        // Registers the newly created object with the reader before any of its
                        // members are filled. Every creation site in this file follows the same
                        // create, register, assign sequence.
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // Setting ActiveSpecified alongside the value is what makes Write emit field 1
                    // again later, even when the value read is false.
                    instance.Active = source.ReadBoolean();
                    instance.ActiveSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourcePackageTemplate __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplate();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // Field 2 is a varint. A negative int32 on the wire is sign-extended to 64
                    // bits, so an ID of -1 occupies ten bytes, while 150 takes two (0x96 0x01).
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourcePackageTemplate __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplate();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ResourcePackageTemplate __tmp8 = instance;
                    string __tmpValue8;
                    // The assignment happens only for a non-null result, so a null from ReadString
                    // leaves any Name already on the instance untouched.
                    if ((__tmpValue8 = source.ReadString()) != null)
                        __tmp8.Name = __tmpValue8;
                    continue;
                }
                if (num == 4)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourcePackageTemplate __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplate();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ResourcePackageTemplate __tmp7 = instance;
                    // Works on the list currently held by the instance, so repeated entries for
                    // field 4 extend it instead of replacing it.
                    global::System.ComponentModel.BindingList<Core.ViewModel.DataService.ResourcePackageTemplateItem> __tmpValue7 = __tmp7.ResourcePackageTemplateItemList;
                    // Keeps the original reference so that, after the loop, the code can tell
                    // whether a new list had to be created.
                    global::System.ComponentModel.BindingList<Core.ViewModel.DataService.ResourcePackageTemplateItem> __tmpOriginal7 = __tmpValue7;
                    if (__tmpValue7 == null)
                        __tmpValue7 = new global::System.ComponentModel.BindingList<Core.ViewModel.DataService.ResourcePackageTemplateItem>();
                    // Captures the number of the repeated field (4 here), so the do-while below
                    // consumes only a run of consecutive entries with that same number.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.ComponentModel.BindingList<Core.ViewModel.DataService.ResourcePackageTemplateItem> __tmpValue7_2 = __tmpValue7;
                        // Each list element is a separate length-prefixed sub-message.
                        // StartSubItem limits reading to that element's bytes, so the nested Read
                        // stops at its end instead of consuming the outer message.
                        global::ProtoBuf.SubItemToken __pbst_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the ResourcePackageTemplateItem Read below create a
                        // fresh item for every element. Each element therefore becomes its own
                        // object, never a merge into an earlier one.
                        Core.ViewModel.DataService.ResourcePackageTemplateItem __pbsv = Read((Core.ViewModel.DataService.ResourcePackageTemplateItem)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__pbst_token, source);
                        ((global::System.Collections.ObjectModel.Collection<Core.ViewModel.DataService.ResourcePackageTemplateItem>)(__tmpValue7_2)).Add(__pbsv);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Chooses what to attach. If the instance already had a list, the elements
                    // went straight into it, this value is null and nothing is assigned. If the
                    // instance had none, the new list differs from the null original and is
                    // stored. Example: with no list and three adjacent field-4 entries, a
                    // three-item list is assigned. If two more field-4 entries arrive later,
                    // separated by another field, they are appended to that same list in place.
                    global::System.ComponentModel.BindingList<Core.ViewModel.DataService.ResourcePackageTemplateItem> __tmpValue7_3 = ((object)__tmpOriginal7) == ((object)__tmpValue7) ? null : __tmpValue7;
                    if (__tmpValue7_3 != null)
                        __tmp7.ResourcePackageTemplateItemList = __tmpValue7_3;
                    continue;
                }
                // Any field number other than 1 to 4 ends up here. The object is still created, so
                // a message containing only unknown fields yields an empty instance rather than
                // null.
                if (((object)(instance)) == null)
                {
                    Core.ViewModel.DataService.ResourcePackageTemplate __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplate();
                    global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                    instance = __obj_instance;
                }
                // Consumes the unknown field's payload according to its wire type, so the next
                // ReadFieldHeader starts at the following field.
                source.SkipField();
            }
            // Covers a message with no fields at all. The caller then receives a default object
            // instead of null.
            if (((object)(instance)) == null)
            {
                Core.ViewModel.DataService.ResourcePackageTemplate __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplate();
                global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                instance = __obj_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes a ResourcePackageTemplateItem as fields 1 (ID) and 2 (ResourceTypeID), the same
        /// numbers its Read below expects. instance must be non-null, because GetType is called on
        /// it first.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.ResourcePackageTemplateItem instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Compares against the exact type, so an instance of a derived class throws through
            // ThrowUnexpectedSubtype instead of being written as the base type.
            if (((object)(instance.GetType())) != typeof(Core.ViewModel.DataService.ResourcePackageTemplateItem))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.ResourcePackageTemplateItem), instance.GetType());
            // ID is written only when IDSpecified is true. Otherwise the field is left out
            // entirely, and a Read of the result leaves ID at whatever default the new object has.
            if (instance.IDSpecified)
            {
                int __tmpValue1 = instance.ID;
                // The header packs the field number and the wire type into one varint: (1 << 3) |
                // 0 = 8. With ID = 150 the bytes are 0x08 0x96 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__tmpValue1, dest);
            }
            if (instance.ResourceTypeIDSpecified)
            {
                int __tmpValue2 = instance.ResourceTypeID;
                // Header for field 2 with the Variant wire type: (2 << 3) | 0 = 16, which is one
                // byte, 0x10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__tmpValue2, dest);
            }
        }

        /// <summary>
        /// Reads one ResourcePackageTemplateItem. The template Read above calls it with null for
        /// each list element, so in that path a new item is always created. Fields other than 1 and
        /// 2 are skipped.
        /// </summary>
        private static Core.ViewModel.DataService.ResourcePackageTemplateItem Read(Core.ViewModel.DataService.ResourcePackageTemplateItem instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourcePackageTemplateItem __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplateItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // Storing the value together with IDSpecified = true keeps the round trip
                    // symmetric: the Write above emits field 1 again for this object.
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourcePackageTemplateItem __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplateItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // ResourceTypeID follows the same pattern, with the value and its Specified
                    // flag set together so field 2 survives a later Write.
                    instance.ResourceTypeID = source.ReadInt32();
                    instance.ResourceTypeIDSpecified = true;
                    continue;
                }
                if (((object)(instance)) == null)
                {
                    Core.ViewModel.DataService.ResourcePackageTemplateItem __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplateItem();
                    global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                    instance = __obj_instance;
                }
                // Unknown fields are skipped, so a message carrying more numbered fields than
                // these two still reads without error.
                source.SkipField();
            }
            // An empty sub-message still yields an item object, so the list in the template Read
            // never receives null.
            if (((object)(instance)) == null)
            {
                Core.ViewModel.DataService.ResourcePackageTemplateItem __obj_instance = new Core.ViewModel.DataService.ResourcePackageTemplateItem();
                global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                instance = __obj_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes a ResourceType as up to six fields in number order. Strings (Entity, Name,
        /// Operation, Rule) are emitted only when non-null, while ID and IsInstanceChangeable
        /// depend on their Specified flags. instance must be non-null.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.ResourceType instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance.GetType())) != typeof(Core.ViewModel.DataService.ResourceType))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.ResourceType), instance.GetType());
            // A null Entity writes nothing, so the reader leaves Entity unset. Strings use the
            // length-delimited wire type, for a header of (1 << 3) | 2 = 10.
            string __tmpValue1 = instance.Entity;
            if (__tmpValue1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue1, dest);
            }
            ;
            // The int field is guarded by IDSpecified rather than by its value, so an ID of 0 is
            // still written whenever the flag is set.
            if (instance.IDSpecified)
            {
                int __tmpValue2 = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__tmpValue2, dest);
            }
            ;
            // A bool goes out as a one-byte varint, 1 or 0. Without IsInstanceChangeableSpecified
            // a false value and an unset value look the same on the wire, because both are simply
            // absent.
            if (instance.IsInstanceChangeableSpecified)
            {
                bool __tmpValue3 = instance.IsInstanceChangeable;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(__tmpValue3, dest);
            }
            ;
            // Name is field 4, and its header byte is (4 << 3) | 2 = 34.
            string __tmpValue4 = instance.Name;
            if (__tmpValue4 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue4, dest);
            }
            ;
            string __tmpValue5 = instance.Operation;
            if (__tmpValue5 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue5, dest);
            }
            ;
            string __tmpValue6 = instance.Rule;
            if (__tmpValue6 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue6, dest);
            }
        }

        /// <summary>
        /// Reads a ResourceType using the same six field numbers its Write uses. Each string member
        /// is replaced only by a non-null read, and each value-type member is stored together with
        /// its Specified flag.
        /// </summary>
        private static Core.ViewModel.DataService.ResourceType Read(Core.ViewModel.DataService.ResourceType instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ResourceType __tmp7 = instance;
                    string __tmpValue7;
                    // A null result leaves the current Entity unchanged. This matters when a
                    // non-null instance is passed in to be merged.
                    if ((__tmpValue7 = source.ReadString()) != null)
                        __tmp7.Entity = __tmpValue7;
                    continue;
                }
                if (num == 2)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // A later occurrence of field 2 overwrites the earlier value, and IDSpecified
                    // remains true.
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // A bool read from a varint sets the member, and the flag is raised so the
                    // Write above emits field 3 again.
                    instance.IsInstanceChangeable = source.ReadBoolean();
                    instance.IsInstanceChangeableSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ResourceType __tmp10 = instance;
                    string __tmpValue10;
                    // The Name, Operation and Rule branches follow the same rule: assign only a
                    // non-null string.
                    if ((__tmpValue10 = source.ReadString()) != null)
                        __tmp10.Name = __tmpValue10;
                    continue;
                }
                if (num == 5)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ResourceType __tmp9 = instance;
                    string __tmpValue9;
                    if ((__tmpValue9 = source.ReadString()) != null)
                        __tmp9.Operation = __tmpValue9;
                    continue;
                }
                if (num == 6)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ResourceType __tmp8 = instance;
                    string __tmpValue8;
                    if ((__tmpValue8 = source.ReadString()) != null)
                        __tmp8.Rule = __tmpValue8;
                    continue;
                }
                if (((object)(instance)) == null)
                {
                    Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                    global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                    instance = __obj_instance;
                }
                // Field numbers 7 and above are skipped, not rejected.
                source.SkipField();
            }
            // Even a zero-length message returns a ResourceType object rather than null.
            if (((object)(instance)) == null)
            {
                Core.ViewModel.DataService.ResourceType __obj_instance = new Core.ViewModel.DataService.ResourceType();
                global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                instance = __obj_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes a RoleContentPanel: two strings, ContentPanelID and ContentPanelName (fields 1
        /// and 2), and FullAccess (field 3). The Session Write calls it once for each element of
        /// its RoleContentPanelList.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.RoleContentPanel instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance.GetType())) != typeof(Core.ViewModel.DataService.RoleContentPanel))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.RoleContentPanel), instance.GetType());
            // Each string is written only when non-null. A null ID or name is therefore simply
            // absent from the output.
            string __tmpValue1 = instance.ContentPanelID;
            if (__tmpValue1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue1, dest);
            }
            ;
            string __tmpValue2 = instance.ContentPanelName;
            if (__tmpValue2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue2, dest);
            }
            ;
            // FullAccess goes out only when FullAccessSpecified is set, even when the value is
            // true.
            if (instance.FullAccessSpecified)
            {
                bool __tmpValue3 = instance.FullAccess;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(__tmpValue3, dest);
            }
        }

        /// <summary>
        /// Reads a RoleContentPanel using the field numbers that the Write above emits, and skips
        /// any other number.
        /// </summary>
        private static Core.ViewModel.DataService.RoleContentPanel Read(Core.ViewModel.DataService.RoleContentPanel instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.RoleContentPanel __obj_instance = new Core.ViewModel.DataService.RoleContentPanel();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.RoleContentPanel __tmp3 = instance;
                    string __tmpValue3;
                    // Only a non-null string replaces ContentPanelID. The same rule applies to
                    // ContentPanelName in the next branch.
                    if ((__tmpValue3 = source.ReadString()) != null)
                        __tmp3.ContentPanelID = __tmpValue3;
                    continue;
                }
                if (num == 2)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.RoleContentPanel __obj_instance = new Core.ViewModel.DataService.RoleContentPanel();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.RoleContentPanel __tmp2 = instance;
                    string __tmpValue2;
                    if ((__tmpValue2 = source.ReadString()) != null)
                        __tmp2.ContentPanelName = __tmpValue2;
                    continue;
                }
                if (num == 3)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.RoleContentPanel __obj_instance = new Core.ViewModel.DataService.RoleContentPanel();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // FullAccess and its Specified flag are set together, so a read-then-write
                    // round trip keeps field 3.
                    instance.FullAccess = source.ReadBoolean();
                    instance.FullAccessSpecified = true;
                    continue;
                }
                if (((object)(instance)) == null)
                {
                    Core.ViewModel.DataService.RoleContentPanel __obj_instance = new Core.ViewModel.DataService.RoleContentPanel();
                    global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                    instance = __obj_instance;
                }
                // Unknown fields are discarded, so they are not carried over into a later Write.
                source.SkipField();
            }
            // An empty sub-message still produces a RoleContentPanel instance.
            if (((object)(instance)) == null)
            {
                Core.ViewModel.DataService.RoleContentPanel __obj_instance = new Core.ViewModel.DataService.RoleContentPanel();
                global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                instance = __obj_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes a RoleUseCase: SortOrder as a varint (field 1) when SortOrderSpecified is set,
        /// then UseCaseID and UseCaseName as strings (fields 2 and 3) when non-null. The Session
        /// Write calls it once for each element of RoleUseCaseList.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.RoleUseCase instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance.GetType())) != typeof(Core.ViewModel.DataService.RoleUseCase))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.RoleUseCase), instance.GetType());
            // A SortOrder of 0 is still written whenever the flag is set. The flag, not the value,
            // decides whether the field is present.
            if (instance.SortOrderSpecified)
            {
                int __tmpValue1 = instance.SortOrder;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Negative sort orders are legal but costly on the wire: -1 becomes a ten-byte
                // varint.
                global::ProtoBuf.ProtoWriter.WriteInt32(__tmpValue1, dest);
            }
            string __tmpValue2 = instance.UseCaseID;
            if (__tmpValue2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue2, dest);
            }
            ;
            string __tmpValue3 = instance.UseCaseName;
            if (__tmpValue3 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue3, dest);
            }
        }

        /// <summary>
        /// Reads a RoleUseCase, mirroring the field numbers of its Write, and skips any field
        /// number other than 1, 2 or 3.
        /// </summary>
        private static Core.ViewModel.DataService.RoleUseCase Read(Core.ViewModel.DataService.RoleUseCase instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.RoleUseCase __obj_instance = new Core.ViewModel.DataService.RoleUseCase();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // Raising SortOrderSpecified here ensures that a SortOrder received as 0 is
                    // written back out, not dropped.
                    instance.SortOrder = source.ReadInt32();
                    instance.SortOrderSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.RoleUseCase __obj_instance = new Core.ViewModel.DataService.RoleUseCase();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.RoleUseCase __tmp4 = instance;
                    string __tmpValue4;
                    // UseCaseID is replaced only by a non-null string. A null result keeps the
                    // previous value on a passed-in instance.
                    if ((__tmpValue4 = source.ReadString()) != null)
                        __tmp4.UseCaseID = __tmpValue4;
                    continue;
                }
                if (num == 3)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.RoleUseCase __obj_instance = new Core.ViewModel.DataService.RoleUseCase();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.RoleUseCase __tmp3 = instance;
                    string __tmpValue3;
                    if ((__tmpValue3 = source.ReadString()) != null)
                        __tmp3.UseCaseName = __tmpValue3;
                    continue;
                }
                if (((object)(instance)) == null)
                {
                    Core.ViewModel.DataService.RoleUseCase __obj_instance = new Core.ViewModel.DataService.RoleUseCase();
                    global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                    instance = __obj_instance;
                }
                // Unknown fields are skipped so that the outer loop can continue with the next
                // header.
                source.SkipField();
            }
            if (((object)(instance)) == null)
            {
                Core.ViewModel.DataService.RoleUseCase __obj_instance = new Core.ViewModel.DataService.RoleUseCase();
                global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                instance = __obj_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes a ScanStationGetDataResult holding two optional nested objects, Collo (field 1)
        /// and Shipment (field 2). Each present object is written as a length-prefixed sub-message,
        /// and a null one is omitted.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.ScanStationGetDataResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance.GetType())) != typeof(Core.ViewModel.DataService.ScanStationGetDataResult))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.ScanStationGetDataResult), instance.GetType());
            Core.ViewModel.DataService.Collo __tmpValue1 = instance.Collo;
            if (__tmpValue1 != null)
            {
                global::ProtoBuf.SubItemToken __pbst_token;
                // The header uses the length-delimited wire type, because the nested object is
                // framed as a sub-message: (1 << 3) | 2 = 10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens the sub-item for Collo, and the token it returns must be
                // passed to the matching EndSubItem so the frame closes correctly. Both calls need
                // to stay paired around the nested Write.
                __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpValue1, dest);
                // Calls the Write overload for Collo. Overload resolution picks the method by the
                // static type of the argument.
                Write(__tmpValue1, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
            }
            ;
            Core.ViewModel.DataService.Shipment __tmpValue2 = instance.Shipment;
            if (__tmpValue2 != null)
            {
                global::ProtoBuf.SubItemToken __pbst_token;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpValue2, dest);
                Write(__tmpValue2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
            }
        }

        /// <summary>
        /// Reads a ScanStationGetDataResult. Each nested object is read inside its own sub-item, so
        /// the inner Read stops at the end of that sub-message.
        /// </summary>
        private static Core.ViewModel.DataService.ScanStationGetDataResult Read(Core.ViewModel.DataService.ScanStationGetDataResult instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScanStationGetDataResult __obj_instance = new Core.ViewModel.DataService.ScanStationGetDataResult();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ScanStationGetDataResult __tmp4 = instance;
                    // Opens the sub-item for field 1 before the nested read. The EndSubItem call
                    // below closes it with the same token, and the two must stay in this order
                    // around the Read.
                    global::ProtoBuf.SubItemToken __pbst_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Collo __tmpValue4;
                    // The current Collo is passed in, and the returned object is stored only when
                    // it is non-null. A null return therefore leaves the existing Collo in place.
                    // The instance is guaranteed non-null by this point because of the guard
                    // above.
                    if ((__tmpValue4 = Read(instance.Collo, source)) != null)
                        __tmp4.Collo = __tmpValue4;
                    global::ProtoBuf.ProtoReader.EndSubItem(__pbst_token, source);
                    continue;
                }
                if (num == 2)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScanStationGetDataResult __obj_instance = new Core.ViewModel.DataService.ScanStationGetDataResult();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ScanStationGetDataResult __tmp3 = instance;
                    global::ProtoBuf.SubItemToken __pbst_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    Core.ViewModel.DataService.Shipment __tmpValue5;
                    // Shipment follows the same pattern as Collo: the current value is passed in,
                    // and only a non-null result is assigned.
                    if ((__tmpValue5 = Read(instance.Shipment, source)) != null)
                        __tmp3.Shipment = __tmpValue5;
                    global::ProtoBuf.ProtoReader.EndSubItem(__pbst_token, source);
                    continue;
                }
                if (((object)(instance)) == null)
                {
                    Core.ViewModel.DataService.ScanStationGetDataResult __obj_instance = new Core.ViewModel.DataService.ScanStationGetDataResult();
                    global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                    instance = __obj_instance;
                }
                // Fields other than 1 and 2 are skipped, so extra nested data does not break
                // reading.
                source.SkipField();
            }
            if (((object)(instance)) == null)
            {
                Core.ViewModel.DataService.ScanStationGetDataResult __obj_instance = new Core.ViewModel.DataService.ScanStationGetDataResult();
                global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                instance = __obj_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes a ScheduleItem as up to eight fields in ascending order. The flag, the dates and
        /// the ID depend on their Specified flags, and the two strings depend on being non-null.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.ScheduleItem instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance.GetType())) != typeof(Core.ViewModel.DataService.ScheduleItem))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.ScheduleItem), instance.GetType());
            // Active is emitted only when ActiveSpecified is set, so a false value can be told
            // apart from an absent one.
            if (instance.ActiveSpecified)
            {
                bool __tmpValue1 = instance.Active;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(__tmpValue1, dest);
            }
            // DateFrom is a plain DateTime, so its flag alone decides whether field 2 is written.
            if (instance.DateFromSpecified)
            {
                global::System.DateTime __tmpValue2 = instance.DateFrom;
                // The header uses the length-delimited wire type, and BclHelpers then writes the
                // DateTime body in the library's own layout. The Read side must decode it with
                // BclHelpers.ReadDateTime.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.BclHelpers.WriteDateTime(__tmpValue2, dest);
            }
            // DateFromActual is nullable, so two conditions must both hold: the Specified flag
            // must be set and a value must be present. With the flag set but the value null,
            // nothing is written for field 3.
            if (instance.DateFromActualSpecified)
            {
                global::System.Nullable<global::System.DateTime> __tmpValue3 = instance.DateFromActual;
                if (__tmpValue3 != null)
                {
                    // GetValueOrDefault is safe here because the null check above has already
                    // excluded the empty case.
                    global::System.DateTime __tmpForcedValue3 = __tmpValue3.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDateTime(__tmpForcedValue3, dest);
                }
            }
            if (instance.DateToSpecified)
            {
                global::System.DateTime __tmpValue4 = instance.DateTo;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.BclHelpers.WriteDateTime(__tmpValue4, dest);
            }
            // DateToActual follows the same two-condition rule as DateFromActual, this time for
            // field 5.
            if (instance.DateToActualSpecified)
            {
                global::System.Nullable<global::System.DateTime> __tmpValue5 = instance.DateToActual;
                if (__tmpValue5 != null)
                {
                    global::System.DateTime __tmpForcedValue5 = __tmpValue5.GetValueOrDefault();
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.BclHelpers.WriteDateTime(__tmpForcedValue5, dest);
                }
            }
            // ID is field 6 here, a different number than in the other types in this file, so
            // field numbers only have meaning per type.
            if (instance.IDSpecified)
            {
                int __tmpValue6 = instance.ID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__tmpValue6, dest);
            }
            // ResourceEntity and Subject are optional strings, written as fields 7 and 8 only when
            // non-null.
            string __tmpValue7 = instance.ResourceEntity;
            if (__tmpValue7 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue7, dest);
            }
            ;
            string __tmpValue8 = instance.Subject;
            if (__tmpValue8 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue8, dest);
            }
        }

        /// <summary>
        /// Reads a ScheduleItem using the same field numbers that its Write emits. The dates are
        /// decoded with BclHelpers, and each value-type field raises its Specified flag.
        /// </summary>
        private static Core.ViewModel.DataService.ScheduleItem Read(Core.ViewModel.DataService.ScheduleItem instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    instance.Active = source.ReadBoolean();
                    instance.ActiveSpecified = true;
                    continue;
                }
                if (num == 2)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // ReadDateTime consumes the length-delimited body that
                    // BclHelpers.WriteDateTime produced for field 2.
                    instance.DateFrom = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.DateFromSpecified = true;
                    continue;
                }
                if (num == 3)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // The decoded DateTime is wrapped in a Nullable, so once field 3 has been
                    // read, DateFromActual is never null. Together with its flag, this lets a
                    // later Write emit field 3 again.
                    instance.DateFromActual = new global::System.Nullable<global::System.DateTime>(global::ProtoBuf.BclHelpers.ReadDateTime(source));
                    instance.DateFromActualSpecified = true;
                    continue;
                }
                if (num == 4)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    instance.DateTo = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                    instance.DateToSpecified = true;
                    continue;
                }
                if (num == 5)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // Field 5 is handled the same way as field 3. After a read, DateToActual
                    // always holds a value and DateToActualSpecified is true.
                    instance.DateToActual = new global::System.Nullable<global::System.DateTime>(global::ProtoBuf.BclHelpers.ReadDateTime(source));
                    instance.DateToActualSpecified = true;
                    continue;
                }
                if (num == 6)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    // Reading field 6 sets ID, and IDSpecified makes the ScheduleItem Write emit
                    // it again.
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                if (num == 7)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ScheduleItem __tmp11 = instance;
                    string __tmpValue11;
                    // Only a non-null string replaces ResourceEntity. Subject follows the same
                    // rule in the next branch.
                    if ((__tmpValue11 = source.ReadString()) != null)
                        __tmp11.ResourceEntity = __tmpValue11;
                    continue;
                }
                if (num == 8)
                {
                    if (((object)(instance)) == null)
                    {
                        Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                        global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                        instance = __obj_instance;
                    }
                    Core.ViewModel.DataService.ScheduleItem __tmp10 = instance;
                    string __tmpValue10;
                    if ((__tmpValue10 = source.ReadString()) != null)
                        __tmp10.Subject = __tmpValue10;
                    continue;
                }
                if (((object)(instance)) == null)
                {
                    Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                    global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                    instance = __obj_instance;
                }
                // Any field number above 8 is skipped, and the loop continues with the next
                // header.
                source.SkipField();
            }
            if (((object)(instance)) == null)
            {
                Core.ViewModel.DataService.ScheduleItem __obj_instance = new Core.ViewModel.DataService.ScheduleItem();
                global::ProtoBuf.ProtoReader.NoteObject(__obj_instance, source);
                instance = __obj_instance;
            }
            return instance;
        }

        /// <summary>
        /// Writes a Session as up to ten fields in ascending order. Three of them are lists written
        /// as repeated sub-messages, four are single nested objects, and the rest are strings,
        /// OrgUnitID and SysDateCreated.
        /// </summary>
        private static void Write(Core.ViewModel.DataService.Session instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance.GetType())) != typeof(Core.ViewModel.DataService.Session))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Core.ViewModel.DataService.Session), instance.GetType());
            // AccessRightList is field 1. A null list writes nothing, and an empty list also
            // writes nothing because the loop never runs, so the reader cannot tell the two apart.
            System.Collections.Generic.List<Core.ViewModel.DataService.SessionAccessRight> __tmpValue2 = instance.AccessRightList;
            if (__tmpValue2 != null)
            {
                // The struct enumerator of List is disposed in the finally block. The list must
                // not be changed while it is being written, because that would make MoveNext throw
                // InvalidOperationException.
                System.Collections.Generic.List<Core.ViewModel.DataService.SessionAccessRight>.Enumerator __tmpEnumerator2 = __tmpValue2.GetEnumerator();
                try
                {
                    while (__tmpEnumerator2.MoveNext())
                    {
                        Core.ViewModel.DataService.SessionAccessRight __tmpElement2 = __tmpEnumerator2.Current;
                        {
                            global::ProtoBuf.SubItemToken __pbst_token;
                            // Every element gets its own field-1 header and its own
                            // length-prefixed frame. For three access rights, three separate
                            // field-1 sub-messages appear one after another.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpElement2, dest);
                            // Calls the SessionAccessRight overload of Write for the element. A
                            // null element in the list would reach that call.
                            Write(__tmpElement2, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
                        }
                    }
                }
                finally
                {
                    ((global::System.IDisposable)(__tmpEnumerator2)).Dispose();
                }
            }
            // Client (field 2) and Device (field 3) are single nested objects, framed like list
            // elements but written at most once.
            Core.ViewModel.DataService.Client __tmpValue3 = instance.Client;
            if (__tmpValue3 != null)
            {
                global::ProtoBuf.SubItemToken __pbst_token;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpValue3, dest);
                Write(__tmpValue3, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
            }
            ;
            Core.ViewModel.DataService.Device __tmpValue4 = instance.Device;
            if (__tmpValue4 != null)
            {
                global::ProtoBuf.SubItemToken __pbst_token;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpValue4, dest);
                Write(__tmpValue4, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
            }
            ;
            // The session ID is a string here (field 4), so it is guarded by a null check rather
            // than by a Specified flag.
            string __tmpValue5 = instance.ID;
            if (__tmpValue5 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue5, dest);
            }
            ;
            string __tmpValue6 = instance.LanguageID;
            if (__tmpValue6 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__tmpValue6, dest);
            }
            ;
            // OrgUnitID (field 6) is the only int in Session, so it is the only member here gated
            // by a Specified flag apart from SysDateCreated.
            if (instance.OrgUnitIDSpecified)
            {
                int __tmpValue7 = instance.OrgUnitID;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__tmpValue7, dest);
            }
            ;
            // RoleContentPanelList is field 7. Each element goes through the RoleContentPanel
            // Write defined above, inside its own sub-item.
            System.Collections.Generic.List<Core.ViewModel.DataService.RoleContentPanel> __tmpValue8 = instance.RoleContentPanelList;
            if (__tmpValue8 != null)
            {
                System.Collections.Generic.List<Core.ViewModel.DataService.RoleContentPanel>.Enumerator __tmpEnumerator8 = __tmpValue8.GetEnumerator();
                try
                {
                    while (__tmpEnumerator8.MoveNext())
                    {
                        Core.ViewModel.DataService.RoleContentPanel __tmpElement8 = __tmpEnumerator8.Current;
                        {
                            global::ProtoBuf.SubItemToken __pbst_token;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                            __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpElement8, dest);
                            Write(__tmpElement8, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
                        }
                    }
                }
                finally
                {
                    ((global::System.IDisposable)(__tmpEnumerator8)).Dispose();
                }
            }
            ;
            // RoleUseCaseList is field 8. Each element is written by the RoleUseCase Write defined
            // above, each with its own field-8 header.
            System.Collections.Generic.List<Core.ViewModel.DataService.RoleUseCase> __tmpValue9 = instance.RoleUseCaseList;
            if (__tmpValue9 != null)
            {
                System.Collections.Generic.List<Core.ViewModel.DataService.RoleUseCase>.Enumerator __tmpEnumerator9 = __tmpValue9.GetEnumerator();
                try
                {
                    while (__tmpEnumerator9.MoveNext())
                    {
                        Core.ViewModel.DataService.RoleUseCase __tmpElement9 = __tmpEnumerator9.Current;
                        {
                            global::ProtoBuf.SubItemToken __pbst_token;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                            __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpElement9, dest);
                            Write(__tmpElement9, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
                        }
                    }
                }
                finally
                {
                    ((global::System.IDisposable)(__tmpEnumerator9)).Dispose();
                }
            }
            // SysDateCreated (field 9) is written through BclHelpers only when its Specified flag
            // is set.
            if (instance.SysDateCreatedSpecified)
            {
                global::System.DateTime __tmpValue10 = instance.SysDateCreated;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.BclHelpers.WriteDateTime(__tmpValue10, dest);
            }
            // User is the last field, number 10. The header byte is (10 << 3) | 2 = 82, which
            // still fits in a single varint byte because it is below 128.
            Core.ViewModel.DataService.User __tmpValue11 = instance.User;
            if (__tmpValue11 != null)
            {
                global::ProtoBuf.SubItemToken __pbst_token;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                __pbst_token = global::ProtoBuf.ProtoWriter.StartSubItem(__tmpValue11, dest);
                Write(__tmpValue11, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pbst_token, dest);
            }
        }
    }
}

/*
 * Decodes a Session message and encodes and decodes SessionAccessRight messages in protobuf wire
 * format, as static helpers on a TypeModel subclass. Each Read loops over field headers until
 * ReadFieldHeader returns zero or less, switches on the field number, and either fills the
 * matching property or skips an unknown field. The target object is created lazily on the first
 * field, or at the end when no field arrives, and is registered with the reader through
 * NoteObject. Nested messages go to other DataServiceSerializer.Read overloads, bracketed by
 * StartSubItem and EndSubItem. Write for SessionAccessRight emits the same field numbers 1 and 2
 * that its Read decodes.
 */
namespace Core.ViewModel.DataService {
    using System;
    
    
    public sealed partial class DataServiceSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Passing an existing Session merges into it: scalars present in the stream overwrite,
        /// list entries are appended, and nested objects are passed on to be merged. Passing null
        /// makes a new Session, and the method never returns null. Field map: 1 access rights, 2
        /// Client, 3 Device, 4 ID, 5 LanguageID, 6 OrgUnitID, 7 role content panels, 8 role use
        /// cases, 9 SysDateCreated, 10 User.
        /// </summary>
        private static global::Core.ViewModel.DataService.Session Read(global::Core.ViewModel.DataService.Session value, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                // These three locals are reset on every header, but only field 1 uses them; fields
                // 7 and 8 declare their own copies inside their cases.
                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.SessionAccessRight> __list_AccessRightList = null;
                global::System.Collections.Generic.List<global::Core.ViewModel.DataService.SessionAccessRight> __val_AccessRightList = null;
                int __fieldNumber_AccessRightList = 0;
                global::ProtoBuf.SubItemToken subToken;
                switch (num) {
                    case 1: {
                        // The first field seen creates the instance, so a Session is only
                        // allocated once there is data or the message ends; every case repeats
                        // this guard because any field may come first.
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        // The original list reference is kept in __val so the code can later tell
                        // whether it still points at the caller's list or at a newly made one.
                        __val_AccessRightList = __list_AccessRightList = instance.AccessRightList;
                        if ((__list_AccessRightList == null)) {
                            __list_AccessRightList = new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.SessionAccessRight>();
                        }
                        // Repeated entries are written as consecutive fields with the same number,
                        // so the number is saved and the do/while consumes the whole run at once.
                        // For headers 1,1,1,4 the loop adds three access rights,
                        // TryReadFieldHeader then sees 4, leaves it unread, and the outer loop
                        // handles it as field 4.
                        __fieldNumber_AccessRightList = (int)(source.FieldNumber);
                        do {
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.SessionAccessRight> tmp = __list_AccessRightList;
                            // Each entry is a length-delimited nested message; StartSubItem limits
                            // reading to that entry, and EndSubItem must run after Read so the
                            // reader is placed just past it.
                            subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed so every list entry is a fresh SessionAccessRight,
                            // never a merge into an earlier entry.
                            global::Core.ViewModel.DataService.SessionAccessRight tmp0 = DataServiceSerializer.Read((global::Core.ViewModel.DataService.SessionAccessRight)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                            tmp.Add(tmp0);
                        }
                        while (source.TryReadFieldHeader(__fieldNumber_AccessRightList));
                        // When the Session already had a list, entries were appended to it in
                        // place and the property stays as it is. Only a newly made list is
                        // assigned, and because the do/while runs at least once it holds one or
                        // more entries by then.
                        if ((((__list_AccessRightList == __val_AccessRightList) 
                                    || (__list_AccessRightList == null)) 
                                    || (__list_AccessRightList.Count == 0))) {
                        }
                        else {
                            instance.AccessRightList = __list_AccessRightList;
                        }
                        continue;
                    }
                    case 2: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        // The current Client is passed in so nested fields merge into it rather
                        // than replacing it; the property is reassigned only when Read returns a
                        // non-null object.
                        global::Core.ViewModel.DataService.Client tmp = instance.Client;
                        subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Core.ViewModel.DataService.Client tmp0 = DataServiceSerializer.Read(tmp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                        if ((tmp0 != null)) {
                            instance.Client = tmp0;
                        }
                        continue;
                    }
                    case 3: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        // Same merge pattern as field 2, applied to the Device property.
                        global::Core.ViewModel.DataService.Device tmp = instance.Device;
                        subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Core.ViewModel.DataService.Device tmp0 = DataServiceSerializer.Read(tmp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                        if ((tmp0 != null)) {
                            instance.Device = tmp0;
                        }
                        continue;
                    }
                    case 4: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        // A null string leaves ID unchanged; an empty string present on the wire
                        // is still assigned.
                        string tmp = source.ReadString();
                        if ((tmp != null)) {
                            instance.ID = tmp;
                        }
                        continue;
                    }
                    case 5: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        string tmp = source.ReadString();
                        if ((tmp != null)) {
                            instance.LanguageID = tmp;
                        }
                        continue;
                    }
                    case 6: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        // Field 6 sets the value and its Specified flag together, so a Session
                        // read without field 6 keeps the flag as it was, even if OrgUnitID would
                        // be zero.
                        int tmp = source.ReadInt32();
                        instance.OrgUnitID = tmp;
                        instance.OrgUnitIDSpecified = true;
                        continue;
                    }
                    case 7: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleContentPanel> __list_RoleContentPanelList = null;
                        global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleContentPanel> __val_RoleContentPanelList = null;
                        int __fieldNumber_RoleContentPanelList = 0;
                        // Same append-or-assign list handling as field 1, here for
                        // RoleContentPanel entries read as fresh objects.
                        __val_RoleContentPanelList = __list_RoleContentPanelList = instance.RoleContentPanelList;
                        if ((__list_RoleContentPanelList == null)) {
                            __list_RoleContentPanelList = new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleContentPanel>();
                        }
                        __fieldNumber_RoleContentPanelList = (int)(source.FieldNumber);
                        do {
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleContentPanel> tmp = __list_RoleContentPanelList;
                            subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Core.ViewModel.DataService.RoleContentPanel tmp0 = DataServiceSerializer.Read((global::Core.ViewModel.DataService.RoleContentPanel)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                            tmp.Add(tmp0);
                        }
                        while (source.TryReadFieldHeader(__fieldNumber_RoleContentPanelList));
                        if ((((__list_RoleContentPanelList == __val_RoleContentPanelList) 
                                    || (__list_RoleContentPanelList == null)) 
                                    || (__list_RoleContentPanelList.Count == 0))) {
                        }
                        else {
                            instance.RoleContentPanelList = __list_RoleContentPanelList;
                        }
                        continue;
                    }
                    case 8: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleUseCase> __list_RoleUseCaseList = null;
                        global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleUseCase> __val_RoleUseCaseList = null;
                        int __fieldNumber_RoleUseCaseList = 0;
                        // Same append-or-assign list handling as field 1, here for RoleUseCase
                        // entries.
                        __val_RoleUseCaseList = __list_RoleUseCaseList = instance.RoleUseCaseList;
                        if ((__list_RoleUseCaseList == null)) {
                            __list_RoleUseCaseList = new global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleUseCase>();
                        }
                        __fieldNumber_RoleUseCaseList = (int)(source.FieldNumber);
                        do {
                            global::System.Collections.Generic.List<global::Core.ViewModel.DataService.RoleUseCase> tmp = __list_RoleUseCaseList;
                            subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Core.ViewModel.DataService.RoleUseCase tmp0 = DataServiceSerializer.Read((global::Core.ViewModel.DataService.RoleUseCase)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                            tmp.Add(tmp0);
                        }
                        while (source.TryReadFieldHeader(__fieldNumber_RoleUseCaseList));
                        if ((((__list_RoleUseCaseList == __val_RoleUseCaseList) 
                                    || (__list_RoleUseCaseList == null)) 
                                    || (__list_RoleUseCaseList.Count == 0))) {
                        }
                        else {
                            instance.RoleUseCaseList = __list_RoleUseCaseList;
                        }
                        continue;
                    }
                    case 9: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        // The timestamp is decoded by the library's BclHelpers DateTime format,
                        // and the Specified flag is set only when field 9 is present.
                        System.DateTime tmp = ProtoBuf.BclHelpers.ReadDateTime(source);
                        instance.SysDateCreated = tmp;
                        instance.SysDateCreatedSpecified = true;
                        continue;
                    }
                    case 10: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.Session instance = value;
                        // Same merge pattern as fields 2 and 3, applied to the User property.
                        global::Core.ViewModel.DataService.User tmp = instance.User;
                        subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Core.ViewModel.DataService.User tmp0 = DataServiceSerializer.Read(tmp, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                        if ((tmp0 != null)) {
                            instance.User = tmp0;
                        }
                        continue;
                    }
                }
                // Reached only for field numbers outside 1 to 10, since every known case ends with
                // continue. The Session is still created so a message with only unknown fields
                // gives an object rather than null.
                if ((value == null)) {
                    global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                    ProtoBuf.ProtoReader.NoteObject(__row, source);
                    value = __row;
                }
                // SkipField moves the reader past the unknown payload; without it the next
                // ReadFieldHeader would read payload bytes as a header.
                source.SkipField();
            }
            // An empty message, with no fields at all, still yields a new Session, so callers get
            // a non-null result.
            if ((value == null)) {
                global::Core.ViewModel.DataService.Session __row = new global::Core.ViewModel.DataService.Session();
                ProtoBuf.ProtoReader.NoteObject(__row, source);
                value = __row;
            }
            return value;
        }
        
        /// <summary>
        /// Encodes one SessionAccessRight; value must not be null, since GetType is called on it
        /// first. Only the exact type is accepted, and a derived instance goes to
        /// ThrowUnexpectedSubtype instead of being written.
        /// </summary>
        private static void Write(global::Core.ViewModel.DataService.SessionAccessRight value, ProtoBuf.ProtoWriter dest) {
            global::Core.ViewModel.DataService.SessionAccessRight instance = ((global::Core.ViewModel.DataService.SessionAccessRight)(value));
            if ((instance.GetType() != typeof(global::Core.ViewModel.DataService.SessionAccessRight))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.SessionAccessRight), instance.GetType());
            }
            // A null AccessRightID is left out entirely, so on reading the property keeps whatever
            // the target already had. An empty string is still written, as a zero-length field 1.
            string tmp = instance.AccessRightID;
            if ((tmp != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
            // SessionID follows the same rule as field 2: omitted when null, written with a String
            // wire type otherwise.
            string tmp0 = instance.SessionID;
            if ((tmp0 != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp0, dest);
            }
        }
        
        /// <summary>
        /// Mirror of the Write above: field 1 fills AccessRightID, field 2 fills SessionID, and
        /// other numbers are skipped. The Session reader calls it with null, so each list entry is
        /// built here from scratch.
        /// </summary>
        private static global::Core.ViewModel.DataService.SessionAccessRight Read(global::Core.ViewModel.DataService.SessionAccessRight value, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        // Lazy creation as in the Session reader, repeated per case because either
                        // field may arrive first.
                        if (value == null) {
                            global::Core.ViewModel.DataService.SessionAccessRight __row = new global::Core.ViewModel.DataService.SessionAccessRight();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.SessionAccessRight instance = value;
                        // A null result leaves AccessRightID untouched, matching Write's omission
                        // of null strings.
                        string tmp = source.ReadString();
                        if ((tmp != null)) {
                            instance.AccessRightID = tmp;
                        }
                        continue;
                    }
                    case 2: {
                        if (value == null) {
                            global::Core.ViewModel.DataService.SessionAccessRight __row = new global::Core.ViewModel.DataService.SessionAccessRight();
                            ProtoBuf.ProtoReader.NoteObject(__row, source);
                            value = __row;
                        }
                        global::Core.ViewModel.DataService.SessionAccessRight instance = value;
                        string tmp = source.ReadString();
                        if ((tmp != null)) {
                            instance.SessionID = tmp;
                        }
                        continue;
                    }
                }
                // Unknown field numbers still create the instance before their payload is skipped,
                // so the result is never null even when no known field is present.
                if ((value == null)) {
                    global::Core.ViewModel.DataService.SessionAccessRight __row = new global::Core.ViewModel.DataService.SessionAccessRight();
                    ProtoBuf.ProtoReader.NoteObject(__row, source);
                    value = __row;
                }
                source.SkipField();
            }
            // With no fields at all, as for an empty nested entry, a new SessionAccessRight with
            // unset strings is returned and added to the caller's list.
            if ((value == null)) {
                global::Core.ViewModel.DataService.SessionAccessRight __row = new global::Core.ViewModel.DataService.SessionAccessRight();
                ProtoBuf.ProtoReader.NoteObject(__row, source);
                value = __row;
            }
            return value;
        }
    }
}

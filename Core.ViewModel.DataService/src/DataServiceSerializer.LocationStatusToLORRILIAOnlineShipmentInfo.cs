/*
 * Converts LocationStatus, LORRILIAOnlineColloInfo and LORRILIAOnlineShipmentInfo objects to and
 * from the protobuf wire format, using protobuf-net's ProtoReader and ProtoWriter inside the
 * DataServiceSerializer type model. Each reader loops over field headers until the reader reports
 * 0, maps each field number to a property, and creates its target lazily, so a caller can pass an
 * existing instance to merge into or null to get a new one. Each writer first requires the exact
 * declared type. It then emits properties under fixed field numbers, skipping null strings and
 * value fields whose paired Specified flag is false. For LORRILIAOnlineColloInfo, reading a value
 * field sets its Specified flag, so writing the result again emits that field. LocationStatus
 * nests a Status message, which another Read overload decodes.
 */
namespace Core.ViewModel.DataService {
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    
    
    public sealed partial class DataServiceSerializer : TypeModel {
        
        /// <summary>
        /// Reads one LocationStatus message and returns the object it filled: either the instance
        /// passed in, updated in place, or a new one. Fields 1 to 9 map to properties and any other
        /// field number is skipped. An empty message still yields a default LocationStatus, so the
        /// result is never null.
        /// </summary>
        private static LocationStatus Read(LocationStatus instance, ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // stream ends. For example, the bytes 0x10 0x05 give field 2: 0x10 is 2 shifted left
            // by 3 with wire type 0. The value 5 is then read in the ID branch.
            while ((num = source.ReadFieldHeader()) > 0) {
                // LocationStatus.Description
                if (num == 1) {
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any property is set. Every branch
                    // repeats this block, so whichever field comes first creates the instance.
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LocationStatus target = instance;
                    string value = source.ReadString();
                    // A null string leaves Description unchanged, so merging into an existing
                    // instance keeps its earlier value.
                    if (object.ReferenceEquals(value, null)) {
                    }
                    else {
                        target.Description = value;
                    }
                    continue;
                }
                // LocationStatus.ID
                if (num == 2) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Reading ID also sets IDSpecified, so the value counts as present even when
                    // it is 0.
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                // LocationStatus.Status
                if (num == 3) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LocationStatus target = instance;
                    // The current Status is handed to the nested reader, so a Status already on
                    // the instance is updated rather than replaced by a fresh object.
                    Status current = instance.Status;
                    // StartSubItem and EndSubItem bracket the length-delimited nested message. The
                    // nested Read stops at the end of that sub-item, and EndSubItem must follow it
                    // so the outer loop resumes after the nested bytes.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Status session = Read(current, source);
                    ProtoReader.EndSubItem(token, source);
                    // Only a non-null result is assigned, so a null from the nested reader keeps
                    // whatever Status the instance already had.
                    if (object.ReferenceEquals(session, null)) {
                    }
                    else {
                        target.Status = session;
                    }
                    continue;
                }
                // LocationStatus.StatusDate
                if (num == 4) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // BclHelpers.ReadDateTime decodes protobuf-net's own DateTime layout, so field
                    // 4 has to be written with the matching BclHelpers writer.
                    instance.StatusDate = BclHelpers.ReadDateTime(source);
                    instance.StatusDateSpecified = true;
                    continue;
                }
                // LocationStatus.StatusID
                if (num == 5) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LocationStatus target = instance;
                    string value = source.ReadString();
                    // As with Description, a null StatusID read leaves the existing value in
                    // place.
                    if (object.ReferenceEquals(value, null)) {
                    }
                    else {
                        target.StatusID = value;
                    }
                    continue;
                }
                // LocationStatus.SubStatusID
                if (num == 6) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // SubStatusID follows the same rule as ID: the int is stored and its Specified
                    // flag is set, so 0 is kept as a real value.
                    instance.SubStatusID = source.ReadInt32();
                    instance.SubStatusIDSpecified = true;
                    continue;
                }
                // LocationStatus.SysDateCreated
                if (num == 7) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // SysDateCreated uses the same BclHelpers DateTime format as StatusDate and
                    // also sets its Specified flag.
                    instance.SysDateCreated = BclHelpers.ReadDateTime(source);
                    instance.SysDateCreatedSpecified = true;
                    continue;
                }
                // LocationStatus.UserCreatedUserID
                if (num == 8) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LocationStatus target = instance;
                    // UserCreatedUserID and UserCreatedUserName are each assigned only when the
                    // read string is non-null.
                    string value = source.ReadString();
                    if (object.ReferenceEquals(value, null)) {
                    }
                    else {
                        target.UserCreatedUserID = value;
                    }
                    continue;
                }
                // LocationStatus.UserCreatedUserName
                if (num == 9) {
                    if (object.ReferenceEquals(instance, null)) {
                        LocationStatus created = new LocationStatus();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LocationStatus target = instance;
                    string value = source.ReadString();
                    if (object.ReferenceEquals(value, null)) {
                    }
                    else {
                        target.UserCreatedUserName = value;
                    }
                    continue;
                }
                // An unrecognised field number still creates the instance before SkipField
                // discards its payload. A message holding only unknown fields therefore yields a
                // default object rather than null.
                if (object.ReferenceEquals(instance, null)) {
                    LocationStatus created = new LocationStatus();
                    ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // SkipField consumes the field according to its wire type, so the loop stays
                // aligned on the next header.
                source.SkipField();
            }
            // This is reached when the message had no fields at all. Creating the object here
            // keeps the never-null result for an empty sub-message.
            if (object.ReferenceEquals(instance, null)) {
                LocationStatus created = new LocationStatus();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes one LORRILIAOnlineColloInfo as fields 1 to 10 in ascending order. Reference-typed
        /// fields are skipped when null, and value-typed fields are skipped unless their Specified
        /// flag is set.
        /// </summary>
        private static void Write(LORRILIAOnlineColloInfo instance, ProtoWriter dest) {
            // Only the exact type is accepted, so a subclass instance makes ThrowUnexpectedSubtype
            // throw. The instance must also be non-null, since GetType is called on it.
            if ((instance.GetType() != typeof(LORRILIAOnlineColloInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(LORRILIAOnlineColloInfo), instance.GetType());
            }
            List<string> codeList = instance.CodeList;
            // A null list writes nothing for field 1, and so does an empty list, so a reader
            // cannot tell the two apart.
            if (object.ReferenceEquals(codeList, null)) {
            }
            else {
                List<string> list = codeList;
                // The explicit enumerator, disposed in finally, matches what a foreach over the
                // list would do.
                List<string>.Enumerator enumerator = list.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        string code = enumerator.Current;
                        // Each code gets its own field 1 header with wire type String, so the list
                        // goes out as repeated length-delimited entries rather than one packed
                        // block. For codes A and B, the output is header 0x0A, a length and A,
                        // then header 0x0A, a length and B.
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        ProtoWriter.WriteString(code, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
            // When IDSpecified is false, field 2 is omitted even if ID holds a non-zero value. A
            // negative ID set with the flag is written as a ten-byte varint, as usual for protobuf
            // int32.
            if (instance.IDSpecified) {
                int id = instance.ID;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            if (instance.IsDamagedSpecified) {
                bool isDamaged = instance.IsDamaged;
                // A Boolean goes out as a varint 0 or 1, so field 3 set to true takes two bytes:
                // header 0x18 and value 0x01.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isDamaged, dest);
            }
            if (instance.IsLORRILIASetSpecified) {
                bool isLORRILIASet = instance.IsLORRILIASet;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isLORRILIASet, dest);
            }
            if (instance.IsOnAnotherTransportSpecified) {
                bool isOnAnotherTransport = instance.IsOnAnotherTransport;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isOnAnotherTransport, dest);
            }
            if (instance.IsSPNSetSpecified) {
                bool isSPNSet = instance.IsSPNSet;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isSPNSet, dest);
            }
            string multimediaFile = instance.MultimediaFile;
            // Strings have no Specified flag. Null means absent, while an empty string is still
            // written as a zero-length field.
            if (object.ReferenceEquals(multimediaFile, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(multimediaFile, dest);
            }
            string number = instance.Number;
            if (object.ReferenceEquals(number, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(number, dest);
            }
            // ShipmentID needs both the flag and a value. If ShipmentIDSpecified is true but
            // ShipmentID is null, field 9 is omitted.
            if (instance.ShipmentIDSpecified) {
                System.Nullable<int> shipmentID = instance.ShipmentID;
                if (shipmentID.HasValue) {
                    System.Int32 shipmentIDValue = shipmentID.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(shipmentIDValue, dest);
                }
            }
            // StatusCurrent, as field 10, is the last property written for a colli.
            string statusCurrent = instance.StatusCurrent;
            if (object.ReferenceEquals(statusCurrent, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(statusCurrent, dest);
            }
        }
        
        /// <summary>
        /// Reads LORRILIAOnlineColloInfo using the same pattern as the LocationStatus reader: the
        /// instance is updated in place or created lazily, unknown fields are skipped, and the
        /// method never returns null.
        /// </summary>
        private static LORRILIAOnlineColloInfo Read(LORRILIAOnlineColloInfo instance, ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                // LORRILIAOnlineColloInfo.CodeList
                if (num == 1) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LORRILIAOnlineColloInfo target = instance;
                    // The current list is taken from the target. When one already exists, codes
                    // are appended to it in place instead of replacing it.
                    List<string> session = target.CodeList;
                    List<string> original = session;
                    if (object.ReferenceEquals(session, null)) {
                        session = new List<string>();
                    }
                    // FieldNumber records the field just read, so the loop below consumes further
                    // headers only while they repeat that number.
                    int fieldNumber = source.FieldNumber;
                    do {
                        session.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(fieldNumber));
                    // The property is assigned only when a new list was created, which happens
                    // when CodeList was null. An existing list holding X, given wire codes A and
                    // B, becomes X, A, B without a setter call. If field 1 appears again after
                    // other fields, the outer loop re-enters this branch and appends to the same
                    // list.
                    List<string> result = (object.ReferenceEquals(original, session) ? null : session);
                    if (object.ReferenceEquals(result, null)) {
                    }
                    else {
                        target.CodeList = result;
                    }
                    continue;
                }
                // LORRILIAOnlineColloInfo.ID
                if (num == 2) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // ID is stored together with IDSpecified, which lets the writer emit field 2
                    // again after a round trip.
                    instance.ID = source.ReadInt32();
                    instance.IDSpecified = true;
                    continue;
                }
                // LORRILIAOnlineColloInfo.IsDamaged
                if (num == 3) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The Specified flag is set alongside the Boolean, so a false value that
                    // arrived on the wire is written back as 0 instead of being dropped.
                    instance.IsDamaged = source.ReadBoolean();
                    instance.IsDamagedSpecified = true;
                    continue;
                }
                // LORRILIAOnlineColloInfo.IsLORRILIASet
                if (num == 4) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.IsLORRILIASet = source.ReadBoolean();
                    instance.IsLORRILIASetSpecified = true;
                    continue;
                }
                // LORRILIAOnlineColloInfo.IsOnAnotherTransport
                if (num == 5) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.IsOnAnotherTransport = source.ReadBoolean();
                    instance.IsOnAnotherTransportSpecified = true;
                    continue;
                }
                // LORRILIAOnlineColloInfo.IsSPNSet
                if (num == 6) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // IsSPNSet is the last of the four Boolean fields 3 to 6. All four use
                    // ReadBoolean and set their own Specified flag.
                    instance.IsSPNSet = source.ReadBoolean();
                    instance.IsSPNSetSpecified = true;
                    continue;
                }
                // LORRILIAOnlineColloInfo.MultimediaFile
                if (num == 7) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LORRILIAOnlineColloInfo target = instance;
                    string value = source.ReadString();
                    // MultimediaFile, Number and StatusCurrent each keep their previous value when
                    // the read string is null.
                    if (object.ReferenceEquals(value, null)) {
                    }
                    else {
                        target.MultimediaFile = value;
                    }
                    continue;
                }
                // LORRILIAOnlineColloInfo.Number
                if (num == 8) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LORRILIAOnlineColloInfo target = instance;
                    string value = source.ReadString();
                    if (object.ReferenceEquals(value, null)) {
                    }
                    else {
                        target.Number = value;
                    }
                    continue;
                }
                // LORRILIAOnlineColloInfo.ShipmentID
                if (num == 9) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The int read here goes into the nullable ShipmentID. After a read, both
                    // HasValue and ShipmentIDSpecified are true, and the writer emits field 9
                    // again.
                    instance.ShipmentID = source.ReadInt32();
                    instance.ShipmentIDSpecified = true;
                    continue;
                }
                // LORRILIAOnlineColloInfo.StatusCurrent
                if (num == 10) {
                    if (object.ReferenceEquals(instance, null)) {
                        LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    LORRILIAOnlineColloInfo target = instance;
                    string value = source.ReadString();
                    if (object.ReferenceEquals(value, null)) {
                    }
                    else {
                        target.StatusCurrent = value;
                    }
                    continue;
                }
                if (object.ReferenceEquals(instance, null)) {
                    LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                    ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Skipped fields are not stored anywhere on the object, so writing it back later
                // leaves them out.
                source.SkipField();
            }
            if (object.ReferenceEquals(instance, null)) {
                LORRILIAOnlineColloInfo created = new LORRILIAOnlineColloInfo();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes LORRILIAOnlineShipmentInfo as fields 1 to 33 in ascending order. The field numbers
        /// must match the corresponding reader; renumbering any of them breaks compatibility with
        /// data already serialized.
        /// </summary>
        private static void Write(LORRILIAOnlineShipmentInfo instance, ProtoWriter dest) {
            // The same exact-type check as the colli writer applies: a subclass of
            // LORRILIAOnlineShipmentInfo throws before this method writes anything.
            if ((instance.GetType() != typeof(LORRILIAOnlineShipmentInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(LORRILIAOnlineShipmentInfo), instance.GetType());
            }
            // nullableInt is scratch storage shared by the nullable int fields 1 and 16 to 21.
            // Each block assigns it before reading it, so no value carries from one field to the
            // next.
            System.Nullable<int> nullableInt;
            if (instance.DispatchTypeIDSpecified) {
                nullableInt = instance.DispatchTypeID;
                if (nullableInt.HasValue) {
                    System.Int32 dispatchTypeID = nullableInt.GetValueOrDefault();
                    // Field numbers 1 to 15 fit a one-byte header, so this header is the single
                    // byte 0x08.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(dispatchTypeID, dest);
                }
            }
            if (instance.GrossWeightSpecified) {
                // GrossWeight uses WireType.String because BclHelpers.WriteDecimal encodes a
                // decimal as a length-delimited nested record, not a varint. A reader of field 2
                // has to use the matching BclHelpers decimal format.
                System.Nullable<decimal> grossWeight = instance.GrossWeight;
                if (grossWeight.HasValue) {
                    System.Decimal grossWeightValue = grossWeight.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    BclHelpers.WriteDecimal(grossWeightValue, dest);
                }
            }
            // ID is a plain int, so IDSpecified alone decides whether field 3 is written. When the
            // flag is set, a value of 0 is still written.
            if (instance.IDSpecified) {
                int id = instance.ID;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            // Fields 4 to 8 are Booleans written only when their Specified flag is set. An unset
            // flag writes nothing, while a set flag with false writes 0.
            if (instance.IsColloScanFinishedSpecified) {
                bool isColloScanFinished = instance.IsColloScanFinished;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isColloScanFinished, dest);
            }
            if (instance.IsColloScanStartedSpecified) {
                bool isColloScanStarted = instance.IsColloScanStarted;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isColloScanStarted, dest);
            }
            if (instance.IsDamagedSpecified) {
                bool isDamaged = instance.IsDamaged;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isDamaged, dest);
            }
            if (instance.IsLORRILIASetSpecified) {
                bool isLORRILIASet = instance.IsLORRILIASet;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isLORRILIASet, dest);
            }
            if (instance.IsSPNSetSpecified) {
                bool isSPNSet = instance.IsSPNSet;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isSPNSet, dest);
            }
            // The loading point strings take fields 9 to 13 as Address, City, CountryID, Name and
            // PLZ. Each null one is left out.
            string loadingPointAddress = instance.LoadingPointAddress;
            if (object.ReferenceEquals(loadingPointAddress, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(loadingPointAddress, dest);
            }
            string loadingPointCity = instance.LoadingPointCity;
            if (object.ReferenceEquals(loadingPointCity, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(loadingPointCity, dest);
            }
            string loadingPointCountryID = instance.LoadingPointCountryID;
            if (object.ReferenceEquals(loadingPointCountryID, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(loadingPointCountryID, dest);
            }
            string loadingPointName = instance.LoadingPointName;
            if (object.ReferenceEquals(loadingPointName, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(loadingPointName, dest);
            }
            string loadingPointPLZ = instance.LoadingPointPLZ;
            if (object.ReferenceEquals(loadingPointPLZ, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                ProtoWriter.WriteString(loadingPointPLZ, dest);
            }
            string multimediaFile = instance.MultimediaFile;
            if (object.ReferenceEquals(multimediaFile, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                ProtoWriter.WriteString(multimediaFile, dest);
            }
            string number = instance.Number;
            if (object.ReferenceEquals(number, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                ProtoWriter.WriteString(number, dest);
            }
            // From field 16 on, the header needs two varint bytes: 16 shifted left by 3 is 128,
            // which encodes as 0x80 0x01. Each nullable count here is written only when its
            // Specified flag is set and it has a value.
            if (instance.NumberOfColliDeliveredSpecified) {
                nullableInt = instance.NumberOfColliDelivered;
                if (nullableInt.HasValue) {
                    System.Int32 numberOfColliDelivered = nullableInt.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(numberOfColliDelivered, dest);
                }
            }
            if (instance.NumberOfColliPickedSpecified) {
                nullableInt = instance.NumberOfColliPicked;
                if (nullableInt.HasValue) {
                    System.Int32 numberOfColliPicked = nullableInt.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(numberOfColliPicked, dest);
                }
            }
            if (instance.NumberOfColliToDeliverSpecified) {
                nullableInt = instance.NumberOfColliToDeliver;
                if (nullableInt.HasValue) {
                    System.Int32 numberOfColliToDeliver = nullableInt.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(numberOfColliToDeliver, dest);
                }
            }
            if (instance.NumberOfColliToPickSpecified) {
                nullableInt = instance.NumberOfColliToPick;
                if (nullableInt.HasValue) {
                    System.Int32 numberOfColliToPick = nullableInt.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(numberOfColliToPick, dest);
                }
            }
            // OrderPosCount and RoutingTypeID use the same two-step check, so a Specified flag
            // with a null value writes nothing.
            if (instance.OrderPosCountSpecified) {
                nullableInt = instance.OrderPosCount;
                if (nullableInt.HasValue) {
                    System.Int32 orderPosCount = nullableInt.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(orderPosCount, dest);
                }
            }
            if (instance.RoutingTypeIDSpecified) {
                nullableInt = instance.RoutingTypeID;
                if (nullableInt.HasValue) {
                    System.Int32 routingTypeID = nullableInt.GetValueOrDefault();
                    ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(routingTypeID, dest);
                }
            }
            // The shipper strings take fields 22 to 26, in the same order as the loading point
            // strings.
            string shipperAddress = instance.ShipperAddress;
            if (object.ReferenceEquals(shipperAddress, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
                ProtoWriter.WriteString(shipperAddress, dest);
            }
            string shipperCity = instance.ShipperCity;
            if (object.ReferenceEquals(shipperCity, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
                ProtoWriter.WriteString(shipperCity, dest);
            }
            string shipperCountryID = instance.ShipperCountryID;
            if (object.ReferenceEquals(shipperCountryID, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
                ProtoWriter.WriteString(shipperCountryID, dest);
            }
            string shipperName = instance.ShipperName;
            if (object.ReferenceEquals(shipperName, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
                ProtoWriter.WriteString(shipperName, dest);
            }
            string shipperPLZ = instance.ShipperPLZ;
            if (object.ReferenceEquals(shipperPLZ, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
                ProtoWriter.WriteString(shipperPLZ, dest);
            }
            // SortOrder is a plain int like ID. The field 27 header is 27 shifted left by 3, which
            // is 216, written as the two bytes 0xD8 0x01.
            if (instance.SortOrderSpecified) {
                int sortOrder = instance.SortOrder;
                ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
                ProtoWriter.WriteInt32(sortOrder, dest);
            }
            // Field numbers here follow the alphabetical order of the properties. A new property
            // placed in its alphabetical slot would shift every later number, which the summary
            // above rules out, so it needs a fresh number.
            string statusCurrent = instance.StatusCurrent;
            if (object.ReferenceEquals(statusCurrent, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(28, WireType.String, dest);
                ProtoWriter.WriteString(statusCurrent, dest);
            }
            // The unloading point strings close the message as fields 29 to 33, with the same null
            // rule as the other strings.
            string unloadingPointAddress = instance.UnloadingPointAddress;
            if (object.ReferenceEquals(unloadingPointAddress, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(29, WireType.String, dest);
                ProtoWriter.WriteString(unloadingPointAddress, dest);
            }
            string unloadingPointCity = instance.UnloadingPointCity;
            if (object.ReferenceEquals(unloadingPointCity, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
                ProtoWriter.WriteString(unloadingPointCity, dest);
            }
            string unloadingPointCountryID = instance.UnloadingPointCountryID;
            if (object.ReferenceEquals(unloadingPointCountryID, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(31, WireType.String, dest);
                ProtoWriter.WriteString(unloadingPointCountryID, dest);
            }
            string unloadingPointName = instance.UnloadingPointName;
            if (object.ReferenceEquals(unloadingPointName, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(32, WireType.String, dest);
                ProtoWriter.WriteString(unloadingPointName, dest);
            }
            string unloadingPointPLZ = instance.UnloadingPointPLZ;
            if (object.ReferenceEquals(unloadingPointPLZ, null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(33, WireType.String, dest);
                ProtoWriter.WriteString(unloadingPointPLZ, dest);
            }
        }
    }
}

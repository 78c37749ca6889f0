/*
 * Converts ColloScan, ColloScanMode, ColloStatus and Country objects to and from protobuf wire
 * data, as static Read and Write overloads on a partial TypeModel. The ColloStatus and Country
 * writers emit a field only when it is set: a string must be non-null, and a value type needs its
 * Specified flag (and, if nullable, a value). Each Read loops over field headers until the reader
 * reports zero. It creates the target object lazily and registers it with NoteObject, then stores
 * each field and sets its Specified flag so a later write emits it again. Field numbers and wire
 * types must match between each Write and its Read, and unknown numbers are skipped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Core.ViewModel.DataService {
    sealed public partial class DataServiceSerializer : TypeModel {
        /// <summary>
        /// Passing null builds a new ColloScan; passing an existing one merges the stream into it,
        /// so fields absent from the stream keep their prior values. The return value is the object
        /// that was filled, and it is never null.
        /// </summary>
        private static ColloScan Read(ColloScan instance, ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; every case ends in continue, so exactly one field is consumed per pass.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                        case 1: {
                            // The object is created on the first field seen and registered with
                            // the reader straight away, before any field is stored, so the reader
                            // knows it as the current object while the rest of the message is
                            // read.
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            // A null string from the reader leaves the property unchanged, so
                            // merging into an existing instance keeps its old text instead of
                            // clearing it.
                            if (tmpstring != null) instance.CarrierServiceColorCode = tmpstring;
                            continue;
                        }
                        case 2: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.CarrierServiceName = tmpstring;
                            continue;
                        }
                        case 3: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            // Setting the Specified flag records that the field was present; a
                            // default value such as false stays distinguishable from a field that
                            // never arrived, whose flag keeps its prior value.
                            instance.CarrierServiceShowServiceWarning = source.ReadBoolean();
                            instance.CarrierServiceShowServiceWarningSpecified = true;
                            continue;
                        }
                        case 4: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.CarrierUnloadingScanLocationMode = tmpstring;
                            continue;
                        }
                        case 5: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.CountryID = tmpstring;
                            continue;
                        }
                        case 6: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.CurrentStatusID = tmpstring;
                            continue;
                        }
                        case 7: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            // After a read the nullable always holds a value, so null can only
                            // come from the field being absent; the Specified flag carries the
                            // presence information.
                            instance.DamagedSubStatusID = new Nullable<int>(source.ReadInt32());
                            instance.DamagedSubStatusIDSpecified = true;
                            continue;
                        }
                        case 8: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.DeliveryCarrierID = new Nullable<int>(source.ReadInt32());
                            instance.DeliveryCarrierIDSpecified = true;
                            continue;
                        }
                        case 9: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            // BclHelpers.ReadDecimal reads protobuf-net's decimal layout, a small
                            // sub-message rather than a single scalar, so the writer for this
                            // field must use the matching BclHelpers.WriteDecimal.
                            instance.Height = new Nullable<decimal>(BclHelpers.ReadDecimal(source));
                            instance.HeightSpecified = true;
                            continue;
                        }
                        case 10: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.ID = new Nullable<int>(source.ReadInt32());
                            instance.IDSpecified = true;
                            continue;
                        }
                        case 11: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.IsDamaged = source.ReadBoolean();
                            instance.IsDamagedSpecified = true;
                            continue;
                        }
                        case 12: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.IsDangerousGood = new Nullable<bool>(source.ReadBoolean());
                            instance.IsDangerousGoodSpecified = true;
                            continue;
                        }
                        case 13: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.IsNarcoticGood = new Nullable<bool>(source.ReadBoolean());
                            instance.IsNarcoticGoodSpecified = true;
                            continue;
                        }
                        case 14: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.Length = new Nullable<decimal>(BclHelpers.ReadDecimal(source));
                            instance.LengthSpecified = true;
                            continue;
                        }
                        case 15: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.NetWeight = new Nullable<decimal>(BclHelpers.ReadDecimal(source));
                            instance.NetWeightSpecified = true;
                            continue;
                        }
                        case 16: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.Number = tmpstring;
                            continue;
                        }
                        case 17: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.PackageTypeID = tmpstring;
                            continue;
                        }
                        case 18: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            // The current field number, 18, is kept so TryReadFieldHeader below
                            // can keep consuming consecutive entries of this repeated field
                            // without going back through the switch.
                            int num = source.FieldNumber;

                            // An existing list is reused and the new elements are appended to it
                            // in place; only when the property is null is a fresh list made.
                            List<ColloPackageType> packageTypes = instance.PackageTypeList;
                            List<ColloPackageType> originalPackageTypes = packageTypes;

                            if (packageTypes == null) packageTypes = new List<ColloPackageType>();
                            do {
                                // Each element is a length-delimited sub-message; StartSubItem
                                // limits the reader to that element and returns a token that
                                // EndSubItem needs to restore the outer position, so the two must
                                // stay paired around the nested Read.
                                var subtypeToken = ProtoReader.StartSubItem(source);
                                // Passing default (null) makes the nested Read allocate a new
                                // ColloPackageType for every element rather than merging into an
                                // earlier one.
                                ColloPackageType packageType = Read(default(ColloPackageType), source);

                                ProtoReader.EndSubItem(subtypeToken, source);
                                packageTypes.Add(packageType);
                            } while (source.TryReadFieldHeader(num));
                            // The property is set only when a new list was allocated; when the
                            // existing list was extended in place, no assignment is needed and
                            // none is made.
                            List<ColloPackageType> newPackageTypes = ((originalPackageTypes == packageTypes) ? null : packageTypes);

                            if (newPackageTypes != null) instance.PackageTypeList = newPackageTypes;
                            continue;
                        }
                        case 19: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.PostalCode = tmpstring;
                            continue;
                        }
                        case 20: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.PrintLabel = source.ReadBoolean();
                            instance.PrintLabelSpecified = true;
                            continue;
                        }
                        case 21: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.QtyPackageType = new Nullable<int>(source.ReadInt32());
                            instance.QtyPackageTypeSpecified = true;
                            continue;
                        }
                        case 22: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.SetSpnStatus = source.ReadBoolean();
                            instance.SetSpnStatusSpecified = true;
                            continue;
                        }
                        case 23: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.ShipmentDeliveryRelationName = tmpstring;
                            continue;
                        }
                        case 24: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.ShipmentID = new Nullable<int>(source.ReadInt32());
                            instance.ShipmentIDSpecified = true;
                            continue;
                        }
                        case 25: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.WarehouseLocationName = tmpstring;
                            continue;
                        }
                        case 26: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.Weight = new Nullable<decimal>(BclHelpers.ReadDecimal(source));
                            instance.WeightSpecified = true;
                            continue;
                        }
                        case 27: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            instance.Width = new Nullable<decimal>(BclHelpers.ReadDecimal(source));
                            instance.WidthSpecified = true;
                            continue;
                        }
                    default: {
                            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
                            // Unrecognised field numbers are skipped with their payload, so data
                            // that carries extra fields still reads, but those fields are lost and
                            // are not written back.
                            source.SkipField();
                            continue;
                    }
                }
            }
            // A message with no fields at all still yields a new, registered ColloScan rather than
            // null, matching the never-null result of the other readers.
            if (instance == null) { instance = new ColloScan(); ProtoReader.NoteObject(instance, source); }
            return instance;

        }
        /// <summary>
        /// The enum is sent as its underlying int under field 1 with varint wire type, and it is
        /// written even when the value is zero.
        /// </summary>
        private static void Write(ColloScanMode value, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)value, dest);
        }
        /// <summary>
        /// The int is cast straight to the enum with no check against its defined members, so a
        /// number with no named member comes back as that raw value.
        /// </summary>
        private static ColloScanMode Read(ColloScanMode _, ProtoReader source) { return (ColloScanMode)source.ReadInt32(); }
        /// <summary>
        /// Fields are written in ascending tag order from 1 to 18, each guarded so that only set
        /// values reach the stream; an object with nothing set writes no bytes.
        /// </summary>
        private static void Write(ColloStatus instance, ProtoWriter dest) {
            // Only the exact ColloStatus type is accepted; a derived instance throws here, since
            // this writer only knows the base type's fields and would otherwise drop the rest.
            if (instance.GetType() != typeof(ColloStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(ColloStatus), instance.GetType());
            // Non-nullable ints depend only on their flag, so a ColloID of 0 with the flag set is
            // still written, while an unset flag suppresses any value.
            if (instance.ColloIDSpecified) {
                int tmpint = instance.ColloID;

                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpint, dest);
            }
            // Strings are written whenever they are non-null; an empty string is sent as a
            // zero-length field, which the reader stores as an empty string, not null.
            if (instance.Description == null) {} else {
                string tmpstring = instance.Description;

                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            if (instance.DeviceIDSpecified) {
                // Nullable fields need both the flag and a value: with DeviceIDSpecified true but
                // DeviceID null nothing is written, so after a round trip the flag comes back
                // false.
                int? tmpvalue = instance.DeviceID;

                if (tmpvalue != null) {
                    int tmpint = tmpvalue.GetValueOrDefault();

                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmpint, dest);
                }
            }
            if (instance.DeviceInfoUniqueID == null) {} else {
                string tmpstring = instance.DeviceInfoUniqueID;

                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            if (instance.IDSpecified) {
                int tmpint = instance.ID;

                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpint, dest);
            }
            if (instance.LatitudeSpecified) {
                double? tmpvalue = instance.Latitude;

                if (tmpvalue != null) {
                    double tmpdouble = tmpvalue.GetValueOrDefault();

                    // Doubles use the Fixed64 wire type, eight bytes with no varint encoding,
                    // which is what ReadDouble in case 6 expects.
                    ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble(tmpdouble, dest);
                }
            }
            if (instance.LongitudeSpecified) {
                double? tmpvalue = instance.Longitude;

                if (tmpvalue != null) {
                    double tmpdouble = tmpvalue.GetValueOrDefault();

                    ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble(tmpdouble, dest);
                }
            }
            if (instance.MultimediaFileName == null) {} else {
                string tmpstring = instance.MultimediaFileName;

                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            if (instance.MultimediaFileUploadedSpecified) {
                bool tmpbool = instance.MultimediaFileUploaded;

                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmpbool, dest);
            }
            if (instance.ReferenceIDSpecified) {
                int? tmpvalue = instance.ReferenceID;

                if (tmpvalue != null) {
                    int tmpint = tmpvalue.GetValueOrDefault();

                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmpint, dest);
                }
            }
            if (instance.ShipmentIDSpecified) {
                int? tmpvalue = instance.ShipmentID;

                if (tmpvalue != null) {
                    int tmpint = tmpvalue.GetValueOrDefault();

                    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmpint, dest);
                }
            }
            if (instance.StatusData == null) {} else {
                string tmpstring = instance.StatusData;

                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            if (instance.StatusDateSpecified) {
                DateTime tmpvalue = instance.StatusDate;

                // DateTime is written by BclHelpers as a length-delimited sub-message, hence
                // WireType.String here, and it must be read back with BclHelpers.ReadDateTime as
                // in case 13.
                ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                BclHelpers.WriteDateTime(tmpvalue, dest);
            }
            if (instance.StatusID == null) {} else {
                string tmpstring = instance.StatusID;

                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            if (instance.SubStatusIDSpecified) {
                int? tmpvalue = instance.SubStatusID;

                if (tmpvalue != null) {
                    int tmpint = tmpvalue.GetValueOrDefault();

                    ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmpint, dest);
                }
            }
            if (instance.SysDateCreatedSpecified) {
                DateTime tmpvalue = instance.SysDateCreated;

                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                BclHelpers.WriteDateTime(tmpvalue, dest);
            }
            if (instance.UserCreatedUserID == null) {} else {
                string tmpstring = instance.UserCreatedUserID;

                ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            if (instance.UserCreatedUserName == null) {} else {
                string tmpstring = instance.UserCreatedUserName;

                ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
        }
        /// <summary>
        /// Mirrors the ColloStatus writer field by field; null and merge behaviour work the same
        /// way as in the ColloScan reader.
        /// </summary>
        private static ColloStatus Read(ColloStatus instance, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                        case 1: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            // ColloID and ID are plain ints here, unlike the nullable IDs
                            // elsewhere, so the flag alone tells whether they arrived.
                            instance.ColloID = source.ReadInt32();
                            instance.ColloIDSpecified = true;
                            continue;
                        }
                        case 2: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.Description = tmpstring;
                            continue;
                        }
                        case 3: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            // The value is wrapped as a non-null nullable and the flag set, so a
                            // read-back DeviceID is written again under the writer's two-part
                            // check.
                            instance.DeviceID = new Nullable<int>(source.ReadInt32());
                            instance.DeviceIDSpecified = true;
                            continue;
                        }
                        case 4: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.DeviceInfoUniqueID = tmpstring;
                            continue;
                        }
                        case 5: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            instance.ID = source.ReadInt32();
                            instance.IDSpecified = true;
                            continue;
                        }
                        case 6: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            // Latitude and longitude are read as fixed 64-bit doubles, matching
                            // the Fixed64 headers in the writer; a zero coordinate still sets its
                            // flag.
                            instance.Latitude = new Nullable<double>(source.ReadDouble());
                            instance.LatitudeSpecified = true;
                            continue;
                        }
                        case 7: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            instance.Longitude = new Nullable<double>(source.ReadDouble());
                            instance.LongitudeSpecified = true;
                            continue;
                        }
                        case 8: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.MultimediaFileName = tmpstring;
                            continue;
                        }
                        case 9: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            instance.MultimediaFileUploaded = source.ReadBoolean();
                            instance.MultimediaFileUploadedSpecified = true;
                            continue;
                        }
                        case 10: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            instance.ReferenceID = new Nullable<int>(source.ReadInt32());
                            instance.ReferenceIDSpecified = true;
                            continue;
                        }
                        case 11: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            instance.ShipmentID = new Nullable<int>(source.ReadInt32());
                            instance.ShipmentIDSpecified = true;
                            continue;
                        }
                        case 12: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.StatusData = tmpstring;
                            continue;
                        }
                        case 13: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            // StatusDate and SysDateCreated are both decoded from the BclHelpers
                            // date sub-message written under fields 13 and 16.
                            instance.StatusDate = BclHelpers.ReadDateTime(source);
                            instance.StatusDateSpecified = true;
                            continue;
                        }
                        case 14: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.StatusID = tmpstring;
                            continue;
                        }
                        case 15: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            instance.SubStatusID = new Nullable<int>(source.ReadInt32());
                            instance.SubStatusIDSpecified = true;
                            continue;
                        }
                        case 16: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            instance.SysDateCreated = BclHelpers.ReadDateTime(source);
                            instance.SysDateCreatedSpecified = true;
                            continue;
                        }
                        case 17: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.UserCreatedUserID = tmpstring;
                            continue;
                        }
                        case 18: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.UserCreatedUserName = tmpstring;
                            continue;
                        }
                    default: {
                            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
                            // Unknown fields in a ColloStatus message are skipped and discarded,
                            // as in the ColloScan reader.
                            source.SkipField();
                            continue;
                    }
                }
            }
            // An empty ColloStatus message still produces a registered instance rather than null.
            if (instance == null) { instance = new ColloStatus(); ProtoReader.NoteObject(instance, source); }
            return instance;

        }
        /// <summary>
        /// Country has three string fields and one int; as with ColloStatus, a derived instance is
        /// rejected and unset fields are left out.
        /// </summary>
        private static void Write(Country instance, ProtoWriter dest) {
            if (instance.GetType() != typeof(Country)) TypeModel.ThrowUnexpectedSubtype(typeof(Country), instance.GetType());
            if (instance.ContinentName == null) {} else {
                string tmpstring = instance.ContinentName;

                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            // ID is a string here, so it is guarded by a null check rather than a Specified flag.
            if (instance.ID == null) {} else {
                string tmpstring = instance.ID;

                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            if (instance.Name == null) {} else {
                string tmpstring = instance.Name;

                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(tmpstring, dest);
            }
            // Number is written only when NumberSpecified is true, so a Number of 0 with the flag
            // set is still sent, while an unset flag omits it whatever its value.
            if (instance.NumberSpecified) {
                int tmpint = instance.Number;

                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmpint, dest);
            }
        }
        /// <summary>
        /// Fills a Country from fields 1 to 4, creating it on the first field seen and merging into
        /// an existing instance when one is passed in.
        /// </summary>
        private static Country Read(Country instance, ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                        case 1: {
                            if (instance == null) { instance = new Country(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.ContinentName = tmpstring;
                            continue;
                        }
                        case 2: {
                            if (instance == null) { instance = new Country(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.ID = tmpstring;
                            continue;
                        }
                        case 3: {
                            if (instance == null) { instance = new Country(); ProtoReader.NoteObject(instance, source); }
                            string tmpstring = source.ReadString();

                            if (tmpstring != null) instance.Name = tmpstring;
                            continue;
                        }
                        case 4: {
                            if (instance == null) { instance = new Country(); ProtoReader.NoteObject(instance, source); }
                            // The int is stored and its flag set together, so a Country read from
                            // the stream writes its Number back out.
                            instance.Number = source.ReadInt32();
                            instance.NumberSpecified = true;
                            continue;
                        }
                    default: {
                            if (instance == null) { instance = new Country(); ProtoReader.NoteObject(instance, source); }
                            // Fields outside 1 to 4 are skipped, so a Country message carrying
                            // extra fields still reads without error.
                            source.SkipField();
                            continue;
                    }
                }
            }
            // When the Country message holds no fields, a new registered Country is returned
            // instead of null.
            if (instance == null) { instance = new Country(); ProtoReader.NoteObject(instance, source); }
            return instance;

        }
    }
}

/*
 * Converts four shipment-related types (pickup results, shipment statuses, shipment summaries and
 * statuses) to and from the protobuf wire format for protobuf-net, as part of a TypeModel partial
 * class. Each Read method loops over field headers until the reader reports the end of the current
 * message or sub-item. It creates its target object on the first field it sees, or at the end if
 * there were no fields, and calls itself for nested messages between StartSubItem and EndSubItem.
 * Each Write method checks that it has the exact type, then emits fields in ascending number
 * order, guarded by null checks, Specified flags and HasValue. For every nested element the field
 * header must come first, then StartSubItem, the nested Write, and EndSubItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Cryptography;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;

namespace Core.ViewModel.DataService
{
	/// <summary>
	/// Type Model for protobuf-net serialization
	/// </summary>
	public sealed partial class DataServiceSerializer : TypeModel
	{
		/// <summary>
		/// Passing null makes the method build a fresh ShipmentPickupResult. Passing an existing
		/// instance merges the stream into it: scalars and strings are overwritten and lists are
		/// appended to. The result is never null, because an empty message still produces a new
		/// instance.
		/// </summary>
		private static ShipmentPickupResult Read(ShipmentPickupResult obj, ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns zero at the end of the message, or at the end of the
			// enclosing sub-item when this is a nested read, so the loop never reads past its own
			// length.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// This is declared outside the switch but used only by case 1. It keeps the list
				// reference from before reading, so the case can tell whether it had to allocate a
				// list.
				global::System.ComponentModel.BindingList<Collo> originalColloList;
				int num;
				switch (field)
				{
				default:
					// Each branch creates the target lazily and registers it with NoteObject
					// straight away, before any nested Read runs. The same five-line block repeats
					// in every case.
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Field numbers outside 1 to 9 are skipped rather than rejected, so such
					// messages still read, but the skipped data is not kept on the object.
					reader.SkipField();
					break;
				case 1:
				{
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentPickupResult shipmentPickupResult = obj;
					// The existing list is reused, so reads append. If ColloList already holds 2
					// entries and the stream carries 3 consecutive field-1 items, the result holds
					// 5.
					BindingList<Collo> colloList = shipmentPickupResult.ColloList;
					originalColloList = colloList;
					if (colloList == null)
					{
						colloList = new global::System.ComponentModel.BindingList<Collo>();
					}
					num = reader.FieldNumber;
					// Each element arrives as its own length-delimited field-1 entry.
					// TryReadFieldHeader consumes the next header only when it equals num, so the
					// loop stops at the first different field and leaves that header for the outer
					// loop.
					do
					{
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element is read into a new Collo, because null is passed, so
						// elements never merge into one another.
						Collo collo = Core.ViewModel.DataService.DataServiceSerializer.Read((Collo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						colloList.Add(collo);
					}
					while (reader.TryReadFieldHeader(num));
					// The setter is called only when a new list was allocated, that is, when
					// ColloList was null. An existing list has already been filled in place.
					BindingList<Collo> assignedColloList = ((originalColloList == colloList) ? null : colloList);
					if (assignedColloList != null)
					{
						shipmentPickupResult.ColloList = assignedColloList;
					}
					break;
				}
				case 2:
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Reading a scalar also sets its Specified flag, even when the value is 0. A
					// field missing from the stream leaves both the value and the flag as they
					// were.
					obj.NumberOfColliPicked = reader.ReadInt32();
					obj.NumberOfColliPickedSpecified = true;
					break;
				case 3:
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.PickupWeightActual = reader.ReadInt32();
					obj.PickupWeightActualSpecified = true;
					break;
				case 4:
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ReferenceID = reader.ReadInt32();
					obj.ReferenceIDSpecified = true;
					break;
				case 5:
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ReturnShipmentID = reader.ReadInt32();
					obj.ReturnShipmentIDSpecified = true;
					break;
				case 6:
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ShipmentID = reader.ReadInt32();
					obj.ShipmentIDSpecified = true;
					break;
				case 7:
				{
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentPickupResult shipmentPickupResult = obj;
					// A null string is never assigned, so an existing ShipmentNumber is kept when
					// ReadString yields null.
					string value = reader.ReadString();
					if (value != null)
					{
						shipmentPickupResult.ShipmentNumber = value;
					}
					break;
				}
				case 8:
				{
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentPickupResult shipmentPickupResult = obj;
					// This uses the same append-in-place pattern as ColloList, but with a List.
					// Existing statuses are kept, and the new ones from consecutive field-8
					// entries are added after them.
					List<ShipmentStatus> statusList = shipmentPickupResult.ShipmentStatusList;
					List<ShipmentStatus> originalStatusList = statusList;
					if (statusList == null)
					{
						statusList = new List<ShipmentStatus>();
					}
					num = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
						ShipmentStatus value2 = Core.ViewModel.DataService.DataServiceSerializer.Read((ShipmentStatus)null, reader);
						ProtoReader.EndSubItem(token, reader);
						statusList.Add(value2);
					}
					while (reader.TryReadFieldHeader(num));
					List<ShipmentStatus> assignedStatusList = ((originalStatusList == statusList) ? null : statusList);
					if (assignedStatusList != null)
					{
						shipmentPickupResult.ShipmentStatusList = assignedStatusList;
					}
					break;
				}
				case 9:
				{
					if (obj == null)
					{
						ShipmentPickupResult created = new ShipmentPickupResult();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentPickupResult shipmentPickupResult = obj;
					// This is field 9, with the same append-in-place handling, for a List of
					// TransportShipmentPackageTypeTraded.
					List<TransportShipmentPackageTypeTraded> packageTypeList = shipmentPickupResult.TransportShipmentPackageTypeTradedList;
					List<TransportShipmentPackageTypeTraded> originalPackageTypeList = packageTypeList;
					if (packageTypeList == null)
					{
						packageTypeList = new List<TransportShipmentPackageTypeTraded>();
					}
					num = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
						TransportShipmentPackageTypeTraded value3 = Core.ViewModel.DataService.DataServiceSerializer.Read((TransportShipmentPackageTypeTraded)null, reader);
						ProtoReader.EndSubItem(token, reader);
						packageTypeList.Add(value3);
					}
					while (reader.TryReadFieldHeader(num));
					List<TransportShipmentPackageTypeTraded> assignedPackageTypeList = ((originalPackageTypeList == packageTypeList) ? null : packageTypeList);
					if (assignedPackageTypeList != null)
					{
						shipmentPickupResult.TransportShipmentPackageTypeTradedList = assignedPackageTypeList;
					}
					break;
				}
				}
			}
			// This covers a message with no fields at all, or one with only unknown fields on a
			// null target. It still returns a registered instance, so callers never receive null.
			if (obj == null)
			{
				ShipmentPickupResult created = new ShipmentPickupResult();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Field numbers 1 to 17 here match the cases in Read(ShipmentStatus). A field is omitted
		/// when it is a string that is null, a value whose Specified flag is false, or a nullable
		/// whose flag is set but which has no value.
		/// </summary>
		private static void Write(ShipmentStatus obj, ProtoWriter writer)
		{
			// Only the exact type is written. A derived instance raises an exception from
			// ThrowUnexpectedSubtype instead of being written as its base type.
			if (obj.GetType() != typeof(ShipmentStatus))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ShipmentStatus), obj.GetType());
			}
			string description = obj.Description;
			if (description != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(description, writer);
			}
			if (obj.DeviceIDSpecified)
			{
				// Nullable fields need both checks. If DeviceIDSpecified is true but DeviceID is
				// null, nothing is written, so a later Read never sees field 2 and leaves
				// DeviceIDSpecified unset.
				int? deviceID = obj.DeviceID;
				if (deviceID.HasValue)
				{
					int value = deviceID.GetValueOrDefault();
					// The Variant wire type with WriteInt32 uses plain int32 varint encoding, so a
					// negative id costs ten bytes on the wire.
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value, writer);
				}
			}
			string deviceInfoUniqueID = obj.DeviceInfoUniqueID;
			if (deviceInfoUniqueID != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(deviceInfoUniqueID, writer);
			}
			// ID is a non-nullable int, so the flag alone decides. With IDSpecified true and ID 0,
			// the writer still emits field 4 with value 0.
			if (obj.IDSpecified)
			{
				int iD = obj.ID;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(iD, writer);
			}
			if (obj.LatitudeSpecified)
			{
				double? latitude = obj.Latitude;
				if (latitude.HasValue)
				{
					double value2 = latitude.GetValueOrDefault();
					// Doubles use Fixed64, which is always eight bytes. This matches ReadDouble in
					// cases 5 and 6 of the reader.
					ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, writer);
					ProtoWriter.WriteDouble(value2, writer);
				}
			}
			if (obj.LongitudeSpecified)
			{
				double? longitude = obj.Longitude;
				if (longitude.HasValue)
				{
					double value3 = longitude.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, writer);
					ProtoWriter.WriteDouble(value3, writer);
				}
			}
			string multimediaFileName = obj.MultimediaFileName;
			if (multimediaFileName != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(multimediaFileName, writer);
			}
			if (obj.MultimediaFileUploadedSpecified)
			{
				// Booleans are written as a Variant of 0 or 1 and read back by ReadBoolean in case
				// 8.
				bool multimediaFileUploaded = obj.MultimediaFileUploaded;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(multimediaFileUploaded, writer);
			}
			if (obj.ReferenceIDSpecified)
			{
				int? referenceID = obj.ReferenceID;
				if (referenceID.HasValue)
				{
					int value4 = referenceID.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value4, writer);
				}
			}
			if (obj.ShipmentIDSpecified)
			{
				int shipmentID = obj.ShipmentID;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteInt32(shipmentID, writer);
			}
			string statusData = obj.StatusData;
			if (statusData != null)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
				ProtoWriter.WriteString(statusData, writer);
			}
			if (obj.StatusDateSpecified)
			{
				DateTime statusDate = obj.StatusDate;
				// BclHelpers writes a DateTime as a nested message, which is why the header uses
				// the String (length-delimited) wire type rather than Variant.
				ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
				BclHelpers.WriteDateTime(statusDate, writer);
			}
			string statusID = obj.StatusID;
			if (statusID != null)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
				ProtoWriter.WriteString(statusID, writer);
			}
			if (obj.SubStatusIDSpecified)
			{
				int? subStatusID = obj.SubStatusID;
				if (subStatusID.HasValue)
				{
					int value5 = subStatusID.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
					ProtoWriter.WriteInt32(value5, writer);
				}
			}
			if (obj.SysDateCreatedSpecified)
			{
				DateTime sysDateCreated = obj.SysDateCreated;
				ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
				// SysDateCreated uses the same nested DateTime encoding as field 12 and is read
				// back through BclHelpers.ReadDateTime in case 15.
				BclHelpers.WriteDateTime(sysDateCreated, writer);
			}
			string userCreatedUserID = obj.UserCreatedUserID;
			if (userCreatedUserID != null)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
				ProtoWriter.WriteString(userCreatedUserID, writer);
			}
			string userCreatedUserName = obj.UserCreatedUserName;
			if (userCreatedUserName != null)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
				ProtoWriter.WriteString(userCreatedUserName, writer);
			}
		}

		/// <summary>
		/// This mirrors Write(ShipmentStatus), with the same lazy creation and skipping of unknown
		/// fields as the pickup-result reader, but it has no repeated or nested-object fields.
		/// </summary>
		private static ShipmentStatus Read(ShipmentStatus obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				default:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.SkipField();
					break;
				case 1:
				{
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentStatus shipmentStatus = obj;
					string value = reader.ReadString();
					if (value != null)
					{
						shipmentStatus.Description = value;
					}
					break;
				}
				case 2:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// This sets DeviceIDSpecified, so a status that is read and then written again
					// emits field 2. A value assigned in code without setting the flag is dropped
					// by Write.
					obj.DeviceID = reader.ReadInt32();
					obj.DeviceIDSpecified = true;
					break;
				case 3:
				{
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentStatus shipmentStatus = obj;
					string value2 = reader.ReadString();
					if (value2 != null)
					{
						shipmentStatus.DeviceInfoUniqueID = value2;
					}
					break;
				}
				case 4:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ID = reader.ReadInt32();
					obj.IDSpecified = true;
					break;
				case 5:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// ReadDouble consumes exactly the eight Fixed64 bytes written for field 5. The
					// same holds for Longitude in case 6.
					obj.Latitude = reader.ReadDouble();
					obj.LatitudeSpecified = true;
					break;
				case 6:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.Longitude = reader.ReadDouble();
					obj.LongitudeSpecified = true;
					break;
				case 7:
				{
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentStatus shipmentStatus = obj;
					string value3 = reader.ReadString();
					if (value3 != null)
					{
						shipmentStatus.MultimediaFileName = value3;
					}
					break;
				}
				case 8:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.MultimediaFileUploaded = reader.ReadBoolean();
					obj.MultimediaFileUploadedSpecified = true;
					break;
				case 9:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ReferenceID = reader.ReadInt32();
					obj.ReferenceIDSpecified = true;
					break;
				case 10:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ShipmentID = reader.ReadInt32();
					obj.ShipmentIDSpecified = true;
					break;
				case 11:
				{
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentStatus shipmentStatus = obj;
					string value4 = reader.ReadString();
					if (value4 != null)
					{
						shipmentStatus.StatusData = value4;
					}
					break;
				}
				case 12:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Field 12 was written by BclHelpers.WriteDateTime as a nested message, so it
					// must be read with BclHelpers.ReadDateTime and not as a plain number.
					obj.StatusDate = BclHelpers.ReadDateTime(reader);
					obj.StatusDateSpecified = true;
					break;
				case 13:
				{
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentStatus shipmentStatus = obj;
					string value5 = reader.ReadString();
					if (value5 != null)
					{
						shipmentStatus.StatusID = value5;
					}
					break;
				}
				case 14:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.SubStatusID = reader.ReadInt32();
					obj.SubStatusIDSpecified = true;
					break;
				case 15:
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.SysDateCreated = BclHelpers.ReadDateTime(reader);
					obj.SysDateCreatedSpecified = true;
					break;
				case 16:
				{
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentStatus shipmentStatus = obj;
					string value6 = reader.ReadString();
					if (value6 != null)
					{
						shipmentStatus.UserCreatedUserID = value6;
					}
					break;
				}
				case 17:
				{
					if (obj == null)
					{
						ShipmentStatus created = new ShipmentStatus();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentStatus shipmentStatus = obj;
					string value7 = reader.ReadString();
					if (value7 != null)
					{
						shipmentStatus.UserCreatedUserName = value7;
					}
					break;
				}
				}
			}
			// With no fields in the stream and a null target, an empty ShipmentStatus is created
			// and registered, so the caller still receives an object.
			if (obj == null)
			{
				ShipmentStatus created = new ShipmentStatus();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes the collo numbers as repeated field 1, then the number, the two addresses as
		/// nested messages in fields 3 and 4, and the relation name in field 5.
		/// </summary>
		private static void Write(ShipmentSummary obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ShipmentSummary))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ShipmentSummary), obj.GetType());
			}
			List<string> colloNumberList = obj.ColloNumberList;
			if (colloNumberList != null)
			{
				List<string> value = colloNumberList;
				// This is non-packed repeated encoding: each string gets its own field-1 header,
				// which is what the do/while loop with TryReadFieldHeader in Read(ShipmentSummary)
				// expects. An empty list writes nothing, so on reading ColloNumberList stays as it
				// was.
				foreach (string item in value)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(item, writer);
				}
			}
			string number = obj.Number;
			if (number != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(number, writer);
			}
			Address oUShipperAddress = obj.OUShipperAddress;
			if (oUShipperAddress != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// StartSubItem opens a length-delimited region that EndSubItem closes after the
				// nested Write. The token must pair exactly this start with this end, and the
				// field header has to be written before StartSubItem.
				ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(oUShipperAddress, writer);
				Core.ViewModel.DataService.DataServiceSerializer.Write(oUShipperAddress, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			Address oUUnloadingPointAddress = obj.OUUnloadingPointAddress;
			if (oUUnloadingPointAddress != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(oUUnloadingPointAddress, writer);
				Core.ViewModel.DataService.DataServiceSerializer.Write(oUUnloadingPointAddress, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			string relationName = obj.RelationName;
			if (relationName != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(relationName, writer);
			}
		}

		/// <summary>
		/// Follows the same reader pattern as above. Repeated strings in field 1 are appended to
		/// any existing list, and the two address fields are read as nested messages.
		/// </summary>
		private static ShipmentSummary Read(ShipmentSummary obj, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// This holds ColloNumberList as it was before reading, so case 1 can tell whether
				// it replaced a null list with a new one.
				global::System.Collections.Generic.List<string> originalColloNumbers;
				int num;
				switch (field)
				{
				default:
					if (obj == null)
					{
						ShipmentSummary created = new ShipmentSummary();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.SkipField();
					break;
				case 1:
				{
					if (obj == null)
					{
						ShipmentSummary created = new ShipmentSummary();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentSummary shipmentSummary = obj;
					List<string> colloNumbers = shipmentSummary.ColloNumberList;
					originalColloNumbers = colloNumbers;
					if (colloNumbers == null)
					{
						colloNumbers = new global::System.Collections.Generic.List<string>();
					}
					num = reader.FieldNumber;
					// Each string element is a separate field-1 entry. ReadString reads one
					// element, and the loop continues only while the next header is also field 1.
					do
						colloNumbers.Add(reader.ReadString());
					while (reader.TryReadFieldHeader(num));
					// The property is reassigned only when ColloNumberList was null and a new list
					// was created. Otherwise the strings were appended to the existing list in
					// place.
					List<string> assignedColloNumbers = ((originalColloNumbers == colloNumbers) ? null : colloNumbers);
					if (assignedColloNumbers != null)
					{
						shipmentSummary.ColloNumberList = assignedColloNumbers;
					}
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						ShipmentSummary created = new ShipmentSummary();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentSummary shipmentSummary = obj;
					string value = reader.ReadString();
					if (value != null)
					{
						shipmentSummary.Number = value;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						ShipmentSummary created = new ShipmentSummary();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentSummary shipmentSummary = obj;
					// The current address, which may be null, is passed to the nested reader, so
					// an existing instance is handed over rather than thrown away. The property is
					// set only when the nested reader returns non-null.
					Address shipperAddress = obj.OUShipperAddress;
					// StartSubItem limits the nested reader to this field's length, so the Address
					// field loop ends at the sub-message boundary instead of running on into
					// ShipmentSummary's own fields.
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					Address readAddress = Core.ViewModel.DataService.DataServiceSerializer.Read(shipperAddress, reader);
					ProtoReader.EndSubItem(token, reader);
					if (readAddress != null)
					{
						shipmentSummary.OUShipperAddress = readAddress;
					}
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						ShipmentSummary created = new ShipmentSummary();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentSummary shipmentSummary = obj;
					// Field 4 is handled exactly like field 3, but for the unloading-point
					// address. Because the reader uses StartSubItem and EndSubItem, fields 3 and 4
					// may appear in either order.
					Address unloadingPointAddress = obj.OUUnloadingPointAddress;
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					Address readAddress = Core.ViewModel.DataService.DataServiceSerializer.Read(unloadingPointAddress, reader);
					ProtoReader.EndSubItem(token, reader);
					if (readAddress != null)
					{
						shipmentSummary.OUUnloadingPointAddress = readAddress;
					}
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						ShipmentSummary created = new ShipmentSummary();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ShipmentSummary shipmentSummary = obj;
					string value = reader.ReadString();
					if (value != null)
					{
						shipmentSummary.RelationName = value;
					}
					break;
				}
				}
			}
			if (obj == null)
			{
				ShipmentSummary created = new ShipmentSummary();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Writes Status fields 1 to 10. Booleans are guarded by their Specified flags, the
		/// nullable DescriptionRequired needs both its flag and a value, strings are written when
		/// non-null, and the two lists are written as repeated nested messages.
		/// </summary>
		private static void Write(Status obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(Status))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Status), obj.GetType());
			}
			if (obj.AllowDeleteSpecified)
			{
				bool allowDelete = obj.AllowDelete;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(allowDelete, writer);
			}
			if (obj.AllowSetSpecified)
			{
				bool allowSet = obj.AllowSet;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(allowSet, writer);
			}
			string description = obj.Description;
			if (description != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(description, writer);
			}
			if (obj.DescriptionRequiredSpecified)
			{
				// DescriptionRequired is a nullable bool. If the flag is true but the value is
				// null, field 4 is omitted, the same as when the flag is false.
				bool? descriptionRequired = obj.DescriptionRequired;
				if (descriptionRequired.HasValue)
				{
					bool value = descriptionRequired.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteBoolean(value, writer);
				}
			}
			string iD = obj.ID;
			if (iD != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(iD, writer);
			}
			if (obj.IsCurrentStatusSpecified)
			{
				bool isCurrentStatus = obj.IsCurrentStatus;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(isCurrentStatus, writer);
			}
			string name = obj.Name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
			List<SubStatus> subStatusList = obj.SubStatusList;
			if (subStatusList != null)
			{
				List<SubStatus> value2 = subStatusList;
				// Each SubStatus is written as its own length-delimited field-8 entry in list
				// order, so a reader appending entries in stream order rebuilds the same sequence.
				foreach (SubStatus item in value2)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Core.ViewModel.DataService.DataServiceSerializer.Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			string type = obj.Type;
			if (type != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(type, writer);
			}
			List<StatusType> typeList = obj.TypeList;
			if (typeList != null)
			{
				List<StatusType> value3 = typeList;
				// TypeList is written the same way as field 10. A null TypeList and an empty one
				// both produce no bytes for this field.
				foreach (StatusType item2 in value3)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item2, writer);
					Core.ViewModel.DataService.DataServiceSerializer.Write(item2, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
	}
}

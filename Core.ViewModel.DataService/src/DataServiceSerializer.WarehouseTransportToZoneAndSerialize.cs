/*
 * Maps objects to and from the protobuf wire format through protobuf-net's ProtoReader and
 * ProtoWriter, as part of a TypeModel that picks a writer by integer key. Each Read walks field
 * headers until the current message or sub-item ends. It fills the passed-in object, or a new one
 * if none was given, and recurses into nested messages between StartSubItem and EndSubItem. Each
 * Write emits a header and value per field, and only writes optional fields whose Specified flag
 * is set or whose reference is non-null. GetKeyImpl turns a Type into the key that Serialize then
 * switches on, so the two must agree.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Core.ViewModel.DataService
{
	public sealed partial class DataServiceSerializer : TypeModel
	{
		/// <summary>
		/// Merges one WarehouseTransport message into value, or into a new instance when value is
		/// null, and returns the result. Fields 1 to 47 each map to one property, and unknown field
		/// numbers are skipped. Because merging is field by field, properties whose fields are
		/// absent from the stream keep whatever value already had.
		/// </summary>
		private static WarehouseTransport Read(WarehouseTransport value, ProtoReader source)
		{
			// Holds the tag of the field being read; a result of zero or less from ReadFieldHeader
			// ends the loop.
			int fieldNumber;
			// ReadFieldHeader gives 0 at the end of the enclosing message or sub-item, so this
			// loop consumes exactly this object's fields and then returns control to the caller
			// that opened the sub-item.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					{
						// The instance is only created when the first field arrives, so every case
						// repeats this check, because field order on the wire is not fixed.
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							// Registering the new object with the reader before any nested read
							// lets protobuf-net's reference tracking find this transport while its
							// children are still being read.
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// Article is a length-prefixed nested message; the token marks its end so
						// the nested Read stops at that boundary rather than reading on into this
						// transport's later fields.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing the current Article makes the nested read merge into it instead
						// of discarding it, so a repeated field 1 adds to one Article rather than
						// replacing it.
						Article article = Read(value.Article, source);
						ProtoReader.EndSubItem(token, source);
						// The property is only overwritten when the nested read produced an
						// object, so a null result never clears an existing Article.
						if (article != null) value.Article = article;
						continue;
					}
				case 2:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// Integer fields are read as varints; repeating the field simply
						// overwrites the earlier value, so the last occurrence wins.
						value.ArticleID = source.ReadInt32();
						// The Specified flag records that the field was present on the wire, which
						// lets an explicit 0 be told apart from a field that was never sent.
						value.ArticleIDSpecified = true;
						continue;
					}
				case 3:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// Dates are stored in protobuf-net's BCL DateTime layout and decoded by
						// BclHelpers, not read as a bare integer.
						value.BestBeforeDateToPick = BclHelpers.ReadDateTime(source);
						value.BestBeforeDateToPickSpecified = true;
						continue;
					}
				case 4:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						// A null string leaves the existing ChargeToPick untouched; strings carry
						// no Specified flag, so null already means absent.
						if (val != null) value.ChargeToPick = val;
						continue;
					}
				case 5:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Field 5 carries the destination collo and field 6 carries the source
						// collo. Both use the same Collo reader, so only the field number tells
						// them apart.
						Collo collo = Read(value.ColloDest, source);
						ProtoReader.EndSubItem(token, source);
						if (collo != null) value.ColloDest = collo;
						continue;
					}
				case 6:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						SubItemToken token = ProtoReader.StartSubItem(source);
						Collo collo = Read(value.ColloSrc, source);
						ProtoReader.EndSubItem(token, source);
						if (collo != null) value.ColloSrc = collo;
						continue;
					}
				case 7:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.ExpirationDateToPick = BclHelpers.ReadDateTime(source);
						value.ExpirationDateToPickSpecified = true;
						continue;
					}
				case 8:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// ID uses the same varint-plus-flag pattern as the other integer fields;
						// nothing here checks it against ParentID or other IDs.
						value.ID = source.ReadInt32();
						value.IDSpecified = true;
						continue;
					}
				case 9:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.Instruction = val;
						continue;
					}
				case 10:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.InventoryID = source.ReadInt32();
						value.InventoryIDSpecified = true;
						continue;
					}
				case 11:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// Booleans come through ReadBoolean, and their Specified flag is what
						// keeps an explicit false apart from a missing field.
						value.IsLowerDeviationQuantityUnlimited = source.ReadBoolean();
						value.IsLowerDeviationQuantityUnlimitedSpecified = true;
						continue;
					}
				case 12:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.IsQuantityScanable = source.ReadBoolean();
						value.IsQuantityScanableSpecified = true;
						continue;
					}
				case 13:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.IsSimilarColloAllowed = source.ReadBoolean();
						value.IsSimilarColloAllowedSpecified = true;
						continue;
					}
				case 14:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.IsUpperDeviationQuantityUnlimited = source.ReadBoolean();
						value.IsUpperDeviationQuantityUnlimitedSpecified = true;
						continue;
					}
				case 15:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.LocationDestCode = val;
						continue;
					}
				case 16:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.LocationDestID = source.ReadInt32();
						value.LocationDestIDSpecified = true;
						continue;
					}
				case 17:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.LocationDestName = val;
						continue;
					}
				case 18:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.LocationScanRequired = source.ReadBoolean();
						value.LocationScanRequiredSpecified = true;
						continue;
					}
				case 19:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.LocationSrcCode = val;
						continue;
					}
				case 20:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.LocationSrcID = source.ReadInt32();
						value.LocationSrcIDSpecified = true;
						continue;
					}
				case 21:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.LocationSrcName = val;
						continue;
					}
				case 22:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.LocationSrcResolved = source.ReadBoolean();
						value.LocationSrcResolvedSpecified = true;
						continue;
					}
				case 23:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// Quantity and deviation amounts are decimals in protobuf-net's BCL
						// Decimal layout, which keeps exact base-10 values instead of going
						// through double.
						value.LowerDeviationQuantity = BclHelpers.ReadDecimal(source);
						value.LowerDeviationQuantitySpecified = true;
						continue;
					}
				case 24:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.NumberOfChildren = source.ReadInt32();
						value.NumberOfChildrenSpecified = true;
						continue;
					}
				case 25:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.NumberOfChildrenFinished = source.ReadInt32();
						value.NumberOfChildrenFinishedSpecified = true;
						continue;
					}
				case 26:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.OrderNumber = val;
						continue;
					}
				case 27:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// PICDateTime uses the same BCL DateTime decoding as the other date
						// fields.
						value.PICDateTime = BclHelpers.ReadDateTime(source);
						value.PICDateTimeSpecified = true;
						continue;
					}
				case 28:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.ParentID = source.ReadInt32();
						value.ParentIDSpecified = true;
						continue;
					}
				case 29:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// PickingStrategy is kept as a raw int32, so any value on the wire is
						// accepted here without a range check.
						value.PickingStrategy = source.ReadInt32();
						value.PickingStrategySpecified = true;
						continue;
					}
				case 30:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.PicklistID = source.ReadInt32();
						value.PicklistIDSpecified = true;
						continue;
					}
				case 31:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.PicklistNumber = val;
						continue;
					}
				case 32:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.Priority = source.ReadInt32();
						value.PrioritySpecified = true;
						continue;
					}
				case 33:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// Fields 33 to 35 are the three quantity fields. Each is decoded
						// separately, so no relation between picked, to-pick and in-collo amounts
						// is enforced here.
						value.QuantityInCollo = BclHelpers.ReadDecimal(source);
						value.QuantityInColloSpecified = true;
						continue;
					}
				case 34:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.QuantityPicked = BclHelpers.ReadDecimal(source);
						value.QuantityPickedSpecified = true;
						continue;
					}
				case 35:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.QuantityToPick = BclHelpers.ReadDecimal(source);
						value.QuantityToPickSpecified = true;
						continue;
					}
				case 36:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.SerialNumberToPick = val;
						continue;
					}
				case 37:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.ShowTargetStock = source.ReadBoolean();
						value.ShowTargetStockSpecified = true;
						continue;
					}
				case 38:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.StrategyProcessID = source.ReadInt32();
						value.StrategyProcessIDSpecified = true;
						continue;
					}
				case 39:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.UpperDeviationQuantity = BclHelpers.ReadDecimal(source);
						value.UpperDeviationQuantitySpecified = true;
						continue;
					}
				case 40:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.VariantCode1ToPick = val;
						continue;
					}
				case 41:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.VariantCode2ToPick = val;
						continue;
					}
				case 42:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.VariantCode3ToPick = val;
						continue;
					}
				case 43:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.VariantCode4ToPick = val;
						continue;
					}
				case 44:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.WarehouseTransportTypeID = source.ReadInt32();
						value.WarehouseTransportTypeIDSpecified = true;
						continue;
					}
				case 45:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						string val = source.ReadString();
						if (val != null) value.WarehouseTransportTypeName = val;
						continue;
					}
				case 46:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The destination zone goes through the Zone reader below, merging into
						// any ZoneDest already set; field 47 carries ZoneDestID separately, and
						// neither field is checked against the other.
						Zone zone = Read(value.ZoneDest, source);
						ProtoReader.EndSubItem(token, source);
						if (zone != null) value.ZoneDest = zone;
						continue;
					}
				case 47:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						value.ZoneDestID = source.ReadInt32();
						value.ZoneDestIDSpecified = true;
						continue;
					}
				// An unknown field number still creates the instance, so a message made only of
				// unknown fields yields an empty object instead of null.
				default:
					{
						if (value == null) 
						{
							WarehouseTransport instance = new WarehouseTransport();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// SkipField consumes the unknown field's payload whatever its wire type.
						// Here break only leaves the switch, so the while loop goes on to the next
						// header.
						source.SkipField();
						break;
					}
				}
			}
			// An empty message never enters the loop body, so this guarantees the caller always
			// gets a non-null WarehouseTransport.
			if (value == null)
			{
				WarehouseTransport instance = new WarehouseTransport();
				ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}
		
		/// <summary>
		/// Writes the enum wrapped as field 1 of a message, turning each named member into its
		/// fixed number 0 to 3.
		/// </summary>
		private static void Write(XColloScanMode value, ProtoWriter dest)
		{
			// The header is written before the value is checked, so for a value with no named
			// member it is already in the stream when ThrowEnumException is reached.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The switch maps members to wire numbers explicitly, so the numbers sent are set here
			// and not by the enum's own underlying values.
			switch (value)
			{
			case XColloScanMode.Unscanned:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case XColloScanMode.Single:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case XColloScanMode.Cumulative:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case XColloScanMode.Overscanned:
				ProtoWriter.WriteInt32(3, dest);
				break;
			default:
				// A value with no named member, such as a cast integer 7, is reported through
				// ThrowEnumException instead of being written.
				ProtoWriter.ThrowEnumException(dest, value);
				break;
			}
		}
		
		/// <summary>
		/// Turns a raw int32 into an XColloScanMode. It reads only the value, with no field header,
		/// so the caller must already be positioned on the value. The incoming value argument is
		/// not used.
		/// </summary>
		private static XColloScanMode Read(XColloScanMode value, ProtoReader source)
		{
			XColloScanMode result;
			// Example: a raw 2 gives Cumulative and a raw 3 gives Overscanned, matching the
			// numbers that Write emits.
			int raw = source.ReadInt32();
			switch (raw)
			{
			case 0: result = XColloScanMode.Unscanned; break;
			case 1: result = XColloScanMode.Single; break;
			case 2: result = XColloScanMode.Cumulative; break;
			case 3: result = XColloScanMode.Overscanned; break;
			// For an unmapped number ThrowEnumException reports the error. The default assignment
			// is only there to satisfy C# definite assignment.
			default: source.ThrowEnumException(typeof(XColloScanMode), raw); result = default(XColloScanMode); break;
			}
			return result;
		}
		
		/// <summary>
		/// Writes a Zone as up to two fields: ID when IDSpecified is set, and Name when it is
		/// non-null.
		/// </summary>
		private static void Write(Zone value, ProtoWriter dest)
		{
			// Only an exact Zone is written; an instance of a derived type goes to
			// ThrowUnexpectedSubtype, because this writer knows only Zone's own two fields.
			if (value.GetType() != typeof(Zone))
			{
				ThrowUnexpectedSubtype(typeof(Zone), value.GetType());
			}
			// Example: ID 5 with IDSpecified true and Name null writes the tag byte 0x08 (field 1,
			// varint), then 0x05, and nothing for Name.
			if (value.IDSpecified)
			{
				int val = value.ID;
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
			// Name has no Specified flag, so null means it is left out, while an empty string is
			// still written as field 2 with tag 0x12.
			string valRef = value.Name;
			if (valRef != null)
			{
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(valRef, dest);
			}
		}
		
		/// <summary>
		/// Mirror of the Zone writer: merges fields 1 and 2 into value, or into a new Zone, skips
		/// any other field number and always returns non-null.
		/// </summary>
		private static Zone Read(Zone value, ProtoReader source)
		{
			int fieldNumber;
			// Ends at the boundary set by the caller's StartSubItem, such as the ZoneDest field of
			// WarehouseTransport.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
					{
						if (value == null) 
						{
							Zone instance = new Zone();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// Reading ID sets IDSpecified, so a Zone read back and written again keeps
						// its ID whenever field 1 was present, even when the ID is 0.
						value.ID = source.ReadInt32();
						value.IDSpecified = true;
						continue;
					}
				case 2:
					{
						if (value == null) 
						{
							Zone instance = new Zone();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						// As in the transport reader, a null string keeps any Name already on a
						// merged Zone.
						string val = source.ReadString();
						if (val != null) value.Name = val;
						continue;
					}
				// Other field numbers are skipped, so a stream carrying extra Zone fields can
				// still be read by this reader.
				default:
					{
						if (value == null) 
						{
							Zone instance = new Zone();
							ProtoReader.NoteObject(instance, source);
							value = instance;
						}
						source.SkipField();
						break;
					}
				}
			}
			// An empty Zone sub-item, with length zero, still yields a new Zone. The caller then
			// sees non-null and assigns it.
			if (value == null)
			{
				Zone instance = new Zone();
				ProtoReader.NoteObject(instance, source);
				value = instance;
			}
			return value;
		}
		
		/// <summary>
		/// Gives the integer key for a Type, which protobuf-net then passes to Serialize. The key
		/// must match the switch below, or objects go to the wrong writer.
		/// </summary>
		protected override int GetKeyImpl(Type type)
		{
			int key;
			// A type missing from knownTypes maps to -1, which this model reports as a type it
			// does not handle.
			return knownTypes.TryGetValue(type, out key) ? key : -1;
		}
		
		/// <summary>
		/// Sends a value to the type-specific Write chosen by key. The key comes from GetKeyImpl,
		/// so knownTypes and this switch must assign the same number to each type.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoWriter dest)
		{
			// There is no default case, so a key outside 0 to 111 writes nothing. A key that does
			// not match the value's runtime type fails at the cast with InvalidCastException.
			switch (key)
			{
			case 0: Write((AccountingRecordSubType) value, dest); break;
			case 1: Write((Address) value, dest); break;
			case 2: Write((AlternativeIdentification) value, dest); break;
			case 3: Write((Article) value, dest); break;
			case 4: Write((ArticleBacklog) value, dest); break;
			case 5: Write((ArticleCode) value, dest); break;
			case 6: Write((ArticleGroup) value, dest); break;
			case 7: Write((ArticleInventory) value, dest); break;
			case 8: Write((ArticleInventoryDetails) value, dest); break;
			case 9: Write((ArticleInventoryInfo) value, dest); break;
			case 10: Write((ArticlePackageType) value, dest); break;
			case 11: Write((ArticlePart) value, dest); break;
			case 12: Write((ArticleVersion) value, dest); break;
			case 13: Write((Aviso) value, dest); break;
			case 14: Write((AvisoPos) value, dest); break;
			case 15: Write((AvisoPosColloAnnounced) value, dest); break;
			case 16: Write((AvisoPosColloAnnouncedInfo) value, dest); break;
			case 17: Write((AvisoStatus) value, dest); break;
			case 18: Write((CarrierG) value, dest); break;
			case 19: Write((CarrierRelation) value, dest); break;
			case 20: Write((CarrierService) value, dest); break;
			case 21: Write((CashOnDeliveryMeansOfPayment) value, dest); break;
			case 22: Write((Client) value, dest); break;
			case 23: Write((ClientConfigNameValue) value, dest); break;
			case 24: Write((Collo) value, dest); break;
			case 25: Write((ColloArticle) value, dest); break;
			case 26: Write((ColloArticleLockReason) value, dest); break;
			case 27: Write((ColloCode) value, dest); break;
			case 28: Write((ColloPackageType) value, dest); break;
			case 29: Write((ColloScan) value, dest); break;
			// ColloScanMode at key 30 and XColloScanMode at key 110 are distinct types with their
			// own writers, so the two keys cannot be swapped.
			case 30: Write((ColloScanMode) value, dest); break;
			case 31: Write((ColloStatus) value, dest); break;
			case 32: Write((Country) value, dest); break;
			case 33: Write((DataCache) value, dest); break;
			case 34: Write((Device) value, dest); break;
			case 35: Write((DeviceInfo) value, dest); break;
			case 36: Write((DeviceInfoSection) value, dest); break;
			case 37: Write((DeviceInfoSectionType) value, dest); break;
			case 38: Write((DispatchType) value, dest); break;
			case 39: Write((FilterParameter) value, dest); break;
			case 40: Write((FreeLocationInfo) value, dest); break;
			case 41: Write((GoodsReceiptTransaction) value, dest); break;
			case 42: Write((InventoryInputType) value, dest); break;
			case 43: Write((InventoryOriginalStock) value, dest); break;
			case 44: Write((InventoryRecord) value, dest); break;
			case 45: Write((Language) value, dest); break;
			case 46: Write((Location) value, dest); break;
			case 47: Write((LocationStatus) value, dest); break;
			case 48: Write((LORRILIAOnlineColloInfo) value, dest); break;
			case 49: Write((LORRILIAOnlineShipmentInfo) value, dest); break;
			case 50: Write((Message) value, dest); break;
			case 51: Write((MessageStatus) value, dest); break;
			case 52: Write((NumberRange) value, dest); break;
			case 53: Write((NumberType) value, dest); break;
			case 54: Write((OfflineInventory) value, dest); break;
			case 55: Write((Order) value, dest); break;
			case 56: Write((OrderArticleInfo) value, dest); break;
			case 57: Write((OrderPos) value, dest); break;
			case 58: Write((OrderPosCollo) value, dest); break;
			case 59: Write((OrderPosStatus) value, dest); break;
			case 60: Write((OrderShortInfo) value, dest); break;
			case 61: Write((OrderStatus) value, dest); break;
			case 62: Write((OrgUnit) value, dest); break;
			case 63: Write((OrgUnitDepot) value, dest); break;
			case 64: Write((PackageType) value, dest); break;
			case 65: Write((PartyType) value, dest); break;
			case 66: Write((Picklist) value, dest); break;
			case 67: Write((PicklistInfo) value, dest); break;
			case 68: Write((PicklistPos) value, dest); break;
			case 69: Write((PicklistStatus) value, dest); break;
			case 70: Write((Printer) value, dest); break;
			case 71: Write((RefrigeratedCargoType) value, dest); break;
			case 72: Write((Relation) value, dest); break;
			case 73: Write((Replication) value, dest); break;
			case 74: Write((ReplicationSchedule) value, dest); break;
			case 75: Write((ResourcePackageInstance) value, dest); break;
			case 76: Write((ResourcePackageInstanceItem) value, dest); break;
			case 77: Write((ResourcePackageTemplate) value, dest); break;
			case 78: Write((ResourcePackageTemplateItem) value, dest); break;
			case 79: Write((ResourceType) value, dest); break;
			case 80: Write((RoleContentPanel) value, dest); break;
			case 81: Write((RoleUseCase) value, dest); break;
			case 82: Write((ScanStationGetDataResult) value, dest); break;
			case 83: Write((ScheduleItem) value, dest); break;
			case 84: Write((Session) value, dest); break;
			case 85: Write((SessionAccessRight) value, dest); break;
			case 86: Write((Shipment) value, dest); break;
			case 87: Write((ShipmentDeliveryResult) value, dest); break;
			case 88: Write((ShipmentOrderPos) value, dest); break;
			case 89: Write((ShipmentPackageType) value, dest); break;
			case 90: Write((ShipmentPickupResult) value, dest); break;
			case 91: Write((ShipmentStatus) value, dest); break;
			case 92: Write((ShipmentSummary) value, dest); break;
			case 93: Write((Status) value, dest); break;
			case 94: Write((StatusType) value, dest); break;
			case 95: Write((Stop) value, dest); break;
			case 96: Write((Strategy) value, dest); break;
			case 97: Write((StrategyProcess) value, dest); break;
			case 98: Write((SubStatus) value, dest); break;
			case 99: Write((Transport) value, dest); break;
			case 100: Write((TransportPackageTypeTraded) value, dest); break;
			case 101: Write((TransportPackageTypeTradedInfo) value, dest); break;
			case 102: Write((TransportShipmentPackageTypeTraded) value, dest); break;
			case 103: Write((TransportStatus) value, dest); break;
			case 104: Write((TransportUnit) value, dest); break;
			case 105: Write((TransportUnitType) value, dest); break;
			case 106: Write((Unit) value, dest); break;
			case 107: Write((User) value, dest); break;
			case 108: Write((UsersInRole) value, dest); break;
			case 109: Write((WarehouseTransport) value, dest); break;
			// The enum is boxed in value; the cast unboxes it, which needs the boxed value to be
			// exactly an XColloScanMode.
			case 110: Write((XColloScanMode) value, dest); break;
			// Key 111 is the Zone writer shown above, reached here when a Zone is serialized as a
			// top-level object rather than as ZoneDest.
			case 111: Write((Zone) value, dest); break;
			}
		}
	}
}

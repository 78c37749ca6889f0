/*
 * Serializes and deserializes InventoryRecord, Language, Location and LocationStatus objects in
 * the protobuf wire format with protobuf-net, as part of a TypeModel subclass. Each Write method
 * rejects subtypes and then emits fields in ascending field-number order. It skips null strings
 * and any value whose matching "Specified" flag is false, and a nullable value needs both the flag
 * and a non-null value. Each Read method loops over field headers, creates its target lazily,
 * assigns each known field and sets its Specified flag, and skips unknown numbers. LocationStatus
 * nests a Status as a length-delimited sub-message through the Write overload that takes a Status.
 */
using Core.ViewModel.DataService;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace Core.ViewModel.DataService {
	public sealed partial class DataServiceSerializer : TypeModel {
		/// <summary>
		/// The field numbers 1 to 23 and their wire types are the wire contract that the Read
		/// method below relies on. Renumbering a field, or changing its wire type, makes existing
		/// data decode into the wrong property or fail.
		/// </summary>
		private static void Write(InventoryRecord obj, ProtoWriter dest) {
			// Initialize
			if(obj.GetType() != typeof(InventoryRecord)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(InventoryRecord), obj.GetType()); }
			// Write fields
			if(obj.ArticleIDSpecified)
			{
				// ArticleID is a plain int guarded only by its flag. When ArticleIDSpecified is
				// true, 0 is still written, and when it is false a non-zero ID is dropped.
				int val0 = obj.ArticleID;
				// Variant encoding of an int32 is a varint. For example, 300 becomes the two bytes
				// 0xAC 0x02, while any negative value takes ten bytes because it is sign-extended
				// to 64 bits.
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(val0, dest);
			}
			// For strings, null means the field is absent, but an empty string is still written as
			// a field of length zero. Read then restores it as "" rather than leaving the property
			// untouched.
			string val1 = obj.ArticleName;
			if(val1 != null)
			{
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val1, dest);
			}
			string val2 = obj.ArticleNumber;
			if(val2 != null)
			{
				ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val2, dest);
			}
			string val3 = obj.ArticlePropertyType;
			if(val3 != null)
			{
				ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val3, dest);
			}
			string val4 = obj.ArticlePropertyValue;
			if(val4 != null)
			{
				ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val4, dest);
			}
			if(obj.BestBeforeDateSpecified)
			{
				// A nullable value is written only when the flag is true and a value is present.
				// If the flag is true but the value is null, nothing is emitted, so after a round
				// trip BestBeforeDateSpecified reads back false.
				System.DateTime? val5 = obj.BestBeforeDate;
				if(val5 != null)
				{
					System.DateTime val6 = (System.DateTime)val5.GetValueOrDefault();
					// The String wire type is used because BclHelpers writes a DateTime as a
					// length-delimited nested message rather than as a single varint.
					ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
					ProtoBuf.BclHelpers.WriteDateTime(val6, dest);
				}
			}
			string val7 = obj.Charge;
			if(val7 != null)
			{
				ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val7, dest);
			}
			string val8 = obj.ColloNumber;
			if(val8 != null)
			{
				ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val8, dest);
			}
			if(obj.ExpirationDateSpecified)
			{
				System.DateTime? val9 = obj.ExpirationDate;
				if(val9 != null)
				{
					System.DateTime val10 = (System.DateTime)val9.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
					ProtoBuf.BclHelpers.WriteDateTime(val10, dest);
				}
			}
			if(obj.IDSpecified)
			{
				int val11 = obj.ID;
				ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(val11, dest);
			}
			string val12 = obj.InputTypeID;
			if(val12 != null)
			{
				ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val12, dest);
			}
			if(obj.InputValueSpecified)
			{
				decimal? val13 = obj.InputValue;
				if(val13 != null)
				{
					decimal val14 = (decimal)val13.GetValueOrDefault();
					// A decimal is likewise written by BclHelpers as a length-delimited nested
					// message, which is why the header declares the String wire type.
					ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
					ProtoBuf.BclHelpers.WriteDecimal(val14, dest);
				}
			}
			if(obj.InventoryIDSpecified)
			{
				int? val15 = obj.InventoryID;
				if(val15 != null)
				{
					int val16 = (int)val15.GetValueOrDefault();
					// InventoryID is a nullable int that is unwrapped before writing, so the wire
					// carries a plain int32. A reader cannot tell this apart from a non-nullable
					// field.
					ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteInt32(val16, dest);
				}
			}
			if(obj.QuantitySpecified)
			{
				decimal? val17 = obj.Quantity;
				if(val17 != null)
				{
					decimal val18 = (decimal)val17.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
					ProtoBuf.BclHelpers.WriteDecimal(val18, dest);
				}
			}
			string val19 = obj.SerialNumber;
			if(val19 != null)
			{
				ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val19, dest);
			}
			if(obj.SysDateCreatedSpecified)
			{
				System.DateTime? val20 = obj.SysDateCreated;
				if(val20 != null)
				{
					System.DateTime val21 = (System.DateTime)val20.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
					ProtoBuf.BclHelpers.WriteDateTime(val21, dest);
				}
			}
			string val22 = obj.SystemUnitID;
			if(val22 != null)
			{
				ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val22, dest);
			}
			string val23 = obj.VariantCode1;
			if(val23 != null)
			{
				ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val23, dest);
			}
			string val24 = obj.VariantCode2;
			if(val24 != null)
			{
				ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val24, dest);
			}
			string val25 = obj.VariantCode3;
			if(val25 != null)
			{
				ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val25, dest);
			}
			string val26 = obj.VariantCode4;
			if(val26 != null)
			{
				ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val26, dest);
			}
			string val27 = obj.WMLocationName;
			if(val27 != null)
			{
				ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val27, dest);
			}
			if(obj.WarehouseTransportIDSpecified)
			{
				int? val28 = obj.WarehouseTransportID;
				if(val28 != null)
				{
					int val29 = (int)val28.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteInt32(val29, dest);
				}
			}
		}

		/// <summary>
		/// obj may be null or an existing instance to merge into. Fields present in the stream
		/// overwrite the matching properties and set their flags, while absent fields keep whatever
		/// the instance already held.
		/// </summary>
		private static InventoryRecord Read(InventoryRecord obj, ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
			// loop. Field numbers are handled in whatever order they arrive, not only in the order
			// Write uses.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
				case 1:
					// The instance is created on the first field and registered with the reader
					// through NoteObject before any property is assigned. Every case repeats this
					// check because any field may come first.
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					// The Specified flag is set whenever the field is present, even when the value
					// read is 0. This mirrors Write, which emits 0 whenever the flag is true.
					obj.ArticleID = (int)source.ReadInt32();
					obj.ArticleIDSpecified = true;
					break;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val0 = source.ReadString();
					// A null string is not written over the property, so a value already held by a
					// merged instance survives.
					if(val0 != null) { obj.ArticleName = val0; }
					break;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val1 = source.ReadString();
					if(val1 != null) { obj.ArticleNumber = val1; }
					break;
				case 4:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val2 = source.ReadString();
					if(val2 != null) { obj.ArticlePropertyType = val2; }
					break;
				case 5:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val3 = source.ReadString();
					if(val3 != null) { obj.ArticlePropertyValue = val3; }
					break;
				case 6:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					// ReadDateTime consumes the nested BCL message written by WriteDateTime. The
					// result is wrapped in a non-null nullable and the flag is set, which restores
					// both halves of the condition Write checks.
					obj.BestBeforeDate = (System.DateTime?)ProtoBuf.BclHelpers.ReadDateTime(source);
					obj.BestBeforeDateSpecified = true;
					break;
				case 7:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val4 = source.ReadString();
					if(val4 != null) { obj.Charge = val4; }
					break;
				case 8:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val5 = source.ReadString();
					if(val5 != null) { obj.ColloNumber = val5; }
					break;
				case 9:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					obj.ExpirationDate = (System.DateTime?)ProtoBuf.BclHelpers.ReadDateTime(source);
					obj.ExpirationDateSpecified = true;
					break;
				case 10:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					obj.ID = (int)source.ReadInt32();
					obj.IDSpecified = true;
					break;
				case 11:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val6 = source.ReadString();
					if(val6 != null) { obj.InputTypeID = val6; }
					break;
				case 12:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					// This decodes the nested decimal message produced by WriteDecimal. Field 12
					// must be read with ReadDecimal, because a varint read here would misparse the
					// length-delimited payload.
					obj.InputValue = (decimal?)ProtoBuf.BclHelpers.ReadDecimal(source);
					obj.InputValueSpecified = true;
					break;
				case 13:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					// The int32 read here is cast to int? and is never null, so a present field
					// always yields a value together with InventoryIDSpecified set to true.
					obj.InventoryID = (int?)source.ReadInt32();
					obj.InventoryIDSpecified = true;
					break;
				case 14:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					obj.Quantity = (decimal?)ProtoBuf.BclHelpers.ReadDecimal(source);
					obj.QuantitySpecified = true;
					break;
				case 15:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val7 = source.ReadString();
					if(val7 != null) { obj.SerialNumber = val7; }
					break;
				case 16:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					obj.SysDateCreated = (System.DateTime?)ProtoBuf.BclHelpers.ReadDateTime(source);
					obj.SysDateCreatedSpecified = true;
					break;
				case 17:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val8 = source.ReadString();
					if(val8 != null) { obj.SystemUnitID = val8; }
					break;
				case 18:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val9 = source.ReadString();
					if(val9 != null) { obj.VariantCode1 = val9; }
					break;
				case 19:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val10 = source.ReadString();
					if(val10 != null) { obj.VariantCode2 = val10; }
					break;
				case 20:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val11 = source.ReadString();
					if(val11 != null) { obj.VariantCode3 = val11; }
					break;
				case 21:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val12 = source.ReadString();
					if(val12 != null) { obj.VariantCode4 = val12; }
					break;
				case 22:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					string val13 = source.ReadString();
					if(val13 != null) { obj.WMLocationName = val13; }
					break;
				case 23:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					obj.WarehouseTransportID = (int?)source.ReadInt32();
					obj.WarehouseTransportIDSpecified = true;
					break;
				// Unknown field numbers are skipped rather than rejected, so data carrying extra
				// fields still loads. An object is still created even when only unknown fields
				// appear.
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
					source.SkipField();
					break;
				}
			}
			// A message with no fields at all still returns a fresh instance, so a null obj
			// argument never comes back as null.
			if(obj == null) { ProtoReader.NoteObject(obj = new InventoryRecord(), source); }
			return obj;
		}

		/// <summary>
		/// Language has only two string fields. Each is written when non-null, and because there
		/// are no flags, empty strings are written while null strings are not.
		/// </summary>
		private static void Write(Language obj, ProtoWriter dest) {
			// Initialize
			if(obj.GetType() != typeof(Language)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Language), obj.GetType()); }
			// Write fields
			string val0 = obj.ID;
			if(val0 != null)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
			string val1 = obj.Name;
			if(val1 != null)
			{
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val1, dest);
			}
		}

		/// <summary>
		/// This follows the same loop, lazy creation and null-string rule as the InventoryRecord
		/// reader, with only field numbers 1 and 2 recognised.
		/// </summary>
		private static Language Read(Language obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Language(), source); }
					string val0 = source.ReadString();
					if(val0 != null) { obj.ID = val0; }
					break;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new Language(), source); }
					string val1 = source.ReadString();
					if(val1 != null) { obj.Name = val1; }
					break;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Language(), source); }
					source.SkipField();
					break;
				}
			}
			if(obj == null) { ProtoReader.NoteObject(obj = new Language(), source); }
			return obj;
		}

		/// <summary>
		/// Location mixes flag-guarded ints and bools, flag-guarded nullable ints that also need a
		/// value, and null-checked strings. Fields are numbered 1 to 12 in the order written.
		/// </summary>
		private static void Write(Location obj, ProtoWriter dest) {
			// Initialize
			if(obj.GetType() != typeof(Location)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Location), obj.GetType()); }
			// Write fields
			string val0 = obj.AreaName;
			if(val0 != null)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val0, dest);
			}
			string val1 = obj.Code;
			if(val1 != null)
			{
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val1, dest);
			}
			if(obj.ColloCountSpecified)
			{
				int? val2 = obj.ColloCount;
				if(val2 != null)
				{
					int val3 = (int)val2.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteInt32(val3, dest);
				}
			}
			if(obj.IDSpecified)
			{
				int val4 = obj.ID;
				ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(val4, dest);
			}
			if(obj.IsGateSpecified)
			{
				// A bool guarded only by its flag is written even when it is false, encoded as the
				// single byte 0. This lets a reader distinguish "explicitly false" from "not
				// sent".
				bool val5 = obj.IsGate;
				ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val5, dest);
			}
			string val6 = obj.Name;
			if(val6 != null)
			{
				ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val6, dest);
			}
			if(obj.ResolveColloSpecified)
			{
				bool val7 = obj.ResolveCollo;
				ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val7, dest);
			}
			if(obj.ResolveColloIDSpecified)
			{
				// ResolveColloID needs both ResolveColloIDSpecified and a non-null value, while
				// ResolveColloNumber below is a separate string field with no flag.
				int? val8 = obj.ResolveColloID;
				if(val8 != null)
				{
					int val9 = (int)val8.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteInt32(val9, dest);
				}
			}
			string val10 = obj.ResolveColloNumber;
			if(val10 != null)
			{
				ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val10, dest);
			}
			if(obj.SortOrderSpecified)
			{
				int val11 = obj.SortOrder;
				ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(val11, dest);
			}
			string val12 = obj.StatusCurrentID;
			if(val12 != null)
			{
				ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val12, dest);
			}
			string val13 = obj.WarehouseName;
			if(val13 != null)
			{
				ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val13, dest);
			}
		}

		/// <summary>
		/// Each case sets the same flag that Write tests. For example, a stream holding only field
		/// 5 with value 1 yields IsGate true and IsGateSpecified true, while every other flag stays
		/// false on a new instance.
		/// </summary>
		private static Location Read(Location obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch(num)
				{
				case 1:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					string val0 = source.ReadString();
					if(val0 != null) { obj.AreaName = val0; }
					break;
				case 2:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					string val1 = source.ReadString();
					if(val1 != null) { obj.Code = val1; }
					break;
				case 3:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					obj.ColloCount = (int?)source.ReadInt32();
					obj.ColloCountSpecified = true;
					break;
				case 4:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					obj.ID = (int)source.ReadInt32();
					obj.IDSpecified = true;
					break;
				case 5:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					// ReadBoolean consumes a varint, so the byte written by WriteBoolean for field
					// 5 reads back as the same bool.
					obj.IsGate = (bool)source.ReadBoolean();
					obj.IsGateSpecified = true;
					break;
				case 6:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					string val2 = source.ReadString();
					if(val2 != null) { obj.Name = val2; }
					break;
				case 7:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					obj.ResolveCollo = (bool)source.ReadBoolean();
					obj.ResolveColloSpecified = true;
					break;
				case 8:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					obj.ResolveColloID = (int?)source.ReadInt32();
					obj.ResolveColloIDSpecified = true;
					break;
				case 9:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					string val3 = source.ReadString();
					if(val3 != null) { obj.ResolveColloNumber = val3; }
					break;
				case 10:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					obj.SortOrder = (int)source.ReadInt32();
					obj.SortOrderSpecified = true;
					break;
				case 11:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					string val4 = source.ReadString();
					if(val4 != null) { obj.StatusCurrentID = val4; }
					break;
				case 12:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					string val5 = source.ReadString();
					if(val5 != null) { obj.WarehouseName = val5; }
					break;
				default:
					if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
					source.SkipField();
					break;
				}
			}
			if(obj == null) { ProtoReader.NoteObject(obj = new Location(), source); }
			return obj;
		}

		/// <summary>
		/// LocationStatus differs from the other types in two ways: it nests a Status sub-message,
		/// and its dates are non-nullable, so they are guarded by their flags alone.
		/// </summary>
		private static void Write(LocationStatus obj, ProtoWriter dest) {
			// Initialize
			if(obj.GetType() != typeof(LocationStatus)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LocationStatus), obj.GetType()); }
			// Write fields
			string val1 = obj.Description;
			if(val1 != null)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val1, dest);
			}
			if(obj.IDSpecified)
			{
				int val2 = obj.ID;
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoWriter.WriteInt32(val2, dest);
			}
			Status val3 = obj.Status;
			// Casting to object makes this a reference null check, which bypasses any == operator
			// that Status might overload.
			if((object)val3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				// StartSubItem returns a token marking where the nested message begins, so its
				// length prefix can be filled in once the content is known. Write for the Status
				// must run between StartSubItem and EndSubItem, and the token must be passed back
				// unchanged.
				SubItemToken token = ProtoWriter.StartSubItem(val3, dest);
				Write(val3, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if(obj.StatusDateSpecified)
			{
				// StatusDate is a plain DateTime, so when StatusDateSpecified is true even
				// DateTime.MinValue is written. Only the flag, not the value, decides whether
				// field 4 appears.
				System.DateTime val5 = obj.StatusDate;
				ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.BclHelpers.WriteDateTime(val5, dest);
			}
			string val6 = obj.StatusID;
			if(val6 != null)
			{
				ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val6, dest);
			}
			if(obj.SubStatusIDSpecified)
			{
				// SubStatusID follows the nullable pattern: the flag being true is not enough, and
				// a null value still writes nothing for field 6.
				int? val7 = obj.SubStatusID;
				if(val7 != null)
				{
					int val8 = (int)val7.GetValueOrDefault();
					ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteInt32(val8, dest);
				}
			}
			if(obj.SysDateCreatedSpecified)
			{
				// SysDateCreated here is non-nullable, unlike the nullable SysDateCreated on
				// InventoryRecord. It is therefore written whenever its flag is set, and field 7
				// carries the nested BCL DateTime message.
				System.DateTime val9 = obj.SysDateCreated;
				ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.BclHelpers.WriteDateTime(val9, dest);
			}
			string val10 = obj.UserCreatedUserID;
			if(val10 != null)
			{
				ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val10, dest);
			}
			// The user name is field 9 and is the last field written. A null name simply leaves
			// the message ending after field 8 or earlier.
			string val11 = obj.UserCreatedUserName;
			if(val11 != null)
			{
				ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(val11, dest);
			}
		}
	}
}

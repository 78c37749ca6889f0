/*
 * Encodes an Article into protobuf wire format through protobuf-net's ProtoWriter, emitting fields
 * 1 to 40 in ascending tag order. Scalar members are gated by their matching Specified flag, and
 * reference members are gated by a null check. Nested objects and list elements are each written
 * as length-delimited sub-items by calling Write for their own type between StartSubItem and
 * EndSubItem. Each field is a header followed by a value, and the header's wire type must match
 * the writer used for that value.
 */
using System.Collections.Generic;
using System;
using Core.ViewModel.DataService;

namespace Core.ViewModel.DataService
{
	public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes every present member of article to dest at its current position, with no message
		/// terminator. article must be non-null, because GetType() is called on it first.
		/// </summary>
		private static void Write(Article article, global::ProtoBuf.ProtoWriter dest)
		{
			// Requires the exact Article type and throws for any subclass, so a derived instance
			// is never silently reduced to only the Article members written here.
			if (((object)article.GetType() != (object)typeof(Article))) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Article), article.GetType());
			// When the Specified flag is false the field is left out entirely, so a reader sees it
			// as absent rather than as false.
			if (article.AllowDynamicColliSpecified)
			{
				bool val = article.AllowDynamicColli;
				// A bool goes out as a varint of 0 or 1, which is why the header uses the Variant
				// wire type.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			// A null list writes nothing, and so does an empty one. Each element gets its own
			// field-2 header, so a list of three codes becomes three field-2 entries in list
			// order.
			if (article.ArticleCodeList != null)
				foreach (ArticleCode att in (List<ArticleCode>)(article.ArticleCodeList))
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					// The token from StartSubItem must be passed to the matching EndSubItem after
					// the nested Write, so the sub-item's length prefix covers exactly the bytes
					// written in between.
					global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(att, dest);
					Write(att, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
				}
			
			if (article.ArticleGroupIDSpecified)
			{
				// Both conditions must hold before anything is written: Specified must be true and
				// the nullable value must be non-null. If Specified is true but the value is null,
				// nothing is written.
				int? val = article.ArticleGroupID;
				if (val != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
					// This is a plain varint, not zigzag, so a negative group ID takes ten bytes
					// on the wire.
					global::ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
				}
			}

			// Package types use the same repeated layout as field 2: one field-4 entry per
			// element.
			if (article.ArticlePackageTypeList != null)
				foreach (ArticlePackageType att in (List<ArticlePackageType>)(article.ArticlePackageTypeList))
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(att, dest);
					Write(att, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
				}
			
			// Child parts repeat under field 5 in the same way, each nested through Write for
			// ArticlePart.
			if (article.ArticlePartChildList != null)
				foreach (ArticlePart att in (List<ArticlePart>)(article.ArticlePartChildList))
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(att, dest);
					Write(att, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
				}
			
			if (article.BestBeforeDateRequiredSpecified)
			{
				bool val = article.BestBeforeDateRequired;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.BestBeforeDateRequiredOnPackingSpecified)
			{
				bool val = article.BestBeforeDateRequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.ChargeRequiredSpecified)
			{
				bool val = article.ChargeRequired;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.ChargeRequiredOnPackingSpecified)
			{
				bool val = article.ChargeRequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			
			// A single nested object uses the String (length-delimited) wire type, the same as one
			// list element, and is skipped only when null.
			if (article.ConsumerUnit != null)
			{
				Unit val = article.ConsumerUnit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
			}
			if (article.DefaultPackageType != null)
			{
				PackageType val = article.DefaultPackageType;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
			}
			// Strings have no Specified flag, so only null is skipped. An empty string passes the
			// check and is written as a zero-length field.
			if (article.Description != null)
			{
				string val = article.Description;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
			if (article.ExpirationDateRequiredSpecified)
			{
				bool val = article.ExpirationDateRequired;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.ExpirationDateRequiredOnPackingSpecified)
			{
				bool val = article.ExpirationDateRequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.HasAlternativeIdentificationSpecified)
			{
				bool val = article.HasAlternativeIdentification;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.HasPartsSpecified)
			{
				bool val = article.HasParts;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			// ID is a non-nullable int, so the Specified flag alone decides whether it is written.
			// An ID of 0 is still emitted when Specified is true.
			if (article.IDSpecified)
			{
				int val = article.ID;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
			
			// The location object (field 18) and its ID (field 19) are written independently.
			// Either one, both, or neither may appear, and the two are not checked against each
			// other.
			if (article.LocationPick != null)
			{
				Location val = article.LocationPick;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
			}
			if (article.LocationPickIDSpecified)
			{
				int? val = article.LocationPickID;
				if (val != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
				}
			}
			if (article.MaximumStockOnPickLocationSpecified)
			{
				Decimal? val = article.MaximumStockOnPickLocation;
				if (val != null)
				{
					// The header uses the String wire type because BclHelpers.WriteDecimal encodes
					// a decimal as a nested length-delimited message, not as a varint.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.BclHelpers.WriteDecimal((Decimal)val, dest);
				}
			}
			if (article.Name != null)
			{
				string val = article.Name;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
			if (article.Number != null)
			{
				string val = article.Number;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
			if (article.NumberOfConsumerUnitsInSystemUnitSpecified)
			{
				// This follows the same nullable decimal pattern as field 20, so it is written
				// only when Specified is true and the value is non-null.
				Decimal? val = article.NumberOfConsumerUnitsInSystemUnit;
				if (val != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.BclHelpers.WriteDecimal((Decimal)val, dest);
				}
			}
			if (article.OwnerName != null)
			{
				string val = article.OwnerName;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
			// Field 25 is another Specified-plus-non-null decimal, encoded through BclHelpers like
			// fields 20 and 23.
			if (article.ReplenishmentPointSpecified)
			{
				Decimal? val = article.ReplenishmentPoint;
				if (val != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.BclHelpers.WriteDecimal((Decimal)val, dest);
				}
			}
			if (article.SerialNumberRequiredSpecified)
			{
				bool val = article.SerialNumberRequired;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.SerialNumberRequiredOnPackingSpecified)
			{
				bool val = article.SerialNumberRequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			// Field 28 is a nullable int gated like field 3: it is written only when both the
			// Specified flag and a non-null value are present.
			if (article.StrategyInIDSpecified)
			{
				int? val = article.StrategyInID;
				if (val != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
				}
			}
			
			// The system package type object (field 29) and its ID (field 30) follow the same
			// independent pairing as the pick location in fields 18 and 19.
			if (article.SystemArticlePackageType != null)
			{
				ArticlePackageType val = article.SystemArticlePackageType;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
			}
			if (article.SystemArticlePackageTypeIDSpecified)
			{
				int? val = article.SystemArticlePackageTypeID;
				if (val != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
				}
			}
			
			// The system unit object goes under field 31, separately from the consumer unit in
			// field 10, even though both use the same Unit writer.
			if (article.SystemUnit != null)
			{
				Unit val = article.SystemUnit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken stok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(stok, dest);
			}
			// SystemUnitID is a string, so unlike the other ID fields here it is gated by a null
			// check rather than a Specified flag.
			if (article.SystemUnitID != null)
			{
				string val = article.SystemUnitID;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
			// Fields 33 to 40 cover four variant codes. Each has a Required flag and an OnPacking
			// flag, written in alternating pairs, and each is gated by its own Specified flag.
			if (article.VariantCode1RequiredSpecified)
			{
				bool val = article.VariantCode1Required;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.VariantCode1RequiredOnPackingSpecified)
			{
				bool val = article.VariantCode1RequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.VariantCode2RequiredSpecified)
			{
				bool val = article.VariantCode2Required;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.VariantCode2RequiredOnPackingSpecified)
			{
				bool val = article.VariantCode2RequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.VariantCode3RequiredSpecified)
			{
				bool val = article.VariantCode3Required;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.VariantCode3RequiredOnPackingSpecified)
			{
				bool val = article.VariantCode3RequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.VariantCode4RequiredSpecified)
			{
				bool val = article.VariantCode4Required;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			if (article.VariantCode4RequiredOnPackingSpecified)
			{
				bool val = article.VariantCode4RequiredOnPacking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
				// Field 40 is the last one written. Protobuf messages carry no end marker, so the
				// message's length is set by whatever encloses it.
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
		}
	}
}

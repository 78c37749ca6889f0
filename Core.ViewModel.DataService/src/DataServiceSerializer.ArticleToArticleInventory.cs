/*
 * Converts Article, ArticleBacklog, ArticleCode, ArticleGroup and ArticleInventory objects to and
 * from protobuf messages through static Read and Write overloads on a protobuf-net TypeModel. Each
 * Read loops over field headers and dispatches on the field number. It creates its target only
 * when needed, registers it with NoteObject, and returns an object even for an empty message.
 * Article's reader calls the ArticleCode, ArticlePackageType, ArticlePart, Unit, PackageType and
 * Location readers for its repeated and nested fields, wrapping each call in StartSubItem and
 * EndSubItem. Each Write first rejects subtypes, then emits present fields in ascending
 * field-number order, skipping null strings and values whose Specified flag is false. The field
 * numbers and wire types in a type's Read must match those its writer uses.
 */
namespace Core.ViewModel.DataService {
  using global::System;
  using global::System.Collections.Generic;
  
  public sealed partial class DataServiceSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Reads one Article message into instance, or into a new Article if instance is null. Each field number maps
    /// to one property. Scalar fields overwrite the current value. Repeated fields append to the
    /// existing lists. Nested messages merge into the objects already held. The result is never
    /// null, even for an empty message.
    /// </summary>
    private static global::Core.ViewModel.DataService.Article Read(global::Core.ViewModel.DataService.Article instance, global::ProtoBuf.ProtoReader source) {
      // num holds the field number of the header just read; ReadFieldHeader yields zero at the end
      // of the message or of the enclosing sub-item, and that ends the loop.
      int num;
      // Every case ends in continue, so the loop goes straight on to the next header. A value
      // written under a number that has no case here falls to the default branch and is skipped
      // silently, so numbers 1 to 40 must stay in step with whatever writes Article.
      while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
        case 1: {
          // This null check is repeated in every case, so an Article is built when the first
          // header arrives whatever its number. A caller-supplied instance is never replaced,
          // which is what lets a later message merge into an object read earlier.
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            // The new object is registered with the reader before any of its fields are filled, so
            // the order create, register, then read must be kept. Later cases skip this block
            // because instance is no longer null.
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ReadBoolean decodes a varint; the Specified flag below is only reached if this read
          // succeeds.
          t_a.AllowDynamicColli = source.ReadBoolean();
          // The Specified flag records that field 1 was present on the wire, so a false value can
          // be told apart from an absent one. This method sets such flags to true and never clears
          // them, so merging into an instance keeps flags from earlier reads.
          t_a.AllowDynamicColliSpecified = true;
          continue; }
        case 2: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // t_lstA is the list that receives the items, and t_lstB keeps the list the instance
          // held on entry, so the end of the case can tell whether a new list had to be made.
          List<global::Core.ViewModel.DataService.ArticleCode> t_lstA = t_a.ArticleCodeList;
          List<global::Core.ViewModel.DataService.ArticleCode> t_lstB = t_lstA;
          // With no existing list, a new one is built locally and attached to the instance only
          // after the whole run of entries has been read.
          if (t_lstA == null) {
            t_lstA = new List<global::Core.ViewModel.DataService.ArticleCode>();
          }

          // tag keeps field number 2 for the loop below, which consumes a run of consecutive
          // entries with that number in one pass.
          int tag = source.FieldNumber;
          // The do-while reads at least one element, because the header for the first one has
          // already been consumed by the outer loop.
          do {
            List<global::Core.ViewModel.DataService.ArticleCode> t_t_a = t_lstA;
              // Each element is a length-delimited sub-message. StartSubItem limits the reader to
              // that element's bytes, and EndSubItem restores the outer limit, so the two calls
              // must stay paired around the nested Read.
              global::ProtoBuf.SubItemToken a3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the ArticleCode reader build a fresh element for every entry
            // instead of merging into an existing one; that reader always returns a non-null
            // object.
            global::Core.ViewModel.DataService.ArticleCode t_i = Read((global::Core.ViewModel.DataService.ArticleCode)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(a3, source);
            // Elements are appended in wire order. TryReadFieldHeader then reads the next header
            // only if it carries field 2; any other header is left for the outer ReadFieldHeader.
            t_t_a.Add(t_i);
          } while (source.TryReadFieldHeader(tag));

          
          // If the instance already had a list, t_lstB equals t_lstA, the items were appended in
          // place, t_0 is null and the setter is not called. For example, an existing list of 2
          // codes plus 3 consecutive entries leaves the same list with 5 codes. A null list plus 3
          // entries assigns a new list of 3.
          List<global::Core.ViewModel.DataService.ArticleCode> t_0 = t_lstB == t_lstA ? null : t_lstA;
          if (t_0 != null) {
            t_a.ArticleCodeList = t_0;
          }
          // If field 2 appears again after other fields, this case runs a second time, finds the
          // list that is now non-null and keeps appending to it.
          continue; }
        case 3: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ReadInt32 decodes a varint. This stores the group id only; no group object is read
          // here.
          t_a.ArticleGroupID = source.ReadInt32();
          t_a.ArticleGroupIDSpecified = true;
          continue; }
        case 4: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ArticlePackageTypeList follows the same append-or-assign pattern as field 2, with
          // ArticlePackageType elements.
          List<global::Core.ViewModel.DataService.ArticlePackageType> t_lstA = t_a.ArticlePackageTypeList;
          List<global::Core.ViewModel.DataService.ArticlePackageType> t_lstB = t_lstA;
          if (t_lstA == null) {
            t_lstA = new List<global::Core.ViewModel.DataService.ArticlePackageType>();
          }

          // Consecutive field-4 entries are read in one pass; a field-4 entry that comes after
          // another field starts a new pass that appends to the same list.
          int tag = source.FieldNumber;
          do {
            List<global::Core.ViewModel.DataService.ArticlePackageType> t_t_a = t_lstA;
              global::ProtoBuf.SubItemToken a3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // The same ArticlePackageType reader serves field 29, but here it gets null, so each
            // list entry becomes a new object.
            global::Core.ViewModel.DataService.ArticlePackageType t_i = Read((global::Core.ViewModel.DataService.ArticlePackageType)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(a3, source);
            t_t_a.Add(t_i);
          } while (source.TryReadFieldHeader(tag));

          
          // The setter runs only when this case created the list, as with field 2.
          List<global::Core.ViewModel.DataService.ArticlePackageType> t_0 = t_lstB == t_lstA ? null : t_lstA;
          if (t_0 != null) {
            t_a.ArticlePackageTypeList = t_0;
          }
          continue; }
        case 5: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ArticlePartChildList, field 5, uses the same pattern with ArticlePart elements.
          List<global::Core.ViewModel.DataService.ArticlePart> t_lstA = t_a.ArticlePartChildList;
          List<global::Core.ViewModel.DataService.ArticlePart> t_lstB = t_lstA;
          if (t_lstA == null) {
            t_lstA = new List<global::Core.ViewModel.DataService.ArticlePart>();
          }

          int tag = source.FieldNumber;
          do {
            List<global::Core.ViewModel.DataService.ArticlePart> t_t_a = t_lstA;
              global::ProtoBuf.SubItemToken a3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Each ArticlePart is read from its own bounded sub-message, starting from null.
            global::Core.ViewModel.DataService.ArticlePart t_i = Read((global::Core.ViewModel.DataService.ArticlePart)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(a3, source);
            t_t_a.Add(t_i);
          } while (source.TryReadFieldHeader(tag));

          
          // An existing child list is extended in place; only a list created here is assigned to
          // the property.
          List<global::Core.ViewModel.DataService.ArticlePart> t_0 = t_lstB == t_lstA ? null : t_lstA;
          if (t_0 != null) {
            t_a.ArticlePartChildList = t_0;
          }
          continue; }
        case 6: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // Fields 6 to 9 are booleans, each paired with its own Specified flag, and they follow
          // the same read-then-flag order as field 1.
          t_a.BestBeforeDateRequired = source.ReadBoolean();
          t_a.BestBeforeDateRequiredSpecified = true;
          continue; }
        case 7: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          t_a.BestBeforeDateRequiredOnPacking = source.ReadBoolean();
          t_a.BestBeforeDateRequiredOnPackingSpecified = true;
          continue; }
        case 8: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ChargeRequired is read independently of the OnPacking variant at field 9; nothing here
          // links the two.
          t_a.ChargeRequired = source.ReadBoolean();
          t_a.ChargeRequiredSpecified = true;
          continue; }
        case 9: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          t_a.ChargeRequiredOnPacking = source.ReadBoolean();
          t_a.ChargeRequiredOnPackingSpecified = true;
          continue; }
        case 10: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // The current ConsumerUnit, which may be null, is passed to the Unit reader so the
          // sub-message can be read into the object already held.
          global::Core.ViewModel.DataService.Unit t_b = instance.ConsumerUnit;
            // The token from StartSubItem must be handed back to EndSubItem after the nested Read,
            // so that the reader returns to Article's own fields.
            global::ProtoBuf.SubItemToken t_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Core.ViewModel.DataService.Unit t_d = Read(t_b, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t_token, source);
          // A null result leaves ConsumerUnit as it was; when t_b was non-null, this may assign
          // the same object back.
          if (t_d != null) {
            t_a.ConsumerUnit = t_d;
          }
          continue; }
        case 11: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // DefaultPackageType is read the same way as ConsumerUnit, starting from the PackageType
          // already on the instance.
          global::Core.ViewModel.DataService.PackageType t_b = instance.DefaultPackageType;
            global::ProtoBuf.SubItemToken t_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The nested read is confined to field 11's bytes, so fields inside the PackageType
          // message cannot spill into Article's switch.
          global::Core.ViewModel.DataService.PackageType t_d = Read(t_b, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t_token, source);
          if (t_d != null) {
            t_a.DefaultPackageType = t_d;
          }
          continue; }
        case 12: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ReadString reads a length-delimited UTF-8 value, and the property changes only when a
          // non-null string comes back. A repeated field 12 overwrites the earlier value.
          string t_b = source.ReadString();
          if (t_b != null) {
            t_a.Description = t_b;
          }
          continue; }
        case 13: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // Fields 13 and 14 are another boolean pair with Specified flags.
          t_a.ExpirationDateRequired = source.ReadBoolean();
          t_a.ExpirationDateRequiredSpecified = true;
          continue; }
        case 14: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          t_a.ExpirationDateRequiredOnPacking = source.ReadBoolean();
          t_a.ExpirationDateRequiredOnPackingSpecified = true;
          continue; }
        case 15: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // HasAlternativeIdentification is stored as read; nothing here checks it against field
          // 2's code list.
          t_a.HasAlternativeIdentification = source.ReadBoolean();
          t_a.HasAlternativeIdentificationSpecified = true;
          continue; }
        case 16: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // HasParts is read on its own; the parts list at field 5 is filled independently, so the
          // two can disagree.
          t_a.HasParts = source.ReadBoolean();
          t_a.HasPartsSpecified = true;
          continue; }
        case 17: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ID is a varint int32; IDSpecified tells a wire value of 0 apart from an absent field.
          t_a.ID = source.ReadInt32();
          t_a.IDSpecified = true;
          continue; }
        case 18: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // LocationPick, field 18, is a nested Location object, while LocationPickID, field 19,
          // is a separate int. Both are set independently, and nothing here makes them agree.
          global::Core.ViewModel.DataService.Location t_b = instance.LocationPick;
            global::ProtoBuf.SubItemToken t_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The Location reader gets the current LocationPick, which may be null.
          global::Core.ViewModel.DataService.Location t_d = Read(t_b, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t_token, source);
          if (t_d != null) {
            t_a.LocationPick = t_d;
          }
          continue; }
        case 19: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // The id is stored as sent, even if field 18 carried a Location.
          t_a.LocationPickID = source.ReadInt32();
          t_a.LocationPickIDSpecified = true;
          continue; }
        case 20: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // BclHelpers.ReadDecimal reads protobuf-net's decimal form, which is itself a small
          // nested message, so this field is length-delimited rather than a varint.
          t_a.MaximumStockOnPickLocation = global::ProtoBuf.BclHelpers.ReadDecimal(source);
          t_a.MaximumStockOnPickLocationSpecified = true;
          continue; }
        case 21: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            // Name is replaced only by a non-null string; a later field 21 overwrites an earlier
            // one.
            t_a.Name = t_b;
          }
          continue; }
        case 22: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            // Number is a string field, not an integer, despite the name.
            t_a.Number = t_b;
          }
          continue; }
        case 23: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // NumberOfConsumerUnitsInSystemUnit uses the same nested decimal form as field 20 and
          // gets its own Specified flag.
          t_a.NumberOfConsumerUnitsInSystemUnit = global::ProtoBuf.BclHelpers.ReadDecimal(source);
          t_a.NumberOfConsumerUnitsInSystemUnitSpecified = true;
          continue; }
        case 24: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            // OwnerName follows the same non-null guarded assignment as the other strings.
            t_a.OwnerName = t_b;
          }
          continue; }
        case 25: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // ReplenishmentPoint is another decimal field, read with the same helper as fields 20
          // and 23.
          t_a.ReplenishmentPoint = global::ProtoBuf.BclHelpers.ReadDecimal(source);
          t_a.ReplenishmentPointSpecified = true;
          continue; }
        case 26: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // Fields 26 and 27 are the serial-number boolean pair.
          t_a.SerialNumberRequired = source.ReadBoolean();
          t_a.SerialNumberRequiredSpecified = true;
          continue; }
        case 27: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          t_a.SerialNumberRequiredOnPacking = source.ReadBoolean();
          t_a.SerialNumberRequiredOnPackingSpecified = true;
          continue; }
        case 28: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // StrategyInID is only an id; no strategy object is read.
          t_a.StrategyInID = source.ReadInt32();
          t_a.StrategyInIDSpecified = true;
          continue; }
        case 29: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // SystemArticlePackageType, field 29, is a single nested ArticlePackageType read into
          // the object already held. Field 4 instead reads list entries starting from null.
          global::Core.ViewModel.DataService.ArticlePackageType t_b = instance.SystemArticlePackageType;
            global::ProtoBuf.SubItemToken t_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The same overload as in field 4 is used, but it is seeded with the existing value so
          // the sub-message can merge into it.
          global::Core.ViewModel.DataService.ArticlePackageType t_d = Read(t_b, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t_token, source);
          if (t_d != null) {
            t_a.SystemArticlePackageType = t_d;
          }
          continue; }
        case 30: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // SystemArticlePackageTypeID, field 30, is stored apart from the nested object at field
          // 29.
          t_a.SystemArticlePackageTypeID = source.ReadInt32();
          t_a.SystemArticlePackageTypeIDSpecified = true;
          continue; }
        case 31: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // SystemUnit is a nested Unit read like ConsumerUnit, starting from the current value.
          global::Core.ViewModel.DataService.Unit t_b = instance.SystemUnit;
            global::ProtoBuf.SubItemToken t_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Core.ViewModel.DataService.Unit t_d = Read(t_b, source);
            global::ProtoBuf.ProtoReader.EndSubItem(t_token, source);
          if (t_d != null) {
            t_a.SystemUnit = t_d;
          }
          continue; }
        case 32: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // SystemUnitID is read as a string, unlike the integer ids at fields 3, 17, 19, 28 and
          // 30.
          string t_b = source.ReadString();
          if (t_b != null) {
            t_a.SystemUnitID = t_b;
          }
          continue; }
        case 33: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // Fields 33 to 40 are four variant-code boolean pairs, each with its own Specified flag.
          t_a.VariantCode1Required = source.ReadBoolean();
          t_a.VariantCode1RequiredSpecified = true;
          continue; }
        case 34: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          t_a.VariantCode1RequiredOnPacking = source.ReadBoolean();
          t_a.VariantCode1RequiredOnPackingSpecified = true;
          continue; }
        case 35: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // VariantCode2Required, field 35, follows the same pattern as field 33.
          t_a.VariantCode2Required = source.ReadBoolean();
          t_a.VariantCode2RequiredSpecified = true;
          continue; }
        case 36: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          t_a.VariantCode2RequiredOnPacking = source.ReadBoolean();
          t_a.VariantCode2RequiredOnPackingSpecified = true;
          continue; }
        case 37: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // VariantCode3Required, field 37, is read in the same way.
          t_a.VariantCode3Required = source.ReadBoolean();
          t_a.VariantCode3RequiredSpecified = true;
          continue; }
        case 38: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          t_a.VariantCode3RequiredOnPacking = source.ReadBoolean();
          t_a.VariantCode3RequiredOnPackingSpecified = true;
          continue; }
        case 39: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // VariantCode4Required, field 39, is the last of the variant-code flags.
          t_a.VariantCode4Required = source.ReadBoolean();
          t_a.VariantCode4RequiredSpecified = true;
          continue; }
        case 40: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.Article t_a = instance;
          // Field 40 is the highest field number this reader knows.
          t_a.VariantCode4RequiredOnPacking = source.ReadBoolean();
          t_a.VariantCode4RequiredOnPackingSpecified = true;
          continue; }
        // Unknown field numbers, for example 41 or any number not listed above, land here. The
        // instance is still created, so an unknown-only message still yields an Article.
        default: {
          if (instance == null) {
            global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          // SkipField uses the wire type from the header to step over the value, so unknown
          // varints, strings and sub-messages are all passed over without error.
          source.SkipField();
          continue; }
      } }
      // This is reached with instance still null only when the message had no fields and no
      // instance was passed in. For example, a zero-length message returns a new Article with
      // every Specified flag false and no lists.
      if (instance == null) {
        global::Core.ViewModel.DataService.Article t_c = new global::Core.ViewModel.DataService.Article();
        global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
        instance = t_c;
      }
      return instance;
    }

    /// <summary>
    /// Each shown Write emits its fields in ascending number order, 1 to 8 here. Its field numbers
    /// and wire types mirror the ArticleBacklog reader below.
    /// </summary>
    private static void Write(global::Core.ViewModel.DataService.ArticleBacklog instance, global::ProtoBuf.ProtoWriter dest) {
      Type type = typeof(global::Core.ViewModel.DataService.ArticleBacklog);
      // Only the exact type is accepted. A subclass of ArticleBacklog makes ThrowUnexpectedSubtype
      // throw instead of being written with only the base fields.
      if (instance.GetType() != type) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleBacklog), instance.GetType());
      }
      // A null string is omitted from the output, so a reader merging into an existing object
      // keeps its old value for that field.
      string t_BacklogType = instance.BacklogType;
      if (t_BacklogType != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_BacklogType, dest);
      }
      // OrderID is an int? here, so two conditions must hold for field 2 to be written: the
      // Specified flag must be true and the value must be non-null. A flag of true with a null
      // value writes nothing, and the reader then leaves OrderIDSpecified false.
      if (instance.OrderIDSpecified) {
        int? t_OrderID = instance.OrderID;
        if (t_OrderID != null) {
          // GetValueOrDefault cannot fall back to the default here, because the null check above
          // already passed.
          int valueOrDefault = t_OrderID.GetValueOrDefault();
              // Variant is protobuf's varint encoding. A negative int32 such as -1 takes ten
              // bytes, while 42 takes one.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(valueOrDefault, dest);
        }
      }
      string t_OrderNumber = instance.OrderNumber;
      if (t_OrderNumber != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_OrderNumber, dest);
      }
      // Quantity, field 4, is also an optional decimal that needs both its flag and a non-null
      // value.
      if (instance.QuantitySpecified) {
        decimal? t_Quantity = instance.Quantity;
        if (t_Quantity != null) {
          decimal valueOrDefault = t_Quantity.GetValueOrDefault();
              // WireType.String is used because WriteDecimal writes the decimal as a nested
              // length-delimited message, which is what BclHelpers.ReadDecimal expects on the
              // reading side.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.BclHelpers.WriteDecimal(valueOrDefault, dest);
        }
      }
      // WarehouseLocationID, field 5, follows the same rule as OrderID: flag and value must both
      // be present.
      if (instance.WarehouseLocationIDSpecified) {
        int? t_WarehouseLocationID = instance.WarehouseLocationID;
        if (t_WarehouseLocationID != null) {
          int valueOrDefault = t_WarehouseLocationID.GetValueOrDefault();
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(valueOrDefault, dest);
        }
      }
      // WarehouseLocationName, field 6, is omitted when null.
      string t_WarehouseLocationName = instance.WarehouseLocationName;
      if (t_WarehouseLocationName != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_WarehouseLocationName, dest);
      }
      // ZoneID, field 7, uses the same flag-plus-non-null rule.
      if (instance.ZoneIDSpecified) {
        int? t_ZoneID = instance.ZoneID;
        if (t_ZoneID != null) {
          int valueOrDefault = t_ZoneID.GetValueOrDefault();
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(valueOrDefault, dest);
        }
      }
      // ZoneName, field 8, is the last field written.
      string t_ZoneName = instance.ZoneName;
      if (t_ZoneName != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_ZoneName, dest);
      }
    }

    /// <summary>
    /// This reader mirrors the writer above, field for field. For example, OrderID 42 with its flag
    /// set is written as field 2 varint 42, and this reader sets OrderID to 42 and OrderIDSpecified
    /// to true.
    /// </summary>
    private static global::Core.ViewModel.DataService.ArticleBacklog Read(global::Core.ViewModel.DataService.ArticleBacklog instance, global::ProtoBuf.ProtoReader source) {
      int num;
      // Each header's field number selects one of eight cases; any other number is skipped.
      while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
        case 1: {
          // As in the Article reader, the object is created and registered on the first header and
          // reused for later ones.
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            t_a.BacklogType = t_b;
          }
          continue; }
        case 2: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          // The int from ReadInt32 is stored into the nullable OrderID, which is then non-null,
          // and the flag is set.
          t_a.OrderID = source.ReadInt32();
          t_a.OrderIDSpecified = true;
          continue; }
        case 3: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            t_a.OrderNumber = t_b;
          }
          continue; }
        case 4: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          // Quantity reads the nested decimal form that WriteDecimal produced.
          t_a.Quantity = global::ProtoBuf.BclHelpers.ReadDecimal(source);
          t_a.QuantitySpecified = true;
          continue; }
        case 5: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          // WarehouseLocationID is set together with its Specified flag.
          t_a.WarehouseLocationID = source.ReadInt32();
          t_a.WarehouseLocationIDSpecified = true;
          continue; }
        case 6: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            t_a.WarehouseLocationName = t_b;
          }
          continue; }
        case 7: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          // ZoneID is set the same way, so a round trip keeps both value and flag.
          t_a.ZoneID = source.ReadInt32();
          t_a.ZoneIDSpecified = true;
          continue; }
        case 8: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleBacklog t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            t_a.ZoneName = t_b;
          }
          continue; }
        // Unknown field numbers are skipped but still cause the instance to be created.
        default: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          source.SkipField();
          continue; }
      } }
      // An empty message yields a new ArticleBacklog with no flags set.
      if (instance == null) {
        global::Core.ViewModel.DataService.ArticleBacklog t_c = new global::Core.ViewModel.DataService.ArticleBacklog();
        global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
        instance = t_c;
      }
      return instance;
    }

    /// <summary>
    /// ArticleCode's writer handles four fields; the reader below fills the elements of Article's
    /// code list from the same numbers.
    /// </summary>
    private static void Write(global::Core.ViewModel.DataService.ArticleCode instance, global::ProtoBuf.ProtoWriter dest) {
      Type type = typeof(global::Core.ViewModel.DataService.ArticleCode);
      // Subclasses are rejected as in the other writers.
      if (instance.GetType() != type) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleCode), instance.GetType());
      }
      // ArticleID is a plain int here, so the Specified flag alone decides whether it is written.
      // A flag of true with 0 writes a zero, and a flag of false with 5 writes nothing.
      if (instance.ArticleIDSpecified) {
        int t_ArticleID = instance.ArticleID;
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(t_ArticleID, dest);
      }
      // Code, field 2, is written only when not null.
      string t_Code = instance.Code;
      if (t_Code != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_Code, dest);
      }
      // NumberTypeID, field 3, depends only on its Specified flag, like ArticleID.
      if (instance.NumberTypeIDSpecified) {
        int t_NumberTypeID = instance.NumberTypeID;
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(t_NumberTypeID, dest);
      }
      // PartyTypeID is written as a string, field 4, despite its name.
      string t_PartyTypeID = instance.PartyTypeID;
      if (t_PartyTypeID != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_PartyTypeID, dest);
      }
    }

    /// <summary>
    /// Article's reader calls this with a null instance for each list element, so in that use every
    /// element is a new ArticleCode.
    /// </summary>
    private static global::Core.ViewModel.DataService.ArticleCode Read(global::Core.ViewModel.DataService.ArticleCode instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
        case 1: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleCode t_c = new global::Core.ViewModel.DataService.ArticleCode();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleCode t_a = instance;
          // The Specified flag set here lets the writer above send field 1 again on a round trip.
          t_a.ArticleID = source.ReadInt32();
          t_a.ArticleIDSpecified = true;
          continue; }
        case 2: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleCode t_c = new global::Core.ViewModel.DataService.ArticleCode();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleCode t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            // A null string result leaves Code unchanged.
            t_a.Code = t_b;
          }
          continue; }
        case 3: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleCode t_c = new global::Core.ViewModel.DataService.ArticleCode();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleCode t_a = instance;
          // NumberTypeID is stored together with its flag.
          t_a.NumberTypeID = source.ReadInt32();
          t_a.NumberTypeIDSpecified = true;
          continue; }
        case 4: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleCode t_c = new global::Core.ViewModel.DataService.ArticleCode();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleCode t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            // PartyTypeID is read as a string, matching how the writer sends it.
            t_a.PartyTypeID = t_b;
          }
          continue; }
        // Unknown numbers are skipped so that extra fields in a code entry do not break reading
        // the list.
        default: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleCode t_c = new global::Core.ViewModel.DataService.ArticleCode();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          source.SkipField();
          continue; }
      } }
      // A zero-length element still becomes an ArticleCode in the list, because this fallback
      // creates one.
      if (instance == null) {
        global::Core.ViewModel.DataService.ArticleCode t_c = new global::Core.ViewModel.DataService.ArticleCode();
        global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
        instance = t_c;
      }
      return instance;
    }

    /// <summary>
    /// ArticleGroup's writer sends ID, Name and Number as fields 1 to 3.
    /// </summary>
    private static void Write(global::Core.ViewModel.DataService.ArticleGroup instance, global::ProtoBuf.ProtoWriter dest) {
      Type type = typeof(global::Core.ViewModel.DataService.ArticleGroup);
      if (instance.GetType() != type) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleGroup), instance.GetType());
      }
      // ID is written only when IDSpecified is true, whatever its value.
      if (instance.IDSpecified) {
        int t_ID = instance.ID;
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(t_ID, dest);
      }
      // Name is omitted when null.
      string t_Name = instance.Name;
      if (t_Name != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_Name, dest);
      }
      // Number is a string field, not an int.
      string t_Number = instance.Number;
      if (t_Number != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_Number, dest);
      }
    }

    /// <summary>
    /// This reader matches the three ArticleGroup fields, and a repeated number overwrites the
    /// earlier value.
    /// </summary>
    private static global::Core.ViewModel.DataService.ArticleGroup Read(global::Core.ViewModel.DataService.ArticleGroup instance, global::ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) { switch (num) {
        case 1: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleGroup t_c = new global::Core.ViewModel.DataService.ArticleGroup();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleGroup t_a = instance;
          // Setting IDSpecified here keeps ID in the output of the next write.
          t_a.ID = source.ReadInt32();
          t_a.IDSpecified = true;
          continue; }
        case 2: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleGroup t_c = new global::Core.ViewModel.DataService.ArticleGroup();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleGroup t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            // Name changes only when a non-null string is returned.
            t_a.Name = t_b;
          }
          continue; }
        case 3: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleGroup t_c = new global::Core.ViewModel.DataService.ArticleGroup();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          global::Core.ViewModel.DataService.ArticleGroup t_a = instance;
          string t_b = source.ReadString();
          if (t_b != null) {
            // Number is read as a string, matching the writer.
            t_a.Number = t_b;
          }
          continue; }
        default: {
          if (instance == null) {
            global::Core.ViewModel.DataService.ArticleGroup t_c = new global::Core.ViewModel.DataService.ArticleGroup();
            global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
            instance = t_c;
          }
          // Unknown fields are stepped over using their wire type.
          source.SkipField();
          continue; }
      } }
      // An empty message gives an ArticleGroup with IDSpecified false.
      if (instance == null) {
        global::Core.ViewModel.DataService.ArticleGroup t_c = new global::Core.ViewModel.DataService.ArticleGroup();
        global::ProtoBuf.ProtoReader.NoteObject(t_c, source);
        instance = t_c;
      }
      return instance;
    }

    /// <summary>
    /// ArticleInventory's writer sends ArticleUnitID, Quantity and WarehouseLocationName as fields
    /// 1 to 3.
    /// </summary>
    private static void Write(global::Core.ViewModel.DataService.ArticleInventory instance, global::ProtoBuf.ProtoWriter dest) {
      Type type = typeof(global::Core.ViewModel.DataService.ArticleInventory);
      // Subclasses of ArticleInventory are rejected before anything is written.
      if (instance.GetType() != type) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Core.ViewModel.DataService.ArticleInventory), instance.GetType());
      }
      // ArticleUnitID is a string and is left out when null.
      string t_ArticleUnitID = instance.ArticleUnitID;
      if (t_ArticleUnitID != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_ArticleUnitID, dest);
      }
      // Quantity is a plain decimal here, not nullable, so only QuantitySpecified decides whether
      // field 2 is written; a flag of true with 0 writes a zero.
      if (instance.QuantitySpecified) {
        decimal t_Quantity = instance.Quantity;
              // Field 2 is declared length-delimited because WriteDecimal emits a nested message.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.BclHelpers.WriteDecimal(t_Quantity, dest);
      }
      // WarehouseLocationName, field 3, is the last field and is omitted when null.
      string t_WarehouseLocationName = instance.WarehouseLocationName;
      if (t_WarehouseLocationName != null) {
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(t_WarehouseLocationName, dest);
      }
    }
  }

}

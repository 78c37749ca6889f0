#pragma warning disable 1591

namespace Core.ViewModel.DataService {
    
    public partial class MobileServiceClient : Core.Base.CFClientBase<IMobileService>, IMobileService {
        
        /// <summary>
        /// Takes the binding the client works with and returns nothing; its only effect is the one
        /// requirements object it adds to Parameters at the very end. It reads only two facts from
        /// the binding: whether the base class's IsSecureMessageBinding accepts it, and
        /// binding.MessageVersion.Addressing. Each call builds and adds a new object, and nothing
        /// here looks for one already present, so two calls leave two requirement objects in
        /// Parameters. The Add comes last, so if any ApplyProtection call throws part-way,
        /// Parameters is left exactly as it was before the call.
        /// </summary>
        private void addProtectionRequirements(System.ServiceModel.Channels.Binding binding) {
            // The explicit comparison with false has the same effect as a negation. Any binding
            // the base class does not classify as secure-message returns here, before a
            // requirements object is created, so Parameters is not touched at all. Because this
            // test runs first, binding.MessageVersion is read only for bindings that pass it, and
            // a binding that fails the test never reaches the addressing branch further down. For
            // example, a binding that the base class reports as not secure-message leaves this
            // method after one call and zero ApplyProtection calls.
            if ((Core.Base.CFClientBase<IMobileService>.IsSecureMessageBinding(binding) == false)) {
                return;
            }
            // A new object is created on every call, and all four of its collections start empty.
            // The incoming signature and encryption collections are filled without any condition:
            // 162 actions times two collections gives 324 calls. The outgoing pair is filled later
            // in one of two ways, with 324 calls when addressing is present or 2 calls when it is
            // absent. Whichever branch runs, the signature collection and the encryption
            // collection of a direction receive the same keys. As a result, every message named
            // here is listed for signing and for encryption alike.
            System.ServiceModel.Security.ChannelProtectionRequirements result = new System.ServiceModel.Security.ChannelProtectionRequirements();
            // Each key joins the contract namespace Core.Model, the contract name IMobileService
            // and an operation name with slashes. This is the default WCF action form, so a
            // request's action is the operation name on that prefix. For this operation, the key
            // ends in IMobileService/ColloConsolidateLookupCollo, and its reply entry in the else
            // branch ends in ColloConsolidateLookupColloResponse. The third argument is true in
            // every call in this method. A key is an exact string: a misspelled or renamed
            // operation leaves an entry that no action sent under the contract will equal.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookupCollo", result.IncomingSignatureParts, true);
            // Signature and encryption calls always come as adjacent pairs on the same key,
            // signature first. If a maintainer deletes only one line of a pair, the requirements
            // built here list that message under one collection but not the other. The message
            // would then be marked for signing without encryption, or for encryption without
            // signing. The two collections are separate objects on result, so an entry in
            // IncomingSignatureParts says nothing about IncomingEncryptionParts. When an operation
            // is removed from the contract, both of its lines here should go together, and so
            // should both of its reply lines in the else branch.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookupCollo", result.IncomingEncryptionParts, true);
            // WarehouseTransportGoodsPutDown is listed under its own full name and gets no share
            // of the other put-down entries that follow. Keys match whole actions, not stems, so
            // WarehouseGoodsPutDown and WarehousePickOnSightPutDown each need their own pair of
            // lines, even though all three names end the same way. Worked example: a request with
            // the action ending IMobileService/WarehouseTransportGoodsPutDown matches this key
            // only. The reply, whose action ends in WarehouseTransportGoodsPutDownResponse, is
            // covered only in the else branch. In the no-addressing case, the reply is instead
            // covered by the "*" key.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGoodsPutDown", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGoodsPutDown", result.IncomingEncryptionParts, true);
            // WarehouseGoodsPick, WarehousePickOnSight and WarehousePickOnSightPutDown are three
            // separate keys. WarehousePickOnSight is a leading part of
            // WarehousePickOnSightPutDown, but listing the shorter one does not cover the longer
            // one, because each key is compared as a whole string. If a new pick variant is added
            // to the contract, it needs four lines of its own: two here and two in the else
            // branch. Without them, that action has no entry in any collection of this object,
            // while its neighbours keep theirs.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPick", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPick", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSight", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSight", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSightPutDown", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSightPutDown", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPutDown", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPutDown", result.IncomingEncryptionParts, true);
            // StartGoodsReceipt and WarehouseGoodsReceipt are distinct actions and are listed
            // separately, each with a signature entry and an encryption entry. Order does not link
            // them: nothing in this method makes the start entry a condition for the receipt
            // entry, and each ApplyProtection call receives only its own key and collection. The
            // receipt-related operations that follow, GoodsReceiptColloConsolidate and
            // GoodsReceiptColloAnnounced, are likewise independent keys. Reordering lines within
            // this block changes nothing about which actions end up listed, as long as every pair
            // stays whole.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/StartGoodsReceipt", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/StartGoodsReceipt", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceipt", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceipt", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloConsolidate", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloConsolidate", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloAnnounced", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloAnnounced", result.IncomingEncryptionParts, true);
            // WarehouseGoodsReceiptAndComplete is its own action, separate from
            // WarehouseGoodsReceipt two pairs above. An entry for one does not extend to the
            // other, even though one name is the other plus a suffix. The same holds for
            // WarehouseStockAdjustment and WarehouseGoodsNotFound below. With these, the block has
            // listed eleven operations so far, counting from ColloConsolidateLookupCollo at the
            // top, which means 22 ApplyProtection calls into the incoming collections. The else
            // branch mirrors them one to one in the same order.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceiptAndComplete", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceiptAndComplete", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseStockAdjustment", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseStockAdjustment", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsNotFound", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsNotFound", result.IncomingEncryptionParts, true);
            // The relocate family spans seven operations from here on: WarehouseColloRelocate,
            // WarehouseQAColloRelocate, WarehouseColloRelocatePick, WarehouseColloRelocatePutDown,
            // WarehouseColloArticleRelocate, WarehouseColloArticleRelocatePutDown and
            // WarehouseColloArticleRelocatePick. WarehouseColloArticleCorrection sits in the
            // middle of them. Each has exactly one signature call and one encryption call here,
            // and a matching Response pair in the else branch. The names are kept as they stand;
            // WarehouseQAColloRelocate must keep its exact casing, because the key is compared as
            // a whole, case included, against the action the contract uses.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocate", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocate", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseQAColloRelocate", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseQAColloRelocate", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePick", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePick", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePutDown", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePutDown", result.IncomingEncryptionParts, true);
            // In this block the article-level relocate entries follow the collo-level ones. Every
            // key still stands alone: WarehouseColloArticleRelocate does not cover
            // WarehouseColloArticleRelocatePutDown or WarehouseColloArticleRelocatePick, which
            // come two and three pairs later. The order of the three is put-down before pick here,
            // the reverse of the collo-level pair above. That order has no effect on the result,
            // because each call adds its own key independently. The else branch repeats exactly
            // this order with Response appended to each name.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocate", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocate", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleCorrection", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleCorrection", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePutDown", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePutDown", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePick", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePick", result.IncomingEncryptionParts, true);
            // BuildColloForRestocking and OrderSave are listed with the same two collections as
            // every other operation. No operation in this method gets signing without encryption
            // or the other way round. A worked trace for OrderSave: in this unconditional block
            // the incoming signature and encryption collections each receive the key ending
            // IMobileService/OrderSave. Later, if addressing is present, the outgoing pair
            // receives the key ending IMobileService/OrderSaveResponse. If addressing is absent,
            // the outgoing pair receives "*" instead, and no reply key for OrderSave is written at
            // all.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/BuildColloForRestocking", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/BuildColloForRestocking", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderSave", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderSave", result.IncomingEncryptionParts, true);
            // There are four location operations: LocationRetrieve, LocationRetrieveAndSetStatus,
            // LocationInsertStatus and GetFreeLocationForArticle. LocationRetrieve is a leading
            // part of LocationRetrieveAndSetStatus, and each still needs its own entry because
            // keys are whole-string matches. GetFreeLocationForArticle breaks the Location prefix
            // pattern, but that changes nothing, since a key's position and prefix carry no
            // meaning here. Only the exact string passed to ApplyProtection counts. The
            // LocationQuery operation further down is a fifth location-named key, and it is listed
            // separately from these four.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieve", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieve", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieveAndSetStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieveAndSetStatus", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationInsertStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationInsertStatus", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetFreeLocationForArticle", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetFreeLocationForArticle", result.IncomingEncryptionParts, true);
            // Five warehouse transport operations follow as five pairs:
            // WarehouseTransportSetStart, WarehouseTransportSetCompleted,
            // WarehouseTransportCancel, WarehouseTransportGetNext and
            // WarehouseTransportInsertStatus. Together with WarehouseTransportGoodsPutDown near
            // the top and WarehouseTransportQuery further down, seven keys start with
            // WarehouseTransport. That shared start creates no group entry; every one of the seven
            // is listed separately in both directions. Removing a single operation from this run
            // affects only that operation's two incoming lines and its two reply lines in the else
            // branch.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetStart", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetStart", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetCompleted", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetCompleted", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportCancel", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportCancel", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGetNext", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGetNext", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportInsertStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportInsertStatus", result.IncomingEncryptionParts, true);
            // The two sorting operations, WarehouseSortingGetArticleDestination and
            // WarehouseSortingScan, each get a pair. GoodsReceiptGetArticleDestination further
            // down has a similar ending, but it is a different action and has its own pair. Its
            // similarity to WarehouseSortingGetArticleDestination does not let one entry stand for
            // both. If one of the two sorting entries were dropped, only that action would lose
            // its incoming listing. The other action, and its Response key in the else branch,
            // would stay as they are.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingGetArticleDestination", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingGetArticleDestination", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingScan", result.IncomingEncryptionParts, true);
            // DummyMethod gets the same signature and encryption entries as every other operation.
            // This method has no branch that skips an operation because of its name, so any
            // operation present in the list receives both protections in both directions. Its
            // reply key in the else branch ends DummyMethodResponse. If the operation is removed
            // from the contract, the four lines for it here and in the else branch remain as
            // entries that no action equals, unless they are deleted along with it.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DummyMethod", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DummyMethod", result.IncomingEncryptionParts, true);
            // A run of read-style operations begins here and ends with LocationQuery:
            // ArticleQuery, AvisoPosQuery, AvisoPosColloAnnouncedQuery, ColloQuery,
            // ColloArticleQuery, InventoryRecordQuery, OrderQuery, LookupOrgUnit, PicklistQuery,
            // PrinterQuery, RelationQuery, ResourcePackageTemplateQuery, ShipmentQuery,
            // TransportQuery, TransportUnitQuery, UserQuery, WarehouseTransportQuery and
            // LocationQuery. That is eighteen operations and thirty-six calls. The method makes no
            // difference between these and the write-style operations above: each query is signed
            // and encrypted both ways, like any other listed action.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloArticleQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloArticleQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryRecordQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryRecordQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderQuery", result.IncomingEncryptionParts, true);
            // LookupOrgUnit sits among the Query operations but does not follow their naming. Its
            // key uses the name exactly as written, and its reply key is LookupOrgUnitResponse.
            // The position of an entry in this run has no effect on matching. A maintainer sorting
            // or grouping these lines by name may move pairs freely, provided each signature line
            // stays with its encryption line. The else branch should be changed the same way so
            // that the two lists keep mirroring each other.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LookupOrgUnit", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LookupOrgUnit", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PicklistQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PicklistQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/RelationQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/RelationQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ResourcePackageTemplateQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ResourcePackageTemplateQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportUnitQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportUnitQuery", result.IncomingEncryptionParts, true);
            // UserQuery, WarehouseTransportQuery and LocationQuery close the query run. Among the
            // query keys, AvisoPosQuery is a leading part of AvisoPosColloAnnouncedQuery only in
            // the sense of sharing its opening letters, and both are whole keys of their own. The
            // same goes for ColloQuery and ColloArticleQuery, and for TransportQuery,
            // TransportUnitQuery and WarehouseTransportQuery. None of the shorter names covers a
            // longer one, so each query needs its own pair. After these pairs, 58 operations have
            // been listed in this block.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationQuery", result.IncomingEncryptionParts, true);
            // LoadDataCache and the three list operations, DepotGetList, DeliveryServiceGetList
            // and DeliveryRelationGetList, are listed like the rest. A reply to DepotGetList is
            // covered by the key ending DepotGetListResponse when addressing is present. When
            // addressing is absent, it is covered by "*". In both cases the request key ending
            // DepotGetList is set here regardless of addressing, because the incoming block runs
            // before the addressing test. Changing the addressing version of the binding therefore
            // changes only the outgoing collections, never these.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LoadDataCache", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LoadDataCache", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DepotGetList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DepotGetList", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryServiceGetList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryServiceGetList", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryRelationGetList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryRelationGetList", result.IncomingEncryptionParts, true);
            // WarehouseAddToStockPickCollo comes before WarehouseAddToStock. The longer name is
            // listed first, but because keys are compared whole, that order does not matter:
            // neither entry covers the other. Both still need their own lines. The pair
            // ArticleGetInventoryListForArticle and ArticleGetInventoryDetailsList that follows
            // shares the prefix ArticleGetInventory and is likewise two separate keys. Each of
            // these four operations adds exactly two calls here and two in the else branch when
            // addressing is present.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStockPickCollo", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStockPickCollo", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStock", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStock", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryListForArticle", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryListForArticle", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryDetailsList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryDetailsList", result.IncomingEncryptionParts, true);
            // Article update operations, AddBarcodeToArticle, ArticleLookup,
            // UpdatePickLocationOnArticle and UpdateSystemArticlePackageTypeOnArticle, each take
            // one pair. The long names must be reproduced exactly, case included, for the key to
            // equal the contract's action. UpdateSystemArticlePackageTypeOnArticle, for example,
            // yields a reply key ending UpdateSystemArticlePackageTypeOnArticleResponse in the
            // else branch. That key is the request key followed by Response with nothing in
            // between, in line with every other entry in the outgoing list.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AddBarcodeToArticle", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AddBarcodeToArticle", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleLookup", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleLookup", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdatePickLocationOnArticle", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdatePickLocationOnArticle", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdateSystemArticlePackageTypeOnArticle", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdateSystemArticlePackageTypeOnArticle", result.IncomingEncryptionParts, true);
            // The Aviso entries, AvisoPosColloAnnouncedLookup, AvisoInsertStatus and AvisoLookup,
            // sit here. Related Aviso names appear elsewhere: AvisoPosQuery and
            // AvisoPosColloAnnouncedQuery in the query run, and AvisoPosGetListForArticle and
            // ArticleGetWarehouseLabelDataOverAviso further down. Each is a separate action with
            // its own pair. Keys spread across the list in this way have no combined effect. An
            // operation is listed precisely when its own string appears here, and nothing else in
            // this method adds entries for it.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedLookup", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedLookup", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoInsertStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoInsertStatus", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoLookup", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoLookup", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLookup", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLookup", result.IncomingEncryptionParts, true);
            // ScanStationGetData and ScanStationSave are two actions with two pairs. The first
            // name ends in GetData and the second in Save, but this method gives both the same
            // treatment. It does not separate reads from writes: both are signed and encrypted in
            // both directions. Their reply keys in the else branch are ScanStationGetDataResponse
            // and ScanStationSaveResponse. If addressing is absent, these two reply keys are never
            // written and the single "*" entry takes their place.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationGetData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationGetData", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationSave", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationSave", result.IncomingEncryptionParts, true);
            // The three insert variants, ColloInsert, ColloInsertWithShipmentID and
            // ColloInsertWithData, are separate actions. The shortest, ColloInsert, is a leading
            // part of the other two and of ColloInsertStatus and ColloInsertStatusExtended further
            // down, yet covers none of them. Five keys start with ColloInsert, and each has its
            // own signature and encryption pair. In the no-addressing case their replies are all
            // covered by "*" in the outgoing collections. Their requests are still listed one by
            // one here.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsert", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsert", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithShipmentID", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithShipmentID", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithData", result.IncomingEncryptionParts, true);
            // ColloSave, ColloResolve, ColloFreeWarehouseLocationGetList, ColloScanIndependent and
            // ColloUnloadingScan follow. ColloUnloadingScan is a leading part of four later keys:
            // ColloUnloadingScanTransportComplete, ColloUnloadingScanIWV,
            // ColloUnloadingScanLookupShipment and itself. Each of those is listed separately.
            // Removing ColloUnloadingScan here therefore leaves the three longer actions listed,
            // and only this exact action loses its two incoming entries.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloSave", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloSave", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloResolve", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloResolve", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloFreeWarehouseLocationGetList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloFreeWarehouseLocationGetList", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloScanIndependent", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloScanIndependent", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScan", result.IncomingEncryptionParts, true);
            // TransportGetCompleteInfo sits between the two unloading-scan entries and is itself a
            // standalone key. Then come ColloUnloadingScanTransportComplete,
            // ColloTransportLoadingScan, ColloLoadingScan and ColloLoadingScanTransportComplete,
            // which mirror the unloading side with loading names. Every one gets both parts. In
            // the else branch the same five come back in this order with Response appended, for
            // example ColloLoadingScanTransportCompleteResponse. No entry there is written out of
            // step with this list.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetCompleteInfo", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetCompleteInfo", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanTransportComplete", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanTransportComplete", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloTransportLoadingScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloTransportLoadingScan", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScan", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanTransportComplete", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanTransportComplete", result.IncomingEncryptionParts, true);
            // ColloRetrieve opens the consolidate run, followed by ColloConsolidateGetInfo,
            // ColloConsolidateRelocate, ColloConsolidateMasterLookup, ColloConsolidateLookup and
            // ColloConsolidate. ColloConsolidateLookup here and ColloConsolidateLookupCollo at the
            // very top are two different keys. Neither covers the other, and ColloConsolidate
            // covers none of the five longer names. Two more consolidate keys come at the end of
            // the list. In all, this method lists eight keys that start with ColloConsolidate,
            // plus GoodsReceiptColloConsolidate, each in both directions.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloRetrieve", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloRetrieve", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateGetInfo", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateGetInfo", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateRelocate", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateRelocate", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateMasterLookup", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateMasterLookup", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookup", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookup", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidate", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidate", result.IncomingEncryptionParts, true);
            // ColloInsertStatus, ColloInsertStatusExtended and ColloDeleteDamageStatus are three
            // pairs. ShipmentInsertStatus, ShipmentInsertStatusExtended and
            // ShipmentDeleteDamageStatus appear later with the same pattern on shipments. Those
            // are separate keys, so the collo entries here do not cover the shipment ones, and
            // removing either set leaves the other untouched. Each reply key is the request name
            // plus Response, for example ColloDeleteDamageStatusResponse in the else branch.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatus", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatusExtended", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatusExtended", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloDeleteDamageStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloDeleteDamageStatus", result.IncomingEncryptionParts, true);
            // ColloUnloadingScanIWV and ColloLoadingScanIWV carry the suffix IWV as it stands.
            // They are different actions from ColloUnloadingScan and ColloLoadingScan, which are
            // listed above, and each needs its own pair. Their reply keys are
            // ColloUnloadingScanIWVResponse and ColloLoadingScanIWVResponse. A key compares the
            // whole string, case included, so the upper-case suffix must stay exactly as it is
            // written here and in the else branch for both to equal the contract's actions.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanIWV", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanIWV", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanIWV", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanIWV", result.IncomingEncryptionParts, true);
            // ColloLoadDetails, ColloGetListOverStati, CarrierOpenTransportGetList and
            // OrderPackingGetList are four more pairs. ColloLoadDetails is a leading part of none
            // of the others. ShipmentLoadDetails later is its shipment counterpart and a separate
            // key. OrderPackingGetList shares no prefix with the GoodsIssuePacking keys that
            // follow, so each is listed alone. After these, the incoming block has listed 99
            // operations, or 198 calls, counting from the top.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadDetails", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadDetails", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetListOverStati", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetListOverStati", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CarrierOpenTransportGetList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CarrierOpenTransportGetList", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderPackingGetList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderPackingGetList", result.IncomingEncryptionParts, true);
            // The goods-issue run, GoodsIssuePackingGetNextOrderArticleInfo,
            // GoodsIssueLookupOrder, GoodsIssuePacking and GoodsIssuePackingBatch, is listed with
            // GoodsIssuePacking appearing after the longer name that starts with it. As elsewhere,
            // order and shared prefixes play no part. GoodsIssuePacking and GoodsIssuePackingBatch
            // are separate keys, and adding a batch variant of another operation would need its
            // own four lines. Their reply keys follow the Response pattern in the else branch in
            // this same order.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingGetNextOrderArticleInfo", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingGetNextOrderArticleInfo", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssueLookupOrder", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssueLookupOrder", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePacking", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePacking", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingBatch", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingBatch", result.IncomingEncryptionParts, true);
            // ShipmentGoodsReceipt, CheckGRCValid, AvisoPosGetListForArticle and the four
            // GoodsReceipt operations, GoodsReceiptGetArticleDestination,
            // GoodsReceiptArticleQuery, GoodsReceiptGetDifferencesByCollo and
            // GoodsReceiptGetArticleBacklogList, each have a pair. CheckGRCValid keeps its
            // upper-case middle part exactly as written. ShipmentGoodsReceipt differs from
            // WarehouseGoodsReceipt near the top and from StartGoodsReceipt, so all three are
            // listed on their own. A request for any of these seven is matched only by its own key
            // in this block.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGoodsReceipt", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGoodsReceipt", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CheckGRCValid", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CheckGRCValid", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosGetListForArticle", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosGetListForArticle", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleDestination", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleDestination", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptArticleQuery", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptArticleQuery", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetDifferencesByCollo", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetDifferencesByCollo", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleBacklogList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleBacklogList", result.IncomingEncryptionParts, true);
            // InitializeJsonClient receives the same signing and encryption entries as every other
            // operation. The method contains no case that treats an operation differently because
            // of what its name says about format or transport. If the binding passes the
            // secure-message test, this action's request is listed here. Its reply is listed
            // either as InitializeJsonClientResponse or through "*", depending on addressing. If
            // the binding fails the test at the top, none of these entries exists.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InitializeJsonClient", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InitializeJsonClient", result.IncomingEncryptionParts, true);
            // The inventory run, InventoryLocationScan, OfflineInventoryGetData,
            // GetOfflineReprintData, InventoryCancelRecord, InventoryGetOriginalStock,
            // InventoryAddLocation and InventoryGetAlternativeIdentification, gives seven pairs.
            // OfflineInventoryGetData and GetOfflineReprintData break the Inventory prefix but are
            // listed in the same way. InventoryRecordQuery in the query run is an eighth
            // inventory-named key, and it is separate from all of these. Each reply key in the
            // else branch is the name plus Response, fourteen reply calls for this run.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryLocationScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryLocationScan", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OfflineInventoryGetData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OfflineInventoryGetData", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetOfflineReprintData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetOfflineReprintData", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryCancelRecord", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryCancelRecord", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetOriginalStock", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetOriginalStock", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryAddLocation", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryAddLocation", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetAlternativeIdentification", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetAlternativeIdentification", result.IncomingEncryptionParts, true);
            // The label operations, ArticleGetWarehouseLabelData,
            // ArticleGetWarehouseLabelDataOverAviso, ColloGetWarehouseLabelData,
            // ColloGetTransportLabelData and PrinterTestLabelData, are listed as five pairs.
            // ArticleGetWarehouseLabelData is a leading part of
            // ArticleGetWarehouseLabelDataOverAviso and covers nothing beyond itself. Worked
            // count: five operations give ten incoming calls here. With addressing present they
            // give ten outgoing calls in the else branch; with addressing absent they give none of
            // their own in the outgoing collections.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelData", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataOverAviso", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataOverAviso", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetWarehouseLabelData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetWarehouseLabelData", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetTransportLabelData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetTransportLabelData", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterTestLabelData", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterTestLabelData", result.IncomingEncryptionParts, true);
            // UserGetPasswordSalt, SessionUpdate and UserProofLogin are listed with the same two
            // parts as every other action. This method gives them no stronger or different
            // treatment, and no entry in the list carries a different flag, since the third
            // argument is true throughout. Their replies are covered as
            // UserGetPasswordSaltResponse, SessionUpdateResponse and UserProofLoginResponse when
            // addressing is present. All three are subject to the same early return: with a
            // non-secure-message binding, none of them is listed.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserGetPasswordSalt", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserGetPasswordSalt", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/SessionUpdate", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/SessionUpdate", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserProofLogin", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserProofLogin", result.IncomingEncryptionParts, true);
            // The replication run has four pairs: ReplicationGetScheduleList,
            // ReplicationGetDataForDevice, ReplicationSendDataToServer and
            // ReplicationConfirmDataForDevice. ReplicationGetDataForDevice and
            // ReplicationConfirmDataForDevice share their endings but are whole, separate keys.
            // Removing one of them from the contract means deleting its two lines here and its two
            // Response lines in the else branch. The other three stay listed no matter what
            // happens to that one.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetScheduleList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetScheduleList", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetDataForDevice", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetDataForDevice", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationSendDataToServer", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationSendDataToServer", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationConfirmDataForDevice", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationConfirmDataForDevice", result.IncomingEncryptionParts, true);
            // ChangeDeliveryCarrier and the shipment run start here:
            // ShipmentLoadDeliveryFastEntryDetails, ShipmentSaveDeliveryFastEntry and
            // ShipmentSaveDeliveryFastEntryPrintLabel, then ShipmentLoadingScan,
            // ShipmentGetDataFromFileExchange, the three shipment status operations,
            // ShipmentGetListWithoutSDS and ShipmentLoadDetails. ShipmentSaveDeliveryFastEntry is
            // a leading part of its PrintLabel variant and covers only itself. All ten
            // shipment-named operations in this run get one pair each. They are separate from
            // ShipmentQuery and ShipmentGoodsReceipt, which are listed earlier.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ChangeDeliveryCarrier", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ChangeDeliveryCarrier", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDeliveryFastEntryDetails", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDeliveryFastEntryDetails", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntry", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntry", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryPrintLabel", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryPrintLabel", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadingScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadingScan", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetDataFromFileExchange", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetDataFromFileExchange", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatus", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatusExtended", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatusExtended", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentDeleteDamageStatus", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentDeleteDamageStatus", result.IncomingEncryptionParts, true);
            // ShipmentGetListWithoutSDS keeps SDS exactly as written; ShipmentLoadDetails then
            // closes the shipment run. ColloUnloadingScanLookupShipment and
            // GetInfoOverStatiToShipmentSummary follow. Both mention shipments in their names but
            // are listed by their own names, not grouped with the Shipment entries.
            // GetInfoOverStatiToShipmentSummary and ColloGetListOverStati earlier share the
            // fragment OverStati and are unrelated keys for matching. Their reply keys are the
            // names followed by Response.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetListWithoutSDS", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetListWithoutSDS", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDetails", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDetails", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanLookupShipment", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanLookupShipment", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetInfoOverStatiToShipmentSummary", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetInfoOverStatiToShipmentSummary", result.IncomingEncryptionParts, true);
            // The transport run covers TransportCreateFromRelation, TransportGetByNumber,
            // TransportPreparation, TransportStart, TransportEnd,
            // TransportGetListForLoadUnloadScan and PackageTypeGetListByTransport. TransportStart
            // and TransportEnd differ from WarehouseTransportSetStart and
            // WarehouseTransportSetCompleted above, and also from TransportLineHaulStart and
            // TransportLineHaulEnd below. All of these are separate keys.
            // PackageTypeGetListByTransport does not start with Transport but is listed in the
            // same way, with one pair here and one in the else branch.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportCreateFromRelation", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportCreateFromRelation", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetByNumber", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetByNumber", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportPreparation", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportPreparation", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportStart", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportStart", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportEnd", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportEnd", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetListForLoadUnloadScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetListForLoadUnloadScan", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PackageTypeGetListByTransport", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PackageTypeGetListByTransport", result.IncomingEncryptionParts, true);
            // LORRILIAOnlineGetList and LORRILIAColloLookup keep their upper-case prefix exactly
            // as written, because each key must equal the action string character for character.
            // ColloLookup, listed earlier, and LORRILIAColloLookup are different keys. Neither
            // covers the other, even though one ends with the other. Their reply keys in the else
            // branch are the names with Response appended. In the no-addressing case these reply
            // keys are replaced by "*" like every other.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAOnlineGetList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAOnlineGetList", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAColloLookup", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAColloLookup", result.IncomingEncryptionParts, true);
            // The line-haul run has eight pairs. The first name is spelled
            // TransportLinehaulGetTransport with a lower-case h, while the other seven use
            // TransportLineHaul with an upper-case H. The spelling in each key must stay as it is.
            // Its reply key TransportLinehaulGetTransportResponse in the else branch uses the same
            // lower-case h. Normalising the casing in only one of the two places would give
            // request and reply keys that no longer share that spelling. Because keys are compared
            // as whole strings, such a change alters which action is listed.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLinehaulGetTransport", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLinehaulGetTransport", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulCreateFromRelation", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulCreateFromRelation", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScan", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulUnloadingScan", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulUnloadingScan", result.IncomingEncryptionParts, true);
            // TransportLineHaulLoadingScanStorno is a separate action from
            // TransportLineHaulLoadingScan two pairs above, even though it starts with that full
            // name. The shorter key does not cover the longer one. TransportLineHaulStart,
            // TransportLineHaulEnd and TransportLineHaulGetColloList complete the run, so the
            // eight line-haul operations give sixteen incoming calls. The else branch repeats them
            // in this order, each with Response appended.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScanStorno", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScanStorno", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulStart", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulStart", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulEnd", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulEnd", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulGetColloList", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulGetColloList", result.IncomingEncryptionParts, true);
            // ColloConsolidateWithoutShipment and ColloConsolidateWithoutShipmentCreateCollo close
            // the incoming block. That brings the count to 162 operations and 324 ApplyProtection
            // calls, every operation with one signature line and one encryption line. The shorter
            // name is a leading part of the longer one and, as everywhere else, covers only
            // itself. Everything above this point runs for every secure-message binding, whatever
            // its addressing version; only what follows depends on addressing.
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipment", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipment", result.IncomingEncryptionParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentCreateCollo", result.IncomingSignatureParts, true);
            Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentCreateCollo", result.IncomingEncryptionParts, true);
            // This test decides how replies are listed. AddressingVersion.None means the binding's
            // message version carries no WS-Addressing headers. In that case this method lists no
            // per-reply action keys and instead writes one "*" entry for each outgoing collection.
            // Any other addressing version takes the else branch, which writes 162 Response keys
            // into each collection. Example: for OrderSave, an addressed binding gets the key
            // ending OrderSaveResponse, while an unaddressed one gets only "*". The incoming
            // collections are the same in both cases.
            if ((binding.MessageVersion.Addressing == System.ServiceModel.Channels.AddressingVersion.None)) {
                // With no addressing, exactly two calls are made here: "*" goes once into the
                // outgoing signature collection and once into the outgoing encryption collection.
                // These replace all 324 Response calls of the else branch, and none of the
                // per-reply keys is written alongside them. The third argument stays true, as in
                // every other call in this method. The two lines form a pair in the same way as
                // the named entries, so removing one would leave the outgoing messages listed
                // under only one of the two collections.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("*", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("*", result.OutgoingEncryptionParts, true);
            }
            else {
                // When addressing is present, this branch lists each reply under its own action:
                // the request action from the incoming block with Response appended, for example
                // ColloConsolidateLookupColloResponse here for ColloConsolidateLookupCollo at the
                // top. The list runs in the same order as the incoming block, entry for entry,
                // with 162 operations and 324 calls. When an operation is added to or removed from
                // the incoming list, its Response pair should be added or removed here at the
                // matching position. Otherwise the reply of that operation is listed differently
                // from its request.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookupColloResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookupColloResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGoodsPutDownResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGoodsPutDownResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPickResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPickResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSightResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSightResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSightPutDownResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehousePickOnSightPutDownResponse", result.OutgoingEncryptionParts, true);
                // These reply keys follow the incoming order exactly:
                // WarehouseGoodsPutDownResponse, StartGoodsReceiptResponse,
                // WarehouseGoodsReceiptResponse, GoodsReceiptColloConsolidateResponse and
                // GoodsReceiptColloAnnouncedResponse. A reply key matches only the whole reply
                // action, so WarehouseGoodsReceiptResponse does not cover
                // WarehouseGoodsReceiptAndCompleteResponse, which follows two pairs later. Each
                // Response name is exactly the request name plus the word Response, with nothing
                // in between and no change of case.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPutDownResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsPutDownResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/StartGoodsReceiptResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/StartGoodsReceiptResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceiptResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceiptResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloConsolidateResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloConsolidateResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloAnnouncedResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptColloAnnouncedResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceiptAndCompleteResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsReceiptAndCompleteResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseStockAdjustmentResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseStockAdjustmentResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsNotFoundResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseGoodsNotFoundResponse", result.OutgoingEncryptionParts, true);
                // The relocate reply keys mirror the seven relocate requests and the correction
                // request above, including WarehouseQAColloRelocateResponse with its casing
                // unchanged. The reply side of these eight operations gives sixteen calls in this
                // branch. If one relocate variant's reply pair were left out, that variant's
                // request would still be listed in the incoming block. Its reply would then have
                // no entry of its own in the outgoing collections of this object.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocateResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocateResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseQAColloRelocateResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseQAColloRelocateResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePickResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePickResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePutDownResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloRelocatePutDownResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocateResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocateResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleCorrectionResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleCorrectionResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePutDownResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePutDownResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePickResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseColloArticleRelocatePickResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/BuildColloForRestockingResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/BuildColloForRestockingResponse", result.OutgoingEncryptionParts, true);
                // OrderSaveResponse completes the worked OrderSave trace. On an addressed binding,
                // the request key ending OrderSave sits in both incoming collections and this
                // reply key sits in both outgoing collections. The location reply keys follow:
                // LocationRetrieveResponse, LocationRetrieveAndSetStatusResponse,
                // LocationInsertStatusResponse and GetFreeLocationForArticleResponse. Each is
                // listed in this branch only, so on an unaddressed binding none of these four
                // exists and the "*" entry is written instead.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderSaveResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderSaveResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieveResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieveResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieveAndSetStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationRetrieveAndSetStatusResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationInsertStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationInsertStatusResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetFreeLocationForArticleResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetFreeLocationForArticleResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetStartResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetStartResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetCompletedResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportSetCompletedResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportCancelResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportCancelResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGetNextResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportGetNextResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportInsertStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportInsertStatusResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingGetArticleDestinationResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingGetArticleDestinationResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseSortingScanResponse", result.OutgoingEncryptionParts, true);
                // DummyMethodResponse is listed like every other reply, and the query replies
                // follow from ArticleQueryResponse through LocationQueryResponse, eighteen
                // operations. None of them is treated differently because its name suggests
                // reading rather than writing. LookupOrgUnitResponse keeps its place among the
                // query replies exactly as LookupOrgUnit does among the requests, so the two lists
                // stay aligned position for position throughout this run.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DummyMethodResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DummyMethodResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloArticleQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloArticleQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryRecordQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryRecordQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LookupOrgUnitResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LookupOrgUnitResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PicklistQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PicklistQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/RelationQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/RelationQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ResourcePackageTemplateQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ResourcePackageTemplateQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportUnitQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportUnitQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseTransportQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LocationQueryResponse", result.OutgoingEncryptionParts, true);
                // LoadDataCacheResponse and the three list replies, DepotGetListResponse,
                // DeliveryServiceGetListResponse and DeliveryRelationGetListResponse, come next.
                // After them come the add-to-stock and article replies, from
                // WarehouseAddToStockPickColloResponse to
                // UpdateSystemArticlePackageTypeOnArticleResponse. Worked count: these eleven
                // operations add twenty-two calls to the outgoing collections here. On an
                // unaddressed binding they add none of their own.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LoadDataCacheResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LoadDataCacheResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DepotGetListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DepotGetListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryServiceGetListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryServiceGetListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryRelationGetListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/DeliveryRelationGetListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStockPickColloResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStockPickColloResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStockResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/WarehouseAddToStockResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryListForArticleResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryListForArticleResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryDetailsListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetInventoryDetailsListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AddBarcodeToArticleResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AddBarcodeToArticleResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleLookupResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleLookupResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdatePickLocationOnArticleResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdatePickLocationOnArticleResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdateSystemArticlePackageTypeOnArticleResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UpdateSystemArticlePackageTypeOnArticleResponse", result.OutgoingEncryptionParts, true);
                // Aviso, scan-station and collo insert replies follow in request order:
                // AvisoPosColloAnnouncedLookupResponse, AvisoInsertStatusResponse,
                // AvisoLookupResponse, ColloLookupResponse, ScanStationGetDataResponse,
                // ScanStationSaveResponse, and then ColloInsertResponse and its two variants.
                // ColloInsertResponse is a leading part of ColloInsertWithDataResponse and of
                // ColloInsertStatusResponse but does not cover them, so each has its own pair
                // here, as on the request side.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedLookupResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosColloAnnouncedLookupResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoInsertStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoInsertStatusResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoLookupResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoLookupResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLookupResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLookupResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationGetDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationGetDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationSaveResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ScanStationSaveResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithShipmentIDResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithShipmentIDResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertWithDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloSaveResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloSaveResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloResolveResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloResolveResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloFreeWarehouseLocationGetListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloFreeWarehouseLocationGetListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloScanIndependentResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloScanIndependentResponse", result.OutgoingEncryptionParts, true);
                // ColloUnloadingScanResponse and the transport and loading replies mirror their
                // requests in order. TransportGetCompleteInfoResponse sits between the two
                // unloading-scan replies, just as its request does. The loading replies end with
                // ColloLoadingScanTransportCompleteResponse. A maintainer who reorders the request
                // block should apply the same order here, so that the offset between each request
                // pair and its reply pair stays constant.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetCompleteInfoResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetCompleteInfoResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanTransportCompleteResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanTransportCompleteResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloTransportLoadingScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloTransportLoadingScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanTransportCompleteResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanTransportCompleteResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloRetrieveResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloRetrieveResponse", result.OutgoingEncryptionParts, true);
                // The consolidate replies, ColloConsolidateGetInfoResponse,
                // ColloConsolidateRelocateResponse, ColloConsolidateMasterLookupResponse,
                // ColloConsolidateLookupResponse and ColloConsolidateResponse, are separate keys.
                // ColloConsolidateLookupResponse is distinct from
                // ColloConsolidateLookupColloResponse at the start of this branch. The status
                // replies that follow, ColloInsertStatusResponse,
                // ColloInsertStatusExtendedResponse and ColloDeleteDamageStatusResponse, each take
                // one signature and one encryption entry.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateGetInfoResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateGetInfoResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateRelocateResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateRelocateResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateMasterLookupResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateMasterLookupResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookupResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateLookupResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatusResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatusExtendedResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloInsertStatusExtendedResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloDeleteDamageStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloDeleteDamageStatusResponse", result.OutgoingEncryptionParts, true);
                // The IWV replies, collo detail and list replies, and the goods-issue replies
                // follow, from ColloUnloadingScanIWVResponse through
                // GoodsIssuePackingBatchResponse. Casing is kept exactly as in the requests: the
                // IWV suffix stays upper-case. GoodsIssuePackingResponse and
                // GoodsIssuePackingBatchResponse are two keys, and the first does not cover the
                // second. Each of these operations has one reply pair, as each has one request
                // pair.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanIWVResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanIWVResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanIWVResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadingScanIWVResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadDetailsResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloLoadDetailsResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetListOverStatiResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetListOverStatiResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CarrierOpenTransportGetListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CarrierOpenTransportGetListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderPackingGetListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OrderPackingGetListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingGetNextOrderArticleInfoResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingGetNextOrderArticleInfoResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssueLookupOrderResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssueLookupOrderResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingBatchResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsIssuePackingBatchResponse", result.OutgoingEncryptionParts, true);
                // The goods-receipt replies, ShipmentGoodsReceiptResponse, CheckGRCValidResponse,
                // AvisoPosGetListForArticleResponse and the four GoodsReceipt replies, follow.
                // Then comes InitializeJsonClientResponse, followed by the inventory replies from
                // InventoryLocationScanResponse to InventoryGetAlternativeIdentificationResponse.
                // These fifteen operations give thirty calls here, matching the thirty request
                // calls for the same operations in the incoming block.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGoodsReceiptResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGoodsReceiptResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CheckGRCValidResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/CheckGRCValidResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosGetListForArticleResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/AvisoPosGetListForArticleResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleDestinationResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleDestinationResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptArticleQueryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptArticleQueryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetDifferencesByColloResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetDifferencesByColloResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleBacklogListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GoodsReceiptGetArticleBacklogListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InitializeJsonClientResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InitializeJsonClientResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryLocationScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryLocationScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OfflineInventoryGetDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/OfflineInventoryGetDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetOfflineReprintDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetOfflineReprintDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryCancelRecordResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryCancelRecordResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetOriginalStockResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetOriginalStockResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryAddLocationResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryAddLocationResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetAlternativeIdentificationResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/InventoryGetAlternativeIdentificationResponse", result.OutgoingEncryptionParts, true);
                // The label replies and the user and session replies come next:
                // ArticleGetWarehouseLabelDataResponse through PrinterTestLabelDataResponse, then
                // UserGetPasswordSaltResponse, SessionUpdateResponse and UserProofLoginResponse.
                // These replies get the same two parts as every other reply in this branch. On an
                // unaddressed binding they are not named individually and are covered only through
                // the "*" entry. Their requests are named individually in either case.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataOverAvisoResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataOverAvisoResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetWarehouseLabelDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetWarehouseLabelDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetTransportLabelDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloGetTransportLabelDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterTestLabelDataResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PrinterTestLabelDataResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserGetPasswordSaltResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserGetPasswordSaltResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/SessionUpdateResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/SessionUpdateResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserProofLoginResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/UserProofLoginResponse", result.OutgoingEncryptionParts, true);
                // The replication replies, ReplicationGetScheduleListResponse to
                // ReplicationConfirmDataForDeviceResponse, come first.
                // ChangeDeliveryCarrierResponse and the shipment replies then follow the request
                // order, including ShipmentSaveDeliveryFastEntryPrintLabelResponse after
                // ShipmentSaveDeliveryFastEntryResponse, and ShipmentGetListWithoutSDSResponse
                // with its casing unchanged. Each shipment reply key stands alone, so the three
                // shipment status replies need three separate pairs, just as their requests do.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetScheduleListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetScheduleListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetDataForDeviceResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationGetDataForDeviceResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationSendDataToServerResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationSendDataToServerResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationConfirmDataForDeviceResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ReplicationConfirmDataForDeviceResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ChangeDeliveryCarrierResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ChangeDeliveryCarrierResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDeliveryFastEntryDetailsResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDeliveryFastEntryDetailsResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryPrintLabelResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentSaveDeliveryFastEntryPrintLabelResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadingScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadingScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetDataFromFileExchangeResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetDataFromFileExchangeResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatusResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatusExtendedResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentInsertStatusExtendedResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentDeleteDamageStatusResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentDeleteDamageStatusResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetListWithoutSDSResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentGetListWithoutSDSResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDetailsResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ShipmentLoadDetailsResponse", result.OutgoingEncryptionParts, true);
                // ColloUnloadingScanLookupShipmentResponse and
                // GetInfoOverStatiToShipmentSummaryResponse come next, and then the transport
                // replies from TransportCreateFromRelationResponse to
                // PackageTypeGetListByTransportResponse. TransportStartResponse and
                // TransportEndResponse differ from the line-haul start and end replies further
                // down. Keys are compared as whole strings, so a reply with the action
                // TransportLineHaulStartResponse matches only its own entry, not this one.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanLookupShipmentResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloUnloadingScanLookupShipmentResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetInfoOverStatiToShipmentSummaryResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/GetInfoOverStatiToShipmentSummaryResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportCreateFromRelationResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportCreateFromRelationResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetByNumberResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetByNumberResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportPreparationResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportPreparationResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportStartResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportStartResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportEndResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportEndResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetListForLoadUnloadScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportGetListForLoadUnloadScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PackageTypeGetListByTransportResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/PackageTypeGetListByTransportResponse", result.OutgoingEncryptionParts, true);
                // The LORRILIA replies keep their upper-case prefix.
                // TransportLinehaulGetTransportResponse keeps the lower-case h of its request,
                // while the remaining seven line-haul replies use TransportLineHaul. The two
                // consolidate-without-shipment replies end the branch, which makes 162 reply
                // operations and 324 calls, one to one with the incoming block. A count that
                // differs between the two blocks means some operation's request or reply is listed
                // without the other.
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAOnlineGetListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAOnlineGetListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAColloLookupResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/LORRILIAColloLookupResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLinehaulGetTransportResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLinehaulGetTransportResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulCreateFromRelationResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulCreateFromRelationResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulUnloadingScanResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulUnloadingScanResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScanStornoResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulLoadingScanStornoResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulStartResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulStartResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulEndResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulEndResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulGetColloListResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/TransportLineHaulGetColloListResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentResponse", result.OutgoingEncryptionParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentCreateColloResponse", result.OutgoingSignatureParts, true);
                Core.Base.CFClientBase<IMobileService>.ApplyProtection("http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentCreateColloResponse", result.OutgoingEncryptionParts, true);
            }
            // The requirements object is added only after both directions are complete. If any
            // ApplyProtection call throws, Parameters stays as it was before this method ran. This
            // is the only line that makes the work visible outside the method: result is a local
            // variable and nothing else keeps a reference to it. The object goes into the
            // Parameters collection inherited from the base class. Each call of this method adds
            // one more object there, since Add is reached on every path that passes the
            // secure-message test.
            this.Parameters.Add(result);
        }
    }
}

#pragma warning restore 1591

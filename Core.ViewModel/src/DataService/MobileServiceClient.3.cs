/*
 * Client-side proxy methods send typed request objects to a remote IMobileService and unpack the
 * typed responses. The operations cover picklists, printers, relations, shipments, transports,
 * users, locations, warehouse stock, articles, avisos, collos and scan stations. Each operation
 * has a private overload that fills a CFInvokeInfo with its action and reply-action strings, marks
 * both messages as wrapped, and passes the request to the inherited generic Invoke. Most
 * operations also have a public overload that builds the request from plain arguments, calls the
 * private one and copies fields out of the response. The query methods share one shape: session
 * ID, include, filter text with parameters, skip, top and sort go out, and a list plus a record
 * count come back.
 */
using System;
using System.Collections.Generic;
using Core.ViewModel;

using System.ComponentModel;
namespace Core.ViewModel.DataService
{
    public partial class MobileServiceClient : Core.Base.CFClientBase<IMobileService>, IMobileService
    {
        /// <summary>
        /// Both overloads share a name, but this one takes the request object itself, so the public
        /// overload's call with a request resolves here. Each private invoker follows the same
        /// fixed template. Adding an operation by copying a block means changing the request type,
        /// the response type, and both strings together so that they all name the same operation.
        /// </summary>
        private PicklistQueryResponse PicklistQuery(PicklistQueryRequest request)
        {
            // The local is named Invoke, so the call below has to be written as base.Invoke to
            // reach the inherited generic method rather than this CFInvokeInfo variable.
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            // The action string is built from the service namespace, the contract name
            // IMobileService and the operation name.
            Invoke.Action = "http://Core.Model/IMobileService/PicklistQuery";
            // Every operation in this file sets both wrapping flags to true. This matches the
            // request and response classes, each of which bundles all parameters or results into a
            // single object.
            Invoke.RequestIsWrapped = true;
            // The reply action is the request action with a Response suffix on the operation name.
            Invoke.ReplyAction = "http://Core.Model/IMobileService/PicklistQueryResponse";
            Invoke.ResponseIsWrapped = true;

            // The generic arguments fix which request type is sent and which response type the
            // reply is read into. The response is returned without change.
            PicklistQueryResponse retVal = base.Invoke<PicklistQueryRequest, PicklistQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The public query builds the request from its seven arguments and calls the private
        /// overload, then splits the response into a returned list and an out count. Skip and top
        /// are forwarded untouched. Any paging rule, such as whether skip 20 with top 10 yields the
        /// third block of ten, is therefore decided by the service and not here.
        /// </summary>
        public List<Picklist> PicklistQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            // The constructor arguments are positional. Include, filterExpression and
            // sortExpression are all strings, so swapping two of them still compiles but puts the
            // values into the wrong request fields.
            PicklistQueryRequest Invoke = new PicklistQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            // The response is used directly with no null check. A null return from base.Invoke
            // would raise a NullReferenceException on the next line, before the out count is set.
            PicklistQueryResponse result = PicklistQuery(Invoke);
            // The count comes from its own response field, and nothing here ties it to the Count
            // of the returned list.
            numberOfRecords = result.numberOfRecords;
            // The returned list is the response's own object, handed back by reference without
            // being copied.
            return result.PicklistQueryResult;
        }

        /// <summary>
        /// This private invoker for printer queries follows the same action, reply-action and
        /// wrapping template as the picklist one above.
        /// </summary>
        private PrinterQueryResponse PrinterQuery(PrinterQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/PrinterQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/PrinterQueryResponse";
            Invoke.ResponseIsWrapped = true;

            PrinterQueryResponse retVal = base.Invoke<PrinterQueryRequest, PrinterQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The method has the same shape as PicklistQuery, except that the filter argument is named
        /// filter. It still goes into the third constructor position of the request.
        /// </summary>
        public List<Printer> PrinterQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            PrinterQueryRequest Invoke = new PrinterQueryRequest(sessionID, include, filter, filterParams, skip, top, sortExpression);
            PrinterQueryResponse result = PrinterQuery(Invoke);
            // As with the other queries, the out count is assigned before the list is returned. If
            // the invoke throws, the exception propagates and the caller never reads the count.
            numberOfRecords = result.numberOfRecords;
            return result.PrinterQueryResult;
        }

        /// <summary>
        /// This private invoker handles relation queries using the shared wrapped request/response
        /// template.
        /// </summary>
        private RelationQueryResponse RelationQuery(RelationQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/RelationQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/RelationQueryResponse";
            Invoke.ResponseIsWrapped = true;

            RelationQueryResponse retVal = base.Invoke<RelationQueryRequest, RelationQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The method returns the same List of Relation type as DeliveryRelationGetList further
        /// down. This one, however, takes the general filter, paging and sort arguments rather than
        /// carrier and depot IDs.
        /// </summary>
        public List<Relation> RelationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            RelationQueryRequest Invoke = new RelationQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            RelationQueryResponse result = RelationQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.RelationQueryResult;
        }

        /// <summary>
        /// This private invoker handles resource package template queries. Its response carries a
        /// BindingList rather than a List.
        /// </summary>
        private ResourcePackageTemplateQueryResponse ResourcePackageTemplateQuery(ResourcePackageTemplateQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ResourcePackageTemplateQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ResourcePackageTemplateQueryResponse";
            Invoke.ResponseIsWrapped = true;

            ResourcePackageTemplateQueryResponse retVal = base.Invoke<ResourcePackageTemplateQueryRequest, ResourcePackageTemplateQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The result is a BindingList, taken as-is from the response type. A BindingList raises
        /// ListChanged when items are added or removed, which data-bound controls can react to.
        /// </summary>
        public BindingList<ResourcePackageTemplate> ResourcePackageTemplateQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            ResourcePackageTemplateQueryRequest Invoke = new ResourcePackageTemplateQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            ResourcePackageTemplateQueryResponse result = ResourcePackageTemplateQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.ResourcePackageTemplateQueryResult;
        }

        /// <summary>
        /// This private invoker handles shipment queries under the ShipmentQuery action.
        /// </summary>
        private ShipmentQueryResponse ShipmentQuery(ShipmentQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ShipmentQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ShipmentQueryResponse";
            Invoke.ResponseIsWrapped = true;

            ShipmentQueryResponse retVal = base.Invoke<ShipmentQueryRequest, ShipmentQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// Like ResourcePackageTemplateQuery, this query returns a BindingList straight from the
        /// response.
        /// </summary>
        public BindingList<Shipment> ShipmentQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            ShipmentQueryRequest Invoke = new ShipmentQueryRequest(sessionID, include, filter, filterParams, skip, top, sortExpression);
            // The request is passed to the private overload, and the count and the shipment list
            // are then read from the single response object.
            ShipmentQueryResponse result = ShipmentQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.ShipmentQueryResult;
        }

        /// <summary>
        /// This private invoker handles transport queries under the TransportQuery action and its
        /// Response reply action.
        /// </summary>
        private TransportQueryResponse TransportQuery(TransportQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/TransportQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/TransportQueryResponse";
            Invoke.ResponseIsWrapped = true;

            TransportQueryResponse retVal = base.Invoke<TransportQueryRequest, TransportQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The method follows the standard query shape: seven arguments go into the request, and a
        /// List of Transport comes back with the count in numberOfRecords.
        /// </summary>
        public List<Transport> TransportQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            TransportQueryRequest Invoke = new TransportQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            TransportQueryResponse result = TransportQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.TransportQueryResult;
        }

        /// <summary>
        /// This private invoker handles transport unit queries. The TransportUnitQuery strings must
        /// stay paired with the TransportUnitQuery request and response types.
        /// </summary>
        private TransportUnitQueryResponse TransportUnitQuery(TransportUnitQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/TransportUnitQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/TransportUnitQueryResponse";
            Invoke.ResponseIsWrapped = true;

            TransportUnitQueryResponse retVal = base.Invoke<TransportUnitQueryRequest, TransportUnitQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The transport unit IDs read from these results are the kind of value the warehouse stock
        /// methods below expect for their non-nullable transportUnitID argument.
        /// </summary>
        public List<TransportUnit> TransportUnitQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            TransportUnitQueryRequest Invoke = new TransportUnitQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            TransportUnitQueryResponse result = TransportUnitQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.TransportUnitQueryResult;
        }

        /// <summary>
        /// This private invoker handles user queries with the shared wrapping flags.
        /// </summary>
        private UserQueryResponse UserQuery(UserQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/UserQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/UserQueryResponse";
            Invoke.ResponseIsWrapped = true;

            UserQueryResponse retVal = base.Invoke<UserQueryRequest, UserQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The user query uses the parameter name filter rather than filterExpression, but the
        /// value still lands in the same request position.
        /// </summary>
        public List<User> UserQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            UserQueryRequest Invoke = new UserQueryRequest(sessionID, include, filter, filterParams, skip, top, sortExpression);
            UserQueryResponse result = UserQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.UserQueryResult;
        }

        /// <summary>
        /// This private invoker handles warehouse transport queries. The WarehouseTransport objects
        /// it returns have the same type that the two WarehouseAddToStock methods return singly.
        /// </summary>
        private WarehouseTransportQueryResponse WarehouseTransportQuery(WarehouseTransportQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/WarehouseTransportQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseTransportQueryResponse";
            Invoke.ResponseIsWrapped = true;

            WarehouseTransportQueryResponse retVal = base.Invoke<WarehouseTransportQueryRequest, WarehouseTransportQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The method returns a List of WarehouseTransport along with the count reported by the
        /// service.
        /// </summary>
        public List<WarehouseTransport> WarehouseTransportQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            WarehouseTransportQueryRequest Invoke = new WarehouseTransportQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            WarehouseTransportQueryResponse result = WarehouseTransportQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.WarehouseTransportQueryResult;
        }

        /// <summary>
        /// This private invoker handles location queries under the LocationQuery action.
        /// </summary>
        private LocationQueryResponse LocationQuery(LocationQueryRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/LocationQuery";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/LocationQueryResponse";
            Invoke.ResponseIsWrapped = true;

            LocationQueryResponse retVal = base.Invoke<LocationQueryRequest, LocationQueryResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The method follows the standard query shape. The count is taken from the response field,
        /// not computed from the list.
        /// </summary>
        public List<Location> LocationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            LocationQueryRequest Invoke = new LocationQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            LocationQueryResponse result = LocationQuery(Invoke);
            numberOfRecords = result.numberOfRecords;
            return result.LocationQueryResult;
        }

        /// <summary>
        /// This private invoker for loading the data cache has no paging or count fields in its
        /// response, unlike the query invokers.
        /// </summary>
        private LoadDataCacheResponse LoadDataCache(LoadDataCacheRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/LoadDataCache";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/LoadDataCacheResponse";
            Invoke.ResponseIsWrapped = true;

            LoadDataCacheResponse retVal = base.Invoke<LoadDataCacheRequest, LoadDataCacheResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The typesToLoad argument is a single string forwarded unchanged, so its format is
        /// whatever the service accepts. The whole DataCache object comes back in one reply.
        /// </summary>
        public DataCache LoadDataCache(string sessionID, string typesToLoad)
        {
            LoadDataCacheRequest Invoke = new LoadDataCacheRequest(sessionID, typesToLoad);
            LoadDataCacheResponse result = LoadDataCache(Invoke);
            return result.LoadDataCacheResult;
        }

        /// <summary>
        /// This private invoker handles the depot list under the DepotGetList action.
        /// </summary>
        private DepotGetListResponse DepotGetList(DepotGetListRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/DepotGetList";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/DepotGetListResponse";
            Invoke.ResponseIsWrapped = true;

            DepotGetListResponse retVal = base.Invoke<DepotGetListRequest, DepotGetListResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// This is the only operation in this file whose request carries no session ID; it takes
        /// just a depot name. The result is an array of OrgUnitDepot rather than a list.
        /// </summary>
        public OrgUnitDepot[] DepotGetList(string depotName)
        {
            DepotGetListRequest Invoke = new DepotGetListRequest(depotName);
            DepotGetListResponse result = DepotGetList(Invoke);
            return result.DepotGetListResult;
        }

        /// <summary>
        /// This private invoker handles the delivery service list under the DeliveryServiceGetList
        /// action.
        /// </summary>
        private DeliveryServiceGetListResponse DeliveryServiceGetList(DeliveryServiceGetListRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/DeliveryServiceGetList";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/DeliveryServiceGetListResponse";
            Invoke.ResponseIsWrapped = true;

            DeliveryServiceGetListResponse retVal = base.Invoke<DeliveryServiceGetListRequest, DeliveryServiceGetListResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The carrier ID is nullable and forwarded as-is. A null value is sent in the request
        /// rather than replaced by a default.
        /// </summary>
        public List<CarrierService> DeliveryServiceGetList(string sessionID, Nullable<int> ouCarrierID)
        {
            DeliveryServiceGetListRequest Invoke = new DeliveryServiceGetListRequest(sessionID, ouCarrierID);
            DeliveryServiceGetListResponse result = DeliveryServiceGetList(Invoke);
            return result.DeliveryServiceGetListResult;
        }

        /// <summary>
        /// This private invoker handles the delivery relation list under the
        /// DeliveryRelationGetList action.
        /// </summary>
        private DeliveryRelationGetListResponse DeliveryRelationGetList(DeliveryRelationGetListRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/DeliveryRelationGetList";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/DeliveryRelationGetListResponse";
            Invoke.ResponseIsWrapped = true;

            DeliveryRelationGetListResponse retVal = base.Invoke<DeliveryRelationGetListRequest, DeliveryRelationGetListResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// Both the carrier ID and the depot ID are nullable and passed through unchanged, in
        /// carrier-then-depot order. Swapping them would still compile because they share a type.
        /// </summary>
        public List<Relation> DeliveryRelationGetList(string sessionID, Nullable<int> ouCarrierID, Nullable<int> ouDepotID)
        {
            DeliveryRelationGetListRequest Invoke = new DeliveryRelationGetListRequest(sessionID, ouCarrierID, ouDepotID);
            DeliveryRelationGetListResponse result = DeliveryRelationGetList(Invoke);
            return result.DeliveryRelationGetListResult;
        }

        /// <summary>
        /// This private invoker handles the operation that adds a collo to stock pick under the
        /// WarehouseAddToStockPickCollo action.
        /// </summary>
        private WarehouseAddToStockPickColloResponse WarehouseAddToStockPickCollo(WarehouseAddToStockPickColloRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/WarehouseAddToStockPickCollo";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseAddToStockPickColloResponse";
            Invoke.ResponseIsWrapped = true;

            WarehouseAddToStockPickColloResponse retVal = base.Invoke<WarehouseAddToStockPickColloRequest, WarehouseAddToStockPickColloResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The collo can be given as a nullable ID, as a number string, or both, and both are
        /// forwarded. Which one the service uses is not decided here. The transportUnitID is a
        /// plain int, so a value is always sent, including 0 if the caller passes the default.
        /// </summary>
        public WarehouseTransport WarehouseAddToStockPickCollo(string sessionID, Nullable<int> colloID, string colloNumber, Nullable<int> rootWarehouseTransportID, int transportUnitID, string direction, Nullable<int> previousWarehouseTransportID)
        {
            // The seven arguments go into the request in signature order. The three nullable int
            // IDs share a type, so mixing up their order still compiles.
            WarehouseAddToStockPickColloRequest Invoke = new WarehouseAddToStockPickColloRequest(sessionID, colloID, colloNumber, rootWarehouseTransportID, transportUnitID, direction, previousWarehouseTransportID);
            WarehouseAddToStockPickColloResponse result = WarehouseAddToStockPickCollo(Invoke);
            return result.WarehouseAddToStockPickColloResult;
        }

        /// <summary>
        /// This private invoker handles stock addition. Its response carries both a
        /// WarehouseTransport and a list of print labels.
        /// </summary>
        private WarehouseAddToStockResponse WarehouseAddToStock(WarehouseAddToStockRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/WarehouseAddToStock";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/WarehouseAddToStockResponse";
            Invoke.ResponseIsWrapped = true;

            WarehouseAddToStockResponse retVal = base.Invoke<WarehouseAddToStockRequest, WarehouseAddToStockResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// This method takes twenty-three request arguments plus an out list of labels. Most of
        /// them come in ID-or-number pairs for the article, the source collo, the destination collo
        /// and the destination location, and each half is forwarded as given. The quantity and the
        /// two dates are nullable, so null is sent whenever the caller leaves them unset.
        /// </summary>
        public WarehouseTransport WarehouseAddToStock(string sessionID, Nullable<int> articleID, string articleNumber, string serialNumber, string charge, Nullable<DateTime> bestBeforeDate, Nullable<DateTime> expirationDate, Nullable<decimal> quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, Nullable<int> colloSrcID, string colloSrcNumber, Nullable<int> colloDestID, string colloDestNumber, Nullable<int> locationDestID, string locationDestNumber, Nullable<int> warehouseTransportID, int transportUnitID, string direction, Nullable<int> rootWarehouseTransportID, Nullable<int> printerID, out List<string> printLabels)
        {
            // The constructor call must list its twenty-three arguments in exactly the order of
            // the request's constructor. Many are strings or nullable ints, so a misplaced pair,
            // for example variantCode2 and variantCode3, still compiles and silently sends the
            // wrong values.
            WarehouseAddToStockRequest Invoke = new WarehouseAddToStockRequest(sessionID, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, quantity, variantCode1, variantCode2, variantCode3, variantCode4, colloSrcID, colloSrcNumber, colloDestID, colloDestNumber, locationDestID, locationDestNumber, warehouseTransportID, transportUnitID, direction, rootWarehouseTransportID, printerID);
            WarehouseAddToStockResponse result = WarehouseAddToStock(Invoke);
            // The print labels are copied out before the transport is returned. The caller
            // receives the response's own list reference.
            printLabels = result.printLabels;
            return result.WarehouseAddToStockResult;
        }

        /// <summary>
        /// This private invoker handles the inventory list for an article. The reply holds two
        /// collections.
        /// </summary>
        private ArticleGetInventoryListForArticleResponse ArticleGetInventoryListForArticle(ArticleGetInventoryListForArticleRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ArticleGetInventoryListForArticle";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ArticleGetInventoryListForArticleResponse";
            Invoke.ResponseIsWrapped = true;

            ArticleGetInventoryListForArticleResponse retVal = base.Invoke<ArticleGetInventoryListForArticleRequest, ArticleGetInventoryListForArticleResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The inventory list is returned, and the collo list from the same reply is handed back
        /// through the out parameter. Both are BindingLists taken directly from the response.
        /// </summary>
        public BindingList<ArticleInventory> ArticleGetInventoryListForArticle(string sessionID, int articleID, out BindingList<Collo> colloList)
        {
            ArticleGetInventoryListForArticleRequest Invoke = new ArticleGetInventoryListForArticleRequest(sessionID, articleID);
            ArticleGetInventoryListForArticleResponse result = ArticleGetInventoryListForArticle(Invoke);
            // The collo list is assigned from the response before the inventory result is
            // returned. This satisfies the out parameter on every path that does not throw.
            colloList = result.colloList;
            return result.ArticleGetInventoryListForArticleResult;
        }

        /// <summary>
        /// This private invoker handles the detailed inventory list under the
        /// ArticleGetInventoryDetailsList action.
        /// </summary>
        private ArticleGetInventoryDetailsListResponse ArticleGetInventoryDetailsList(ArticleGetInventoryDetailsListRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ArticleGetInventoryDetailsList";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ArticleGetInventoryDetailsListResponse";
            Invoke.ResponseIsWrapped = true;

            ArticleGetInventoryDetailsListResponse retVal = base.Invoke<ArticleGetInventoryDetailsListRequest, ArticleGetInventoryDetailsListResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The substractPickingPlan flag is forwarded unchanged, spelled as the request expects.
        /// The result is an array rather than a list.
        /// </summary>
        public ArticleInventoryDetails[] ArticleGetInventoryDetailsList(string sessionID, int articleID, bool substractPickingPlan)
        {
            ArticleGetInventoryDetailsListRequest Invoke = new ArticleGetInventoryDetailsListRequest(sessionID, articleID, substractPickingPlan);
            ArticleGetInventoryDetailsListResponse result = ArticleGetInventoryDetailsList(Invoke);
            return result.ArticleGetInventoryDetailsListResult;
        }

        /// <summary>
        /// This private invoker handles adding a barcode to an article. Its response is read but
        /// nothing from it is used by the public overload.
        /// </summary>
        private AddBarcodeToArticleResponse AddBarcodeToArticle(AddBarcodeToArticleRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/AddBarcodeToArticle";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/AddBarcodeToArticleResponse";
            Invoke.ResponseIsWrapped = true;

            AddBarcodeToArticleResponse retVal = base.Invoke<AddBarcodeToArticleRequest, AddBarcodeToArticleResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The article can be identified by a nullable ID, a number string, or both. The
        /// numberTypeID is an int, while partyTypeID is a string; each is passed through as typed.
        /// </summary>
        public void AddBarcodeToArticle(string sessionID, Nullable<int> articleID, string articleNumber, string code, int numberTypeID, string partyTypeID)
        {
            AddBarcodeToArticleRequest Invoke = new AddBarcodeToArticleRequest(sessionID, articleID, articleNumber, code, numberTypeID, partyTypeID);
            // The response is discarded, so the caller learns of completion only because the call
            // returns.
            AddBarcodeToArticle(Invoke);
        }

        /// <summary>
        /// This private invoker handles article lookup under the ArticleLookup action.
        /// </summary>
        private ArticleLookupResponse ArticleLookup(ArticleLookupRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ArticleLookup";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ArticleLookupResponse";
            Invoke.ResponseIsWrapped = true;

            ArticleLookupResponse retVal = base.Invoke<ArticleLookupRequest, ArticleLookupResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The context and contextValue strings are forwarded unchanged beside the optional ID and
        /// number. The lookup returns a list, so it may hold more than one article.
        /// </summary>
        public List<Article> ArticleLookup(string sessionID, Nullable<int> articleID, string articleNumber, string context, string contextValue)
        {
            ArticleLookupRequest Invoke = new ArticleLookupRequest(sessionID, articleID, articleNumber, context, contextValue);
            ArticleLookupResponse result = ArticleLookup(Invoke);
            return result.ArticleLookupResult;
        }

        /// <summary>
        /// This private invoker handles the pick location update under the
        /// UpdatePickLocationOnArticle action.
        /// </summary>
        private UpdatePickLocationOnArticleResponse UpdatePickLocationOnArticle(UpdatePickLocationOnArticleRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/UpdatePickLocationOnArticle";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/UpdatePickLocationOnArticleResponse";
            Invoke.ResponseIsWrapped = true;

            UpdatePickLocationOnArticleResponse retVal = base.Invoke<UpdatePickLocationOnArticleRequest, UpdatePickLocationOnArticleResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The article ID is required, while the pick location, the replenishment point and the
        /// maximum stock are nullable. Both decimals share a type, so their order has to match the
        /// request constructor.
        /// </summary>
        public void UpdatePickLocationOnArticle(string sessionID, int articleID, Nullable<int> locationPickID, Nullable<decimal> replenishmentPoint, Nullable<decimal> maximumStockOnPickLocation)
        {
            UpdatePickLocationOnArticleRequest Invoke = new UpdatePickLocationOnArticleRequest(sessionID, articleID, locationPickID, replenishmentPoint, maximumStockOnPickLocation);
            // Like the other void operations, this discards the response once the invoke returns.
            UpdatePickLocationOnArticle(Invoke);
        }

        /// <summary>
        /// This private invoker handles the update of the system article package type.
        /// </summary>
        private UpdateSystemArticlePackageTypeOnArticleResponse UpdateSystemArticlePackageTypeOnArticle(UpdateSystemArticlePackageTypeOnArticleRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/UpdateSystemArticlePackageTypeOnArticle";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/UpdateSystemArticlePackageTypeOnArticleResponse";
            Invoke.ResponseIsWrapped = true;

            UpdateSystemArticlePackageTypeOnArticleResponse retVal = base.Invoke<UpdateSystemArticlePackageTypeOnArticleRequest, UpdateSystemArticlePackageTypeOnArticleResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The ArticlePackageType is placed into the request as the same object reference the
        /// caller passed in. No copy is made here.
        /// </summary>
        public void UpdateSystemArticlePackageTypeOnArticle(string sessionID, ArticlePackageType sysArticlePackageType)
        {
            UpdateSystemArticlePackageTypeOnArticleRequest Invoke = new UpdateSystemArticlePackageTypeOnArticleRequest(sessionID, sysArticlePackageType);
            UpdateSystemArticlePackageTypeOnArticle(Invoke);
        }

        /// <summary>
        /// This private invoker handles the announced collo lookup by search string.
        /// </summary>
        private AvisoPosColloAnnouncedLookupResponse AvisoPosColloAnnouncedLookup(AvisoPosColloAnnouncedLookupRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/AvisoPosColloAnnouncedLookup";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/AvisoPosColloAnnouncedLookupResponse";
            Invoke.ResponseIsWrapped = true;

            AvisoPosColloAnnouncedLookupResponse retVal = base.Invoke<AvisoPosColloAnnouncedLookupRequest, AvisoPosColloAnnouncedLookupResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The search string is sent as-is, and the matches come back as an array of
        /// AvisoPosColloAnnouncedInfo.
        /// </summary>
        public AvisoPosColloAnnouncedInfo[] AvisoPosColloAnnouncedLookup(string sessionID, string searchString)
        {
            AvisoPosColloAnnouncedLookupRequest Invoke = new AvisoPosColloAnnouncedLookupRequest(sessionID, searchString);
            AvisoPosColloAnnouncedLookupResponse result = AvisoPosColloAnnouncedLookup(Invoke);
            return result.AvisoPosColloAnnouncedLookupResult;
        }

        /// <summary>
        /// This private invoker handles inserting an aviso status under the AvisoInsertStatus
        /// action.
        /// </summary>
        private AvisoInsertStatusResponse AvisoInsertStatus(AvisoInsertStatusRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/AvisoInsertStatus";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/AvisoInsertStatusResponse";
            Invoke.ResponseIsWrapped = true;

            AvisoInsertStatusResponse retVal = base.Invoke<AvisoInsertStatusRequest, AvisoInsertStatusResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The aviso ID and the AvisoStatus value go out together in one request, and the response
        /// is discarded.
        /// </summary>
        public void AvisoInsertStatus(string sessionID, int avisoID, AvisoStatus avisoStatus)
        {
            AvisoInsertStatusRequest Invoke = new AvisoInsertStatusRequest(sessionID, avisoID, avisoStatus);
            AvisoInsertStatus(Invoke);
        }

        /// <summary>
        /// This private invoker handles aviso lookup. Its response carries a list of avisos plus a
        /// collo ID and a collo number.
        /// </summary>
        private AvisoLookupResponse AvisoLookup(AvisoLookupRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/AvisoLookup";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/AvisoLookupResponse";
            Invoke.ResponseIsWrapped = true;

            AvisoLookupResponse retVal = base.Invoke<AvisoLookupRequest, AvisoLookupResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// One search string yields three results: the aviso list is returned, and the collo ID and
        /// collo number come back through out parameters. The collo ID is nullable, so it may be
        /// null even when the list is not empty.
        /// </summary>
        public List<Aviso> AvisoLookup(string sessionID, string searchString, out Nullable<int> colloID, out string colloNumber)
        {
            AvisoLookupRequest Invoke = new AvisoLookupRequest(sessionID, searchString);
            AvisoLookupResponse result = AvisoLookup(Invoke);
            // Both out values are assigned from the response before the list is returned, which
            // every non-throwing path requires.
            colloID = result.colloID;
            colloNumber = result.colloNumber;
            return result.AvisoLookupResult;
        }

        /// <summary>
        /// This private invoker handles collo lookup by code within a shipment.
        /// </summary>
        private ColloLookupResponse ColloLookup(ColloLookupRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ColloLookup";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ColloLookupResponse";
            Invoke.ResponseIsWrapped = true;

            ColloLookupResponse retVal = base.Invoke<ColloLookupRequest, ColloLookupResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The shipment ID is a non-nullable int, so it is always sent. A single Collo comes back,
        /// not a list.
        /// </summary>
        public Collo ColloLookup(string sessionID, string colloCode, int shipmentID)
        {
            ColloLookupRequest Invoke = new ColloLookupRequest(sessionID, colloCode, shipmentID);
            ColloLookupResponse result = ColloLookup(Invoke);
            return result.ColloLookupResult;
        }

        /// <summary>
        /// This private invoker handles fetching scan-station data, which includes a print label
        /// list in the response.
        /// </summary>
        private ScanStationGetDataResponse ScanStationGetData(ScanStationGetDataRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ScanStationGetData";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ScanStationGetDataResponse";
            Invoke.ResponseIsWrapped = true;

            ScanStationGetDataResponse retVal = base.Invoke<ScanStationGetDataRequest, ScanStationGetDataResponse>(Invoke, request);
            return (retVal);
        }
        /// <summary>
        /// The collo code and an optional printer ID go out. The print label list comes back
        /// through the out parameter, which is named in the singular but holds a List of strings.
        /// </summary>
        public ScanStationGetDataResult ScanStationGetData(string sessionID, string colloCode, Nullable<int> printerID, out List<string> printLabel)
        {
            ScanStationGetDataRequest Invoke = new ScanStationGetDataRequest(sessionID, colloCode, printerID);
            ScanStationGetDataResponse result = ScanStationGetData(Invoke);
            // The print labels are copied from the response before the ScanStationGetDataResult is
            // returned.
            printLabel = result.printLabel;
            return result.ScanStationGetDataResult;
        }

        /// <summary>
        /// This private invoker for saving scan-station data follows the same action, reply-action
        /// and wrapped-message template, and returns the ScanStationSaveResponse read by the
        /// inherited Invoke.
        /// </summary>
        private ScanStationSaveResponse ScanStationSave(ScanStationSaveRequest request)
        {
            Core.Base.CFClientBase<IMobileService>.CFInvokeInfo Invoke = new Core.Base.CFClientBase<IMobileService>.CFInvokeInfo();
            Invoke.Action = "http://Core.Model/IMobileService/ScanStationSave";
            Invoke.RequestIsWrapped = true;
            Invoke.ReplyAction = "http://Core.Model/IMobileService/ScanStationSaveResponse";
            Invoke.ResponseIsWrapped = true;

            ScanStationSaveResponse retVal = base.Invoke<ScanStationSaveRequest, ScanStationSaveResponse>(Invoke, request);
            return (retVal);
        }
    }
}

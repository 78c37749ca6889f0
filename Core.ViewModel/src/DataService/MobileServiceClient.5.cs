/*
 * Forwards the mobile client's calls to a remote service and unpacks the replies. The operations
 * cover goods issue lookup and packing, goods receipt against shipments and advice notes,
 * inventory scanning and cancelling, offline data, and printer label data. Each operation is a
 * pair of methods with the same name. The public method copies its arguments into a request
 * envelope and passes it to the private overload. The private overload fills a fresh CFInvokeInfo
 * with the action and reply-action URIs, marks both messages as wrapped, and calls the generic
 * Invoke for the round trip; the public method then reads the result, plus any out or ref values,
 * from the reply envelope. The methods keep no state between calls, so they can be called in any
 * order.
 */
namespace Core.ViewModel.DataService
{
    using System.ServiceModel;
    using System.Collections.Generic;
    using System;

    public partial class MobileServiceClient : Core.Base.CFClientBase<IMobileService>, IMobileService
    {
        /// <summary>
        /// Builds the call descriptor for the lookup operation and runs it. Action names the
        /// operation sent to the service and ReplyAction names the reply expected back. In every
        /// pair in this class the reply action is the action with Response appended; a typo in
        /// either string breaks only that one operation.
        /// </summary>
        private GoodsIssueLookupOrderResponse GoodsIssueLookupOrder(GoodsIssueLookupOrderRequest request)
        {
            // A new descriptor is created per call, so settings from one operation can't carry
            // over into another.
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GoodsIssueLookupOrder";
            // Every operation in this class sets both wrapped flags to true, matching how its
            // request and reply envelope types are built. Changing one flag here alone would make
            // this call serialize differently from the others.
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GoodsIssueLookupOrderResponse";
            invokeInfo.ResponseIsWrapped = true;
            // Invoke is typed by both envelopes; the reply type given here must be the one whose
            // GoodsIssueLookupOrderResult field the public overload reads.
            GoodsIssueLookupOrderResponse retVal = Invoke<GoodsIssueLookupOrderRequest, GoodsIssueLookupOrderResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Location, collo and article are each passed twice, as a nullable ID and as a string, so
        /// a caller can fill whichever it has. All seven values are forwarded unchanged, and
        /// nothing here checks that any of them is set.
        /// </summary>
        public System.Collections.Generic.List<OrderArticleInfo> GoodsIssueLookupOrder(string sessionID, System.Nullable<int> warehouseLocationID, string warehouseLocationName, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string articleNumber)
        {
            // The envelope constructor takes its arguments by position, so they must stay in its
            // parameter order. Swapping two strings or two nullable ints would still compile and
            // would send the values in the wrong fields.
            GoodsIssueLookupOrderRequest envelope = new GoodsIssueLookupOrderRequest(sessionID, warehouseLocationID, warehouseLocationName, colloID, colloNumber, articleID, articleNumber);
            GoodsIssueLookupOrderResponse resp = GoodsIssueLookupOrder(envelope);
            // Only the result field of the reply is read, and the list is returned as received,
            // without copying or filtering.
            return resp.GoodsIssueLookupOrderResult;
        }

        /// <summary>
        /// Same descriptor pattern as the lookup, for the packing operation.
        /// </summary>
        private GoodsIssuePackingResponse GoodsIssuePacking(GoodsIssuePackingRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GoodsIssuePacking";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GoodsIssuePackingResponse";
            invokeInfo.ResponseIsWrapped = true;
            GoodsIssuePackingResponse retVal = Invoke<GoodsIssuePackingRequest, GoodsIssuePackingResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Packs one article movement for an order. The source collo (colloSrcID and colloNumber),
        /// the article attributes, quantity and numberOfCollo describe what is packed; colloDest
        /// and the delivery settings describe where it goes. The calc-automatic flags are nullable
        /// bools, so a caller can send no value at all instead of false. orderID, quantity and
        /// numberOfCollo are not nullable and are always sent.
        /// </summary>
        public string GoodsIssuePacking(string sessionID, System.Nullable<int> warehouseLocationID, string warehouseLocationName, System.Nullable<int> colloSrcID, string colloNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int orderID, decimal quantity, decimal numberOfCollo, Collo colloDest, System.Nullable<bool> deliveryCarrierCalcAutomatic, System.Nullable<int> deliveryCarrierID, System.Nullable<int> deliveryServiceID, System.Nullable<bool> deliveryRelationCalcAutomatic, System.Nullable<int> deliveryRelationLeafID)
        {
            // Twenty-four positional arguments, several of them adjacent strings (serialNumber,
            // charge and the four variant codes). Any edit here must keep exactly the order of the
            // GoodsIssuePackingRequest constructor.
            GoodsIssuePackingRequest envelope = new GoodsIssuePackingRequest(sessionID, warehouseLocationID, warehouseLocationName, colloSrcID, colloNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4, orderID, quantity, numberOfCollo, colloDest, deliveryCarrierCalcAutomatic, deliveryCarrierID, deliveryServiceID, deliveryRelationCalcAutomatic, deliveryRelationLeafID);
            GoodsIssuePackingResponse resp = GoodsIssuePacking(envelope);
            // The reply carries a single string, returned unchanged.
            return resp.GoodsIssuePackingResult;
        }

        /// <summary>
        /// Descriptor for the batch packing operation; only the URIs and envelope types differ from
        /// the single packing call.
        /// </summary>
        private GoodsIssuePackingBatchResponse GoodsIssuePackingBatch(GoodsIssuePackingBatchRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GoodsIssuePackingBatch";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GoodsIssuePackingBatchResponse";
            invokeInfo.ResponseIsWrapped = true;
            GoodsIssuePackingBatchResponse retVal = Invoke<GoodsIssuePackingBatchRequest, GoodsIssuePackingBatchResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Unlike GoodsIssuePacking, this takes no article, quantity or source collo. It sends only
        /// order, location, delivery settings, destination collo and a printerID, and returns a
        /// list of strings instead of one.
        /// </summary>
        public System.Collections.Generic.List<string> GoodsIssuePackingBatch(string sessionID, int orderID, System.Nullable<int> warehouseLocationID, string warehouseLocationName, System.Nullable<bool> deliveryCarrierCalcAutomatic, System.Nullable<int> deliveryCarrierID, System.Nullable<int> deliveryServiceID, System.Nullable<bool> deliveryRelationCalcAutomatic, System.Nullable<int> deliveryRelationLeafID, Collo colloDest, int printerID)
        {
            // The order of these arguments differs from the single packing call (orderID comes
            // second here), so the two constructors can't be filled by copying one call into the
            // other.
            GoodsIssuePackingBatchRequest envelope = new GoodsIssuePackingBatchRequest(sessionID, orderID, warehouseLocationID, warehouseLocationName, deliveryCarrierCalcAutomatic, deliveryCarrierID, deliveryServiceID, deliveryRelationCalcAutomatic, deliveryRelationLeafID, colloDest, printerID);
            GoodsIssuePackingBatchResponse resp = GoodsIssuePackingBatch(envelope);
            return resp.GoodsIssuePackingBatchResult;
        }

        /// <summary>
        /// Descriptor for receiving goods against a shipment.
        /// </summary>
        private ShipmentGoodsReceiptResponse ShipmentGoodsReceipt(ShipmentGoodsReceiptRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/ShipmentGoodsReceipt";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/ShipmentGoodsReceiptResponse";
            invokeInfo.ResponseIsWrapped = true;
            ShipmentGoodsReceiptResponse retVal = Invoke<ShipmentGoodsReceiptRequest, ShipmentGoodsReceiptResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// colloNumber is a ref parameter. The caller's value goes out in the request, and the
        /// value in the reply then replaces it. A caller can therefore learn the collo number the
        /// service used even when it passed none.
        /// </summary>
        public System.Collections.Generic.List<string> ShipmentGoodsReceipt(string sessionID, int locationID, int shipmentID, System.Nullable<int> colloID, ref string colloNumber, int articleID, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> ouOwnerID, int printerID, int numberOfArticleLabels)
        {
            // colloNumber is read here, before the call, so the request carries the caller's
            // original value.
            ShipmentGoodsReceiptRequest envelope = new ShipmentGoodsReceiptRequest(sessionID, locationID, shipmentID, colloID, colloNumber, articleID, serialNumber, charge, bestBeforeDate, expirationDate, quantity, variantCode1, variantCode2, variantCode3, variantCode4, ouOwnerID, printerID, numberOfArticleLabels);
            ShipmentGoodsReceiptResponse resp = ShipmentGoodsReceipt(envelope);
            // Copied only after Invoke returns. If Invoke throws, the caller's variable keeps the
            // value it had before the call.
            colloNumber = resp.colloNumber;
            // The returned list is the operation's main result; the collo number comes back only
            // through the ref parameter.
            return resp.ShipmentGoodsReceiptResult;
        }

        /// <summary>
        /// Descriptor for the check on an advice note (avisoID).
        /// </summary>
        private CheckGRCValidResponse CheckGRCValid(CheckGRCValidRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/CheckGRCValid";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/CheckGRCValidResponse";
            invokeInfo.ResponseIsWrapped = true;
            CheckGRCValidResponse retVal = Invoke<CheckGRCValidRequest, CheckGRCValidResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Returns a bool from the reply and also hands back a list through openDynamicColli. The
        /// request carries only the session and avisoID.
        /// </summary>
        public bool CheckGRCValid(string sessionID, int avisoID, out System.Collections.Generic.List<string> openDynamicColli)
        {
            CheckGRCValidRequest envelope = new CheckGRCValidRequest(sessionID, avisoID);
            CheckGRCValidResponse resp = CheckGRCValid(envelope);
            // C# requires the out parameter to be assigned before a normal return. It is taken
            // straight from the reply, so it is whatever list the reply holds.
            openDynamicColli = resp.openDynamicColli;
            return resp.CheckGRCValidResult;
        }

        /// <summary>
        /// Descriptor for listing advice-note positions for one article.
        /// </summary>
        private AvisoPosGetListForArticleResponse AvisoPosGetListForArticle(AvisoPosGetListForArticleRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/AvisoPosGetListForArticle";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/AvisoPosGetListForArticleResponse";
            invokeInfo.ResponseIsWrapped = true;
            AvisoPosGetListForArticleResponse retVal = Invoke<AvisoPosGetListForArticleRequest, AvisoPosGetListForArticleResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// The article is passed as a whole ColloArticle object, not as an ID; the envelope carries
        /// it along with the session and avisoID.
        /// </summary>
        public System.Collections.Generic.List<AvisoPos> AvisoPosGetListForArticle(string sessionID, int avisoID, ColloArticle colloArticle)
        {
            AvisoPosGetListForArticleRequest envelope = new AvisoPosGetListForArticleRequest(sessionID, avisoID, colloArticle);
            AvisoPosGetListForArticleResponse resp = AvisoPosGetListForArticle(envelope);
            return resp.AvisoPosGetListForArticleResult;
        }

        /// <summary>
        /// Descriptor for finding where a received article should go.
        /// </summary>
        private GoodsReceiptGetArticleDestinationResponse GoodsReceiptGetArticleDestination(GoodsReceiptGetArticleDestinationRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GoodsReceiptGetArticleDestination";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GoodsReceiptGetArticleDestinationResponse";
            invokeInfo.ResponseIsWrapped = true;
            GoodsReceiptGetArticleDestinationResponse retVal = Invoke<GoodsReceiptGetArticleDestinationRequest, GoodsReceiptGetArticleDestinationResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// The return value is the destination zone ID (nullable). The other eight values, such as
        /// zone name, destination collo, announced and delivered quantities, pick location and
        /// needed quantity, come back through out parameters. articleID and quantity are nullable,
        /// while avisoID must always be given.
        /// </summary>
        public System.Nullable<int> GoodsReceiptGetArticleDestination(string sessionID, System.Nullable<int> articleID, int avisoID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<decimal> quantity, out string destinationZoneName, out System.Nullable<int> destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out System.Nullable<int> locationPickID, out string locationPickName, out System.Nullable<decimal> quantityNeeded)
        {
            // Only six inputs go into the request; everything after them in the signature is
            // output.
            GoodsReceiptGetArticleDestinationRequest envelope = new GoodsReceiptGetArticleDestinationRequest(sessionID, articleID, avisoID, colloSrcID, colloSrcNumber, quantity);
            GoodsReceiptGetArticleDestinationResponse resp = GoodsReceiptGetArticleDestination(envelope);
            // Each out parameter is copied from its own reply field before the method returns, as
            // C# requires for out parameters. The copies are independent, so their order doesn't
            // matter.
            destinationZoneName = resp.destinationZoneName;
            destinationColloID = resp.destinationColloID;
            destinationColloNumber = resp.destinationColloNumber;
            quantityAnnounced = resp.quantityAnnounced;
            quantityDelivered = resp.quantityDelivered;
            locationPickID = resp.locationPickID;
            locationPickName = resp.locationPickName;
            quantityNeeded = resp.quantityNeeded;
            // destinationZoneID is returned instead of assigned to an out parameter. The query
            // method below exposes the same field as an out parameter.
            return resp.destinationZoneID;
        }

        /// <summary>
        /// Descriptor for the article query used during goods receipt.
        /// </summary>
        private GoodsReceiptArticleQueryResponse GoodsReceiptArticleQuery(GoodsReceiptArticleQueryRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GoodsReceiptArticleQuery";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GoodsReceiptArticleQueryResponse";
            invokeInfo.ResponseIsWrapped = true;
            GoodsReceiptArticleQueryResponse retVal = Invoke<GoodsReceiptArticleQueryRequest, GoodsReceiptArticleQueryResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Combines a filtered, sorted and paged article query (include, filterExpression,
        /// filterParams, skip, top, sortExpression) with the destination lookup inputs. The reply
        /// holds one Article plus numberOfRecords and the same destination values as
        /// GoodsReceiptGetArticleDestination. Here destinationZoneID is an out parameter instead of
        /// the return value.
        /// </summary>
        public Article GoodsReceiptArticleQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, int avisoID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<decimal> quantity, out int numberOfRecords, out System.Nullable<int> destinationZoneID, out string destinationZoneName, out System.Nullable<int> destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out System.Nullable<int> locationPickID, out string locationPickName, out System.Nullable<decimal> quantityNeeded)
        {
            // No articleID is sent; the article is selected through the filter arguments. skip and
            // top are forwarded unchanged.
            GoodsReceiptArticleQueryRequest envelope = new GoodsReceiptArticleQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression, avisoID, colloSrcID, colloSrcNumber, quantity);
            GoodsReceiptArticleQueryResponse resp = GoodsReceiptArticleQuery(envelope);
            // numberOfRecords is read from the reply independently of the single Article returned,
            // so the two are separate values.
            numberOfRecords = resp.numberOfRecords;
            destinationZoneID = resp.destinationZoneID;
            destinationZoneName = resp.destinationZoneName;
            destinationColloID = resp.destinationColloID;
            destinationColloNumber = resp.destinationColloNumber;
            quantityAnnounced = resp.quantityAnnounced;
            quantityDelivered = resp.quantityDelivered;
            locationPickID = resp.locationPickID;
            locationPickName = resp.locationPickName;
            quantityNeeded = resp.quantityNeeded;
            // The Article result is returned last, after all ten out parameters are set.
            return resp.GoodsReceiptArticleQueryResult;
        }

        /// <summary>
        /// Descriptor for listing differences within one source collo of an advice note.
        /// </summary>
        private GoodsReceiptGetDifferencesByColloResponse GoodsReceiptGetDifferencesByCollo(GoodsReceiptGetDifferencesByColloRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GoodsReceiptGetDifferencesByCollo";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GoodsReceiptGetDifferencesByColloResponse";
            invokeInfo.ResponseIsWrapped = true;
            GoodsReceiptGetDifferencesByColloResponse retVal = Invoke<GoodsReceiptGetDifferencesByColloRequest, GoodsReceiptGetDifferencesByColloResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Returns an array, unlike most of the list-returning wrappers here. Callers use Length,
        /// not Count.
        /// </summary>
        public AvisoPosColloAnnounced[] GoodsReceiptGetDifferencesByCollo(string sessionID, int avisoID, int colloSrcID)
        {
            // colloSrcID is a plain int here, so a source collo ID is always required.
            GoodsReceiptGetDifferencesByColloRequest envelope = new GoodsReceiptGetDifferencesByColloRequest(sessionID, avisoID, colloSrcID);
            GoodsReceiptGetDifferencesByColloResponse resp = GoodsReceiptGetDifferencesByCollo(envelope);
            return resp.GoodsReceiptGetDifferencesByColloResult;
        }

        /// <summary>
        /// Descriptor for the article backlog lookup.
        /// </summary>
        private GoodsReceiptGetArticleBacklogListResponse GoodsReceiptGetArticleBacklogList(GoodsReceiptGetArticleBacklogListRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GoodsReceiptGetArticleBacklogList";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GoodsReceiptGetArticleBacklogListResponse";
            invokeInfo.ResponseIsWrapped = true;
            GoodsReceiptGetArticleBacklogListResponse retVal = Invoke<GoodsReceiptGetArticleBacklogListRequest, GoodsReceiptGetArticleBacklogListResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// The article is identified by articleID plus its attributes (serial number, charge, dates
        /// and four variant codes). The variant code parameters are spelled in lower case here, but
        /// they are forwarded positionally like the others.
        /// </summary>
        public System.Collections.Generic.List<ArticleBacklog> GoodsReceiptGetArticleBacklogList(string sessionID, int articleID, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantcode1, string variantcode2, string variantcode3, string variantcode4)
        {
            GoodsReceiptGetArticleBacklogListRequest envelope = new GoodsReceiptGetArticleBacklogListRequest(sessionID, articleID, serialNumber, charge, bestBeforeDate, expirationDate, variantcode1, variantcode2, variantcode3, variantcode4);
            GoodsReceiptGetArticleBacklogListResponse resp = GoodsReceiptGetArticleBacklogList(envelope);
            return resp.GoodsReceiptGetArticleBacklogListResult;
        }

        /// <summary>
        /// Descriptor for initialising the JSON client on the service.
        /// </summary>
        private InitializeJsonClientResponse InitializeJsonClient(InitializeJsonClientRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/InitializeJsonClient";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/InitializeJsonClientResponse";
            invokeInfo.ResponseIsWrapped = true;
            InitializeJsonClientResponse retVal = Invoke<InitializeJsonClientRequest, InitializeJsonClientResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Sends a single string and returns nothing to the caller.
        /// </summary>
        public void InitializeJsonClient(string value)
        {
            InitializeJsonClientRequest envelope = new InitializeJsonClientRequest(value);
            // The reply envelope is discarded. Invoke still runs synchronously and returns only
            // after the round trip, so an exception from Invoke still reaches the caller.
            InitializeJsonClient(envelope);
        }

        /// <summary>
        /// Descriptor for recording an inventory scan at a location.
        /// </summary>
        private InventoryLocationScanResponse InventoryLocationScan(InventoryLocationScanRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/InventoryLocationScan";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/InventoryLocationScanResponse";
            invokeInfo.ResponseIsWrapped = true;
            InventoryLocationScanResponse retVal = Invoke<InventoryLocationScanRequest, InventoryLocationScanResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Records a scan with no return value. Nearly every identifying field is nullable, or a
        /// string, so the caller chooses which ones to fill; only sessionID and operationID are
        /// always sent as given.
        /// </summary>
        public void InventoryLocationScan(string sessionID, string operationID, System.Nullable<int> warehouseTransportID, System.Nullable<int> warehouseLocationID, string warehouseLocationName, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<decimal> quantity, System.Nullable<int> alternativeIdentificationID)
        {
            // Nineteen positional arguments, with runs of adjacent strings and nullable ints. The
            // order must match the InventoryLocationScanRequest constructor exactly.
            InventoryLocationScanRequest envelope = new InventoryLocationScanRequest(sessionID, operationID, warehouseTransportID, warehouseLocationID, warehouseLocationName, colloID, colloNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4, quantity, alternativeIdentificationID);
            // The reply is ignored, as in InitializeJsonClient; only an exception from Invoke
            // reports a failure.
            InventoryLocationScan(envelope);
        }

        /// <summary>
        /// Descriptor for loading inventory data for offline use.
        /// </summary>
        private OfflineInventoryGetDataResponse OfflineInventoryGetData(OfflineInventoryGetDataRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/OfflineInventoryGetData";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/OfflineInventoryGetDataResponse";
            invokeInfo.ResponseIsWrapped = true;
            OfflineInventoryGetDataResponse retVal = Invoke<OfflineInventoryGetDataRequest, OfflineInventoryGetDataResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// The data is selected by handoutNumber, and the whole OfflineInventory object from the
        /// reply is returned.
        /// </summary>
        public OfflineInventory OfflineInventoryGetData(string sessionID, string handoutNumber)
        {
            OfflineInventoryGetDataRequest envelope = new OfflineInventoryGetDataRequest(sessionID, handoutNumber);
            OfflineInventoryGetDataResponse resp = OfflineInventoryGetData(envelope);
            return resp.OfflineInventoryGetDataResult;
        }

        /// <summary>
        /// Descriptor for loading data for offline reprinting.
        /// </summary>
        private GetOfflineReprintDataResponse GetOfflineReprintData(GetOfflineReprintDataRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/GetOfflineReprintData";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/GetOfflineReprintDataResponse";
            invokeInfo.ResponseIsWrapped = true;
            GetOfflineReprintDataResponse retVal = Invoke<GetOfflineReprintDataRequest, GetOfflineReprintDataResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Returns the matching articles and, through articleLabel, one label string taken from the
        /// same reply.
        /// </summary>
        public System.Collections.Generic.List<Article> GetOfflineReprintData(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, out string articleLabel)
        {
            GetOfflineReprintDataRequest envelope = new GetOfflineReprintDataRequest(sessionID, include, filterExpression, filterParams);
            GetOfflineReprintDataResponse resp = GetOfflineReprintData(envelope);
            // Assigned before the return, as C# requires for out parameters; the value comes
            // straight from the reply.
            articleLabel = resp.articleLabel;
            return resp.GetOfflineReprintDataResult;
        }

        /// <summary>
        /// Descriptor for cancelling an inventory record.
        /// </summary>
        private InventoryCancelRecordResponse InventoryCancelRecord(InventoryCancelRecordRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/InventoryCancelRecord";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/InventoryCancelRecordResponse";
            invokeInfo.ResponseIsWrapped = true;
            InventoryCancelRecordResponse retVal = Invoke<InventoryCancelRecordRequest, InventoryCancelRecordResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// inventoryID and warehouseTransportID are always required. The record, article and collo
        /// can each be left null. The reply's int result is returned unchanged.
        /// </summary>
        public int InventoryCancelRecord(string sessionID, int inventoryID, int warehouseTransportID, System.Nullable<int> inventoryRecordID, System.Nullable<int> articleID, System.Nullable<int> colloID)
        {
            InventoryCancelRecordRequest envelope = new InventoryCancelRecordRequest(sessionID, inventoryID, warehouseTransportID, inventoryRecordID, articleID, colloID);
            InventoryCancelRecordResponse resp = InventoryCancelRecord(envelope);
            return resp.InventoryCancelRecordResult;
        }

        /// <summary>
        /// Descriptor for reading the stock an inventory started from.
        /// </summary>
        private InventoryGetOriginalStockResponse InventoryGetOriginalStock(InventoryGetOriginalStockRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/InventoryGetOriginalStock";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/InventoryGetOriginalStockResponse";
            invokeInfo.ResponseIsWrapped = true;
            InventoryGetOriginalStockResponse retVal = Invoke<InventoryGetOriginalStockRequest, InventoryGetOriginalStockResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Unlike the scan method, the location, article and collo IDs here are plain ints, so all
        /// three must be given. charge comes before serialNumber in this signature, while the scan
        /// and backlog methods put serialNumber first.
        /// </summary>
        public InventoryOriginalStock InventoryGetOriginalStock(string sessionID, int inventoryID, int warehouseLocationID, int articleID, int colloID, string charge, string serialNumber, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            // The charge/serialNumber order here follows this envelope's constructor. Because both
            // are strings, a swap would compile without warning and look up the wrong stock.
            InventoryGetOriginalStockRequest envelope = new InventoryGetOriginalStockRequest(sessionID, inventoryID, warehouseLocationID, articleID, colloID, charge, serialNumber, bestBeforeDate, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4);
            InventoryGetOriginalStockResponse resp = InventoryGetOriginalStock(envelope);
            return resp.InventoryGetOriginalStockResult;
        }

        /// <summary>
        /// Descriptor for adding a location to an inventory.
        /// </summary>
        private InventoryAddLocationResponse InventoryAddLocation(InventoryAddLocationRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/InventoryAddLocation";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/InventoryAddLocationResponse";
            invokeInfo.ResponseIsWrapped = true;
            InventoryAddLocationResponse retVal = Invoke<InventoryAddLocationRequest, InventoryAddLocationResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// The location can be given by nullable ID or by name. The WarehouseTransport from the
        /// reply is returned.
        /// </summary>
        public WarehouseTransport InventoryAddLocation(string sessionID, int inventoryID, System.Nullable<int> warehouseLocationID, string warehouseLocationName)
        {
            InventoryAddLocationRequest envelope = new InventoryAddLocationRequest(sessionID, inventoryID, warehouseLocationID, warehouseLocationName);
            InventoryAddLocationResponse resp = InventoryAddLocation(envelope);
            return resp.InventoryAddLocationResult;
        }

        /// <summary>
        /// Descriptor for reading alternative identifications of an article.
        /// </summary>
        private InventoryGetAlternativeIdentificationResponse InventoryGetAlternativeIdentification(InventoryGetAlternativeIdentificationRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/InventoryGetAlternativeIdentification";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/InventoryGetAlternativeIdentificationResponse";
            invokeInfo.ResponseIsWrapped = true;
            InventoryGetAlternativeIdentificationResponse retVal = Invoke<InventoryGetAlternativeIdentificationRequest, InventoryGetAlternativeIdentificationResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Selects by articleID and charge and returns an array, so callers use Length.
        /// </summary>
        public AlternativeIdentification[] InventoryGetAlternativeIdentification(string sessionID, int articleID, string charge)
        {
            InventoryGetAlternativeIdentificationRequest envelope = new InventoryGetAlternativeIdentificationRequest(sessionID, articleID, charge);
            InventoryGetAlternativeIdentificationResponse resp = InventoryGetAlternativeIdentification(envelope);
            return resp.InventoryGetAlternativeIdentificationResult;
        }

        /// <summary>
        /// Descriptor for warehouse label data of articles.
        /// </summary>
        private ArticleGetWarehouseLabelDataResponse ArticleGetWarehouseLabelData(ArticleGetWarehouseLabelDataRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/ArticleGetWarehouseLabelData";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataResponse";
            invokeInfo.ResponseIsWrapped = true;
            ArticleGetWarehouseLabelDataResponse retVal = Invoke<ArticleGetWarehouseLabelDataRequest, ArticleGetWarehouseLabelDataResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Sends several article IDs in one list, together with one shared set of attributes. There
        /// is an expirationDate but no bestBeforeDate, unlike the other article methods. The list
        /// of strings is returned as received.
        /// </summary>
        public System.Collections.Generic.List<string> ArticleGetWarehouseLabelData(string sessionID, int printerID, System.Collections.Generic.List<int> articleIDList, string charge, string serialNumber, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            ArticleGetWarehouseLabelDataRequest envelope = new ArticleGetWarehouseLabelDataRequest(sessionID, printerID, articleIDList, charge, serialNumber, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4);
            ArticleGetWarehouseLabelDataResponse resp = ArticleGetWarehouseLabelData(envelope);
            return resp.ArticleGetWarehouseLabelDataResult;
        }

        /// <summary>
        /// Descriptor for article label data selected by advice note.
        /// </summary>
        private ArticleGetWarehouseLabelDataOverAvisoResponse ArticleGetWarehouseLabelDataOverAviso(ArticleGetWarehouseLabelDataOverAvisoRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataOverAviso";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/ArticleGetWarehouseLabelDataOverAvisoResponse";
            invokeInfo.ResponseIsWrapped = true;
            ArticleGetWarehouseLabelDataOverAvisoResponse retVal = Invoke<ArticleGetWarehouseLabelDataOverAvisoRequest, ArticleGetWarehouseLabelDataOverAvisoResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Needs only the session, printerID and avisoID. The service picks the articles from the
        /// advice note, so no article list is sent.
        /// </summary>
        public System.Collections.Generic.List<string> ArticleGetWarehouseLabelDataOverAviso(string sessionID, int printerID, int avisoID)
        {
            ArticleGetWarehouseLabelDataOverAvisoRequest envelope = new ArticleGetWarehouseLabelDataOverAvisoRequest(sessionID, printerID, avisoID);
            ArticleGetWarehouseLabelDataOverAvisoResponse resp = ArticleGetWarehouseLabelDataOverAviso(envelope);
            return resp.ArticleGetWarehouseLabelDataOverAvisoResult;
        }

        /// <summary>
        /// Descriptor for warehouse label data of collos.
        /// </summary>
        private ColloGetWarehouseLabelDataResponse ColloGetWarehouseLabelData(ColloGetWarehouseLabelDataRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/ColloGetWarehouseLabelData";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/ColloGetWarehouseLabelDataResponse";
            invokeInfo.ResponseIsWrapped = true;
            ColloGetWarehouseLabelDataResponse retVal = Invoke<ColloGetWarehouseLabelDataRequest, ColloGetWarehouseLabelDataResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Takes a list of collo IDs for one printer and returns the label data strings from the
        /// reply.
        /// </summary>
        public System.Collections.Generic.List<string> ColloGetWarehouseLabelData(string sessionID, int printerID, System.Collections.Generic.List<int> colloIDList)
        {
            ColloGetWarehouseLabelDataRequest envelope = new ColloGetWarehouseLabelDataRequest(sessionID, printerID, colloIDList);
            ColloGetWarehouseLabelDataResponse resp = ColloGetWarehouseLabelData(envelope);
            return resp.ColloGetWarehouseLabelDataResult;
        }

        /// <summary>
        /// Descriptor for transport label data of collos.
        /// </summary>
        private ColloGetTransportLabelDataResponse ColloGetTransportLabelData(ColloGetTransportLabelDataRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/ColloGetTransportLabelData";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/ColloGetTransportLabelDataResponse";
            invokeInfo.ResponseIsWrapped = true;
            ColloGetTransportLabelDataResponse retVal = Invoke<ColloGetTransportLabelDataRequest, ColloGetTransportLabelDataResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Has the same parameter list as ColloGetWarehouseLabelData; only the action URIs and
        /// envelope types differ. Calling the wrong one compiles fine and returns the other label
        /// kind.
        /// </summary>
        public System.Collections.Generic.List<string> ColloGetTransportLabelData(string sessionID, int printerID, System.Collections.Generic.List<int> colloIDList)
        {
            ColloGetTransportLabelDataRequest envelope = new ColloGetTransportLabelDataRequest(sessionID, printerID, colloIDList);
            ColloGetTransportLabelDataResponse resp = ColloGetTransportLabelData(envelope);
            return resp.ColloGetTransportLabelDataResult;
        }

        /// <summary>
        /// Descriptor for test label data for a printer, built the same way as every other
        /// operation in this class.
        /// </summary>
        private PrinterTestLabelDataResponse PrinterTestLabelData(PrinterTestLabelDataRequest request)
        {
            var invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/PrinterTestLabelData";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/PrinterTestLabelDataResponse";
            invokeInfo.ResponseIsWrapped = true;
            PrinterTestLabelDataResponse retVal = Invoke<PrinterTestLabelDataRequest, PrinterTestLabelDataResponse>(invokeInfo, request);
            return retVal;
        }
    }
}

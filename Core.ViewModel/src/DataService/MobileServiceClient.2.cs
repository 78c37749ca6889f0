/*
 * Client-side calls to the remote mobile warehouse service, one pair of methods per operation:
 * collo and article relocation, restocking, orders, locations, warehouse transports, sorting and
 * paged queries. Each public method packs its arguments into a request object, passes it to a
 * private overload with the same name, and unpacks the response into a return value and any out
 * parameters. The private overload fills a CFInvokeInfo with the operation's action and reply
 * action and hands it, with the request, to the inherited Invoke. No state is kept between calls,
 * so the operations can be called in any order.
 */
namespace Core.ViewModel.DataService {
    using System.ServiceModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Core.Base;
    
    
    public partial class MobileServiceClient : CFClientBase<IMobileService>, IMobileService {
        

        /// <summary>
        /// Transport step for the put-down operation. Every private overload in this class follows
        /// this same shape, and only the action names and the request and response types change.
        /// The public overload below is the only caller.
        /// </summary>
        private WarehouseColloArticleRelocatePutDownResponse WarehouseColloArticleRelocatePutDown(WarehouseColloArticleRelocatePutDownRequest request) {
            // A fresh info object is built on each call, so no invoke settings carry over from one
            // operation to the next.
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            // The action is the contract namespace, the interface name and the operation name
            // joined by slashes. It must match the service's operation name exactly, so a typo
            // here compiles fine and only fails when the call is made.
            info.Action = "http://Core.Model/IMobileService/WarehouseColloArticleRelocatePutDown";
            // Both wrapped flags are set to true in every operation in this class. The request and
            // response types bundle all arguments and results as members of one object.
            info.RequestIsWrapped = true;
            // The reply action is the request action with the suffix Response, the same rule used
            // for every operation here.
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseColloArticleRelocatePutDownResponse";
            info.ResponseIsWrapped = true;

            // The type arguments tie this call to its request and response types. Whatever Invoke
            // returns is passed back unchanged, with no inspection or null check.
            WarehouseColloArticleRelocatePutDownResponse retVal = base.Invoke<WarehouseColloArticleRelocatePutDownRequest, WarehouseColloArticleRelocatePutDownResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Put-down half of a relocation. It takes the source collo and article identity, the
        /// destination location and collo, and the package, size and quantity data. It returns the
        /// service's integer result and passes back a label list through labelList. Nullable IDs
        /// and number strings sit side by side, so a caller can give either form. This method does
        /// not check which form is set.
        /// </summary>
        public int WarehouseColloArticleRelocatePutDown(string sessionID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, System.Nullable<int> warehouseLocationDestID, string warehouseLocationDestNumber, System.Nullable<int> colloDestID, string colloDestNumber, string packageTypeID, int qtyPackageType, System.Nullable<decimal> weight, System.Nullable<decimal> volume, System.Nullable<int> length, System.Nullable<int> width, System.Nullable<int> height, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, System.Nullable<int> warehouseTransportID, System.Nullable<int> printerID, out System.Collections.Generic.List<string> labelList) {
            // The arguments must keep the request constructor's order. Many neighbours share a
            // type (string, int? or DateTime?), so swapping colloSrcNumber and articleNumber, or
            // bestBeforeDate and expirationDate, would still compile and send wrong data.
            WarehouseColloArticleRelocatePutDownRequest request = new WarehouseColloArticleRelocatePutDownRequest(sessionID, accountingRecordSubTypeID, colloSrcID, colloSrcNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, warehouseLocationDestID, warehouseLocationDestNumber, colloDestID, colloDestNumber, packageTypeID, qtyPackageType, weight, volume, length, width, height, quantity, variantCode1, variantCode2, variantCode3, variantCode4, comment, warehouseTransportID, printerID);
            // Overload resolution picks the private transport method because the argument is the
            // request type, not the long parameter list.
            WarehouseColloArticleRelocatePutDownResponse retVal = this.WarehouseColloArticleRelocatePutDown(request);
            // The response is dereferenced directly, so a null response would throw a
            // NullReferenceException here, before any out value or result is set.
            labelList = retVal.labelList;
            return retVal.WarehouseColloArticleRelocatePutDownResult;
        }
        


        /// <summary>
        /// Transport step for the pick half of a relocation. It matches the put-down transport step
        /// in every respect except the action names and the types.
        /// </summary>
        private WarehouseColloArticleRelocatePickResponse WarehouseColloArticleRelocatePick(WarehouseColloArticleRelocatePickRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseColloArticleRelocatePick";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseColloArticleRelocatePickResponse";
            info.ResponseIsWrapped = true;

            WarehouseColloArticleRelocatePickResponse retVal = base.Invoke<WarehouseColloArticleRelocatePickRequest, WarehouseColloArticleRelocatePickResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Pick half of a relocation. Compared with put-down, it takes no destination location,
        /// package count, weight, volume or dimensions. It returns a Collo and passes back three
        /// values: a nullable transport ID, the source Location and a list of picking labels.
        /// </summary>
        public Collo WarehouseColloArticleRelocatePick(string sessionID, System.Nullable<int> accountingRecordSubTypeID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, System.Nullable<int> colloDestID, string colloDestNumber, string packageTypeID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, System.Nullable<int> warehouseTransportID, System.Nullable<int> printerID, out System.Nullable<int> inventoryWarehouseTransportID, out Location locationSrc, out List<string> pickingLabels) {
            // The argument order must match the request constructor. The four variant codes and
            // the many string and int? pairs can be swapped without a compile error.
            WarehouseColloArticleRelocatePickRequest request = new WarehouseColloArticleRelocatePickRequest(sessionID, accountingRecordSubTypeID, colloSrcID, colloSrcNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, colloDestID, colloDestNumber, packageTypeID, quantity, variantCode1, variantCode2, variantCode3, variantCode4, comment, warehouseTransportID, printerID);
            WarehouseColloArticleRelocatePickResponse retVal = this.WarehouseColloArticleRelocatePick(request);
            // All three out parameters are set from the response before the result is returned. If
            // the invoke throws, none of them is set and the caller gets the exception instead.
            inventoryWarehouseTransportID = retVal.inventoryWarehouseTransportID;
            locationSrc = retVal.locationSrc;
            pickingLabels = retVal.pickingLabels;
            return retVal.WarehouseColloArticleRelocatePickResult;
        }
        


        /// <summary>
        /// Transport step for building a collo for restocking. It uses the same info setup as every
        /// other operation, with its own action pair.
        /// </summary>
        private BuildColloForRestockingResponse BuildColloForRestocking(BuildColloForRestockingRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/BuildColloForRestocking";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/BuildColloForRestockingResponse";
            info.ResponseIsWrapped = true;

            BuildColloForRestockingResponse retVal = base.Invoke<BuildColloForRestockingRequest, BuildColloForRestockingResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Sends only the session, the source collo, the destination location, the transport and
        /// the printer IDs. All IDs except the session are nullable and go through unchecked. Two
        /// separate string lists come back: the method's result, and labelList through the out
        /// parameter.
        /// </summary>
        public System.Collections.Generic.List<string> BuildColloForRestocking(string sessionID, System.Nullable<int> colloSrcID, System.Nullable<int> warehouseLocationDestID, System.Nullable<int> warehouseTransportID, System.Nullable<int> printerID, out System.Collections.Generic.List<string> labelList) {
            BuildColloForRestockingRequest request = new BuildColloForRestockingRequest(sessionID, colloSrcID, warehouseLocationDestID, warehouseTransportID, printerID);
            BuildColloForRestockingResponse retVal = this.BuildColloForRestocking(request);
            labelList = retVal.labelList;
            // The result list and labelList are read from two different response members. Swapping
            // them would compile and give the caller the wrong list.
            return retVal.BuildColloForRestockingResult;
        }
        


        /// <summary>
        /// Transport step for saving an order, set up like every other operation.
        /// </summary>
        private OrderSaveResponse OrderSave(OrderSaveRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/OrderSave";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/OrderSaveResponse";
            info.ResponseIsWrapped = true;

            OrderSaveResponse retVal = base.Invoke<OrderSaveRequest, OrderSaveResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Sends one Order object together with the session ID and returns a nullable int from the
        /// response. The method itself does nothing with the order before sending it.
        /// </summary>
        public System.Nullable<int> OrderSave(string sessionID, Order o) {
            OrderSaveRequest request = new OrderSaveRequest(sessionID, o);
            OrderSaveResponse retVal = this.OrderSave(request);
            return retVal.OrderSaveResult;
        }
        


        /// <summary>
        /// Transport step for reading a location, set up like every other operation.
        /// </summary>
        private LocationRetrieveResponse LocationRetrieve(LocationRetrieveRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/LocationRetrieve";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/LocationRetrieveResponse";
            info.ResponseIsWrapped = true;

            LocationRetrieveResponse retVal = base.Invoke<LocationRetrieveRequest, LocationRetrieveResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Looks up a location either by a nullable ID or by a number string. isRequired and
        /// isInfoLoad are sent as given, and any effect they have is decided by the service, not
        /// here. The Location result is returned as the response carries it.
        /// </summary>
        public Location LocationRetrieve(string sessionID, System.Nullable<int> locationID, string locationNumber, bool isRequired, bool isInfoLoad) {
            LocationRetrieveRequest request = new LocationRetrieveRequest(sessionID, locationID, locationNumber, isRequired, isInfoLoad);
            LocationRetrieveResponse retVal = this.LocationRetrieve(request);
            return retVal.LocationRetrieveResult;
        }
        


        /// <summary>
        /// Transport step for the combined read-and-set-status call.
        /// </summary>
        private LocationRetrieveAndSetStatusResponse LocationRetrieveAndSetStatus(LocationRetrieveAndSetStatusRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/LocationRetrieveAndSetStatus";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/LocationRetrieveAndSetStatusResponse";
            info.ResponseIsWrapped = true;

            LocationRetrieveAndSetStatusResponse retVal = base.Invoke<LocationRetrieveAndSetStatusRequest, LocationRetrieveAndSetStatusResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Takes the same lookup arguments as LocationRetrieve plus statusID, sent in one request.
        /// Status and lookup therefore travel in a single round trip instead of two calls.
        /// </summary>
        public Location LocationRetrieveAndSetStatus(string sessionID, System.Nullable<int> locationID, string locationNumber, bool isRequired, bool isInfoLoad, string statusID) {
            LocationRetrieveAndSetStatusRequest request = new LocationRetrieveAndSetStatusRequest(sessionID, locationID, locationNumber, isRequired, isInfoLoad, statusID);
            LocationRetrieveAndSetStatusResponse retVal = this.LocationRetrieveAndSetStatus(request);
            return retVal.LocationRetrieveAndSetStatusResult;
        }
        


        /// <summary>
        /// Transport step for inserting a location status.
        /// </summary>
        private LocationInsertStatusResponse LocationInsertStatus(LocationInsertStatusRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/LocationInsertStatus";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/LocationInsertStatusResponse";
            info.ResponseIsWrapped = true;

            LocationInsertStatusResponse retVal = base.Invoke<LocationInsertStatusRequest, LocationInsertStatusResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Unlike LocationRetrieveAndSetStatus, this takes a non-nullable location ID and a
        /// LocationStatus object instead of a status string. It returns nothing: the response is
        /// received and thrown away, so the method ends only once Invoke has returned.
        /// </summary>
        public void LocationInsertStatus(string sessionID, int wmLocationID, LocationStatus wmLocationStatus) {
            LocationInsertStatusRequest request = new LocationInsertStatusRequest(sessionID, wmLocationID, wmLocationStatus);
            this.LocationInsertStatus(request);
        }
        


        /// <summary>
        /// Transport step for finding free locations.
        /// </summary>
        private GetFreeLocationForArticleResponse GetFreeLocationForArticle(GetFreeLocationForArticleRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/GetFreeLocationForArticle";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/GetFreeLocationForArticleResponse";
            info.ResponseIsWrapped = true;

            GetFreeLocationForArticleResponse retVal = base.Invoke<GetFreeLocationForArticleRequest, GetFreeLocationForArticleResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// The only input besides the session is a nullable strategy ID. The result is an array of
        /// FreeLocationInfo rather than a list, because the response member has that type.
        /// </summary>
        public FreeLocationInfo[] GetFreeLocationForArticle(string sessionID, System.Nullable<int> strategyID) {
            GetFreeLocationForArticleRequest request = new GetFreeLocationForArticleRequest(sessionID, strategyID);
            GetFreeLocationForArticleResponse retVal = this.GetFreeLocationForArticle(request);
            return retVal.GetFreeLocationForArticleResult;
        }
        

        

        /// <summary>
        /// Transport step for marking a warehouse transport as started.
        /// </summary>
        private WarehouseTransportSetStartResponse WarehouseTransportSetStart(WarehouseTransportSetStartRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseTransportSetStart";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseTransportSetStartResponse";
            info.ResponseIsWrapped = true;

            WarehouseTransportSetStartResponse retVal = base.Invoke<WarehouseTransportSetStartRequest, WarehouseTransportSetStartResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// The transport ID is a plain int here, so a caller holding an int? must supply a value
        /// first. The response is discarded.
        /// </summary>
        public void WarehouseTransportSetStart(string sessionID, int warehouseTransportID) {
            WarehouseTransportSetStartRequest request = new WarehouseTransportSetStartRequest(sessionID, warehouseTransportID);
            this.WarehouseTransportSetStart(request);
        }
        


        /// <summary>
        /// Transport step for marking a warehouse transport as completed.
        /// </summary>
        private WarehouseTransportSetCompletedResponse WarehouseTransportSetCompleted(WarehouseTransportSetCompletedRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseTransportSetCompleted";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseTransportSetCompletedResponse";
            info.ResponseIsWrapped = true;

            WarehouseTransportSetCompletedResponse retVal = base.Invoke<WarehouseTransportSetCompletedRequest, WarehouseTransportSetCompletedResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Unlike the start and cancel calls, this also sends an operationID string ahead of the
        /// transport ID. The argument order in the request constructor must stay session,
        /// operation, transport.
        /// </summary>
        public void WarehouseTransportSetCompleted(string sessionID, string operationID, int warehouseTransportID) {
            WarehouseTransportSetCompletedRequest request = new WarehouseTransportSetCompletedRequest(sessionID, operationID, warehouseTransportID);
            this.WarehouseTransportSetCompleted(request);
        }
        


        /// <summary>
        /// Transport step for cancelling a warehouse transport.
        /// </summary>
        private WarehouseTransportCancelResponse WarehouseTransportCancel(WarehouseTransportCancelRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseTransportCancel";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseTransportCancelResponse";
            info.ResponseIsWrapped = true;

            WarehouseTransportCancelResponse retVal = base.Invoke<WarehouseTransportCancelRequest, WarehouseTransportCancelResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Takes the same inputs as WarehouseTransportSetStart and also discards the response. Only
        /// the action differs, so the two calls are easy to mix up when editing.
        /// </summary>
        public void WarehouseTransportCancel(string sessionID, int warehouseTransportID) {
            WarehouseTransportCancelRequest request = new WarehouseTransportCancelRequest(sessionID, warehouseTransportID);
            this.WarehouseTransportCancel(request);
        }
        


        /// <summary>
        /// Transport step for fetching the next warehouse transport.
        /// </summary>
        private WarehouseTransportGetNextResponse WarehouseTransportGetNext(WarehouseTransportGetNextRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseTransportGetNext";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseTransportGetNextResponse";
            info.ResponseIsWrapped = true;

            WarehouseTransportGetNextResponse retVal = base.Invoke<WarehouseTransportGetNextRequest, WarehouseTransportGetNextResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Sends a long filter set of transport type, article identity, variants, collo, aviso,
        /// picklist, order position, current location and chain IDs. It returns the next
        /// WarehouseTransport and passes the previous one back through previousWarehouseTransport.
        /// transportUnitID is a plain int, while most IDs here are nullable.
        /// </summary>
        public WarehouseTransport WarehouseTransportGetNext(string sessionID, string operationID, System.Nullable<int> warehouseTransportTypeID, int transportUnitID, string direction, System.Nullable<int> articleID, string articleNumber, string serialnumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> avisoID, string avisoNumber, System.Nullable<int> picklistID, string picklistNumber, System.Nullable<int> orderPosID, System.Nullable<int> currentLocationID, string currentLocationName, System.Nullable<int> warehouseTransportRootID, System.Nullable<int> previousWarehouseTransportID, bool getPickedOrdersOnly, System.Nullable<int> relationID, string locationDestNr, out WarehouseTransport previousWarehouseTransport) {
            // The request constructor takes the 29 inputs in exactly this order. The many adjacent
            // string and int? arguments make a silent swap easy, so edits must keep both lists
            // aligned.
            WarehouseTransportGetNextRequest request = new WarehouseTransportGetNextRequest(sessionID, operationID, warehouseTransportTypeID, transportUnitID, direction, articleID, articleNumber, serialnumber, charge, bestBeforeDate, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4, colloID, colloNumber, avisoID, avisoNumber, picklistID, picklistNumber, orderPosID, currentLocationID, currentLocationName, warehouseTransportRootID, previousWarehouseTransportID, getPickedOrdersOnly, relationID, locationDestNr);
            WarehouseTransportGetNextResponse retVal = this.WarehouseTransportGetNext(request);
            // The previous transport comes from its own response member, separate from the result.
            // It is set before the return, so the caller receives both.
            previousWarehouseTransport = retVal.previousWarehouseTransport;
            return retVal.WarehouseTransportGetNextResult;
        }
        


        /// <summary>
        /// Transport step for inserting a warehouse transport status.
        /// </summary>
        private WarehouseTransportInsertStatusResponse WarehouseTransportInsertStatus(WarehouseTransportInsertStatusRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseTransportInsertStatus";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseTransportInsertStatusResponse";
            info.ResponseIsWrapped = true;

            WarehouseTransportInsertStatusResponse retVal = base.Invoke<WarehouseTransportInsertStatusRequest, WarehouseTransportInsertStatusResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Status is given as a string ID against a non-nullable transport ID. The response is
        /// discarded and no result reaches the caller.
        /// </summary>
        public void WarehouseTransportInsertStatus(string sessionID, int warehouseTransportID, string statusID) {
            WarehouseTransportInsertStatusRequest request = new WarehouseTransportInsertStatusRequest(sessionID, warehouseTransportID, statusID);
            this.WarehouseTransportInsertStatus(request);
        }
        


        /// <summary>
        /// Transport step for looking up sorting destinations for an article.
        /// </summary>
        private WarehouseSortingGetArticleDestinationResponse WarehouseSortingGetArticleDestination(WarehouseSortingGetArticleDestinationRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseSortingGetArticleDestination";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseSortingGetArticleDestinationResponse";
            info.ResponseIsWrapped = true;

            WarehouseSortingGetArticleDestinationResponse retVal = base.Invoke<WarehouseSortingGetArticleDestinationRequest, WarehouseSortingGetArticleDestinationResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Sends the scanned collo and article identity, the quantity and the transport. It returns
        /// a BindingList of Collo and passes back three values: the related Order, a nullable
        /// quantity needed and a nullable count of remaining articles.
        /// </summary>
        public System.ComponentModel.BindingList<Collo> WarehouseSortingGetArticleDestination(string sessionID, System.Nullable<int> colloID, string colloNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, System.Nullable<int> warehouseTransportID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, out Order order, out System.Nullable<decimal> quantityNeeded, out System.Nullable<int> remainingArticles) {
            WarehouseSortingGetArticleDestinationRequest request = new WarehouseSortingGetArticleDestinationRequest(sessionID, colloID, colloNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, warehouseTransportID, quantity, variantCode1, variantCode2, variantCode3, variantCode4);
            WarehouseSortingGetArticleDestinationResponse retVal = this.WarehouseSortingGetArticleDestination(request);
            // All three out values are copied from the response before the list is returned.
            // Nullable ones reach the caller as they are, with no default filled in.
            order = retVal.order;
            quantityNeeded = retVal.quantityNeeded;
            remainingArticles = retVal.remainingArticles;
            return retVal.WarehouseSortingGetArticleDestinationResult;
        }
        


        /// <summary>
        /// Transport step for recording a sorting scan.
        /// </summary>
        private WarehouseSortingScanResponse WarehouseSortingScan(WarehouseSortingScanRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/WarehouseSortingScan";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/WarehouseSortingScanResponse";
            info.ResponseIsWrapped = true;

            WarehouseSortingScanResponse retVal = base.Invoke<WarehouseSortingScanRequest, WarehouseSortingScanResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Unlike the destination lookup, quantity here is nullable and the target is given as
        /// orderID plus a destination collo. The service's bool result is returned unchanged.
        /// </summary>
        public bool WarehouseSortingScan(string sessionID, System.Nullable<int> colloSrcID, string colloSrcNumber, System.Nullable<int> articleID, string articleNumber, string serialNumber, string charge, System.Nullable<System.DateTime> bestBeforeDate, System.Nullable<System.DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, System.Nullable<decimal> quantity, System.Nullable<int> orderID, System.Nullable<int> colloDestID, string colloDestNumber, System.Nullable<int> warehouseTransportID, string comment) {
            WarehouseSortingScanRequest request = new WarehouseSortingScanRequest(sessionID, colloSrcID, colloSrcNumber, articleID, articleNumber, serialNumber, charge, bestBeforeDate, expirationDate, variantCode1, variantCode2, variantCode3, variantCode4, quantity, orderID, colloDestID, colloDestNumber, warehouseTransportID, comment);
            WarehouseSortingScanResponse retVal = this.WarehouseSortingScan(request);
            return retVal.WarehouseSortingScanResult;
        }
        


        /// <summary>
        /// Transport step for the operation whose wrapper takes the ten typed objects below. It is
        /// set up like every other operation.
        /// </summary>
        private DummyMethodResponse DummyMethod(DummyMethodRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/DummyMethod";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/DummyMethodResponse";
            info.ResponseIsWrapped = true;

            DummyMethodResponse retVal = base.Invoke<DummyMethodRequest, DummyMethodResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// The ten arguments go into the request in the order received, and the response is
        /// discarded. The method has no return value and no out parameters.
        /// </summary>
        public void DummyMethod(DeviceInfoSection b, ResourcePackageInstance c, ScheduleItem d, TransportPackageTypeTraded f, OrderPosStatus g, ShipmentDeliveryResult h, SessionAccessRight i, Message j, ShipmentPickupResult k, DispatchType l) {
            DummyMethodRequest request = new DummyMethodRequest(b, c, d, f, g, h, i, j, k, l);
            this.DummyMethod(request);
        }
        


        /// <summary>
        /// Transport step for the paged article query. The query methods below all share the same
        /// seven inputs and differ only in types and action.
        /// </summary>
        private ArticleQueryResponse ArticleQuery(ArticleQueryRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/ArticleQuery";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/ArticleQueryResponse";
            info.ResponseIsWrapped = true;

            ArticleQueryResponse retVal = base.Invoke<ArticleQueryRequest, ArticleQueryResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Passes include, filterExpression, filterParams, skip, top and sortExpression to the
        /// service unchanged, with no range checks. A negative skip or top would reach the request
        /// as given. numberOfRecords comes from its own response member, apart from the returned
        /// list.
        /// </summary>
        public System.Collections.Generic.List<Article> ArticleQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords) {
            ArticleQueryRequest request = new ArticleQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            ArticleQueryResponse retVal = this.ArticleQuery(request);
            numberOfRecords = retVal.numberOfRecords;
            return retVal.ArticleQueryResult;
        }
        


        /// <summary>
        /// Transport step for the paged aviso position query.
        /// </summary>
        private AvisoPosQueryResponse AvisoPosQuery(AvisoPosQueryRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/AvisoPosQuery";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/AvisoPosQueryResponse";
            info.ResponseIsWrapped = true;

            AvisoPosQueryResponse retVal = base.Invoke<AvisoPosQueryRequest, AvisoPosQueryResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Same query shape as ArticleQuery, returning a List of AvisoPos. numberOfRecords is set
        /// before the list is returned.
        /// </summary>
        public System.Collections.Generic.List<AvisoPos> AvisoPosQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords) {
            AvisoPosQueryRequest request = new AvisoPosQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            AvisoPosQueryResponse retVal = this.AvisoPosQuery(request);
            numberOfRecords = retVal.numberOfRecords;
            return retVal.AvisoPosQueryResult;
        }
        


        /// <summary>
        /// Transport step for the announced-collo query on aviso positions.
        /// </summary>
        private AvisoPosColloAnnouncedQueryResponse AvisoPosColloAnnouncedQuery(AvisoPosColloAnnouncedQueryRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/AvisoPosColloAnnouncedQuery";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/AvisoPosColloAnnouncedQueryResponse";
            info.ResponseIsWrapped = true;

            AvisoPosColloAnnouncedQueryResponse retVal = base.Invoke<AvisoPosColloAnnouncedQueryRequest, AvisoPosColloAnnouncedQueryResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Same query shape, but the result is an array instead of a list, taken straight from the
        /// response member's type.
        /// </summary>
        public AvisoPosColloAnnounced[] AvisoPosColloAnnouncedQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords) {
            AvisoPosColloAnnouncedQueryRequest request = new AvisoPosColloAnnouncedQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            AvisoPosColloAnnouncedQueryResponse retVal = this.AvisoPosColloAnnouncedQuery(request);
            numberOfRecords = retVal.numberOfRecords;
            return retVal.AvisoPosColloAnnouncedQueryResult;
        }
        


        /// <summary>
        /// Transport step for the paged collo query.
        /// </summary>
        private ColloQueryResponse ColloQuery(ColloQueryRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/ColloQuery";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/ColloQueryResponse";
            info.ResponseIsWrapped = true;

            ColloQueryResponse retVal = base.Invoke<ColloQueryRequest, ColloQueryResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Same query shape. The result is a BindingList of Collo rather than a List, taken from
        /// the response member's type.
        /// </summary>
        public System.ComponentModel.BindingList<Collo> ColloQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords) {
            ColloQueryRequest request = new ColloQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            ColloQueryResponse retVal = this.ColloQuery(request);
            numberOfRecords = retVal.numberOfRecords;
            return retVal.ColloQueryResult;
        }
        


        /// <summary>
        /// Transport step for the paged collo article query.
        /// </summary>
        private ColloArticleQueryResponse ColloArticleQuery(ColloArticleQueryRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/ColloArticleQuery";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/ColloArticleQueryResponse";
            info.ResponseIsWrapped = true;

            ColloArticleQueryResponse retVal = base.Invoke<ColloArticleQueryRequest, ColloArticleQueryResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Same query shape, returning a List of ColloArticle together with numberOfRecords from
        /// the response.
        /// </summary>
        public System.Collections.Generic.List<ColloArticle> ColloArticleQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords) {
            ColloArticleQueryRequest request = new ColloArticleQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            ColloArticleQueryResponse retVal = this.ColloArticleQuery(request);
            numberOfRecords = retVal.numberOfRecords;
            return retVal.ColloArticleQueryResult;
        }
        


        /// <summary>
        /// Transport step for the paged inventory record query.
        /// </summary>
        private InventoryRecordQueryResponse InventoryRecordQuery(InventoryRecordQueryRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/InventoryRecordQuery";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/InventoryRecordQueryResponse";
            info.ResponseIsWrapped = true;

            InventoryRecordQueryResponse retVal = base.Invoke<InventoryRecordQueryRequest, InventoryRecordQueryResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Same query shape, returning a BindingList of InventoryRecord. numberOfRecords is read
        /// from the response before the list is returned.
        /// </summary>
        public System.ComponentModel.BindingList<InventoryRecord> InventoryRecordQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords) {
            InventoryRecordQueryRequest request = new InventoryRecordQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            InventoryRecordQueryResponse retVal = this.InventoryRecordQuery(request);
            numberOfRecords = retVal.numberOfRecords;
            return retVal.InventoryRecordQueryResult;
        }
        


        /// <summary>
        /// Transport step for the paged order query.
        /// </summary>
        private OrderQueryResponse OrderQuery(OrderQueryRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/OrderQuery";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/OrderQueryResponse";
            info.ResponseIsWrapped = true;

            OrderQueryResponse retVal = base.Invoke<OrderQueryRequest, OrderQueryResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Same query shape as the other queries, returning a BindingList of Order. The filter and
        /// sort strings are not checked or changed before being sent.
        /// </summary>
        public System.ComponentModel.BindingList<Order> OrderQuery(string sessionID, string include, string filterExpression, System.Collections.Generic.List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords) {
            OrderQueryRequest request = new OrderQueryRequest(sessionID, include, filterExpression, filterParams, skip, top, sortExpression);
            OrderQueryResponse retVal = this.OrderQuery(request);
            numberOfRecords = retVal.numberOfRecords;
            return retVal.OrderQueryResult;
        }
        


        /// <summary>
        /// Transport step for looking up organisational units by name.
        /// </summary>
        private LookupOrgUnitResponse LookupOrgUnit(LookupOrgUnitRequest request) {
            CFClientBase<IMobileService>.CFInvokeInfo info = new CFClientBase<IMobileService>.CFInvokeInfo();

            info.Action = "http://Core.Model/IMobileService/LookupOrgUnit";
            info.RequestIsWrapped = true;
            info.ReplyAction = "http://Core.Model/IMobileService/LookupOrgUnitResponse";
            info.ResponseIsWrapped = true;

            LookupOrgUnitResponse retVal = base.Invoke<LookupOrgUnitRequest, LookupOrgUnitResponse>(info, request);

            return retVal;
        }
        /// <summary>
        /// Sends only the session ID and a name string, with no paging, and returns the OrgUnit
        /// list from the response as is. Any matching rules for the name are decided by the
        /// service, not here.
        /// </summary>
        public System.Collections.Generic.List<OrgUnit> LookupOrgUnit(string sessionID, string name) {
            LookupOrgUnitRequest request = new LookupOrgUnitRequest(sessionID, name);
            LookupOrgUnitResponse retVal = this.LookupOrgUnit(request);
            return retVal.LookupOrgUnitResult;
        }
    }
}

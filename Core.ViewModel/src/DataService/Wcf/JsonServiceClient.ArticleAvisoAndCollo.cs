/*
 * Exposes a set of remote service operations for articles, Aviso records, collos, scan stations
 * and transports as typed methods on the partial JsonServiceClient. Every method follows one
 * pattern. It collects its arguments as named WcfParameter entries, creates a new JsonServiceHost
 * typed to the expected result, and calls CallServiceMethod with the operation name as a string
 * literal. Methods with out arguments then look those values up by name in the output parameters,
 * and each one falls back to null or default when it is absent. No state is shared between calls,
 * because each call gets its own host and parameter lists.
 */
namespace Core.ViewModel.DataService.Wcf {
    public partial class JsonServiceClient : IMobileServiceClient {
        /// <summary>
        /// Returns the inventory list for one article. As a second result it fills colloList from
        /// the output parameter of that name. The out list is null when the service returns no
        /// output parameters, or none named "colloList".
        /// </summary>
        public System.Collections.Generic.List<ArticleInventory> ArticleGetInventoryListForArticle(string sessionID, int articleID, out System.Collections.Generic.List<Collo> colloList) {
            // Entries are added in signature order. Their string keys, not the C# parameter names,
            // are what the call carries, so renaming a C# parameter changes nothing while editing
            // a key string does.
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            // The empty list built here is overwritten by CallServiceMethod's out argument. After
            // the call it holds whatever came back, which the null check below allows to be null.
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            // The host's type argument sets the type CallServiceMethod returns, so it has to match
            // this method's return type.
            JsonServiceHost<System.Collections.Generic.List<ArticleInventory>> host = new JsonServiceHost<System.Collections.Generic.List<ArticleInventory>>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("articleID", articleID));
            // The operation name is a plain literal passed as written. Renaming this C# method
            // does not change which operation is invoked.
            System.Collections.Generic.List<ArticleInventory> result = host.CallServiceMethod("ArticleGetInventoryListForArticle", inputParameters, out outputParameters);
            // Assigned before the check so the out argument is definitely assigned on every path,
            // and so it stays null when nothing usable comes back.
            colloList = default(System.Collections.Generic.List<Collo>);
            // The null test is what keeps Where from throwing ArgumentNullException. The count
            // test only skips work, because an empty list would give null from FirstOrDefault
            // anyway.
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                // Takes the first entry whose Name equals "colloList" exactly, using ordinal,
                // case-sensitive string equality, so later duplicates are ignored. The direct cast
                // means a Value of any other runtime type throws InvalidCastException, while a
                // null Value gives null. Example: outputs [{colloList: listA}, {colloList: listB}]
                // yield listA.
                colloList = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "colloList")), (x) => ((System.Collections.Generic.List<Collo>)(x.Value))));
            }
            // The primary result is returned unchanged whether or not any output parameters
            // arrived.
            return result;
        }
        
        /// <summary>
        /// Fetches detail rows for one article and passes substractPickingPlan under that exact key
        /// as a boolean. Any output parameters the call produces are discarded.
        /// </summary>
        public System.Collections.Generic.List<ArticleInventoryDetails> ArticleGetInventoryDetailsList(string sessionID, int articleID, bool substractPickingPlan) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<System.Collections.Generic.List<ArticleInventoryDetails>> host = new JsonServiceHost<System.Collections.Generic.List<ArticleInventoryDetails>>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("articleID", articleID));
            inputParameters.Add(new WcfParameter("substractPickingPlan", substractPickingPlan));
            return host.CallServiceMethod("ArticleGetInventoryDetailsList", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Has no return value: the host is typed to object and its result is ignored. All six
        /// inputs are always added, so a null articleID or articleNumber is still passed as an
        /// entry rather than left out.
        /// </summary>
        public void AddBarcodeToArticle(string sessionID, System.Nullable<int> articleID, string articleNumber, string code, int numberTypeID, string partyTypeID) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("articleID", articleID));
            inputParameters.Add(new WcfParameter("articleNumber", articleNumber));
            inputParameters.Add(new WcfParameter("code", code));
            inputParameters.Add(new WcfParameter("numberTypeID", numberTypeID));
            inputParameters.Add(new WcfParameter("partyTypeID", partyTypeID));
            host.CallServiceMethod("AddBarcodeToArticle", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Looks up articles by any combination of ID, number, context and contextValue. Each input
        /// is added even when null or empty, and nothing here validates or combines them.
        /// </summary>
        public System.Collections.Generic.List<Article> ArticleLookup(string sessionID, System.Nullable<int> articleID, string articleNumber, string context, string contextValue) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<System.Collections.Generic.List<Article>> host = new JsonServiceHost<System.Collections.Generic.List<Article>>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("articleID", articleID));
            inputParameters.Add(new WcfParameter("articleNumber", articleNumber));
            inputParameters.Add(new WcfParameter("context", context));
            inputParameters.Add(new WcfParameter("contextValue", contextValue));
            return host.CallServiceMethod("ArticleLookup", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// articleID must be supplied. The pick location and both decimal thresholds are nullable
        /// and are passed as entries even when they hold no value. Nothing is read back.
        /// </summary>
        public void UpdatePickLocationOnArticle(string sessionID, int articleID, System.Nullable<int> locationPickID, System.Nullable<decimal> replenishmentPoint, System.Nullable<decimal> maximumStockOnPickLocation) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("articleID", articleID));
            inputParameters.Add(new WcfParameter("locationPickID", locationPickID));
            inputParameters.Add(new WcfParameter("replenishmentPoint", replenishmentPoint));
            inputParameters.Add(new WcfParameter("maximumStockOnPickLocation", maximumStockOnPickLocation));
            host.CallServiceMethod("UpdatePickLocationOnArticle", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Passes the whole ArticlePackageType object as a single parameter entry. This method
        /// neither inspects it nor checks it for null.
        /// </summary>
        public void UpdateSystemArticlePackageTypeOnArticle(string sessionID, ArticlePackageType sysArticlePackageType) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("sysArticlePackageType", sysArticlePackageType));
            host.CallServiceMethod("UpdateSystemArticlePackageTypeOnArticle", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Runs AvisoPosColloAnnouncedLookup with the raw search string and returns its list of
        /// AvisoPosColloAnnouncedInfo. Output parameters are not read.
        /// </summary>
        public System.Collections.Generic.List<AvisoPosColloAnnouncedInfo> AvisoPosColloAnnouncedLookup(string sessionID, string searchString) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<System.Collections.Generic.List<AvisoPosColloAnnouncedInfo>> host = new JsonServiceHost<System.Collections.Generic.List<AvisoPosColloAnnouncedInfo>>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("searchString", searchString));
            return host.CallServiceMethod("AvisoPosColloAnnouncedLookup", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Passes the avisoID together with an AvisoStatus value under the key "avisoStatus".
        /// Nothing is returned or read back from the call.
        /// </summary>
        public void AvisoInsertStatus(string sessionID, int avisoID, AvisoStatus avisoStatus) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("avisoID", avisoID));
            inputParameters.Add(new WcfParameter("avisoStatus", avisoStatus));
            host.CallServiceMethod("AvisoInsertStatus", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Returns the Aviso list for a search string plus two independent out values, colloID and
        /// colloNumber. Each comes from its own named output parameter, so either can be set while
        /// the other stays null.
        /// </summary>
        public System.Collections.Generic.List<Aviso> AvisoLookup(string sessionID, string searchString, out System.Nullable<int> colloID, out string colloNumber) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<System.Collections.Generic.List<Aviso>> host = new JsonServiceHost<System.Collections.Generic.List<Aviso>>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("searchString", searchString));
            System.Collections.Generic.List<Aviso> result = host.CallServiceMethod("AvisoLookup", inputParameters, out outputParameters);
            // Both outs are reset first so each is assigned on every path, including when the
            // output list is null or empty.
            colloID = default(System.Nullable<int>);
            colloNumber = default(string);
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                // Unboxes the value as int?, so a boxed int or a null works, but a different boxed
                // numeric type such as long throws InvalidCastException. Example: outputs
                // [{colloNumber: "C1"}] give colloID null and colloNumber "C1".
                colloID = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "colloID")), (x) => ((System.Nullable<int>)(x.Value))));
                // The string cast passes null through. A non-string Value throws
                // InvalidCastException instead of being converted with ToString.
                colloNumber = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "colloNumber")), (x) => ((string)(x.Value))));
            }
            return result;
        }
        
        /// <summary>
        /// Resolves one Collo from a scanned code within a shipment. shipmentID is a plain int, so
        /// a value must always be supplied. Output parameters are ignored.
        /// </summary>
        public Collo ColloLookup(string sessionID, string colloCode, int shipmentID) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<Collo> host = new JsonServiceHost<Collo>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("colloCode", colloCode));
            inputParameters.Add(new WcfParameter("shipmentID", shipmentID));
            return host.CallServiceMethod("ColloLookup", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Gets scan station data for a collo code. It also reads a list of label strings into
        /// printLabel from the output parameter of that name. A null printerID is still passed as
        /// an entry.
        /// </summary>
        public ScanStationGetDataResult ScanStationGetData(string sessionID, string colloCode, System.Nullable<int> printerID, out System.Collections.Generic.List<string> printLabel) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<ScanStationGetDataResult> host = new JsonServiceHost<ScanStationGetDataResult>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("colloCode", colloCode));
            inputParameters.Add(new WcfParameter("printerID", printerID));
            ScanStationGetDataResult result = host.CallServiceMethod("ScanStationGetData", inputParameters, out outputParameters);
            // printLabel stays null, not an empty list, when no label output comes back, so
            // callers must null-check it before iterating.
            printLabel = default(System.Collections.Generic.List<string>);
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                // The first "printLabel" entry wins. Its Value must already be a List<string> at
                // runtime, because a cast does not convert an array or another collection type.
                printLabel = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "printLabel")), (x) => ((System.Collections.Generic.List<string>)(x.Value))));
            }
            return result;
        }
        
        /// <summary>
        /// Passes a Shipment and a Collo together and returns the int result of ScanStationSave.
        /// Like ScanStationGetData, it reads printLabel with the same null default.
        /// </summary>
        public int ScanStationSave(string sessionID, Shipment shipment, Collo collo, System.Nullable<int> printerID, out System.Collections.Generic.List<string> printLabel) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<int> host = new JsonServiceHost<int>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("shipment", shipment));
            inputParameters.Add(new WcfParameter("collo", collo));
            inputParameters.Add(new WcfParameter("printerID", printerID));
            // The int result is kept whatever the output list holds; the printLabel handling below
            // never affects it.
            int result = host.CallServiceMethod("ScanStationSave", inputParameters, out outputParameters);
            printLabel = default(System.Collections.Generic.List<string>);
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                printLabel = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "printLabel")), (x) => ((System.Collections.Generic.List<string>)(x.Value))));
            }
            return result;
        }
        
        /// <summary>
        /// The three ColloInsert variants differ only in what follows the session ID: nothing, a
        /// shipmentID, or a whole Collo. Each returns the Collo from its own operation.
        /// </summary>
        public Collo ColloInsert(string sessionID) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<Collo> host = new JsonServiceHost<Collo>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            return host.CallServiceMethod("ColloInsert", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// shipmentID is passed as a plain int under the key "shipmentID", the same key ColloLookup
        /// uses.
        /// </summary>
        public Collo ColloInsertWithShipmentID(string sessionID, int shipmentID) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<Collo> host = new JsonServiceHost<Collo>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("shipmentID", shipmentID));
            return host.CallServiceMethod("ColloInsertWithShipmentID", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// The caller's Collo is only an input here. This method neither changes it nor copies
        /// anything from the returned Collo back into it.
        /// </summary>
        public Collo ColloInsertWithData(string sessionID, Collo collo) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<Collo> host = new JsonServiceHost<Collo>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("collo", collo));
            return host.CallServiceMethod("ColloInsertWithData", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Returns the int produced by ColloSave. No output parameters are read.
        /// </summary>
        public int ColloSave(string sessionID, Collo collo) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<int> host = new JsonServiceHost<int>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("collo", collo));
            return host.CallServiceMethod("ColloSave", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Either colloID or colloNumber can identify the collo. Both are passed as given, and
        /// nothing here checks that at least one of them is set.
        /// </summary>
        public void ColloResolve(string sessionID, System.Nullable<int> colloID, string colloNumber) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("colloID", colloID));
            inputParameters.Add(new WcfParameter("colloNumber", colloNumber));
            host.CallServiceMethod("ColloResolve", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// numberOfWarehouseLocations is passed unchanged, with no check for zero or negative
        /// counts. The returned list is whatever the call yields.
        /// </summary>
        public System.Collections.Generic.List<Location> ColloFreeWarehouseLocationGetList(string sessionID, int colloID, int numberOfWarehouseLocations) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<System.Collections.Generic.List<Location>> host = new JsonServiceHost<System.Collections.Generic.List<Location>>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("colloID", colloID));
            inputParameters.Add(new WcfParameter("numberOfWarehouseLocations", numberOfWarehouseLocations));
            return host.CallServiceMethod("ColloFreeWarehouseLocationGetList", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Sends the scanned number, the current ColloScan, the scan mode and the isSCN flag, and
        /// returns the ColloScan from the call. The out argument shipmentInfo sits between the
        /// inputs in the signature but is never sent; it is only read back.
        /// </summary>
        public ColloScan ColloScanIndependent(string sessionID, string number, ColloScan colloScan, out string shipmentInfo, ColloScanMode mode, bool isSCN) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<ColloScan> host = new JsonServiceHost<ColloScan>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("number", number));
            inputParameters.Add(new WcfParameter("colloScan", colloScan));
            inputParameters.Add(new WcfParameter("mode", mode));
            inputParameters.Add(new WcfParameter("isSCN", isSCN));
            ColloScan result = host.CallServiceMethod("ColloScanIndependent", inputParameters, out outputParameters);
            // shipmentInfo stays null if the output list is null, empty, or lacks an entry named
            // exactly "shipmentInfo".
            shipmentInfo = default(string);
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                shipmentInfo = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "shipmentInfo")), (x) => ((string)(x.Value))));
            }
            return result;
        }
        
        /// <summary>
        /// Sends seven inputs and reads four outs: printLabel, shipmentInfo, transportInfo and
        /// packageTypeInfo. Each out is looked up on its own, so any subset may come back. The gate
        /// key is spelled "LocationGateID" with a capital L, and it is passed exactly so.
        /// </summary>
        public ColloScan ColloUnloadingScan(string sessionID, int transportID, string number, ColloScan colloScan, System.Nullable<int> printerID, out System.Collections.Generic.List<string> printLabel, out string shipmentInfo, out string transportInfo, out string packageTypeInfo, ColloScanMode mode, System.Nullable<int> LocationGateID) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<ColloScan> host = new JsonServiceHost<ColloScan>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("transportID", transportID));
            inputParameters.Add(new WcfParameter("number", number));
            inputParameters.Add(new WcfParameter("colloScan", colloScan));
            inputParameters.Add(new WcfParameter("printerID", printerID));
            inputParameters.Add(new WcfParameter("mode", mode));
            inputParameters.Add(new WcfParameter("LocationGateID", LocationGateID));
            ColloScan result = host.CallServiceMethod("ColloUnloadingScan", inputParameters, out outputParameters);
            // All four outs are defaulted first. Because each lookup below is independent, a
            // missing name only affects its own out.
            printLabel = default(System.Collections.Generic.List<string>);
            shipmentInfo = default(string);
            transportInfo = default(string);
            packageTypeInfo = default(string);
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                // Each lookup scans the output list from the start, and with duplicate names the
                // first occurrence is used. Example: outputs [{shipmentInfo: "S"}, {transportInfo:
                // "T"}] give printLabel null, shipmentInfo "S", transportInfo "T" and
                // packageTypeInfo null.
                printLabel = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "printLabel")), (x) => ((System.Collections.Generic.List<string>)(x.Value))));
                shipmentInfo = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "shipmentInfo")), (x) => ((string)(x.Value))));
                transportInfo = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "transportInfo")), (x) => ((string)(x.Value))));
                packageTypeInfo = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "packageTypeInfo")), (x) => ((string)(x.Value))));
            }
            return result;
        }
        
        /// <summary>
        /// Returns a single string for a transport. statiToFilter is one string, so any filter
        /// values the caller wants travel inside it unchanged.
        /// </summary>
        public string TransportGetCompleteInfo(string sessionID, int transportID, string statiToFilter) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<string> host = new JsonServiceHost<string>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("transportID", transportID));
            inputParameters.Add(new WcfParameter("statiToFilter", statiToFilter));
            return host.CallServiceMethod("TransportGetCompleteInfo", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Runs ColloUnloadingScanTransportComplete for a transport ID and returns nothing. It
        /// carries none of the per-scan data, only the session and the transport.
        /// </summary>
        public void ColloUnloadingScanTransportComplete(string sessionID, int transportID) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("transportID", transportID));
            host.CallServiceMethod("ColloUnloadingScanTransportComplete", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Returns the boolean from ColloTransportLoadingScan. Its keys are the lowercase "colloid"
        /// and "transportnumber", which differ from the "colloID" casing used elsewhere here; the
        /// strings are passed exactly as written.
        /// </summary>
        public bool ColloTransportLoadingScan(string sessionID, int colloid, string transportnumber) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<bool> host = new JsonServiceHost<bool>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("colloid", colloid));
            inputParameters.Add(new WcfParameter("transportnumber", transportnumber));
            return host.CallServiceMethod("ColloTransportLoadingScan", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Takes the same inputs as ColloUnloadingScan but reads differentTransportNumber instead
        /// of packageTypeInfo. That out is declared last, after the inputs mode and LocationGateID,
        /// so positional callers must account for the ordering.
        /// </summary>
        public ColloScan ColloLoadingScan(string sessionID, int transportID, string number, ColloScan colloScan, System.Nullable<int> printerID, out System.Collections.Generic.List<string> printLabel, out string shipmentInfo, out string transportInfo, ColloScanMode mode, System.Nullable<int> LocationGateID, out string differentTransportNumber) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<ColloScan> host = new JsonServiceHost<ColloScan>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("transportID", transportID));
            inputParameters.Add(new WcfParameter("number", number));
            inputParameters.Add(new WcfParameter("colloScan", colloScan));
            inputParameters.Add(new WcfParameter("printerID", printerID));
            inputParameters.Add(new WcfParameter("mode", mode));
            inputParameters.Add(new WcfParameter("LocationGateID", LocationGateID));
            ColloScan result = host.CallServiceMethod("ColloLoadingScan", inputParameters, out outputParameters);
            printLabel = default(System.Collections.Generic.List<string>);
            shipmentInfo = default(string);
            transportInfo = default(string);
            // differentTransportNumber stays null unless an entry with exactly that name comes
            // back, so null here only means none was reported.
            differentTransportNumber = default(string);
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                printLabel = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "printLabel")), (x) => ((System.Collections.Generic.List<string>)(x.Value))));
                shipmentInfo = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "shipmentInfo")), (x) => ((string)(x.Value))));
                transportInfo = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "transportInfo")), (x) => ((string)(x.Value))));
                // Read independently of the three outs above it, so it can be set even when
                // printLabel, shipmentInfo or transportInfo are null.
                differentTransportNumber = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "differentTransportNumber")), (x) => ((string)(x.Value))));
            }
            return result;
        }
        
        /// <summary>
        /// Has the same shape as ColloUnloadingScanTransportComplete; the two methods differ only
        /// in the operation name string.
        /// </summary>
        public void ColloLoadingScanTransportComplete(string sessionID, int transportID) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("transportID", transportID));
            host.CallServiceMethod("ColloLoadingScanTransportComplete", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Fetches one Collo by ID or number. It forwards checkResolveCollo, isRequired and
        /// loadStock as booleans without acting on them itself.
        /// </summary>
        public Collo ColloRetrieve(string sessionID, System.Nullable<int> colloID, string colloNumber, bool checkResolveCollo, bool isRequired, bool loadStock) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<Collo> host = new JsonServiceHost<Collo>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("colloID", colloID));
            inputParameters.Add(new WcfParameter("colloNumber", colloNumber));
            inputParameters.Add(new WcfParameter("checkResolveCollo", checkResolveCollo));
            inputParameters.Add(new WcfParameter("isRequired", isRequired));
            inputParameters.Add(new WcfParameter("loadStock", loadStock));
            return host.CallServiceMethod("ColloRetrieve", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Returns a nullable int and an info string. The two are derived independently, so a null
        /// result can come with non-null info and the other way round.
        /// </summary>
        public System.Nullable<int> ColloConsolidateGetInfo(string sessionID, System.Nullable<int> colloID, string colloNumber, out string info) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<System.Nullable<int>> host = new JsonServiceHost<System.Nullable<int>>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("colloID", colloID));
            inputParameters.Add(new WcfParameter("colloNumber", colloNumber));
            System.Nullable<int> result = host.CallServiceMethod("ColloConsolidateGetInfo", inputParameters, out outputParameters);
            info = default(string);
            if (((outputParameters != null) 
                        && (0 < outputParameters.Count))) {
                // Only an entry named exactly "info" is used. A non-string Value throws
                // InvalidCastException.
                info = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(outputParameters, (x) => (x.Name == "info")), (x) => ((string)(x.Value))));
            }
            return result;
        }
        
        /// <summary>
        /// Identifies the source collo by its int ID and passes warehouseLocation and colloNumber
        /// as strings exactly as given. No result is returned.
        /// </summary>
        public void ColloConsolidateRelocate(string sessionID, int sourceColloID, string warehouseLocation, string colloNumber) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<object> host = new JsonServiceHost<object>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("sourceColloID", sourceColloID));
            inputParameters.Add(new WcfParameter("warehouseLocation", warehouseLocation));
            inputParameters.Add(new WcfParameter("colloNumber", colloNumber));
            host.CallServiceMethod("ColloConsolidateRelocate", inputParameters, out outputParameters);
        }
        
        /// <summary>
        /// Sends the master collo number and the caller's whole collo list as one parameter entry,
        /// and returns a single Collo. This method neither checks the list for null or empty nor
        /// modifies it.
        /// </summary>
        public Collo ColloConsolidateMasterLookup(string sessionID, string masterColloNumber, System.Collections.Generic.List<Collo> colloList) {
            System.Collections.Generic.List<WcfParameter> inputParameters = new System.Collections.Generic.List<WcfParameter>();
            System.Collections.Generic.List<WcfParameter> outputParameters = new System.Collections.Generic.List<WcfParameter>();
            JsonServiceHost<Collo> host = new JsonServiceHost<Collo>();
            inputParameters.Add(new WcfParameter("sessionID", sessionID));
            inputParameters.Add(new WcfParameter("masterColloNumber", masterColloNumber));
            inputParameters.Add(new WcfParameter("colloList", colloList));
            return host.CallServiceMethod("ColloConsolidateMasterLookup", inputParameters, out outputParameters);
        }
    }
}

/*
 * Client-side wrappers that pass collo, order, goods-issue and goods-receipt operations to a
 * remote JSON service, one method per remote operation. Each method packs its arguments into a
 * fresh list of named WcfParameter entries. It then creates a JsonServiceHost typed with the
 * expected result and calls CallServiceMethod with the operation name as a string. The host
 * returns the typed result plus a list of extra return parameters, and some methods read their out
 * and ref values from that list by name after the call. No state is kept between calls: every
 * method builds its own parameter list and host, so the methods can be called in any order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace Core.ViewModel.DataService.Wcf
{
    public partial class JsonServiceClient : IMobileServiceClient
    {
        //#########################################
        #region Additional Functions

        public Collo ColloConsolidateLookup(string sessionID, string colloNumberToAdd, List<Collo> colloList, out int actual, out int total)
        {
            // Sends the session, the collo number to add and the current collo list, and returns
            // the Collo result. The counts actual and total come only from the return parameters,
            // not from the Collo object.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            // The type argument is the type CallServiceMethod returns, so it must match what the
            // remote operation yields, here a single Collo.
            JsonServiceHost<Collo> serviceHost = new JsonServiceHost<Collo>();

            // Parameter names are plain strings and must match what the remote operation expects;
            // renaming a C# argument does not change them.
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloNumberToAdd", colloNumberToAdd));
            parameters.Add(new WcfParameter("colloList", colloList));

            // The operation name is a string as well, so a mismatch shows up only at run time. The
            // host fills returnParameters with any extra named values that come back.
            Collo result = serviceHost.CallServiceMethod("ColloConsolidateLookup", parameters, out returnParameters);
            
            // extract additional output parameters
            actual = 0;
            // Out arguments must be assigned on every path, so both start at 0. They stay 0 when
            // the return list is null or empty.
            total = 0;
            if ((returnParameters != null) && (returnParameters.Count > 0))
            {
                // Once the list has any entry, both names must be in it: First throws
                // InvalidOperationException if no entry is named actual. The cast also needs the
                // value to be a boxed int. If actual appears twice, the first match wins.
                actual = returnParameters.Where(x => x.Name == "actual").Select(x => (int)x.Value).First();
                // Same lookup for total. Example: a return list holding actual=3 and total=5
                // leaves the caller with actual 3 and total 5, beside the returned Collo.
                total = returnParameters.Where(x => x.Name == "total").Select(x => (int)x.Value).First();
            }

            return result;
        }

        //-----------------------------------------
        public int ColloConsolidate(string sessionID, Collo targetCollo, List<Collo> colloList)
        {
            // Sends the target collo and the list of collos to merge into it. The int result is
            // passed straight back, and the return parameters are not read.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            // The host is typed int, so the service answer is handed back as an int result.
            JsonServiceHost<int> serviceHost = new JsonServiceHost<int>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("targetCollo", targetCollo));
            parameters.Add(new WcfParameter("colloList", colloList));

            int result = serviceHost.CallServiceMethod("ColloConsolidate", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public void ColloInsertStatus(string sessionID, 
                                      int colloID,
                                      string statusID)
        {
            // Records a status for a collo given by its integer ID and status string. No value is
            // passed back to the caller.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloID", colloID));
            parameters.Add(new WcfParameter("statusID", statusID));

            object result = serviceHost.CallServiceMethod("ColloInsertStatus", parameters, out returnParameters);
        }

        //-----------------------------------------
        public void ColloInsertStatusExtended(string sessionID,
                                              int? colloID,
                                              string colloNumber,
                                              string statusID,
                                              int? subStatusID,
                                              DateTime? statusDate,
                                              string statusData,
                                              string description,
                                              string multimediaFileName)
        {
            // Both colloID and colloNumber are sent, and either may be null; this method does not
            // check that at least one is set. The nullable subStatusID and statusDate go out as
            // null when not given.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloID", colloID));
            parameters.Add(new WcfParameter("colloNumber", colloNumber));
            parameters.Add(new WcfParameter("statusID", statusID));
            parameters.Add(new WcfParameter("subStatusID", subStatusID));
            parameters.Add(new WcfParameter("statusDate", statusDate));
            parameters.Add(new WcfParameter("statusData", statusData));
            parameters.Add(new WcfParameter("description", description));
            // Only the file name string is sent; this method transfers no file content.
            parameters.Add(new WcfParameter("multimediaFileName", multimediaFileName));

            object result = serviceHost.CallServiceMethod("ColloInsertStatusExtended", parameters, out returnParameters);
        }

        //-----------------------------------------
        public void ColloDeleteDamageStatus(string sessionID, int colloID)
        {
            // Unlike the scan methods below, this takes a required int colloID, so the collo can
            // only be named by ID here.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloID", colloID));

            object result = serviceHost.CallServiceMethod("ColloDeleteDamageStatus", parameters, out returnParameters);
        }

        //-----------------------------------------
        public void ColloUnloadingScanIWV(string sessionID, int? colloID, string colloNumber)
        {
            // The collo can be given by nullable ID, by number or by both; both values are sent as
            // they are, nulls included.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloID", colloID));
            parameters.Add(new WcfParameter("colloNumber", colloNumber));

            object result = serviceHost.CallServiceMethod("ColloUnloadingScanIWV", parameters, out returnParameters);
        }

        //-----------------------------------------
        public void ColloLoadingScanIWV(string sessionID, int? colloID, string colloNumber, string wabNumber)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloID", colloID));
            parameters.Add(new WcfParameter("colloNumber", colloNumber));
            // wabNumber is the only argument the loading scan adds to the unloading scan's set.
            parameters.Add(new WcfParameter("wabNumber", wabNumber));

            object result = serviceHost.CallServiceMethod("ColloLoadingScanIWV", parameters, out returnParameters);
        }

        //-----------------------------------------
        public Collo ColloLoadDetails(string sessionID, int colloID)
        {
            // Looks up one collo by its integer ID and returns the Collo the host produces; the
            // return parameters are not read.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<Collo> serviceHost = new JsonServiceHost<Collo>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloID", colloID));

            Collo result = serviceHost.CallServiceMethod("ColloLoadDetails", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public List<Collo> ColloGetListOverStati(string sessionID, int? shipmentID, string statusList)
        {
            // statusList is a single string, not a list, so several statuses must be packed into
            // it in the format the service parses. shipmentID may be null.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<List<Collo>> serviceHost = new JsonServiceHost<List<Collo>>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("shipmentID", shipmentID));
            parameters.Add(new WcfParameter("statusList", statusList));

            List<Collo> result = serviceHost.CallServiceMethod("ColloGetListOverStati", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public List<CarrierG> CarrierOpenTransportGetList(string sessionID, string statusList)
        {
            // Takes the same kind of statusList string as above but no shipment filter. The result
            // is a list of CarrierG.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<List<CarrierG>> serviceHost = new JsonServiceHost<List<CarrierG>>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("statusList", statusList));

            List<CarrierG> result = serviceHost.CallServiceMethod("CarrierOpenTransportGetList", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public List<OrderShortInfo> OrderPackingGetList(string sessionID, string warehouseLocationName, string searchString, bool showAllOrders)
        {
            // The warehouse location is sent by name, not by ID, along with the search string and
            // the showAllOrders flag.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<List<OrderShortInfo>> serviceHost = new JsonServiceHost<List<OrderShortInfo>>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("warehouseLocationName", warehouseLocationName));
            parameters.Add(new WcfParameter("searchString", searchString));
            parameters.Add(new WcfParameter("showAllOrders", showAllOrders));

            List<OrderShortInfo> result = serviceHost.CallServiceMethod("OrderPackingGetList", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfo(string sessionID, int orderID, int? lastID, string searchNumber, out int info)
        {
            // lastID may be null. This class keeps no position between calls, so whatever ID the
            // caller passes is what the service receives.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<OrderArticleInfo> serviceHost = new JsonServiceHost<OrderArticleInfo>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("orderID", orderID));
            parameters.Add(new WcfParameter("lastID", lastID));
            parameters.Add(new WcfParameter("searchNumber", searchNumber));

            OrderArticleInfo result = serviceHost.CallServiceMethod("GoodsIssuePackingGetNextOrderArticleInfo", parameters, out returnParameters);

            // extract additional output parameters
            info = 0;
            // info stays 0 when the return list is null or empty. If the list has entries, one
            // named info must be among them, or First throws.
            if ((returnParameters != null) && (returnParameters.Count > 0))
            {
                // Example: a return list holding info=2 sets info to 2. The value must be a boxed
                // int for the cast to succeed.
                info = returnParameters.Where(x => x.Name == "info").Select(x => (int)x.Value).First();
            }

            return result;
        }

        //-----------------------------------------
        public List<OrderArticleInfo> GoodsIssueLookupOrder(string sessionID, int? warehouseLocationID, string warehouseLocationName, int? colloID, string colloNumber, int? articleID, string articleNumber)
        {
            // Each lookup key comes as an ID and text pair for location, collo and article. All
            // six are sent even when null, so an item can be named by ID, by number or both.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<List<OrderArticleInfo>> serviceHost = new JsonServiceHost<List<OrderArticleInfo>>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID));
            parameters.Add(new WcfParameter("warehouseLocationName", warehouseLocationName));
            parameters.Add(new WcfParameter("colloID", colloID));
            parameters.Add(new WcfParameter("colloNumber", colloNumber));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("articleNumber", articleNumber));

            List<OrderArticleInfo> result = serviceHost.CallServiceMethod("GoodsIssueLookupOrder", parameters, out returnParameters);

            return result;
        }
        //-----------------------------------------
        public string GoodsIssuePacking(string sessionID,
                                        int? warehouseLocationID,
                                        string warehouseLocationName,
                                        int? colloSrcID,
                                        string colloNumber,
                                        int? articleID,
                                        string articleNumber,
                                        string serialNumber,
                                        string charge,
                                        DateTime? bestBeforeDate,
                                        DateTime? expirationDate,
                                        string variantCode1,
                                        string variantCode2,
                                        string variantCode3,
                                        string variantCode4,
                                        int orderID,
                                        decimal quantity,
                                        decimal numberOfCollo,
                                        Collo colloDest,
                                        bool? deliveryCarrierCalcAutomatic,
                                        int? deliveryCarrierID,
                                        int? deliveryServiceID,
                                        bool? deliveryRelationCalcAutomatic,
                                        int? deliveryRelationLeafID)
        {
            // Returns the string result of the remote packing step. The source collo, article,
            // serial number, charge, two dates and four variant codes describe what is packed.
            // orderID, quantity and numberOfCollo give the order and amounts, and colloDest is the
            // target collo object.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<string> serviceHost = new JsonServiceHost<string>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID));
            parameters.Add(new WcfParameter("warehouseLocationName", warehouseLocationName));
            
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID));
            parameters.Add(new WcfParameter("colloNumber", colloNumber));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("articleNumber", articleNumber));
            parameters.Add(new WcfParameter("serialNumber", serialNumber));
            parameters.Add(new WcfParameter("charge", charge));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            parameters.Add(new WcfParameter("expirationDate", expirationDate));
            parameters.Add(new WcfParameter("variantCode1", variantCode1));
            parameters.Add(new WcfParameter("variantCode2", variantCode2));
            parameters.Add(new WcfParameter("variantCode3", variantCode3));
            parameters.Add(new WcfParameter("variantCode4", variantCode4));

            parameters.Add(new WcfParameter("orderID", orderID));
            // quantity and numberOfCollo are decimal, so fractional amounts pass through
            // unchanged. No range check is made here, so zero or negative values reach the service
            // as given.
            parameters.Add(new WcfParameter("quantity", quantity));
            parameters.Add(new WcfParameter("numberOfCollo", numberOfCollo));

            parameters.Add(new WcfParameter("colloDest", colloDest));

            // The two calc-automatic flags are nullable bools sent next to the explicit carrier,
            // service and relation IDs. This method does not reconcile a true flag with a set ID;
            // all five go out as given.
            parameters.Add(new WcfParameter("deliveryCarrierCalcAutomatic", deliveryCarrierCalcAutomatic));
            parameters.Add(new WcfParameter("deliveryCarrierID", deliveryCarrierID));
            parameters.Add(new WcfParameter("deliveryServiceID", deliveryServiceID));
            parameters.Add(new WcfParameter("deliveryRelationCalcAutomatic", deliveryRelationCalcAutomatic));
            parameters.Add(new WcfParameter("deliveryRelationLeafID", deliveryRelationLeafID));

            string result = serviceHost.CallServiceMethod("GoodsIssuePacking", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public List<string> GoodsIssuePackingBatch(string sessionID,
                                                   int orderID,
                                                   int? warehouseLocationID,
                                                   string warehouseLocationName,
                                                   bool? deliveryCarrierCalcAutomatic,
                                                   int? deliveryCarrierID,
                                                   int? deliveryServiceID,
                                                   bool? deliveryRelationCalcAutomatic,
                                                   int? deliveryRelationLeafID,
                                                   Collo colloDest,
                                                   int printerID)
        {
            // Covers a whole order in one call. It takes the same delivery settings and target
            // collo as GoodsIssuePacking plus printerID, but no article or quantity arguments, and
            // returns a list of strings.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<List<string>> serviceHost = new JsonServiceHost<List<string>>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            
            parameters.Add(new WcfParameter("orderID", orderID));
            parameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID));
            parameters.Add(new WcfParameter("warehouseLocationName", warehouseLocationName));

            parameters.Add(new WcfParameter("deliveryCarrierCalcAutomatic", deliveryCarrierCalcAutomatic));
            parameters.Add(new WcfParameter("deliveryCarrierID", deliveryCarrierID));
            parameters.Add(new WcfParameter("deliveryServiceID", deliveryServiceID));
            parameters.Add(new WcfParameter("deliveryRelationCalcAutomatic", deliveryRelationCalcAutomatic));
            parameters.Add(new WcfParameter("deliveryRelationLeafID", deliveryRelationLeafID));

            parameters.Add(new WcfParameter("colloDest", colloDest));
            // printerID is a plain int, so it is always sent with a value, unlike the nullable
            // delivery IDs above.
            parameters.Add(new WcfParameter("printerID", printerID));

            List<string> result = serviceHost.CallServiceMethod("GoodsIssuePackingBatch", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public List<string> ShipmentGoodsReceipt(string sessionID,
                                                int locationID,
                                                int shipmentID,
                                                int? colloID,
                                                ref string colloNumber,
                                                int articleID,
                                                string serialNumber,
                                                string charge,
                                                DateTime? bestBeforeDate,
                                                DateTime? expirationDate,
                                                decimal quantity,
                                                string variantCode1,
                                                string variantCode2,
                                                string variantCode3,
                                                string variantCode4,
                                                int? ouOwnerID,
                                                int printerID,
                                                int numberOfArticleLabels)
        {
            // colloNumber is a ref argument. Its incoming value is sent to the service and then
            // replaced by the colloNumber that comes back.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<List<string>> serviceHost = new JsonServiceHost<List<string>>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("locationID", locationID));
            parameters.Add(new WcfParameter("shipmentID", shipmentID));

            parameters.Add(new WcfParameter("colloID", colloID));
            // The current value of the ref argument is passed to the WcfParameter here.
            // Reassigning colloNumber after the call does not change what was sent.
            parameters.Add(new WcfParameter("colloNumber", colloNumber));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("serialNumber", serialNumber));
            parameters.Add(new WcfParameter("charge", charge));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            parameters.Add(new WcfParameter("expirationDate", expirationDate));

            parameters.Add(new WcfParameter("quantity", quantity));
            parameters.Add(new WcfParameter("variantCode1", variantCode1));
            parameters.Add(new WcfParameter("variantCode2", variantCode2));
            parameters.Add(new WcfParameter("variantCode3", variantCode3));
            parameters.Add(new WcfParameter("variantCode4", variantCode4));

            parameters.Add(new WcfParameter("ouOwnerID", ouOwnerID));

            parameters.Add(new WcfParameter("printerID", printerID));
            parameters.Add(new WcfParameter("numberOfArticleLabels", numberOfArticleLabels));

            // The list of strings from the service is returned as is. The only value read from the
            // return parameters is the new collo number.
            List<string> result = serviceHost.CallServiceMethod("ShipmentGoodsReceipt", parameters, out returnParameters);

            // extract additional output parameters
            colloNumber = null;
            // colloNumber was reset to null just above, so the caller's input value is lost when
            // no return parameters arrive. Example: calling with a number set and getting an empty
            // list leaves colloNumber null.
            if ((returnParameters != null) && (returnParameters.Count > 0))
            {
                // FirstOrDefault makes a missing colloNumber entry yield null instead of throwing,
                // unlike the First lookups in the methods above.
                colloNumber = returnParameters.Where(x => x.Name == "colloNumber").Select(x => (string)x.Value).FirstOrDefault();
            }

            return result;
        }

        //-----------------------------------------
        //-----------------------------------------
        public bool CheckGRCValid(string sessionID,
                                    int avisoID,
                                    out List<string> openDynamicColli)
        {
            // Returns the bool from the service and fills openDynamicColli from the return
            // parameters.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<bool> serviceHost = new JsonServiceHost<bool>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("avisoID", avisoID));
            
            bool result = serviceHost.CallServiceMethod("CheckGRCValid", parameters, out returnParameters);

            // extract additional output parameters
            openDynamicColli = null;
            // openDynamicColli stays null both when no return parameters arrive and when none is
            // named openDynamicColli. Callers must test for null, not only for an empty list.
            if ((returnParameters != null) && (returnParameters.Count > 0))
            {
                // The cast needs the stored value to already be a List<string>, so the host must
                // have built it as that type.
                openDynamicColli = returnParameters.Where(x => x.Name == "openDynamicColli").Select(x => (List<string>)x.Value).FirstOrDefault();
            }

            return result;
        }

        //-----------------------------------------
        public List<AvisoPos> AvisoPosGetListForArticle(string sessionID,
                                                        int avisoID,
                                                        ColloArticle colloArticle)
        {
            // Sends the aviso ID and a whole ColloArticle object, and returns the AvisoPos list
            // the host gives back; the return parameters are not read.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<List<AvisoPos>> serviceHost = new JsonServiceHost<List<AvisoPos>>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("avisoID", avisoID));
            
            parameters.Add(new WcfParameter("colloArticle", colloArticle));

            List<AvisoPos> result = serviceHost.CallServiceMethod("AvisoPosGetListForArticle", parameters, out returnParameters);

            return result;
        }

        //-----------------------------------------
        public void GoodsReceiptGetArticleDestination(string sessionID,
                                                    int? articleID,
                                                    int avisoID,
                                                    int? colloSrcID,
                                                    string colloSrcNumber,
                                                    decimal? quantity,
                                                    out int? destinationZoneID,
                                                    out string destinationZoneName,
                                                    out int? destinationColloID,
                                                    out string destinationColloNumber,
                                                    out decimal quantityAnnounced,
                                                    out decimal quantityDelivered,
                                                    out int? locationPickID,
                                                    out string locationPickName,
                                                    out decimal? quantityNeeded)
        {
            // The typed result carries nothing used here. All nine answers come back as named
            // return parameters and are copied into the out arguments.
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnParameters;

            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();

            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("avisoID", avisoID));
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID));
            parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            parameters.Add(new WcfParameter("quantity", quantity));

            // The host is typed object because the answers sit only in returnParameters, which the
            // code below reads.
            object result = serviceHost.CallServiceMethod("GoodsReceiptGetArticleDestination", parameters, out returnParameters);

            // extract additional output parameters
            destinationZoneID = null;
            // Defaults for the case with no extra parameters: the string and nullable outputs
            // start null, and the two non-nullable quantities start at 0.
            destinationZoneName = null;
            destinationColloID = null;
            destinationColloNumber = null;
            quantityAnnounced = 0;
            quantityDelivered = 0;
            locationPickID = null;
            locationPickName = null;
            quantityNeeded = null;
            if ((returnParameters != null) && (returnParameters.Count > 0))
            {
                // The nullable int outputs use FirstOrDefault, so a missing name gives null. The
                // cast to int? accepts a boxed int or null.
                destinationZoneID = returnParameters.Where(x => x.Name == "destinationZoneID").Select(x => (int?)x.Value).FirstOrDefault();
                // The string outputs follow the same pattern: a missing name yields null, not an
                // empty string.
                destinationZoneName = returnParameters.Where(x => x.Name == "destinationZoneName").Select(x => (string)x.Value).FirstOrDefault();
                destinationColloID = returnParameters.Where(x => x.Name == "destinationColloID").Select(x => (int?)x.Value).FirstOrDefault();
                destinationColloNumber = returnParameters.Where(x => x.Name == "destinationColloNumber").Select(x => (string)x.Value).FirstOrDefault();
                // quantityAnnounced and quantityDelivered are non-nullable, so the value from
                // extractDecimalParameter is cast to decimal for them.
                quantityAnnounced = (decimal)extractDecimalParameter(returnParameters, "quantityAnnounced");
                quantityDelivered = (decimal)extractDecimalParameter(returnParameters, "quantityDelivered");
                locationPickID = returnParameters.Where(x => x.Name == "locationPickID").Select(x => (int?)x.Value).FirstOrDefault();
                locationPickName = returnParameters.Where(x => x.Name == "locationPickName").Select(x => (string)x.Value).FirstOrDefault();
                // The cast to decimal? lets quantityNeeded end up null, while the two quantities
                // above must hold a number.
                quantityNeeded = (decimal?)extractDecimalParameter(returnParameters, "quantityNeeded");
            }
        }

        #endregion

        
    }
}

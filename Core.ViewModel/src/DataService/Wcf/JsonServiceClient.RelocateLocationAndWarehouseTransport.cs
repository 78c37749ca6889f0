/*
 * Sends warehouse operations to a remote service as JSON calls: relocation picks, restocking,
 * location lookups and status changes, transport start, completion, cancel and next-step requests,
 * sorting, and paged queries. Each method packs its arguments into a list of named WcfParameter
 * values and creates its own JsonServiceHost<T>, typed to the result it expects. It passes that
 * list to the host with the operation's name string and returns the T the call yields. Extra
 * values the service sends back arrive in a second list, and the out arguments are picked from it
 * by name. None of these methods reads or writes shared state.
 */
using System;
using System.Collections.Generic;
using Core.ViewModel.DataService.Wcf;
using System.Linq;

namespace Core.ViewModel.DataService.Wcf
{
    public partial class JsonServiceClient : IMobileServiceClient
    {
    	#region WarehouseColloArticleRelocatePick

        /// <summary>
        /// Sends a relocation pick and returns the Collo the service yields, along with three out
        /// values read from the returned parameter list. The source and destination are each given
        /// as an ID and as a number, with both sent as passed, so either may be null. quantity is a
        /// plain decimal and is always sent, while every nullable argument travels as null when
        /// unset.
        /// </summary>
        public Collo WarehouseColloArticleRelocatePick(
            string sessionID,
            int? accountingRecordSubTypeID,
            int? colloSrcID,
            string colloSrcNumber,
            int? articleID,
            string articleNumber,
            string serialNumber,
            string charge,
            DateTime? bestBeforeDate,
            DateTime? expirationDate,
            int? colloDestID,
            string colloDestNumber,
            string packageTypeID,
            decimal quantity,
            string variantCode1,
            string variantCode2,
            string variantCode3,
            string variantCode4,
            string comment,
            int? warehouseTransportID,
            int? printerID,
            out int? inventoryWarehouseTransportID, 
            out Location locationSrc, 
            out List<string> pickingLabels)
        {
            // reqParams carries the request; refParams receives the named values the service
            // returns besides the main result.
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            // The generic argument fixes the type CallServiceMethod returns, so it must match the
            // declared return type of this method.
            JsonServiceHost<Collo> wrapper = new JsonServiceHost<Collo>();
            // The name strings, not the C# parameter names, label each value in the request.
            // Renaming a parameter leaves the request unchanged, but editing a string changes what
            // is sent.
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("accountingRecordSubTypeID", accountingRecordSubTypeID));
            reqParams.Add(new WcfParameter("colloSrcID", colloSrcID));
            reqParams.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            reqParams.Add(new WcfParameter("articleID", articleID));
            reqParams.Add(new WcfParameter("articleNumber", articleNumber));
            reqParams.Add(new WcfParameter("serialNumber", serialNumber));
            reqParams.Add(new WcfParameter("charge", charge));
            reqParams.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            reqParams.Add(new WcfParameter("expirationDate", expirationDate));
            reqParams.Add(new WcfParameter("colloDestID", colloDestID));
            reqParams.Add(new WcfParameter("colloDestNumber", colloDestNumber));
            reqParams.Add(new WcfParameter("packageTypeID", packageTypeID));
            reqParams.Add(new WcfParameter("quantity", quantity));
            reqParams.Add(new WcfParameter("variantCode1", variantCode1));
            reqParams.Add(new WcfParameter("variantCode2", variantCode2));
            reqParams.Add(new WcfParameter("variantCode3", variantCode3));
            reqParams.Add(new WcfParameter("variantCode4", variantCode4));
            reqParams.Add(new WcfParameter("comment", comment));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            reqParams.Add(new WcfParameter("printerID", printerID));


            // The operation is chosen by this string alone, and it is spelled the same as the C#
            // method. Any exception from the call propagates, and the out arguments below are then
            // never assigned.
            Collo retVal = wrapper.CallServiceMethod("WarehouseColloArticleRelocatePick", reqParams, out refParams);

            // All three outs start as null, so a call that returns no extra parameters still
            // leaves them defined.
            inventoryWarehouseTransportID = null;
            locationSrc = null;
            pickingLabels = null;
            // An empty or null list skips the lookups entirely. A non-empty list missing a given
            // name also yields null for that out value, through FirstOrDefault.
            if (refParams != null && refParams.Count > 0)
            {
               // Casting to int? works when Value holds a boxed int or null. Any other boxed type,
               // such as a long, throws InvalidCastException. If two entries share a name, the
               // first one wins.
               inventoryWarehouseTransportID = refParams.Where(x=> x.Name == "inventoryWarehouseTransportID").Select(x=> (int?)x.Value).FirstOrDefault();
               locationSrc = refParams.Where(x => x.Name == "locationSrc").Select(x => (Location)x.Value).FirstOrDefault();
               // This is a direct reference cast, so Value must already be a List<string> or null.
               // A different collection type throws InvalidCastException.
               pickingLabels = refParams.Where(x => x.Name == "pickingLabels").Select(x => (List<string>)x.Value).FirstOrDefault();
            }
            return retVal;
        }

        #endregion

		
		#region BuildColloForRestocking

        /// <summary>
        /// Asks the service to build a collo for restocking from a source collo and a destination
        /// location. It returns one list of strings and hands back a second list, labelList,
        /// through the out parameter. All four IDs are nullable and are sent as null when not
        /// given.
        /// </summary>
        public List<string> BuildColloForRestocking(
            string sessionID,
            int? colloSrcID,
            int? warehouseLocationDestID,
            int? warehouseTransportID,
            int? printerID,
            out List<string> labelList)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            // The host is typed to List<string>, so the main result is already a string list and
            // needs no cast.
            JsonServiceHost<List<string>> wrapper = new JsonServiceHost<List<string>>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("colloSrcID", colloSrcID));
            reqParams.Add(new WcfParameter("warehouseLocationDestID", warehouseLocationDestID));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            reqParams.Add(new WcfParameter("printerID", printerID));


            // The main result and labelList come back through separate channels: the return value
            // and the named parameter list.
            List<string> retVal = wrapper.CallServiceMethod("BuildColloForRestocking", reqParams, out refParams);

            // labelList stays null unless the service returns an entry named "labelList".
            labelList = null;
            if (refParams != null && refParams.Count > 0)
            {
               // The cast requires Value to be a List<string> or null. If the name is absent,
               // FirstOrDefault gives null.
               labelList = refParams.Where(x => x.Name == "labelList").Select(x => (List<string>)x.Value).FirstOrDefault();
            }
            return retVal;
        }

        #endregion

		
		#region OrderSave

        /// <summary>
        /// Saves an Order and returns the nullable int the service yields. No out values are read,
        /// and the returned parameter list is ignored.
        /// </summary>
        public int? OrderSave(
            string sessionID,
            Order o)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<int?> wrapper = new JsonServiceHost<int?>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            // The whole Order object travels under the single key "o", and its serialization is
            // left to the host.
            reqParams.Add(new WcfParameter("o", o));


            // A null result passes straight back to the caller without a check.
            int? retVal = wrapper.CallServiceMethod("OrderSave", reqParams, out refParams);

            return retVal;
        }

        #endregion

		
		#region LocationRetrieve

        /// <summary>
        /// Looks up a location by ID or by number, and both are sent even when only one is set. The
        /// two flags are non-nullable bools, so they are always sent as true or false. The method
        /// returns whatever Location the host yields, which may be null.
        /// </summary>
        public Location LocationRetrieve(
            string sessionID,
            int? locationID,
            string locationNumber,
            bool isRequired,
            bool isInfoLoad)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<Location> wrapper = new JsonServiceHost<Location>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("locationID", locationID));
            reqParams.Add(new WcfParameter("locationNumber", locationNumber));
            reqParams.Add(new WcfParameter("isRequired", isRequired));
            reqParams.Add(new WcfParameter("isInfoLoad", isInfoLoad));


            // Nothing returned besides the Location is read.
            Location retVal = wrapper.CallServiceMethod("LocationRetrieve", reqParams, out refParams);

            return retVal;
        }

        #endregion

		
		#region LocationRetrieveAndSetStatus

        /// <summary>
        /// Same request as LocationRetrieve plus a statusID string, sent to a differently named
        /// operation. It likewise returns the Location as given.
        /// </summary>
        public Location LocationRetrieveAndSetStatus(
            string sessionID,
            int? locationID,
            string locationNumber,
            bool isRequired,
            bool isInfoLoad,
            string statusID)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<Location> wrapper = new JsonServiceHost<Location>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("locationID", locationID));
            reqParams.Add(new WcfParameter("locationNumber", locationNumber));
            reqParams.Add(new WcfParameter("isRequired", isRequired));
            reqParams.Add(new WcfParameter("isInfoLoad", isInfoLoad));
            // statusID is appended last; it is a plain string and is sent as null if the caller
            // passes null.
            reqParams.Add(new WcfParameter("statusID", statusID));


            Location retVal = wrapper.CallServiceMethod("LocationRetrieveAndSetStatus", reqParams, out refParams);

            return retVal;
        }

        #endregion

		
		#region LocationInsertStatus

        /// <summary>
        /// Records a LocationStatus for a location and returns nothing. wmLocationID is a
        /// non-nullable int, so a value is always sent.
        /// </summary>
        public void LocationInsertStatus(
            string sessionID,
            int wmLocationID,
            LocationStatus wmLocationStatus)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            // A host typed to object serves every call whose result is discarded.
            JsonServiceHost<object> wrapper = new JsonServiceHost<object>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("wmLocationID", wmLocationID));
            reqParams.Add(new WcfParameter("wmLocationStatus", wmLocationStatus));


            // Both the return value and refParams are ignored, so the caller learns of a failure
            // only through an exception from the call.
            wrapper.CallServiceMethod("LocationInsertStatus", reqParams, out refParams);

        }

        #endregion

		
		#region GetFreeLocationForArticle

        /// <summary>
        /// Requests free locations for a strategy and returns the list as the host yields it. A
        /// null strategyID is sent as null.
        /// </summary>
        public List<FreeLocationInfo> GetFreeLocationForArticle(
            string sessionID,
            int? strategyID)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<List<FreeLocationInfo>> wrapper = new JsonServiceHost<List<FreeLocationInfo>>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("strategyID", strategyID));


            // No count or extra values are read here, unlike the query methods further down.
            List<FreeLocationInfo> retVal = wrapper.CallServiceMethod("GetFreeLocationForArticle", reqParams, out refParams);

            return retVal;
        }

        #endregion

		
		#region WarehouseTransportSetStart

        /// <summary>
        /// Marks a warehouse transport as started. Only the session and the non-nullable transport
        /// ID are sent, and nothing comes back to the caller.
        /// </summary>
        public void WarehouseTransportSetStart(
            string sessionID,
            int warehouseTransportID)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<object> wrapper = new JsonServiceHost<object>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));


            // The result is discarded, so this call is fire-and-forget unless it throws.
            wrapper.CallServiceMethod("WarehouseTransportSetStart", reqParams, out refParams);

        }

        #endregion

		
		#region WarehouseTransportSetCompleted

        /// <summary>
        /// Marks a warehouse transport as completed for an operation and returns nothing.
        /// operationID is the only extra value compared with the start call.
        /// </summary>
        public void WarehouseTransportSetCompleted(
            string sessionID,
            string operationID,
            int warehouseTransportID)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<object> wrapper = new JsonServiceHost<object>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("operationID", operationID));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));


            // As with the other void calls, returned values are ignored.
            wrapper.CallServiceMethod("WarehouseTransportSetCompleted", reqParams, out refParams);

        }

        #endregion

		
		#region WarehouseTransportCancel

        /// <summary>
        /// Cancels a warehouse transport by ID. The request has the same shape as
        /// WarehouseTransportSetStart but a different operation name.
        /// </summary>
        public void WarehouseTransportCancel(
            string sessionID,
            int warehouseTransportID)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<object> wrapper = new JsonServiceHost<object>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));


            // The outcome is seen only through an exception; nothing is returned.
            wrapper.CallServiceMethod("WarehouseTransportCancel", reqParams, out refParams);

        }

        #endregion

		
		#region WarehouseTransportGetNext

        /// <summary>
        /// Requests the next warehouse transport, filtered by many optional keys, and returns the
        /// WarehouseTransport the service yields. It also returns a previous transport through an
        /// out parameter. transportUnitID and getPickedOrdersOnly are non-nullable and always sent,
        /// while the remaining filters go out as null when unset.
        /// </summary>
        public WarehouseTransport WarehouseTransportGetNext(
            string sessionID,
            string operationID,
            int? warehouseTransportTypeID,
            int transportUnitID,
            string direction,
            int? articleID,
            string articleNumber,
            string serialnumber,
            string charge,
            DateTime? bestBeforeDate,
            DateTime? expirationDate,
            string variantCode1,
            string variantCode2,
            string variantCode3,
            string variantCode4,
            int? colloID,
            string colloNumber,
            int? avisoID,
            string avisoNumber,
            int? picklistID,
            string picklistNumber,
            int? orderPosID,
            int? currentLocationID,
            string currentLocationName,
            int? warehouseTransportRootID,
            int? previousWarehouseTransportID,
            bool getPickedOrdersOnly,
            int? relationID,
            string locationDestNr, 
            out WarehouseTransport previousWarehouseTransport)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<WarehouseTransport> wrapper = new JsonServiceHost<WarehouseTransport>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("operationID", operationID));
            reqParams.Add(new WcfParameter("warehouseTransportTypeID", warehouseTransportTypeID));
            reqParams.Add(new WcfParameter("transportUnitID", transportUnitID));
            reqParams.Add(new WcfParameter("direction", direction));
            reqParams.Add(new WcfParameter("articleID", articleID));
            reqParams.Add(new WcfParameter("articleNumber", articleNumber));
            // The key here is spelled in lower case as "serialnumber", matching this method's
            // parameter; each key string is sent exactly as written.
            reqParams.Add(new WcfParameter("serialnumber", serialnumber));
            reqParams.Add(new WcfParameter("charge", charge));
            reqParams.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            reqParams.Add(new WcfParameter("expirationDate", expirationDate));
            reqParams.Add(new WcfParameter("variantCode1", variantCode1));
            reqParams.Add(new WcfParameter("variantCode2", variantCode2));
            reqParams.Add(new WcfParameter("variantCode3", variantCode3));
            reqParams.Add(new WcfParameter("variantCode4", variantCode4));
            reqParams.Add(new WcfParameter("colloID", colloID));
            reqParams.Add(new WcfParameter("colloNumber", colloNumber));
            reqParams.Add(new WcfParameter("avisoID", avisoID));
            reqParams.Add(new WcfParameter("avisoNumber", avisoNumber));
            reqParams.Add(new WcfParameter("picklistID", picklistID));
            reqParams.Add(new WcfParameter("picklistNumber", picklistNumber));
            reqParams.Add(new WcfParameter("orderPosID", orderPosID));
            reqParams.Add(new WcfParameter("currentLocationID", currentLocationID));
            reqParams.Add(new WcfParameter("currentLocationName", currentLocationName));
            reqParams.Add(new WcfParameter("warehouseTransportRootID", warehouseTransportRootID));
            reqParams.Add(new WcfParameter("previousWarehouseTransportID", previousWarehouseTransportID));
            reqParams.Add(new WcfParameter("getPickedOrdersOnly", getPickedOrdersOnly));
            reqParams.Add(new WcfParameter("relationID", relationID));
            // locationDestNr is the last value added, just before the call.
            reqParams.Add(new WcfParameter("locationDestNr", locationDestNr));


            // The main result and the previous transport come back through separate channels.
            WarehouseTransport retVal = wrapper.CallServiceMethod("WarehouseTransportGetNext", reqParams, out refParams);

            // The out value defaults to null so it is assigned on every path that returns
            // normally.
            previousWarehouseTransport = null;
            if (refParams != null && refParams.Count > 0)
            {
               // A direct reference cast: Value must be a WarehouseTransport or null. With
               // duplicate names, the first entry is used.
               previousWarehouseTransport = refParams.Where(x=> x.Name == "previousWarehouseTransport").Select(x=> (WarehouseTransport)x.Value).FirstOrDefault();
            }
            return retVal;
        }

        #endregion

		
		#region WarehouseTransportInsertStatus

        /// <summary>
        /// Adds a status to a warehouse transport, given as a statusID string, and returns nothing.
        /// </summary>
        public void WarehouseTransportInsertStatus(
            string sessionID,
            int warehouseTransportID,
            string statusID)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<object> wrapper = new JsonServiceHost<object>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            reqParams.Add(new WcfParameter("statusID", statusID));


            // Returned values are ignored here too.
            wrapper.CallServiceMethod("WarehouseTransportInsertStatus", reqParams, out refParams);

        }

        #endregion

		#region WarehouseSortingGetArticleDestination

        /// <summary>
        /// Asks where a scanned article should be sorted and returns a list of Collo. It also hands
        /// back an order, a needed quantity and a count of remaining articles through three out
        /// parameters. quantity is a plain decimal and is always sent.
        /// </summary>
        public List<Collo> WarehouseSortingGetArticleDestination(
            string sessionID,
            int? colloID,
            string colloNumber,
            int? articleID,
            string articleNumber,
            string serialNumber,
            string charge,
            DateTime? bestBeforeDate,
            DateTime? expirationDate,
            int? warehouseTransportID,
            decimal quantity,
            string variantCode1,
            string variantCode2,
            string variantCode3,
            string variantCode4, out Order order, out decimal? quantityNeeded, out int? remainingArticles)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<List<Collo>> wrapper = new JsonServiceHost<List<Collo>>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("colloID", colloID));
            reqParams.Add(new WcfParameter("colloNumber", colloNumber));
            reqParams.Add(new WcfParameter("articleID", articleID));
            reqParams.Add(new WcfParameter("articleNumber", articleNumber));
            reqParams.Add(new WcfParameter("serialNumber", serialNumber));
            reqParams.Add(new WcfParameter("charge", charge));
            reqParams.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            reqParams.Add(new WcfParameter("expirationDate", expirationDate));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            reqParams.Add(new WcfParameter("quantity", quantity));
            reqParams.Add(new WcfParameter("variantCode1", variantCode1));
            reqParams.Add(new WcfParameter("variantCode2", variantCode2));
            reqParams.Add(new WcfParameter("variantCode3", variantCode3));
            reqParams.Add(new WcfParameter("variantCode4", variantCode4));


            // All three out values are read from refParams after this call returns.
            List<Collo> retVal = wrapper.CallServiceMethod("WarehouseSortingGetArticleDestination", reqParams, out refParams);

            // Each out starts as null so callers can test for absence, not just for zero.
            order = null;
            quantityNeeded = null;
            remainingArticles = null;

            if (refParams != null && refParams.Count > 0)
            {
                // The order is read with a direct cast, so Value must be an Order or null.
                order = refParams.Where(x => x.Name == "order").Select(x => (Order)x.Value).FirstOrDefault();
                // Unlike the other out values, quantityNeeded goes through the
                // extractDecimalParameter helper rather than a cast inside the query.
                quantityNeeded = extractDecimalParameter(refParams, "quantityNeeded");
                // The cast needs a boxed int or null; other numeric types throw
                // InvalidCastException.
                remainingArticles = refParams.Where(x => x.Name == "remainingArticles").Select(x => (int?)x.Value).FirstOrDefault();
            }
            return retVal;
        }

        #endregion

		#region WarehouseSortingScan
		
        /// <summary>
        /// Reports a sorting scan and returns the bool the service yields. Here quantity is a
        /// nullable decimal, so it may be sent as null, unlike in the pick and destination calls.
        /// The scan is tied to an order through orderID and to a destination collo through an ID
        /// and a number.
        /// </summary>
        public bool WarehouseSortingScan(
            string sessionID,
            int? colloSrcID,
            string colloSrcNumber,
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
            decimal? quantity,
            int? orderID,
            int? colloDestID,
            string colloDestNumber,
            int? warehouseTransportID,
            string comment)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            // The host is typed to bool, so the result comes back as a value type, not a
            // reference.
            JsonServiceHost<bool> wrapper = new JsonServiceHost<bool>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("colloSrcID", colloSrcID));
            reqParams.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            reqParams.Add(new WcfParameter("articleID", articleID));
            reqParams.Add(new WcfParameter("articleNumber", articleNumber));
            reqParams.Add(new WcfParameter("serialNumber", serialNumber));
            reqParams.Add(new WcfParameter("charge", charge));
            reqParams.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            reqParams.Add(new WcfParameter("expirationDate", expirationDate));
            reqParams.Add(new WcfParameter("variantCode1", variantCode1));
            reqParams.Add(new WcfParameter("variantCode2", variantCode2));
            reqParams.Add(new WcfParameter("variantCode3", variantCode3));
            reqParams.Add(new WcfParameter("variantCode4", variantCode4));
            reqParams.Add(new WcfParameter("quantity", quantity));
            reqParams.Add(new WcfParameter("orderID", orderID));
            reqParams.Add(new WcfParameter("colloDestID", colloDestID));
            reqParams.Add(new WcfParameter("colloDestNumber", colloDestNumber));
            reqParams.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            reqParams.Add(new WcfParameter("comment", comment));


            // The returned parameter list is ignored, so only the bool reaches the caller.
            bool retVal = wrapper.CallServiceMethod("WarehouseSortingScan", reqParams, out refParams);

            return retVal;
        }

        #endregion

		#region DummyMethod	
	    /// <summary>
	    /// Sends one value of each of ten model types to the operation "DummyMethod" and discards
	    /// the result. Unlike the other methods, it sends no session ID, and its keys are the
	    /// single letters of the parameter names.
	    /// </summary>
	    public void DummyMethod(
            DeviceInfoSection b,
            ResourcePackageInstance c,
            ScheduleItem d,
            TransportPackageTypeTraded f,
            OrderPosStatus g,
            ShipmentDeliveryResult h,
            SessionAccessRight i,
            Message j,
            ShipmentPickupResult k,
            DispatchType l
            )   
	    {
	        List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<object> wrapper = new JsonServiceHost<object>();
            reqParams.Add(new WcfParameter("b", b));
            reqParams.Add(new WcfParameter("c", c));
            reqParams.Add(new WcfParameter("d", d));
            reqParams.Add(new WcfParameter("f", f));
            reqParams.Add(new WcfParameter("g", g));
            reqParams.Add(new WcfParameter("h", h));
            reqParams.Add(new WcfParameter("i", i));
            reqParams.Add(new WcfParameter("j", j));
            reqParams.Add(new WcfParameter("k", k));
            reqParams.Add(new WcfParameter("l", l));


            // Neither the result nor refParams is used.
            wrapper.CallServiceMethod("DummyMethod", reqParams, out refParams);

	    }
	    #endregion
	
		#region ArticleQuery

        /// <summary>
        /// Paged query for articles: it passes an include string, a filter expression with its
        /// parameters, skip and top, and a sort expression. It returns the page as a list and the
        /// total through numberOfRecords. For example, skip 20 and top 10 send those two ints
        /// unchanged, and the total is then read separately.
        /// </summary>
        public List<Article> ArticleQuery(
            string sessionID,
            string include,
            string filterExpression,
            List<FilterParameter> filterParams,
            int skip,
            int top,
            string sortExpression, 
            out int numberOfRecords)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<List<Article>> wrapper = new JsonServiceHost<List<Article>>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("include", include));
            reqParams.Add(new WcfParameter("filterExpression", filterExpression));
            reqParams.Add(new WcfParameter("filterParams", filterParams));
            reqParams.Add(new WcfParameter("skip", skip));
            reqParams.Add(new WcfParameter("top", top));
            reqParams.Add(new WcfParameter("sortExpression", sortExpression));


            List<Article> retVal = wrapper.CallServiceMethod("ArticleQuery", reqParams, out refParams);

            // numberOfRecords is 0 when the service returns no extra parameters at all.
            numberOfRecords = 0;
            if (refParams != null && refParams.Count > 0)
            {
               // First() throws InvalidOperationException when the list is non-empty but has no
               // "numberOfRecords" entry. The (int) unboxing cast throws if Value is null or not a
               // boxed int.
               numberOfRecords = refParams.Where(x=> x.Name == "numberOfRecords").Select(x=> (int)x.Value).First();
            }
            return retVal;
        }

        #endregion

		
		#region AvisoPosQuery

        /// <summary>
        /// Same paged query shape as ArticleQuery, for AvisoPos records, with the total returned
        /// through numberOfRecords.
        /// </summary>
        public List<AvisoPos> AvisoPosQuery(
            string sessionID,
            string include,
            string filterExpression,
            List<FilterParameter> filterParams,
            int skip,
            int top,
            string sortExpression, 
            out int numberOfRecords)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<List<AvisoPos>> wrapper = new JsonServiceHost<List<AvisoPos>>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("include", include));
            reqParams.Add(new WcfParameter("filterExpression", filterExpression));
            reqParams.Add(new WcfParameter("filterParams", filterParams));
            reqParams.Add(new WcfParameter("skip", skip));
            reqParams.Add(new WcfParameter("top", top));
            reqParams.Add(new WcfParameter("sortExpression", sortExpression));


            List<AvisoPos> retVal = wrapper.CallServiceMethod("AvisoPosQuery", reqParams, out refParams);

            // It defaults to 0 when nothing extra comes back.
            numberOfRecords = 0;
            if (refParams != null && refParams.Count > 0)
            {
               // As in ArticleQuery, a missing entry or a non-int Value throws instead of leaving
               // 0.
               numberOfRecords = refParams.Where(x=> x.Name == "numberOfRecords").Select(x=> (int)x.Value).First();
            }
            return retVal;
        }

        #endregion

		
		#region AvisoPosColloAnnouncedQuery

        /// <summary>
        /// Paged query for announced collo entries of aviso positions. It has the same parameters
        /// and count handling as the other query methods.
        /// </summary>
        public List<AvisoPosColloAnnounced> AvisoPosColloAnnouncedQuery(
            string sessionID,
            string include,
            string filterExpression,
            List<FilterParameter> filterParams,
            int skip,
            int top,
            string sortExpression, 
            out int numberOfRecords)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<List<AvisoPosColloAnnounced>> wrapper = new JsonServiceHost<List<AvisoPosColloAnnounced>>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("include", include));
            reqParams.Add(new WcfParameter("filterExpression", filterExpression));
            reqParams.Add(new WcfParameter("filterParams", filterParams));
            reqParams.Add(new WcfParameter("skip", skip));
            reqParams.Add(new WcfParameter("top", top));
            reqParams.Add(new WcfParameter("sortExpression", sortExpression));


            List<AvisoPosColloAnnounced> retVal = wrapper.CallServiceMethod("AvisoPosColloAnnouncedQuery", reqParams, out refParams);

            // A total of 0 here may mean either no matches or no extra parameters returned.
            numberOfRecords = 0;
            if (refParams != null && refParams.Count > 0)
            {
               // First() here requires the entry to exist once any extra parameters are present.
               numberOfRecords = refParams.Where(x=> x.Name == "numberOfRecords").Select(x=> (int)x.Value).First();
            }
            return retVal;
        }

        #endregion

		
		#region ColloQuery

        /// <summary>
        /// Paged query for Collo records, with the same request keys and the same numberOfRecords
        /// handling as the other query methods.
        /// </summary>
        public List<Collo> ColloQuery(
            string sessionID,
            string include,
            string filterExpression,
            List<FilterParameter> filterParams,
            int skip,
            int top,
            string sortExpression, 
            out int numberOfRecords)
        {
            List<WcfParameter> reqParams = new List<WcfParameter>();
            List<WcfParameter> refParams = new List<WcfParameter>();
            JsonServiceHost<List<Collo>> wrapper = new JsonServiceHost<List<Collo>>();
            reqParams.Add(new WcfParameter("sessionID", sessionID));
            reqParams.Add(new WcfParameter("include", include));
            reqParams.Add(new WcfParameter("filterExpression", filterExpression));
            reqParams.Add(new WcfParameter("filterParams", filterParams));
            reqParams.Add(new WcfParameter("skip", skip));
            reqParams.Add(new WcfParameter("top", top));
            reqParams.Add(new WcfParameter("sortExpression", sortExpression));


            List<Collo> retVal = wrapper.CallServiceMethod("ColloQuery", reqParams, out refParams);

            // The count default of 0 applies only when refParams is null or empty.
            numberOfRecords = 0;
            if (refParams != null && refParams.Count > 0)
            {
               // A missing "numberOfRecords" entry throws InvalidOperationException, and a null
               // Value throws during the unboxing cast.
               numberOfRecords = refParams.Where(x=> x.Name == "numberOfRecords").Select(x=> (int)x.Value).First();
            }
            return retVal;
        }

        #endregion

    }
}

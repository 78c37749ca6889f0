/*
 * Exposes remote goodsreceipt, inventory, offline-data and label operations as typed methods of
 * the partial ProtoBufServiceClient class. Each method packs its arguments into a fresh list of
 * WcfParameter entries, each carrying a name, a value, a declared type and an In or Out direction.
 * It then passes that list with the operation name to Handler.CallService and returns whatever
 * typed result comes back, or nothing for void operations. Out entries start with a null Value and
 * are read back from the same list by name once the call returns, so out values only arrive if the
 * handler writes them into those entries. The methods keep no state of their own and depend only
 * on Handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Core.Base;
using Core.ViewModel.DataService;


namespace Core.ViewModel.DataService.Wcf
{
    public partial class ProtoBufServiceClient : IMobileServiceClient
    {
        /// <summary>
        /// Sends eleven In parameters and registers ten Out parameters, then returns one Article
        /// together with a record count and the destination, quantity and pick-location values read
        /// back from the list. Skip, top and sortExpression are forwarded unchanged; no paging or
        /// sorting happens on the client.
        /// </summary>
        public Article GoodsReceiptArticleQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, int avisoID, int? colloSrcID, string colloSrcNumber, decimal? quantity, out int numberOfRecords, out int? destinationZoneID, out string destinationZoneName, out int? destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out int? locationPickID, out string locationPickName, out decimal? quantityNeeded)
        {
            // This one list carries data both ways: the handler reads the In entries, and the out
            // arguments are filled from this same instance after the call, so it must not be
            // rebuilt or copied in between.
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("colloSrcNumber", colloSrcNumber, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("quantity", quantity, typeof(decimal?), WcfParameterDirection.In)); 
            // Out entries are added with a null Value and only a declared type, which is all the
            // handler is given to know what to fill in. The order of Add calls does not matter for
            // reading back, since every lookup below goes by Name.
            parameterList.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("destinationZoneID", null, typeof(int?), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("destinationZoneName", null, typeof(string), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("destinationColloID", null, typeof(int?), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("destinationColloNumber", null, typeof(string), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("quantityAnnounced", null, typeof(decimal), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("quantityDelivered", null, typeof(decimal), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("locationPickID", null, typeof(int?), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("locationPickName", null, typeof(string), WcfParameterDirection.Out));
            parameterList.Add(new WcfParameter("quantityNeeded", null, typeof(decimal?), WcfParameterDirection.Out));
           	
            // The operation name string and the generic type Article are the only things telling
            // the handler which remote call to make and how to type its result.
            var result = Handler.CallService<Article>("GoodsReceiptArticleQuery", parameterList);
            
            // Each lookup scans the list for an exact, case-sensitive Name match and takes
            // First(), which throws InvalidOperationException if no entry has that name. The names
            // here must therefore match the ones added above character for character. Because
            // numberOfRecords is unboxed as a plain int, a Value that is still null throws
            // NullReferenceException, and a boxed long or other type throws InvalidCastException.
            numberOfRecords = (from x in parameterList where x.Name == "numberOfRecords" select (int)x.Value).First();
            // Casting to int? turns a Value left null into null instead of throwing, so the
            // nullable outs (zone, collo, pick location, quantityNeeded) may legitimately come
            // back empty.
            destinationZoneID = (from x in parameterList where x.Name == "destinationZoneID" select (int?)x.Value).First();
            destinationZoneName = (from x in parameterList where x.Name == "destinationZoneName" select (string)x.Value).First();
            destinationColloID = (from x in parameterList where x.Name == "destinationColloID" select (int?)x.Value).First();
            destinationColloNumber = (from x in parameterList where x.Name == "destinationColloNumber" select (string)x.Value).First();
            // quantityAnnounced and quantityDelivered are non-nullable decimals, so, like
            // numberOfRecords, their entries must hold a boxed decimal after the call; a boxed
            // double or int would fail the unbox.
            quantityAnnounced = (from x in parameterList where x.Name == "quantityAnnounced" select (decimal)x.Value).First();
            quantityDelivered = (from x in parameterList where x.Name == "quantityDelivered" select (decimal)x.Value).First();
            locationPickID = (from x in parameterList where x.Name == "locationPickID" select (int?)x.Value).First();
            locationPickName = (from x in parameterList where x.Name == "locationPickName" select (string)x.Value).First();
            quantityNeeded = (from x in parameterList where x.Name == "quantityNeeded" select (decimal?)x.Value).First();

            return result;
        }

        /// <summary>
        /// Takes the aviso and source collo as required ints, unlike the article query where
        /// colloSrcID is nullable, and returns the list produced by the remote operation.
        /// </summary>
        public List<AvisoPosColloAnnounced> GoodsReceiptGetDifferencesByCollo(string sessionID, int avisoID, int colloSrcID)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(int), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<List<AvisoPosColloAnnounced>>("GoodsReceiptGetDifferencesByCollo", parameterList);

            return result;
        }

        /// <summary>
        /// Queries the backlog for one article, narrowed by optional serial number, charge, dates
        /// and four variant codes, which are all forwarded as given, nulls included. The parameter
        /// names variantcode1 to variantcode4 are written here in lowercase, unlike variantCode1 to
        /// variantCode4 in the other operations. Names are sent exactly as written, so this
        /// spelling is kept as is.
        /// </summary>
        public List<ArticleBacklog> GoodsReceiptGetArticleBacklogList(string sessionID, int articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantcode1, string variantcode2, string variantcode3, string variantcode4)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(DateTime?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantcode1", variantcode1, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantcode2", variantcode2, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantcode3", variantcode3, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantcode4", variantcode4, typeof(string), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<List<ArticleBacklog>>("GoodsReceiptGetArticleBacklogList", parameterList);

            return result;
        }

        /// <summary>
        /// Sends a single string named value, with no sessionID, through the non-generic
        /// CallService overload, and has no result to read back.
        /// </summary>
        public void InitializeJsonClient(string value)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("value", value, typeof(string), WcfParameterDirection.In)); 
           	
            Handler.CallService("InitializeJsonClient", parameterList);
            return;
        }

        /// <summary>
        /// Passes nineteen In parameters and expects no result, so any outcome other than a normal
        /// return has to surface from Handler.CallService itself. Location, collo and article can
        /// each be given by nullable ID and by name or number. Both forms are forwarded as-is, and
        /// nothing here checks that one of them is set.
        /// </summary>
        public void InventoryLocationScan(string sessionID, string operationID, int? warehouseTransportID, int? warehouseLocationID, string warehouseLocationName, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? alternativeIdentificationID)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("operationID", operationID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("warehouseLocationID", warehouseLocationID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("warehouseLocationName", warehouseLocationName, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("colloID", colloID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(DateTime?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("quantity", quantity, typeof(decimal?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("alternativeIdentificationID", alternativeIdentificationID, typeof(int?), WcfParameterDirection.In)); 
           	
            // Uses the non-generic CallService because the operation returns nothing; the explicit
            // return that follows changes nothing.
            Handler.CallService("InventoryLocationScan", parameterList);
            return;
        }

        /// <summary>
        /// Fetches the offline inventory data for one handout number within the given session and
        /// returns the handler's result unchanged.
        /// </summary>
        public OfflineInventory OfflineInventoryGetData(string sessionID, string handoutNumber)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("handoutNumber", handoutNumber, typeof(string), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<OfflineInventory>("OfflineInventoryGetData", parameterList);

            return result;
        }

        /// <summary>
        /// Returns a list of Article for the include and filter arguments and also fills
        /// articleLabel from a single Out entry, following the same write-then-read-back pattern as
        /// the article query.
        /// </summary>
        public List<Article> GetOfflineReprintData(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, out string articleLabel)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleLabel", null, typeof(string), WcfParameterDirection.Out));
           	
            var result = Handler.CallService<List<Article>>("GetOfflineReprintData", parameterList);
            
            // The string cast lets articleLabel come back null if the handler leaves the entry
            // empty, but First() still requires an entry named articleLabel to exist in the list.
            articleLabel = (from x in parameterList where x.Name == "articleLabel" select (string)x.Value).First();

            return result;
        }

        /// <summary>
        /// inventoryID and warehouseTransportID are required ints, while the record, article and
        /// collo IDs are nullable and forwarded even when null. The int result is passed through
        /// from CallService&lt;int&gt; without interpretation.
        /// </summary>
        public int InventoryCancelRecord(string sessionID, int inventoryID, int warehouseTransportID, int? inventoryRecordID, int? articleID, int? colloID)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("inventoryID", inventoryID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("inventoryRecordID", inventoryRecordID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("colloID", colloID, typeof(int?), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<int>("InventoryCancelRecord", parameterList);

            return result;
        }

        /// <summary>
        /// Unlike the scan and cancel operations, this one takes warehouseLocationID, articleID and
        /// colloID as non-nullable ints, so callers cannot leave them out. Only the two dates are
        /// optional besides the string fields.
        /// </summary>
        public InventoryOriginalStock InventoryGetOriginalStock(string sessionID, int inventoryID, int warehouseLocationID, int articleID, int colloID, string charge, string serialNumber, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("inventoryID", inventoryID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("warehouseLocationID", warehouseLocationID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("colloID", colloID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(DateTime?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<InventoryOriginalStock>("InventoryGetOriginalStock", parameterList);

            return result;
        }

        /// <summary>
        /// The location can be identified by nullable ID, by name, or both; both are sent, and the
        /// WarehouseTransport returned by the service is passed back untouched.
        /// </summary>
        public WarehouseTransport InventoryAddLocation(string sessionID, int inventoryID, int? warehouseLocationID, string warehouseLocationName)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("inventoryID", inventoryID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("warehouseLocationID", warehouseLocationID, typeof(int?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("warehouseLocationName", warehouseLocationName, typeof(string), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<WarehouseTransport>("InventoryAddLocation", parameterList);

            return result;
        }

        /// <summary>
        /// Looks up alternative identifications for one article and charge; the charge string is
        /// sent as given, including null.
        /// </summary>
        public List<AlternativeIdentification> InventoryGetAlternativeIdentification(string sessionID, int articleID, string charge)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<List<AlternativeIdentification>>("InventoryGetAlternativeIdentification", parameterList);

            return result;
        }

        /// <summary>
        /// Sends a list of article IDs with one printerID and shared charge, serial, expiration and
        /// variant filters, and returns a list of strings. The list is handed to WcfParameter by
        /// reference, so a caller changing articleIDList before the call completes would change
        /// what is sent. There is no bestBeforeDate parameter here, unlike the other operations
        /// that take item attributes.
        /// </summary>
        public List<string> ArticleGetWarehouseLabelData(string sessionID, int printerID, List<int> articleIDList, string charge, string serialNumber, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            List<WcfParameter> parameterList = new List<WcfParameter>();
            parameterList.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("printerID", printerID, typeof(int), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("articleIDList", articleIDList, typeof(List<int>), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In)); 
            parameterList.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In)); 
           	
            var result = Handler.CallService<List<string>>("ArticleGetWarehouseLabelData", parameterList);

            return result;
        }

    }
}

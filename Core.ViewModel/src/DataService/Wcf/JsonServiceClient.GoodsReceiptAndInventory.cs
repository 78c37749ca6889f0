/*
 * Client-side proxies for goods-receipt, inventory, reprint and label-printing service operations.
 * Each builds a list of named WcfParameter entries and creates a JsonServiceHost typed to the
 * expected result. The host invokes the operation by its string name, and the method returns the
 * deserialized value. Methods with out values first set them to defaults, then look each one up by
 * name in the outParameters list the host fills. Decimal outputs go through
 * extractDecimalParameter, which accepts either a boxed decimal or a boxed int.
 */
namespace Core.ViewModel.DataService.Wcf {
    using System;
    using System.Collections.Generic;
    using Core.Base;
    using System.Linq;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    
    public partial class JsonServiceClient : IMobileServiceClient
    {

        #region OfflineCommissioning

        /// <summary>
        /// Sends the aviso and the optional source-collo and quantity values with the paging and
        /// filter arguments, returns the Article, and unpacks ten out values from the response. An
        /// out value that is absent keeps the default assigned below.
        /// </summary>
        public Article GoodsReceiptArticleQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, int avisoID, int? colloSrcID, string colloSrcNumber, decimal? quantity, out int numberOfRecords, out int? destinationZoneID, out string destinationZoneName, out int? destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out int? locationPickID, out string locationPickName, out decimal? quantityNeeded)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<Article> serviceHost = new JsonServiceHost<Article>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            parameters.Add(new WcfParameter("avisoID", avisoID));
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID));
            parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            parameters.Add(new WcfParameter("quantity", quantity));

            // ret is held until the out values are filled in and is then returned unchanged.
            var ret = serviceHost.CallServiceMethod("GoodsReceiptArticleQuery", parameters, out outParameters);

            // default null values set
            numberOfRecords = 0;
            destinationZoneID = null;
            destinationZoneName = null;
            destinationColloID = null;
            destinationColloNumber = null;
            // Non-nullable quantities default to 0, so callers cannot tell a missing value from a
            // real zero.
            quantityAnnounced = 0;
            quantityDelivered = 0;
            locationPickID = null;
            locationPickName = null;
            quantityNeeded = null;
            // With a null or empty list the defaults stand; otherwise each out value is looked up
            // by its key.
            if (outParameters != null && outParameters.Count > 0)
            {
                // Unlike the lookups below, First throws InvalidOperationException when
                // numberOfRecords is absent, and the unboxing cast throws when its value is not a
                // boxed int.
                numberOfRecords = (from WcfParameter x in outParameters where x.Name == "numberOfRecords" select (int)x.Value).First();

                // Unboxing to int? accepts a boxed int or null, and FirstOrDefault over int?
                // yields null when the key is missing.
                destinationZoneID = (from WcfParameter x in outParameters where x.Name == "destinationZoneID" select (int?)x.Value).FirstOrDefault();

                destinationZoneName = (from WcfParameter x in outParameters where x.Name == "destinationZoneName" select (string)x.Value).FirstOrDefault();

                destinationColloID = (from WcfParameter x in outParameters where x.Name == "destinationColloID" select (int?)x.Value).FirstOrDefault();

                destinationColloNumber = (from WcfParameter x in outParameters where x.Name == "destinationColloNumber" select (string)x.Value).FirstOrDefault();

                // A missing or null quantity becomes 0 here instead of throwing, and an integral
                // value that arrives as int is widened to decimal.
                quantityAnnounced = extractDecimalParameter(outParameters, "quantityAnnounced");

                quantityDelivered = extractDecimalParameter(outParameters, "quantityDelivered");

                locationPickID = (from WcfParameter x in outParameters where x.Name == "locationPickID" select (int?)x.Value).FirstOrDefault();

                locationPickName = (from WcfParameter x in outParameters where x.Name == "locationPickName" select (string)x.Value).FirstOrDefault();

                // extractDecimalParameter never returns null, so once the list has any entry
                // quantityNeeded always holds a value, 0 when the key is absent.
                quantityNeeded = extractDecimalParameter(outParameters, "quantityNeeded");
            }
            return ret;
        }
        #endregion

        #region SupplierReturn
        /// <summary>
        /// Returns the list the service sends for this aviso and source collo; out parameters are
        /// not read.
        /// </summary>
        public List<AvisoPosColloAnnounced> GoodsReceiptGetDifferencesByCollo(string sessionID, int avisoID, int colloSrcID)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<List<AvisoPosColloAnnounced>> serviceHost = new JsonServiceHost<List<AvisoPosColloAnnounced>>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("avisoID", avisoID));
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID));

            return serviceHost.CallServiceMethod("GoodsReceiptGetDifferencesByCollo", parameters, out outParameters);
        }

        /// <summary>
        /// Every key is added to the list even when its value is null, so optional dates and
        /// variant codes are always part of the request. The variant keys here are lower-case
        /// variantcode1 to variantcode4.
        /// </summary>
        public List<ArticleBacklog> GoodsReceiptGetArticleBacklogList(string sessionID, int articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantcode1, string variantcode2, string variantcode3, string variantcode4)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<List<ArticleBacklog>> serviceHost = new JsonServiceHost<List<ArticleBacklog>>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("serialNumber", serialNumber));
            parameters.Add(new WcfParameter("charge", charge));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            parameters.Add(new WcfParameter("expirationDate", expirationDate));
            parameters.Add(new WcfParameter("variantcode1", variantcode1));
            parameters.Add(new WcfParameter("variantcode2", variantcode2));
            parameters.Add(new WcfParameter("variantcode3", variantcode3));
            parameters.Add(new WcfParameter("variantcode4", variantcode4));

            return serviceHost.CallServiceMethod("GoodsReceiptGetArticleBacklogList", parameters, out outParameters);
        }
        #endregion

        #region Generals
        /// <summary>
        /// The result is discarded, so the call is made only for its effect on the service.
        /// </summary>
        public void InitializeJsonClient(string value)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();
            parameters.Add(new WcfParameter("value", value));

            serviceHost.CallServiceMethod("InitializeJsonClient", parameters, out outParameters);
        }
        #endregion

        #region Inventory

        /// <summary>
        /// Every identifier except sessionID and operationID is nullable, and each key is added
        /// even when null. The variant keys here use a capital C (variantCode1 to variantCode4),
        /// unlike GoodsReceiptGetArticleBacklogList.
        /// </summary>
        public void InventoryLocationScan(string sessionID, string operationID, int? warehouseTransportID, int? warehouseLocationID, string warehouseLocationName, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? alternativeIdentificationID)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<object> serviceHost = new JsonServiceHost<object>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("operationID", operationID));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            parameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID));
            parameters.Add(new WcfParameter("warehouseLocationName", warehouseLocationName));
            parameters.Add(new WcfParameter("colloID", colloID));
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
            parameters.Add(new WcfParameter("quantity", quantity));
            parameters.Add(new WcfParameter("alternativeIdentificationID", alternativeIdentificationID));

            serviceHost.CallServiceMethod("InventoryLocationScan", parameters, out outParameters);
        }


        /// <summary>
        /// Fetches the inventory data for one handout number in a single call; no out values are
        /// read.
        /// </summary>
        public OfflineInventory OfflineInventoryGetData(string sessionID, string handoutNumber)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<OfflineInventory> serviceHost = new JsonServiceHost<OfflineInventory>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("handoutNumber", handoutNumber));

            return serviceHost.CallServiceMethod("OfflineInventoryGetData", parameters, out outParameters);
        }

        /// <summary>
        /// Returns the matching articles and reports articleLabel through an out parameter.
        /// </summary>
        public List<Article> GetOfflineReprintData(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, out string articleLabel)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<List<Article>> serviceHost = new JsonServiceHost<List<Article>>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));

            var ret = serviceHost.CallServiceMethod("GetOfflineReprintData", parameters, out outParameters);

            // articleLabel stays null when the list is null or empty, or when it has no
            // articleLabel entry.
            articleLabel = null;
            if (outParameters != null && outParameters.Count > 0)
            {
                articleLabel = (from WcfParameter x in outParameters where x.Name == "articleLabel" select (string)x.Value).FirstOrDefault();
            }

            return ret;
        }

        /// <summary>
        /// Returns the int the service sends back; only inventoryID and warehouseTransportID are
        /// required, and the record, article and collo ids may be null.
        /// </summary>
        public int InventoryCancelRecord(string sessionID, int inventoryID, int warehouseTransportID, int? inventoryRecordID, int? articleID, int? colloID)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<int> serviceHost = new JsonServiceHost<int>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("inventoryID", inventoryID));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            parameters.Add(new WcfParameter("inventoryRecordID", inventoryRecordID));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("colloID", colloID));

            return serviceHost.CallServiceMethod("InventoryCancelRecord", parameters, out outParameters);
        }

        /// <summary>
        /// Location, article and collo ids are plain ints here, so the caller must supply concrete
        /// ids; the charge, serial, date and variant values further narrow the stock lookup.
        /// </summary>
        public InventoryOriginalStock InventoryGetOriginalStock(string sessionID, int inventoryID, int warehouseLocationID, int articleID, int colloID, string charge, string serialNumber, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<InventoryOriginalStock> serviceHost = new JsonServiceHost<InventoryOriginalStock>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("inventoryID", inventoryID));
            parameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("colloID", colloID));
            parameters.Add(new WcfParameter("charge", charge));
            parameters.Add(new WcfParameter("serialNumber", serialNumber));
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            parameters.Add(new WcfParameter("expirationDate", expirationDate));
            parameters.Add(new WcfParameter("variantCode1", variantCode1));
            parameters.Add(new WcfParameter("variantCode2", variantCode2));
            parameters.Add(new WcfParameter("variantCode3", variantCode3));
            parameters.Add(new WcfParameter("variantCode4", variantCode4));

            return serviceHost.CallServiceMethod("InventoryGetOriginalStock", parameters, out outParameters);
        }

        /// <summary>
        /// Either warehouseLocationID or warehouseLocationName may be given; both are added to the
        /// list even when null.
        /// </summary>
        public WarehouseTransport InventoryAddLocation(string sessionID, int inventoryID, int? warehouseLocationID, string warehouseLocationName)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<WarehouseTransport> serviceHost = new JsonServiceHost<WarehouseTransport>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("inventoryID", inventoryID));
            parameters.Add(new WcfParameter("warehouseLocationID", warehouseLocationID));
            parameters.Add(new WcfParameter("warehouseLocationName", warehouseLocationName));

            return serviceHost.CallServiceMethod("InventoryAddLocation", parameters, out outParameters);
        }

        /// <summary>
        /// Returns the service's list for the article, narrowed by charge; out parameters are not
        /// read.
        /// </summary>
        public List<AlternativeIdentification> InventoryGetAlternativeIdentification(string sessionID, int articleID, string charge)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<List<AlternativeIdentification>> serviceHost = new JsonServiceHost<List<AlternativeIdentification>>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("charge", charge));

            return serviceHost.CallServiceMethod("InventoryGetAlternativeIdentification", parameters, out outParameters);
        }
        #endregion

        #region Printing

        /// <summary>
        /// articleIDList goes out as one list-valued parameter rather than one entry per article;
        /// this call sends no best-before date, only the expiration date.
        /// </summary>
        public List<string> ArticleGetWarehouseLabelData(string sessionID, int printerID, List<int> articleIDList, string charge, string serialNumber, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            var parameters = new List<WcfParameter>();
            var outParameters = new List<WcfParameter>();
            JsonServiceHost<List<string>> serviceHost = new JsonServiceHost<List<string>>();
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("printerID", printerID));
            parameters.Add(new WcfParameter("articleIDList", articleIDList));
            parameters.Add(new WcfParameter("charge", charge));
            parameters.Add(new WcfParameter("serialNumber", serialNumber));
            parameters.Add(new WcfParameter("expirationDate", expirationDate));
            parameters.Add(new WcfParameter("variantCode1", variantCode1));
            parameters.Add(new WcfParameter("variantCode2", variantCode2));
            parameters.Add(new WcfParameter("variantCode3", variantCode3));
            parameters.Add(new WcfParameter("variantCode4", variantCode4));

            return serviceHost.CallServiceMethod("ArticleGetWarehouseLabelData", parameters, out outParameters);
        }
        #endregion
        

        #region helper

        /// <summary>
        /// Extracts decimal type properties from wcf out parameter list.
        /// If actual value is of type int it is converted from int to decimal.
        /// </summary>
        /// <param name="outParameters">The out parameters.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        private static decimal extractDecimalParameter(List<WcfParameter> outParameters, string key)
        {
            // FirstOrDefault yields null when no entry has the key; if the key appears twice, the
            // first entry wins.
            var paraType = (from WcfParameter x in outParameters where x.Name == key select x).FirstOrDefault();
            if (paraType != null && paraType.Value != null)
            {
                // The type checks are exact, so a boxed long, double or string falls through and
                // yields 0. For example, a boxed int 5 gives 5m, but a boxed 5L gives 0.
                if (paraType.Value.GetType() == typeof(decimal))
                {                    
                    return (decimal)paraType.Value;
                }
                if (paraType.Value.GetType() == typeof(int))
                {
                    // The value is unboxed to int first, because a boxed int cannot be unboxed
                    // straight to decimal, and is then widened implicitly.
                    return (int)paraType.Value;
                }
            }
            return 0;
        }

        #endregion
    }
}

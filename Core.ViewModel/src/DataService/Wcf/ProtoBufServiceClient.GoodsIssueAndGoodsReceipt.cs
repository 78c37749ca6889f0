/*
 * Wraps remote service operations as ordinary typed methods on the client. Each method packs its
 * arguments into a fresh list of WcfParameter entries, each holding a name, the value, the
 * declared type and a direction. It then passes the operation name and that list to
 * Handler.CallService and returns the typed result. Arguments declared out or ref travel as
 * entries marked Out or InOut and are copied back from the same list, looked up by name, once the
 * call returns. The methods share no fields other than Handler and do not call one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;
using ProtoBuf;

namespace Core.ViewModel.DataService.Wcf
{
    public partial class ProtoBufServiceClient : IMobileServiceClient
    {
        /// <summary>
        /// Sends the session, an optional shipment ID and the statusList string unchanged. The
        /// string goes over as one value, so no splitting of the list into separate statuses
        /// happens on the client side.
        /// </summary>
        public System.Collections.Generic.List<Collo> ColloGetListOverStati(string sessionID, Nullable<int> shipmentID, string statusList)
        {
            // A new list is built per call, so concurrent calls never share parameter entries, and
            // out values read back cannot mix between calls.
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            // The declared type is given separately from the value because a null Nullable<int>
            // boxes to a plain null that carries no type information. The entry still records
            // Nullable<int> even when the value is null.
            _arguments.Add(new WcfParameter("shipmentID", shipmentID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("statusList", statusList, typeof(string), WcfParameterDirection.In));
            // The operation is named by a string, so the compiler cannot catch a mismatch between
            // it and the method name. Throughout this file the two are kept identical.
            return Handler.CallService<System.Collections.Generic.List<Collo>>("ColloGetListOverStati", _arguments);
        }
        /// <summary>
        /// Same pattern with only a session and a status string. The List&lt;CarrierG&gt; is
        /// returned exactly as Handler.CallService produces it, a null result included.
        /// </summary>
        public List<CarrierG> CarrierOpenTransportGetList(string sessionID, string statusList)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("statusList", statusList, typeof(string), WcfParameterDirection.In));
            return Handler.CallService<List<CarrierG>>("CarrierOpenTransportGetList", _arguments);
        }
        /// <summary>
        /// showAllOrders is boxed into its entry, and a false value is still sent, because an In
        /// entry is added for each argument whatever its value.
        /// </summary>
        public System.Collections.Generic.List<OrderShortInfo> OrderPackingGetList(string sessionID, string warehouseLocationName, string searchString, bool showAllOrders)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("warehouseLocationName", warehouseLocationName, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("searchString", searchString, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("showAllOrders", showAllOrders, typeof(bool), WcfParameterDirection.In));
            return Handler.CallService<System.Collections.Generic.List<OrderShortInfo>>("OrderPackingGetList", _arguments);
        }
        /// <summary>
        /// Returns the OrderArticleInfo produced by the call and, separately, the int that the info
        /// entry holds after the call.
        /// </summary>
        public OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfo(string sessionID, int orderID, Nullable<int> lastID, string searchNumber, out int info)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("orderID", orderID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("lastID", lastID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("searchNumber", searchNumber, typeof(string), WcfParameterDirection.In));
            // The Out entry starts with a null value, so nothing the caller had in info is sent.
            _arguments.Add(new WcfParameter("info", null, typeof(int), WcfParameterDirection.Out));
            // The result is held in a local rather than returned at once, because the out value
            // can only be read from the list after CallService has finished.
            OrderArticleInfo _result = Handler.CallService<OrderArticleInfo>("GoodsIssuePackingGetNextOrderArticleInfo", _arguments);
            // Reads the entry back by name from the same list object. The cast (int)(x.Value)
            // unboxes, so a null value makes this line throw NullReferenceException rather than
            // yield 0. A value boxed as another type, such as long, throws InvalidCastException.
            // First finds the entry added above as long as the list still holds an item named
            // info.
            info = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "info")).Select(x => (int)(x.Value)).First();
            return _result;
        }
        /// <summary>
        /// Every lookup key is sent side by side, IDs as Nullable&lt;int&gt; and numbers as
        /// strings. The client does not require any of them to be set, so a call with all of them
        /// null is still sent as is.
        /// </summary>
        public System.Collections.Generic.List<OrderArticleInfo> GoodsIssueLookupOrder(string sessionID, Nullable<int> warehouseLocationID, string warehouseLocationName, Nullable<int> colloID, string colloNumber, Nullable<int> articleID, string articleNumber)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("warehouseLocationID", warehouseLocationID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("warehouseLocationName", warehouseLocationName, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("articleID", articleID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
            return Handler.CallService<System.Collections.Generic.List<OrderArticleInfo>>("GoodsIssueLookupOrder", _arguments);
        }
        /// <summary>
        /// The packing call with the widest argument set in this file. Entries are added in the
        /// same order as the method's parameters, and each name string copies the parameter name.
        /// quantity and numberOfCollo are decimal, so fractional values such as 2.5 are passed
        /// without rounding. The operation's string result is returned directly.
        /// </summary>
        public string GoodsIssuePacking(string sessionID, Nullable<int> warehouseLocationID, string warehouseLocationName, Nullable<int> colloSrcID, string colloNumber, Nullable<int> articleID, string articleNumber, string serialNumber, string charge, Nullable<DateTime> bestBeforeDate, Nullable<DateTime> expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int orderID, decimal quantity, decimal numberOfCollo, Collo colloDest, Nullable<bool> deliveryCarrierCalcAutomatic, Nullable<int> deliveryCarrierID, Nullable<int> deliveryServiceID, Nullable<bool> deliveryRelationCalcAutomatic, Nullable<int> deliveryRelationLeafID)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("warehouseLocationID", warehouseLocationID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("warehouseLocationName", warehouseLocationName, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("articleID", articleID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("expirationDate", expirationDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("orderID", orderID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("quantity", quantity, typeof(decimal), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("numberOfCollo", numberOfCollo, typeof(decimal), WcfParameterDirection.In));
            // colloDest goes in as a single entry typed Collo rather than being split into its
            // fields. How its contents are serialised is left to Handler.
            _arguments.Add(new WcfParameter("colloDest", colloDest, typeof(Collo), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryCarrierCalcAutomatic", deliveryCarrierCalcAutomatic, typeof(Nullable<bool>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryCarrierID", deliveryCarrierID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryServiceID", deliveryServiceID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryRelationCalcAutomatic", deliveryRelationCalcAutomatic, typeof(Nullable<bool>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryRelationLeafID", deliveryRelationLeafID, typeof(Nullable<int>), WcfParameterDirection.In));
            // There are no out or ref arguments here, so nothing is read back from _arguments
            // after the call.
            return Handler.CallService<string>("GoodsIssuePacking", _arguments);
        }
        /// <summary>
        /// A batch variant that takes no article or source collo details, only the order, location,
        /// delivery choices, destination collo and a printerID. It returns the list of strings the
        /// operation yields.
        /// </summary>
        public System.Collections.Generic.List<string> GoodsIssuePackingBatch(string sessionID, int orderID, Nullable<int> warehouseLocationID, string warehouseLocationName, Nullable<bool> deliveryCarrierCalcAutomatic, Nullable<int> deliveryCarrierID, Nullable<int> deliveryServiceID, Nullable<bool> deliveryRelationCalcAutomatic, Nullable<int> deliveryRelationLeafID, Collo colloDest, int printerID)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("orderID", orderID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("warehouseLocationID", warehouseLocationID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("warehouseLocationName", warehouseLocationName, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryCarrierCalcAutomatic", deliveryCarrierCalcAutomatic, typeof(Nullable<bool>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryCarrierID", deliveryCarrierID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryServiceID", deliveryServiceID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryRelationCalcAutomatic", deliveryRelationCalcAutomatic, typeof(Nullable<bool>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("deliveryRelationLeafID", deliveryRelationLeafID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloDest", colloDest, typeof(Collo), WcfParameterDirection.In));
            // printerID is a non-nullable int, so some number, 0 included, is sent on every call.
            _arguments.Add(new WcfParameter("printerID", printerID, typeof(int), WcfParameterDirection.In));
            return Handler.CallService<System.Collections.Generic.List<string>>("GoodsIssuePackingBatch", _arguments);
        }
        /// <summary>
        /// colloNumber is ref: the caller's current value is sent, and the caller's variable is
        /// then replaced by whatever the colloNumber entry holds after the call. If the entry is
        /// left untouched, the caller gets back the same string it passed.
        /// </summary>
        public System.Collections.Generic.List<string> ShipmentGoodsReceipt(string sessionID, int locationID, int shipmentID, Nullable<int> colloID, ref string colloNumber, int articleID, string serialNumber, string charge, Nullable<DateTime> bestBeforeDate, Nullable<DateTime> expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, Nullable<int> ouOwnerID, int printerID, int numberOfArticleLabels)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("locationID", locationID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("shipmentID", shipmentID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloID", colloID, typeof(Nullable<int>), WcfParameterDirection.In));
            // The InOut direction marks this entry as carrying a value both ways, unlike the Out
            // entries elsewhere, which start as null.
            _arguments.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.InOut));
            _arguments.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("expirationDate", expirationDate, typeof(Nullable<DateTime>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("quantity", quantity, typeof(decimal), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("ouOwnerID", ouOwnerID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("printerID", printerID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("numberOfArticleLabels", numberOfArticleLabels, typeof(int), WcfParameterDirection.In));
            // Kept in a local so the ref value can be copied back before returning.
            System.Collections.Generic.List<string> _result = Handler.CallService<System.Collections.Generic.List<string>>("ShipmentGoodsReceipt", _arguments);
            // The string cast accepts null, so a null colloNumber after the call sets the caller's
            // variable to null without an exception. A non-string value would throw
            // InvalidCastException.
            colloNumber = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "colloNumber")).Select(x => (string)(x.Value)).First();
            return _result;
        }
        /// <summary>
        /// Returns the boolean result of the CheckGRCValid operation and delivers a list of strings
        /// through openDynamicColli.
        /// </summary>
        public bool CheckGRCValid(string sessionID, int avisoID, out System.Collections.Generic.List<string> openDynamicColli)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In));
            // The out entry is typed as List<string> and starts null, so nothing is sent for it.
            _arguments.Add(new WcfParameter("openDynamicColli", null, typeof(System.Collections.Generic.List<string>), WcfParameterDirection.Out));
            bool _result = Handler.CallService<bool>("CheckGRCValid", _arguments);
            // The reference cast passes null through, so openDynamicColli can come back null
            // whatever the boolean result. Callers that iterate it need a null check.
            openDynamicColli = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "openDynamicColli")).Select(x => (System.Collections.Generic.List<string>)(x.Value)).First();
            return _result;
        }
        /// <summary>
        /// colloArticle is sent as one typed entry next to the avisoID, and the returned
        /// List&lt;AvisoPos&gt; is passed straight back.
        /// </summary>
        public System.Collections.Generic.List<AvisoPos> AvisoPosGetListForArticle(string sessionID, int avisoID, ColloArticle colloArticle)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloArticle", colloArticle, typeof(ColloArticle), WcfParameterDirection.In));
            return Handler.CallService<System.Collections.Generic.List<AvisoPos>>("AvisoPosGetListForArticle", _arguments);
        }
        /// <summary>
        /// Has no return value, so the operation's results come back only through the nine out
        /// parameters. Each is registered first as an Out entry with a null value and its declared
        /// type, then read back by name after the call.
        /// </summary>
        public void GoodsReceiptGetArticleDestination(string sessionID, Nullable<int> articleID, int avisoID, Nullable<int> colloSrcID, string colloSrcNumber, Nullable<decimal> quantity, out Nullable<int> destinationZoneID, out string destinationZoneName, out Nullable<int> destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out Nullable<int> locationPickID, out string locationPickName, out Nullable<decimal> quantityNeeded)
        {
            List<WcfParameter> _arguments = new List<WcfParameter>();
            _arguments.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("articleID", articleID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("avisoID", avisoID, typeof(int), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(Nullable<int>), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("colloSrcNumber", colloSrcNumber, typeof(string), WcfParameterDirection.In));
            _arguments.Add(new WcfParameter("quantity", quantity, typeof(Nullable<decimal>), WcfParameterDirection.In));
            // The Out entries follow the order of the out parameters in the signature. Their name
            // strings must match the lookups below exactly; otherwise Where finds nothing and
            // First throws InvalidOperationException.
            _arguments.Add(new WcfParameter("destinationZoneID", null, typeof(Nullable<int>), WcfParameterDirection.Out));
            _arguments.Add(new WcfParameter("destinationZoneName", null, typeof(string), WcfParameterDirection.Out));
            _arguments.Add(new WcfParameter("destinationColloID", null, typeof(Nullable<int>), WcfParameterDirection.Out));
            _arguments.Add(new WcfParameter("destinationColloNumber", null, typeof(string), WcfParameterDirection.Out));
            // quantityAnnounced and quantityDelivered are declared decimal, not Nullable<decimal>,
            // although their entries also start with a null value.
            _arguments.Add(new WcfParameter("quantityAnnounced", null, typeof(decimal), WcfParameterDirection.Out));
            _arguments.Add(new WcfParameter("quantityDelivered", null, typeof(decimal), WcfParameterDirection.Out));
            _arguments.Add(new WcfParameter("locationPickID", null, typeof(Nullable<int>), WcfParameterDirection.Out));
            _arguments.Add(new WcfParameter("locationPickName", null, typeof(string), WcfParameterDirection.Out));
            _arguments.Add(new WcfParameter("quantityNeeded", null, typeof(Nullable<decimal>), WcfParameterDirection.Out));
            // The non-generic CallService is used here because there is no result to return.
            Handler.CallService("GoodsReceiptGetArticleDestination", _arguments);
            // Nullable casts such as (Nullable<int>) accept a null value, so destinationZoneID,
            // destinationColloID and locationPickID can come back null without an exception.
            destinationZoneID = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "destinationZoneID")).Select(x => (Nullable<int>)(x.Value)).First();
            destinationZoneName = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "destinationZoneName")).Select(x => (string)(x.Value)).First();
            destinationColloID = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "destinationColloID")).Select(x => (Nullable<int>)(x.Value)).First();
            destinationColloNumber = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "destinationColloNumber")).Select(x => (string)(x.Value)).First();
            // The decimal unboxing casts on this line and the next throw NullReferenceException if
            // these entries still hold null after the call. They throw InvalidCastException if the
            // entry holds, for example, an int or a double instead of a decimal. Either exception
            // leaves the method before the remaining out parameters are assigned, so the caller
            // receives none of them.
            quantityAnnounced = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "quantityAnnounced")).Select(x => (decimal)(x.Value)).First();
            quantityDelivered = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "quantityDelivered")).Select(x => (decimal)(x.Value)).First();
            locationPickID = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "locationPickID")).Select(x => (Nullable<int>)(x.Value)).First();
            locationPickName = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "locationPickName")).Select(x => (string)(x.Value)).First();
            // Each lookup walks the list from the start until the name matches. With fifteen
            // entries this costs only a few string comparisons per out value, but it does mean the
            // same name must not be added twice, or only the first match is read.
            quantityNeeded = System.Linq.Enumerable.Where(_arguments, x => (x.Name == "quantityNeeded")).Select(x => (Nullable<decimal>)(x.Value)).First();
        }
    }
}

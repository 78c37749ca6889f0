/*
 * Wraps remote operations as typed client calls. Each method packs its arguments into a list of
 * named WcfParameter pairs, creates a fresh JsonServiceHost<T> typed to the expected result, and
 * returns whatever CallServiceMethod gives back for the operation name it passes. The query
 * methods share one shape: session, include, filter text, filter parameters, skip, top and sort.
 * They also read a record count from the named return values that arrive beside the result, and
 * WarehouseAddToStock reads a list of print labels from those return values the same way. No field
 * is read or written in this part of the class, so these calls share no state with each other and
 * need no particular order.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Linq;

namespace Core.ViewModel.DataService.Wcf
{
    public partial class JsonServiceClient : IMobileServiceClient
    {
        #region Services
        
        /// <summary>
        /// Sends the ColloArticleQuery operation and returns the List&lt;ColloArticle&gt; that
        /// CallServiceMethod yields. The total count arrives separately through numberOfRecords,
        /// read from the return values rather than from the list, and nothing here ties it to
        /// result.Count.
        /// </summary>
        public List<ColloArticle> ColloArticleQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            // The string literals below, not the C# parameter names, label each value in the list
            // handed to CallServiceMethod. Renaming a method parameter therefore leaves these
            // labels unchanged, and changing a literal changes what is sent.
            List<WcfParameter> parameters = new List<WcfParameter>();
            // This empty list is thrown away. CallServiceMethod takes returnValues as an out
            // argument and must assign it, so whatever that call sets, null included, is what the
            // count lookup below sees.
            List<WcfParameter> returnValues = new List<WcfParameter>();
            // A new host is created on every call, and its type argument fixes what
            // CallServiceMethod returns. It must stay List<ColloArticle> for the assignment to
            // result to compile.
            JsonServiceHost<List<ColloArticle>> cs = new JsonServiceHost<List<ColloArticle>>();
            
            // sessionID is passed through untouched: no null or empty check happens before the
            // call.
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            // filterParams goes in as the whole list object, null included. The entries inside it
            // are neither checked nor copied here.
            parameters.Add(new WcfParameter("filterParams", filterParams));
            // skip and top are forwarded as given, with no range check, so zero or negative values
            // reach the service unchanged.
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            // The operation name must match the remote operation's name exactly. There is no try
            // block, so any exception raised by the call passes straight out to the caller, and
            // numberOfRecords is then never assigned.
            List<ColloArticle> result = cs.CallServiceMethod("ColloArticleQuery", parameters, out returnValues);
            
            // numberOfRecords starts at 0 so the out parameter is always assigned after a
            // successful call. A null or empty returnValues leaves it at 0.
            numberOfRecords = 0;
            // When the list has entries, First takes the first entry named numberOfRecords and
            // casts its Value to int. For example, return values holding {numberOfRecords, 42}
            // give 42. A non-empty list with no such entry makes First throw
            // InvalidOperationException, and a Value that cannot be cast to int makes the cast
            // throw. Both exceptions reach the caller.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// Same request building and count handling as ColloArticleQuery, but typed to
        /// InventoryRecord and sent as the InventoryRecordQuery operation.
        /// </summary>
        public List<InventoryRecord> InventoryRecordQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<InventoryRecord>> cs = new JsonServiceHost<List<InventoryRecord>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            // The filter text goes under the key filterExpression here, matching the parameter
            // name.
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<InventoryRecord> result = cs.CallServiceMethod("InventoryRecordQuery", parameters, out returnValues);
            
            // Zero when the service sends no return values; otherwise the first entry named
            // numberOfRecords, which must exist.
            numberOfRecords = 0;
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// OrderQuery follows the ColloArticleQuery pattern with List&lt;Order&gt; as the host type
        /// and result.
        /// </summary>
        public List<Order> OrderQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Order>> cs = new JsonServiceHost<List<Order>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            // The host's type argument and the operation name must stay in step: a List<Order>
            // host paired with a different operation name would still compile.
            List<Order> result = cs.CallServiceMethod("OrderQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            // The same strict lookup applies: entries present but none named numberOfRecords
            // throws instead of leaving the count at 0.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// Sends only the session and the name. The list comes back as is, and the return values
        /// are received but never read, so any count the service sends is dropped and the method
        /// has no out parameter.
        /// </summary>
        public List<OrgUnit> LookupOrgUnit(string sessionID, string name)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<OrgUnit>> cs = new JsonServiceHost<List<OrgUnit>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            // name is forwarded as given; a null or empty name is not filtered out here.
            parameters.Add(new WcfParameter("name", name));
            
            List<OrgUnit> result = cs.CallServiceMethod("LookupOrgUnit", parameters, out returnValues);
            
            return result;
        }
        
        /// <summary>
        /// PicklistQuery repeats the seven-value query block and reads numberOfRecords the same way
        /// as the other queries.
        /// </summary>
        public List<Picklist> PicklistQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Picklist>> cs = new JsonServiceHost<List<Picklist>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<Picklist> result = cs.CallServiceMethod("PicklistQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            // Same guard as above: only a null or empty list leaves the count at 0.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// PrinterQuery takes its filter text as filter, not filterExpression, and sends it under
        /// that key. ShipmentQuery and UserQuery do the same, while every other query here uses
        /// filterExpression, so a parameter block copied between queries must keep its own key.
        /// </summary>
        public List<Printer> PrinterQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Printer>> cs = new JsonServiceHost<List<Printer>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            // The key is filter, matching this method's parameter; all other values follow the
            // usual query order.
            parameters.Add(new WcfParameter("filter", filter));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<Printer> result = cs.CallServiceMethod("PrinterQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            // Count extraction is the same as in the other queries, with the same exceptions on a
            // missing entry or a non-int value.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// Returns Relation objects through the paged RelationQuery operation. It differs from
        /// DeliveryRelationGetList, which returns the same type but takes only IDs and reads no
        /// count.
        /// </summary>
        public List<Relation> RelationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Relation>> cs = new JsonServiceHost<List<Relation>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            // Both this call and DeliveryRelationGetList use a List<Relation> host; only the
            // operation name and parameters tell them apart.
            List<Relation> result = cs.CallServiceMethod("RelationQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// ResourcePackageTemplateQuery uses the standard query block with filterExpression as the
        /// filter key.
        /// </summary>
        public List<ResourcePackageTemplate> ResourcePackageTemplateQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<ResourcePackageTemplate>> cs = new JsonServiceHost<List<ResourcePackageTemplate>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<ResourcePackageTemplate> result = cs.CallServiceMethod("ResourcePackageTemplateQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            // A count of 0 can mean either an empty match or no return values at all; the code
            // does not tell these apart.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// ShipmentQuery is one of the three queries that send the filter text under the key
        /// filter.
        /// </summary>
        public List<Shipment> ShipmentQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Shipment>> cs = new JsonServiceHost<List<Shipment>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            // Sent as filter, not filterExpression, matching PrinterQuery and UserQuery.
            parameters.Add(new WcfParameter("filter", filter));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<Shipment> result = cs.CallServiceMethod("ShipmentQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// TransportQuery follows the standard pattern with filterExpression as the filter key.
        /// </summary>
        public List<Transport> TransportQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Transport>> cs = new JsonServiceHost<List<Transport>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<Transport> result = cs.CallServiceMethod("TransportQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            // If the service sends duplicate numberOfRecords entries, First keeps the earliest one
            // in list order.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// TransportUnitQuery follows the standard pattern with filterExpression as the filter key.
        /// </summary>
        public List<TransportUnit> TransportUnitQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<TransportUnit>> cs = new JsonServiceHost<List<TransportUnit>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<TransportUnit> result = cs.CallServiceMethod("TransportUnitQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// UserQuery sends its filter text under the key filter, like PrinterQuery and
        /// ShipmentQuery.
        /// </summary>
        public List<User> UserQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<User>> cs = new JsonServiceHost<List<User>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            // The key here is filter; switching it to filterExpression would change the name
            // attached to this value.
            parameters.Add(new WcfParameter("filter", filter));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<User> result = cs.CallServiceMethod("UserQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        /// <summary>
        /// WarehouseTransportQuery follows the standard pattern. It returns a list of the same
        /// WarehouseTransport type that the add-to-stock methods below return singly.
        /// </summary>
        public List<WarehouseTransport> WarehouseTransportQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<WarehouseTransport>> cs = new JsonServiceHost<List<WarehouseTransport>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<WarehouseTransport> result = cs.CallServiceMethod("WarehouseTransportQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            // Same count rule as every query here: null or empty gives 0, otherwise the named
            // entry must exist.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        #endregion
        
        #region LocationService
        
        /// <summary>
        /// LocationQuery has the same shape as the queries above, with filterExpression as the
        /// filter key.
        /// </summary>
        public List<Location> LocationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, Int32 skip, Int32 top, string sortExpression, out Int32 numberOfRecords)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Location>> cs = new JsonServiceHost<List<Location>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("include", include));
            parameters.Add(new WcfParameter("filterExpression", filterExpression));
            parameters.Add(new WcfParameter("filterParams", filterParams));
            parameters.Add(new WcfParameter("skip", skip));
            parameters.Add(new WcfParameter("top", top));
            parameters.Add(new WcfParameter("sortExpression", sortExpression));
            
            List<Location> result = cs.CallServiceMethod("LocationQuery", parameters, out returnValues);
            
            numberOfRecords = 0;
            // The count comes only from the return values, never from the size of the returned
            // list.
            if (returnValues != null && returnValues.Count > 0)
                numberOfRecords = (from x in returnValues where x.Name == "numberOfRecords" select (int)x.Value).First();
            
            return result;
        }
        
        #endregion
        
        #region MBoxService
        
        /// <summary>
        /// Returns a single DataCache rather than a list. typesToLoad is passed as one string
        /// without parsing or checking here, and the return values are ignored.
        /// </summary>
        public DataCache LoadDataCache(string sessionID, string typesToLoad)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<DataCache> cs = new JsonServiceHost<DataCache>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("typesToLoad", typesToLoad));
            
            DataCache result = cs.CallServiceMethod("LoadDataCache", parameters, out returnValues);
            
            return result;
        }
        
        #endregion
        
        #region MLocationService
        
        /// <summary>
        /// The one call here that sends no sessionID: depotName is the only value, null included.
        /// </summary>
        public List<OrgUnitDepot> DepotGetList(string depotName)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<OrgUnitDepot>> cs = new JsonServiceHost<List<OrgUnitDepot>>();
            
            parameters.Add(new WcfParameter("depotName", depotName));
            
            List<OrgUnitDepot> result = cs.CallServiceMethod("DepotGetList", parameters, out returnValues);
            
            return result;
        }
        
        #endregion
        
        #region MShipmentService
        
        /// <summary>
        /// ouCarrierID is int?, so a null value is boxed to null and still sent as an entry. The
        /// parameter list always holds both names.
        /// </summary>
        public List<CarrierService> DeliveryServiceGetList(string sessionID, int? ouCarrierID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<CarrierService>> cs = new JsonServiceHost<List<CarrierService>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            // Null is not turned into a default ID here; the service receives null as given.
            parameters.Add(new WcfParameter("ouCarrierID", ouCarrierID));
            
            List<CarrierService> result = cs.CallServiceMethod("DeliveryServiceGetList", parameters, out returnValues);
            
            return result;
        }
        
        #endregion
        
        #region MTransportService
        
        /// <summary>
        /// Sends the session plus two nullable IDs and returns a plain list. No count is read, and
        /// any return values are discarded.
        /// </summary>
        public List<Relation> DeliveryRelationGetList(string sessionID, int? ouCarrierID, int? ouDepotID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<List<Relation>> cs = new JsonServiceHost<List<Relation>>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("ouCarrierID", ouCarrierID));
            // ouDepotID may be null independently of ouCarrierID; the code enforces no combination
            // of the two.
            parameters.Add(new WcfParameter("ouDepotID", ouDepotID));
            
            List<Relation> result = cs.CallServiceMethod("DeliveryRelationGetList", parameters, out returnValues);
            
            return result;
        }
        
        #endregion
        
        #region MWarehouseTransportService
        
        /// <summary>
        /// Sends seven values and returns one WarehouseTransport, ignoring any return values. Both
        /// colloID and colloNumber are always included, whichever is null, and this code does not
        /// require either one to be set.
        /// </summary>
        public WarehouseTransport WarehouseAddToStockPickCollo(string sessionID, int? colloID, string colloNumber, int? rootWarehouseTransportID, int transportUnitID, string direction, int? previousWarehouseTransportID)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<WarehouseTransport> cs = new JsonServiceHost<WarehouseTransport>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            parameters.Add(new WcfParameter("colloID", colloID));
            parameters.Add(new WcfParameter("colloNumber", colloNumber));
            parameters.Add(new WcfParameter("rootWarehouseTransportID", rootWarehouseTransportID));
            // transportUnitID is a plain int, so it always carries a number, 0 if the caller
            // passes 0. The IDs around it are nullable and may be sent as null.
            parameters.Add(new WcfParameter("transportUnitID", transportUnitID));
            parameters.Add(new WcfParameter("direction", direction));
            // previousWarehouseTransportID is the last value added; the order here follows the
            // method's parameter order.
            parameters.Add(new WcfParameter("previousWarehouseTransportID", previousWarehouseTransportID));
            
            WarehouseTransport result = cs.CallServiceMethod("WarehouseAddToStockPickCollo", parameters, out returnValues);
            
            return result;
        }
        
        /// <summary>
        /// Sends 23 named values and returns one WarehouseTransport. A list of print labels comes
        /// back separately through printLabels, looked up by name in the return values.
        /// </summary>
        public WarehouseTransport WarehouseAddToStock(string sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal? quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? locationDestID, string locationDestNumber, int? warehouseTransportID, int transportUnitID, string direction, int? rootWarehouseTransportID, int? printerID, out List<string> printLabels)
        {
            List<WcfParameter> parameters = new List<WcfParameter>();
            List<WcfParameter> returnValues = new List<WcfParameter>();
            JsonServiceHost<WarehouseTransport> cs = new JsonServiceHost<WarehouseTransport>();
            
            parameters.Add(new WcfParameter("sessionID", sessionID));
            // Article, collo and location are each sent as both an ID and a number. Every pair
            // always goes in, with null for the part the caller leaves empty.
            parameters.Add(new WcfParameter("articleID", articleID));
            parameters.Add(new WcfParameter("articleNumber", articleNumber));
            parameters.Add(new WcfParameter("serialNumber", serialNumber));
            parameters.Add(new WcfParameter("charge", charge));
            // The nullable dates are sent as given or as null; no time-zone or range handling
            // happens here.
            parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate));
            parameters.Add(new WcfParameter("expirationDate", expirationDate));
            // quantity is decimal? and is forwarded with no sign, zero or range check.
            parameters.Add(new WcfParameter("quantity", quantity));
            // The four variant codes keep fixed keys variantCode1 to variantCode4, so swapping
            // arguments at the call site swaps what is sent.
            parameters.Add(new WcfParameter("variantCode1", variantCode1));
            parameters.Add(new WcfParameter("variantCode2", variantCode2));
            parameters.Add(new WcfParameter("variantCode3", variantCode3));
            parameters.Add(new WcfParameter("variantCode4", variantCode4));
            parameters.Add(new WcfParameter("colloSrcID", colloSrcID));
            parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber));
            parameters.Add(new WcfParameter("colloDestID", colloDestID));
            parameters.Add(new WcfParameter("colloDestNumber", colloDestNumber));
            parameters.Add(new WcfParameter("locationDestID", locationDestID));
            parameters.Add(new WcfParameter("locationDestNumber", locationDestNumber));
            parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID));
            // transportUnitID is the only non-nullable ID in this request.
            parameters.Add(new WcfParameter("transportUnitID", transportUnitID));
            parameters.Add(new WcfParameter("direction", direction));
            parameters.Add(new WcfParameter("rootWarehouseTransportID", rootWarehouseTransportID));
            // printerID is forwarded as given, and null is sent as null.
            parameters.Add(new WcfParameter("printerID", printerID));
            
            WarehouseTransport result = cs.CallServiceMethod("WarehouseAddToStock", parameters, out returnValues);
            
            // printLabels defaults to null, so callers must handle null both when no return values
            // arrive and when none is named printLabels.
            printLabels = null;
            // Unlike the count lookups, this uses FirstOrDefault, so a non-empty list without a
            // printLabels entry gives null instead of throwing. For example, return values holding
            // only an entry with some other name give null, while an entry {printLabels, a list of
            // two strings} gives that list. A Value of another non-null type makes the cast throw.
            if (returnValues != null && returnValues.Count > 0)
                printLabels = (from x in returnValues where x.Name == "printLabels" select (List<string>)x.Value).FirstOrDefault();
            
            // The WarehouseTransport result and printLabels are independent: either may be null
            // without affecting the other.
            return result;
        }
        
        #endregion
    }
}

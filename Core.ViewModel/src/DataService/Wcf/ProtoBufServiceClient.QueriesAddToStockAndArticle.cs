using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.IO;
using ProtoBuf;

namespace Core.ViewModel.DataService.Wcf
{
    /// <summary>
    /// ProtoBuf implementation of IMobileService.
    /// </summary>
    public partial class ProtoBufServiceClient : IMobileServiceClient
    {
        #region Printer
        /// <summary>
        /// Printer Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filter">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with Printeres</returns>
        public List<Printer> PrinterQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            // Each call builds a fresh parameter list. The handler sends the entries by name, and
            // out values come back into the same list, so it must not be shared between calls.
            List<WcfParameter> Parameters = new List<WcfParameter>();

            // The first argument of each WcfParameter is the service-side parameter name. Renaming
            // the C# parameter leaves the call unchanged, but editing this string changes what the
            // service receives.
            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            // This operation names its filter parameter "filter", while RelationQuery and others
            // use "filterExpression". Each string has to match its own operation, so they cannot
            // be unified.
            Parameters.Add(new WcfParameter("filter", filter, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            // skip and top are forwarded unchecked, so paging bounds such as negative or zero
            // values are left to the service.
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            // The Out entry starts with a null value and gets filled during the call. The declared
            // type typeof(int) is the only type information it has until then, because a null
            // value carries no type of its own.
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            // The operation name string selects the remote method, and the generic argument sets
            // the type the reply is read as.
            List<Printer> retVal = Handler.CallService<List<Printer>>("PrinterQuery", Parameters);

            // The out value is read back from the same list instance passed to CallService, so the
            // handler must write the result into this entry's Value. Unboxing with (int) throws if
            // Value is still null, so a reply without numberOfRecords fails here rather than
            // yielding 0. First() cannot miss, because the entry was added above under the
            // identical name.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }

        #endregion

        #region Relation
        /// <summary>
        /// Relation Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filterExpression">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with Relationes</returns>
        public List<Relation> RelationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            // "filterExpression" is the wire name for this operation. PrinterQuery, ShipmentQuery
            // and UserQuery use "filter" instead.
            Parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<Relation> retVal = Handler.CallService<List<Relation>>("RelationQuery", Parameters);

            // The same read-back applies here: the handler must have filled numberOfRecords, or
            // unboxing the null Value throws.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }

        #endregion

        #region ResourcePackageTemplate
        /// <summary>
        /// ResourcePackageTemplate Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filterExpression">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with ResourcePackageTemplates</returns>
        public List<ResourcePackageTemplate> ResourcePackageTemplateQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<ResourcePackageTemplate> retVal = Handler.CallService<List<ResourcePackageTemplate>>("ResourcePackageTemplateQuery", Parameters);

            // The total count is read back from the list after the call and may be larger than the
            // number of items returned when top limits the page.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }

        #endregion

        #region Shipment
        /// <summary>
        /// Shipment Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filter">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with Shipmentes</returns>
        public List<Shipment> ShipmentQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filter", filter, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<Shipment> retVal = Handler.CallService<List<Shipment>>("ShipmentQuery", Parameters);

            // numberOfRecords is taken from the Out entry by name. A missing value throws here
            // instead of defaulting to 0.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }

        #endregion

        #region Transport
        /// <summary>
        /// Transport Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filterExpression">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with Transports</returns>
        public List<Transport> TransportQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<Transport> retVal = Handler.CallService<List<Transport>>("TransportQuery", Parameters);

            // The total count comes from the Out entry and is independent of the size of the
            // returned page.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }

        #endregion

        #region TransportUnit
        /// <summary>
        /// TransportUnit Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filterExpression">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with TransportUnits</returns>
        public List<TransportUnit> TransportUnitQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<TransportUnit> retVal = Handler.CallService<List<TransportUnit>>("TransportUnitQuery", Parameters);

            // The read-back relies on the handler filling the Out entry of this same list
            // instance.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }

        #endregion

        #region User
        /// <summary>
        /// User Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filter">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with Users</returns>
        public List<User> UserQuery(string sessionID, string include, string filter, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filter", filter, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<User> retVal = Handler.CallService<List<User>>("UserQuery", Parameters);

            // Unboxing throws if the service did not set numberOfRecords.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }
        #endregion

        #region WarehouseTransport
        /// <summary>
        /// WarehouseTransport Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filterExpression">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with WarehouseTransportes</returns>
        public List<WarehouseTransport> WarehouseTransportQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<WarehouseTransport> retVal = Handler.CallService<List<WarehouseTransport>>("WarehouseTransportQuery", Parameters);

            // The Out entry is read by the same name it was added under above, so both strings
            // must change together.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }

        #endregion

        #region Location
        /// <summary>
        /// Location Query
        /// </summary>
        /// <param name="sessionID">String containing the session ID.</param>
        /// <param name="include">String containing all entities that should be included in "Include Path Format".</param>
        /// <param name="filterExpression">String containing the filter expression.</param>
        /// <param name="filterParams">List of parameterts that should match tokens in filter expression.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="top">The nunber of records to select.</param>
        /// <param name="sortExpression">The sorting expression.</param>
        /// <param name="numberOfRecords">Gets the total number of records available.</param>
        /// <returns>List with Locationes</returns>

        public List<Location> LocationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
            List<Location> retVal = Handler.CallService<List<Location>>("LocationQuery", Parameters);

            // As in the other queries, the count is read from the Out entry after the call and
            // must have been filled by the handler.
            numberOfRecords = Parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
            return retVal;
        }
        #endregion

        #region LoadDataCache
        /// <summary>
        /// Fetches a DataCache for the session. Only the session ID and the requested types are
        /// sent, and there are no out values to read back.
        /// </summary>
        public DataCache LoadDataCache(string sessionID, string typesToLoad)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();
            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("typesToLoad", typesToLoad, typeof(string), WcfParameterDirection.In));
            // The typesToLoad string is passed through unparsed. Its format is whatever the
            // LoadDataCache operation accepts.
            return Handler.CallService<DataCache>("LoadDataCache", Parameters);
        }
        #endregion

        #region CommonService
        /// <summary>
        /// Depot GetList
        /// </summary>
        /// <param name="depotName">Name of Depot</param>
        /// <returns>List with Depots</returns>
        public List<OrgUnitDepot> DepotGetList(string depotName)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            // depotName is the only parameter, so this call goes out without a session ID, unlike
            // the other operations in this class.
            Parameters.Add(new WcfParameter("depotName", depotName, typeof(string), WcfParameterDirection.In));
            List<OrgUnitDepot> retVal = Handler.CallService<List<OrgUnitDepot>>("DepotGetList", Parameters);

            return retVal;
        }

        /// <summary>
        /// Delivery Service GetList
        /// </summary>
        /// <param name="sessionID"></param>
        /// <param name="ouCarrierID">OUCarrierID</param>
        /// <returns>List with carrier services</returns>
        public List<CarrierService> DeliveryServiceGetList(string sessionID, int? ouCarrierID)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            // The type is given as int? explicitly because a null ouCarrierID boxes to a null
            // reference with no type. Without it, the nullable parameter could not be described
            // when the value is absent.
            Parameters.Add(new WcfParameter("ouCarrierID", ouCarrierID, typeof(int?), WcfParameterDirection.In));
            List<CarrierService> retVal = Handler.CallService<List<CarrierService>>("DeliveryServiceGetList", Parameters);

            return retVal;
        }
        /// <summary>
        /// Returns relations for a carrier and depot. Either filter may be null, and each one is
        /// still sent as a typed null.
        /// </summary>
        public List<Relation> DeliveryRelationGetList(string sessionID, int? ouCarrierID, int? ouDepotID)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            // A null carrier ID is passed as a typed null, not left out. The parameter list
            // therefore keeps the same shape whether or not a carrier is chosen.
            Parameters.Add(new WcfParameter("ouCarrierID", ouCarrierID, typeof(int?), WcfParameterDirection.In));
            // Like the carrier ID, a null depot ID travels as a typed int? null.
            Parameters.Add(new WcfParameter("ouDepotID", ouDepotID, typeof(int?), WcfParameterDirection.In));
            List<Relation> retVal = Handler.CallService<List<Relation>>("DeliveryRelationGetList", Parameters);

            return retVal;
        }
        #endregion

        #region CommonWarehouseService
        /// <summary>
        /// Warehouse add to stock
        /// </summary>
        /// <param name="sessionID">The Running Session ID</param>
        /// <param name="colloID">Colli: Source ID</param>
        /// <param name="colloNumber">Colli: Source Number</param>
        /// <param name="transportUnitID">TransportUnit that are in use</param>
        /// <param name="direction">Current direction of packet flow</param>
        /// <param name="rootWarehouseTransportID">The root of warehouse transports</param>
        /// <param name="previousWarehouseTransportID">Id of previous warehouse transport in a transportunit-chain</param>
        /// <returns>Core.ViewModel.DataService.Wcf.Packet.WarehouseTransport</returns>
        public WarehouseTransport WarehouseAddToStockPickCollo(string sessionID, int? colloID, string colloNumber, int? rootWarehouseTransportID, int transportUnitID, string direction, int? previousWarehouseTransportID)
        {
            // All IDs here are optional apart from transportUnitID, so the call works with either
            // the collo ID or the collo number.
            List<WcfParameter> Parameters = new List<WcfParameter>();
            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            // The collo can be given by ID, by number, or both. Both are sent as they stand, and
            // which one wins is decided outside this client.
            Parameters.Add(new WcfParameter("colloID", colloID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("rootWarehouseTransportID", rootWarehouseTransportID, typeof(int?), WcfParameterDirection.In));
            // The transport unit is mandatory here (int, not int?), while the root and previous
            // transport IDs may be null.
            Parameters.Add(new WcfParameter("transportUnitID", transportUnitID, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("direction", direction, typeof(string), WcfParameterDirection.In));
            // A null previous ID is sent as a typed int? null, which lets the first transport in a
            // chain be booked with the same call.
            Parameters.Add(new WcfParameter("previousWarehouseTransportID", previousWarehouseTransportID, typeof(int?), WcfParameterDirection.In));
            return Handler.CallService<WarehouseTransport>("WarehouseAddToStockPickCollo", Parameters);
        }

        /// <summary>
        /// Warehouse add to stock
        /// </summary>
        /// <param name="sessionID">The Running Session ID</param>
        /// <param name="articleID">Informs about the articleID in question</param>
        /// <param name="colloSrcID">Colli: Source ID</param>
        /// <param name="colloSrcNumber">Colli: Source Number</param>
        /// <param name="colloDestID">Colli: Destination ID</param>
        /// <param name="colloDestNumber">Colli: Destination Number</param>
        /// <param name="quantity">Amount of articles current line are about</param>
        /// <param name="serialNumber">Serienumber of article</param>
        /// <param name="bestBeforeDate">Best before date of the current article</param>
        /// <param name="expirationDate">Expiration date of the current article</param>
        /// <param name="warehouseTransportID">Charge order ID</param>
        /// <param name="transportUnitID">TransportUnit that are in use</param>
        /// <param name="direction">Current direction of packet flow</param>
        /// <param name="rootWarehouseTransportID">The root of warehouse transports</param>
        /// <param name="printLabels">Print labels</param>
        /// <returns>Core.ViewModel.DataService.Wcf.Packet.WarehouseTransport</returns>
        public WarehouseTransport WarehouseAddToStock(string sessionID, int? articleID, string articleNumber,
            string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal? quantity,
            string variantCode1, string variantCode2, string variantCode3, string variantCode4,
            int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber,
            int? locationDestID, string locationDestNumber, int? warehouseTransportID, int transportUnitID, string direction,
            int? rootWarehouseTransportID, int? printerID, out List<string> printLabels)
        {
            // Twenty-three input parameters plus one out parameter are sent. Every one is named
            // explicitly, so the names, not their positions in the C# signature, bind them to the
            // service.
            List<WcfParameter> Parameters = new List<WcfParameter>();
            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
            // Dates are nullable and declared as DateTime?, so an article without a best-before
            // date still sends a typed entry for this parameter.
            Parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(DateTime?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In));
            // The quantity is decimal? and is sent as given. No range or sign check is made on the
            // client, so zero or negative amounts reach the service unchanged.
            Parameters.Add(new WcfParameter("quantity", quantity, typeof(decimal?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("colloDestID", colloDestID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("colloDestNumber", colloDestNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("locationDestID", locationDestID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("locationDestNumber", locationDestNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int?), WcfParameterDirection.In));
            // transportUnitID is a plain int, unlike the nullable IDs around it. The caller must
            // always supply a transport unit.
            Parameters.Add(new WcfParameter("transportUnitID", transportUnitID, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("direction", direction, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("rootWarehouseTransportID", rootWarehouseTransportID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("printerID", printerID, typeof(int?), WcfParameterDirection.In));
            // This entry is filled in during the call and read back by name after it returns. The
            // name here must match the name used in the lookup below, or First() throws
            // InvalidOperationException.
            Parameters.Add(new WcfParameter("printLabels", null, typeof(List<string>), WcfParameterDirection.Out));

            // The call has to finish before printLabels is read, because the handler fills the Out
            // entry during the call.
            WarehouseTransport retVal = Handler.CallService<WarehouseTransport>("WarehouseAddToStock", Parameters);
            // The cast to List<string> does not throw when Value is null; printLabels then comes
            // back as null rather than an empty list. Callers should test for null before
            // iterating the labels.
            printLabels = Parameters.Where(x => x.Name == "printLabels").Select(x => (List<string>)x.Value).First();
            return retVal;
        }
        #endregion

        #region NotificationService
        /// <summary>
        /// There is no return value, so a failure can only show up as an exception from the
        /// handler.
        /// </summary>
        public void AddBarcodeToArticle(string sessionID, int? articleID, string articleNumber, string code, int numberTypeID, string partyTypeID)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("code", code, typeof(string), WcfParameterDirection.In));
            // numberTypeID is a plain int and so is always sent, while partyTypeID is a string and
            // may be null.
            Parameters.Add(new WcfParameter("numberTypeID", numberTypeID, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("partyTypeID", partyTypeID, typeof(string), WcfParameterDirection.In));
            // The non-generic CallService is used because this operation returns nothing; any
            // reply content is ignored.
            Handler.CallService("AddBarcodeToArticle", Parameters);
        }
        #endregion

        #region ArticleService
        /// <summary>
        /// The article is required here (plain int), unlike ArticleLookup, where the ID is
        /// optional.
        /// </summary>
        public List<ArticleInventoryDetails> ArticleGetInventoryDetailsList(string sessionID, int articleID, bool substractPickingPlan)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In));
            // The spelling "substractPickingPlan" is the wire name and must stay as it is to match
            // the service parameter, whatever the C# name.
            Parameters.Add(new WcfParameter("substractPickingPlan", substractPickingPlan, typeof(bool), WcfParameterDirection.In));
            return Handler.CallService<List<ArticleInventoryDetails>>("ArticleGetInventoryDetailsList", Parameters);
        }

        /// <summary>
        /// Returns the inventory and fills the collo list through the second out channel in a
        /// single call.
        /// </summary>
        public List<ArticleInventory> ArticleGetInventoryListForArticle(string sessionID, int articleID, out List<Collo> colloList)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();
            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In));
            // This Out entry collects the collo list alongside the return value. The name string
            // is the link between the entry added here and the read-back below.
            Parameters.Add(new WcfParameter("colloList", null, typeof(List<Collo>), WcfParameterDirection.Out));
            List<ArticleInventory> retVal = Handler.CallService<List<ArticleInventory>>("ArticleGetInventoryListForArticle", Parameters);
            // If the handler leaves Value null, colloList comes back as null, because casting null
            // to a reference type succeeds. Only a missing entry would throw, and the entry is
            // always added just above.
            colloList = Parameters.Where(x => x.Name == "colloList").Select(x => (List<Collo>)x.Value).First();
            return retVal;
        }

        /// <summary>
        /// Either articleID or articleNumber may identify the article. Both are sent, and their
        /// interpretation together with context and contextValue is left to the service.
        /// </summary>
        public List<Article> ArticleLookup(string sessionID, int? articleID, string articleNumber, string context, string contextValue)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("context", context, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("contextValue", contextValue, typeof(string), WcfParameterDirection.In));
            List<Article> retVal = Handler.CallService<List<Article>>("ArticleLookup", Parameters);

            return retVal;
        }

        /// <summary>
        /// Updates the pick location and stock limits of one article. Every optional value is sent
        /// even when it is null.
        /// </summary>
        public void UpdatePickLocationOnArticle(string sessionID, int articleID, int? locationPickID, decimal? replenishmentPoint, decimal? maximumStockOnPickLocation)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("articleID", articleID, typeof(int), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("locationPickID", locationPickID, typeof(int?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("replenishmentPoint", replenishmentPoint, typeof(decimal?), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("maximumStockOnPickLocation", maximumStockOnPickLocation, typeof(decimal?), WcfParameterDirection.In));
            // A null locationPickID, replenishment point or maximum is sent as a typed null. The
            // meaning of null on the service side is not decided here.
            Handler.CallService("UpdatePickLocationOnArticle", Parameters);
        }

        /// <summary>
        /// Sends the package type object for the article. A null sysArticlePackageType is still
        /// sent with its declared type.
        /// </summary>
        public void UpdateSystemArticlePackageTypeOnArticle(string sessionID, ArticlePackageType sysArticlePackageType)
        {
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            // The whole ArticlePackageType object is passed as one parameter value, and its
            // serialization is left to the handler.
            Parameters.Add(new WcfParameter("sysArticlePackageType", sysArticlePackageType, typeof(ArticlePackageType), WcfParameterDirection.In));
            Handler.CallService("UpdateSystemArticlePackageTypeOnArticle", Parameters);
        }
        #endregion

        #region AvisoService
        /// <summary>
        /// Look up announced aviso collos
        /// </summary>
        /// <param name="sessionID">Running session id</param>
        /// <param name="searchString">The string to look for</param>
        /// <returns>Core.ViewModel.DataService.Wcf.Packet.AvisoPosColloAnnouncedInfo</returns>
        public List<AvisoPosColloAnnouncedInfo> AvisoPosColloAnnouncedLookup(string sessionID, string searchString)
        {
            // searchString is passed unaltered; no trimming or empty check is done on the client.
            List<WcfParameter> Parameters = new List<WcfParameter>();

            Parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
            Parameters.Add(new WcfParameter("searchString", searchString, typeof(string), WcfParameterDirection.In));
            // The result is a list, so a search string can match several announced collos.
            List<AvisoPosColloAnnouncedInfo> retVal = Handler.CallService<List<AvisoPosColloAnnouncedInfo>>("AvisoPosColloAnnouncedLookup", Parameters);

            return retVal;
        }
        #endregion
    }
}

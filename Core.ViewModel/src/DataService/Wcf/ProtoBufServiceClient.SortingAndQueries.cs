/*
 * Wraps remote service operations for warehouse transport, sorting and paged entity queries behind
 * typed methods of IMobileServiceClient. Each method packs its arguments into a new list of
 * WcfParameter entries, each holding a name, the value, its declared type and a direction, and
 * passes that list with the operation name to Handler.CallService. Out arguments go in as entries
 * with a null value and Out direction. After the call returns, each one is found again by name in
 * the same list and cast back to the out variable's type. The methods share no state here except
 * Handler, and none of them calls another.
 */
namespace Core.ViewModel.DataService.Wcf
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	public partial class ProtoBufServiceClient: IMobileServiceClient
	{
		/// <summary>
		/// Sends every scan detail for one transport unit and returns the WarehouseTransport the
		/// call yields; previousWarehouseTransport is filled from the out entry that comes back
		/// beside it.
		/// </summary>
		public WarehouseTransport WarehouseTransportGetNext(string sessionID, string operationID, int? warehouseTransportTypeID, int transportUnitID, string direction, int? articleID, string articleNumber, string serialnumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? colloID, string colloNumber, int? avisoID, string avisoNumber, int? picklistID, string picklistNumber, int? orderPosID, int? currentLocationID, string currentLocationName, int? warehouseTransportRootID, int? previousWarehouseTransportID, bool getPickedOrdersOnly, int? relationID, string locationDestNr, out WarehouseTransport previousWarehouseTransport)
		{
			// A new list per call, local to this method, so out values from one call cannot mix
			// with those of another call.
			var parameters = new List<WcfParameter>();
			// sessionID comes first in every method here and is passed unchanged as a string.
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("operationID", operationID, typeof(string), WcfParameterDirection.In));
			// Nullable IDs are passed as they are. A null has no runtime type of its own, so the
			// declared type int? in the third argument is the only type information such an entry
			// carries.
			parameters.Add(new WcfParameter("warehouseTransportTypeID", warehouseTransportTypeID, typeof(int?), WcfParameterDirection.In));
			// transportUnitID is a plain int, so unlike the nullable IDs around it this entry
			// always carries a number.
			parameters.Add(new WcfParameter("transportUnitID", transportUnitID, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("direction", direction, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("serialnumber", serialnumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
			// Dates are sent as DateTime?, so an unset date goes out as null rather than as a
			// default date.
			parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(DateTime?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
			// colloID and colloNumber are both sent; nothing here picks one over the other, so
			// both reach the service as given, null or not.
			parameters.Add(new WcfParameter("colloID", colloID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("avisoID", avisoID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("avisoNumber", avisoNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("picklistID", picklistID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("picklistNumber", picklistNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("orderPosID", orderPosID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("currentLocationID", currentLocationID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("currentLocationName", currentLocationName, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("warehouseTransportRootID", warehouseTransportRootID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("previousWarehouseTransportID", previousWarehouseTransportID, typeof(int?), WcfParameterDirection.In));
			// getPickedOrdersOnly is a plain bool and always goes out as true or false.
			parameters.Add(new WcfParameter("getPickedOrdersOnly", getPickedOrdersOnly, typeof(bool), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("relationID", relationID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("locationDestNr", locationDestNr, typeof(string), WcfParameterDirection.In));
			// Out placeholder: value null, type WarehouseTransport, direction Out. Its name must
			// match the string searched for after the call, or First finds nothing and throws
			// InvalidOperationException.
			parameters.Add(new WcfParameter("previousWarehouseTransport", null, typeof(WarehouseTransport), WcfParameterDirection.Out));
			// The generic argument sets the type the result comes back as. The out entry is read
			// only after this call returns; reading it earlier would only see the null
			// placeholder.
			var result = Handler.CallService<WarehouseTransport>("WarehouseTransportGetNext", parameters);
			// Reads the Value left on the out entry. A cast to a reference type lets null through
			// as null rather than throwing. The name match uses string ==, which is ordinal and
			// case-sensitive.
			previousWarehouseTransport = parameters.Where(x => x.Name == "previousWarehouseTransport").Select(x => (WarehouseTransport)x.Value).First();
			return result;
		}

		/// <summary>
		/// Sends one status for one transport. The operation has no result, so the non-generic
		/// CallService is used and nothing is read back from the list.
		/// </summary>
		public void WarehouseTransportInsertStatus(string sessionID, int warehouseTransportID, string statusID)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("statusID", statusID, typeof(string), WcfParameterDirection.In));
			// Nothing is returned, so any outcome of the call shows only through what CallService
			// itself does.
			Handler.CallService("WarehouseTransportInsertStatus", parameters);
		}

		/// <summary>
		/// Asks the service for destinations of the given goods and returns a list of Collo, plus
		/// three out values read from the list after the call.
		/// </summary>
		public List<Collo> WarehouseSortingGetArticleDestination(string sessionID, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? warehouseTransportID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, out Order order, out decimal? quantityNeeded, out int? remainingArticles)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("colloID", colloID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("colloNumber", colloNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(DateTime?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int?), WcfParameterDirection.In));
			// quantity is a non-nullable decimal here, while WarehouseSortingScan takes decimal?,
			// so callers of this method always pass a number.
			parameters.Add(new WcfParameter("quantity", quantity, typeof(decimal), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
			// Three out placeholders, each with a null value; their names are the keys used after
			// the call to read them back, so renaming one means renaming its lookup too.
			parameters.Add(new WcfParameter("order", null, typeof(Order), WcfParameterDirection.Out));
			parameters.Add(new WcfParameter("quantityNeeded", null, typeof(decimal?), WcfParameterDirection.Out));
			parameters.Add(new WcfParameter("remainingArticles", null, typeof(int?), WcfParameterDirection.Out));
			// All three out entries are still null before this call; they are read only after it
			// returns.
			var result = Handler.CallService<List<Collo>>("WarehouseSortingGetArticleDestination", parameters);
			// Each out value is found by name in turn. The casts to Order, decimal? and int? all
			// accept null, so a null left on an entry reaches the caller as null. For example, a
			// boxed 2.5m on the quantityNeeded entry gives 2.5, and null gives null.
			order = parameters.Where(x => x.Name == "order").Select(x => (Order)x.Value).First();
			quantityNeeded = parameters.Where(x => x.Name == "quantityNeeded").Select(x => (decimal?)x.Value).First();
			remainingArticles = parameters.Where(x => x.Name == "remainingArticles").Select(x => (int?)x.Value).First();
			return result;
		}

		/// <summary>
		/// Sends the details of a sorting scan, naming a source collo, an optional order and a
		/// destination collo. It has no out arguments, so the bool from CallService is returned
		/// directly.
		/// </summary>
		public bool WarehouseSortingScan(string sessionID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? orderID, int? colloDestID, string colloDestNumber, int? warehouseTransportID, string comment)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("colloSrcID", colloSrcID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("colloSrcNumber", colloSrcNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("articleID", articleID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("articleNumber", articleNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("serialNumber", serialNumber, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("charge", charge, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("bestBeforeDate", bestBeforeDate, typeof(DateTime?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("expirationDate", expirationDate, typeof(DateTime?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode1", variantCode1, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode2", variantCode2, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode3", variantCode3, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("variantCode4", variantCode4, typeof(string), WcfParameterDirection.In));
			// Unlike the destination call, quantity is decimal? here, so null can be sent, typed
			// by the declared decimal?.
			parameters.Add(new WcfParameter("quantity", quantity, typeof(decimal?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("orderID", orderID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("colloDestID", colloDestID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("colloDestNumber", colloDestNumber, typeof(string), WcfParameterDirection.In));
			// warehouseTransportID is nullable, so the scan can be sent with no transport
			// attached.
			parameters.Add(new WcfParameter("warehouseTransportID", warehouseTransportID, typeof(int?), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("comment", comment, typeof(string), WcfParameterDirection.In));
			// The generic argument bool sets how the service result is returned to the caller.
			return Handler.CallService<bool>("WarehouseSortingScan", parameters);
		}

		/// <summary>
		/// Sends one value of each of ten types under single-letter names, with no out arguments
		/// and no result.
		/// </summary>
		public void DummyMethod(DeviceInfoSection b, ResourcePackageInstance c, ScheduleItem d, TransportPackageTypeTraded f, OrderPosStatus g, ShipmentDeliveryResult h, SessionAccessRight i, Message j, ShipmentPickupResult k, DispatchType l)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("b", b, typeof(DeviceInfoSection), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("c", c, typeof(ResourcePackageInstance), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("d", d, typeof(ScheduleItem), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("f", f, typeof(TransportPackageTypeTraded), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("g", g, typeof(OrderPosStatus), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("h", h, typeof(ShipmentDeliveryResult), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("i", i, typeof(SessionAccessRight), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("j", j, typeof(Message), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("k", k, typeof(ShipmentPickupResult), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("l", l, typeof(DispatchType), WcfParameterDirection.In));
			// Non-generic call, since nothing is returned or read back.
			Handler.CallService("DummyMethod", parameters);
		}

		/// <summary>
		/// Paged query for Article records. include, filterExpression with filterParams, skip, top
		/// and sortExpression go to the service unchanged, and numberOfRecords comes back as an out
		/// value. The other query methods below have the same shape and differ only in element type
		/// and operation name.
		/// </summary>
		public List<Article> ArticleQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			// The list reference itself is placed in the entry, typed as List<FilterParameter>; a
			// null list goes out as null.
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			// skip and top are plain ints with no range check here, so zero or negative values
			// reach the service unchanged.
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			// Declared as int but holding null until the call returns.
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			var result = Handler.CallService<List<Article>>("ArticleQuery", parameters);
			// The cast unboxes to int, so it needs a boxed int on the entry. If 42 is stored
			// there, the Where finds that one entry, the cast yields 42, and the caller's
			// numberOfRecords becomes 42. A null value would make the cast throw
			// NullReferenceException.
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}

		/// <summary>
		/// Same paging and filtering shape as ArticleQuery, returning AvisoPos items from the
		/// operation AvisoPosQuery.
		/// </summary>
		public List<AvisoPos> AvisoPosQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			var result = Handler.CallService<List<AvisoPos>>("AvisoPosQuery", parameters);
			// Same unboxing read as in ArticleQuery; the name string must match the placeholder
			// added above.
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}

		/// <summary>
		/// Same shape as ArticleQuery, returning AvisoPosColloAnnounced items from the operation of
		/// the same name with Query appended.
		/// </summary>
		public List<AvisoPosColloAnnounced> AvisoPosColloAnnouncedQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			// The operation name string and the generic type must be changed together; this method
			// ties AvisoPosColloAnnouncedQuery to List<AvisoPosColloAnnounced>.
			var result = Handler.CallService<List<AvisoPosColloAnnounced>>("AvisoPosColloAnnouncedQuery", parameters);
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}

		/// <summary>
		/// Same shape as ArticleQuery, returning Collo items from ColloQuery.
		/// </summary>
		public List<Collo> ColloQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			var result = Handler.CallService<List<Collo>>("ColloQuery", parameters);
			// As in the other queries, the count must be a boxed int; null here would throw on the
			// cast.
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}

		/// <summary>
		/// Same shape as ArticleQuery, returning ColloArticle items from ColloArticleQuery.
		/// </summary>
		public List<ColloArticle> ColloArticleQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			var result = Handler.CallService<List<ColloArticle>>("ColloArticleQuery", parameters);
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}

		/// <summary>
		/// Same shape as ArticleQuery, returning InventoryRecord items from InventoryRecordQuery.
		/// </summary>
		public List<InventoryRecord> InventoryRecordQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			var result = Handler.CallService<List<InventoryRecord>>("InventoryRecordQuery", parameters);
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}

		/// <summary>
		/// Same shape as ArticleQuery, returning Order items from OrderQuery.
		/// </summary>
		public List<Order> OrderQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			var result = Handler.CallService<List<Order>>("OrderQuery", parameters);
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}

		/// <summary>
		/// Looks up OrgUnit entries by name. Unlike the query methods, it sends no paging, filter
		/// or sort arguments and returns no count.
		/// </summary>
		public List<OrgUnit> LookupOrgUnit(string sessionID, string name)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("name", name, typeof(string), WcfParameterDirection.In));
			// The result is returned directly, since there is nothing to read back from the list.
			return Handler.CallService<List<OrgUnit>>("LookupOrgUnit", parameters);
		}

		/// <summary>
		/// Same shape as ArticleQuery, returning Picklist items from PicklistQuery.
		/// </summary>
		public List<Picklist> PicklistQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
		{
			var parameters = new List<WcfParameter>();
			parameters.Add(new WcfParameter("sessionID", sessionID, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("include", include, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterExpression", filterExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("filterParams", filterParams, typeof(List<FilterParameter>), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("skip", skip, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("top", top, typeof(int), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("sortExpression", sortExpression, typeof(string), WcfParameterDirection.In));
			parameters.Add(new WcfParameter("numberOfRecords", null, typeof(int), WcfParameterDirection.Out));
			var result = Handler.CallService<List<Picklist>>("PicklistQuery", parameters);
			// The out count is read only after the call, from the entry named numberOfRecords, and
			// unboxed as an int.
			numberOfRecords = parameters.Where(x => x.Name == "numberOfRecords").Select(x => (int)x.Value).First();
			return result;
		}
	}
}

// Stands in for the data server of the Core programs: the inventory count of a location (its
// transports of type InventoryCount): counts booked as inventory records, the stock expected on the
// location, the records of a transport or user and their cancellation, an added location, and a
// new empty collo for a count.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        WarehouseTransportRecord GetInventoryTransport(int? warehouseTransportID)
        {
            var record = GetTransport(warehouseTransportID ?? 0);
            if (record.Item.WarehouseTransportTypeID != (int)WarehouseTransportType.InventoryCount)
                throw new ServiceFault("Warehouse transport " + warehouseTransportID + " is no inventory count.");
            return record;
        }

        /// <summary>
        /// Books a count: the quantity of the article in the collo on the transport's location.
        /// </summary>
        public void InventoryLocationScan(string sessionID, string operationID, int? warehouseTransportID, int? warehouseLocationID, string warehouseLocationName, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? alternativeIdentificationID)
        {
            var session = GetSession(sessionID);
            var transport = GetInventoryTransport(warehouseTransportID).Item;
            var location = GetLocation(warehouseLocationID, warehouseLocationName);
            if (location.ID != transport.LocationSrcID)
                throw new ServiceFault("Location " + location.Name + " is not counted by this transport.");
            var article = data.Articles.FirstOrDefault(a => articleID > 0 ? a.ID == articleID : a.Number == articleNumber);
            if (article == null)
                throw new ServiceFault("Article " + (articleID > 0 ? articleID.ToString() : articleNumber) + " not found.");
            if (!(quantity > 0))
                throw new ServiceFault("The quantity must be above 0.");
            var collo = colloID > 0 || !string.IsNullOrEmpty(colloNumber) ? GetCollo(colloID, colloNumber) : null;

            data.InventoryRecords.Add(new InventoryRecordEntry
            {
                UserCreated = new InventoryUser { UserID = new Guid(session.User.ID) },
                Item = new InventoryRecord
                {
                    ID = data.InventoryRecords.Select(r => r.Item.ID).DefaultIfEmpty(0).Max() + 1,
                    InventoryID = transport.InventoryID,
                    WarehouseTransportID = transport.ID,
                    WMLocationName = location.Name,
                    ColloNumber = collo != null ? ColloNumber(collo) : null,
                    ArticleID = article.ID,
                    ArticleNumber = article.Number,
                    ArticleName = article.Name,
                    SystemUnitID = article.SystemUnit != null ? article.SystemUnit.ID : null,
                    Charge = charge,
                    SerialNumber = serialNumber,
                    BestBeforeDate = bestBeforeDate,
                    ExpirationDate = expirationDate,
                    Quantity = quantity,
                    SysDateCreated = DateTime.Now,
                },
            });
        }

        /// <summary>
        /// The stock of the article (of the charge, when given) on the location, in the collo when
        /// one is named, with what this inventory has counted of it so far.
        /// </summary>
        public InventoryOriginalStock InventoryGetOriginalStock(string sessionID, int inventoryID, int warehouseLocationID, int articleID, int colloID, string charge, string serialNumber, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            GetSession(sessionID);
            var location = GetLocation(warehouseLocationID, null);
            var colli = data.Colli.Where(c => c.Location != null && c.Location.ID == location.ID && (colloID <= 0 || c.ID == colloID)).ToList();
            var lines = colli.SelectMany(c => c.ColloArticleList ?? new List<ColloArticle>())
                .Where(ca => ca.Article != null && ca.Article.ID == articleID && (charge == null || ca.Charge == charge)).ToList();
            var counted = OpenInventoryRecords(inventoryID).Where(r => r.Item.WMLocationName == location.Name && r.Item.ArticleID == articleID
                && (colloID <= 0 || r.Item.ColloNumber == ColloNumber(data.FindCollo(colloID))) && (charge == null || r.Item.Charge == charge));
            var article = data.Articles.FirstOrDefault(a => a.ID == articleID);
            return new InventoryOriginalStock
            {
                LocationName = location.Name,
                ColloDisplayNumber = colloID > 0 && data.FindCollo(colloID) != null ? ColloNumber(data.FindCollo(colloID)) : null,
                ArticleNumber = article != null ? article.Number : null,
                Charge = charge,
                Quantity = lines.Sum(ca => ca.Quantity ?? 0),
                QuantityProcessed = counted.Sum(r => r.Item.Quantity ?? 0),
            };
        }

        IEnumerable<InventoryRecordEntry> OpenInventoryRecords(int inventoryID)
        {
            return data.InventoryRecords.Where(r => !r.Cancelled && r.Item.InventoryID == inventoryID);
        }

        /// <summary>
        /// The counts (not cancelled) the filter selects, e.g. of a transport or of the user.
        /// </summary>
        public List<InventoryRecord> InventoryRecordQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            var session = GetSession(sessionID);
            return Query.Select(data.InventoryRecords.Where(r => !r.Cancelled), filterExpression, Parameters(session, filterParams), skip, top, sortExpression, out numberOfRecords)
                .Select(r => r.Item).ToList();
        }

        /// <summary>
        /// Cancels the counts of the transport: the one record named, else all of the article or of
        /// the collo. Gives the number cancelled.
        /// </summary>
        public int InventoryCancelRecord(string sessionID, int inventoryID, int warehouseTransportID, int? inventoryRecordID, int? articleID, int? colloID)
        {
            GetSession(sessionID);
            var colloNumber = colloID > 0 ? ColloNumber(GetCollo(colloID, null)) : null;
            var records = OpenInventoryRecords(inventoryID).Where(r => r.Item.WarehouseTransportID == warehouseTransportID
                && (inventoryRecordID.HasValue ? r.Item.ID == inventoryRecordID.Value
                    : articleID.HasValue ? r.Item.ArticleID == articleID.Value
                    : colloNumber != null && r.Item.ColloNumber == colloNumber)).ToList();
            records.ForEach(r => r.Cancelled = true);
            return records.Count;
        }

        /// <summary>
        /// A new count transport of the inventory for a location it did not have.
        /// </summary>
        public WarehouseTransport InventoryAddLocation(string sessionID, int inventoryID, int? warehouseLocationID, string warehouseLocationName)
        {
            GetSession(sessionID);
            var location = GetLocation(warehouseLocationID, warehouseLocationName);
            if (data.WarehouseTransports.Any(t => t.State != "Completed" && t.Item.InventoryID == inventoryID && t.Item.LocationSrcID == location.ID))
                throw new ServiceFault("Location " + location.Name + " is already counted by this inventory.");
            var transport = new WarehouseTransport
            {
                ID = data.WarehouseTransports.Select(t => t.Item.ID).DefaultIfEmpty(0).Max() + 1,
                WarehouseTransportTypeID = (int)WarehouseTransportType.InventoryCount,
                InventoryID = inventoryID,
                LocationSrcID = location.ID,
                LocationSrcName = location.Name,
                ShowTargetStock = true,
            };
            data.WarehouseTransports.Add(new WarehouseTransportRecord { State = "Started", Item = transport });
            return transport;
        }

        /// <summary>
        /// A new empty collo under the next free number.
        /// </summary>
        public Collo ColloInsert(string sessionID)
        {
            return data.ToClient(NewCollo(GetSession(sessionID), null));
        }
    }
}

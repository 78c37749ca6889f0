// Stands in for the data server of the Core programs: the warehouse transports (the assignment
// hands out the next open one, the collo transports move colli between locations and complete
// their transport) and the collo relocation of the stock movement menu.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    /// <summary>
    /// A warehouse transport on the server with its state: Open, Started, Picked or Completed.
    /// </summary>
    public class WarehouseTransportRecord
    {
        public string State { get; set; } = "Open";
        public WarehouseTransport Item { get; set; }
    }

    /// <summary>
    /// What a sort transport still has to put into an order's collo: Quantity of the article.
    /// </summary>
    public class SortNeed
    {
        public int WarehouseTransportID { get; set; }
        public int OrderID { get; set; }
        public int ColloDestID { get; set; }
        public int ArticleID { get; set; }
        public decimal Quantity { get; set; }
    }

    public partial class ServiceData
    {
        public List<WarehouseTransportRecord> WarehouseTransports { get; set; } = new List<WarehouseTransportRecord>();
        public List<SortNeed> SortNeeds { get; set; } = new List<SortNeed>();
    }

    public partial class Operations
    {
        WarehouseTransportRecord GetTransport(int warehouseTransportID)
        {
            var record = data.WarehouseTransports.FirstOrDefault(t => t.Item.ID == warehouseTransportID);
            if (record == null)
                throw new ServiceFault("Warehouse transport " + warehouseTransportID + " not found.");
            return record;
        }

        Collo GetCollo(int? colloID, string colloNumber)
        {
            var collo = colloID.HasValue && colloID > 0 ? data.FindCollo(colloID.Value) : data.FindCollo(colloNumber);
            if (collo == null)
                throw new ServiceFault("Collo " + (colloID > 0 ? colloID.ToString() : colloNumber) + " not found.");
            return collo;
        }

        /// <summary>
        /// The transport as handed out: its colli as the collo list holds them (with their numbers).
        /// </summary>
        WarehouseTransport Resolved(WarehouseTransport transport)
        {
            if (transport.ColloSrc != null)
                transport.ColloSrc = data.FindCollo(transport.ColloSrc.ID) != null ? data.ToClient(data.FindCollo(transport.ColloSrc.ID)) : transport.ColloSrc;
            if (transport.ColloDest != null)
                transport.ColloDest = data.FindCollo(transport.ColloDest.ID) != null ? data.ToClient(data.FindCollo(transport.ColloDest.ID)) : transport.ColloDest;
            return transport;
        }

        Location GetLocation(int? locationID, string locationName)
        {
            var location = data.Locations.FirstOrDefault(l => locationID.HasValue && locationID > 0
                ? l.ID == locationID.Value
                : l.Code == locationName || l.Name == locationName);
            if (location == null)
                throw new ServiceFault("Location " + (locationID > 0 ? locationID.ToString() : locationName) + " not found.");
            return location;
        }

        /// <summary>
        /// A transport with a destination location takes only that location.
        /// </summary>
        static void CheckDestination(WarehouseTransportRecord record, Location location)
        {
            if (record != null && record.Item.LocationDestID > 0 && record.Item.LocationDestID != location.ID)
                throw new ServiceFault("Wrong location " + location.Name + ": the transport goes to " + record.Item.LocationDestName + ".");
        }

        static void MoveCollo(Collo collo, Location location)
        {
            collo.Location = new Location { ID = location.ID, Code = location.Code, Name = location.Name };
        }

        /// <summary>
        /// The open transport with the highest priority, of the type asked for (any type without
        /// one), of the collo when one is named; previousWarehouseTransport is the transport the
        /// user had before, when it was not completed.
        /// </summary>
        public WarehouseTransport WarehouseTransportGetNext(string sessionID, string operationID, int? warehouseTransportTypeID, int transportUnitID, string direction, int? articleID, string articleNumber, string serialnumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? colloID, string colloNumber, int? avisoID, string avisoNumber, int? picklistID, string picklistNumber, int? orderPosID, int? currentLocationID, string currentLocationName, int? warehouseTransportRootID, int? previousWarehouseTransportID, bool getPickedOrdersOnly, int? relationID, string locationDestNr, out WarehouseTransport previousWarehouseTransport)
        {
            GetSession(sessionID);
            previousWarehouseTransport = null;
            var previous = previousWarehouseTransportID.HasValue ? data.WarehouseTransports.FirstOrDefault(t => t.Item.ID == previousWarehouseTransportID.Value) : null;
            if (previous != null && previous.State != "Completed")
                previousWarehouseTransport = Resolved(previous.Item);

            // The transport the user had before comes again only when no other is open.
            var next = data.WarehouseTransports
                .Where(t => t.State == "Open")
                .Where(t => !warehouseTransportTypeID.HasValue || t.Item.WarehouseTransportTypeID == warehouseTransportTypeID.Value)
                .Where(t => warehouseTransportRootID.HasValue ? t.Item.ParentID == warehouseTransportRootID && (!(articleID > 0) || t.Item.ArticleID == articleID) : !(t.Item.ParentID > 0))
                .Where(t => string.IsNullOrEmpty(colloNumber) || (t.Item.ColloSrc != null && data.FindCollo(colloNumber) != null && data.FindCollo(colloNumber).ID == t.Item.ColloSrc.ID))
                .OrderBy(t => previousWarehouseTransportID.HasValue && t.Item.ID == previousWarehouseTransportID.Value)
                .ThenByDescending(t => t.Item.Priority ?? 0).ThenBy(t => t.Item.ID)
                .FirstOrDefault();
            if (next == null && !string.IsNullOrEmpty(colloNumber))
                throw new ServiceFault("No open warehouse transport for collo " + colloNumber + ".");
            return next != null ? Resolved(next.Item) : null;
        }

        /// <summary>
        /// Books the quantity of the add-to-stock transport's article from its source collo into
        /// the destination collo, or into a new collo on the destination location, and completes
        /// the transport. The next transport of the same root and source collo not yet completed
        /// (one the user left for another article too) comes back started, or null when the root
        /// has none left (the root is then completed too).
        /// </summary>
        public WarehouseTransport WarehouseAddToStock(string sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal? quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? locationDestID, string locationDestNumber, int? warehouseTransportID, int transportUnitID, string direction, int? rootWarehouseTransportID, int? printerID, out List<string> printLabels)
        {
            var session = GetSession(sessionID);
            var record = GetTransport(warehouseTransportID ?? 0);
            if (record.State == "Completed")
                throw new ServiceFault("Warehouse transport " + record.Item.ID + " is already completed.");
            if (record.Item.ArticleID.HasValue && record.Item.ArticleID != articleID)
                throw new ServiceFault("Article " + articleNumber + " is not the article of warehouse transport " + record.Item.ID + ".");
            if (!(quantity > 0) || quantity > record.Item.QuantityToPick)
                throw new ServiceFault("Quantity " + quantity + " is not between 1 and " + record.Item.QuantityToPick + ".");
            var src = GetCollo(colloSrcID, colloSrcNumber);
            Collo dest;
            if (colloDestID > 0 || !string.IsNullOrEmpty(colloDestNumber))
                dest = GetCollo(colloDestID, colloDestNumber);
            else
            {
                dest = NewCollo(session, null);
                MoveCollo(dest, GetLocation(locationDestID, locationDestNumber));
            }
            if (dest.ID == src.ID)
                throw new ServiceFault("Source and destination are the same collo.");
            MoveArticle(src, dest, articleID.Value, quantity.Value);
            record.State = "Completed";
            printLabels = new List<string>();

            var rootID = rootWarehouseTransportID ?? record.Item.ParentID;
            if (!rootID.HasValue)
                return null;
            var next = data.WarehouseTransports.FirstOrDefault(t => t.State != "Completed" && t.Item.ParentID == rootID && t.Item.ColloSrc != null && t.Item.ColloSrc.ID == src.ID);
            if (next == null)
            {
                if (!data.WarehouseTransports.Any(t => t.Item.ParentID == rootID && t.State != "Completed"))
                    GetTransport(rootID.Value).State = "Completed";
                return null;
            }
            next.State = "Started";
            return Child(next.Item);
        }

        /// <summary>
        /// The first open add-to-stock transport of the root whose source is the scanned collo
        /// (started).
        /// </summary>
        public WarehouseTransport WarehouseAddToStockPickCollo(string sessionID, int? colloID, string colloNumber, int? rootWarehouseTransportID, int transportUnitID, string direction, int? previousWarehouseTransportID)
        {
            GetSession(sessionID);
            var collo = GetCollo(colloID, colloNumber);
            var root = GetTransport(rootWarehouseTransportID ?? 0);
            var next = data.WarehouseTransports.FirstOrDefault(t => t.State == "Open" && t.Item.ParentID == root.Item.ID && t.Item.ColloSrc != null && t.Item.ColloSrc.ID == collo.ID);
            if (next == null)
                throw new ServiceFault("Collo " + collo.DisplayNumber + " has nothing to add to stock for warehouse transport " + root.Item.ID + ".");
            next.State = "Started";
            return Child(next.Item);
        }

        /// <summary>
        /// The transport as handed out with the count of its root's transports and of those done.
        /// </summary>
        WarehouseTransport Child(WarehouseTransport transport)
        {
            var siblings = data.WarehouseTransports.Where(t => t.Item.ParentID == transport.ParentID).ToList();
            transport.NumberOfChildren = siblings.Count;
            transport.NumberOfChildrenFinished = siblings.Count(t => t.State == "Completed");
            return Resolved(transport);
        }

        public void WarehouseTransportSetStart(string sessionID, int warehouseTransportID)
        {
            GetSession(sessionID);
            var record = GetTransport(warehouseTransportID);
            if (record.State == "Completed")
                throw new ServiceFault("Warehouse transport " + warehouseTransportID + " is already completed.");
            record.State = "Started";
        }

        /// <summary>
        /// Completes the transport; the operation ReinitializeWarehouseTransport hands it back open.
        /// </summary>
        public void WarehouseTransportSetCompleted(string sessionID, string operationID, int warehouseTransportID)
        {
            GetSession(sessionID);
            GetTransport(warehouseTransportID).State = operationID == "ReinitializeWarehouseTransport" ? "Open" : "Completed";
        }

        /// <summary>
        /// Hands the transport back: it is open again for the next user.
        /// </summary>
        public void WarehouseTransportCancel(string sessionID, int warehouseTransportID)
        {
            GetSession(sessionID);
            var record = GetTransport(warehouseTransportID);
            if (record.State != "Completed")
                record.State = "Open";
        }

        /// <summary>
        /// Moves the collo to the location; with a transport, the location must be its
        /// destination and the transport is completed.
        /// </summary>
        public List<string> WarehouseColloRelocate(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, int? colloID, string colloNumber, int? locationDestID, string locationDestName, string comment, int? printerID, out int? inventoryWarehouseTransportID, out Location locationSrc, out List<string> lstPutDownLabels, out string lorriliaException)
        {
            GetSession(sessionID);
            var record = warehouseTransportID.HasValue ? GetTransport(warehouseTransportID.Value) : null;
            var collo = GetCollo(colloID, colloNumber);
            var location = GetLocation(locationDestID, locationDestName);
            CheckDestination(record, location);

            locationSrc = collo.Location;
            MoveCollo(collo, location);
            if (record != null)
                record.State = "Completed";
            inventoryWarehouseTransportID = null;
            lstPutDownLabels = new List<string>();
            lorriliaException = null;
            return new List<string>();
        }

        /// <summary>
        /// A QA collo goes onto the location, or into the destination collo (its articles join
        /// that collo's and it is left empty).
        /// </summary>
        public void WarehouseQAColloRelocate(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, int? colloSrcID, string colloSrcNumber, int? locationDestID, string locationDestName, int? colloDestID, string colloDestNumber)
        {
            GetSession(sessionID);
            var record = warehouseTransportID.HasValue ? GetTransport(warehouseTransportID.Value) : null;
            var collo = GetCollo(colloSrcID, colloSrcNumber);
            if (colloDestID > 0 || !string.IsNullOrEmpty(colloDestNumber))
            {
                var dest = GetCollo(colloDestID, colloDestNumber);
                if (dest.ID == collo.ID)
                    throw new ServiceFault("A collo cannot go into itself.");
                dest.ColloArticleList = (dest.ColloArticleList ?? new List<ColloArticle>()).Concat(collo.ColloArticleList ?? new List<ColloArticle>()).ToList();
                collo.ColloArticleList = new List<ColloArticle>();
            }
            else
            {
                var location = GetLocation(locationDestID, locationDestName);
                CheckDestination(record, location);
                MoveCollo(collo, location);
            }
            if (record != null)
                record.State = "Completed";
        }

        /// <summary>
        /// Takes the transport's collo off its location (it travels with the transport unit).
        /// </summary>
        public Collo WarehouseColloRelocatePick(string sessionID, int? warehouseTransportID, int? accountingRecordSubTypeID, string colloNumber, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, string comment, out int? inventoryWarehouseTransportID)
        {
            GetSession(sessionID);
            var collo = GetCollo(null, colloNumber);
            if (warehouseTransportID.HasValue)
            {
                var record = GetTransport(warehouseTransportID.Value);
                if (record.Item.ColloSrc == null || record.Item.ColloSrc.ID != collo.ID)
                    throw new ServiceFault("Collo " + colloNumber + " does not belong to warehouse transport " + warehouseTransportID + ".");
                record.State = "Picked";
            }
            collo.Location = null;
            inventoryWarehouseTransportID = null;
            return data.ToClient(collo);
        }

        public List<string> WarehouseColloRelocatePutDown(string sessionID, List<Collo> colli, int? locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, int? printerID, out List<string> lstPutDownLabels)
        {
            GetSession(sessionID);
            PutDown(colli, locationDestID, locationDestName, warehouseTransportID);
            lstPutDownLabels = new List<string>();
            return new List<string>();
        }

        /// <summary>
        /// Puts the picked colli down on the (shipping) location and completes their transports;
        /// lstOrder names the orders of those transports.
        /// </summary>
        public List<string> WarehouseTransportGoodsPutDown(string sessionID, List<Collo> colli, int? locationDestID, string locationDestName, List<int> warehouseTransportID, string comment, int? printerID, out List<string> lstOrder, out List<string> lstPutDownLabels, out string lorriliaException, out string relationCompletedName)
        {
            GetSession(sessionID);
            var records = PutDown(colli, locationDestID, locationDestName, warehouseTransportID);
            lstOrder = records.Select(r => r.Item.OrderNumber).Where(n => !string.IsNullOrEmpty(n)).Distinct().ToList();
            lstPutDownLabels = new List<string>();
            lorriliaException = null;
            relationCompletedName = null;
            return new List<string>();
        }

        List<WarehouseTransportRecord> PutDown(List<Collo> colli, int? locationDestID, string locationDestName, List<int> warehouseTransportIDs)
        {
            if (colli == null || colli.Count == 0)
                throw new ServiceFault("No collo to put down.");
            var location = GetLocation(locationDestID, locationDestName);
            var records = (warehouseTransportIDs ?? new List<int>()).Select(GetTransport).ToList();
            foreach (var record in records)
                CheckDestination(record, location);
            foreach (var c in colli)
            {
                // The shipping information the user gave the collo before the put-down stays on it.
                var stored = GetCollo(c.ID, null);
                stored.PackageTypeID = c.PackageTypeID ?? stored.PackageTypeID;
                stored.QtyPackageType = c.QtyPackageType ?? stored.QtyPackageType;
                stored.Weight = c.Weight ?? stored.Weight;
                stored.Length = c.Length ?? stored.Length;
                stored.Width = c.Width ?? stored.Width;
                stored.Height = c.Height ?? stored.Height;
                MoveCollo(stored, location);
            }
            foreach (var record in records)
                record.State = "Completed";
            return records;
        }
   
        /// <summary>
        /// The order colli the sort transport still fills with this article, the first one's order
        /// with its open quantity, and how many articles the transport still has to sort.
        /// </summary>
        public List<Collo> WarehouseSortingGetArticleDestination(string sessionID, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? warehouseTransportID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, out Order order, out decimal? quantityNeeded, out int? remainingArticles)
        {
            GetSession(sessionID);
            var needs = data.SortNeeds.Where(n => n.WarehouseTransportID == warehouseTransportID && n.Quantity > 0).ToList();
            var forArticle = needs.Where(n => n.ArticleID == articleID).ToList();
            if (forArticle.Count == 0)
                throw new ServiceFault("Article " + articleNumber + " is not sorted by this transport.");
            var first = forArticle[0];
            order = data.Orders.Select(r => r.Item).FirstOrDefault(o => o.ID == first.OrderID);
            quantityNeeded = first.Quantity;
            remainingArticles = needs.Select(n => n.ArticleID).Distinct().Count();
            return forArticle.Where(n => n.OrderID == first.OrderID).Select(n => data.ToClient(GetCollo(n.ColloDestID, null))).ToList();
        }

        /// <summary>
        /// Moves the quantity of the article from the source collo into the order's collo; true
        /// (and the transport completed) once the transport has nothing left to sort.
        /// </summary>
        public bool WarehouseSortingScan(string sessionID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? orderID, int? colloDestID, string colloDestNumber, int? warehouseTransportID, string comment)
        {
            GetSession(sessionID);
            var dest = GetCollo(colloDestID, colloDestNumber);
            var need = data.SortNeeds.FirstOrDefault(n => n.WarehouseTransportID == warehouseTransportID && n.ArticleID == articleID && n.ColloDestID == dest.ID && n.Quantity > 0);
            if (need == null)
                throw new ServiceFault("Collo " + colloDestNumber + " does not take article " + articleNumber + ".");
            if (quantity > need.Quantity)
                throw new ServiceFault("Only " + need.Quantity + " of article " + articleNumber + " go into collo " + colloDestNumber + ".");
            MoveArticle(GetCollo(colloSrcID, colloSrcNumber), dest, articleID.Value, quantity.Value);
            need.Quantity -= quantity.Value;

            if (data.SortNeeds.Any(n => n.WarehouseTransportID == warehouseTransportID && n.Quantity > 0))
                return false;
            GetTransport(warehouseTransportID.Value).State = "Completed";
            return true;
        }

        /// <summary>
        /// Takes the quantity of the article out of one collo and adds it to the other's.
        /// </summary>
        static void MoveArticle(Collo src, Collo dest, int articleID, decimal quantity)
        {
            var from = (src.ColloArticleList ?? new List<ColloArticle>()).FirstOrDefault(a => a.Article != null && a.Article.ID == articleID);
            if (from == null || (from.Quantity ?? 0) < quantity)
                throw new ServiceFault("Collo " + src.ID + " holds less than " + quantity + " of this article.");
            from.Quantity -= quantity;
            if (from.Quantity == 0)
                src.ColloArticleList.Remove(from);
            if (dest.ColloArticleList == null)
                dest.ColloArticleList = new List<ColloArticle>();
            var to = dest.ColloArticleList.FirstOrDefault(a => a.Article != null && a.Article.ID == articleID && a.Charge == from.Charge && a.SerialNumber == from.SerialNumber);
            if (to != null)
                to.Quantity += quantity;
            else
                dest.ColloArticleList.Add(new ColloArticle { ID = dest.ID * 10 + dest.ColloArticleList.Count + 1, Article = from.Article, Charge = from.Charge, SerialNumber = from.SerialNumber, Quantity = quantity });
        }
   
        /// <summary>
        /// Picks the quantity of the transport's article from its source collo into the pick collo
        /// (made with the scanned number when there is none); the transport is then picked, and
        /// put down later with its pick collo.
        /// </summary>
        public Collo WarehouseGoodsPick(string sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, DateTime? fifoDate, decimal? quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? locationSrcID, string locationSrcName, int? locationDestID, string locationDestName, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? warehouseTransportID, int? numberOfColliToPack, string packageTypeID, int? qtyPackageType, string packageTypeSerialNumber, decimal? netWeight, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal? loadingMetre, string comment, int? transportUnitTypeID, int? printerID, out List<string> lstOrder, out int? inventoryWarehouseTransportID, out Location locationSrc, out List<string> transportLabels, out List<string> pickingLabels)
        {
            var session = GetSession(sessionID);
            var record = GetTransport(warehouseTransportID ?? 0);
            var transport = record.Item;
            var src = GetCollo(colloSrcID, colloSrcNumber);
            if (transport.ColloSrc != null && transport.ColloSrc.ID != src.ID)
                throw new ServiceFault("Collo " + colloSrcNumber + " is not the source of warehouse transport " + transport.ID + ".");
            if (transport.ArticleID.HasValue && transport.ArticleID != articleID)
                throw new ServiceFault("Article " + articleNumber + " is not the article of warehouse transport " + transport.ID + ".");
            var open = (transport.QuantityToPick ?? 0) - (transport.QuantityPicked ?? 0);
            if (quantity > open + (transport.UpperDeviationQuantity ?? 0))
                throw new ServiceFault("Only " + open + " are to be picked.");

            Collo dest;
            if (colloDestID > 0 || !string.IsNullOrEmpty(colloDestNumber))
                dest = FindCollo(colloDestID, colloDestNumber) ?? NewCollo(session, colloDestNumber);
            else
            {
                dest = NewCollo(session, null);
                dest.PackageTypeID = packageTypeID;
                dest.QtyPackageType = qtyPackageType;
                dest.Weight = weight;
            }
            if (dest.ID == src.ID)
                throw new ServiceFault("Source and destination are the same collo.");
            MoveArticle(src, dest, articleID.Value, quantity.Value);
            dest.Location = null;
            transport.QuantityPicked = (transport.QuantityPicked ?? 0) + quantity;
            record.State = "Picked";

            lstOrder = string.IsNullOrEmpty(transport.OrderNumber) ? new List<string>() : new List<string> { transport.OrderNumber };
            inventoryWarehouseTransportID = null;
            locationSrc = src.Location;
            transportLabels = new List<string>();
            pickingLabels = new List<string>();
            return data.ToClient(dest);
        }
   
        /// <summary>
        /// Builds the restocking collo of the transport on its destination location: the
        /// transport's quantity of its article leaves the source collo for a new collo there. The
        /// new collo's number comes back.
        /// </summary>
        public List<string> BuildColloForRestocking(string sessionID, int? colloSrcID, int? warehouseLocationDestID, int? warehouseTransportID, int? printerID, out List<string> labelList)
        {
            var session = GetSession(sessionID);
            var record = GetTransport(warehouseTransportID ?? 0);
            var src = GetCollo(colloSrcID, null);
            if (record.Item.ColloSrc == null || record.Item.ColloSrc.ID != src.ID)
                throw new ServiceFault("Collo " + src.DisplayNumber + " is not the source of warehouse transport " + record.Item.ID + ".");
            var location = GetLocation(warehouseLocationDestID, null);
            CheckDestination(record, location);

            var built = NewCollo(session, null);
            MoveCollo(built, location);
            MoveArticle(src, built, record.Item.ArticleID.Value, record.Item.QuantityToPick ?? 0);
            record.State = "Completed";
            labelList = new List<string>();
            return new List<string> { built.DisplayNumber };
        }
    }
}

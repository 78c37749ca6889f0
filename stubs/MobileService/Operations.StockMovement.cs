// Stands in for the data server of the Core programs: the article movements of the stock
// movement menu (between colli, onto a location as a new collo, over a carrier collo) and the
// new collo of a collo split.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// A new collo of the session's client with the package type, dimensions and location sent.
        /// </summary>
        public Collo ColloInsertWithData(string sessionID, Collo collo)
        {
            var session = GetSession(sessionID);
            if (string.IsNullOrEmpty(collo.PackageTypeID) || !data.PackageTypes.Any(p => p.ID == collo.PackageTypeID))
                throw new ServiceFault("Package type " + collo.PackageTypeID + " not found.");
            var created = NewCollo(session, null);
            created.PackageTypeID = collo.PackageTypeID;
            created.QtyPackageType = collo.QtyPackageType;
            created.Length = collo.Length;
            created.Width = collo.Width;
            created.Height = collo.Height;
            created.Weight = collo.Weight;
            created.Location = collo.Location;
            return data.ToClient(created);
        }

        /// <summary>
        /// Moves the quantity of the article from the source collo into the destination collo, or
        /// into a new collo on the destination location; the destination collo's ID comes back.
        /// With a transport, the article and the destination must be the transport's, and the
        /// transport is completed.
        /// </summary>
        public int WarehouseColloArticleRelocate(string sessionID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? colloArticleSrcID, int? accountingRecordSubTypeID, int? warehouseLocationDestID, string warehouseLocationDestName, int? colloDestID, string colloDestNumber, string packageTypeID, int qtyPackageType, decimal? weight, decimal? volume, decimal? length, decimal? width, decimal? height, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, int? warehouseTransportID, int? printerID, out List<string> labelList, out int? inventoryWarehouseTransportID, out Location locationSrc, out bool sourceCllStillExists)
        {
            var session = GetSession(sessionID);
            var src = GetCollo(colloSrcID, colloSrcNumber);
            Collo dest;
            if (colloDestID > 0 || !string.IsNullOrEmpty(colloDestNumber))
                dest = GetCollo(colloDestID, colloDestNumber);
            else if (warehouseLocationDestID > 0 || !string.IsNullOrEmpty(warehouseLocationDestName))
            {
                var location = GetLocation(warehouseLocationDestID, warehouseLocationDestName);
                dest = NewCollo(session, null);
                dest.PackageTypeID = packageTypeID;
                MoveCollo(dest, location);
            }
            else
                throw new ServiceFault("No destination.");
            if (dest.ID == src.ID)
                throw new ServiceFault("Source and destination are the same collo.");
            var record = warehouseTransportID.HasValue ? GetTransport(warehouseTransportID.Value) : null;
            if (record != null)
            {
                if (record.Item.ArticleID.HasValue && record.Item.ArticleID != articleID)
                    throw new ServiceFault("Article " + articleNumber + " is not the article of warehouse transport " + record.Item.ID + ".");
                if (dest.Location != null)
                    CheckDestination(record, dest.Location);
            }

            MoveArticle(src, dest, articleID.Value, quantity);
            if (record != null)
                record.State = "Completed";
            locationSrc = src.Location;
            sourceCllStillExists = src.ColloArticleList.Count > 0;
            labelList = new List<string>();
            inventoryWarehouseTransportID = null;
            return dest.ID;
        }

        /// <summary>
        /// Picks the quantity from the source collo into the carrier collo.
        /// </summary>
        public Collo WarehouseColloArticleRelocatePick(string sessionID, int? accountingRecordSubTypeID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? colloDestID, string colloDestNumber, string packageTypeID, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, int? warehouseTransportID, int? printerID, out int? inventoryWarehouseTransportID, out Location locationSrc, out List<string> pickingLabels)
        {
            GetSession(sessionID);
            var src = GetCollo(colloSrcID, colloSrcNumber);
            var carrier = GetCollo(colloDestID, colloDestNumber);
            if (carrier.ID == src.ID)
                throw new ServiceFault("Source and destination are the same collo.");
            MoveArticle(src, carrier, articleID.Value, quantity);
            inventoryWarehouseTransportID = null;
            locationSrc = src.Location;
            pickingLabels = new List<string>();
            return data.ToClient(carrier);
        }

        /// <summary>
        /// Puts the quantity down from the carrier collo into the destination collo.
        /// </summary>
        public int WarehouseColloArticleRelocatePutDown(string sessionID, int? accountingRecordSubTypeID, int? colloSrcID, string colloSrcNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, int? warehouseLocationDestID, string warehouseLocationDestNumber, int? colloDestID, string colloDestNumber, string packageTypeID, int qtyPackageType, decimal? weight, decimal? volume, int? length, int? width, int? height, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, string comment, int? warehouseTransportID, int? printerID, out List<string> labelList)
        {
            GetSession(sessionID);
            var carrier = GetCollo(colloSrcID, colloSrcNumber);
            var dest = GetCollo(colloDestID, colloDestNumber);
            if (carrier.ID == dest.ID)
                throw new ServiceFault("Source and destination are the same collo.");
            MoveArticle(carrier, dest, articleID.Value, quantity);
            labelList = new List<string>();
            return dest.ID;
        }
   
        /// <summary>
        /// Puts the collo under the master collo (made with that number when there is none yet);
        /// 1 when done.
        /// </summary>
        public int? GoodsReceiptColloConsolidate(string sessionID, int avisoID, int colloID, decimal? colloWeight, int? masterColloID, string masterColloNumber)
        {
            var session = GetSession(sessionID);
            var collo = GetCollo(colloID, null);
            var master = masterColloID > 0 ? GetCollo(masterColloID, null) : FindCollo(null, masterColloNumber) ?? NewCollo(session, masterColloNumber);
            if (master.ID == collo.ID)
                throw new ServiceFault("A collo cannot go under itself.");
            if (collo.ParentID.HasValue && collo.ParentID != master.ID)
                throw new ServiceFault("Collo " + colloID + " is already under another master collo.");
            collo.ParentID = master.ID;
            if (master.Location == null)
                master.Location = collo.Location;
            return 1;
        }
    }
}

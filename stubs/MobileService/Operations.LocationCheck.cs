// Stands in for the data server of the Core programs: the location check (the location is looked
// up and marked as being checked; goods that are not there are booked out as a difference).
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The location as LocationRetrieve finds it, with statusID as its current status.
        /// </summary>
        public Location LocationRetrieveAndSetStatus(string sessionID, int? locationID, string locationNumber, bool isRequired, bool isInfoLoad, string statusID)
        {
            var location = LocationRetrieve(sessionID, locationID, locationNumber, isRequired, isInfoLoad);
            if (location != null && !string.IsNullOrEmpty(statusID))
                location.StatusCurrentID = statusID;
            return location;
        }

        /// <summary>
        /// Goods missing at their place: the whole collo leaves its location when no article is
        /// named, else the quantity of the article leaves the collo.
        /// </summary>
        public void WarehouseGoodsNotFound(string sessionID, int? colloID, string colloNumber, int? articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, DateTime? fifoDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, decimal quantity, string comment)
        {
            GetSession(sessionID);
            var collo = FindCollo(colloID, colloNumber);
            if (collo == null)
                throw new ServiceFault("Collo " + (colloID.HasValue ? colloID.ToString() : colloNumber) + " not found.");
            if (!articleID.HasValue)
            {
                collo.Location = null;
                data.GoodsNotFound.Add(ColloNumber(collo));
                return;
            }
            var position = (collo.ColloArticleList ?? new List<ColloArticle>()).FirstOrDefault(ca => ca.Article != null && ca.Article.ID == articleID && (charge == null || ca.Charge == charge));
            if (position == null || (position.Quantity ?? 0) < quantity)
                throw new ServiceFault("Collo " + ColloNumber(collo) + " does not hold " + quantity + " of article " + articleID + ".");
            position.Quantity -= quantity;
            if (position.Quantity == 0)
                collo.ColloArticleList.Remove(position);
            data.GoodsNotFound.Add(ColloNumber(collo) + ";" + articleID + ";" + quantity);
        }
    }
}

// Stands in for the data server of the Core programs: stock correction of collo positions, the
// alternative identifications of an article, and the handout of an offline inventory.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// Sets the quantity of the collo position colloArticleSrcID (0 removes it), or adds the
        /// article as a new position of the collo when no position is named. A reason is required.
        /// </summary>
        public void WarehouseColloArticleCorrection(string sessionID, int? colloArticleSrcID, int? accountingRecordSubTypeID, int? colloID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, string comment, int? alternativeIdentificationID)
        {
            GetSession(sessionID);
            var reason = data.AccountingRecordSubTypes.FirstOrDefault(r => r.ID == accountingRecordSubTypeID);
            if (reason == null)
                throw new ServiceFault("The reason " + accountingRecordSubTypeID + " is not known.");
            if (quantity < 0)
                throw new ServiceFault("The quantity must not be below 0.");
            var collo = colloArticleSrcID.HasValue
                ? data.Colli.FirstOrDefault(c => c.ColloArticleList != null && c.ColloArticleList.Any(ca => ca.ID == colloArticleSrcID))
                : FindCollo(colloID, colloNumber);
            if (collo == null)
                throw new ServiceFault("Collo " + colloNumber + " not found.");
            if (collo.ColloArticleList == null)
                collo.ColloArticleList = new List<ColloArticle>();

            var article = data.Articles.FirstOrDefault(a => articleID.HasValue ? a.ID == articleID : a.Number == articleNumber);
            if (article == null)
                throw new ServiceFault("Article " + articleNumber + " not found.");
            if (colloArticleSrcID.HasValue)
            {
                var position = collo.ColloArticleList.First(ca => ca.ID == colloArticleSrcID);
                position.Quantity = quantity;
                position.Charge = charge;
                position.SerialNumber = serialNumber;
                position.BestBeforeDate = bestBeforeDate;
                position.ExpirationDate = expirationDate;
                if (quantity == 0)
                    collo.ColloArticleList.Remove(position);
            }
            else
            {
                if (quantity == 0)
                    throw new ServiceFault("The quantity must be above 0.");
                collo.ColloArticleList.Add(new ColloArticle
                {
                    ID = data.Colli.SelectMany(c => c.ColloArticleList ?? new List<ColloArticle>()).Select(ca => ca.ID).DefaultIfEmpty(0).Max() + 1,
                    Article = article,
                    Quantity = quantity,
                    Charge = charge,
                    SerialNumber = serialNumber,
                    BestBeforeDate = bestBeforeDate,
                    ExpirationDate = expirationDate,
                    VariantCode1 = variantCode1,
                    VariantCode2 = variantCode2,
                    VariantCode3 = variantCode3,
                    VariantCode4 = variantCode4,
                });
            }
            data.StockCorrections.Add(string.Join(";", ColloNumber(collo), article.Number, quantity.ToString(System.Globalization.CultureInfo.InvariantCulture), reason.Name, alternativeIdentificationID.ToString()));
        }

        /// <summary>
        /// The alternative identifications of the article, for the charge or for all charges.
        /// </summary>
        public List<AlternativeIdentification> InventoryGetAlternativeIdentification(string sessionID, int articleID, string charge)
        {
            GetSession(sessionID);
            return data.AlternativeIdentifications.Where(r => r.ArticleID == articleID && (r.Charge == null || r.Charge == charge)).Select(r => r.Item).ToList();
        }

        /// <summary>
        /// The offline inventory handed out under this number; an unknown number is an error.
        /// </summary>
        public OfflineInventory OfflineInventoryGetData(string sessionID, string handoutNumber)
        {
            GetSession(sessionID);
            var handout = data.OfflineInventories.FirstOrDefault(h => string.Equals(h.HandoutNumber, handoutNumber, StringComparison.OrdinalIgnoreCase));
            if (handout == null)
                throw new ServiceFault("Offline inventory " + handoutNumber + " not found.");
            return handout.Inventory;
        }
    }
}

// Stands in for the data server of the Core programs: the shipment goods receipt of the shipping
// menu (location, shipment, collo, article, and booking the quantity into the collo), with the
// location and article look-ups it uses.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The location of locationID, or of locationNumber (its name or code); when there is
        /// none, a fault if isRequired, else null.
        /// </summary>
        public Location LocationRetrieve(String sessionID, int? locationID, string locationNumber, bool isRequired, bool isInfoLoad)
        {
            GetSession(sessionID);
            var location = locationID != null && locationID > 0
                ? data.Locations.FirstOrDefault(l => l.ID == locationID)
                : data.Locations.FirstOrDefault(l => !string.IsNullOrEmpty(locationNumber) && (string.Equals(l.Name, locationNumber, StringComparison.OrdinalIgnoreCase) || string.Equals(l.Code, locationNumber, StringComparison.OrdinalIgnoreCase)));
            if (location == null && isRequired)
                throw new ServiceFault("Location " + (locationNumber ?? locationID.ToString()) + " is unknown.");
            return location;
        }

        /// <summary>
        /// The shipment of shipmentID or shipmentNumber, with its colli.
        /// </summary>
        public Shipment ShipmentLoadDetails(string sessionID, int? shipmentID, string shipmentNumber)
        {
            GetSession(sessionID);
            var shipment = shipmentID != null && shipmentID > 0 ? data.FindShipment(shipmentID.Value) : data.FindShipment(shipmentNumber);
            if (shipment == null)
                throw new ServiceFault("Shipment " + (shipmentNumber ?? shipmentID.ToString()) + " is unknown.");
            return data.ToClient(shipment);
        }

        /// <summary>
        /// The articles of articleID (above 0), or whose number or one of whose codes is articleNumber.
        /// </summary>
        public List<Article> ArticleLookup(string sessionID, int? articleID, string articleNumber, string context, string contextValue)
        {
            GetSession(sessionID);
            if (articleID != null && articleID > 0)
                return data.Articles.Where(a => a.ID == articleID).ToList();
            return data.Articles.Where(a => string.Equals(a.Number, articleNumber, StringComparison.OrdinalIgnoreCase)
                                            || a.ArticleCodeList != null && a.ArticleCodeList.Any(c => c.Code == articleNumber)).ToList();
        }

        /// <summary>
        /// Books the quantity of the article into the collo (colloID, or colloNumber; a new collo
        /// of the shipment under that number, or a new number, when there is none) at the
        /// location; the collo gets the status ARR. colloNumber comes back as the collo's number.
        /// Answers the collo label and numberOfArticleLabels article labels when a printer is given.
        /// </summary>
        public List<string> ShipmentGoodsReceipt(string sessionID, int locationID, int shipmentID, int? colloID, ref string colloNumber, int articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, decimal quantity, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int? ouOwnerID, int printerID, int numberOfArticleLabels)
        {
            var session = GetSession(sessionID);
            var location = data.Locations.FirstOrDefault(l => l.ID == locationID);
            if (location == null)
                throw new ServiceFault("Location " + locationID + " is unknown.");
            var shipment = data.FindShipment(shipmentID);
            if (shipment == null)
                throw new ServiceFault("Shipment " + shipmentID + " is unknown.");
            var article = data.Articles.FirstOrDefault(a => a.ID == articleID);
            if (article == null)
                throw new ServiceFault("Article " + articleID + " is unknown.");
            if (quantity <= 0)
                throw new ServiceFault("The quantity must be above 0.");

            var collo = colloID != null && colloID > 0 ? data.FindCollo(colloID.Value) : data.FindCollo(colloNumber);
            if (collo != null && collo.ShipmentID != shipment.ID)
                throw new ServiceFault("Collo " + collo.DisplayNumber + " is not on shipment " + shipment.Number + ".");
            if (collo == null)
            {
                collo = new ShippingCollo { ID = data.NextColloID(), ShipmentID = shipment.ID };
                collo.DisplayNumber = string.IsNullOrEmpty(colloNumber) ? data.NextColloNumber(collo.ID) : colloNumber;
                data.Colli.Add(collo);
            }
            if (collo.ColloArticleList == null)
                collo.ColloArticleList = new List<ColloArticle>();
            collo.ColloArticleList.Add(new ColloArticle
            {
                ID = data.Colli.Where(c => c.ColloArticleList != null).SelectMany(c => c.ColloArticleList).Select(a => a.ID).DefaultIfEmpty(0).Max() + 1,
                Article = article,
                Quantity = quantity,
                SerialNumber = serialNumber,
                Charge = charge,
                BestBeforeDate = bestBeforeDate,
                ExpirationDate = expirationDate,
                VariantCode1 = variantCode1,
                VariantCode2 = variantCode2,
                VariantCode3 = variantCode3,
                VariantCode4 = variantCode4,
            });
            collo.Location = location;
            if (!ServiceData.HasStatus(collo, "ARR", null))
                data.AddColloStatus(collo, "ARR", null, null, null, null, session);
            colloNumber = collo.DisplayNumber;

            if (printerID <= 0)
                return new List<string>();
            var labels = TransportLabels(printerID, new List<int> { collo.ID });
            for (var i = 0; i < numberOfArticleLabels; i++)
                labels.Add(string.Format(CultureInfo.InvariantCulture, "^XA^FO40,30^A0N,30,30^FD{0}^FS^FO40,80^A0N,30,30^FD{1} {2}^FS^FO40,130^BCN,100,Y,N,N^FD{0}^FS^XZ",
                    article.Number, quantity, charge));
            return labels;
        }
    }
}

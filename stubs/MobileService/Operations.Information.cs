// Stands in for the data server of the Core programs: the lookups of the information screens
// (colli on a location, article label, order, location lock, free locations, the picklist of
// the warehouse transport info); the collo, article, location and shipment look-ups they share
// are in Operations.Collo.cs and Operations.ShippingGoodsReceipt.cs.
namespace MobileService
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The colli the filter selects (see Query), sorted and paged.
        /// </summary>
        public List<Collo> ColloQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            var session = GetSession(sessionID);
            return Query.Select(data.Colli.Select(c => new ColloRecord { ClientID = session.Client.ID, Item = data.ToClient(c) }), filterExpression, Parameters(session, filterParams), skip, top, sortExpression, out numberOfRecords).Select(r => r.Item).ToList();
        }

        /// <summary>
        /// The picklists the filter selects (see Query): a picklist gathers the warehouse
        /// transports of its PicklistID, goes to their destination (the first one that has one)
        /// and counts them and the completed ones.
        /// </summary>
        public List<Picklist> PicklistQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            var session = GetSession(sessionID);
            var picklists = data.WarehouseTransports.Where(t => t.Item.PicklistID != null).GroupBy(t => t.Item.PicklistID.Value).Select(g => new Picklist
            {
                ID = g.Key,
                Number = g.First().Item.PicklistNumber,
                LocationDest = data.Locations.FirstOrDefault(l => l.ID == g.Select(t => t.Item.LocationDestID).FirstOrDefault(id => id > 0)),
                PicklistInfo = new PicklistInfo { WarehouseTransportCount = g.Count(), FinishedWarehouseTransportCount = g.Count(t => t.State == "Completed") },
            });
            return Query.Select(picklists, filterExpression, Parameters(session, filterParams), skip, top, sortExpression, out numberOfRecords);
        }

        /// <summary>
        /// Locks or unlocks the location: the status becomes its current status.
        /// </summary>
        public void LocationInsertStatus(string sessionID, int wmLocationID, LocationStatus wmLocationStatus)
        {
            GetSession(sessionID);
            var location = data.Locations.FirstOrDefault(l => l.ID == wmLocationID);
            if (location == null)
                throw new ServiceFault("Location " + wmLocationID + " not found.");
            location.StatusCurrentID = wmLocationStatus.StatusID;
        }

        /// <summary>
        /// The orders the filter selects (see Query), sorted and paged.
        /// </summary>
        public List<Order> OrderQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            var session = GetSession(sessionID);
            return Query.Select(data.Orders, filterExpression, Parameters(session, filterParams), skip, top, sortExpression, out numberOfRecords).Select(r => r.Item).ToList();
        }

        /// <summary>
        /// The free locations of the put-away strategy (all of them without one).
        /// </summary>
        public List<FreeLocationInfo> GetFreeLocationForArticle(string sessionID, int? strategyID)
        {
            GetSession(sessionID);
            return data.FreeLocations.Where(f => !strategyID.HasValue || f.StrategyID == strategyID.Value).Select(f => f.Info).ToList();
        }

        /// <summary>
        /// The article's stock: one line per collo line of the article, with the collo's number and
        /// location. The picking plan is not kept here, so substractPickingPlan changes nothing.
        /// </summary>
        public List<ArticleInventoryDetails> ArticleGetInventoryDetailsList(string sessionID, int articleID, bool substractPickingPlan)
        {
            GetSession(sessionID);
            return (from collo in data.Colli
                    where collo.ColloArticleList != null
                    from line in collo.ColloArticleList
                    where line.Article != null && line.Article.ID == articleID
                    select new ArticleInventoryDetails
                    {
                        ColloDisplayNumber = collo.DisplayNumber,
                        LocationName = collo.Location != null ? collo.Location.Name : null,
                        ColloArticleQuantity = line.Quantity ?? 0,
                        ColloArticleFIFODate = line.FIFODate,
                        ArticleUnitID = line.Article.SystemUnit != null ? line.Article.SystemUnit.ID : null,
                    }).ToList();
        }

        /// <summary>
        /// One ZPL label per article for the printer: number, name, and the charge, serial number,
        /// expiry date and variant codes given; the article number as a Code 128 barcode.
        /// </summary>
        public List<string> ArticleGetWarehouseLabelData(string sessionID, int printerID, List<int> articleIDList, string charge, string serialNumber, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4)
        {
            GetSession(sessionID);
            if (!data.Printers.Any(p => p.ID == printerID))
                throw new ServiceFault("Printer " + printerID + " not found.");
            var labels = new List<string>();
            foreach (var articleID in articleIDList ?? new List<int>())
            {
                var article = data.Articles.FirstOrDefault(a => a.ID == articleID);
                if (article == null)
                    throw new ServiceFault("Article " + articleID + " not found.");
                var lines = new List<string> { article.Number, article.Name };
                if (!string.IsNullOrEmpty(charge)) lines.Add("Charge " + charge);
                if (!string.IsNullOrEmpty(serialNumber)) lines.Add("SN " + serialNumber);
                if (expirationDate.HasValue) lines.Add("Exp " + expirationDate.Value.ToString("yyyy-MM-dd"));
                foreach (var code in new[] { variantCode1, variantCode2, variantCode3, variantCode4 }.Where(v => !string.IsNullOrEmpty(v)))
                    lines.Add("Var " + code);
                labels.Add(Zpl(article.Number, lines));
            }
            return labels;
        }

        static string Zpl(string barcode, IEnumerable<string> lines)
        {
            var label = new StringBuilder("^XA");
            var y = 30;
            foreach (var line in lines)
            {
                label.AppendFormat("^FO30,{0}^A0N,30,30^FD{1}^FS", y, line);
                y += 40;
            }
            label.AppendFormat("^FO30,{0}^BCN,80,Y,N,N^FD{1}^FS^XZ\n", y, barcode);
            return label.ToString();
        }

        /// <summary>
        /// The filter's parameters by name, matched regardless of case as in Entity SQL; @ClientID is the session's client when not given.
        /// </summary>
        static Dictionary<string, object> Parameters(Session session, List<FilterParameter> filterParams)
        {
            var parameters = (filterParams ?? new List<FilterParameter>()).ToDictionary(p => p.Name, p => p.Value, StringComparer.OrdinalIgnoreCase);
            if (!parameters.ContainsKey("ClientID") && session.Client != null)
                parameters["ClientID"] = session.Client.ID;
            return parameters;
        }
    }
}

// Stands in for the data server of the Core programs: goods issue (the order a scan goes out for,
// packing by scan and by batch, dissolving a collo) and pick on sight (customer lookup, order
// entry, picking into a destination collo and putting it down).
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        Order GetOrder(int orderID)
        {
            var order = data.Orders.Select(r => r.Item).FirstOrDefault(o => o.ID == orderID);
            if (order == null)
                throw new ServiceFault("Order " + orderID + " not found.");
            return order;
        }

        static decimal Open(OrderPos pos)
        {
            return pos.QuantityOrdered - pos.QuantityPacked;
        }

        OrderArticleInfo Info(Order order, OrderPos pos)
        {
            var article = data.Articles.FirstOrDefault(a => a.ID == pos.ArticleID) ?? new Article();
            return new OrderArticleInfo
            {
                ID = pos.ID,
                OrderID = order.ID,
                OrderNumber = order.Number,
                ArticleNumber = article.Number ?? pos.ArticleNumber,
                ArticleName = article.Name ?? pos.ArticleName,
                ArticleSystemUnitID = article.SystemUnitID ?? (article.SystemUnit != null ? article.SystemUnit.ID : null),
                ArticleChargeRequired = article.ChargeRequired,
                ArticleChargeRequiredOnPacking = article.ChargeRequiredOnPacking,
                ArticleSerialNumberRequired = article.SerialNumberRequired,
                ArticleSerialNumberRequiredOnPacking = article.SerialNumberRequiredOnPacking,
                ArticleBestBeforeDateRequired = article.BestBeforeDateRequired,
                ArticleBestBeforeDateRequiredOnPacking = article.BestBeforeDateRequiredOnPacking,
                ArticleExpirationDateRequired = article.ExpirationDateRequired,
                ArticleExpirationDateRequiredOnPacking = article.ExpirationDateRequiredOnPacking,
                QuantityOpen = Open(pos),
                QuantityPacked = pos.QuantityPacked,
                NumberOfOrderPos = order.OrderPosList.Count,
            };
        }

        /// <summary>
        /// The open order lines for the article, or for the articles of the collo.
        /// </summary>
        public List<OrderArticleInfo> GoodsIssueLookupOrder(string sessionID, int? warehouseLocationID, string warehouseLocationName, int? colloID, string colloNumber, int? articleID, string articleNumber)
        {
            GetSession(sessionID);
            List<int> articles;
            if (colloID.HasValue || !string.IsNullOrEmpty(colloNumber))
            {
                var collo = FindCollo(colloID, colloNumber);
                if (collo == null)
                    throw new ServiceFault("Collo " + colloNumber + " not found.");
                articles = (collo.ColloArticleList ?? new List<ColloArticle>()).Select(ca => ca.Article.ID).ToList();
            }
            else
            {
                articles = data.Articles.Where(a => articleID.HasValue ? a.ID == articleID : a.Number == articleNumber).Select(a => a.ID).ToList();
            }
            return data.Orders.Select(r => r.Item).Where(o => o.OrderPosList != null)
                .SelectMany(o => o.OrderPosList.Where(p => articles.Contains(p.ArticleID) && Open(p) > 0).Select(p => Info(o, p)))
                .ToList();
        }

        /// <summary>
        /// Takes the quantity (the whole source collo when one is named) out of stock and packs it
        /// into the destination collo for the order; the order line counts it as packed. The
        /// destination collo's label comes back.
        /// </summary>
        public string GoodsIssuePacking(string sessionID, int? warehouseLocationID, string warehouseLocationName, int? colloSrcID, string colloNumber, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, int orderID, decimal quantity, decimal numberOfCollo, Collo colloDest, bool? deliveryCarrierCalcAutomatic, int? deliveryCarrierID, int? deliveryServiceID, bool? deliveryRelationCalcAutomatic, int? deliveryRelationLeafID)
        {
            var session = GetSession(sessionID);
            var order = GetOrder(orderID);
            if (colloDest == null || string.IsNullOrEmpty(colloDest.DisplayNumber))
                throw new ServiceFault("The destination collo is missing.");
            var dest = FindCollo(null, colloDest.DisplayNumber) ?? NewCollo(session, colloDest.DisplayNumber);
            if (dest.ColloArticleList == null)
                dest.ColloArticleList = new List<ColloArticle>();
            if (colloDest.PackageTypeID != null) dest.PackageTypeID = colloDest.PackageTypeID;
            if (colloDest.Length.HasValue) dest.Length = colloDest.Length;
            if (colloDest.Width.HasValue) dest.Width = colloDest.Width;
            if (colloDest.Height.HasValue) dest.Height = colloDest.Height;
            if (colloDest.Weight.HasValue) dest.Weight = colloDest.Weight;

            List<ColloArticle> packed;
            if (!string.IsNullOrEmpty(colloNumber) || colloSrcID.HasValue)
            {
                var source = FindCollo(colloSrcID, colloNumber);
                if (source == null)
                    throw new ServiceFault("Collo " + colloNumber + " not found.");
                packed = (source.ColloArticleList ?? new List<ColloArticle>()).ToList();
                source.ColloArticleList = new List<ColloArticle>();
            }
            else
            {
                var article = data.Articles.FirstOrDefault(a => articleID.HasValue ? a.ID == articleID : a.Number == articleNumber);
                if (article == null)
                    throw new ServiceFault("Article " + articleNumber + " not found.");
                var stock = data.Colli.Where(c => c != dest && c.ColloArticleList != null)
                    .SelectMany(c => c.ColloArticleList.Select(ca => new { Collo = c, Position = ca }))
                    .FirstOrDefault(s => s.Position.Article != null && s.Position.Article.ID == article.ID && (s.Position.Quantity ?? 0) >= quantity
                        && (charge == null || s.Position.Charge == charge));
                if (stock == null)
                    throw new ServiceFault("No stock of " + article.Number + " for " + quantity + ".");
                stock.Position.Quantity -= quantity;
                if (stock.Position.Quantity == 0)
                    stock.Collo.ColloArticleList.Remove(stock.Position);
                packed = new List<ColloArticle> { new ColloArticle { Article = article, Quantity = quantity, Charge = charge, SerialNumber = serialNumber, BestBeforeDate = bestBeforeDate, ExpirationDate = expirationDate, VariantCode1 = variantCode1, VariantCode2 = variantCode2, VariantCode3 = variantCode3, VariantCode4 = variantCode4 } };
            }
            Pack(order, dest, packed);
            return Zpl(ColloNumber(dest), new[] { ColloNumber(dest), order.Number });
        }

        /// <summary>
        /// The positions go into the collo and count as packed on the order's lines; more than is
        /// open is refused.
        /// </summary>
        void Pack(Order order, Collo dest, IEnumerable<ColloArticle> positions)
        {
            foreach (var position in positions)
            {
                var pos = (order.OrderPosList ?? new List<OrderPos>()).FirstOrDefault(p => p.ArticleID == position.Article.ID && Open(p) >= (position.Quantity ?? 0));
                if (pos == null)
                    throw new ServiceFault("Order " + order.Number + " has no open line for " + (position.Quantity ?? 0) + " of " + position.Article.Number + ".");
                pos.QuantityPacked += position.Quantity ?? 0;
                pos.QuantityOpen = Open(pos);
                position.GoodsIssuePackingOrder = new Order { ID = order.ID, Number = order.Number };
                dest.ColloArticleList.Add(position);
            }
        }

        /// <summary>
        /// Dissolves the collo: its positions stay at its location without it.
        /// </summary>
        public void ColloResolve(string sessionID, int? colloID, string colloNumber)
        {
            GetSession(sessionID);
            var collo = FindCollo(colloID, colloNumber);
            if (collo == null)
                throw new ServiceFault("Collo " + colloNumber + " not found.");
            if (collo.ColloArticleList != null)
                foreach (var position in collo.ColloArticleList.ToList())
                    NewCollo(GetSession(sessionID), null).ColloArticleList.Add(position);
            data.Colli.Remove(collo);
        }

        /// <summary>
        /// The next open line of the order after lastID (or the open line of the article searched
        /// for). info: 0 found, 1 started again from the first line, 2 order complete.
        /// </summary>
        public OrderArticleInfo GoodsIssuePackingGetNextOrderArticleInfo(string sessionID, int orderID, int? lastID, string searchNumber, out int info)
        {
            GetSession(sessionID);
            var order = GetOrder(orderID);
            var open = (order.OrderPosList ?? new List<OrderPos>()).Where(p => Open(p) > 0).OrderBy(p => p.ID).ToList();
            info = 0;
            if (open.Count == 0)
            {
                info = 2;
                return new OrderArticleInfo { OrderID = order.ID, OrderNumber = order.Number };
            }
            if (!string.IsNullOrEmpty(searchNumber))
            {
                var article = data.Articles.FirstOrDefault(a => a.Number == searchNumber || (a.ArticleCodeList != null && a.ArticleCodeList.Any(c => c.Code == searchNumber)));
                var line = article == null ? null : open.FirstOrDefault(p => p.ArticleID == article.ID);
                return line != null ? Info(order, line) : new OrderArticleInfo { OrderID = order.ID, OrderNumber = order.Number };
            }
            var next = open.FirstOrDefault(p => !lastID.HasValue || p.ID > lastID.Value);
            if (next == null)
            {
                info = 1;
                next = open[0];
            }
            return Info(order, next);
        }

        /// <summary>
        /// Packs the listed positions of the order into new colli (QtyPackageType of them, the
        /// positions in the first) with the collo's package type and dimensions; one label each.
        /// </summary>
        public List<string> GoodsIssuePackingBatch(string sessionID, int orderID, int? warehouseLocationID, string warehouseLocationName, bool? deliveryCarrierCalcAutomatic, int? deliveryCarrierID, int? deliveryServiceID, bool? deliveryRelationCalcAutomatic, int? deliveryRelationLeafID, Collo colloDest, int printerID)
        {
            var session = GetSession(sessionID);
            var order = GetOrder(orderID);
            if (colloDest == null || colloDest.ColloArticleList == null || colloDest.ColloArticleList.Count == 0)
                throw new ServiceFault("Nothing to pack.");
            var labels = new List<string>();
            for (var i = 0; i < Math.Max(1, colloDest.QtyPackageType ?? 1); i++)
            {
                var collo = i == 0 && !string.IsNullOrEmpty(colloDest.DisplayNumber) ? (FindCollo(null, colloDest.DisplayNumber) ?? NewCollo(session, colloDest.DisplayNumber)) : NewCollo(session, null);
                if (collo.ColloArticleList == null)
                    collo.ColloArticleList = new List<ColloArticle>();
                collo.PackageTypeID = colloDest.PackageTypeID;
                collo.Length = colloDest.Length;
                collo.Width = colloDest.Width;
                collo.Height = colloDest.Height;
                collo.Weight = colloDest.Weight;
                if (i == 0)
                    Pack(order, collo, colloDest.ColloArticleList.Select(ca => new ColloArticle { Article = data.Articles.FirstOrDefault(a => a.Number == ca.ArticleNumber) ?? ca.Article, Quantity = ca.Quantity, Charge = ca.Charge, SerialNumber = ca.SerialNumber, BestBeforeDate = ca.BestBeforeDate, ExpirationDate = ca.ExpirationDate }));
                labels.Add(Zpl(ColloNumber(collo), new[] { ColloNumber(collo), order.Number }));
            }
            return labels;
        }

        /// <summary>
        /// The org units whose name or partner number holds the text.
        /// </summary>
        public List<OrgUnit> LookupOrgUnit(string sessionID, string name)
        {
            GetSession(sessionID);
            return data.OrgUnits.Where(ou => string.IsNullOrEmpty(name)
                || (ou.Name != null && ou.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                || ou.BusinessPartnerNumber == name).ToList();
        }

        /// <summary>
        /// Saves a new order for the recipient, or adds the given lines to the order of this ID;
        /// returns the order's ID.
        /// </summary>
        public int? OrderSave(string sessionID, Order o)
        {
            var session = GetSession(sessionID);
            if (o == null || o.OURecipient == null || !data.OrgUnits.Any(ou => ou.ID == o.OURecipient.ID))
                throw new ServiceFault("The order has no known recipient.");
            var order = o.ID > 0 ? GetOrder(o.ID) : null;
            if (order == null)
            {
                var id = data.Orders.Select(r => r.Item.ID).DefaultIfEmpty(600).Max() + 1;
                order = new Order { ID = id, Number = "ORD-" + id, OURecipient = data.OrgUnits.First(ou => ou.ID == o.OURecipient.ID), OrderPosList = new List<OrderPos>() };
                data.Orders.Add(new ClientRecord<Order> { ClientID = session.Client != null ? session.Client.ID : 0, Item = order });
            }
            if (order.OrderPosList == null)
                order.OrderPosList = new List<OrderPos>();
            foreach (var line in o.OrderPosList ?? new List<OrderPos>())
            {
                var article = data.Articles.FirstOrDefault(a => a.ID == line.ArticleID);
                if (article == null)
                    throw new ServiceFault("Article " + line.ArticleID + " not found.");
                order.OrderPosList.Add(new OrderPos
                {
                    ID = data.Orders.SelectMany(r => r.Item.OrderPosList ?? new List<OrderPos>()).Select(p => p.ID).DefaultIfEmpty(0).Max() + 1,
                    ArticleID = article.ID,
                    ArticleNumber = article.Number,
                    ArticleName = article.Name,
                    QuantityOrdered = line.QuantityOrdered,
                    QuantityOpen = line.QuantityOrdered,
                });
            }
            return order.ID;
        }

        /// <summary>
        /// Picks the quantity of the article out of the source collo into the destination collo
        /// of the order (a new one when none is given) and returns that collo.
        /// </summary>
        public Collo WarehousePickOnSight(string sessionID, int? articleID, string articleNumber, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantCode1, string variantCode2, string variantCode3, string variantCode4, decimal? quantity, int? colloSrcID, string colloSrcNumber, int? colloDestID, string colloDestNumber, int? orderID)
        {
            var session = GetSession(sessionID);
            var order = GetOrder(orderID ?? 0);
            var source = FindCollo(colloSrcID, colloSrcNumber);
            if (source == null)
                throw new ServiceFault("Collo " + colloSrcNumber + " not found.");
            var position = (source.ColloArticleList ?? new List<ColloArticle>()).FirstOrDefault(ca => ca.Article != null && ca.Article.ID == articleID);
            if (position == null || (position.Quantity ?? 0) < (quantity ?? 0))
                throw new ServiceFault("Collo " + ColloNumber(source) + " does not hold " + quantity + " of " + articleNumber + ".");
            var dest = FindCollo(colloDestID, colloDestNumber) ?? NewCollo(session, null);
            position.Quantity -= quantity;
            if (position.Quantity == 0)
                source.ColloArticleList.Remove(position);
            Pack(order, dest, new[] { new ColloArticle { Article = position.Article, Quantity = quantity, Charge = charge ?? position.Charge, SerialNumber = serialNumber, BestBeforeDate = bestBeforeDate, ExpirationDate = expirationDate } });
            return data.ToClient(dest);
        }

        /// <summary>
        /// Puts the picked collo down for dispatch: it leaves its location; its label comes back.
        /// </summary>
        public List<string> WarehousePickOnSightPutDown(string sessionID, int colloDestID, int? printerID)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloDestID);
            if (collo == null)
                throw new ServiceFault("Collo " + colloDestID + " not found.");
            collo.Location = null;
            return new List<string> { Zpl(ColloNumber(collo), new[] { ColloNumber(collo) }) };
        }
        /// <summary>
        /// The orders with lines still to pack (all orders with showAllOrders), those whose number
        /// holds the search string.
        /// </summary>
        public List<OrderShortInfo> OrderPackingGetList(string sessionID, string warehouseLocationName, string searchString, bool showAllOrders)
        {
            GetSession(sessionID);
            return data.Orders.Select(r => r.Item)
                .Where(o => o.OrderPosList != null && o.OrderPosList.Count > 0 && (showAllOrders || o.OrderPosList.Any(p => Open(p) > 0)))
                .Where(o => string.IsNullOrEmpty(searchString) || (o.Number != null && o.Number.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(o => new OrderShortInfo
                {
                    OrderID = o.ID,
                    OrderNumber = o.Number,
                    OUUnloadingPointName = o.OURecipient != null ? o.OURecipient.Name : null,
                    QuantityToPack = (int)o.OrderPosList.Sum(p => Open(p)),
                }).ToList();
        }
    }
}

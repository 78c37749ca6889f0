// Stands in for the data server of the Core programs: goods receipt against an aviso (destination
// of an article, receipt into a collo, finishing the aviso).
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        Aviso GetAviso(int avisoID)
        {
            var aviso = data.Avisos.FirstOrDefault(a => a.ID == avisoID);
            if (aviso == null)
                throw new ServiceFault("Aviso " + avisoID + " not found.");
            return aviso;
        }

        /// <summary>
        /// The collo of this ID, else of this number, or null.
        /// </summary>
        ShippingCollo FindCollo(int? colloID, string colloNumber)
        {
            return colloID.HasValue && colloID > 0 ? data.FindCollo(colloID.Value) : data.FindCollo(colloNumber);
        }

        /// <summary>
        /// A new collo with this number (or the next free number).
        /// </summary>
        ShippingCollo NewCollo(Session session, string colloNumber)
        {
            var id = data.NextColloID();
            var collo = new ShippingCollo { ID = id, Number = colloNumber ?? data.NextColloNumber(id), ColloArticleList = new List<ColloArticle>() };
            data.Colli.Add(collo);
            return collo;
        }

        static string ColloNumber(Collo collo)
        {
            return collo.DisplayNumber;
        }

        /// <summary>
        /// Where the article of the aviso goes: its pick location (and that location's area as the
        /// zone, a collo there as the destination collo), with the announced and delivered
        /// quantities of its positions and what is still needed.
        /// </summary>
        public void GoodsReceiptGetArticleDestination(string sessionID, int? articleID, int avisoID, int? colloSrcID, string colloSrcNumber, decimal? quantity, out int? destinationZoneID, out string destinationZoneName, out int? destinationColloID, out string destinationColloNumber, out decimal quantityAnnounced, out decimal quantityDelivered, out int? locationPickID, out string locationPickName, out decimal? quantityNeeded)
        {
            GetSession(sessionID);
            var aviso = GetAviso(avisoID);
            var article = data.Articles.FirstOrDefault(a => a.ID == articleID);
            if (article == null)
                throw new ServiceFault("Article " + articleID + " not found.");
            var positions = (aviso.AvisoPosList ?? new List<AvisoPos>()).Where(p => p.ArticleID == article.ID).ToList();
            quantityAnnounced = positions.Sum(p => p.QuantityAnnounced);
            quantityDelivered = positions.Sum(p => p.QuantityDelivered);
            quantityNeeded = positions.Count > 0 ? Math.Max(0, quantityAnnounced - quantityDelivered) : (decimal?)null;

            var location = data.Locations.FirstOrDefault(l => l.ID == article.LocationPickID);
            locationPickID = location != null ? location.ID : (int?)null;
            locationPickName = location != null ? location.Name : null;
            destinationZoneID = null;
            destinationZoneName = location != null ? location.AreaName : null;
            var destination = location == null ? null : data.Colli.FirstOrDefault(c => c.Location != null && c.Location.ID == location.ID);
            destinationColloID = destination != null ? destination.ID : (int?)null;
            destinationColloNumber = destination != null ? ColloNumber(destination) : null;
        }

        /// <summary>
        /// Books the article of the aviso into the collo of the transaction (created when it does
        /// not exist yet), taking it out of the source collo if one is named, and counts it as
        /// delivered on the aviso's positions. A label per new collo when a printer is given.
        /// </summary>
        public List<string> WarehouseGoodsReceipt(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out decimal? quantityToCheck, out string message, out Collo colloForRelocation)
        {
            var session = GetSession(sessionID);
            var aviso = GetAviso(transaction.AvisoID ?? 0);
            var article = data.Articles.FirstOrDefault(a => a.ID == transaction.ArticleID);
            if (article == null)
                throw new ServiceFault("Article " + transaction.ArticleID + " not found.");
            var positions = (aviso.AvisoPosList ?? new List<AvisoPos>()).Where(p => p.ArticleID == article.ID).ToList();
            if (positions.Count == 0 && !aviso.IsUnannouncedArticleAllowed)
                throw new ServiceFault("Article " + article.Number + " is not announced on aviso " + aviso.Number + ".");

            var colli = Math.Max(1, transaction.NumberOfColliToCreate ?? 1);
            var quantity = (transaction.QtySystemUnitInCollo ?? 0) * colli;
            if (quantity <= 0)
                throw new ServiceFault("The quantity must be above 0.");

            if (transaction.ColloSrcID.HasValue)
            {
                var source = FindCollo(transaction.ColloSrcID, null);
                var sourceArticle = source == null || source.ColloArticleList == null ? null : source.ColloArticleList.FirstOrDefault(ca => ca.Article != null && ca.Article.ID == article.ID);
                if (sourceArticle == null || (sourceArticle.Quantity ?? 0) < quantity)
                    throw new ServiceFault("Collo " + transaction.ColloSrcID + " does not hold " + quantity + " of " + article.Number + ".");
                sourceArticle.Quantity -= quantity;
                if (sourceArticle.Quantity == 0)
                    source.ColloArticleList.Remove(sourceArticle);
                var announced = data.ColloAnnouncements.FirstOrDefault(a => a.AvisoID == aviso.ID && a.ColloID == source.ID && a.ArticleID == article.ID);
                if (announced != null)
                    announced.QuantityDelivered += quantity;
            }

            var labels = new List<string>();
            ShippingCollo collo = null;
            for (var i = 0; i < colli; i++)
            {
                collo = i == 0 ? FindCollo(null, transaction.ColloNumber) : null;
                if (collo == null)
                {
                    collo = NewCollo(session, i == 0 ? transaction.ColloNumber : null);
                    collo.Location = aviso.WMLocation;
                    collo.PackageTypeID = transaction.PackageTypeID;
                    if (printerID > 0)
                        labels.Add(Zpl(ColloNumber(collo), new[] { ColloNumber(collo), article.Number, article.Name }));
                }
                if (collo.ColloArticleList == null)
                    collo.ColloArticleList = new List<ColloArticle>();
                collo.ColloArticleList.Add(new ColloArticle
                {
                    ID = data.Colli.SelectMany(c => c.ColloArticleList ?? new List<ColloArticle>()).Select(ca => ca.ID).DefaultIfEmpty(0).Max() + 1,
                    Article = article,
                    Quantity = transaction.QtySystemUnitInCollo,
                    Charge = transaction.Charge,
                    SerialNumber = transaction.SerialNumber,
                    BestBeforeDate = transaction.BestBeforeDate,
                    ExpirationDate = transaction.ExpirationDate,
                    VariantCode1 = transaction.VariantCode1,
                    VariantCode2 = transaction.VariantCode2,
                    VariantCode3 = transaction.VariantCode3,
                    VariantCode4 = transaction.VariantCode4,
                });
            }

            var rest = quantity;
            foreach (var position in positions)
            {
                var take = position == positions.Last() ? rest : Math.Min(rest, Math.Max(0, position.QuantityAnnounced - position.QuantityDelivered));
                position.QuantityDelivered += take;
                position.QuantityOpen = position.QuantityAnnounced - position.QuantityDelivered;
                rest -= take;
            }
            for (var i = 0; i < numberOfLabels && printerID > 0; i++)
                labels.Add(Zpl(article.Number, new[] { article.Number, article.Name }));

            quantityToCheck = null;
            message = null;
            colloForRelocation = collo == null ? null : data.ToClient(collo);
            return labels;
        }

        /// <summary>
        /// Books a status on the aviso; "GRC" ends its goods receipt.
        /// </summary>
        public void AvisoInsertStatus(string sessionID, int avisoID, AvisoStatus avisoStatus)
        {
            GetSession(sessionID);
            GetAviso(avisoID);
            if (avisoStatus == null || string.IsNullOrEmpty(avisoStatus.StatusID))
                throw new ServiceFault("The status is missing.");
            avisoStatus.SysDateCreated = DateTime.UtcNow;
            data.AvisoStatuses.Add(new KeyValuePair<int, AvisoStatus>(avisoID, avisoStatus));
        }
        /// <summary>
        /// The avisos of the session's client whose number or delivery note number is the search
        /// string, or that announce the collo it names (that collo comes back too), each with the
        /// count of its announced colli and of those received.
        /// </summary>
        public List<Aviso> AvisoLookup(string sessionID, string searchString, out int? colloID, out string colloNumber)
        {
            var session = GetSession(sessionID);
            var collo = data.FindCollo(searchString);
            var announced = collo == null ? new List<AvisoPosColloAnnounced>() : data.ColloAnnouncements.Where(c => c.ColloID == collo.ID).ToList();
            colloID = announced.Count > 0 ? collo.ID : (int?)null;
            colloNumber = announced.Count > 0 ? ColloNumber(collo) : null;
            var avisos = data.Avisos.Where(a => a.ClientID == session.Client.ID && (string.Equals(a.Number, searchString, StringComparison.OrdinalIgnoreCase)
                || string.Equals(a.DeliveryNoteNumber, searchString, StringComparison.OrdinalIgnoreCase)
                || announced.Any(c => c.AvisoID == a.ID))).ToList();
            avisos.ForEach(a =>
            {
                var colli = data.ColloAnnouncements.Where(c => c.AvisoID == a.ID).GroupBy(c => c.ColloID).ToList();
                a.HasColloAnnounced = colli.Count > 0;
                a.ColliCountAnnounced = colli.Count;
                a.ColliCountDelivered = colli.Count(g => g.All(c => c.QuantityDelivered >= c.QuantityAnnounced));
            });
            return avisos;
        }

        /// <summary>
        /// The positions of the avisos the filter selects (the positions list: one aviso's
        /// positions with an announced quantity).
        /// </summary>
        public List<AvisoPos> AvisoPosQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            var session = GetSession(sessionID);
            var positions = data.Avisos.SelectMany(a => a.AvisoPosList ?? new List<AvisoPos>());
            return Query.Select(positions, filterExpression, Parameters(session, filterParams), skip, top, sortExpression, out numberOfRecords);
        }

        /// <summary>
        /// The article labels of the aviso's positions, one for each piece still open.
        /// </summary>
        public List<string> ArticleGetWarehouseLabelDataOverAviso(string sessionID, int printerID, int avisoID)
        {
            GetSession(sessionID);
            if (!data.Printers.Any(p => p.ID == printerID))
                throw new ServiceFault("Printer " + printerID + " not found.");
            var labels = new List<string>();
            foreach (var position in GetAviso(avisoID).AvisoPosList ?? new List<AvisoPos>())
            {
                var article = data.Articles.FirstOrDefault(a => a.ID == position.ArticleID);
                if (article == null)
                    throw new ServiceFault("Article " + position.ArticleID + " not found.");
                for (var i = 0; i < position.QuantityAnnounced - position.QuantityDelivered; i++)
                    labels.Add(Zpl(article.Number, new[] { article.Number, article.Name, position.AvisoNumber }));
            }
            return labels;
        }

        /// <summary>
        /// The orders still waiting for the article (their open quantity), which the receipt may
        /// hand on to them.
        /// </summary>
        public List<ArticleBacklog> GoodsReceiptGetArticleBacklogList(string sessionID, int articleID, string serialNumber, string charge, DateTime? bestBeforeDate, DateTime? expirationDate, string variantcode1, string variantcode2, string variantcode3, string variantcode4)
        {
            GetSession(sessionID);
            return data.Orders.Select(r => r.Item)
                .SelectMany(o => (o.OrderPosList ?? new List<OrderPos>()).Where(p => p.ArticleID == articleID && Open(p) > 0)
                    .Select(p => new ArticleBacklog { OrderID = o.ID, OrderNumber = o.Number, Quantity = Open(p) }))
                .ToList();
        }

        /// <summary>
        /// Starts the goods receipt of the aviso ("GRS") and returns it with its positions.
        /// </summary>
        public Aviso StartGoodsReceipt(string sessionID, Aviso avisoSelected)
        {
            GetSession(sessionID);
            var aviso = GetAviso(avisoSelected == null ? 0 : avisoSelected.ID);
            data.AvisoStatuses.Add(new KeyValuePair<int, AvisoStatus>(aviso.ID, new AvisoStatus { StatusID = "GRS", StatusDate = DateTime.UtcNow, SysDateCreated = DateTime.UtcNow }));
            return aviso;
        }

        /// <summary>
        /// The positions of the aviso for the article; with aviso 0 the open positions of every
        /// aviso of the session's client (the receipt without aviso picks one of them).
        /// </summary>
        public List<AvisoPos> AvisoPosGetListForArticle(string sessionID, int avisoID, ColloArticle colloArticle)
        {
            var session = GetSession(sessionID);
            var articleID = colloArticle != null && colloArticle.Article != null ? colloArticle.Article.ID : 0;
            if (avisoID == 0)
                return data.Avisos.Where(a => a.ClientID == session.Client.ID).SelectMany(a => a.AvisoPosList ?? new List<AvisoPos>()).Where(p => p.ArticleID == articleID && p.QuantityDelivered < p.QuantityAnnounced).ToList();
            var aviso = GetAviso(avisoID);
            return (aviso.AvisoPosList ?? new List<AvisoPos>()).Where(p => p.ArticleID == articleID).ToList();
        }

        /// <summary>
        /// The receipt of WarehouseGoodsReceipt; an aviso with nothing left open is finished ("GRC").
        /// </summary>
        public List<string> WarehouseGoodsReceiptAndComplete(string sessionID, GoodsReceiptTransaction transaction, int printerID, int numberOfLabels, ref int unannouncedArticleWarningReceived, out decimal? quantityToCheck, out string message)
        {
            Collo collo;
            var labels = WarehouseGoodsReceipt(sessionID, transaction, printerID, numberOfLabels, ref unannouncedArticleWarningReceived, out quantityToCheck, out message, out collo);
            var aviso = GetAviso(transaction.AvisoID ?? 0);
            if ((aviso.AvisoPosList ?? new List<AvisoPos>()).All(p => p.QuantityDelivered >= p.QuantityAnnounced))
                data.AvisoStatuses.Add(new KeyValuePair<int, AvisoStatus>(aviso.ID, new AvisoStatus { StatusID = "GRC", StatusDate = DateTime.UtcNow, SysDateCreated = DateTime.UtcNow }));
            return labels;
        }

        /// <summary>
        /// True while positions of the aviso are still open; no dynamic colli are kept here.
        /// </summary>
        public bool CheckGRCValid(string sessionID, int avisoID, out List<string> openDynamicColli)
        {
            GetSession(sessionID);
            openDynamicColli = new List<string>();
            return (GetAviso(avisoID).AvisoPosList ?? new List<AvisoPos>()).Any(p => p.QuantityDelivered < p.QuantityAnnounced);
        }
        /// <summary>
        /// The announced colli of the aviso, or the announced collo, the search string names, of
        /// the session's client's avisos.
        /// </summary>
        public List<AvisoPosColloAnnouncedInfo> AvisoPosColloAnnouncedLookup(string sessionID, string searchString)
        {
            var session = GetSession(sessionID);
            var collo = data.FindCollo(searchString);
            var aviso = data.Avisos.FirstOrDefault(a => a.ClientID == session.Client.ID && string.Equals(a.Number, searchString, StringComparison.OrdinalIgnoreCase));
            return data.ColloAnnouncements
                .Where(a => GetAviso(a.AvisoID).ClientID == session.Client.ID && (collo != null ? a.ColloID == collo.ID : aviso != null && a.AvisoID == aviso.ID))
                .GroupBy(a => new { a.AvisoID, a.ColloID })
                .Select(g => new AvisoPosColloAnnouncedInfo
                {
                    AvisoID = g.Key.AvisoID,
                    Aviso = GetAviso(g.Key.AvisoID),
                    ColloID = g.Key.ColloID,
                    Collo = data.ToClient(data.FindCollo(g.Key.ColloID)),
                    NumberOfPositions = g.Count(),
                    QuantityAnnounced = g.Sum(a => a.QuantityAnnounced),
                    QuantityDelivered = g.Sum(a => a.QuantityDelivered),
                }).ToList();
        }

        /// <summary>
        /// What was announced in the collo for the aviso, with what was received of it.
        /// </summary>
        public List<AvisoPosColloAnnounced> GoodsReceiptGetDifferencesByCollo(string sessionID, int avisoID, int colloSrcID)
        {
            GetSession(sessionID);
            GetAviso(avisoID);
            return data.ColloAnnouncements.Where(a => a.AvisoID == avisoID && a.ColloID == colloSrcID).ToList();
        }

        /// <summary>
        /// An announced collo line as the announcement query reads it: the aviso of its position
        /// (it.AvisoPos.Aviso) and its collo (it.Collo).
        /// </summary>
        public class AnnouncedLine
        {
            public int ID { get; set; }
            public AnnouncedPos AvisoPos { get; set; }
            public Collo Collo { get; set; }
            public AvisoPosColloAnnounced Item { get; set; }
        }

        public class AnnouncedPos
        {
            public Aviso Aviso { get; set; }
        }

        /// <summary>
        /// The announced collo lines the filter selects (e.g. of a client's collo by its number),
        /// with the article's system unit.
        /// </summary>
        public List<AvisoPosColloAnnounced> AvisoPosColloAnnouncedQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            var session = GetSession(sessionID);
            var lines = data.ColloAnnouncements.Select((a, i) => new AnnouncedLine
            {
                ID = i + 1,
                AvisoPos = new AnnouncedPos { Aviso = data.Avisos.FirstOrDefault(v => v.ID == a.AvisoID) },
                Collo = data.FindCollo(a.ColloID) != null ? data.ToClient(data.FindCollo(a.ColloID)) : null,
                Item = a,
            }).ToList();
            // A collo number is taken as the data's lookup takes it (a label's "00" + 18 digits too).
            var parameters = Parameters(session, filterParams);
            var collo = parameters.ContainsKey("ColloNr") ? data.FindCollo(parameters["ColloNr"] as string) : null;
            if (collo != null)
                parameters["ColloNr"] = ColloNumber(collo);
            var selected = Query.Select(lines, filterExpression, parameters, skip, top, sortExpression, out numberOfRecords);
            selected.ForEach(l =>
            {
                var article = data.Articles.FirstOrDefault(a => a.ID == l.Item.ArticleID);
                l.Item.AvisoNumber = l.AvisoPos.Aviso != null ? l.AvisoPos.Aviso.Number : null;
                l.Item.SystemUnit = article != null && article.SystemUnit != null ? article.SystemUnit.ID : null;
            });
            return selected.Select(l => l.Item).ToList();
        }

        /// <summary>
        /// Receives the announced colli of the lines as a whole: each line's quantity counts as
        /// delivered on its announcement and its aviso position, each collo gets the package type
        /// and the status "GRC" (with the damage sub status, if one is given). Gives the number of
        /// the aviso's other announced colli fully received before (the screen counts this one).
        /// </summary>
        public int GoodsReceiptColloAnnounced(string sessionID, int avisoID, List<AvisoPosColloAnnounced> avisoPosLi, int dmgSubStatus, string packageTypeID)
        {
            var session = GetSession(sessionID);
            var aviso = GetAviso(avisoID);
            if (!data.PackageTypes.Any(p => p.ID == packageTypeID))
                throw new ServiceFault("Package type " + packageTypeID + " not found.");
            var lines = avisoPosLi ?? new List<AvisoPosColloAnnounced>();
            foreach (var line in lines)
            {
                var announced = data.ColloAnnouncements.FirstOrDefault(a => a.AvisoID == avisoID && a.ColloID == line.ColloID && a.ArticleID == line.ArticleID);
                if (announced == null)
                    throw new ServiceFault("Article " + line.ArticleNumber + " is not announced in collo " + line.ColloID + ".");
                announced.QuantityDelivered += line.QuantityAnnounced;
                var position = (aviso.AvisoPosList ?? new List<AvisoPos>()).FirstOrDefault(p => p.ArticleID == line.ArticleID);
                if (position != null)
                {
                    position.QuantityDelivered += line.QuantityAnnounced;
                    position.QuantityOpen = position.QuantityAnnounced - position.QuantityDelivered;
                }
            }
            foreach (var colloID in lines.Select(l => l.ColloID).Distinct())
            {
                var collo = data.FindCollo(colloID);
                if (collo == null)
                    continue;
                collo.PackageTypeID = packageTypeID;
                data.AddColloStatus(collo, "GRC", dmgSubStatus > 0 ? dmgSubStatus : (int?)null, null, null, null, session);
            }
            var received = lines.Select(l => l.ColloID).ToList();
            return data.ColloAnnouncements.Where(a => a.AvisoID == avisoID && !received.Contains(a.ColloID)).GroupBy(a => a.ColloID)
                .Count(g => g.All(a => a.QuantityDelivered >= a.QuantityAnnounced));
        }
    }
}

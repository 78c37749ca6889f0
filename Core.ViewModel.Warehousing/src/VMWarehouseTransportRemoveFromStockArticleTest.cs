using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Picking through one input field: each transport asks in turn for its source location, its
    /// source collo, the article, the details the article requires, the quantity and the pick
    /// collo (empty keeps the last one). After the last transport the pick colli are put down on
    /// the transports' destination.
    /// </summary>
    public class VMWarehouseTransportRemoveFromStockArticleTest : VMWarehouseTransportEditorBase
    {
        /// <summary>
        /// What the input field asks for next.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Expects the source location. Each value names the step that takes the next input,
            /// not a step already done.
            /// </summary>
            Initial,
            /// <summary>
            /// Expects the source collo.
            /// </summary>
            ColloSrcScanned,
            ColloArticleScanned,
            SerialNumberScanned,
            ChargeScanned,
            ExpirationDateScanned,
            BestBeforeDateScanned,
            QuantityScanned,
            /// <summary>
            /// Expects the pick collo; empty input keeps the last one.
            /// </summary>
            DestinationCollo
        }

        public event EventHandler<EventArgs> StatusChanged;
        public event EventHandler<EventArgs> ArticleRemoveFromStockCompleted;
        public event EventHandler<EventArgs> PutDownPickColloCompleted;

        public VMWarehouseTransportRemoveFromStockArticleTest()
        {
            Context = Base.ContextType.WarehouseTransport;
        }

        private Status _ActualState;
        public Status ActualState
        {
            get { return _ActualState; }
            set
            {
                _ActualState = value;
                // Going back to Initial reloads the proposals from the current transport and
                // clears Quantity, so WarehouseTransport must be set before this.
                if (value == Status.Initial)
                    SetArticleFields();
                RaisePropertyChanged("ActualState");
                if (StatusChanged != null)
                    StatusChanged(this, EventArgs.Empty);
            }
        }

        public override WarehouseTransport WarehouseTransport
        {
            get { return base.WarehouseTransport; }
            set
            {
                base.WarehouseTransport = value;
                RaisePropertyChanged("WarehouseTransportFound");
                RaisePropertyChanged("ArticleNumberText");
                RaisePropertyChanged("ArticleInfoExtended");
            }
        }

        public bool WarehouseTransportFound { get { return WarehouseTransport != null; } }

        public string ArticleNumberText
        {
            get { return WarehouseTransport != null && WarehouseTransport.Article != null ? WarehouseTransport.Article.Number : ""; }
        }

        public string ArticleInfoExtended
        {
            get
            {
                if (WarehouseTransport == null || !WarehouseTransport.QuantityToPick.HasValue)
                    return "";
                return WarehouseTransport.QuantityToPick.Value.ToString("#0.##", CultureInfo.CurrentUICulture) + (WarehouseTransport.Article != null ? " " + WarehouseTransport.Article.Name : "");
            }
        }

        private string _Charge;
        public string Charge { get { return _Charge; } set { _Charge = value; RaisePropertyChanged("Charge"); RaisePropertyChanged("serCha"); RaisePropertyChanged("ChargeColor"); } }

        private string _Serial;
        public string Serial { get { return _Serial; } set { _Serial = value; RaisePropertyChanged("Serial"); RaisePropertyChanged("serCha"); } }

        private DateTime? _Bbd;
        public DateTime? Bbd { get { return _Bbd; } set { _Bbd = value; RaisePropertyChanged("Bbd"); RaisePropertyChanged("bbdExd"); } }

        private DateTime? _Exd;
        public DateTime? Exd { get { return _Exd; } set { _Exd = value; RaisePropertyChanged("Exd"); RaisePropertyChanged("bbdExd"); } }

        /// <summary>
        /// Charge or serial number line of the transport.
        /// </summary>
        public string serCha
        {
            // The charge wins over the serial: an empty charge with serial "S1" shows "S1".
            get { return !string.IsNullOrEmpty(Charge) ? Charge : Serial ?? ""; }
        }

        public string bbdExd
        {
            get
            {
                // Best-before wins over expiration. The format is year/month/day with slashes in
                // every culture.
                var date = Bbd ?? Exd;
                return date.HasValue ? date.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) : "";
            }
        }

        /// <summary>
        /// Red while the charge entered differs from the charge the transport asks for.
        /// </summary>
        public Color ChargeColor
        {
            get
            {
                // Red only when both the wanted and the entered charge are non-empty and differ;
                // an empty entry stays black.
                return WarehouseTransport != null && !string.IsNullOrEmpty(WarehouseTransport.ChargeToPick) && !string.IsNullOrEmpty(Charge) && Charge != WarehouseTransport.ChargeToPick
                    ? Color.FromArgb(220, 40, 40) : Color.Black;
            }
        }

        public string ChargeProposal
        {
            get { return WarehouseTransport != null ? WarehouseTransport.ChargeToPick : null; }
        }

        public string QuantityProposal
        {
            // 2.5 shows as "2.5" and 3 as "3"; null gives no proposal.
            get { return Quantity.HasValue ? Quantity.Value.ToString("0.##", CultureInfo.CurrentUICulture) : null; }
        }

        private Collo _ColloDest = new Collo();
        public Collo ColloDest
        {
            get { return _ColloDest; }
            set { _ColloDest = value ?? new Collo(); RaisePropertyChanged("ColloDest"); }
        }

        /// <summary>
        /// The transport's wanted details become the proposals of the input steps.
        /// </summary>
        public void SetArticleFields()
        {
            var wt = WarehouseTransport;
            Charge = wt != null ? wt.ChargeToPick : null;
            Serial = wt != null ? wt.SerialNumberToPick : null;
            Bbd = wt != null ? wt.BestBeforeDateToPick : null;
            Exd = wt != null ? wt.ExpirationDateToPick : null;
            // Cleared so the quantity must be entered at its own step.
            Quantity = null;
        }

        Status StepAfterArticle()
        {
            // Details are asked in the order charge, serial, best-before, expiration. A null
            // Article asks none, so the charge and serial steps are only reached with an Article.
            var article = WarehouseTransport.Article ?? new Article();
            if (article.ChargeRequired)
                return Status.ChargeScanned;
            if (article.SerialNumberRequired)
                return Status.SerialNumberScanned;
            if (article.BestBeforeDateRequired)
                return Status.BestBeforeDateScanned;
            if (article.ExpirationDateRequired)
                return Status.ExpirationDateScanned;
            return Status.QuantityScanned;
        }

        static DateTime? ParseDate(string input)
        {
            DateTime date;
            // Only these three formats, read invariantly, are accepted; anything else, including
            // empty input, gives null.
            return DateTime.TryParseExact(input, new[] { "yyyy/MM/dd", "yyyyMMdd", "dd.MM.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? (DateTime?)date : null;
        }

        /// <summary>
        /// Takes the input of the current step and goes on to the next one; a wrong input keeps
        /// the step and says why.
        /// </summary>
        public void AssignInput(string input)
        {
            // Null counts as empty. Without a transport, input is ignored.
            input = (input ?? "").Trim();
            if (WarehouseTransport == null)
                return;
            switch (ActualState)
            {
                case Status.Initial:
                    // Name or code is accepted; the comparison is exact and case-sensitive.
                    if (input != WarehouseTransport.LocationSrcName && input != WarehouseTransport.LocationSrcCode)
                    {
                        StatusText = SystemMessage.Message_WrongLocationScanned;
                        return;
                    }
                    ActualState = Status.ColloSrcScanned;
                    break;
                case Status.ColloSrcScanned:
                    if (!HasNumber(WarehouseTransport.ColloSrc, input))
                    {
                        StatusText = SystemMessage.Message_WrongColloScanned;
                        return;
                    }
                    ColloSrc = WarehouseTransport.ColloSrc;
                    // ColloSrc is the transport's own object, so the scanned number is also
                    // written onto WarehouseTransport.ColloSrc.
                    ColloSrc.DisplayNumber = input;
                    ActualState = Status.ColloArticleScanned;
                    break;
                case Status.ColloArticleScanned:
                    // A fresh ColloArticle carries the typed number, so nothing from an earlier
                    // article remains.
                    ColloArticle = new ColloArticle { Article = new Article { Number = input }, ArticleVersion = new ArticleVersion() };
                    LookupArticle(null, true);
                    // A null ArticleID on the transport rejects every article.
                    if (ColloArticle.Article.ID == 0 || ColloArticle.Article.ID != WarehouseTransport.ArticleID)
                    {
                        StatusText = SystemMessage.Message_DifferentArticle;
                        return;
                    }
                    // The quantity is cleared so it must be typed at its own step.
                    Quantity = null;
                    ActualState = StepAfterArticle();
                    break;
                case Status.ChargeScanned:
                    // Any text is taken, even empty; a mismatch with ChargeToPick only turns
                    // ChargeColor red.
                    Charge = input;
                    // Continues the StepAfterArticle order after the charge.
                    ActualState = (WarehouseTransport.Article.SerialNumberRequired ? Status.SerialNumberScanned : WarehouseTransport.Article.BestBeforeDateRequired ? Status.BestBeforeDateScanned : WarehouseTransport.Article.ExpirationDateRequired ? Status.ExpirationDateScanned : Status.QuantityScanned);
                    break;
                case Status.SerialNumberScanned:
                    Serial = input;
                    ActualState = WarehouseTransport.Article.BestBeforeDateRequired ? Status.BestBeforeDateScanned : WarehouseTransport.Article.ExpirationDateRequired ? Status.ExpirationDateScanned : Status.QuantityScanned;
                    break;
                case Status.BestBeforeDateScanned:
                case Status.ExpirationDateScanned:
                    var date = ParseDate(input);
                    if (!date.HasValue)
                    {
                        StatusText = SystemMessage.Message_InvalidInput;
                        return;
                    }
                    if (ActualState == Status.BestBeforeDateScanned)
                        Bbd = date;
                    else
                        Exd = date;
                    ActualState = Status.QuantityScanned;
                    break;
                case Status.QuantityScanned:
                    decimal quantity;
                    // Parsed in the current culture with group separators allowed, so "1,000" is
                    // 1000 in en-US. Zero and negative values are rejected.
                    if (!decimal.TryParse(input, NumberStyles.Number, CultureInfo.CurrentCulture, out quantity) || quantity <= 0)
                    {
                        StatusText = SystemMessage.Message_ArticleInvalidQuantity;
                        return;
                    }
                    // With 5 to pick, 6 is rejected. A null QuantityToPick makes the test false,
                    // so no upper limit applies.
                    if (quantity > WarehouseTransport.QuantityToPick)
                    {
                        StatusText = SystemMessage.Message_QuantityToPickIsTooHigh;
                        return;
                    }
                    Quantity = quantity;
                    ActualState = Status.DestinationCollo;
                    break;
                case Status.DestinationCollo:
                    // Empty input keeps the previous pick collo; the first transport has none, so
                    // it needs a number.
                    if (input.Length > 0)
                        ColloDest = new Collo { DisplayNumber = input };
                    if (string.IsNullOrEmpty(ColloDest.DisplayNumber))
                    {
                        StatusText = SystemMessage.Message_SelectCollo;
                        return;
                    }
                    Pick();
                    break;
            }
        }

        void Pick()
        {
            try
            {
                IsProcessing = true;
                List<string> lstOrder, transportLabels, pickingLabels;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                var pickCollo = DataServiceClient.WarehouseGoodsPick(Session.Current.ID, ColloArticle.Article.ID, ColloArticle.Article.Number, Serial, Charge, Bbd, Exd, null, Quantity,
                    null, null, null, null, WarehouseTransport.LocationSrcID, WarehouseTransport.LocationSrcName, null, null, ColloSrc.ID, ColloSrc.DisplayNumber,
                    ColloDest.ID > 0 ? (int?)ColloDest.ID : null, ColloDest.DisplayNumber, WarehouseTransport.ID, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, PrinterID, out lstOrder, out inventoryWarehouseTransportID, out locationSrc, out transportLabels, out pickingLabels);
                LastPickingLabels = pickingLabels ?? new List<string>();
                Print(LastPickingLabels);
                ListOrderCompleted = lstOrder ?? new List<string>();
                // The scanned number replaces the reply's, so an empty input on the next transport
                // reuses it.
                pickCollo.DisplayNumber = ColloDest.DisplayNumber;
                ColloDest = pickCollo;
                // The pick collo as the server has it now is the one put down (and given its shipping
                // information).
                Colli.RemoveAll(c => c.ID == pickCollo.ID);
                Colli.Add(pickCollo);
                if (!PickedTransportIDs.Contains(WarehouseTransport.ID))
                    PickedTransportIDs.Add(WarehouseTransport.ID);
                StatusText = SystemMessage.Message_ArticleStored;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                return;
            }
            finally
            {
                IsProcessing = false;
            }
            // Raised before the next transport loads, so handlers still see the one just picked.
            if (ArticleRemoveFromStockCompleted != null)
                ArticleRemoveFromStockCompleted(this, EventArgs.Empty);

            // After the last transport, the put-down follows without further input.
            if (WarehouseTransportGetNext(true))
                ActualState = Status.Initial;
            else
                WarehouseTransportPutDownPickCollo();
        }

        /// <summary>
        /// Goes to the next transport, or back to the one before.
        /// </summary>
        public bool WarehouseTransportGetNextWithDirection(bool sameType, bool backwards)
        {
            // Without a previous transport, backwards falls through to the next one.
            if (backwards && WarehouseTransportPrevious != null)
            {
                WarehouseTransport = WarehouseTransportPrevious;
                ActualState = Status.Initial;
                return true;
            }
            bool found = WarehouseTransportGetNext(sameType);
            if (found)
                ActualState = Status.Initial;
            return found;
        }

        /// <summary>
        /// Puts the pick colli down on the destination of the picked transports.
        /// </summary>
        public bool WarehouseTransportPutDownPickCollo()
        {
            // All colli go to one destination, taken from LastWarehouseTransport or else the
            // current transport.
            var last = LastWarehouseTransport ?? WarehouseTransport;
            if (Colli.Count == 0 || last == null)
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            RaiseShowShippingInformationForm();
            try
            {
                IsProcessing = true;
                List<string> lstOrder, putDownLabels;
                string lorriliaException, relationCompletedName;
                // Only the put-down labels are kept and printed.
                DataServiceClient.WarehouseTransportGoodsPutDown(Session.Current.ID, Colli, last.LocationDestID, last.LocationDestName, PickedTransportIDs, null, PrinterID,
                    out lstOrder, out putDownLabels, out lorriliaException, out relationCompletedName);
                LastPutDownLabels = putDownLabels ?? new List<string>();
                Print(LastPutDownLabels);
                ListOrderCompleted = lstOrder ?? new List<string>();
                // ColloDest is not cleared here, so an empty pick collo input afterwards reuses
                // its number.
                Colli = new List<Collo>();
                PickedTransportIDs.Clear();
                StatusText = SystemMessage.Message_Saved;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                return false;
            }
            finally
            {
                IsProcessing = false;
            }
            if (PutDownPickColloCompleted != null)
                PutDownPickColloCompleted(this, EventArgs.Empty);
            return true;
        }
    }
}

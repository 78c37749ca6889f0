using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Sort transport: the articles of the source collo are scanned one by one; the service names
    /// the destination colli (one per order) that still need the article, and the scan of one of
    /// them books the quantity into it. The transport ends when nothing is left to sort.
    /// </summary>
    public class VMWarehouseTransportSort : Base.VMWarehouseBase
    {
        public event EventHandler<EventArgs> SortingScanCompleted;
        public event EventHandler<EventArgs> WarehouseTransportCompleted;

        /// <summary>
        /// Accepted quantities range from 0.0001 to 999999.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        private WarehouseTransport _WarehouseTransport = new WarehouseTransport();
        public WarehouseTransport WarehouseTransport
        {
            get { return _WarehouseTransport; }
            set { _WarehouseTransport = value; RaisePropertyChanged("WarehouseTransport"); RaisePropertyChanged("HasInstructions"); }
        }

        public bool HasInstructions
        {
            get { return WarehouseTransport != null && !string.IsNullOrEmpty(WarehouseTransport.Instruction); }
        }

        /// <summary>
        /// Destinations from the last lookup. A scan is accepted only against this list, and it is
        /// emptied after each successful scan, so every scan needs a fresh lookup first.
        /// </summary>
        private List<Collo> _Destinations = new List<Collo>();

        // An empty order until the first article's is known: the screen binds to its number.
        private Order _WTOrder = new Order();
        public Order WTOrder
        {
            get { return _WTOrder; }
            set { _WTOrder = value ?? new Order(); RaisePropertyChanged("WTOrder"); }
        }

        private decimal? _QNeeded;
        public string QNeededFormatted
        {
            // At most two decimals with trailing zeros dropped: 2.50 shows as "2.5" and 3.00 as
            // "3". Empty until a lookup reports a need.
            get { return _QNeeded.HasValue ? _QNeeded.Value.ToString("0.##", CultureInfo.CurrentUICulture) : ""; }
        }

        private int? _RemainingArticles;
        public string RemainingArticles
        {
            get { return _RemainingArticles.HasValue ? _RemainingArticles.Value.ToString(CultureInfo.CurrentUICulture) : ""; }
        }

        public string CllListFormatted
        {
            // One line per destination, showing its first collo code or, when it has none, its
            // display number.
            get { return string.Join(Environment.NewLine, _Destinations.Select(c => c.ColloCodeList != null && c.ColloCodeList.Count > 0 ? c.ColloCodeList[0].Code : c.DisplayNumber).ToArray()); }
        }

        private string _WarehouseLocationDestName = "";
        /// <summary>
        /// The destination collo the user scans.
        /// </summary>
        public string WarehouseLocationDestName
        {
            get { return _WarehouseLocationDestName; }
            set { _WarehouseLocationDestName = value; RaisePropertyChanged("WarehouseLocationDestName"); }
        }

        void RaiseSortInfo()
        {
            RaisePropertyChanged("QNeededFormatted");
            RaisePropertyChanged("RemainingArticles");
            RaisePropertyChanged("CllListFormatted");
        }

        public void LookupDestinations()
        {
            // No service call is made without a scanned article that has a non-zero ID.
            if (ColloArticle == null || ColloArticle.Article == null || ColloArticle.Article.ID == 0)
            {
                StatusText = SystemMessage.Message_ArticleNotScanned;
                return;
            }
            try
            {
                IsProcessing = true;
                Order order;
                // Without a source collo, an empty one stands in so its default ID is sent.
                var collo = WarehouseTransport.ColloSrc ?? new Collo();
                // A missing quantity is sent as 0. The needed and remaining counts go straight
                // into the backing fields, so no change notification fires until RaiseSortInfo.
                _Destinations = DataServiceClient.WarehouseSortingGetArticleDestination(Session.Current.ID, collo.ID, null, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, WarehouseTransport.ID, Quantity ?? 0,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4,
                    out order, out _QNeeded, out _RemainingArticles) ?? new List<Collo>();
                WTOrder = order;
                if (_Destinations.Count == 0)
                    StatusText = SystemMessage.Message_NotFound;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
                // This sits in finally so the screen is refreshed even when the lookup fails.
                RaiseSortInfo();
            }
        }

        /// <summary>
        /// Books the quantity into the scanned destination collo, which must be one of those named.
        /// </summary>
        public bool SortingScan()
        {
            // The scan may match either the display number or any collo code of a destination.
            var dest = _Destinations.FirstOrDefault(c => c.DisplayNumber == WarehouseLocationDestName
                || (c.ColloCodeList != null && c.ColloCodeList.Any(x => x.Code == WarehouseLocationDestName)));
            if (dest == null)
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                return false;
            }
            // The quantity must be positive and must not exceed the needed quantity. When no need
            // is known, only positivity is checked.
            if (!Quantity.HasValue || Quantity <= 0 || (_QNeeded.HasValue && Quantity > _QNeeded))
            {
                StatusText = SystemMessage.Message_ArticleInvalidQuantity;
                return false;
            }
            try
            {
                IsProcessing = true;
                var collo = WarehouseTransport.ColloSrc ?? new Collo();
                // An order with ID 0, the empty placeholder, is sent as null.
                bool finished = DataServiceClient.WarehouseSortingScan(Session.Current.ID, collo.ID, null, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4, Quantity,
                    WTOrder.ID > 0 ? (int?)WTOrder.ID : null, dest.ID, WarehouseLocationDestName, WarehouseTransport.ID, null);
                StatusText = SystemMessage.Message_Saved;
                // The state is reset so the next article starts with a new lookup and the old
                // quantity limit no longer applies.
                WarehouseLocationDestName = "";
                _Destinations = new List<Collo>();
                _QNeeded = null;
                RaiseSortInfo();
                // Exactly one event fires: transport completed when the service reports it
                // finished, otherwise scan completed.
                if (finished)
                {
                    if (WarehouseTransportCompleted != null)
                        WarehouseTransportCompleted(this, EventArgs.Empty);
                }
                else if (SortingScanCompleted != null)
                    SortingScanCompleted(this, EventArgs.Empty);
                return true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }

        public bool WarehouseTransportCancel()
        {
            try
            {
                IsProcessing = true;
                // A transport with ID 0 is not sent to the service, but the cancel still counts as
                // successful.
                if (WarehouseTransport != null && WarehouseTransport.ID != 0)
                    DataServiceClient.WarehouseTransportCancel(Session.Current.ID, WarehouseTransport.ID);
                return true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }
    }
}

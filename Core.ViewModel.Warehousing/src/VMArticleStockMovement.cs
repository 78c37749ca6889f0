using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// What the article movements share: the source collo, the scanned article and quantity, the
    /// destination (a collo, or a location on which a new collo is made), and booking the move.
    /// </summary>
    public abstract class VMArticleStockMovementBase : Base.VMWarehouseBase
    {
        public event EventHandler<EventArgs> ColloSrcLookupCompleted;
        public event EventHandler<EventArgs> DestLookupCompleted;
        public event EventHandler<EventArgs> ArticleStockMovementCompleted;

        /// <summary>
        /// Accepts quantities from 0.0001 to 999999.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        public bool NotForced
        {
            // Read from the client configuration on every access; no change notification is
            // raised.
            get { return !Configuration.IsClientConfigSet(ClientConfigNames.GOOGLEFORCEDMODE); }
        }

        private string _ColloSrcNumber = "";
        public string ColloSrcNumber
        {
            get { return _ColloSrcNumber; }
            set { _ColloSrcNumber = value; RaisePropertyChanged("ColloSrcNumber"); }
        }

        private Collo _ColloSrc = new Collo();
        public Collo ColloSrc
        {
            get { return _ColloSrc; }
            // Null becomes an empty Collo, so callers test ID == 0 for "no collo" instead of null.
            // ColloDest and Location follow the same rule.
            set { _ColloSrc = value ?? new Collo(); RaisePropertyChanged("ColloSrc"); }
        }

        private string _DestNumber = "";
        public string DestNumber
        {
            get { return _DestNumber; }
            set { _DestNumber = value; RaisePropertyChanged("DestNumber"); }
        }

        private Collo _ColloDest = new Collo();
        public Collo ColloDest
        {
            get { return _ColloDest; }
            set { _ColloDest = value ?? new Collo(); RaisePropertyChanged("ColloDest"); }
        }

        private Location _Location = new Location();
        public Location Location
        {
            get { return _Location; }
            set { _Location = value ?? new Location(); RaisePropertyChanged("Location"); }
        }

        private bool _ColloDestCreated;
        /// <summary>
        /// The last move made a new collo, whose label can be printed.
        /// </summary>
        public bool ColloDestCreated
        {
            get { return _ColloDestCreated; }
            set { _ColloDestCreated = value; RaisePropertyChanged("ColloDestCreated"); }
        }

        /// <summary>
        /// The article lines of the source collo.
        /// </summary>
        protected List<ColloArticle> SourceArticles
        {
            // Never null, so lookups and Count need no null check.
            get { return ColloSrc.ColloArticleList ?? new List<ColloArticle>(); }
        }

        /// <summary>
        /// Loads the source collo; a collo with a single article line takes that article.
        /// </summary>
        public virtual void LookupColloSrc()
        {
            try
            {
                IsProcessing = true;
                ColloSrc = DataServiceClient.ColloRetrieve(Session.Current.ID, null, ColloSrcNumber, false, true, true);
                ContextValue = ColloSrc.ID.ToString();
                // With several lines the user must pick the article. With none, ColloArticle is
                // left as it was.
                if (SourceArticles.Count == 1)
                    TakeArticle(SourceArticles[0]);
                StatusText = SystemMessage.Message_ColloLookupFinished;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                ColloSrc = null;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            // Raised after both success and failure, since the catch does not return.
            if (ColloSrcLookupCompleted != null)
                ColloSrcLookupCompleted(this, EventArgs.Empty);
        }

        protected void TakeArticle(ColloArticle line)
        {
            // A new object, so editing ColloArticle leaves the line in SourceArticles untouched.
            // The quantity is not taken over.
            ColloArticle = new ColloArticle
            {
                ID = line.ID, Article = line.Article, ArticleVersion = line.ArticleVersion ?? new ArticleVersion(), Charge = line.Charge, SerialNumber = line.SerialNumber,
                BestBeforeDate = line.BestBeforeDate, ExpirationDate = line.ExpirationDate,
                VariantCode1 = line.VariantCode1, VariantCode2 = line.VariantCode2, VariantCode3 = line.VariantCode3, VariantCode4 = line.VariantCode4
            };
        }

        /// <summary>
        /// The whole quantity of the article in the source collo.
        /// </summary>
        public void FillQuantity()
        {
            // Only the first line with the article counts, and ColloArticle.Article must be set.
            // When no line matches, Quantity is left unchanged.
            var line = SourceArticles.FirstOrDefault(a => a.Article != null && a.Article.ID == ColloArticle.Article.ID);
            if (line != null)
                Quantity = line.Quantity;
        }

        /// <summary>
        /// The destination is a collo when one has the scanned number, else a location.
        /// </summary>
        public void LookupDest()
        {
            try
            {
                IsProcessing = true;
                ColloDest = DataServiceClient.ColloRetrieve(Session.Current.ID, null, DestNumber, false, false, false);
                // A collo number wins. The location is looked up only when no collo matched;
                // otherwise it is cleared to ID 0.
                Location = ColloDest.ID == 0 ? DataServiceClient.LocationRetrieve(Session.Current.ID, null, DestNumber, false, false) : null;
                if (ColloDest.ID == 0 && Location.ID == 0)
                {
                    StatusText = SystemMessage.Message_SelectDestLocation;
                    // Neither found: the event is not raised, and finally still clears
                    // IsProcessing.
                    return;
                }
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
            if (DestLookupCompleted != null)
                DestLookupCompleted(this, EventArgs.Empty);
        }

        protected bool CheckMovement()
        {
            // Checks run in this order and stop at the first failure, each setting its own status
            // message.
            if (ColloSrc.ID == 0)
            {
                StatusText = SystemMessage.Message_SourceCollo_null;
                return false;
            }
            if (ColloArticle.Article == null || ColloArticle.Article.ID == 0)
            {
                StatusText = SystemMessage.Message_ArticleNotScanned;
                return false;
            }
            var line = SourceArticles.FirstOrDefault(a => a.Article != null && a.Article.ID == ColloArticle.Article.ID);
            if (line == null)
            {
                StatusText = SystemMessage.Message_ArticleDoesNotExistInCollo;
                return false;
            }
            if (!Quantity.HasValue || Quantity <= 0)
            {
                StatusText = SystemMessage.Message_EnterQuantityHigherThanNull;
                return false;
            }
            // Compared with the first matching line only. If that line holds 5, requesting 7 fails
            // even if a later line of the same article holds more.
            if (Quantity > line.Quantity)
            {
                StatusText = SystemMessage.Message_QuantityExceedsQuantityInCollo;
                return false;
            }
            // Only a real destination collo is compared, since two empty colli both have ID 0.
            if (ColloDest.ID != 0 && ColloDest.ID == ColloSrc.ID)
            {
                StatusText = SystemMessage.Message_SameColloNotAllowed;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Books the quantity of the article from the source collo into the destination collo, or
        /// into a new collo on the destination location.
        /// </summary>
        public virtual bool ArticleStockMovement()
        {
            if (!CheckMovement())
                return false;
            // A location is needed only when no destination collo is set.
            if (ColloDest.ID == 0 && Location.ID == 0)
            {
                StatusText = SystemMessage.Message_SelectDestLocation;
                return false;
            }
            try
            {
                IsProcessing = true;
                List<string> labels;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                bool sourceCllStillExists;
                // Location ID and name are sent only without a destination collo, and collo ID and
                // number only with one. A missing package quantity counts as 1.
                int colloDestID = DataServiceClient.WarehouseColloArticleRelocate(Session.Current.ID, ColloSrc.ID, ColloSrcNumber, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, ColloArticle.ID, null,
                    ColloDest.ID == 0 ? (int?)Location.ID : null, ColloDest.ID == 0 ? Location.Name : null,
                    ColloDest.ID != 0 ? (int?)ColloDest.ID : null, ColloDest.ID != 0 ? DestNumber : null,
                    ColloDest.PackageTypeID, ColloDest.QtyPackageType ?? 1, ColloDest.Weight, ColloDest.Volume, ColloDest.Length, ColloDest.Width, ColloDest.Height,
                    Quantity.Value, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4, null, null, null,
                    out labels, out inventoryWarehouseTransportID, out locationSrc, out sourceCllStillExists);

                // Must be read before the next line replaces ColloDest with the returned ID.
                ColloDestCreated = ColloDest.ID == 0;
                // Only the ID is known; PrintColloLabel needs no more.
                ColloDest = new Collo { ID = colloDestID };
                // A source collo that no longer exists becomes an empty Collo.
                ColloSrc = sourceCllStillExists ? DataServiceClient.ColloRetrieve(Session.Current.ID, ColloSrc.ID, null, false, false, true) : null;
                // Clears the scanned article for the next scan; Quantity is kept.
                ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
                StatusText = SystemMessage.Message_ArticleStored;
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
            RaiseArticleStockMovementCompleted();
            return true;
        }

        protected void RaiseArticleStockMovementCompleted()
        {
            if (ArticleStockMovementCompleted != null)
                ArticleStockMovementCompleted(this, EventArgs.Empty);
        }

        public void PrintColloLabel()
        {
            // Nothing is printed until a destination collo ID has been set.
            if (ColloDest.ID > 0)
                PrinterManager.PrintColloLabel(this, ColloDest.ID, 1);
        }
    }

    /// <summary>
    /// Article movement: source collo, article, quantity, destination collo or location.
    /// </summary>
    public class VMArticleStockMovement : VMArticleStockMovementBase
    {
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Batch movement over a carrier collo: in pick-up mode articles go from stock colli into the
    /// carrier (the destination collo); in put-down mode the carrier is the source and articles go
    /// from it into the scanned colli. The list shows what the carrier holds.
    /// </summary>
    public class VMArticleStockMovementBatch : VMArticleStockMovementBase
    {
        public event EventHandler<EventArgs> ColloDstLookupCompleted;

        /// <summary>
        /// In pick-up this is the destination being filled; in put-down it is the source being
        /// emptied. It stays null until a destination is looked up in pick-up mode.
        /// </summary>
        private Collo _Carrier;

        private bool _IsPickUp = true;
        public bool IsPickUp
        {
            get { return _IsPickUp; }
            set
            {
                // Swaps only on a real change, so setting the same mode twice cannot move the
                // carrier again.
                if (_IsPickUp == value)
                    return;
                _IsPickUp = value;
                // Put-down starts from the carrier that was filled.
                if (!value && _Carrier != null)
                {
                    ColloSrc = _Carrier;
                    // Copied before the destination number is cleared below. Switching back to
                    // pick-up restores nothing.
                    ColloSrcNumber = ColloDstNumber;
                    // Becomes an empty Collo through the base setter.
                    ColloDst = null;
                    ColloDstNumber = "";
                }
                RaisePropertyChanged("IsPickUp");
                RaisePropertyChanged("IsPutDown");
            }
        }

        public bool IsPutDown
        {
            get { return !_IsPickUp; }
            // Goes through IsPickUp so both notifications are raised.
            set { IsPickUp = !value; }
        }

        public string ColloDstNumber
        {
            get { return DestNumber; }
            // Aliases over the base destination, so both property names stay in step.
            set { DestNumber = value; RaisePropertyChanged("ColloDstNumber"); }
        }

        public Collo ColloDst
        {
            get { return ColloDest; }
            set { ColloDest = value; RaisePropertyChanged("ColloDst"); }
        }

        public List<ColloArticle> ArticleList
        {
            get { return _Carrier != null && _Carrier.ColloArticleList != null ? _Carrier.ColloArticleList : new List<ColloArticle>(); }
        }

        public void LookupColloDst()
        {
            try
            {
                IsProcessing = true;
                ColloDst = DataServiceClient.ColloRetrieve(Session.Current.ID, null, ColloDstNumber, false, true, true);
                // In put-down the scanned collo is only a destination; the carrier stays the
                // source.
                if (IsPickUp)
                    _Carrier = ColloDst;
                RaisePropertyChanged("ArticleList");
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                // In pick-up the carrier keeps its last value, since the failed retrieve never
                // reached it.
                ColloDst = null;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
            // Putting down, the destination is scanned after the article and its quantity and
            // books them (the form books on the quantity only when picking up).
            if (IsPutDown && ColloDst != null && ColloDst.ID > 0 && ColloArticle.Article != null && ColloArticle.Article.ID > 0 && Quantity > 0)
                ArticleStockMovement();
            if (ColloDstLookupCompleted != null)
                ColloDstLookupCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Picks into the carrier, or puts down from it.
        /// </summary>
        public override bool ArticleStockMovement()
        {
            if (!CheckMovement())
                return false;
            // Both modes need a destination collo; a location is not enough here.
            if (ColloDst.ID == 0)
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            try
            {
                IsProcessing = true;
                if (IsPickUp)
                {
                    int? inventoryWarehouseTransportID;
                    Location locationSrc;
                    List<string> pickingLabels;
                    DataServiceClient.WarehouseColloArticleRelocatePick(Session.Current.ID, null, ColloSrc.ID, ColloSrcNumber, ColloArticle.Article.ID, ColloArticle.Article.Number,
                        ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, ColloDst.ID, ColloDstNumber, null, Quantity.Value,
                        ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4, null, null, null,
                        out inventoryWarehouseTransportID, out locationSrc, out pickingLabels);
                    // The carrier is reloaded so ArticleList shows the added quantity.
                    _Carrier = DataServiceClient.ColloRetrieve(Session.Current.ID, ColloDst.ID, null, false, true, true);
                }
                else
                {
                    List<string> labels;
                    DataServiceClient.WarehouseColloArticleRelocatePutDown(Session.Current.ID, null, ColloSrc.ID, ColloSrcNumber, ColloArticle.Article.ID, ColloArticle.Article.Number,
                        ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, null, null, ColloDst.ID, ColloDstNumber, null, 1,
                        null, null, null, null, null, Quantity.Value, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4,
                        null, null, null, out labels);
                    _Carrier = DataServiceClient.ColloRetrieve(Session.Current.ID, ColloSrc.ID, null, false, true, true);
                    // The reloaded carrier becomes the source again, so the next put-down is
                    // checked against what is left.
                    ColloSrc = _Carrier;
                }
                // Put-down already reloaded the source above; pick-up reloads the stock collo that
                // was taken from.
                ColloSrc = IsPickUp ? DataServiceClient.ColloRetrieve(Session.Current.ID, ColloSrc.ID, null, false, true, true) : ColloSrc;
                ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
                RaisePropertyChanged("ArticleList");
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
    }
}

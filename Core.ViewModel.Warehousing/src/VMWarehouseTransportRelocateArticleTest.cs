using System;
using System.Collections.Generic;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Relocate-article transports one after another: the transport's source collo, its article
    /// and quantity, the destination collo; the quantity moves and the next transport follows.
    /// </summary>
    public class VMWarehouseTransportRelocateArticleTest : VMWarehouseTransportEditorBase
    {
        public event EventHandler<EventArgs> ArticleStockMovementCompleted;

        public VMWarehouseTransportRelocateArticleTest()
        {
            Context = Base.ContextType.WarehouseTransport;
        }

        public override WarehouseTransport WarehouseTransport
        {
            get { return base.WarehouseTransport; }
            set
            {
                base.WarehouseTransport = value;
                // The quantity proposal follows the transport's quantity to pick; a null transport
                // clears it.
                Quantity = value != null ? value.QuantityToPick : null;
            }
        }

        private string _ColloNumber = "";
        public string ColloNumber
        {
            get { return _ColloNumber; }
            set { _ColloNumber = value; RaisePropertyChanged("ColloNumber"); }
        }

        private string _DestNumber = "";
        public string DestNumber
        {
            get { return _DestNumber; }
            set { _DestNumber = value; RaisePropertyChanged("DestNumber"); }
        }

        public bool LookupColloSrc()
        {
            // A null transport counts as a wrong scan, so nothing below runs without one.
            if (WarehouseTransport == null || !HasNumber(WarehouseTransport.ColloSrc, ColloNumber))
            {
                StatusText = SystemMessage.Message_WrongColloScanned;
                // An empty collo (ID 0) instead of null, so ArticleStockMovement's ColloSrc.ID
                // check reports the missing source.
                ColloSrc = new Collo();
                return false;
            }
            ColloSrc = WarehouseTransport.ColloSrc;
            StatusText = "";
            return true;
        }

        /// <summary>
        /// The scanned article must be the transport's.
        /// </summary>
        public bool LookupArticle()
        {
            // The quantity held before the base lookup is put back after it.
            var quantity = Quantity;
            LookupArticle(null, true);
            Quantity = quantity;
            // ID 0 means no article was found. If the transport's ArticleID is null, the
            // comparison is always unequal, so every article is rejected.
            if (ColloArticle.Article.ID == 0 || ColloArticle.Article.ID != WarehouseTransport.ArticleID)
            {
                StatusText = SystemMessage.Message_DifferentArticle;
                return false;
            }
            return true;
        }

        public bool ArticleStockMovement()
        {
            if (ColloSrc.ID == 0)
            {
                StatusText = SystemMessage.Message_SourceCollo_null;
                return false;
            }
            if (ColloArticle.Article.ID == 0)
            {
                StatusText = SystemMessage.Message_ArticleNotScanned;
                return false;
            }
            // The quantity must be above 0 and at most QuantityToPick. With 5 to pick, 5 passes
            // but 0 and 5.5 fail. A null QuantityToPick makes the upper test false, so no upper
            // limit applies.
            if (!Quantity.HasValue || Quantity <= 0 || Quantity > WarehouseTransport.QuantityToPick)
            {
                StatusText = SystemMessage.Message_QuantityToPickIsTooHigh;
                return false;
            }
            if (string.IsNullOrEmpty(DestNumber))
            {
                StatusText = SystemMessage.Message_SelectCollo;
                return false;
            }
            try
            {
                IsProcessing = true;
                List<string> labels;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                bool sourceCllStillExists;
                // The move is booked against this transport's ID. Only the labels are used from
                // the out values.
                DataServiceClient.WarehouseColloArticleRelocate(Session.Current.ID, ColloSrc.ID, ColloNumber, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, null, null, null, null,
                    null, DestNumber, null, 1, null, null, null, null, null, Quantity.Value,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4, null, WarehouseTransport.ID,
                    PrinterID, out labels, out inventoryWarehouseTransportID, out locationSrc, out sourceCllStillExists);
                LastLabels = labels ?? new List<string>();
                Print(LastLabels);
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
            // The scans are cleared only after a successful booking; after a failure they stay so
            // the user can retry.
            ColloNumber = "";
            DestNumber = "";
            ColloSrc = new Collo();
            ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
            // The completed event fires after the next transport is loaded, so handlers see the
            // new one.
            WarehouseTransportGetNext(true);
            if (ArticleStockMovementCompleted != null)
                ArticleStockMovementCompleted(this, EventArgs.Empty);
            return true;
        }
    }
}

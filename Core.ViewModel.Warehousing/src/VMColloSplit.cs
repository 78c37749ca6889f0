using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Splits a collo: the quantity of the scanned article leaves the source collo for a new collo
    /// of the chosen package type and dimensions, made on the source collo's location.
    /// </summary>
    public class VMColloSplit : VMArticleStockMovementBase
    {
        public VMColloSplit()
        {
            // One package by default; the relocate also sends 1 when QtyPackageType is null.
            ColloDest = new Collo { QtyPackageType = 1 };
        }

        public List<PackageType> PackageTypeList
        {
            get { return DataCacheManager.Current != null ? DataCacheManager.Current.PackageTypeList : null; }
        }

        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            get { return _PackageTypeSelected; }
            set
            {
                _PackageTypeSelected = value;
                // Clearing the selection clears the ID, and ArticleStockMovement refuses to book
                // without a package type.
                ColloDest.PackageTypeID = value != null ? value.ID : null;
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        private bool _NotRelocated = true;
        /// <summary>
        /// False while a split is being booked: the source and Back are locked meanwhile.
        /// </summary>
        public bool NotRelocated
        {
            get { return _NotRelocated; }
            set { _NotRelocated = value; RaisePropertyChanged("NotRelocated"); }
        }

        /// <summary>
        /// Makes the new collo on the source collo's location and moves the article into it.
        /// </summary>
        public override bool ArticleStockMovement()
        {
            if (!CheckMovement())
                return false;
            if (PackageTypeSelected == null)
            {
                StatusText = SystemMessage.Message_PackageTypeChoose;
                return false;
            }
            try
            {
                NotRelocated = false;
                IsProcessing = true;
                // Must be set before the insert, because the new collo is created on the source
                // collo's location.
                ColloDest.Location = ColloSrc.Location;
                var created = DataServiceClient.ColloInsertWithData(Session.Current.ID, ColloDest);
                // The inserted collo is replaced by the server's copy, whose ID and codes the
                // relocate needs.
                ColloDest = created;
                // Empty when the server returned no collo code.
                DestNumber = created.ColloCodeList != null && created.ColloCodeList.Count > 0 ? created.ColloCodeList[0].Code : "";
                List<string> labels;
                int? inventoryWarehouseTransportID;
                Location locationSrc;
                bool sourceCllStillExists;
                DataServiceClient.WarehouseColloArticleRelocate(Session.Current.ID, ColloSrc.ID, ColloSrcNumber, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, ColloArticle.ID, null, null, null,
                    created.ID, DestNumber, created.PackageTypeID, created.QtyPackageType ?? 1, created.Weight, created.Volume, created.Length, created.Width, created.Height,
                    Quantity.Value, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4, null, null, null,
                    out labels, out inventoryWarehouseTransportID, out locationSrc, out sourceCllStillExists);
                // Set only after the relocate returned without an exception.
                ColloDestCreated = true;
                // Null when the move emptied the source collo, so the screen cannot keep working
                // on a collo that is gone.
                ColloSrc = sourceCllStillExists ? DataServiceClient.ColloRetrieve(Session.Current.ID, ColloSrc.ID, null, false, false, true) : null;
                // Clears the scanned article for the next split.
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
                // Runs on success and on failure alike, so the source and Back are never left
                // locked.
                NotRelocated = true;
            }
            // Raised only after success, because the catch returns before this point.
            RaiseArticleStockMovementCompleted();
            return true;
        }
    }
}

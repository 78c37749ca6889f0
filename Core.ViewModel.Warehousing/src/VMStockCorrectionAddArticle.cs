using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing.Base;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Adds an article that the collo holds but the stock does not know: article, quantity and a
    /// reason are booked as a new position of the collo.
    /// </summary>
    public class VMStockCorrectionAddArticle : VMWarehouseBase
    {
        public event EventHandler<EventArgs> StockCorrectionCompleted;

        /// <summary>
        /// The lower bound 0.0001 rules out zero: a new position must hold a positive quantity.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        public Collo ColloDest { get; set; }

        public List<AccountingRecordSubType> AccountingRecordSubTypeList
        {
            get { return DataCacheManager.Current.AccountingRecordSubTypeList; }
        }

        public AccountingRecordSubType AccountingRecordSubTypeSelected { get; set; }

        private List<AlternativeIdentification> _AlternativeIdentificationList;
        public List<AlternativeIdentification> AlternativeIdentificationList
        {
            get { return _AlternativeIdentificationList; }
            set { _AlternativeIdentificationList = value; RaisePropertyChanged("AlternativeIdentificationList"); }
        }

        public AlternativeIdentification AlternativeIdentificationSelected { get; set; }

        public void GetAlternativeIdentification()
        {
            if (ConfigurationBase.IsTestMode || !ColloArticle.Article.HasAlternativeIdentification)
                return;

            try
            {
                IsProcessing = true;
                AlternativeIdentificationList = DataServiceClient.InventoryGetAlternativeIdentification(Session.Current.ID, ColloArticle.Article.ID, ColloArticle.Charge);
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Books the article into the collo as a new position.
        /// </summary>
        public void ArticleStockMovement()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            // An ID of 0 or below means no article was resolved for the entry.
            if (ColloArticle.Article.ID <= 0)
            {
                StatusText = SystemMessage.Error_ArticleNotFound;
                SoundManager.PlayError();
                return;
            }
            if (AccountingRecordSubTypeSelected == null)
            {
                StatusText = Warehouse.Field_Reason + ": " + SystemMessage.Message_NoSelection;
                SoundManager.PlayError();
                return;
            }
            // The validator checks only the value it was last given, so it must be fed before
            // Validate. A null Quantity is rejected separately.
            _QuantityValidator.Value = Quantity;
            if (Quantity == null || !_QuantityValidator.Validate())
            {
                StatusText = SystemMessage.Message_EnterQuantityHigherThanNull;
                SoundManager.PlayError();
                return;
            }
            if (!CheckRequirements())
            {
                StatusText = Warehouse.Error_AllRequirementsHaveToBeFilled;
                SoundManager.PlayError();
                return;
            }

            try
            {
                IsProcessing = true;
                // A null position ID books a new position instead of correcting one. A ColloDest
                // ID of 0 or below is sent as null, leaving only the display number to identify
                // the collo. ColloDest must not be null.
                DataServiceClient.WarehouseColloArticleCorrection(Session.Current.ID, null, AccountingRecordSubTypeSelected.ID,
                    ColloDest.ID > 0 ? ColloDest.ID : (int?)null, ColloDest.DisplayNumber, ColloArticle.Article.ID, ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, Quantity.Value,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4,
                    null, null, AlternativeIdentificationSelected != null ? AlternativeIdentificationSelected.ID : (int?)null);
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
                // Raised only when the booking did not throw.
                if (StockCorrectionCompleted != null)
                    StockCorrectionCompleted(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }
    }
}

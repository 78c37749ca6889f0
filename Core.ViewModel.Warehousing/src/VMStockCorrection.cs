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
    /// Corrects the quantity of one article position in a collo. The entered quantity is the new
    /// quantity, or with a calculator type chosen the amount added to or taken from the old one;
    /// a reason is required.
    /// </summary>
    public class VMStockCorrection : VMWarehouseBase
    {
        /// <summary>
        /// How the entered quantity is applied to the old one.
        /// </summary>
        public class CalculatorType
        {
            /// <summary>
            /// +1 adds the entered quantity to the old one and -1 takes it away. The Plus and Minus
            /// entries of the calculator list carry these values.
            /// </summary>
            public int Sign { get; set; }

            public string Name { get; set; }
        }

        public event EventHandler<EventArgs> StockAdjustmentCompleted;

        /// <summary>
        /// The lower bound is 0 because a correction may set a position to zero, unlike adding an
        /// article, which needs more than zero.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        public DateTimeValidator DateTimeValidator { get { return _DateTimeValidator; } }

        public string ColloDisplayNumber { get; set; }

        public decimal? QuantityOld { get; set; }

        public List<AccountingRecordSubType> AccountingRecordSubTypeList
        {
            get { return DataCacheManager.Current.AccountingRecordSubTypeList; }
        }

        public AccountingRecordSubType AccountingRecordSubTypeSelected { get; set; }

        private readonly List<CalculatorType> _CalculatorTypeList = new List<CalculatorType>
        {
            new CalculatorType { Sign = 1, Name = Warehouse.Field_Plus },
            new CalculatorType { Sign = -1, Name = Warehouse.Field_Minus }
        };
        public List<CalculatorType> CalculatorTypeList
        {
            get { return _CalculatorTypeList; }
        }

        private CalculatorType _CalculatorTypeSelected;
        public CalculatorType CalculatorTypeSelected
        {
            get { return _CalculatorTypeSelected; }
            set
            {
                _CalculatorTypeSelected = value;
                RaisePropertyChanged("CalculatorTypeSelected");
                // QuantityPreview depends on the calculator type, so the bound view must be told
                // to re-read it as well.
                RaisePropertyChanged("QuantityPreview");
            }
        }

        /// <summary>
        /// The quantity the position will have.
        /// </summary>
        public decimal? QuantityPreview
        {
            get
            {
                if (_CalculatorTypeSelected == null)
                    return Quantity;
                // A null old or entered quantity counts as 0. For example, old 10 with Minus and 3
                // entered gives 7. With no type chosen, the entered quantity is itself the new
                // quantity, and null stays null.
                return (QuantityOld ?? 0) + _CalculatorTypeSelected.Sign * (Quantity ?? 0);
            }
        }

        private List<AlternativeIdentification> _AlternativeIdentificationList;
        public List<AlternativeIdentification> AlternativeIdentificationList
        {
            get { return _AlternativeIdentificationList; }
            set { _AlternativeIdentificationList = value; RaisePropertyChanged("AlternativeIdentificationList"); }
        }

        public AlternativeIdentification AlternativeIdentificationSelected { get; set; }

        public bool HasRequirements
        {
            // The null checks must come before CountRequirements, which reads the article.
            get { return ColloArticle != null && ColloArticle.Article != null && CountRequirements() > 0; }
        }

        public VMStockCorrection()
        {
            // Quantity is declared in the base class, so its change is relayed here to keep
            // QuantityPreview current.
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "Quantity")
                    RaisePropertyChanged("QuantityPreview");
            };
        }

        public void GetAlternativeIdentification()
        {
            // ColloArticle and its Article must already be set; neither is checked here.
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
        /// Books the corrected quantity on the position.
        /// </summary>
        public void StockCorrection()
        {
            if (ConfigurationBase.IsTestMode)
                return;

            if (AccountingRecordSubTypeSelected == null)
            {
                StatusText = Warehouse.Field_Reason + ": " + SystemMessage.Message_NoSelection;
                SoundManager.PlayError();
                return;
            }
            // The resulting quantity is validated, not the entered one. Zero passes, but taking
            // away more than the old quantity is rejected, e.g. old 5 with Minus 8 gives -3.
            decimal? quantity = QuantityPreview;
            if (quantity == null || quantity < 0)
            {
                StatusText = SystemMessage.Message_ArticleInvalidQuantity;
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
                // The position is identified by ColloArticle.ID, so no destination collo ID is
                // sent. The quantity sent is the resulting quantity, never the difference.
                DataServiceClient.WarehouseColloArticleCorrection(Session.Current.ID, ColloArticle.ID, AccountingRecordSubTypeSelected.ID,
                    null, ColloDisplayNumber, ColloArticle.Article.ID, ColloArticle.Article.Number, ColloArticle.SerialNumber, ColloArticle.Charge,
                    ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, quantity.Value,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4,
                    null, null, AlternativeIdentificationSelected != null ? AlternativeIdentificationSelected.ID : (int?)null);
                // The local position is updated only after the service call returned without an
                // exception.
                ColloArticle.Quantity = quantity;
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
                // Raised only on success. A failure ends in the catch without the event.
                if (StockAdjustmentCompleted != null)
                    StockAdjustmentCompleted(this, EventArgs.Empty);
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

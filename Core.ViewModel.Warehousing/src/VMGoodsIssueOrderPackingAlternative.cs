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
    /// Order packing in which each scanned article goes to the list by itself when the next one
    /// is scanned, and the list is packed into a scanned destination collo in one go.
    /// </summary>
    public class VMGoodsIssueOrderPackingAlternative : VMGoodsIssueOrderPacking
    {
        /// <summary>
        /// The article scanned last, kept before the next scan overwrites the number.
        /// </summary>
        public ColloArticle ColloArticleLast { get; set; }

        /// <summary>
        /// Set when the last article was added by hand (Enter in the quantity), so the next scan
        /// does not add it again.
        /// </summary>
        public bool ManuallyAdded { get; set; }

        private string _ColloDestNumber;
        public string ColloDestNumber
        {
            get { return _ColloDestNumber; }
            set
            {
                _ColloDestNumber = value;
                RaisePropertyChanged("ColloDestNumber");
            }
        }

        public bool IsReprintingPossible
        {
            get { return IsReprintPossible; }
        }

        public string LastColloArticleInfo
        {
            get
            {
                ColloArticle last = ColloArticleList != null ? ColloArticleList.LastOrDefault() : null;
                if (last == null)
                    return "";
                return ((decimal?)last.Quantity).DecimalToString() + " x " + last.ArticleNumber + " " + last.ArticleName;
            }
        }

        public VMGoodsIssueOrderPackingAlternative()
        {
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "ColloArticleList")
                    RaisePropertyChanged("LastColloArticleInfo");
                else if (e.PropertyName == "IsReprintPossible")
                    RaisePropertyChanged("IsReprintingPossible");
            };
        }

        /// <summary>
        /// Shows the next open article of the order.
        /// </summary>
        public void LookupNextOrderArticleInfo()
        {
            LookupNextOrderArticleInfo(null);
        }

        /// <summary>
        /// A new article number was entered: the article scanned before goes to the list with its
        /// quantity, unless it was added by hand already.
        /// </summary>
        public void SaveLastArticle()
        {
            if (!ManuallyAdded && ColloArticleLast != null && ColloArticleLast.Article != null && ColloArticleLast.Article.ID > 0)
            {
                string number = ColloArticle.Article.Number;
                ColloArticle = ColloArticleLast;
                if (CheckRequirements() && Quantity > 0)
                {
                    AddToList();
                }
                ColloArticle.Article.Number = number;
            }
            ColloArticleLast = null;
            ManuallyAdded = false;
        }

        /// <summary>
        /// Packs the listed articles into one collo (client 40120 without a collo number).
        /// </summary>
        public bool DoBatch()
        {
            return DoBatch(null);
        }

        public bool DoBatch(string colloDestNumber)
        {
            if (ConfigurationBase.IsTestMode)
                return false;

            SaveLastArticle();
            if (ColloArticleList == null || ColloArticleList.Count == 0)
            {
                StatusText = SystemMessage.Message_NoSelection;
                SoundManager.PlayError();
                return false;
            }

            try
            {
                IsProcessing = true;
                var colloDest = new Collo { DisplayNumber = colloDestNumber, ColloArticleList = ColloArticleList, QtyPackageType = 1 };
                List<string> labels = DataServiceClient.GoodsIssuePackingBatch(Session.Current.ID, OrderID, null, LocationName,
                    null, null, null, null, null, colloDest, PrinterManager.GetPrinter(1).ID);
                if (labels != null && labels.Count > 0)
                {
                    LastLabelData = labels;
                    PrinterManager.PrintLabels(labels, 1, true);
                }
                ColloDestNumber = "";
                SoundManager.PlaySuccess();
                return true;
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = ex is PrinterNotConfiguredException ? SystemMessage.Error_NoPrinterSelected : SystemMessage.Message_SaveFailed;
                SoundManager.PlayError();
                return false;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public void ReprintLastLabel()
        {
            ReprintLastLabelData();
        }
    }
}

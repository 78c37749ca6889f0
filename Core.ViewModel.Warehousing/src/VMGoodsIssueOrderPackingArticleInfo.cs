/*
 * Holds one packed article (a ColloArticle with its Article) for editing while a goods issue order
 * is packed, and works out from the article's receipt and packing flags which details it needs.
 * ArticleDetails turns those flags into display text, CountRequirements counts them for
 * MoreThanOneReq, and CheckRequirements decides whether the entry may be accepted. Scans fill the
 * fields in place through ScannerManagerDataReceived. Only assigning a new ColloArticle raises
 * change notifications.
 */
using System;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Edits the details of one article while packing: dates, charge, serial number, variant codes
    /// and quantity.
    /// </summary>
    public class VMGoodsIssueOrderPackingArticleInfo : VMEditorBase
    {
        /// <summary>
        /// Quantity limits are 1 to 999999.
        /// </summary>
        private Core.Base.DecimalValidator _QuantityValidator = new Core.Base.DecimalValidator(true, 1, 999999);
        /// <summary>
        /// Exposed with a setter so the accepted range can be replaced. CheckRequirements does not
        /// consult it: it only demands a quantity above zero, so 1000000 passes there.
        /// </summary>
        public Core.Base.DecimalValidator QuantityValidator
        {
            get { return _QuantityValidator; }
            set
            {
                // No change notification is raised, so a view already bound to the old validator
                // keeps using it.
                _QuantityValidator = value;
            }
        }

        #region Properties
        
        /// <summary>
        /// Shows one line per required detail. Dates appear only when set, while charge, serial
        /// number and variant codes appear even when empty, with just the label.
        /// </summary>
        public string ArticleDetails
        {
            get
            {
                // Lines are appended in a fixed order: best-before, expiry, charge, serial number,
                // then variant codes 1 to 4. Each line ends with CRLF. For example, an article
                // requiring only a charge, with charge "A1", gives the charge label followed by ":
                // A1" and a line break.
                string strResult = string.Empty;
                // A detail is shown if it is required either at goods receipt or at packing.
                if (ColloArticle.Article.BestBeforeDateRequired || ColloArticle.Article.BestBeforeDateRequiredOnPacking)
                {
                    // A missing date drops the whole line, whereas a required string field still
                    // prints its label.
                    if (ColloArticle.BestBeforeDate != null)
                    {
                        strResult += Warehouse.Field_BBD + ": " + ColloArticle.BestBeforeDate.Value.ToShortDateString() + "\r\n";
                    }
                }
                if (ColloArticle.Article.ExpirationDateRequired || ColloArticle.Article.ExpirationDateRequiredOnPacking)
                {
                    if (ColloArticle.ExpirationDate != null)
                    {
                        strResult += Warehouse.Field_ExpirationDate + ": " + ColloArticle.ExpirationDate.Value.ToShortDateString() + "\r\n";
                    }
                }
                if (ColloArticle.Article.ChargeRequired || ColloArticle.Article.ChargeRequiredOnPacking)
                {
                    // A null charge concatenates as an empty string, leaving the label, a colon
                    // and a space.
                    strResult += Warehouse.Field_Charge + ": " + ColloArticle.Charge + "\r\n";
                }
                if (ColloArticle.Article.SerialNumberRequired || ColloArticle.Article.SerialNumberRequiredOnPacking)
                {
                    strResult += Warehouse.Field_SerialNumber + ": " + ColloArticle.SerialNumber + "\r\n";
                }
                if (ColloArticle.Article.VariantCode1Required || ColloArticle.Article.VariantCode1RequiredOnPacking)
                {
                    strResult += Warehouse.Field_VariantCode1 + ": " + ColloArticle.VariantCode1 + "\r\n";
                }
                if (ColloArticle.Article.VariantCode2Required || ColloArticle.Article.VariantCode2RequiredOnPacking)
                {
                    strResult += Warehouse.Field_VariantCode2 + ": " + ColloArticle.VariantCode2 + "\r\n";
                }
                if (ColloArticle.Article.VariantCode3Required || ColloArticle.Article.VariantCode3RequiredOnPacking)
                {
                    strResult += Warehouse.Field_VariantCode3 + ": " + ColloArticle.VariantCode3 + "\r\n";
                }
                if (ColloArticle.Article.VariantCode4Required || ColloArticle.Article.VariantCode4RequiredOnPacking)
                {
                    strResult += Warehouse.Field_VariantCode4 + ": " + ColloArticle.VariantCode4 + "\r\n";
                }
                
                // Empty when the article requires none of the eight details.
                return strResult;
            }
        }

        /// <summary>
        /// Starts with an empty Article, so CountRequirements and ArticleDetails can read the flags
        /// before a real article is assigned.
        /// </summary>
        private DataService.ColloArticle _ColloArticle = new DataService.ColloArticle() { Article = new DataService.Article() };
        public DataService.ColloArticle ColloArticle
        {
            get
            {
                return _ColloArticle;
            }
            set
            {
                // ArticleDetails is computed from this object and has no setter of its own, so it
                // is raised here too. MoreThanOneReq is not raised.
                _ColloArticle = value;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
            }
        }

        public bool MoreThanOneReq
        {
            get {
                // For example, an article requiring a charge and a serial number gives 2, so this
                // is true; one needing only a best-before date gives 1, so it is false.
                return CountRequirements() > 1;
            }
        }

        #endregion

        #region Constructor

        public VMGoodsIssueOrderPackingArticleInfo()
            : base()
        {

        }


        #endregion

        public DataService.ColloArticle OldColloArticle;


        #region Methods

        /// <summary>
        /// Counts the details required at receipt or at packing, 0 to 8. Unlike ArticleDetails it
        /// does not check whether they are filled in.
        /// </summary>
        public int CountRequirements()
        {
            // A null Article counts as no requirements, which makes MoreThanOneReq false.
            if (this.ColloArticle.Article == null)
            {
                return 0;
            }
            int count = 0;
            // Each detail adds 1 if either its receipt flag or its packing flag is set, so a
            // detail flagged twice still counts once. The order differs from ArticleDetails, but
            // only the sum is used.
            count += ((ColloArticle.Article.BestBeforeDateRequired || this.ColloArticle.Article.BestBeforeDateRequiredOnPacking) ? 1 : 0);
            count += ((ColloArticle.Article.ExpirationDateRequired || this.ColloArticle.Article.ExpirationDateRequiredOnPacking) ? 1 : 0);
            count += ((ColloArticle.Article.SerialNumberRequired || this.ColloArticle.Article.SerialNumberRequiredOnPacking) ? 1 : 0);
            count += ((ColloArticle.Article.ChargeRequired || this.ColloArticle.Article.ChargeRequiredOnPacking) ? 1 : 0);
            count += ((ColloArticle.Article.VariantCode1Required || this.ColloArticle.Article.VariantCode1RequiredOnPacking) ? 1 : 0);
            count += ((ColloArticle.Article.VariantCode2Required || this.ColloArticle.Article.VariantCode2RequiredOnPacking) ? 1 : 0);
            count += ((ColloArticle.Article.VariantCode3Required || this.ColloArticle.Article.VariantCode3RequiredOnPacking) ? 1 : 0);
            count += ((ColloArticle.Article.VariantCode4Required || this.ColloArticle.Article.VariantCode4RequiredOnPacking) ? 1 : 0);
            return count;
        }


        /// <summary>
        /// Variant codes are not checked here, although they are counted and shown; only the dates,
        /// serial number, charge, article number and a positive quantity are required.
        /// </summary>
        public bool CheckRequirements()
        {

            // Checks run in sequence and the first failing one returns false. The article number
            // is demanded even when no detail is required.
            if (ColloArticle.Article == null) return false;
            if (string.IsNullOrEmpty(ColloArticle.Article.Number)) return false;

            if (ColloArticle.Article.ExpirationDateRequiredOnPacking || ColloArticle.Article.ExpirationDateRequired)
            {
                DateTime? expetationDate = ColloArticle.ExpirationDate;
                // A null DateTime? turns into an empty string, so this is the check for a missing
                // date; default(DateTime) passes.
                if (string.IsNullOrEmpty(expetationDate.ToString())) return false;
            }

            if (ColloArticle.Article.BestBeforeDateRequiredOnPacking || ColloArticle.Article.BestBeforeDateRequired)
            {
                DateTime? bestBeforeDate = ColloArticle.BestBeforeDate;
                if (string.IsNullOrEmpty(bestBeforeDate.ToString())) return false;
            }

            if (ColloArticle.Article.SerialNumberRequiredOnPacking || ColloArticle.Article.SerialNumberRequired)
            {
                if (string.IsNullOrEmpty(ColloArticle.SerialNumber)) return false;
            }

            if (ColloArticle.Article.ChargeRequiredOnPacking || ColloArticle.Article.ChargeRequired)
            {
                if (string.IsNullOrEmpty(ColloArticle.Charge)) return false;
            }

            // For example, 0 and -3 fail, while 0.5 passes, because only a value above zero is
            // demanded.
            decimal? qty = ColloArticle.Quantity;
            // A null quantity fails too, since a comparison with null is false.
            if (qty <= 0 || qty == null) return false;

            return true;

        }

        /// <summary>
        /// Fields are overwritten only by values present in the scan. No change notification is
        /// raised here, so bound views refresh only when they are notified elsewhere.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs before any field is filled from this scan.
            base.ScannerManagerDataReceived(sender, e);

            bool bPropertyChanged;
            // Each field is copied only when the barcode carries it; null keeps the current value.
            // An empty string is not null, so it does overwrite.
            BarcodeData barcodeData = e.Barcode.BarcodeData;

            // Set whenever at least one of the eight fields below is taken from the scan.
            bPropertyChanged = false;

            if (barcodeData.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = barcodeData.VariantCode1;
                bPropertyChanged = true;
            }

            if (barcodeData.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = barcodeData.VariantCode2;
                bPropertyChanged = true;
            }

            if (barcodeData.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = barcodeData.VariantCode3;
                bPropertyChanged = true;
            }

            if (barcodeData.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = barcodeData.VariantCode4;
                bPropertyChanged = true;
            }

            if (barcodeData.Charge != null)
            {
                ColloArticle.Charge = barcodeData.Charge;
                bPropertyChanged = true;
            }

            if (barcodeData.SerialNumber != null)
            {
                ColloArticle.SerialNumber = barcodeData.SerialNumber;
                bPropertyChanged = true;
            }

            if (barcodeData.BestBeforeDate != null)
            {
                // Unwrapped with Value only after the null check, so a scan without a date never
                // clears an existing one.
                ColloArticle.BestBeforeDate = barcodeData.BestBeforeDate.Value;
                bPropertyChanged = true;
            }

            if (barcodeData.ExpirationDate != null)
            {
                ColloArticle.ExpirationDate = barcodeData.ExpirationDate.Value;
                bPropertyChanged = true;
            }

            // The success sound plays even if the copied values equal the old ones. The error
            // sound plays when the scan carried none of these fields. Quantity is never taken from
            // the scan.
            if (bPropertyChanged)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }


        #endregion
    }
}

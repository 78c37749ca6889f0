/*
 * Holds one ColloArticle while its batch, serial, variant code and date fields are filled in by
 * typing dates or by scanning barcodes. The constructor takes the article and a packing flag, then
 * copies the article's eight editable values so RestoreValues can write them back later. Each scan
 * merges the barcode elements that are present into the article, raises change notifications,
 * plays a sound and runs CheckRequirements. When that check passes, AutoClose is raised. The
 * packing flag decides whether the articles' on-packing requirement flags count.
 */
using System;
using Core.ViewModel.DataService;
using Core.Base;
using Core.Resource;

namespace Core.ViewModel.Base
{
    /// <summary>
    /// Editor for the batch, serial, variant codes and dates of one collo article. Scans fill the
    /// fields, and the editor closes itself once all required fields are set.
    /// </summary>
    public class VMArticleDetail : VMEditorBase
    {

        #region EventHandlers
        /// <summary>
        /// Raised only from ScannerManagerDataReceived. Handlers get no usable sender, so they must
        /// keep their own reference to this view model.
        /// </summary>
        public event EventHandler<EventArgs> AutoClose; 
        #endregion

        #region Variables
        /// <summary>
        /// One validator per date field, created once and exposed read-only, so bindings always see
        /// the same instance.
        /// </summary>
        private readonly DateTimeValidator _EDValidator = new DateTimeValidator();
        public DateTimeValidator EDValidator
        {
            get { return _EDValidator; }
        }
        private readonly DateTimeValidator _BBDValidator = new DateTimeValidator();
        public DateTimeValidator BBDValidator
        {
            get { return _BBDValidator; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read by CheckRequirements on every call, so changing it after construction changes the
        /// next check. No change notification is raised for it.
        /// </summary>
        public bool IsPacking { get; set; }
        private ColloArticle _ColloArticle;
        /// <summary>
        /// Is*Required, CheckRequirements, SaveValues and RestoreValues all read ColloArticle and
        /// ColloArticle.Article without null checks. They therefore need a non-null article with a
        /// non-null Article.
        /// </summary>
        public ColloArticle ColloArticle
        {
            get { return _ColloArticle; }
            set 
            { 
                _ColloArticle = value;
                RaisePropertyChanged("ColloArticle");
                // Dotted names are raised as well, for bindings that watch those nested paths.
                RaisePropertyChanged("ColloArticle.Charge");
                RaisePropertyChanged("ColloArticle.SerialNumber");                
                // ExpirationDate and BestBeforeDate are computed from the article, so they must be
                // raised whenever the article object changes.
                RaisePropertyChanged("ExpirationDate");
                RaisePropertyChanged("BestBeforeDate");
            }
        }
        public string ExpirationDate
        {
            // Dates are shown as yyyy/MM/dd. A missing article or date gives null.
            get { return _ColloArticle != null && _ColloArticle.ExpirationDate.HasValue ? _ColloArticle.ExpirationDate.Value.ToString("yyyy/MM/dd") : null; }
            // DateTime.Parse throws FormatException on text it cannot read, and nothing here
            // catches it. Worked example: if the parse yields ticks T with Local kind, the stored
            // value is ticks T with Utc kind, so the getter prints the same calendar day that was
            // typed.
            set
            {
                // Null is ignored, so a date cannot be cleared through this setter. If there is no
                // article yet, an empty one is created on first input.
                if (value != null)
                {
                    if (_ColloArticle == null)
                    {
                        _ColloArticle = new ColloArticle();
                    }
                    // The date is parsed with the device culture and then marked as UTC with its
                    // ticks unchanged, so no time zone shift is applied.
                    _ColloArticle.ExpirationDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    // Only the string property is raised here. Bindings on ColloArticle or its
                    // nested paths are not told about the new date.
                    RaisePropertyChanged("ExpirationDate");
                }
            }
        }
        /// <summary>
        /// Mirrors ExpirationDate: same yyyy/MM/dd format, null is ignored, an article is created
        /// when missing, and the parsed ticks are kept and marked as UTC.
        /// </summary>
        public string BestBeforeDate
        {
            get { return _ColloArticle != null && _ColloArticle.BestBeforeDate.HasValue ? _ColloArticle.BestBeforeDate.Value.ToString("yyyy/MM/dd") : null; }
            set
            {
                if (value != null)
                {
                    if (_ColloArticle == null)
                    {
                        _ColloArticle = new ColloArticle();
                    }
                    _ColloArticle.BestBeforeDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    RaisePropertyChanged("BestBeforeDate");
                }
            }
        }

        public bool IsSerialNumberRequired {
            // True if the field is required either always or only on packing. CheckRequirements
            // applies the packing part only when IsPacking is set.
            get {return ColloArticle.Article.SerialNumberRequired || ColloArticle.Article.SerialNumberRequiredOnPacking; }
        }                       
        /// <summary>
        /// Same pattern as IsSerialNumberRequired for the other fields. None of these properties is
        /// raised anywhere in this class, so a binding on them keeps its first value.
        /// </summary>
        public bool IsExpirationDateRequired{
            get {return ColloArticle.Article.ExpirationDateRequired || ColloArticle.Article.ExpirationDateRequiredOnPacking; }
        }                       
        public bool IsBestBeforeDateRequired{
            get {return ColloArticle.Article.BestBeforeDateRequired || ColloArticle.Article.BestBeforeDateRequiredOnPacking; }
        }                       
        public bool IsChargeRequired {
            get {return ColloArticle.Article.ChargeRequired || ColloArticle.Article.ChargeRequiredOnPacking; }
        }                             
        public bool IsVariantCode1Required{
            get {return ColloArticle.Article.VariantCode1Required || ColloArticle.Article.VariantCode1RequiredOnPacking; }
        }                     
        public bool IsVariantCode2Required {
            get {return ColloArticle.Article.VariantCode2Required || ColloArticle.Article.VariantCode2RequiredOnPacking; }
        }                     
        public bool IsVariantCode3Required {
            get {return ColloArticle.Article.VariantCode3Required || ColloArticle.Article.VariantCode3RequiredOnPacking; }
        }                     
        public bool IsVariantCode4Required {
            get {return ColloArticle.Article.VariantCode4Required || ColloArticle.Article.VariantCode4RequiredOnPacking; }
        }

        #endregion

        #region Constructors
        public VMArticleDetail(ColloArticle article, bool isPacking)
        {
            IsPacking = isPacking;
            IsScannerEnabled = true;
            // Assigning through the property raises the notifications. It must come before
            // SaveValues, which reads the article.
            ColloArticle = article;
            // Snapshots the incoming values so RestoreValues can undo edits, for example when the
            // user cancels.
            SaveValues();
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// The snapshot taken in the constructor. Strings are immutable and the nullable dates are
        /// value types, so later edits to the article leave these values unchanged.
        /// </summary>
        private string _Charge;
        private string _Serial;
        private DateTime? _Bbd;
        private DateTime? _Exd;
        private string _VC1;
        private string _VC2;
        private string _VC3;
        private string _VC4;
        private void SaveValues()
        {
            _Charge = ColloArticle.Charge;
            _Serial = ColloArticle.SerialNumber;
            _Bbd = ColloArticle.BestBeforeDate;
            _Exd = ColloArticle.ExpirationDate;
            _VC1 = ColloArticle.VariantCode1;
            _VC2 = ColloArticle.VariantCode2;
            _VC3 = ColloArticle.VariantCode3;
            _VC4 = ColloArticle.VariantCode4;
        }
        /// <summary>
        /// Writes the constructor-time values onto whatever ColloArticle holds now, even if the
        /// property was assigned a different article since. No PropertyChanged is raised here, so
        /// the date strings shown by bindings are not refreshed by this call.
        /// </summary>
        public void RestoreValues()
        {
            ColloArticle.Charge = _Charge;
            ColloArticle.SerialNumber = _Serial;
            ColloArticle.BestBeforeDate = _Bbd;
            ColloArticle.ExpirationDate = _Exd;
            ColloArticle.VariantCode1 = _VC1;
            ColloArticle.VariantCode2 = _VC2;
            ColloArticle.VariantCode3 = _VC3;
            ColloArticle.VariantCode4 = _VC4;
        }
        //Prüft MM Anforderungen
        public bool CheckRequirements()
        {
            // Checks are applied in a fixed order, and only the first missing field is reported.
            // The always-required flag applies even when not packing.
            if ((IsPacking && IsChargeRequired) || ColloArticle.Article.ChargeRequired)
            {
                // Strings count as missing when they are null or empty. Dates below only need
                // HasValue.
                if (string.IsNullOrEmpty(ColloArticle.Charge))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidCharge;
                    return false;
                }
            }
            // The condition reduces to SerialNumberRequired || (IsPacking &&
            // SerialNumberRequiredOnPacking). Example: if only the on-packing flag is set and
            // IsPacking is false, the check is skipped. If IsPacking is true and SerialNumber is
            // empty, StatusText gets the serial number message and the method returns false.
            if ((IsPacking && IsSerialNumberRequired) || ColloArticle.Article.SerialNumberRequired)
            {
                if (string.IsNullOrEmpty(ColloArticle.SerialNumber))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidSerialNumber;
                    return false;
                }
            }
            if ((IsPacking && IsBestBeforeDateRequired) || ColloArticle.Article.BestBeforeDateRequired)
            {
                // Any stored date passes, whatever its value.
                if (!ColloArticle.BestBeforeDate.HasValue)
                {
                    StatusText = SystemMessage.Message_ArticleInvalidBestBeforeDate;
                    return false;
                }
            }
            if ((IsPacking && IsExpirationDateRequired) || ColloArticle.Article.ExpirationDateRequired)
            {
                if (!ColloArticle.ExpirationDate.HasValue)
                {
                    StatusText = SystemMessage.Message_ArticleInvalidExpirationDate;
                    return false;
                }
            }
            if ((IsPacking && IsVariantCode1Required) || ColloArticle.Article.VariantCode1Required)
            {
                if (string.IsNullOrEmpty(ColloArticle.VariantCode1))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode1;
                    return false;
                }
            }
            if ((IsPacking && IsVariantCode2Required) || ColloArticle.Article.VariantCode2Required)
            {
                if (string.IsNullOrEmpty(ColloArticle.VariantCode2))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode2;
                    return false;
                }
            }
            if ((IsPacking && IsVariantCode3Required) || ColloArticle.Article.VariantCode3Required)
            {
                if (string.IsNullOrEmpty(ColloArticle.VariantCode3))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode3;
                    return false;
                }
            }
            if ((IsPacking && IsVariantCode4Required) || ColloArticle.Article.VariantCode4Required)
            {
                if (string.IsNullOrEmpty(ColloArticle.VariantCode4))
                {
                    StatusText = SystemMessage.Message_ArticleInvalidVariantCode4;
                    return false;
                }
            }
            // On success StatusText is not changed, so it keeps whatever text it held before.
            return true;
        }
        #endregion

        #region Implements
        /// <summary>
        /// Each scanned element that is present overwrites its field, and fields missing from the
        /// scan keep their values. The success sound plays if at least one element was taken,
        /// otherwise the error sound plays.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first, before any field is changed.
            base.ScannerManagerDataReceived(sender, e);
            bool isSuccess = false;
            // Both e.Barcode and its BarcodeData are dereferenced without checks.
            BarcodeData barcodeData = e.Barcode.BarcodeData;
            // Only null means the element is absent. An empty string counts as present, overwrites
            // the field and marks the scan as a success.
            if (barcodeData.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = barcodeData.VariantCode1;
                RaisePropertyChanged("ColloArticle");
                isSuccess = true;
            }
            if (barcodeData.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = barcodeData.VariantCode2;
                RaisePropertyChanged("ColloArticle");
                isSuccess = true;
            }
            if (barcodeData.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = barcodeData.VariantCode3;
                RaisePropertyChanged("ColloArticle");
                isSuccess = true;
            }
            if (barcodeData.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = barcodeData.VariantCode4;
                RaisePropertyChanged("ColloArticle");
                isSuccess = true;
            }
            if (barcodeData.Charge != null)
            {
                ColloArticle.Charge = barcodeData.Charge;
                RaisePropertyChanged("ColloArticle");
                isSuccess = true;
            }
            if (barcodeData.SerialNumber != null)
            {
                ColloArticle.SerialNumber = barcodeData.SerialNumber;
                RaisePropertyChanged("ColloArticle");
                isSuccess = true;
            }
            // Scanned dates are stored as they come, without the UTC marking the string setters
            // apply. The computed string property is raised as well so the date text refreshes.
            if (barcodeData.BestBeforeDate.HasValue)
            {
                ColloArticle.BestBeforeDate = barcodeData.BestBeforeDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("BestBeforeDate");
                isSuccess = true;
            }
            if (barcodeData.ExpirationDate.HasValue)
            {
                ColloArticle.ExpirationDate = barcodeData.ExpirationDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ExpirationDate");
                isSuccess = true;
            }
            // Example: a barcode carrying only a Charge replaces Charge and plays the success
            // sound, while a barcode with no recognised elements changes nothing and plays the
            // error sound.
            if (isSuccess)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }            
            // The requirements are checked after every scan. If they pass, AutoClose fires with
            // null sender and args. If they fail, StatusText names the first missing field.
            if (CheckRequirements())
            {
                // The null test skips raising when there is no subscriber. The check above runs
                // even after the error sound, so a scan that adds nothing still raises AutoClose
                // if every required field was already set.
                if (AutoClose != null) AutoClose(null, null);
            }
        }        
        #endregion

    }
}

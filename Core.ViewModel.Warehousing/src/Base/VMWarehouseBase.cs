/*
 * Holds the state shared by warehouse screens that work on one scanned article: its quantity, its
 * package type and the details it must carry, such as dates, charge, serial number and variant
 * codes. LookupArticle drives the flow. It queries the data service for the scanned number, fills
 * ColloArticle, adjusts Quantity from client settings and from whether the same article was
 * scanned again, picks a package type, then raises events. _LastArticleID and _LastArticleNumber
 * carry state between lookups, so repeated scans can add up. Setting QtyArticlePackageType or
 * ArticlePackageTypeSelected recomputes Quantity, and CheckRequirements and CountRequirements read
 * the same Article flags to validate input and shape the detail texts.
 */
using Core.Base.Attribute;
using Core.ViewModel.DataService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Core.ViewModel.Warehousing.Base
{
    /// <summary>
    /// Subclasses are told apart at run time by their class name: LookupArticle applies the goods
    /// receipt or goods issue quantity rules when the lowercased type name contains "goodsreceipt"
    /// or "goodsissue".
    /// </summary>
    public abstract class VMWarehouseBase : VMBase
    {
        /// <summary>
        /// Raised after every lookup that queried the service, whether or not the article was
        /// found, with this view model as sender. It is not raised when CancelLookup stops the
        /// lookup or when an exception is caught.
        /// </summary>
        public event EventHandler<EventArgs> ArticleLookupCompleted;
        /// <summary>
        /// The sender passed to handlers is the List&lt;Article&gt; returned by the service, not
        /// this view model. In that case ColloArticle.Article is left as it was before the query.
        /// </summary>
        public event EventHandler<EventArgs> MoreThanOne;
        public ContextType? Context = null;
        public bool includePacking = false;
        /// <summary>
        /// Handlers of MoreThanOne run synchronously before LookupArticle checks this flag, so they
        /// can set it to abort the rest of the lookup.
        /// </summary>
        public bool CancelLookup = false;

        /// <summary>
        /// The starting quantity is 0 when ClientID is 2220 and 1 otherwise, and LookupArticle
        /// repeats the same rule wherever it resets Quantity.
        /// </summary>
        private decimal? _Quantity = Core.Base.ConfigurationBase.ClientID == 2220 ? 0 : 1;
        public decimal? Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                // Every assignment passes through RemoveTrailingZeros, including the values
                // computed from package types and the ones set by LookupArticle.
                _Quantity = value.RemoveTrailingZeros();
                RaisePropertyChanged(() => Quantity);
            }
        }

        private decimal? _QtyArticlePackageType = Core.Base.ConfigurationBase.ClientID == 2220 ? 0 : 1;
        public decimal? QtyArticlePackageType
        {
            get
            {
                return _QtyArticlePackageType;
            }
            set
            {
                _QtyArticlePackageType = value;
                // Quantity is recomputed only when a package type is selected and the count is
                // positive. For example, 3 packages with SystemUnitQuantity 12 give Quantity 36,
                // while a null or zero count leaves Quantity unchanged.
                if (_ArticlePackageTypeSelected != null && _QtyArticlePackageType.HasValue && _QtyArticlePackageType > 0)
                {
                    Quantity = QtyArticlePackageType * _ArticlePackageTypeSelected.SystemUnitQuantity;
                }
                RaisePropertyChanged(() => QtyArticlePackageType);
            }
        }
        private ArticlePackageType _ArticlePackageTypeSelected;
        public ArticlePackageType ArticlePackageTypeSelected
        {
            get
            {
                // Returns the entry with the same ID from the current article's list rather than
                // the stored object. After ColloArticle.Article is replaced, this yields null if
                // the new article has no package type with that ID.
                if (_ArticlePackageTypeSelected != null)
                    return ColloArticle.Article.ArticlePackageTypeList.FirstOrDefault(x => x.ID == _ArticlePackageTypeSelected.ID);
                return null;
            }
            set
            {
                _ArticlePackageTypeSelected = value;
                // Applies the same recomputation as QtyArticlePackageType, so setting the two in
                // either order gives the same Quantity.
                if (_ArticlePackageTypeSelected != null && _QtyArticlePackageType.HasValue && _QtyArticlePackageType > 0)
                {
                    Quantity = QtyArticlePackageType * _ArticlePackageTypeSelected.SystemUnitQuantity;
                }
                RaisePropertyChanged(() => ArticlePackageTypeSelected);
            }
        }
        public bool ShowArticlePackageType
        {
            get
            {
                // True when ProductPackageStyle is "Always", or when it is "Optional" and the
                // article has more than one package type. A missing setting or any other value
                // gives false. Because && binds tighter than ||, the Optional clause and the
                // Always clause are alternatives.
                return Configuration.GetClientConfig(ClientConfigNames.ProductPackageStyle) != null && (Configuration.GetClientConfig(ClientConfigNames.ProductPackageStyle).EqualsIgnoreCase("Optional") && ColloArticle.Article != null && ColloArticle.Article.ArticlePackageTypeList != null && ColloArticle.Article.ArticlePackageTypeList.Count > 1 || Configuration.GetClientConfig(ClientConfigNames.ProductPackageStyle).EqualsIgnoreCase("Always"));
            }
        }

        protected VMWarehouseBase()
        {
        }

        /// <summary>
        /// Raises PropertyChanged for the property the lambda names.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(this.GetPropertyName(property));
        }

        public bool RequirementsEnabled
        {
            get
            {
                // False when one requirement or none applies. CountRequirements also counts the
                // packing flags when includePacking is set.
                return ColloArticle != null && ColloArticle.Article != null && CountRequirements() > 1 ? true : false;
            }
        }

        public string ArticleDetails
        {
            get
            {
                // Builds one line with every required detail in a fixed order: best-before,
                // expiration, charge, serial number, then variant codes 1 to 4. Each entry ends
                // with a space. The two dates appear only when set and use the yyyy/MM/dd
                // properties; the other fields appear even when empty. Without an article the
                // result is an empty string.
                string details = "";
                if (ColloArticle != null && ColloArticle.Article != null)
                {
                    if (ColloArticle.Article.BestBeforeDateRequired && ColloArticle.BestBeforeDate != null)
                    {
                        details += Resource.Warehouse.Field_BBD + ": " + BestBeforeDate + " ";
                    }
                    if (ColloArticle.Article.ExpirationDateRequired && ColloArticle.ExpirationDate != null)
                    {
                        details += Resource.Warehouse.Field_ExpirationDate + ": " + ExpirationDate + " ";
                    }
                    if (ColloArticle.Article.ChargeRequired)
                    {
                        details += Resource.Warehouse.Field_Charge + ": " + ColloArticle.Charge + " ";
                    }
                    if (ColloArticle.Article.SerialNumberRequired)
                    {
                        details += Resource.Warehouse.Field_SerialNumber + ": " + ColloArticle.SerialNumber + " ";
                    }
                    if (ColloArticle.Article.VariantCode1Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode1 + ": " + ColloArticle.VariantCode1 + " ";
                    }
                    if (ColloArticle.Article.VariantCode2Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode2 + ": " + ColloArticle.VariantCode2 + " ";
                    }
                    if (ColloArticle.Article.VariantCode3Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode3 + ": " + ColloArticle.VariantCode3 + " ";
                    }
                    if (ColloArticle.Article.VariantCode4Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode4 + ": " + ColloArticle.VariantCode4 + " ";
                    }
                }
                return details;
            }
        }

        public string ArticleDetailsShort
        {
            get
            {
                // Shows only the first applicable detail, in the same order as ArticleDetails, on
                // its own line. A required date that is still null is skipped, so the next
                // required field takes its place.
                string details = "";
                if (ColloArticle != null && ColloArticle.Article != null)
                {
                    if (ColloArticle.Article.BestBeforeDateRequired && ColloArticle.BestBeforeDate != null)
                    {
                        details += Resource.Warehouse.Field_BBD + ": " + BestBeforeDate + Environment.NewLine;
                    }
                    else if (ColloArticle.Article.ExpirationDateRequired && ColloArticle.ExpirationDate != null)
                    {
                        details += Resource.Warehouse.Field_ExpirationDate + ": " + ExpirationDate + Environment.NewLine;
                    }
                    else if (ColloArticle.Article.ChargeRequired)
                    {
                        details += Resource.Warehouse.Field_Charge + ": " + ColloArticle.Charge + Environment.NewLine;
                    }
                    else if (ColloArticle.Article.SerialNumberRequired)
                    {
                        details += Resource.Warehouse.Field_SerialNumber + ": " + ColloArticle.SerialNumber + Environment.NewLine;
                    }
                    else if (ColloArticle.Article.VariantCode1Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode1 + ": " + ColloArticle.VariantCode1 + Environment.NewLine;
                    }
                    else if (ColloArticle.Article.VariantCode2Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode2 + ": " + ColloArticle.VariantCode2 + Environment.NewLine;
                    }
                    else if (ColloArticle.Article.VariantCode3Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode3 + ": " + ColloArticle.VariantCode3 + Environment.NewLine;
                    }
                    else if (ColloArticle.Article.VariantCode4Required)
                    {
                        details += Resource.Warehouse.Field_VariantCode4 + ": " + ColloArticle.VariantCode4 + Environment.NewLine;
                    }
                    // Adds "..." when more details apply than the one shown. For example, an
                    // article that requires both charge and serial number gives the charge line
                    // followed by "...". Because CountRequirements may include packing flags,
                    // "..." can also appear when only one non-packing detail is required.
                    if (CountRequirements() > 1)
                    {
                        details += "...";
                    }
                }
                return details;
            }
        }
        /// <summary>
        /// Starts with an empty Article and ArticleVersion, so bindings and LookupArticle can read
        /// ColloArticle.Article.Number before any lookup has run.
        /// </summary>
        protected ColloArticle _ColloArticle = new ColloArticle() { Article = new Article(), ArticleVersion = new ArticleVersion()};

        public virtual ColloArticle ColloArticle
        {
            get
            {
                return _ColloArticle;
            }
            set
            {
                _ColloArticle = value;

                // Dependent properties are announced after the field is replaced, so their getters
                // already read the new object.
                RaisePropertyChanged(() => ColloArticle);
                RaisePropertyChanged("ArticleNumber");
                RaisePropertyChanged(() => ExpirationDate);
                RaisePropertyChanged(() => ArticleDetails);
                RaisePropertyChanged(() => RequirementsEnabled);
            }
        }

        public string ExpirationDate
        {
            get
            {
                // Returns null when there is no collo article or no date; otherwise the date in
                // yyyy/MM/dd form.
                return _ColloArticle?.ExpirationDate == null ? null : _ColloArticle.ExpirationDate.Value.ToString("yyyy/MM/dd");
            }
            set
            {
                // A null value is ignored, so this setter cannot clear the stored date. Other text
                // is parsed with DateTime.Parse under the current culture, and text that cannot be
                // parsed throws FormatException. The ticks are kept and only relabelled as UTC,
                // with no time conversion.
                if (value != null)
                {
                    // Writes the backing field directly, so creating the collo article here fires
                    // no ColloArticle notification.
                    if (_ColloArticle == null)
                        _ColloArticle = new ColloArticle();
                    _ColloArticle.ExpirationDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    RaisePropertyChanged(() => ExpirationDate);
                }
            }
        }

        public string ExpirationDateFormatted
        {
            get
            {
                if (ColloArticle == null)
                    return "";
                // Uses default DateTime formatting, and a nullable without a value prints as an
                // empty string.
                return ColloArticle.ExpirationDate.ToString();
            }
        }

        public string BestBeforeDate
        {
            get
            {
                // Mirrors ExpirationDate: yyyy/MM/dd text, or null when there is no collo article
                // or no date.
                return _ColloArticle?.BestBeforeDate == null ? null : _ColloArticle.BestBeforeDate.Value.ToString("yyyy/MM/dd");
            }
            set
            {
                // Same parsing and UTC relabelling as the ExpirationDate setter; null is ignored.
                if (value != null)
                {
                    if (_ColloArticle == null)
                        _ColloArticle = new ColloArticle();
                    _ColloArticle.BestBeforeDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    RaisePropertyChanged(() => BestBeforeDate);
                }
            }
        }

        public string BestBeforeDateFormatted
        {
            get
            {
                if (ColloArticle == null)
                    return "";
                return ColloArticle.BestBeforeDate.ToString();
            }
        }

        /// <summary>
        /// These two remember the last successful lookup. LookupArticle compares against them to
        /// decide whether to query again and whether to add to the quantity, and clears them when
        /// an article is not found or a failure occurs.
        /// </summary>
        public int _LastArticleID = 0;
        public string _LastArticleNumber;
        /// <summary>
        /// Passed to ArticleLookup together with Context.
        /// </summary>
        public string ContextValue;

        public void LookupArticle(decimal? quantityScanned, bool getNew)
        {
            try
            {
                // Returns early when no number was scanned or in test mode. The finally block
                // still resets IsProcessing.
                if (string.IsNullOrEmpty(ColloArticle.Article.Number) || Core.Base.ConfigurationBase.IsTestMode)
                    return;
                IsProcessing = true;
                StatusText = "";
                // The scanned text is saved before the lookup replaces ColloArticle.Article,
                // because it is later matched against package barcodes, not just article numbers.
                string scanValue = ColloArticle.Article.Number;
                // A query is forced when there is no previous number, and a repeat of the last
                // number queries again unless QuantityAsLooseValue is set. The caller's getNew
                // decides only for a different number, or for the same number with that setting
                // on. Example: last "A", scan "A" with the setting off gives true; scan "B" gives
                // the caller's value.
                getNew = string.IsNullOrEmpty(_LastArticleNumber) || (_LastArticleNumber.Equals(ColloArticle.Article.Number) ? !Configuration.IsClientConfigSet(ClientConfigNames.QuantityAsLooseValue) : getNew);
                if (getNew)
                {
                    // Context.ToString() gives an empty string when Context is null.
                    List<Article> articles = DataServiceClient.ArticleLookup(Core.ViewModel.DataService.Session.Current.ID, 0, ColloArticle.Article.Number, Context.ToString(), ContextValue);
                    // When there is no match, a placeholder Article carrying only the scanned
                    // number replaces the current one.
                    if (articles.Count > 1)
                    {
                        if (MoreThanOne != null)
                            MoreThanOne(articles, new EventArgs());
                    }
                    else
                        ColloArticle.Article = articles.FirstOrDefault() ?? new Article() { Number = ColloArticle.Article.Number };
                }
                if (CancelLookup)
                {
                    CancelLookup = false;
                    ColloArticle.Article.Number = "";
                    return;
                }
                // A positive ID means the article was found. If MoreThanOne fired and did not
                // cancel, this checks whatever Article is in place after its handlers ran.
                if (ColloArticle.Article.ID > 0)
                {
                    bool sameArticle = ColloArticle.Article.ID == _LastArticleID;
                    // With no package style setting, or with "Never", repeated scans of the same
                    // article accumulate. For example, Quantity 2 plus the same article scanned
                    // with quantity 3 gives 5, and the same article without a quantity gives 3. A
                    // different article takes the scanned quantity or the 0/1 default.
                    if (Configuration.GetClientConfig(ClientConfigNames.ProductPackageStyle) == null || Configuration.GetClientConfig(ClientConfigNames.ProductPackageStyle).EqualsIgnoreCase("Never"))
                    {
                        if (sameArticle && quantityScanned.HasValue)
                            Quantity += quantityScanned;
                        else if (sameArticle)
                            Quantity += 1;
                        else if (quantityScanned.HasValue)
                            Quantity = quantityScanned;
                        else
                            Quantity = Core.Base.ConfigurationBase.ClientID == 2220 ? 0 : 1;
                    }
                    // When the goods receipt or goods issue scan-quantity setting applies, the
                    // quantity is reset to the scanned value or the default. This overrides any
                    // accumulation done just above.
                    if ((Configuration.IsClientConfigSet(ClientConfigNames.GoodsReceiptScanQuantity) && this.GetType().Name.ToLower().Contains("goodsreceipt")) || (Configuration.IsClientConfigSet(ClientConfigNames.GoodsReceiptIssueQuantity) && this.GetType().Name.ToLower().Contains("goodsissue")))
                    {
                        if (quantityScanned.HasValue)
                            Quantity = quantityScanned;
                        else
                            Quantity = Core.Base.ConfigurationBase.ClientID == 2220 ? 0 : 1;
                    }
                    if (ColloArticle != null && ColloArticle.Article != null && ColloArticle.Article.ArticlePackageTypeList != null)
                    {
                        // A package whose barcode matches the scanned text takes priority.
                        // Otherwise the current selection is kept if its ID exists in the new
                        // article's list. Failing both, the article's system package type is
                        // chosen, or the first entry when none is set. Selecting a package
                        // recomputes Quantity when QtyArticlePackageType is positive.
                        var packageType = ColloArticle.Article.ArticlePackageTypeList.FirstOrDefault(apt => apt.Barcode.EqualsIgnoreCase(scanValue)) ?? ArticlePackageTypeSelected;
                        if (packageType == null)
                            ArticlePackageTypeSelected = ColloArticle.Article.SystemArticlePackageTypeID == null ? ColloArticle.Article.ArticlePackageTypeList.FirstOrDefault() : ColloArticle.Article.ArticlePackageTypeList.FirstOrDefault(x => x.ID == ColloArticle.Article.SystemArticlePackageTypeID);
                        else if (packageType != ArticlePackageTypeSelected)
                            ArticlePackageTypeSelected = packageType;
                        RaisePropertyChanged(() => ShowArticlePackageType);
                    }
                    // Remembered only after a found article, so that the next scan can be compared
                    // against it.
                    _LastArticleID = ColloArticle.Article.ID;
                    _LastArticleNumber = ColloArticle.Article.Number;
                    Core.Base.SoundManager.PlaySuccess();
                }
                else
                {
                    // Clearing the memory forces a fresh query on the next scan.
                    _LastArticleNumber = "";
                    _LastArticleID = 0;
                    StatusText = Resource.SystemMessage.Error_ArticleNotFound;
                    Core.Base.SoundManager.PlayError();
                }
                if (ArticleLookupCompleted != null && getNew)
                    ArticleLookupCompleted(this, new EventArgs());
            }
            catch (Exception ex)
            {
                // Any exception clears the last number, so the next scan queries again;
                // _LastArticleID is kept.
                CheckException(ex);
                StatusText = Resource.SystemMessage.Message_DataLoadingFailed;
                Core.Base.SoundManager.PlayError();
                _LastArticleNumber = "";
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Returns false at the first required detail that is still empty. Dates count as empty
        /// when they are null or equal DateTime.MinValue.
        /// </summary>
        public bool CheckRequirements()
        {
            // Ignores the OnPacking flags and includePacking, unlike CountRequirements.
            if (ColloArticle.Article.ChargeRequired && string.IsNullOrEmpty(ColloArticle.Charge))
                return false;
            if (ColloArticle.Article.SerialNumberRequired && string.IsNullOrEmpty(ColloArticle.SerialNumber))
                return false;
            if (ColloArticle.Article.BestBeforeDateRequired && (ColloArticle.BestBeforeDate == null || ColloArticle.BestBeforeDate == DateTime.MinValue))
                return false;
            if (ColloArticle.Article.ExpirationDateRequired && (ColloArticle.ExpirationDate == null || ColloArticle.ExpirationDate == DateTime.MinValue))
                return false;
            if (ColloArticle.Article.VariantCode1Required && string.IsNullOrEmpty(ColloArticle.VariantCode1))
                return false;
            if (ColloArticle.Article.VariantCode2Required && string.IsNullOrEmpty(ColloArticle.VariantCode2))
                return false;
            if (ColloArticle.Article.VariantCode3Required && string.IsNullOrEmpty(ColloArticle.VariantCode3))
                return false;
            if (ColloArticle.Article.VariantCode4Required && string.IsNullOrEmpty(ColloArticle.VariantCode4))
                return false;
            // Also true when the article requires nothing.
            return true;
        }

        public int CountRequirements()
        {
            int count = 0;
            // Each of the eight details counts at most once, whether it is required in general or,
            // with includePacking, on packing, so the result ranges from 0 to 8. Example:
            // best-before required, plus serial number required only on packing, gives 1 without
            // includePacking and 2 with it.
            Core.ViewModel.DataService.Article a = ColloArticle.Article;
            count += a.BestBeforeDateRequired || (includePacking && a.BestBeforeDateRequiredOnPacking) ? 1 : 0;
            count += a.ExpirationDateRequired || (includePacking && a.ExpirationDateRequiredOnPacking) ? 1 : 0;
            count += a.SerialNumberRequired || (includePacking && a.SerialNumberRequiredOnPacking) ? 1 : 0;
            count += a.ChargeRequired || (includePacking && a.ChargeRequiredOnPacking) ? 1 : 0;
            count += a.VariantCode1Required || (includePacking && a.VariantCode1RequiredOnPacking) ? 1 : 0;
            count += a.VariantCode2Required || (includePacking && a.VariantCode2RequiredOnPacking) ? 1 : 0;
            count += a.VariantCode3Required || (includePacking && a.VariantCode3RequiredOnPacking) ? 1 : 0;
            count += a.VariantCode4Required || (includePacking && a.VariantCode4RequiredOnPacking) ? 1 : 0;
            return count;
        }
    }
}

/*
 * Backs an article information screen. It finds an article by id or search text through
 * DataServiceClient, shows the article's inventory details and pick location, and saves the pick
 * location, package sizes and weights, and new barcodes. Scans arrive through
 * ScannerManagerDataReceived. When AddBarcodeIsActivated is set, a scan stages a code into
 * ArticleCode. Otherwise it fills the location, variant, charge, serial and expiry fields and
 * starts lookups. Setting ArticleSearchString wipes the shown article, so a lookup has to follow
 * it. Each public method that calls the data service returns at once when
 * ConfigurationBase.IsTestMode is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Information
{
    /// <summary>
    /// Holds one current Article at a time and reports outcomes to the view through the four
    /// events, not through return values.
    /// </summary>
    public class VMArticleInfo : VMEditorBase
    {
        #region Events
        /// <summary>
        /// Raised from the finally block of LookupArticle with this as sender, after success,
        /// failure or a skipped lookup alike.
        /// </summary>
        public event EventHandler<EventArgs> ArticleLookupCompleted;
        /// <summary>
        /// Raised only when LookupLocation finds a location, with a null sender and null arguments.
        /// </summary>
        public event EventHandler<EventArgs> LocationLookupCompleted;
        /// <summary>
        /// Raised by DecodeDataForBarcode once a scanned code has been staged into ArticleCode.
        /// </summary>
        public event EventHandler<EventArgs> ScanCompleted;
        /// <summary>
        /// The sender is the list of found articles, so handlers must cast it to read the
        /// candidates; Article is not replaced in this case.
        /// </summary>
        public event EventHandler<EventArgs> MoreThanOne;
        #endregion

        #region Fields
        public bool ArticleKnown;

        private readonly DateTimeValidator _EDValidator = new DateTimeValidator();
        private readonly DateTimeValidator _BBDValidator = new DateTimeValidator();

        private DecimalValidator _GrossWeightValidator = new DecimalValidator(true, 0M, 9999999M);
        private DecimalValidator _NetWeightValidator = new DecimalValidator(true, 0M, 9999999M);

        /// <summary>
        /// An empty article with both units set. The same shape is rebuilt when the Article setter
        /// receives null and when the search string changes.
        /// </summary>
        private Article _Article = new Article() { SystemUnit = new Unit(), ConsumerUnit = new Unit() };
        /// <summary>
        /// Used twice when printing: it picks the printer through PrinterManager.GetPrinter and
        /// gives the copy count for PrintLabels.
        /// </summary>
        private int _NumberOfLabels = 1;

        private List<ArticleInventoryDetails> _AritcleInventoryList = new List<ArticleInventoryDetails>();
        private ArticleCode _ArticleCode = new ArticleCode();

        /// <summary>
        /// Set by DecodeDataForBarcode and reset to UNKNOWN whenever ArticleCode is replaced. While
        /// it is not UNKNOWN it narrows NumberTypeList.
        /// </summary>
        private BarcodeType _ArticleBarcodeType = BarcodeType.UNKNOWN;
        #endregion ----------------------------------------------------------------------------------------------------

        #region Properties
        public DateTimeValidator EDValidator
        {
            get
            {
                return this._EDValidator;
            }
        }

        public DateTimeValidator BBDValidator
        {
            get
            {
                return this._BBDValidator;
            }
        }

        public DecimalValidator GrossWeightValidator
        {
            get
            {
                return this._GrossWeightValidator;
            }
        }

        public DecimalValidator NetWeightValidator
        {
            get
            {
                return this._NetWeightValidator;
            }
        }

        /// <summary>
        /// Checked against the session's access rights on every read; nothing is cached.
        /// </summary>
        public bool ChangePTVisible
        {
            get
            {
                return DataService.Session.CheckAccessRight(DataService.AccessRights.ChangeArticlePackageType);
            }
        }

        /// <summary>
        /// Reads and writes straight through Article.SystemArticlePackageType. The Article setter
        /// raises this name when the article is swapped, so bindings refresh.
        /// </summary>
        public int? Length
        {
            get
            {
                return this._Article.SystemArticlePackageType.Length;
            }
            set
            {
                this._Article.SystemArticlePackageType.Length = value;
                this.RaisePropertyChanged("Length");
            }
        }

        public int? Width
        {
            get { return this._Article.SystemArticlePackageType.Width;}
            set
            {
                this._Article.SystemArticlePackageType.Width = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        public int? Height
        {
            get { return this._Article.SystemArticlePackageType.Height; }
            set
            {
                this._Article.SystemArticlePackageType.Height = value;
                this.RaisePropertyChanged("Height");
            }
        }

        /// <summary>
        /// Each read passes the stored value through RemoveTrailingZeros, while the setter stores
        /// the value as given.
        /// </summary>
        public decimal? NetWeight
        {
            get { return this._Article.SystemArticlePackageType.NetWeight.RemoveTrailingZeros(); }
            set
            {
                this._Article.SystemArticlePackageType.NetWeight = value;
                this.RaisePropertyChanged("NetWeight");
            }
        }

        /// <summary>
        /// Like NetWeight: values are normalised on read, not on write.
        /// </summary>
        public decimal? GrossWeight
        {
            get { return this._Article.SystemArticlePackageType.GrossWeight.RemoveTrailingZeros(); }
            set
            {
                this._Article.SystemArticlePackageType.GrossWeight = value;
                this.RaisePropertyChanged("GrossWeight");
            }
        }

        public Article Article
        {
            get { return this._Article; }
            set
            {
                // Compares by reference. A null value is turned into the empty default article, so
                // Article is never null after this setter. For example, an empty lookup result
                // yields an article with ID 0.
                if (this._Article != value)
                {
                    this._Article = value ?? new Article() { SystemUnit = new Unit(), ConsumerUnit = new Unit() };
                    // Unlike the weights, these two values are normalised once, when the article
                    // is assigned.
                    this._Article.ReplenishmentPoint = this._Article.ReplenishmentPoint.RemoveTrailingZeros();
                    this._Article.MaximumStockOnPickLocation = this._Article.MaximumStockOnPickLocation.RemoveTrailingZeros();
                    // Derived property names are raised as well, because their getters read
                    // through the new article.
                    this.RaisePropertyChanged("Article");
                    this.RaisePropertyChanged("ReplenishmentPoint");
                    this.RaisePropertyChanged("MaximumStockOnPickLocation");
                    this.RaisePropertyChanged("GrossWeight");
                    this.RaisePropertyChanged("NetWeight");
                    this.RaisePropertyChanged("Length");
                    this.RaisePropertyChanged("Width");
                    this.RaisePropertyChanged("Height");
                }
            }
        }

        /// <summary>
        /// Shows the article number and name on separate lines.
        /// </summary>
        public string ArticleInfo
        {
            get { return this.Article.Number + Environment.NewLine + this.Article.Name; }
        }
        
        private string _ArticleSearchString;
        public string ArticleSearchString
        {
            get
            {
                return this._ArticleSearchString;
            }
            set
            {
                // Any change of search text clears the status, the shown article, the location
                // text, charge, serial and expiry. Results from an earlier lookup cannot linger
                // next to new text.
                if (this._ArticleSearchString != value)
                {
                    this._ArticleSearchString = value;

                    // reset any displayed result in UI
                    this.StatusText = "";
                    this.Article = new Article() { SystemUnit = new Unit(), ConsumerUnit = new Unit() };
                    this.LocationSearchString = "";
                    this.ArticleCharge = null;
                    this.ArticleSerialNumber = null;
                    this.ArticleExpirationDate = null;
                    this.RaisePropertyChanged("ArticleSearchString");
                }
            }
        }
        
        private string _LocationSearchString;
        public string LocationSearchString
        {
            get
            {
                return this._LocationSearchString;
            }
            set
            {
                // Only the status is cleared here. The pick location itself changes in
                // LookupLocation.
                if (this._LocationSearchString != value)
                {
                    this._LocationSearchString = value;

                    // reset any displayed result in UI
                    this.StatusText = "";
                    
                    this.RaisePropertyChanged("LocationSearchString");
                }
            }
        }

        private string _ArticleCharge;
        public string ArticleCharge
        {
            get { return this._ArticleCharge; }
            set
            {
                // Also raises when the old value is null, even if the new value is null too.
                if (this._ArticleCharge == null || this._ArticleCharge != value)
                {
                    this._ArticleCharge = value;
                    this.RaisePropertyChanged("ArticleCharge");
                }
            }
        }

        private string _ArticleSerialNumber;
        public string ArticleSerialNumber
        {
            get { return this._ArticleSerialNumber; }
            set
            {
                if (this._ArticleSerialNumber == null || this._ArticleSerialNumber != value)
                {
                    this._ArticleSerialNumber = value;
                    this.RaisePropertyChanged("ArticleSerialNumber");
                }
            }
        }

        private string _ArticleVariantCode1;
        public string ArticleVariantCode1
        {
            get { return this._ArticleVariantCode1; }
            set
            {
                if (this._ArticleVariantCode1 == null || this._ArticleVariantCode1 != value)
                {
                    this._ArticleVariantCode1 = value;
                    this.RaisePropertyChanged("ArticleVariantCode1");
                }
            }
        }

        private string _ArticleVariantCode2;
        public string ArticleVariantCode2
        {
            get { return this._ArticleVariantCode2; }
            set
            {
                if (this._ArticleVariantCode2 == null || this._ArticleVariantCode2 != value)
                {
                    this._ArticleVariantCode2 = value;
                    this.RaisePropertyChanged("ArticleVariantCode2");
                }
            }
        }

        private string _ArticleVariantCode3;
        public string ArticleVariantCode3
        {
            get { return this._ArticleVariantCode3; }
            set
            {
                if (this._ArticleVariantCode3 == null || this._ArticleVariantCode3 != value)
                {
                    this._ArticleVariantCode3 = value;
                    this.RaisePropertyChanged("ArticleVariantCode3");
                }
            }
        }

        private string _ArticleVariantCode4;
        public string ArticleVariantCode4
        {
            get { return this._ArticleVariantCode4; }
            set
            {
                if (this._ArticleVariantCode4 == null || this._ArticleVariantCode4 != value)
                {
                    this._ArticleVariantCode4 = value;
                    this.RaisePropertyChanged("ArticleVariantCode4");
                }
            }
        }

        private DateTime? _ArticleExpirationDate;
        public DateTime? ArticleExpirationDate
        {
            get { return this._ArticleExpirationDate; }
            set
            {
                // Same rule as the string fields: an empty old value always raises, even when the
                // new value is also empty.
                if (!this._ArticleExpirationDate.HasValue || this._ArticleExpirationDate != value)
                {
                    this._ArticleExpirationDate = value;
                    this.RaisePropertyChanged("ArticleExpirationDate");
                }
            }
        }

        public int NumberOfLabels
        {
            get { return this._NumberOfLabels; }
            set
            {
                this._NumberOfLabels = value;
                this.RaisePropertyChanged("NumberOfLabels");
            }
        }

        /// <summary>
        /// The whole list is replaced, not edited in place, so the change is raised for the
        /// property.
        /// </summary>
        public List<ArticleInventoryDetails> ArticleInventoryList
        {
            get { return this._AritcleInventoryList; }
            set
            {
                this._AritcleInventoryList = value;
                this.RaisePropertyChanged("ArticleInventoryList");
            }
        }

        /// <summary>
        /// Chooses the scan mode in ScannerManagerDataReceived: staging a barcode to add, or
        /// looking up fields.
        /// </summary>
        public bool AddBarcodeIsActivated { get; set; }

        /// <summary>
        /// Replacing the code resets the staged barcode type, so NumberTypeList offers every number
        /// type again.
        /// </summary>
        public ArticleCode ArticleCode
        {
            get { return this._ArticleCode; }
            set
            {
                this._ArticleCode = value;
                this._ArticleBarcodeType = BarcodeType.UNKNOWN;
                this.RaisePropertyChanged("ArticleCode");
            }
        }

        public List<PartyType> PartyTypeList
        {
            get { return DataCacheManager.Current.PartyTypeList; }
        }

        /// <summary>
        /// After a scan has set a type, returns a new list of the number types whose BarcodeTypeID
        /// equals the enum value cast to int. Otherwise returns the cached list itself.
        /// </summary>
        public List<NumberType> NumberTypeList
        {
            get
            {
                if (this._ArticleBarcodeType != BarcodeType.UNKNOWN)
                {
                    return DataCacheManager.Current.NumberTypeList.Where(x => x.BarcodeTypeID == (int)this._ArticleBarcodeType).ToList();
                }
                return DataCacheManager.Current.NumberTypeList;
            }
        }

        #endregion ----------------------------------------------------------------------------------------------------

        #region Methods
        /// <summary>
        /// id must be a boxed int or null, because the unboxing cast to int? throws for other boxed
        /// types.
        /// </summary>
        public override void Load(object id)
        {
            if (ConfigurationBase.IsTestMode) return;

            base.Load(id);
            this.LookupArticle((int?)id);
        }

        /// <summary>
        /// Fetches inventory details for the current Article.ID. Failure leaves the previous list
        /// in place and shows a loading error.
        /// </summary>
        public void LoadColloList()
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                this.IsProcessing = true;
                this.ArticleInventoryList = DataServiceClient.ArticleGetInventoryDetailsList(DataService.Session.Current.ID, this.Article.ID, false);
            }
            catch (Exception exception)
            {
                this.IsProcessing = false;
                this.CheckException(exception);
                this.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.LoadCompleted();
            }
        }

        /// <summary>
        /// With empty location text nothing is fetched; only IsProcessing is toggled.
        /// </summary>
        public void LookupLocation()
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                this.IsProcessing = true;
                if (!string.IsNullOrEmpty(this.LocationSearchString))
                {
                    // The result is written to LocationPick directly, so a miss leaves it null.
                    this.Article.LocationPick = DataServiceClient.LocationRetrieve(DataService.Session.Current.ID, null, this.LocationSearchString, true, true);
                    if (this.Article.LocationPick == null)
                    {
                        this.StatusText = SystemMessage.Message_RecordNotFound;
                        SoundManager.PlayError();
                    }
                    else
                    {
                        // LocationPickID changes only on a hit. That is the value SaveLocationPick
                        // sends.
                        this.Article.LocationPickID = this.Article.LocationPick.ID;
                        if (this.LocationLookupCompleted != null)
                        {
                            this.LocationLookupCompleted(null, null);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.CheckException(exception);
                this.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Runs when there is search text or id is above zero. A null id compares false in the
        /// lifted comparison, so LookupArticle(null) with empty text does nothing but still raises
        /// ArticleLookupCompleted.
        /// </summary>
        public void LookupArticle(int? id)
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                if (!string.IsNullOrEmpty(this.ArticleSearchString) || (id > 0))
                {
                    this.IsProcessing = true;
                    var foundArticles = DataServiceClient.ArticleLookup(DataService.Session.Current.ID, id, this.ArticleSearchString, null, null);

                    // With several matches the view must choose one through MoreThanOne; with zero
                    // or one match the Article setter takes the result.
                    if (foundArticles.Count > 1)
                    {
                        if (this.MoreThanOne != null)
                        {
                            this.MoreThanOne(foundArticles, new EventArgs());
                        }
                    }
                    else
                    {
                        this.Article = foundArticles.FirstOrDefault();
                    }


                    // An empty result reaches here as the default article with ID 0, which gives
                    // the not-found message and the error sound.
                    if (this.Article != null && this.Article.ID == 0)
                    {
                        this.StatusText = SystemMessage.Message_ArticleNotFound;
                        SoundManager.PlayError();
                    }
                    else
                    {
                        this.StatusText = SystemMessage.Message_ArticleLookupFinished;
                        // After a hit, the inventory list is loaded and the location text is
                        // filled from the pick location's name, or left empty when there is none.
                        this.LoadColloList();
                        this.LocationSearchString = (this.Article.LocationPick != null ? this.Article.LocationPick.Name : "");
                    }
                }
            }
            catch (Exception exception)
            {
                this.IsProcessing = false;
                this.CheckException(exception);
                this.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                this.LoadCompleted();
                if (this.ArticleLookupCompleted != null)
                {
                    this.ArticleLookupCompleted(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Sends the pick location ID, replenishment point and maximum stock for a saved article.
        /// With ID 0 nothing is sent and no status is set.
        /// </summary>
        public void SaveLocationPick()
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                this.IsProcessing = true;

                if (this.Article.ID > 0)
                {
                    // These values come from the Article object itself; bindings and
                    // LookupLocation must have written them there first.
                    DataServiceClient.UpdatePickLocationOnArticle(DataService.Session.Current.ID, this.Article.ID, this.Article.LocationPickID, this.Article.ReplenishmentPoint, this.Article.MaximumStockOnPickLocation);

                    SoundManager.PlaySuccess();
                    this.StatusText = SystemMessage.Message_Saved;
                }
            }
            catch (Exception exception)
            {
                this.CheckException(exception);
                this.StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Sends the package type object that Length, Width, Height and the weight properties edit
        /// in place. With article ID 0 nothing is sent.
        /// </summary>
        public void SaveSystemArticlePackageType()
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                this.IsProcessing = true;

                if (this.Article.ID > 0)
                {
                    DataServiceClient.UpdateSystemArticlePackageTypeOnArticle(DataService.Session.Current.ID, this.Article.SystemArticlePackageType);

                    SoundManager.PlaySuccess();
                    this.StatusText = SystemMessage.Message_Saved;
                }
            }
            catch (Exception exception)
            {
                this.CheckException(exception);
                this.StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Fetches label data for a one-article list together with the charge, serial, expiry and
        /// four variant codes, then prints NumberOfLabels copies.
        /// </summary>
        public void PrintArticleLabel()
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                this.IsProcessing = true;
                List<string> labelList = DataServiceClient.ArticleGetWarehouseLabelData(DataService.Session.Current.ID, PrinterManager.GetPrinter(this.NumberOfLabels).ID, new int[1] { this.Article.ID }.ToList(), this.ArticleCharge, this.ArticleSerialNumber, this.ArticleExpirationDate, this.ArticleVariantCode1, this.ArticleVariantCode2, this.ArticleVariantCode3, this.ArticleVariantCode4);
                PrinterManager.PrintLabels(labelList,this.NumberOfLabels,true);
                this.StatusText = Resource.SystemMessage.Message_PrintingFinished;
            }
            catch (PrinterNotConfiguredException pex)
            {
                this.IsProcessing = false;
                this.CheckException(pex);
                this.StatusText = pex.Message;
            }
            catch (Exception exception)
            {
                this.IsProcessing = false;
                this.CheckException(exception);
                this.StatusText = SystemMessage.Message_PrintingFailed;
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Returns true only after the service call succeeds, or at once in test mode. Validation
        /// failures set the save-failed status and skip the service.
        /// </summary>
        public bool SaveArticleCode()
        {
            if (ConfigurationBase.IsTestMode) return true;

            bool isSaved = false;
            // A code needs non-empty Code text, a NumberTypeID above zero and a non-empty
            // PartyTypeID. For example, NumberTypeID 0 fails here.
            if (this.ArticleCode != null)
                if (!String.IsNullOrEmpty(this.ArticleCode.Code) && this.ArticleCode.NumberTypeID > 0 && !String.IsNullOrEmpty(this.ArticleCode.PartyTypeID))
                {
                    try
                    {
                        this.IsProcessing = true;
                        DataServiceClient.AddBarcodeToArticle(
                            DataService.Session.Current.ID,
                            this.Article.ID,
                            this.Article.Number,
                            this.ArticleCode.Code,
                            this.ArticleCode.NumberTypeID,
                            this.ArticleCode.PartyTypeID
                            );
                        // A fresh ArticleCode empties the form, and its setter also resets the
                        // barcode type filter.
                        this.ArticleCode = new ArticleCode();
                        isSaved = true;
                        this.StatusText = SystemMessage.Message_Saved;
                    }
                    catch (Exception exception)
                    {
                        this.IsProcessing = false;
                        this.StatusText = SystemMessage.Message_SaveFailed;
                        this.CheckException(exception);
                    }
                    finally
                    {
                        this.IsProcessing = false;
                    }
                }
                else
                {
                    this.StatusText = SystemMessage.Message_SaveFailed;
                }
            else
            {
                this.StatusText = SystemMessage.Message_SaveFailed;
            }
            return isSaved;
        }

        /// <summary>
        /// Drops a leading three-character ]C1 prefix, so "]C1ABC" is stored as "ABC". The code is
        /// written into the existing ArticleCode without raising ArticleCode.
        /// </summary>
        private void DecodeDataForBarcode(string data, BarcodeType type)
        {
            if (data.StartsWith("]C1"))
            {
                data = data.Substring(3);
            }
            this._ArticleCode.Code = data;

            // Setting the type here is what narrows NumberTypeList to matching number types.
            this._ArticleBarcodeType = type;

            if (this.ScanCompleted != null)
            {
                this.ScanCompleted(this, new EventArgs());
            }
        }


        /// <summary>
        /// Runs the base handling first. A scan with no BarcodeData counts as failed and plays the
        /// error sound.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData singleBarcode = e.Barcode.BarcodeData;
            bool isScanSucceeded = false;

            if (singleBarcode != null)
            {
                if (this.AddBarcodeIsActivated && !string.IsNullOrEmpty(singleBarcode.Data))
                {
                    // Marked successful up front; only a GS1-128 scan without an article number
                    // clears it below.
                    isScanSucceeded = true;
                    // For GS1-128 the article number element is staged instead of the raw data.
                    // Its length picks the symbology used to filter NumberTypeList: 13 digits give
                    // EAN13, 14 give EAN14, and any other length gives Code128. With no article
                    // number element the scan counts as failed.
                    if (singleBarcode.BarcodeType == BarcodeType.EAN128)
                    {
                        if (singleBarcode.ArticleNumber != null)
                        {
                            switch (singleBarcode.ArticleNumber.Length)
                            {
                                case 13:
                                    this.DecodeDataForBarcode(singleBarcode.ArticleNumber, BarcodeType.EAN13);
                                    break;

                                case 14:
                                    this.DecodeDataForBarcode(singleBarcode.ArticleNumber, BarcodeType.EAN14);
                                    break;

                                default:
                                    this.DecodeDataForBarcode(singleBarcode.ArticleNumber, BarcodeType.Code128);
                                    break;
                            }
                        }
                        else
                        {
                            isScanSucceeded = false;
                        }
                    }
                    else
                    {
                        // Any other symbology stages its raw data with its own barcode type.
                        this.DecodeDataForBarcode(singleBarcode.Data, singleBarcode.BarcodeType);
                    }
                }
                else
                {


                    // Lookup mode applies each element found in the barcode independently. The
                    // location lookup runs at once, before the later fields are applied.
                    if (singleBarcode.WarehouseLocationNumber != null)
                    {
                        this.LocationSearchString = singleBarcode.WarehouseLocationNumber;
                        this.LookupLocation();
                        isScanSucceeded = true;
                    }

                    if (singleBarcode.VariantCode1 != null)
                    {
                        this.ArticleVariantCode1 = singleBarcode.VariantCode1;
                        isScanSucceeded = true;
                    }
                    
                    if (singleBarcode.VariantCode2 != null)
                    {
                        this.ArticleVariantCode2 = singleBarcode.VariantCode2;
                        isScanSucceeded = true;
                    }

                    if (singleBarcode.Charge != null)
                    {
                        this.ArticleCharge = singleBarcode.Charge;
                        isScanSucceeded = true;
                    }

                    if (singleBarcode.SerialNumber != null)
                    {
                        this.ArticleSerialNumber = singleBarcode.SerialNumber;
                        isScanSucceeded = true;
                    }

                    if (singleBarcode.ExpirationDate.HasValue)
                    {
                        this.ArticleExpirationDate = singleBarcode.ExpirationDate;
                        isScanSucceeded = true;
                    }

                    // The article number is handled last. LookupArticle(0) relies on the search
                    // text, because 0 is not above zero; for example, article number "123" becomes
                    // the search text and is looked up.
                    if (singleBarcode.ArticleNumber != null)
                    {
                        this.ArticleSearchString = singleBarcode.ArticleNumber;
                        isScanSucceeded = true;
                        this.LookupArticle(0);
                    }
                    
                    // If no element was used but raw data exists, the scan still counts as
                    // successful. Data from a symbology other than GS1-128 is staged as a code, as
                    // in add mode.
                    if (!isScanSucceeded && !string.IsNullOrEmpty(singleBarcode.Data))
                    {
                        if (singleBarcode.BarcodeType == BarcodeType.EAN128)
                        {
                            if (singleBarcode.ArticleNumber != null)
                            {
                                this.DecodeDataForBarcode(singleBarcode.ArticleNumber.PadLeft(14, '0'), BarcodeType.EAN14);
                            }
                        }
                        else
                        {
                            this.DecodeDataForBarcode(singleBarcode.Data, singleBarcode.BarcodeType);
                        }
                        isScanSucceeded = true;
                    }
                }
            }
            
            // Every scan ends with exactly one sound: success or error.
            if (isScanSucceeded)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }
        #endregion ----------------------------------------------------------------------------------------------------
    }
}

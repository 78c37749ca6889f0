using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing.Base;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Goods issue by scan: the user scans a gate, then a collo or an article, which finds the
    /// order it goes out for, then a destination collo. A whole collo is packed as it is; a single
    /// article in the quantity to pick. Dimensions and package type of the destination collo can
    /// be asked for before packing.
    /// </summary>
    public class VMGoodsIssueScan : VMWarehouseBase
    {
        #region EventDeclarations

        public event EventHandler<EventArgs> LocationLookupCompleted;

        public event EventHandler<EventArgs> GoodsIssueLookupOrderCompleted;

        /// <summary>
        /// Asks the screen for the dimensions of the destination collo; the screen then packs.
        /// </summary>
        public event EventHandler<EventArgs> ShowShippingInformationForm;

        #endregion

        #region Members

        /// <summary>
        /// Accepts quantities from 0.0001 to 999999. GoodsIssuePacking re-checks against the same
        /// bounds.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 999999M);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        /// <summary>
        /// Holds only the single label of the last packing, for ReprintLabelData.
        /// </summary>
        private List<string> _LastLabelData;

        public string PictureFileName { get; set; }

        private Location _LocationGate = new Location();
        public Location LocationGate
        {
            get { return _LocationGate; }
            set
            {
                _LocationGate = value;
                RaisePropertyChanged("LocationGate");
                RaisePropertyChanged("LocationGateNumber");
            }
        }

        public string LocationGateNumber
        {
            get { return _LocationGate != null ? _LocationGate.Name : null; }
            set
            {
                // A typed or scanned gate has no ID until LookupLocation found it.
                _LocationGate = new Location { Name = value };
                RaisePropertyChanged("LocationGateNumber");
            }
        }

        private string _SearchString;
        public string SearchString
        {
            get { return _SearchString; }
            set
            {
                _SearchString = value;
                RaisePropertyChanged("SearchString");
            }
        }

        /// <summary>
        /// The collo scanned as source when a whole collo is packed.
        /// </summary>
        public string ColloSrcNumber { get; private set; }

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

        private OrderArticleInfo _OrderArticleInfo;
        public OrderArticleInfo OrderArticleInfo
        {
            get { return _OrderArticleInfo; }
            set
            {
                _OrderArticleInfo = value;
                // OrderInfo and OrderInfoExtended are derived from this, so they are raised with
                // it.
                RaisePropertyChanged("OrderArticleInfo", "OrderInfo", "OrderInfoExtended");
            }
        }

        public string OrderInfo
        {
            get
            {
                // An OrderID of zero or less counts as no order, the same as in LookupOrder and
                // GoodsIssuePacking.
                if (_OrderArticleInfo == null || _OrderArticleInfo.OrderID <= 0)
                    return "";
                return _OrderArticleInfo.OrderNumber + " " + _OrderArticleInfo.CarrierName;
            }
        }

        public string OrderInfoExtended
        {
            get
            {
                if (_OrderArticleInfo == null || _OrderArticleInfo.OrderID <= 0)
                    return "";
                return _OrderArticleInfo.ArticleNumber + " " + _OrderArticleInfo.ArticleName + Environment.NewLine
                    + Warehouse.Field_QtyToPick + ": " + ((decimal?)_OrderArticleInfo.QuantityOpen).DecimalToString();
            }
        }

        private decimal? _QuantityToPick;
        public decimal? QuantityToPick
        {
            get { return _QuantityToPick; }
            set
            {
                _QuantityToPick = value;
                // Keeps the validator in step with the value, so the screen's validation shows the
                // current quantity.
                _QuantityValidator.Value = value;
                RaisePropertyChanged("QuantityToPick");
            }
        }

        private bool _PackWholeCollo;
        public bool PackWholeCollo
        {
            get { return _PackWholeCollo; }
            set
            {
                _PackWholeCollo = value;
                // PackSingleArticle is the negation of this flag, so both are raised together.
                RaisePropertyChanged("PackWholeCollo", "PackSingleArticle");
            }
        }

        public bool PackSingleArticle
        {
            get { return !_PackWholeCollo; }
        }

        public bool ShowPackageType
        {
            get { return Configuration.IsClientConfigSet(ClientConfigNames.MobileGoodsIssueShowShippingInformationForm); }
        }

        public List<PackageType> PackageTypeList
        {
            get { return DataCacheManager.Current.PackageTypeList; }
        }

        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            get { return _PackageTypeSelected; }
            set
            {
                _PackageTypeSelected = value;
                // The package type brings its dimensions; they can still be edited.
                if (value != null)
                {
                    Length = value.Length;
                    Width = value.Width;
                    Height = value.Height;
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        /// <summary>
        /// QtyPackageType gets the truncated integer, so 2.7 becomes 2. The packing call receives
        /// the decimal value itself, or 1 when it is null.
        /// </summary>
        private decimal? _NumberofColli = 1;
        public decimal? NumberofColli
        {
            get { return _NumberofColli; }
            set { _NumberofColli = value; RaisePropertyChanged("NumberofColli"); }
        }

        private decimal? _Length;
        public decimal? Length
        {
            get { return _Length; }
            set { _Length = value; RaisePropertyChanged("Length"); }
        }

        private decimal? _Width;
        public decimal? Width
        {
            get { return _Width; }
            set { _Width = value; RaisePropertyChanged("Width"); }
        }

        private decimal? _Height;
        public decimal? Height
        {
            get { return _Height; }
            set { _Height = value; RaisePropertyChanged("Height"); }
        }

        private decimal? _Weight;
        public decimal? Weight
        {
            get { return _Weight; }
            set { _Weight = value; RaisePropertyChanged("Weight"); }
        }

        /// <summary>
        /// Set by the screen when a lookup found several articles and the user picked one.
        /// </summary>
        public int ArticleID
        {
            get { return ColloArticle.Article.ID; }
            set
            {
                CancelLookup = true;
                // Looks up by article ID only, without a collo, number or quantity. This puts the
                // screen in single-article mode with the default quantity.
                LookupOrder(null, null, value, null);
            }
        }

        #endregion

        public VMGoodsIssueScan()
        {
            includePacking = true;
        }

        public void LookupLocation()
        {
            // An empty gate does nothing and shows no message.
            if (ConfigurationBase.IsTestMode || string.IsNullOrEmpty(LocationGateNumber))
                return;

            try
            {
                IsProcessing = true;
                StatusText = "";
                Location location = DataServiceClient.LocationRetrieve(Session.Current.ID, null, LocationGateNumber, false, false);
                // An ID above zero means the gate was found. Otherwise the typed name is kept
                // without an ID, and LookupSearchString refuses to search.
                if (location != null && location.ID > 0)
                {
                    LocationGate = location;
                    SoundManager.PlaySuccess();
                }
                else
                {
                    LocationGate = new Location { Name = LocationGateNumber };
                    StatusText = SystemMessage.Error_LocationNotFound;
                    SoundManager.PlayError();
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
            // Raised after success, after not found and after failure alike.
            if (LocationLookupCompleted != null)
                LocationLookupCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// The scan value is a collo (the whole collo is packed) or an article (it is packed in
        /// the quantity to pick); either finds the order it goes out for.
        /// </summary>
        public void LookupSearchString()
        {
            if (ConfigurationBase.IsTestMode || string.IsNullOrEmpty(SearchString))
                return;
            // Only a gate with a server ID counts, so a name that was typed but not found blocks
            // the search.
            if (LocationGate == null || LocationGate.ID <= 0)
            {
                StatusText = SystemMessage.Message_SelectLocation;
                SoundManager.PlayError();
                return;
            }

            // The typed text is parsed with the scanner's number patterns, so typed and scanned
            // values resolve the same way.
            var barcode = new ScannerDataReceivedEventArgs(BarcodeType.UNKNOWN, SearchString, ScannerManager.NumberTypeRegExpList).Barcode.BarcodeData;
            // A collo number is preferred to a transport collo number. Either one means the whole
            // collo is packed.
            string colloNumber = barcode.ColloNumber ?? barcode.WarehouseTransportColloNumber;
            if (colloNumber != null)
            {
                LookupOrder(colloNumber, null, null, null);
                return;
            }

            // Falls back to the raw text when the barcode holds no article number.
            ColloArticle = new ColloArticle { Article = new Article { Number = barcode.ArticleNumber ?? SearchString } };
            LookupArticle(barcode.Quantity, true);
            // The order is looked up only when LookupArticle resolved the article to an ID.
            if (ColloArticle.Article.ID > 0)
                LookupOrder(null, ColloArticle.Article.Number, ColloArticle.Article.ID, barcode.Quantity);
        }

        private void LookupOrder(string colloNumber, string articleNumber, int? articleID, decimal? quantity)
        {
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_LookupOrder;
                List<OrderArticleInfo> infos = DataServiceClient.GoodsIssueLookupOrder(Session.Current.ID, LocationGate.ID, LocationGate.Name,
                    null, colloNumber, articleID, articleNumber) ?? new List<OrderArticleInfo>();
                // Only the first order returned is used.
                OrderArticleInfo info = infos.FirstOrDefault();

                // Set before the result is checked, so an order that is not found still switches
                // the mode and source collo. An exception from the lookup leaves both unchanged.
                PackWholeCollo = colloNumber != null;
                ColloSrcNumber = colloNumber;
                if (info == null || info.OrderID <= 0)
                {
                    OrderArticleInfo = null;
                    StatusText = SystemMessage.Message_NoOrderAvailable;
                    SoundManager.PlayError();
                }
                else
                {
                    OrderArticleInfo = info;
                    if (!PackWholeCollo)
                    {
                        // The article's requirements on packing come with the order line.
                        Article article = ColloArticle.Article;
                        article.ChargeRequiredOnPacking = info.ArticleChargeRequiredOnPacking;
                        article.SerialNumberRequiredOnPacking = info.ArticleSerialNumberRequiredOnPacking;
                        article.BestBeforeDateRequiredOnPacking = info.ArticleBestBeforeDateRequiredOnPacking;
                        article.ExpirationDateRequiredOnPacking = info.ArticleExpirationDateRequiredOnPacking;
                        article.VariantCode1RequiredOnPacking = info.ArticleVariantCode1RequiredOnPacking;
                        article.VariantCode2RequiredOnPacking = info.ArticleVariantCode2RequiredOnPacking;
                        article.VariantCode3RequiredOnPacking = info.ArticleVariantCode3RequiredOnPacking;
                        article.VariantCode4RequiredOnPacking = info.ArticleVariantCode4RequiredOnPacking;
                        // A quantity from the barcode wins. Otherwise the default is 1, or the
                        // open quantity when it is below 1: open 0.5 gives 0.5, open 12 gives 1.
                        QuantityToPick = quantity ?? (info.QuantityOpen < 1 ? info.QuantityOpen : 1);
                        // The article was changed in place, so the views bound to it must be told.
                        RaisePropertyChanged("ColloArticle", "ArticleDetails", "RequirementsEnabled");
                    }
                    StatusText = SystemMessage.Message_LookupOrderFinished;
                    SoundManager.PlaySuccess();
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_LookupOrderFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
            // Raised on every outcome, so the screen can move focus either way.
            if (GoodsIssueLookupOrderCompleted != null)
                GoodsIssueLookupOrderCompleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// The destination collo was scanned: pack.
        /// </summary>
        public void LookupColloDestNumber()
        {
            if (string.IsNullOrEmpty(ColloDestNumber))
                return;
            GoodsIssuePacking(true);
        }

        /// <summary>
        /// Packs the order line into the destination collo. With askShippingInformation set and
        /// the shipping information form configured, the screen first asks for the dimensions and
        /// calls back with false.
        /// </summary>
        public void GoodsIssuePacking(bool askShippingInformation)
        {
            if (ConfigurationBase.IsTestMode)
                return;

            if (OrderArticleInfo == null || OrderArticleInfo.OrderID <= 0)
            {
                StatusText = SystemMessage.Message_NoOrderAvailable;
                SoundManager.PlayError();
                return;
            }
            if (string.IsNullOrEmpty(ColloDestNumber))
            {
                StatusText = SystemMessage.Message_ChooseCollo;
                SoundManager.PlayError();
                return;
            }
            if (!PackWholeCollo)
            {
                // Re-synced here because the validator may still hold an older value.
                _QuantityValidator.Value = QuantityToPick;
                // The quantity must lie within the validator's range and must not exceed the open
                // quantity. With 3 open, 4 is refused and 3 is accepted.
                if (!_QuantityValidator.Validate() || QuantityToPick > OrderArticleInfo.QuantityOpen)
                {
                    StatusText = SystemMessage.Message_QuantityToPickIsTooHigh;
                    SoundManager.PlayError();
                    return;
                }
                // Only a single article is checked; a whole collo skips the quantity and
                // requirement checks.
                if (!CheckRequirementsOnPacking())
                {
                    StatusText = Warehouse.Error_AllRequirementsHaveToBeFilled;
                    SoundManager.PlayError();
                    return;
                }
            }
            // Without a subscriber, or with the setting off, this packs at once. Otherwise it
            // returns without booking, and the screen calls back with false.
            if (askShippingInformation && ShowShippingInformationForm != null && Configuration.IsClientConfigSet(ClientConfigNames.MobileGoodsIssueShowShippingInformationForm))
            {
                ShowShippingInformationForm(this, EventArgs.Empty);
                return;
            }

            try
            {
                IsProcessing = true;
                var colloDest = new Collo
                {
                    DisplayNumber = ColloDestNumber,
                    PackageTypeID = PackageTypeSelected != null ? PackageTypeSelected.ID : null,
                    QtyPackageType = NumberofColli.HasValue ? (int)NumberofColli.Value : (int?)null,
                    Length = Length,
                    Width = Width,
                    Height = Height,
                    Weight = Weight
                };
                // A whole collo sends the source collo number, no article and quantity 0. A single
                // article sends its ID, number and QuantityToPick.
                string label = DataServiceClient.GoodsIssuePacking(Session.Current.ID, LocationGate.ID, LocationGate.Name,
                    null, PackWholeCollo ? ColloSrcNumber : null,
                    PackWholeCollo ? (int?)null : ColloArticle.Article.ID, PackWholeCollo ? null : ColloArticle.Article.Number,
                    ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate,
                    ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4,
                    OrderArticleInfo.OrderID, PackWholeCollo ? 0 : QuantityToPick.Value, NumberofColli ?? 1, colloDest,
                    null, null, null, null, null);

                if (!string.IsNullOrEmpty(label))
                {
                    _LastLabelData = new List<string> { label };
                    // A print failure is only logged. The packing is already booked and is still
                    // reported as saved.
                    try
                    {
                        PrinterManager.PrintLabels(_LastLabelData, 1, true);
                    }
                    catch (Exception ex)
                    {
                        CheckException(ex);
                    }
                }

                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();

                // The gate stays; the next scan starts a new line.
                SearchString = "";
                // ColloDestNumber is not cleared, so further lines can go into the same
                // destination collo.
                ColloSrcNumber = null;
                OrderArticleInfo = null;
                PackWholeCollo = false;
                QuantityToPick = null;
                ColloArticle = new ColloArticle { Article = new Article() };
                _LastArticleID = 0;
                _LastArticleNumber = "";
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

        private bool CheckRequirementsOnPacking()
        {
            Article a = ColloArticle.Article;
            // Each requirement can come from the article itself or from the order line (the
            // OnPacking flags set in LookupOrder). Either one makes the field mandatory.
            if ((a.ChargeRequired || a.ChargeRequiredOnPacking) && string.IsNullOrEmpty(ColloArticle.Charge))
                return false;
            if ((a.SerialNumberRequired || a.SerialNumberRequiredOnPacking) && string.IsNullOrEmpty(ColloArticle.SerialNumber))
                return false;
            if ((a.BestBeforeDateRequired || a.BestBeforeDateRequiredOnPacking) && ColloArticle.BestBeforeDate == null)
                return false;
            if ((a.ExpirationDateRequired || a.ExpirationDateRequiredOnPacking) && ColloArticle.ExpirationDate == null)
                return false;
            if ((a.VariantCode1Required || a.VariantCode1RequiredOnPacking) && string.IsNullOrEmpty(ColloArticle.VariantCode1))
                return false;
            if ((a.VariantCode2Required || a.VariantCode2RequiredOnPacking) && string.IsNullOrEmpty(ColloArticle.VariantCode2))
                return false;
            if ((a.VariantCode3Required || a.VariantCode3RequiredOnPacking) && string.IsNullOrEmpty(ColloArticle.VariantCode3))
                return false;
            if ((a.VariantCode4Required || a.VariantCode4RequiredOnPacking) && string.IsNullOrEmpty(ColloArticle.VariantCode4))
                return false;
            return true;
        }

        /// <summary>
        /// Dissolves the scanned source collo, so its articles can be packed one by one.
        /// </summary>
        public void ColloResolve()
        {
            // Only a scanned source collo can be dissolved; after a single-article lookup
            // ColloSrcNumber is null.
            if (ConfigurationBase.IsTestMode || string.IsNullOrEmpty(ColloSrcNumber))
                return;

            try
            {
                IsProcessing = true;
                DataServiceClient.ColloResolve(Session.Current.ID, null, ColloSrcNumber);
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
                SearchString = "";
                ColloSrcNumber = null;
                OrderArticleInfo = null;
                PackWholeCollo = false;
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

        public void ReprintLabelData()
        {
            if (ConfigurationBase.IsTestMode || _LastLabelData == null || _LastLabelData.Count == 0)
                return;
            PrinterManager.PrintLabels(_LastLabelData, 1, true);
        }

        /// <summary>
        /// Photos can only be attached to a destination collo with a number.
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            // A false result also plays the error sound and sets the status.
            if (!string.IsNullOrEmpty(ColloDestNumber))
                return true;

            SoundManager.PlayError();
            StatusText = SystemMessage.Message_NoSelection;
            return false;
        }

        public void SetPicture()
        {
            if (ConfigurationBase.IsTestMode || string.IsNullOrEmpty(ColloDestNumber))
                return;

            try
            {
                IsProcessing = true;
                DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, null, ColloDestNumber,
                    "INF", null, DateTime.UtcNow, null, "Picture", PictureFileName);
                StatusText = Common.Field_Cll + " " + ColloDestNumber + " " + Common.Field_Photo;
                // Cleared only after success, so the file name stays set when the upload throws.
                PictureFileName = null;
            }
            catch (Exception ex)
            {
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first, before the barcode is routed here.
            base.ScannerManagerDataReceived(sender, e);
            var bd = e.Barcode.BarcodeData;

            // A location barcode always sets the gate. A collo barcode counts as the destination
            // only once an order is found; before that, it is the search value.
            if (bd.WarehouseLocationNumber != null)
            {
                LocationGateNumber = bd.WarehouseLocationNumber;
                LookupLocation();
            }
            else if (OrderArticleInfo != null && OrderArticleInfo.OrderID > 0 && (bd.ColloNumber != null || bd.WarehouseTransportColloNumber != null))
            {
                ColloDestNumber = bd.ColloNumber ?? bd.WarehouseTransportColloNumber;
                LookupColloDestNumber();
            }
            else
            {
                SearchString = bd.Data;
                LookupSearchString();
            }
        }
    }
}

/*
 * Drives a batch goods-receipt screen. Each barcode scan or manual entry fills the current
 * ColloArticle, Collo and Quantity, and lookups through DataServiceClient fill the aviso
 * positions, the article backlog and the announced and delivered counts. GetArticleDestination
 * sets AvisoPosCurrent; its open quantity caps what GoodsReceipt accepts, and GoodsReceipt raises
 * its delivered count after each booking. GoodsReceipt checks the input, sends one
 * GoodsReceiptTransaction, prints any returned collo labels and resets the entry fields for the
 * next item. CheckGRCValid and GoodsReceiptFinish close the aviso by writing a GRC status. Most
 * derived properties are refreshed by the setters they depend on, and most methods catch service
 * failures and report them through CheckException and StatusText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Core.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing.Base;

namespace Core.ViewModel.Warehousing
{
    public class VMGoodsReceiptBatch : VMWarehouseBase
    {
        #region EventDeclarations

        /// <summary>
        /// Raised from LookupCollo's finally block, so it fires after every call: when a collo is
        /// found, when none is found, when the lookup is skipped and when it fails.
        /// </summary>
        public event EventHandler<EventArgs> ColloLookupCompleted;

        /// <summary>
        /// Raised by GoodsReceipt when the service hands back an unannounced-article warning flag
        /// of 1 and a handler is attached. In that case the entered fields are not reset.
        /// </summary>
        public event EventHandler<EventArgs> UnannouncedArticleEvent;

        /// <summary>
        /// Raised by the scanner handler when CountRequirements returns exactly 1 and the scan
        /// carried at least one lot, serial, date or variant attribute.
        /// </summary>
        public event EventHandler<EventArgs> CheckForBacklogOnScan;

        /// <summary>
        /// Raised at the end of a successful GoodsReceipt, after all fields are reset. It is
        /// invoked with a null sender and null arguments, so handlers must not use either.
        /// </summary>
        public event EventHandler<EventArgs> GoodsReceiptCompleted;

        #endregion

        #region Members

        /// <summary>
        /// Bounds entered quantities to the range -9999999 to 9999999. The constructor and Load run
        /// Validate on it.
        /// </summary>
        private Core.Base.DecimalValidator _QuantityValidator = new Core.Base.DecimalValidator(true, -9999999, 9999999);

        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();

        public DateTimeValidator DateTimeValidator
        {
            get { return _DateTimeValidator; }
        }

        /// <summary>
        /// Starts with one package per collo, because GoodsReceipt divides the quantity and the
        /// weight by QtyPackageType. Every reset in this class also restores 1.
        /// </summary>
        private Collo _Collo = new Collo { QtyPackageType = 1 };

        /// <summary>
        /// The setter also raises PackageTypeSelected, because that getter falls back to the
        /// collo's package type when neither an explicit selection nor an article default exists.
        /// </summary>
        public Collo Collo
        {
            get
            {
                return _Collo;
            }
            set
            {
                _Collo = value;
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public string PictureFileName { get; set; }

        /// <summary>
        /// Labels kept for ReprintLastLabel. They are set by GoodsReceipt when it prints
        /// automatically and by ColloLabelPrint.
        /// </summary>
        public List<string> LastColloLabels { get; set; }

        /// <summary>
        /// Collo returned by the goods-receipt call. If the call returns none but the current collo
        /// already has a database ID, it falls back to that collo.
        /// </summary>
        public Collo ColloForRelocation { get; set; }

        //HH-501 - Added object to check for lock reason on article
        private ColloArticleLockReason _ColloArticleLockReason;
        /// <summary>
        /// A non-null value is sent as ColloArticleLockReasonID in the transaction. The setter also
        /// refreshes IsNotLocked, which is derived from it.
        /// </summary>
        public ColloArticleLockReason ColloArticleLockReason
        {
            get
            {
                return _ColloArticleLockReason;
            }
            set
            {
                _ColloArticleLockReason = value;
                RaisePropertyChanged("ColloArticleLockReason");
                RaisePropertyChanged("IsNotLocked");
            }
        }
        public bool IsNotLocked
        {
            get { return ColloArticleLockReason == null; }
        }

        /// <summary>
        /// Checks if the article to be received is marked as one for which dynamic colli can be created
        /// </summary>
        public bool ArticleAllowDynamicColli { get { return ColloArticle.Article != null && ColloArticle.Article.AllowDynamicColli; } }

        private bool _HasDynamicColli;
        /// <summary>
        /// Drives several derived properties: the collo number label, whether dimensions are shown,
        /// and whether the scanned number is sent as ColloNumber or as ParentColloNumber. The
        /// setter therefore notifies all of them.
        /// </summary>
        public bool HasDynamicColli
        {
            get
            {
                return _HasDynamicColli;
            }
            set
            {
                _HasDynamicColli = value;
                RaisePropertyChanged("HasDynamicColli");
                RaisePropertyChanged("ArticleHasNoDynamicColli");
                RaisePropertyChanged("ShowColloDimensions");
                RaisePropertyChanged("ShowColloWeight");
                RaisePropertyChanged("ColloNumberText");
            }
        }

        /// <summary>
        /// Switches the collo number caption to the parent-collo wording when the article is
        /// receiving dynamic colli.
        /// </summary>
        public string ColloNumberText
        {
            get
            {
                return ArticleHasNoDynamicColli ? Common.Field_ColloNumber : Common.Field_ParentColloNumber;
            }
        }

        /// <summary>
        /// Filled by GetArticleBacklog only when one of the three backlog or warning client
        /// settings is on. Otherwise it keeps its previous value.
        /// </summary>
        private List<ArticleBacklog> _ArticleBacklogList;
        public List<ArticleBacklog> ArticleBacklogList
        {
            get
            {
                return _ArticleBacklogList;
            }
            set
            {
                _ArticleBacklogList = value;
                RaisePropertyChanged("ArticleBacklogList");
            }
        }

        /// <summary>
        /// Its BacklogType and ReturnValue become the transaction's backlog reference. After a
        /// booking it is replaced with an empty ArticleBacklog, not null.
        /// </summary>
        public ArticleBacklog ArticleBacklogSelected { get; set; }

        private List<AvisoPos> _AvisoPosList;
        /// <summary>
        /// The setter adds a placeholder entry with OrderPosID 0 at the front, unless one is
        /// already there. GetAvisoPos relies on this entry as its fallback selection, and
        /// GoodsReceipt sends a null OrderPosID for it. A null list is stored as is, without a
        /// placeholder.
        /// </summary>
        public List<AvisoPos> AvisoPosList
        {
            get
            {
                return _AvisoPosList;
            }
            set
            {
                _AvisoPosList = value;

                if (_AvisoPosList != null)
                {
                    if (!_AvisoPosList.Exists(ap => ap.OrderPosID == 0))
                    {
                        _AvisoPosList.Insert(0, new AvisoPos { OrderPosID = 0, OrderNumber = "Automatisch ermitteln" });
                    }
                }

                RaisePropertyChanged("AvisoPosList");
            }
        }

        private AvisoPos _AvisoPosListSelected;
        /// <summary>
        /// For client 500 only, the setter derives the collo weight per unit from the selected
        /// position. For example, a gross weight of 120 announced for a quantity of 40 on
        /// AvisoPosCurrent gives 3. A weight is left null when no gross weight was announced. That
        /// branch also warns when the position's OrderPosCustomDataVC3 equals the literal value
        /// shown.
        /// </summary>
        public AvisoPos AvisoPosListSelected
        {
            get
            {
                return _AvisoPosListSelected;
            }
            set
            {
                _AvisoPosListSelected = value;

                if (ConfigurationBase.ClientID == 500)
                {
                    if (Collo != null)
                    {
                        Collo.Weight = AvisoPosListSelected.GrossWeightAnnounced.HasValue ? AvisoPosListSelected.GrossWeightAnnounced.RemoveTrailingZeros() / AvisoPosCurrent.QuantityAnnounced : null;
                    }

                    if (!string.IsNullOrEmpty(AvisoPosListSelected.OrderPosCustomDataVC3) && AvisoPosListSelected.OrderPosCustomDataVC3.Equals("Topcare"))
                        ShowMessageBox("",
                            "Ware muss zum Topcare-Platz gebracht werden! Bitte auf eine eigene Corlette übernehmen!",
                            System.Windows.Forms.MessageBoxButtons.OK);
                }

                RaisePropertyChanged("AvisoPosListSelected");
                RaisePropertyChanged("Collo");
            }
        }

        /// <summary>
        /// Test mode forces the picker on whatever the client setting says. The same holds for the
        /// dimension and weight flags below.
        /// </summary>
        public bool ShowOrderPosPicker
        {
            get { return Configuration.IsClientConfigSet(ClientConfigNames.ShowOrderPosPicker) || ConfigurationBase.IsTestMode; }
        }

        /// <summary>
        /// Set by the scanner handler when a collo or warehouse transport collo number is scanned.
        /// While it is true, GoodsReceipt does not print the returned labels automatically.
        /// </summary>
        public bool IsColloNumberScanned { get; set; }

        public Aviso Aviso { get; set; }

        /// <summary>
        /// Sent in the transaction and passed to the service by ref. The value the service hands
        /// back decides whether UnannouncedArticleEvent is raised. It is reset to 0 after a
        /// completed booking.
        /// </summary>
        public int UnannouncedArticleWarningReceived { get; set; }

        /// <summary>
        /// Announced minus delivered on the current position, or 0 when there is none. For example,
        /// 100 announced and 60 delivered gives 40. GoodsReceipt rejects a ColloArticle quantity
        /// above this value.
        /// </summary>
        public decimal QuantityOpen
        {
            get
            {
                if (_AvisoPosCurrent != null)
                {
                    return _AvisoPosCurrent.QuantityAnnounced - _AvisoPosCurrent.QuantityDelivered;
                }

                return 0;
            }
        }

        private AvisoPos _AvisoPosCurrent;
        /// <summary>
        /// The setter also notifies QuantityOpen and both formatted quantities, which are all
        /// derived from this object. GoodsReceipt reassigns the same instance after changing it for
        /// this reason.
        /// </summary>
        public AvisoPos AvisoPosCurrent
        {
            get
            {
                return _AvisoPosCurrent;
            }
            set
            {
                _AvisoPosCurrent = value;
                RaisePropertyChanged("AvisoPosCurrent");
                RaisePropertyChanged("QuantityOpen");
                RaisePropertyChanged("QuantityDeliveredFormatted");
                RaisePropertyChanged("QuantityAnnouncedFormatted");
            }
        }

        /// <summary>
        /// True when there is no article, or when dynamic colli are off. In that case the collo is
        /// sent with its own number, package type, dimensions and weight.
        /// </summary>
        public bool ArticleHasNoDynamicColli
        {
            get { return ColloArticle == null || ColloArticle.Article == null || !HasDynamicColli; }
        }

        public string QuantityDeliveredFormatted
        {
            // Formats with the current culture and at least one integer digit and two decimals;
            // for example, 7.5 is shown as 7.50 in an English culture. With no current position it
            // shows an empty string.
            get { return _AvisoPosCurrent == null ? "" : _AvisoPosCurrent.QuantityDelivered.ToString("##0.00", System.Globalization.CultureInfo.CurrentCulture); }
        }

        public string QuantityAnnouncedFormatted
        {
            get { return _AvisoPosCurrent == null ? "" : _AvisoPosCurrent.QuantityAnnounced.ToString("##0.00", System.Globalization.CultureInfo.CurrentCulture); }
        }

        private int _NumberOfArticleLabels;
        public int NumberOfArticleLabels
        {
            get
            {
                return _NumberOfArticleLabels;
            }
            set
            {
                _NumberOfArticleLabels = value;
                RaisePropertyChanged("NumberOfArticleLabels");
            }
        }

        /// <summary>
        /// Built fresh on each read from the cached package types, leaving out warehouse transport
        /// units.
        /// </summary>
        public List<PackageType> PackageTypeList
        {
            get { return DataCacheManager.Current.PackageTypeList.Where(x => x.IsWarehouseTransportUnit == false).ToList(); }
        }

        private PackageType _PackageTypeSelected;
        /// <summary>
        /// The getter resolves by ID against PackageTypeList, so it always returns an instance from
        /// that list. It returns null when the ID belongs to a transport unit. It tries the
        /// explicit selection first, then the article's default, then the collo's package type.
        /// </summary>
        public PackageType PackageTypeSelected
        {
            get
            {
                if (_PackageTypeSelected != null)
                {
                    return PackageTypeList.FirstOrDefault((x => x.ID == _PackageTypeSelected.ID));
                }
                else if (ColloArticle.Article.DefaultPackageType != null)
                {
                    return PackageTypeList.FirstOrDefault((x => x.ID == ColloArticle.Article.DefaultPackageType.ID));
                }
                else if (Collo.PackageType != null)
                {
                    return PackageTypeList.FirstOrDefault((x => x.ID == Collo.PackageTypeID));
                }
                return null;
            }
            set
            {
                // Null values and the entry with ID "0" are ignored, but both notifications are
                // still raised. A valid type copies its length, height and width onto the collo;
                // the weight is not copied.
                if ((value != null) && (value.ID != "0"))
                {
                    _PackageTypeSelected = value;
                    if (Collo != null)
                    {
                        Collo.Length = value.Length;
                        Collo.Height = value.Height;
                        Collo.Width = value.Width;
                    }
                }
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public bool ShowColloDimensions
        {
            // Dimensions are hidden for dynamic colli, which send no dimensions, unless test mode
            // is on.
            get { return (Configuration.IsClientConfigSet(ClientConfigNames.ShowColloDimensions) && ArticleHasNoDynamicColli) || ConfigurationBase.IsTestMode; }
        }

        public bool ShowColloWeight
        {
            get { return Configuration.IsClientConfigSet(ClientConfigNames.ShowColloWeight) || ConfigurationBase.IsTestMode; }
        }

        public bool ShowDamagedSubStatus
        {
            get { return Configuration.IsClientConfigSet(ClientConfigNames.ShowDamagedSubStatus); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Starts with the scanner enabled, so barcodes reach ScannerManagerDataReceived straight
        /// away.
        /// </summary>
        public VMGoodsReceiptBatch()
        {
            IsScannerEnabled = true;
            QuantityValidator.Validate();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the positions of the aviso that match the current article, then preselects one by
        /// the entered Quantity. For example, with Quantity 5 and open quantities 5, 5 and 3, the
        /// match is ambiguous and the placeholder is selected. With 5 and 3, the position open for
        /// 5 is selected. With no match, or no Quantity, the placeholder is selected.
        /// </summary>
        public void GetAvisoPos()
        {
            try
            {
                IsProcessing = true;

                List<AvisoPos> avisoPosList = DataServiceClient.AvisoPosGetListForArticle(Session.Current.ID, Aviso.ID, ColloArticle);

                // Assigned through the property so that the placeholder with OrderPosID 0 is
                // inserted before the fallback below searches for it.
                AvisoPosList = avisoPosList;

                if (AvisoPosList.Count(x => x.QuantityOpen == Quantity.GetValueOrDefault() && Quantity.HasValue) > 1)
                {
                    AvisoPosListSelected = AvisoPosList.FirstOrDefault(x => x.OrderPosID == 0);
                }
                else
                {
                    AvisoPosListSelected = AvisoPosList.FirstOrDefault(x => x.QuantityOpen == Quantity.GetValueOrDefault() && Quantity.HasValue) ?? AvisoPosList.FirstOrDefault(x => x.OrderPosID == 0); ;
                }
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
        /// Returns true only when a backlog list with entries is present after the optional reload.
        /// If the client settings skip the reload, an earlier non-empty list still counts. Failures
        /// return false.
        /// </summary>
        public bool GetArticleBacklog()
        {
            try
            {
                IsProcessing = true;

                if (Configuration.IsClientConfigSet(ClientConfigNames.WarehouseGoodsReceiptArticleWarning) || Configuration.IsClientConfigSet(ClientConfigNames.WarehouseGoodsReceiptArticleBacklogQMTask) || Configuration.IsClientConfigSet(ClientConfigNames.WarehouseGoodsReceiptArticleBacklogAssortment))
                {
                    ArticleBacklogList = DataServiceClient.GoodsReceiptGetArticleBacklogList(Session.Current.ID, ColloArticle.Article.ID, ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4);
                }

                if (ArticleBacklogList != null && ArticleBacklogList.Count > 0)
                {
                    return true;
                }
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

            return false;
        }

        /// <summary>
        /// Looks up the scanned collo number. The lookup is skipped when the number is empty, in
        /// test mode, or when DSDWorkWithStoreAsColli is set; ColloLookupCompleted is still raised.
        /// </summary>
        public void LookupCollo()
        {
            try
            {
                if (!string.IsNullOrEmpty(Collo.DisplayNumber) && !ConfigurationBase.IsTestMode && !Configuration.IsClientConfigSet(ClientConfigNames.DSDWorkWithStoreAsColli))
                {
                    IsProcessing = true;
                    var collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, Collo.DisplayNumber, false, true, false);

                    if (collo == null)
                    {
                        // When the number is unknown, a fresh collo replaces the old one. It keeps
                        // the scanned number but drops any dimensions and weight, and resets the
                        // package count to 1.
                        Collo = new Collo { QtyPackageType = 1, DisplayNumber = Collo.DisplayNumber };
                        
                        StatusText = SystemMessage.Message_RecordNotFound;
                    }
                    else
                    {
                        // Setting the selection first stores the retrieved collo's package type,
                        // so the getter prefers it over the article default once the new collo is
                        // in place.
                        PackageTypeSelected = collo.PackageType;
                        Collo = collo;
                        StatusText = SystemMessage.Message_ColloLookupFinished;
                    }
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
                
                if (ColloLookupCompleted != null)
                    ColloLookupCompleted.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Books one receipt line. Each check that fails turns off insertGRCPosition, plays the
        /// error sound and shows a message. The field checks are chained, so only the first missing
        /// attribute is reported, but the open-quantity check is separate and can show a second
        /// message. In test mode nothing is sent.
        /// </summary>
        public void GoodsReceipt()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            try
            {
                IsProcessing = true;

                bool insertGRCPosition = true;

                // Needs a known article ID and a collo number that is not the empty string.
                // Otherwise only the invalid-input status is set.
                if ((ColloArticle.Article.ID > 0) && (Collo.DisplayNumber != ""))
                {
                    // A missing Quantity counts as 1. qty keeps this value for the delivered
                    // counter after booking.
                    decimal quantity = (decimal)(Quantity == null ? 1 : Quantity);
                    decimal quantityPack = quantity;
                    decimal qty = quantity;
                    decimal quantityOpen = QuantityOpen;

                    if (string.IsNullOrEmpty(Collo.DisplayNumber))
                    {
                        // Splits the quantity across the packages. For example, 12 over 4 packages
                        // gives 3 per collo, while 10 over 4 gives 2.5. A fractional result is
                        // rejected when there is more than one package and dynamic colli are off;
                        // with dynamic colli the whole quantity goes into the collo.
                        quantityPack = quantity / (decimal)(Collo.QtyPackageType == null ? 1 : Collo.QtyPackageType);

                        if (quantityPack % 1 != 0 && !HasDynamicColli)
                        {
                            if (Collo.QtyPackageType > 1)
                            {
                                insertGRCPosition = false;
                                IsProcessing = false;
                                SoundManager.PlayError();
                                ShowMessageBox("", SystemMessage.Message_QtyPackageTypeMustDivideQuantityWithoutRemainder, System.Windows.Forms.MessageBoxButtons.OK);
                            }
                        }
                        if (HasDynamicColli)
                        {
                            quantityPack = quantity;
                        }
                    }

                    if (ColloArticle.Article.ChargeRequired && string.IsNullOrEmpty(ColloArticle.Charge))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidCharge, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.SerialNumberRequired && string.IsNullOrEmpty(ColloArticle.SerialNumber))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidSerialNumber, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.ExpirationDateRequired && (ColloArticle.ExpirationDate == null || ColloArticle.ExpirationDate == DateTime.MinValue))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidExpirationDate, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.BestBeforeDateRequired && (ColloArticle.BestBeforeDate == null || ColloArticle.BestBeforeDate == DateTime.MinValue))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidBestBeforeDate, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode1Required && string.IsNullOrEmpty(ColloArticle.VariantCode1))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode1, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode2Required && string.IsNullOrEmpty(ColloArticle.VariantCode2))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode2, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode3Required && string.IsNullOrEmpty(ColloArticle.VariantCode3))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode3, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode4Required && string.IsNullOrEmpty(ColloArticle.VariantCode4))
                    {
                        insertGRCPosition = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode4, System.Windows.Forms.MessageBoxButtons.OK);
                    }

                    // Compares the ColloArticle quantity, not the entered Quantity, with
                    // QuantityOpen. A null quantity passes.
                    if (ColloArticle.Quantity > quantityOpen && ColloArticle.Quantity != null)
                    {
                        IsProcessing = false;
                        insertGRCPosition = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_QuantityTooHightReceipt, System.Windows.Forms.MessageBoxButtons.OK);
                    }

                    if (insertGRCPosition)
                    {
                        Printer printer = null;

                        // A missing printer only stops the booking when article labels were
                        // requested; the finally block then clears IsProcessing. With no labels
                        // requested, the booking goes on and printer ID 0 is sent.
                        try
                        {
                            printer = PrinterManager.GetPrinter(1);
                        }
                        catch (PrinterNotConfiguredException)
                        {
                            if (NumberOfArticleLabels > 0)
                            {
                                ShowMessageBox("", SystemMessage.Error_NoPrinterSelected, System.Windows.Forms.MessageBoxButtons.OK);

                                return;
                            }
                        }

                        // Copied into a local so it can be passed by ref. The service's answer is
                        // read from this copy.
                        var unannouncedArticleWarningReceived = UnannouncedArticleWarningReceived;
                        decimal? quantityToCheck = 0;

                        // Attributes the article does not require are sent as null even if they
                        // hold a value. Collo number, package type and dimensions go as the
                        // collo's own data only without dynamic colli; with dynamic colli the
                        // scanned number becomes ParentColloNumber.
                        var grt = new GoodsReceiptTransaction
                                {
                                    ArticleID = ColloArticle.Article.ID,
                                    AvisoID = Aviso.ID,
                                    OrderPosID = AvisoPosListSelected != null && AvisoPosListSelected.OrderPosID > 0 ? AvisoPosListSelected.OrderPosID : (int?)null,
                                    ColloNumber = ArticleHasNoDynamicColli ? Collo.DisplayNumber : null,
                                    ParentColloNumber = ArticleHasNoDynamicColli ? null : Collo.DisplayNumber,
                                    NumberOfColliToCreate = Collo.QtyPackageType,
                                    IsDynamicCollo = HasDynamicColli,
                                    PackageTypeID = PackageTypeSelected != null && ArticleHasNoDynamicColli ? PackageTypeSelected.ID : null,
                                    QtySystemUnitInCollo = quantityPack,
                                    SerialNumber = ColloArticle.Article.SerialNumberRequired ? ColloArticle.SerialNumber : null,
                                    Charge = ColloArticle.Article.ChargeRequired ? ColloArticle.Charge : null,
                                    BestBeforeDate = ColloArticle.Article.BestBeforeDateRequired ? ColloArticle.BestBeforeDate : null,
                                    ExpirationDate = ColloArticle.Article.ExpirationDateRequired ? ColloArticle.ExpirationDate : null,
                                    VariantCode1 = ColloArticle.Article.VariantCode1Required ? ColloArticle.VariantCode1 : null,
                                    VariantCode2 = ColloArticle.Article.VariantCode2Required ? ColloArticle.VariantCode2 : null,
                                    VariantCode3 = ColloArticle.Article.VariantCode3Required ? ColloArticle.VariantCode3 : null,
                                    VariantCode4 = ColloArticle.Article.VariantCode4Required ? ColloArticle.VariantCode4 : null,
                                    Length = ArticleHasNoDynamicColli ? (int?)Collo.Length : null,
                                    Width = ArticleHasNoDynamicColli ? (int?)Collo.Width : null,
                                    Height = ArticleHasNoDynamicColli ? (int?)Collo.Height : null,
                                    Weight = ArticleHasNoDynamicColli ? (decimal?)Collo.Weight : null,
                                    UnannouncedArticleWarningReceived = unannouncedArticleWarningReceived,
                                    BacklogReferenceTypeID = ArticleBacklogSelected != null ? ArticleBacklogSelected.BacklogType : null,
                                    BacklogReferenceID = ArticleBacklogSelected != null ? ArticleBacklogSelected.ReturnValue : (int?)null,
                                    QuantityToCheck = quantityToCheck,
                                    ColloArticleLockReasonID = ColloArticleLockReason != null ? ColloArticleLockReason.ID : null
                                };

                        // With dynamic colli, the weight is shared out per collo. For example, 20
                        // over 4 colli gives 5. A null package count gives a null weight, and a
                        // count of 0 throws, which the outer catch reports.
                        if (HasDynamicColli && Collo.Weight != null)
                        {
                            grt.Weight = Collo.Weight / Collo.QtyPackageType;
                        }

                        // The service also returns the quantity to be checked, a status message
                        // about where the collo was moved, and the created collo. A null label
                        // list is replaced with an empty one.
                        List<string> labels = DataServiceClient.WarehouseGoodsReceipt(Session.Current.ID, grt, printer == null ? 0 : printer.ID, NumberOfArticleLabels, ref unannouncedArticleWarningReceived, out quantityToCheck, out var colloMovedToStatusMessage, out var collo) ?? new List<string>();

                        ColloForRelocation = collo;

                        //If the mobile doesn't know the collo was created but it exists in tblCollo we can assume its a recreate after a subslip
                        if (ColloForRelocation == null && Collo != null && Collo.ID > 0)
                        {
                            ColloForRelocation = Collo;
                        }

                        // When the service flags an unannounced article and a handler is attached,
                        // the rest is skipped. Entered fields, quantities and the delivered
                        // counter stay as they are, so the same line can be sent again.
                        if (unannouncedArticleWarningReceived == 1 && UnannouncedArticleEvent != null)
                        {
                            UnannouncedArticleEvent.Invoke(this, System.EventArgs.Empty);
                        }
                        else
                        {
                            if (quantityToCheck > 0 && quantityToCheck != null)
                            {
                                // For client 40120, the quality-assurance pick message is shown
                                // only when the user answers No to the CE inspection question. All
                                // other clients see it directly whenever a positive quantity to
                                // check comes back.
                                if (ConfigurationBase.ClientID == 40120)
                                {
                                    //ASN-254
                                    if (ShowMessageBox(SystemMessage.Confirmation_CEInspection_Title,
                                            string.Format(SystemMessage.Confirmation_CEInspection,
                                                            ColloArticle.Article.Number, ColloArticle.Article.Name,
                                                            ColloArticle.Article.Description),
                                            System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                    {
                                        //HH-339
                                        ShowMessageBox(SystemMessage.Message_PickForQualityAssurance_Title,
                                                        string.Format(SystemMessage.Message_PickForQualityAssurance,
                                                                        quantityToCheck, ColloArticle.Article.Number, ColloArticle.Article.Name,
                                                                        ColloArticle.Article.Description),
                                                        System.Windows.Forms.MessageBoxButtons.OK);
                                    }
                                }
                                else //ASN-254
                                {
                                    //HH-339
                                    ShowMessageBox(SystemMessage.Message_PickForQualityAssurance_Title,
                                                    string.Format(SystemMessage.Message_PickForQualityAssurance,
                                        quantityToCheck, ColloArticle.Article.Number, ColloArticle.Article.Name, ColloArticle.Article.Description),
                                                    System.Windows.Forms.MessageBoxButtons.OK);
                                }
                            }

                            if (labels != null && labels.Count > 0)
                            {
                                // Labels print automatically only for a positive Quantity and when
                                // the collo number was typed rather than scanned. A print failure
                                // is reported but does not undo the booking.
                                if (Quantity > 0 && Quantity != null && !IsColloNumberScanned)
                                {
                                    LastColloLabels = labels;

                                    try
                                    {
                                        PrinterManager.PrintLabels(labels, 1, true);
                                    }
                                    catch (Exception ex)
                                    {
                                        CheckException(ex);
                                    }
                                }
                            }
                            
                            if (!string.IsNullOrEmpty(colloMovedToStatusMessage))
                            {
                                ShowMessageBox("", colloMovedToStatusMessage,
                                    System.Windows.Forms.MessageBoxButtons.OK);
                            }

                            if (AvisoPosCurrent != null)
                            {
                                // Adds the booked quantity to the local counter. For example, 60
                                // delivered plus 10 gives 70, which reduces QuantityOpen from 40
                                // to 30 without a reload.
                                AvisoPosCurrent.QuantityDelivered += qty;
                            }

                            // Self-assignment runs the setter, which refreshes QuantityOpen and
                            // the formatted quantities after the in-place change.
                            AvisoPosCurrent = _AvisoPosCurrent;

                            AvisoPosList = new List<AvisoPos>();
                            AvisoPosListSelected = new AvisoPos();
                            StatusText = SystemMessage.Message_Saved;

                            // Resets the entry to a blank article, so the next scan starts clean.
                            // The base fields holding the last article are cleared as well.
                            ColloArticle = new ColloArticle
                            {
                                Article = new Article(),
                                ArticleVersion = new ArticleVersion()
                            };

                            _LastArticleID = 0;
                            _LastArticleNumber = "";

                            // The initializer reads the old collo's dimensions before the property
                            // is replaced, so length, width and height carry over to the next
                            // collo. Weight, number and package type do not.
                            Collo = new Collo
                            {
                                QtyPackageType = 1,
                                Length = Collo.Length,
                                Width = Collo.Width,
                                Height = Collo.Height
                            };

                            HasDynamicColli = false;

                            NumberOfArticleLabels = 0;

                            ArticleBacklogList = new List<ArticleBacklog>();
                            ArticleBacklogSelected = new ArticleBacklog();

                            QtyArticlePackageType = 1;
                            // The next quantity defaults to 1, except for client 2220, where it
                            // defaults to 0.
                            Quantity = ConfigurationBase.ClientID == 2220 ? 0 : 1; //ASN-256
                            UnannouncedArticleWarningReceived = 0;
                            IsColloNumberScanned = false;
                            ColloArticleLockReason = null;
                            SoundManager.PlaySuccess();

                            if (GoodsReceiptCompleted != null)
                            {
                                GoodsReceiptCompleted.Invoke(null, null);
                            }
                        }
                    }
                }
                else
                {
                    StatusText = SystemMessage.Message_InvalidInput;
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Resends the labels kept in LastColloLabels. It does nothing when none are kept or in
        /// test mode.
        /// </summary>
        public void ReprintLastLabel()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            IsProcessing = true;

            try
            {
                if (LastColloLabels != null && LastColloLabels.Count > 0)
                {
                    PrinterManager.PrintLabels(LastColloLabels, 1, true);
                }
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
        /// Asks the service about the aviso. The dialog appears only when the service returns true,
        /// which adds the open-positions text, or when it returns info lines about uncompacted
        /// dynamic colli. The method returns true when no dialog appeared or the user chose OK, and
        /// also after a caught failure, because the result starts as OK.
        /// </summary>
        public bool CheckGRCValid()
        {
            var dialogResult = System.Windows.Forms.DialogResult.OK;

            try
            {
                var grcIsValid = DataServiceClient.CheckGRCValid(Session.Current.ID, Aviso.ID, out var infoList);

                if (grcIsValid || infoList.Any())
                {
                    // The info lines are joined with line breaks; Aggregate is safe here because
                    // Any was checked first.
                    dialogResult = ShowMessageBox("", (grcIsValid ? SystemMessage.Message_AvisoOpenPositions + System.Environment.NewLine + System.Environment.NewLine : "") + (infoList.Any() ? SystemMessage.Message_UncompactedDynamicColli + System.Environment.NewLine + infoList.Aggregate((a, b) => a + System.Environment.NewLine + b) : ""), 10, "", "FF0000", System.Windows.Forms.MessageBoxButtons.OKCancel, false, false);
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }

            return dialogResult == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Writes the GRC status for the aviso with DateTime.MinValue as its date. It returns true
        /// only when that call succeeds, and false in test mode.
        /// </summary>
        public bool GoodsReceiptFinish()
        {
            bool insertStatePosition = false;

            if (ConfigurationBase.IsTestMode)
            {
                return false;
            }

            try
            {
                IsProcessing = true;

                DataServiceClient.AvisoInsertStatus(Session.Current.ID, Aviso.ID, new AvisoStatus {StatusID = "GRC", StatusDate = DateTime.MinValue });
                insertStatePosition = true;
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
            return insertStatePosition;
        }

        /// <summary>
        /// Prints labels for _LastArticleID, not ColloArticle.Article.ID. That field is set to 0
        /// after each completed booking. A missing printer throws inside the try block and ends in
        /// the article-load failure status.
        /// </summary>
        public void ArticleLabelPrint(int numberOfLabels)
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_ArticleLabelIsPrinting;
                string[] articleLabels = DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID,
                    PrinterManager.GetPrinter(1).ID, new List<int>() { _LastArticleID }, ColloArticle.Charge, ColloArticle.SerialNumber, ColloArticle.ExpirationDate, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4).ToArray();
                PrinterManager.PrintLabels(articleLabels.ToList(), numberOfLabels, true);
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_ArticleLoadFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Besides answering, this plays the error sound and sets a no-selection status when there
        /// is no collo number, so calling it has side effects.
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            if (!string.IsNullOrEmpty(Collo.DisplayNumber))
            {
                return true;
            }

            SoundManager.PlayError();
            StatusText = SystemMessage.Message_NoSelection;

            return false;
        }

        /// <summary>
        /// Records the photo as an INF status on the collo, tagged Picture, with the file name and
        /// the current UTC time. The name is cleared after success, so each photo needs a new one.
        /// Failures are only logged and shown as save failed.
        /// </summary>
        public void SetPicture()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            try
            {
                IsProcessing = true;
                //HH-351
                if (!string.IsNullOrEmpty(Collo.DisplayNumber))
                {
                    DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, null, Collo.DisplayNumber,
                        "INF", null, DateTime.UtcNow, null, "Picture", PictureFileName);

                    StatusText = Common.Field_Cll + " " + Collo.DisplayNumber + " " + Common.Field_Photo;
                    RaisePropertyChanged("IsButtonEnabled");
                    PictureFileName = null;
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Fetches and prints labels for the current collo by its ID, and keeps them for
        /// ReprintLastLabel. This assumes the collo has been loaded, for example by LookupCollo.
        /// </summary>
        public void ColloLabelPrint(int numberOfLabels)
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_ColloLabelIsPrinting;
                var labelList = DataServiceClient.ColloGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int>() { Collo.ID });
                LastColloLabels = labelList;
                PrinterManager.PrintLabels(labelList, numberOfLabels, true);
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_ArticleLoadFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Uses the aviso number without slashes or backslashes as the charge. For example, AB/12\3
        /// becomes AB123. Nothing happens when no aviso is set.
        /// </summary>
        public void SetChargeToDefault()
        {
            if (Aviso != null)
            {
                ColloArticle.Charge = Regex.Replace(Aviso.Number, @"[/\\]", "");
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleNameFormatted");
                SoundManager.PlaySuccess();
            }
        }

        /// <summary>
        /// Uses only the announced and delivered quantities from the destination call; all other
        /// outputs are discarded. It builds a fresh AvisoPosCurrent from them, which sets the limit
        /// behind QuantityOpen.
        /// </summary>
        public void GetArticleDestination()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            try
            {
                IsProcessing = true;
                if (ColloArticle.Article.ID > 0)
                {
                    DataServiceClient.GoodsReceiptGetArticleDestination(Session.Current.ID, ColloArticle.Article.ID, Aviso.ID, null, null, 1, out _, out _, out _, out _, out var quantityAnnounced, out var quantityDelivered, out _, out _, out _);

                    AvisoPosCurrent = new AvisoPos { ArticleID = ColloArticle.Article.ID, ArticleName = ColloArticle.Article.Name, ArticleNumber = ColloArticle.Article.Number, QuantityAnnounced = quantityAnnounced, QuantityDelivered = quantityDelivered };
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_ArticleLoadFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// After an article change, this refreshes the article-dependent flags, turns dynamic colli
        /// off, and clears every attribute the new article does not require, so values from the
        /// previous article are not kept.
        /// </summary>
        public void RaisePropertyChangesAndResetArticleFields()
        {
            RaisePropertyChanged("ColloNumberText");
            RaisePropertyChanged("ArticleHasNoDynamicColli");
            RaisePropertyChanged("ShowColloDimensions");
            RaisePropertyChanged("ShowColloWeight");
            RaisePropertyChanged("ArticleAllowDynamicColli");

            HasDynamicColli = false;

            if (!ColloArticle.Article.ChargeRequired)
            {
                ColloArticle.Charge = null;
            }

            if (!ColloArticle.Article.SerialNumberRequired)
            {
                ColloArticle.SerialNumber = null;
            }

            if (!ColloArticle.Article.BestBeforeDateRequired)
            {
                ColloArticle.BestBeforeDate = null;
            }

            if (!ColloArticle.Article.ExpirationDateRequired)
            {
                ColloArticle.ExpirationDate = null;
            }

            if (!ColloArticle.Article.VariantCode1Required)
            {
                ColloArticle.VariantCode1 = null;
            }

            if (!ColloArticle.Article.VariantCode2Required)
            {
                ColloArticle.VariantCode2 = null;
            }

            if (!ColloArticle.Article.VariantCode3Required)
            {
                ColloArticle.VariantCode3 = null;
            }

            if (!ColloArticle.Article.VariantCode4Required)
            {
                ColloArticle.VariantCode4 = null;
            }
        }

        /// <summary>
        /// Applies each field a barcode carries, so one scan can set several attributes. A
        /// recognised attribute, lock reason, transport collo or quantity plays the success sound.
        /// A scan with nothing recognised plays the error sound.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            bool acknowledge = false;
            bool fail = false;

            var bd = e.Barcode.BarcodeData;

            // Creates the ColloArticle if missing, so the attribute assignments below have a
            // target.
            if (ColloArticle == null) { ColloArticle = new ColloArticle(); }

            if (bd.ColloArticleLockReasonID != null)
            {
                ColloArticleLockReason = DataCacheManager.Current.ColloArticleLockReasonList.FirstOrDefault(x => x.ID == bd.ColloArticleLockReasonID);
                acknowledge = true;
            }
            if (bd.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = bd.VariantCode1;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }
            if (bd.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = bd.VariantCode2;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }
            if (bd.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = bd.VariantCode3;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }
            if (bd.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = bd.VariantCode4;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }
            if (bd.Charge != null)
            {
                ColloArticle.Charge = bd.Charge;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }
            if (bd.SerialNumber != null)
            {
                ColloArticle.SerialNumber = bd.SerialNumber;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }
            if (bd.BestBeforeDate.HasValue)
            {
                ColloArticle.BestBeforeDate = bd.BestBeforeDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }
            if (bd.ExpirationDate.HasValue)
            {
                ColloArticle.ExpirationDate = bd.ExpirationDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                acknowledge = true;
            }

            if (CountRequirements() == 1)
            {
                if (bd.VariantCode1 != null || bd.VariantCode2 != null || bd.VariantCode3 != null || bd.VariantCode4 != null || bd.Charge != null || bd.SerialNumber != null || bd.BestBeforeDate != null || bd.ExpirationDate != null)
                {
                    if (CheckForBacklogOnScan != null)
                    {
                        CheckForBacklogOnScan.Invoke(this, EventArgs.Empty);
                    }
                }
            }

            // An article number takes priority over a customer part number. Either one starts
            // LookupArticle with the scanned quantity and sets fail, which suppresses both sounds
            // at the end.
            if ((bd.ArticleNumber != null) || (bd.CustomerPartNumber != null))
            {
                fail = true;
                if (bd.ArticleNumber != null)
                {
                    ColloArticle.Article.Number = bd.ArticleNumber;
                }
                else
                {
                    ColloArticle.Article.Number = bd.CustomerPartNumber;
                }
                LookupArticle(bd.Quantity, true);
                RaisePropertyChanged("ArticleNameFormatted");
            }

            // A plain collo number also sets fail, so this method plays no sound. A warehouse
            // transport collo number instead counts as acknowledged. Both run LookupCollo and
            // block automatic label printing in GoodsReceipt.
            if (bd.ColloNumber != null)
            {
                fail = true;
                Collo.DisplayNumber = bd.ColloNumber;
                IsColloNumberScanned = true;
                RaisePropertyChanged("Collo");
                LookupCollo();
            }
            if (bd.WarehouseTransportColloNumber != null)
            {
                acknowledge = true;
                IsColloNumberScanned = true;
                Collo.DisplayNumber = bd.WarehouseTransportColloNumber;
                RaisePropertyChanged("Collo");
                LookupCollo();
            }

            // Quantity is applied after the lookups, so a quantity in the scan is the value in
            // place once they have run.
            if (bd.Quantity != null)
            {
                Quantity = bd.Quantity;
                acknowledge = true;
            }

            if (fail == true) { return; }

            if (acknowledge == true)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }

        /// <summary>
        /// Accepts an AvisoPos picked from a list and loads its article. Any other object is
        /// ignored apart from the final validation. A missing article ID becomes 0.
        /// </summary>
        public void Load(object id)
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }

            try
            {
                IsProcessing = true;

                var selectedArticle = id as AvisoPos;

                if (selectedArticle != null)
                {
                    ColloArticle.Article.Number = selectedArticle.ArticleNumber;
                    ColloArticle.Article.ID = selectedArticle.ArticleID ?? 0;
                    LookupArticle(null, false);

                    // Variant code 1 is applied after LookupArticle and only when the position has
                    // one, so the lookup has already run when it is set.
                    if (!string.IsNullOrEmpty(selectedArticle.ArticleVC1))
                    {
                        ColloArticle.VariantCode1 = selectedArticle.ArticleVC1;
                    }
                    
                    RaisePropertyChanged("ColloArticle");
                    RaisePropertyChanged("ArticleNameFormatted");
                }

                

                QuantityValidator.Validate();
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion
    }
}

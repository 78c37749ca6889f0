/*
 * Drives a goods receipt that is booked against aviso positions looked up per article, fed by
 * scans or manual input. A scanned article number calls LookupArticle and LookupAviso, which fill
 * AvisoPosList and preselect a position. A scanned collo number calls GoodsReceipt, which checks
 * the package type, the quantity and the attributes the article requires, finds a printer and may
 * ask the user through QuantityWarning. It then sends one GoodsReceiptTransaction to the data
 * service, prints the returned labels and resets the input state for the next article.
 * ColloArticle, Collo, AvisoPosSelected and Quantity are shared by all these steps, and setters
 * raise change notifications for the properties that read from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing.Base;
using Core.Base;
using Core.Resource;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Provides functionallity and state management for the Goods Receipt without an Aviso.
    /// </summary>
    /// <remarks>
    /// In the ViewModels, ALWAYS USE PROPERTIES if available and not instance variables (even if inside ViewModel itself)!
    /// </remarks>
    public class VMGoodsReceiptAvisoIndependent : VMWarehouseBase
    {
        /// <summary>
        /// Event to ask the user if the quantity warning should be proceeded (before the GR is starting)
        /// </summary>
        public event EventHandler<EventArgs> QuantityWarning;
        /// <summary>
        /// GoodsReceipt validates the quantity against this range, 1 to 999999, and stops without
        /// booking when Validate returns false.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, minValue: 1, maxValue: 999999);
        /// <summary>
        /// Gets the quantity converter.
        /// </summary>
        /// <value>The quantity converter.</value>
        public DecimalValidator QuantityValidator
        {
            get { return _QuantityValidator; }
        }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();
        /// <summary>
        /// Gets the date time converter.
        /// </summary>
        /// <value>The date time converter.</value>
        public DateTimeValidator DateTimeValidator
        {
            get { return _DateTimeValidator; }
        }

        /// <summary>
        /// Gets or sets the content of the picture.
        /// </summary>
        public string PictureContent { get; set; } // Not yet used here

        /// <summary>
        /// Gets or sets the last collo labels.
        /// </summary>
        /// <value>The last collo labels.</value>
        public List<string> LastColloLabels { get; set; }

        /// <summary>
        /// Gets a value indicating whether [show collo reference1]. Not in Sample
        /// </summary>
        /// <value>true if [show collo reference1]; otherwise, false.</value>
        public bool ShowColloReference1
        {
            get
            {
                // Only a selected position whose OrderPosCustomDataINT1 equals 1 yields true; no
                // selection or no value gives false. When true, GoodsReceipt requires
                // Collo.Reference1.
                if (AvisoPosSelected != null && AvisoPosSelected.OrderPosCustomDataINT1.HasValue)
                    return AvisoPosSelected.OrderPosCustomDataINT1.Value == 1;
                return false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [proceed goods receipt]. Not in Sample
        /// </summary>
        /// <value>true if [proceed goods receipt]; otherwise, false.</value>
        public bool ProceedGoodsReceipt { get; set; }

        /// <summary>
        /// Starts with a package count of 1, so splitting the quantity in GoodsReceipt begins with
        /// a single new collo.
        /// </summary>
        private Collo _Collo = new Collo { QtyPackageType = 1 };
        /// <summary>
        /// Gets or sets the collo.
        /// </summary>
        /// <value>The collo.</value>
        public Collo Collo
        {
            get { return _Collo; }
            set
            {
                _Collo = value;
                // ColloNumber, PackageTypeSelected and PackageTypeSelectable all read from Collo,
                // so the UI must refresh them whenever the instance is replaced.
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("ColloNumber");
                RaisePropertyChanged("PackageTypeSelected");
                RaisePropertyChanged("PackageTypeSelectable");
            }
        }

        /// <summary>
        /// Gets or sets the collo number. Shortcut
        /// </summary>
        /// <value>The collo number.</value>
        public string ColloNumber
        {
            get { return Collo.DisplayNumber; }
            // Assigning a number replaces the whole Collo with one that holds only DisplayNumber.
            // QtyPackageType, dimensions, weight and Reference1 of the previous collo are dropped,
            // and the Collo setter raises the dependent notifications.
            set { Collo = new Collo { DisplayNumber = value }; }
        }

        private int _NumberOfArticleLabels;
        /// <summary>
        /// Gets or sets the number of article labels.
        /// </summary>
        /// <value>The number of article labels.</value>
        public int NumberOfArticleLabels
        {
            get { return _NumberOfArticleLabels; }
            set
            {
                _NumberOfArticleLabels = value;
                RaisePropertyChanged("NumberOfArticleLabels");
            }
        }

        private AvisoPos _AvisoPosSelected;
        public AvisoPos AvisoPosSelected
        {
            get { return _AvisoPosSelected; }
            set
            {
                // The assignment is ignored while AvisoPosList is null or when the same instance
                // is assigned again. A selection made before LookupAviso has filled the list
                // therefore has no effect.
                if (_AvisoPosSelected != value && _AvisoPosList != null)
                {
                    _AvisoPosSelected = value;
                    RaisePropertyChanged("AvisoPosList", "AvisoPosSelected","ShowColloReference1");
                }
            }
        }
        private List<AvisoPos> _AvisoPosList;
        /// <summary>
        /// Gets the aviso pos list.
        /// </summary>
        /// <value>The aviso pos list.</value>
        public List<AvisoPos> AvisoPosList
        {
            get { return _AvisoPosList; }
            set
            {
                _AvisoPosList = value;
                // A non-null list gets a placeholder with AvisoID 0 at index 0 unless one exists.
                // The list passed in is changed in place. A null list is stored as is.
                if (_AvisoPosList != null)
                {
                    if (!_AvisoPosList.Exists(a => a.AvisoID == 0))
                    {
                        // Create first empty item
                        _AvisoPosList.Insert(0, new AvisoPos { AvisoID = 0, OrderNumber = SystemMessage.Message_NoSelection });
                    }
                }
                RaisePropertyChanged("AvisoPosList", "AvisoPosSelected");
            }
        }

        /// <summary>
        /// Gets the package type list.
        /// </summary>
        /// <value>The package type list.</value>
        public List<PackageType> PackageTypeList
        {
            // Every read builds a new filtered list from the cache without warehouse transport
            // units. Selections are therefore matched by ID rather than by reference.
            get { return DataCacheManager.Current.PackageTypeList.Where(x => !x.IsWarehouseTransportUnit).ToList(); }
        }
        
        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            get
            {
                // Resolution order: the explicit selection, then the article's default package
                // type, then the collo's package type, then the entry with ID "0". Each is mapped
                // by ID to an instance of the current list so the bound list can find it. The
                // result is null when no ID matches.
                if (_PackageTypeSelected != null) return PackageTypeList.FirstOrDefault(x => x.ID == _PackageTypeSelected.ID);
                if (ColloArticle.Article.DefaultPackageType != null) return PackageTypeList.FirstOrDefault(x => x.ID == ColloArticle.Article.DefaultPackageType.ID);
                if (Collo.PackageType != null) return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
                return PackageTypeList.FirstOrDefault(x => x.ID == "0");
            }
            set
            {
                // Always reset values
                if (Collo != null)
                {
                    // Dimensions are cleared first so that values from an earlier package type do
                    // not remain when the new type has none.
                    Collo.Length = null;
                    Collo.Height = null;
                    Collo.Width = null;
                }
                _PackageTypeSelected = value;
                if (Collo != null)
                {
                    // Each dimension of the package type is copied as a decimal, and a null stays
                    // null. For example, a package type with Length 120 and no Height gives
                    // Collo.Length 120 and Collo.Height null.
                    Collo.Length = value.Length != null ? (decimal)value.Length : (decimal?)null;
                    Collo.Height = value.Height != null ? (decimal)value.Height : (decimal?)null;
                    Collo.Width = value.Width != null ? (decimal)value.Width : (decimal?)null;
                }
                RaisePropertyChanged("Collo");
            }
        }

        /// <summary>
        /// Gets a value indicating whether [package type selectable]. Not in Sample
        /// </summary>
        /// <value>true if [package type selectable]; otherwise, false.</value>
        public bool PackageTypeSelectable
        {
            get
            {
                // Selectable only while no collo number is set. With a number, GoodsReceipt books
                // into that collo and sends no PackageTypeID.
                return String.IsNullOrEmpty(ColloNumber);
            }
        }

        private List<SubStatus> _DMGSubStatusList;
        /// <summary>
        /// Gets the DMG sub status list.
        /// </summary>
        /// <value>The DMG sub status list.</value>
        public List<SubStatus> DMGSubStatusList
        {
            get
            {
                // The list is loaded from the cache and kept once it is non-empty. It is reloaded
                // while it is null or empty, and the placeholder with ID 0 is inserted at index 0
                // when missing.
                if (_DMGSubStatusList == null || _DMGSubStatusList.Count == 0)
                {
                    List<SubStatus> list = DataCacheManager.Current.CllDMGStatus.SubStatusList;
                    if (list != null)
                    {
                        if (!list.Exists(s => s.ID == 0))
                        {
                            // Create first empty item
                            list.Insert(0, new SubStatus { ID = 0, Name = SystemMessage.Message_NoSelection });
                        }
                    }
                    _DMGSubStatusList = list;
                }
                return _DMGSubStatusList;
            }
        }

        private SubStatus _DMGSubStatusSelected;

        public SubStatus DMGSubStatusSelected
        {
            get
            {
                // The stored selection is mapped by ID to the instance in the current list.
                // Without a selection the placeholder with ID 0 is returned, so GoodsReceipt sends
                // DmgSubStatusID 0.
                if (_DMGSubStatusSelected != null) return DMGSubStatusList.FirstOrDefault(x => x.ID == _DMGSubStatusSelected.ID);
                return DMGSubStatusList.FirstOrDefault(x => x.ID == 0);
            }
            set
            {
                // Null assignments are ignored, so a selection can't be cleared back to null, but
                // the notification is raised anyway.
                if (value != null) _DMGSubStatusSelected = value;
                RaisePropertyChanged("DMGSubStatusSelected");
            }
        }

        /// <summary>
        /// Gets a value indicating whether [show collo dimensions].
        /// </summary>
        /// <value>true if [show collo dimensions]; otherwise, false.</value>
        public bool ShowColloDimensions
        {
            // These three flags read client configuration on every access and only control what
            // the view shows.
            get { return Configuration.IsClientConfigSet(ClientConfigNames.GoodsReceiptShowColloDimensions); }
        }

        /// <summary>
        /// Gets a value indicating whether [show collo weight].
        /// </summary>
        /// <value>true if [show collo weight]; otherwise, false.</value>
        public bool ShowColloWeight
        {
            get { return Configuration.IsClientConfigSet(ClientConfigNames.GoodsReceiptShowColloWeight); }
        }

        /// <summary>
        /// Gets a value indicating whether [show damaged sub status].
        /// </summary>
        /// <value>true if [show damaged sub status]; otherwise, false.</value>
        public bool ShowDamagedSubStatus
        {
            get { return Configuration.IsClientConfigSet(ClientConfigNames.GoodsReceiptShowDamagedSubStatus); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VMGoodsReceiptAvisoIndependent()
        {
            IsScannerEnabled = true;
            // Validation runs once when the view model is built, before any quantity has been
            // entered.
            QuantityValidator.Validate();
            NumberOfArticleLabels = 0;
        }

        /// <summary>
        /// Reprint label for last collo via printer
        /// </summary>
        public void ReprintLastLabel()
        {
            // Prints the labels that GoodsReceipt stored from the last booking, with the same
            // PrintLabels arguments it uses. Nothing is printed when no labels are stored. Errors
            // are passed to CheckException and shown in StatusText, and IsProcessing is reset in
            // finally.
            IsProcessing = true;
            try
            {
                // Print labels for last collo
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
        /// Try to parse the input decimal value.
        /// </summary>
        public Boolean TryParse(String s, out Decimal od)
        {
            // Decimal.Parse uses the current culture. Any exception, including one for null input,
            // leaves od at 0 and returns false. For example, "12" gives true and 12, while "abc"
            // gives false and 0.
            var ret = false;
            od = 0;
            try
            {
                // Test number parsing via decimal converter
                od = Decimal.Parse(s);
                ret = true;
            }
            catch (Exception)
            {
                // Could not be parsed
            }
            return ret;
        }

        public void LookupAviso()
        {
            // Without an article number no lookup is made and the current list and selection stay
            // as they are.
            if (String.IsNullOrEmpty(ColloArticle.Article.Number)) return;
            try
            {
                IsProcessing = true;
                List<AvisoPos> avisoList = DataServiceClient.AvisoPosGetListForArticle(Session.Current.ID, 0, ColloArticle);
                if (avisoList.Count == 0)
                {
                    // An empty result still reaches the assignment below, so the list is left
                    // holding only the placeholder.
                    ShowMessageBox("", SystemMessage.Message_NotFound);
                }
                AvisoPosList = avisoList;
                // The count includes the placeholder. With one real position the list is
                // [placeholder, position], the count is 2 and that position is selected. With two
                // or more the count is at least 3 and the placeholder is selected, so the user
                // must choose.
                AvisoPosSelected = AvisoPosList.Count < 3 ? AvisoPosList.FirstOrDefault(a => a.AvisoID != 0) : AvisoPosList.FirstOrDefault(a => a.AvisoID == 0);
                // The quantity is cleared after each lookup so an amount entered for the previous
                // article is not carried over.
                Quantity = 0;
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

        public bool QuantityFitsOverdelivery()
        {
            // True when the delivered quantity plus the entered one stays within the announced
            // quantity plus the upper deviation. For example, announced 100, deviation 10 and
            // delivered 95: a quantity of 15 gives 110 <= 110, which is true, and 16 is false. A
            // null Quantity makes the sum null and the result false. A position must be selected.
            return Quantity + AvisoPosSelected.QuantityDelivered <= AvisoPosSelected.OrderPosUpperDeviationQuantity + AvisoPosSelected.QuantityAnnounced;
        }

        public Boolean GoodsReceipt()
        {
            // Reads the backing field rather than the getter, so an article's default package type
            // does not count as a choice. Without an explicit type other than "0", a collo number
            // is required.
            if (_PackageTypeSelected == null || _PackageTypeSelected != null && _PackageTypeSelected.ID == "0")
            {
                if (String.IsNullOrEmpty(Collo.DisplayNumber))
                {
                    ShowMessageBox("", SystemMessage.Message_PackageTypeChoose);
                    return false;
                }
            }

            if (!QuantityValidator.Validate()) return false;

            var success = true;
            try
            {
                IsProcessing = true;
                // Booking runs only for a loaded article with a positive ID; otherwise only
                // StatusText is set. A null DisplayNumber passes the second test.
                if (ColloArticle.Article.ID > 0 && Collo.DisplayNumber != "")
                {
                    // Calculate quantity system unit in collo
                    var qty = Quantity ?? 1;
                    // A null quantity is treated as 1, and that value is used both as the total
                    // and as the per-collo amount.
                    var qtySysUnitInCollo = qty;
                    var qtyTotal = qty;
                    if (String.IsNullOrEmpty(Collo.DisplayNumber))
                    {
                        // Quantity depends on number of colli
                        qtySysUnitInCollo = qtyTotal / (Collo.QtyPackageType ?? 1);
                        if (qtySysUnitInCollo *(Collo.QtyPackageType??1)  != qtyTotal)
                        {
                            success = false;
                            IsProcessing = false;
                            SoundManager.PlayError();
                            ShowMessageBox("", SystemMessage.Message_QtyPackageTypeMustDivideQuantityWithoutRemainder);
                        }
                    }
                    // Check MHD, charge, serial number
                    if (ColloArticle.Article.ChargeRequired && String.IsNullOrEmpty(ColloArticle.Charge))
                    {
                        // Starts an else-if chain, so only the first missing requirement is
                        // reported, in this order: charge, serial number, expiration date,
                        // best-before date, variant codes 1 to 4, then Reference1 when
                        // ShowColloReference1 holds. A date equal to default(DateTime) counts as
                        // missing.
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidCharge);
                    }
                    else if (ColloArticle.Article.SerialNumberRequired && String.IsNullOrEmpty(ColloArticle.SerialNumber))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidSerialNumber);
                    }
                    else if (ColloArticle.Article.ExpirationDateRequired && (ColloArticle.ExpirationDate == null || ColloArticle.ExpirationDate == default(DateTime)))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidExpirationDate);
                    }
                    else if (ColloArticle.Article.BestBeforeDateRequired && (ColloArticle.BestBeforeDate == null || ColloArticle.BestBeforeDate == default(DateTime)))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidBestBeforeDate);
                    }
                    else if (ColloArticle.Article.VariantCode1Required && String.IsNullOrEmpty(ColloArticle.VariantCode1))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode1);
                    }
                    else if (ColloArticle.Article.VariantCode2Required && String.IsNullOrEmpty(ColloArticle.VariantCode2))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode2);
                    }
                    else if (ColloArticle.Article.VariantCode3Required && String.IsNullOrEmpty(ColloArticle.VariantCode3))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode3);
                    }
                    else if (ColloArticle.Article.VariantCode4Required && String.IsNullOrEmpty(ColloArticle.VariantCode4))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode4);
                    }
                    else if (ShowColloReference1 && String.IsNullOrEmpty(Collo.Reference1))
                    {
                        success = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ColloInvalidReference1);
                    }

                    if (success)
                    {
                        // Check printer
                        Printer printer = null;
                        try
                        {
                            // A missing printer only aborts the booking when article labels were
                            // requested. Otherwise printer stays null and printer ID 0 is sent to
                            // the service.
                            printer = PrinterManager.GetPrinter(1);
                        }
                        catch (PrinterNotConfiguredException)
                        {
                            if (NumberOfArticleLabels > 0)
                            {
                                ShowMessageBox("", SystemMessage.Error_NoPrinterSelected);
                                return false;
                            }
                        }

                        // Ask for proceed on quantity warning
                        if (qtyTotal > AvisoPosSelected.QuantityOpen && QuantityWarning != null)
                        {
                            // The event is raised synchronously with null sender and args, and the
                            // handler must set ProceedGoodsReceipt before it returns. This class
                            // never resets that flag, so a value from an earlier warning still
                            // applies. Without a subscriber no warning is raised.
                            QuantityWarning(null, null);
                            if (!ProceedGoodsReceipt) return false;
                        }

                        // Starts at 0 and goes both into the transaction and, by ref, into the
                        // service call.
                        var unannouncedArticleWarningReceived = 0;
                        decimal? articleWeight = 0;
                        string errorText;
                        // Charge, serial number, dates and variant codes are sent only when the
                        // article requires them. PackageTypeID is sent only when new colli are
                        // created. Dimensions are truncated to int, so 12.7 becomes 12.
                        // DmgSubStatusID is 0 when only the placeholder is selected.
                        GoodsReceiptTransaction transaction = new GoodsReceiptTransaction {
                  ArticleID = ColloArticle.Article.ID,
                  AvisoID = AvisoPosSelected.AvisoID,
                  OrderPosID = AvisoPosSelected?.OrderPosID,
                  ColloNumber = Collo.DisplayNumber,
                  NumberOfColliToCreate = Collo.QtyPackageType,
                  PackageTypeID = PackageTypeSelected != null && String.IsNullOrEmpty(Collo.DisplayNumber) ? PackageTypeSelected.ID : null,
                  QtySystemUnitInCollo = qtySysUnitInCollo,
                  SerialNumber = ColloArticle.Article.SerialNumberRequired ? ColloArticle.SerialNumber : null,
                  Charge = ColloArticle.Article.ChargeRequired ? ColloArticle.Charge : null,
                  BestBeforeDate = ColloArticle.BestBeforeDate != null && ColloArticle.Article.BestBeforeDateRequired ? ColloArticle.BestBeforeDate.Value : (DateTime?)null,
                  ExpirationDate = ColloArticle.ExpirationDate != null && ColloArticle.Article.ExpirationDateRequired ? ColloArticle.ExpirationDate.Value : (DateTime?)null,
                  VariantCode1 = ColloArticle.Article.VariantCode1Required ? ColloArticle.VariantCode1 : null,
                  VariantCode2 = ColloArticle.Article.VariantCode2Required ? ColloArticle.VariantCode2 : null,
                  VariantCode3 = ColloArticle.Article.VariantCode3Required ? ColloArticle.VariantCode3 : null,
                  VariantCode4 = ColloArticle.Article.VariantCode4Required ? ColloArticle.VariantCode4 : null,
                  Weight = Collo.Weight != null ? Collo.Weight.Value : (decimal?)null,
                  Length = Collo.Length != null ? (int)Collo.Length.Value : (int?)null,
                  Width = Collo.Width != null ? (int)Collo.Width.Value : (int?)null,
                  Height = Collo.Height != null ? (int)Collo.Height.Value : (int?)null,
                  DmgSubStatusID = DMGSubStatusSelected.ID,
                  UnannouncedArticleWarningReceived = unannouncedArticleWarningReceived,
                  ColloReference1 = Collo.Reference1
                };
                        // A null result from the service is replaced by an empty list, so the
                        // checks below never see null.
                        List<string> labels = DataServiceClient.WarehouseGoodsReceiptAndComplete(Session.Current.ID, transaction, printer != null ? printer.ID : 0, NumberOfArticleLabels, ref unannouncedArticleWarningReceived, out articleWeight, out errorText) ?? new List<string>();
                        if (labels != null && labels.Count > 0)
                        {
                            // Labels are stored for reprint and printed only when Quantity is
                            // positive. A printing failure goes to CheckException but does not
                            // undo the booking or change the return value.
                            if (Quantity > 0)
                            {
                                LastColloLabels = labels;
                                try
                                {
                                    PrinterManager.PrintLabels(labels, 1, true);
                                }
                                catch (Exception ex)
                                {
                                    // Do not disrupt GR because of printing labels
                                    CheckException(ex);
                                }
                            }
                        }
                        // A message text from the service is shown, but the booking is still
                        // reported as saved.
                        if (!String.IsNullOrEmpty(errorText))
                        {
                            ShowMessageBox("", errorText);
                        }

                        StatusText = SystemMessage.Message_Saved;

                        // Need new instance so there is no binding conflict
                        ColloArticle = new ColloArticle { Article = new Article { Number = "" }, ArticleVersion = new ArticleVersion() };
                        // Clearing the last article fields together with the fresh ColloArticle
                        // makes the next scan start a new article lookup.
                        _LastArticleID = 0;
                        _LastArticleNumber = "";
                        // The right side is read from the old Collo before the assignment, so
                        // dimensions carry over to the next collo while weight, number and
                        // Reference1 do not. _PackageTypeSelected is not reset, so the chosen
                        // package type also carries over.
                        Collo = new Collo { QtyPackageType = 1, Length = Collo.Length, Width = Collo.Width, Height = Collo.Height };
                        // The list setter fills the empty list with the placeholder, and the next
                        // line selects it. This works because the list is no longer null.
                        AvisoPosList = new List<AvisoPos>();
                        AvisoPosSelected = AvisoPosList.FirstOrDefault(a => a.AvisoID == 0);
                        NumberOfArticleLabels = 0;
                        Quantity = 0;
                        SoundManager.PlaySuccess();
                        return true;
                    }
                }
                else
                {
                    StatusText = SystemMessage.Message_InvalidInput;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the booking plays the error sound and returns false. The
                // finally block still resets IsProcessing.
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
                return false;
            }
            finally
            {
                IsProcessing = false;
            }
            return true;
        }

        /// <summary>
        /// Print article labels for the last article.
        /// </summary>
        /// <param name="numberOfLabels">Number of labels.</param>
        public void ArticleLabelPrint(int numberOfLabels)
        {
            try
            {
                // Label data is fetched for _LastArticleID with the attributes of the current
                // ColloArticle. The same numberOfLabels value is passed to GetPrinter and to
                // PrintLabels. A missing printer or a service error ends in the catch block with
                // the article load message.
                IsProcessing = true;
                StatusText = SystemMessage.Message_ArticleLabelIsPrinting;
            List<string> labelData = DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(numberOfLabels).ID, new List<int> { _LastArticleID }, ColloArticle.Charge, ColloArticle.SerialNumber, ColloArticle.ExpirationDate, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4);
            PrinterManager.PrintLabels(labelData, numberOfLabels, true);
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

    public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first. Each field present on the barcode is then copied into
            // the matching property, with change notifications. The found flag decides between the
            // success and error sounds at the end.
            base.ScannerManagerDataReceived(sender, e);
            // Scanned values
            bool found = false;
            BarcodeData barcode = e.Barcode.BarcodeData;
            // Variant codes
            if (barcode.VariantCode1 != null)
            {
                // The variant code and charge fields are handled independently, so one scan can
                // fill several of them at once.
                ColloArticle.VariantCode1 = barcode.VariantCode1;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            if (barcode.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = barcode.VariantCode2;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            if (barcode.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = barcode.VariantCode3;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            if (barcode.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = barcode.VariantCode4;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            // Charge
            if (barcode.Charge != null)
            {
                ColloArticle.Charge = barcode.Charge;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            // Check for client specific mobile order GR connection
            if (barcode.SerialNumber != null && Configuration.ClientID == 2220)
            {
                // When the configured client ID is 2220, a scanned serial number fills
                // Collo.Reference1 instead of ColloArticle.SerialNumber.
                Collo.Reference1 = barcode.SerialNumber;
                RaisePropertyChanged("Collo");
                found = true;
            }
            // Serial Number - execute this before expiration and best-before date checking, so it can be used also as serial number
            else if (barcode.SerialNumber != null)
            {
                // The serial number is handled before the dates, so one barcode can supply the
                // serial number and the dates together.
                ColloArticle.SerialNumber = barcode.SerialNumber;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            // Best-Before Date
            if (barcode.BestBeforeDate != null)
            {
                ColloArticle.BestBeforeDate = barcode.BestBeforeDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            // Expiration Date
            if (barcode.ExpirationDate != null)
            {
                ColloArticle.ExpirationDate = barcode.ExpirationDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                found = true;
            }
            // Article Number
            if (barcode.ArticleNumber != null)
            {
                // Need fast look up on aviso pos list!
                if (barcode.ArticleNumber == ColloArticle.Article.Number)
                {
                    // Same article was scanned again
                    LookupArticle(barcode.Quantity == null ? 0 : barcode.Quantity, true);
                    // Scanning the same article again only reloads it with the scanned quantity,
                    // or 0 when none was scanned. The aviso lookup is repeated only when no
                    // position is selected.
                    if (AvisoPosSelected == null)
                    {
                        // fast lookup did not work
                        LookupAviso();
                    }
                    found = true;
                }
                else
                {
                    // A different article number replaces the number on the current article before
                    // both lookups run, so LookupAviso queries with the new number.
                    ColloArticle.Article.Number = barcode.ArticleNumber;
                    LookupArticle(barcode.Quantity == null ? 0 : barcode.Quantity, true);
                    LookupAviso();
                    found = true;
                }
            }

            if (ColloArticle == null)
            {
                ColloArticle = new ColloArticle();
            }
            // Collo barcode
            if (barcode.ColloNumber != null)
            {
                // The ColloNumber setter replaces Collo, and the booking starts at once with the
                // current article and position.
                ColloNumber = barcode.ColloNumber;
                GoodsReceipt();
            }
            // Warehouse transport collo number
            if (barcode.WarehouseTransportColloNumber != null)
            {
                // Handled separately from the collo number, so a barcode carrying both numbers
                // starts two bookings in a row.
                ColloNumber = barcode.WarehouseTransportColloNumber;
                GoodsReceipt();
            }
            if (barcode.Quantity != null && ColloArticle?.Article != null && !String.IsNullOrEmpty(ColloArticle.Article.Number) && Configuration.ClientID == 2220)
            {
                // For client ID 2220 with a loaded article, a scanned quantity reloads that
                // article with the quantity, passing false as the second argument.
                LookupArticle(barcode.Quantity, false);
                found = true;
            }
            // Feedback success/failure
            if (found)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }
    }
}

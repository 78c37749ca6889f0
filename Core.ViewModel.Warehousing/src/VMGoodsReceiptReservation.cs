/*
 * Books goods receipts against an aviso one collo at a time. The article and its tracking values
 * are gathered on ColloArticle from scans or from an aviso position, checked against what the
 * article requires, and sent to the data service as a GoodsReceiptTransaction. The returned labels
 * are printed and kept so they can be reprinted. After each receipt the planned collo count goes
 * down by one and the input is reset for the next collo. Aviso must be set before GoodsReceipt
 * runs. The three public actions return at once in test mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    public class VMGoodsReceiptReservation : Warehousing.Base.VMWarehouseBase
    {
        #region Properties

        /// <summary>
        /// Labels from the last receipt that was printed; ReprintLastLabel sends these again.
        /// </summary>
        public List<string> LastColloLabels { get; set; }
        /// <summary>
        /// Must be set before GoodsReceipt, which reads Aviso.ID for the transaction.
        /// </summary>
        public DataService.Aviso Aviso { get; set; }

        /// <summary>
        /// Rebuilt from the data cache on every read, leaving out package types flagged as
        /// warehouse transport units.
        /// </summary>
        public List<DataService.PackageType> PackageTypeList { get { return DataCacheManager.Current.PackageTypeList.Where(x => !x.IsWarehouseTransportUnit).ToList(); } }
        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            get
            {
                // The stored selection is looked up again by ID in the current list, so a type
                // that is not in the filtered list gives null. With no stored selection, the
                // article's default package type is looked up the same way.
                if (_PackageTypeSelected != null)
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == _PackageTypeSelected.ID);
                }
                else if (ColloArticle.Article.DefaultPackageType != null)
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == ColloArticle.Article.DefaultPackageType.ID);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Null, or an entry whose ID is "0", keeps the previous selection, so this setter
                // cannot clear it; both notifications are raised either way.
                if (value != null && value.ID != "0")
                {
                    _PackageTypeSelected = value;
                }
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        private int _PlannedColloQuantity;
        /// <summary>
        /// Goes down by one with each successful GoodsReceipt: 3 becomes 2, then 1, then 0.
        /// FieldsEnabled becomes true only at 0.
        /// </summary>
        public int PlannedColloQuantity
        {
            get { return _PlannedColloQuantity; }
            set
            {
                _PlannedColloQuantity = value;
                RaisePropertyChanged("PlannedColloQuantity");
            }
        }
        /// <summary>
        /// Copied unchanged into each receipt transaction.
        /// </summary>
        public bool AddToStock { get; set; }

        private bool _FieldsEnabled;
        public bool FieldsEnabled
        {
            get { return _FieldsEnabled; }
            set
            {
                _FieldsEnabled = value;
                RaisePropertyChanged("FieldsEnabled");
            }
        }


        #endregion

        #region Constructor

        public VMGoodsReceiptReservation()
            : base()
        {
            IsScannerEnabled = true;
            FieldsEnabled = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Books one collo per call. It checks that an article is set and that the article's
        /// required tracking values are present, in a fixed order. It then sends the transaction,
        /// prints the returned labels and resets the input for the next collo.
        /// </summary>
        public void GoodsReceipt()
        {
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }
            try
            {
                bool isValid = true;

                // An article ID of 0 or less means no article has been looked up; only an
                // invalid-input status is set.
                if (ColloArticle.Article.ID > 0)
                {
                    StatusText = "";

                    Int32 newColli = 0;
                    // A missing Quantity counts as 1; the value is sent as QtySystemUnitInCollo.
                    decimal quantity = Quantity.HasValue ? Quantity.Value : 1;
                    decimal colli = quantity;
                    // Both values are passed to the service, which returns new values through ref
                    // and out.
                    decimal? quantityToCheck = 0;

                    // The else-if chain stops at the first missing required value, so only one
                    // message appears per call even when several values are missing.
                    if (ColloArticle.Article.ChargeRequired && String.IsNullOrEmpty(ColloArticle.Charge))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidCharge, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.SerialNumberRequired && String.IsNullOrEmpty(ColloArticle.SerialNumber))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidSerialNumber, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.ExpirationDateRequired && (ColloArticle.ExpirationDate == null || (ColloArticle.ExpirationDate.HasValue && ColloArticle.ExpirationDate.Value == new DateTime())))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidExpirationDate, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.BestBeforeDateRequired && (ColloArticle.BestBeforeDate == null || (ColloArticle.BestBeforeDate.HasValue && ColloArticle.BestBeforeDate.Value == new DateTime())))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidBestBeforeDate, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode1Required && String.IsNullOrEmpty(ColloArticle.VariantCode1))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode1, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode2Required && String.IsNullOrEmpty(ColloArticle.VariantCode2))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode2, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode3Required && String.IsNullOrEmpty(ColloArticle.VariantCode3))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode3, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else if (ColloArticle.Article.VariantCode4Required && String.IsNullOrEmpty(ColloArticle.VariantCode4))
                    {
                        isValid = false;
                        IsProcessing = false;
                        SoundManager.PlayError();
                        ShowMessageBox("", SystemMessage.Message_ArticleInvalidVariantCode4, System.Windows.Forms.MessageBoxButtons.OK);
                    }

                    if (isValid)
                    {

                        Printer printer = null;
                        // If printer 1 is not configured, the receipt still goes ahead and printer
                        // ID 0 is passed to the service.
                        try
                        {
                            printer = PrinterManager.GetPrinter(1);
                        }
                        catch (PrinterNotConfiguredException)
                        { }

                        // Tracking values are sent only when the article requires them; the others
                        // go as null even if they were scanned. Each transaction creates exactly
                        // one collo.
                        GoodsReceiptTransaction transaction = new GoodsReceiptTransaction()
                        {
                            ArticleID = ColloArticle.Article.ID,
                            AvisoID = Aviso.ID,
                            NumberOfColliToCreate = 1,
                            PackageTypeID = PackageTypeSelected != null ? PackageTypeSelected.ID : null,
                            QtySystemUnitInCollo = colli,
                            SerialNumber = ColloArticle.Article.SerialNumberRequired ? ColloArticle.SerialNumber : null,
                            Charge = ColloArticle.Article.ChargeRequired ? ColloArticle.Charge : null,
                            BestBeforeDate = ColloArticle.BestBeforeDate.HasValue && ColloArticle.Article.BestBeforeDateRequired ? ColloArticle.BestBeforeDate.Value : (DateTime?)null,
                            ExpirationDate = ColloArticle.ExpirationDate.HasValue && ColloArticle.Article.ExpirationDateRequired ? ColloArticle.ExpirationDate.Value : (DateTime?)null,
                            VariantCode1 = ColloArticle.Article.VariantCode1Required ? ColloArticle.VariantCode1 : null,
                            VariantCode2 = ColloArticle.Article.VariantCode2Required ? ColloArticle.VariantCode2 : null,
                            VariantCode3 = ColloArticle.Article.VariantCode3Required ? ColloArticle.VariantCode3 : null,
                            VariantCode4 = ColloArticle.Article.VariantCode4Required ? ColloArticle.VariantCode4 : null,
                            UnannouncedArticleWarningReceived = newColli,
                            PlannedColloQuantity = PlannedColloQuantity,
                            AddToStock = AddToStock,
                            QuantityToCheck = quantityToCheck
                        };

                        string totalQuantityInPackage;
                        Collo collo;
                        // A null result from the service is replaced by an empty list.
                        List<string> labels = DataServiceClient.WarehouseGoodsReceipt(Session.Current.ID, transaction, printer == null ? 0 : printer.ID, 0, ref newColli, out quantityToCheck, out totalQuantityInPackage, out collo) ?? new List<string>();

                        // Labels are printed and stored for reprint only when Quantity is above 0.
                        // With Quantity 0 the receipt is still stored, but nothing prints.
                        if (labels != null && labels.Count > 0 && Quantity > 0 && Quantity != null)
                        {
                            LastColloLabels = labels;
                            try
                            {
                                PrinterManager.PrintLabels(labels, 1, true);
                            }
                            catch (Exception exc)
                            {
                                // A printing error is reported but does not undo the receipt; the
                                // method goes on and reports it as saved.
                                CheckException(exc);
                            }
                        }

                        // Any non-empty text the service returns here is shown to the user as it
                        // is.
                        if (!String.IsNullOrEmpty(totalQuantityInPackage))
                        {
                            ShowMessageBox("", totalQuantityInPackage, System.Windows.Forms.MessageBoxButtons.OK);
                        }

                        // Clears the base class's record of the last article, then prepares the
                        // fields for the next collo.
                        _LastArticleID = 0;
                        _LastArticleNumber = "";
                        PlannedColloQuantity = PlannedColloQuantity > 0 ? PlannedColloQuantity - 1 : 0;
                        // Resets the package type to the entry with this fixed ID. If no such
                        // entry exists, the setter ignores the null and the previous selection
                        // stays.
                        PackageTypeSelected = PackageTypeList.FirstOrDefault(x => x.ID == "KP");
                        FieldsEnabled = PlannedColloQuantity == 0;

                        StatusText = SystemMessage.Message_Saved;
                        QtyArticlePackageType = 1;
                        // The quantity starts at 0 for one client ID and at 1 for all others.
                        Quantity = ConfigurationBase.ClientID == 2220 ? 0 : 1;
                        SoundManager.PlaySuccess();

                    }

                }
                else
                {
                    StatusText = SystemMessage.Message_InvalidInput;
                }
            }
            catch (Exception exc)
            {
                // Any failure, including one from the service call, ends with a loading-failed
                // status and an error sound.
                IsProcessing = false;
                CheckException(exc);
                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Sends the stored labels to the printer again; if none are stored, nothing is printed.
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
            catch (Exception exc)
            {
                CheckException(exc);
                StatusText = SystemMessage.Message_DataLoadingFailed;

            }
            finally
            { IsProcessing = false; }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first; the fields below are then filled from the parsed
            // barcode.
            base.ScannerManagerDataReceived(sender, e);

            bool bPropertyChanged = false;
            bool bArticleLookup = false;

            BarcodeData barcodeData = e.Barcode.BarcodeData;

            // Makes sure there is an object to fill before any field is written.
            if (ColloArticle == null)
            {
                ColloArticle = new DataService.ColloArticle();
            }

            // Each value present in the barcode overwrites the matching field, and absent values
            // keep what earlier scans set, so one item can be built up over several scans.
            if (barcodeData.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = barcodeData.VariantCode1;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }

            if (barcodeData.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = barcodeData.VariantCode2;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }

            if (barcodeData.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = barcodeData.VariantCode3;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }

            if (barcodeData.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = barcodeData.VariantCode4;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }

            if (barcodeData.Charge != null)
            {
                ColloArticle.Charge = barcodeData.Charge;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }
            
            if (barcodeData.SerialNumber != null)
            {
                ColloArticle.SerialNumber = barcodeData.SerialNumber;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }

            if (barcodeData.BestBeforeDate != null)
            {
                ColloArticle.BestBeforeDate = barcodeData.BestBeforeDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }

            if (barcodeData.ExpirationDate != null)
            {
                ColloArticle.ExpirationDate = barcodeData.ExpirationDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                bPropertyChanged = true;
            }

            // An article number starts a lookup using the barcode's quantity. No sound is played
            // here in that case; feedback is left to the lookup.
            if (barcodeData.ArticleNumber != null)
            {
                bArticleLookup = true;
                ColloArticle.Article.Number = barcodeData.ArticleNumber;
                LookupArticle(barcodeData.Quantity, true);
                RaisePropertyChanged("ArticleNameFormatted");
            }

            // Without an article number, the success sound plays if at least one field was set,
            // and the error sound plays if the barcode carried nothing usable.
            if (!bArticleLookup)
            {
                if (bPropertyChanged)
                {
                    SoundManager.PlaySuccess();
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
        }

        /// <summary>
        /// Fills in the article from an aviso position; any other object, or null, leaves
        /// everything unchanged.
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
                AvisoPos avisoPos = id as AvisoPos;
                if (avisoPos != null)
                {
                    ColloArticle.Article.Number = avisoPos.ArticleNumber;
                    // A missing article ID is stored as 0.
                    ColloArticle.Article.ID = avisoPos.ArticleID.HasValue ? avisoPos.ArticleID.Value : 0;
                    LookupArticle(null, false);
                    // VariantCode1 is set after the lookup, and only when the position has a value
                    // for it.
                    if (!string.IsNullOrEmpty(avisoPos.ArticleVC1))
                    {
                        ColloArticle.VariantCode1 = avisoPos.ArticleVC1;
                    }

                    RaisePropertyChanged("ColloArticle");
                    RaisePropertyChanged("ArticleNameFormatted");
                }
            }
            catch (Exception exc)
            {
                IsProcessing = false;
                CheckException(exc);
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

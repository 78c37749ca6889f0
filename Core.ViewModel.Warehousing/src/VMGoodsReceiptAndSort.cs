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
    /// Goods receipt with sorting: each scanned article gets its destination (zone, collo and pick
    /// location) from the server, and is booked into the scanned collo. With a source collo
    /// (receipt by collo) the article is taken out of that announced collo.
    /// </summary>
    public class VMGoodsReceiptAndSort : VMWarehouseBase
    {
        #region EventDeclarations

        public event EventHandler<EventArgs> GoodsReceiptCompleted;

        /// <summary>
        /// Raised before an over-delivery is booked; the handler answers through ProceedGoodsReceipt.
        /// </summary>
        public event EventHandler<EventArgs> QuantityWarning;

        #endregion

        #region Members

        /// <summary>
        /// Accepted quantities run from 0.0001 to 9999999. GoodsReceipt shows this validator's
        /// Message when the quantity is missing or not above zero.
        /// </summary>
        private readonly DecimalValidator _QuantityValidator = new DecimalValidator(true, 0.0001M, 9999999);
        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        /// <summary>
        /// Must be set before GetArticleDestination, GoodsReceipt or GoodsReceiptFinish is called,
        /// since each of them reads Aviso.ID.
        /// </summary>
        public Aviso Aviso { get; set; }

        /// <summary>
        /// Null for a receipt without a source collo; then neither a source ID nor a source number
        /// goes to the server.
        /// </summary>
        public Collo ColloSrc { get; set; }

        private Collo _Collo = new Collo();
        public Collo Collo
        {
            get { return _Collo; }
            set
            {
                _Collo = value;
                RaisePropertyChanged("Collo");
            }
        }

        private Zone _DestinationZone = new Zone();
        public Zone DestinationZone
        {
            get { return _DestinationZone; }
            set
            {
                _DestinationZone = value;
                RaisePropertyChanged("DestinationZone");
            }
        }

        private Collo _DestinationCollo = new Collo();
        public Collo DestinationCollo
        {
            get { return _DestinationCollo; }
            set
            {
                _DestinationCollo = value;
                RaisePropertyChanged("DestinationCollo");
            }
        }

        private Location _LocationPick = new Location();
        public Location LocationPick
        {
            get { return _LocationPick; }
            set
            {
                _LocationPick = value;
                RaisePropertyChanged("LocationPick");
            }
        }

        /// <summary>
        /// Null when the server names no needed quantity. QNeeded then shows an empty text and
        /// QNeededVisible is false.
        /// </summary>
        private decimal? _QuantityNeeded;
        public string QNeeded
        {
            get { return _QuantityNeeded.HasValue ? _QuantityNeeded.RemoveTrailingZeros().ToString() : ""; }
        }

        public bool QNeededVisible
        {
            get { return _QuantityNeeded.HasValue; }
        }

        /// <summary>
        /// Both are filled by GetArticleDestination for the current article. GoodsReceipt compares
        /// against them to detect an over-delivery, and adds each booked quantity to
        /// _QuantityDelivered.
        /// </summary>
        private decimal _QuantityAnnounced;
        private decimal _QuantityDelivered;

        public string QuantityAnnouncedFormatted
        {
            get { return ((decimal?)_QuantityAnnounced).RemoveTrailingZeros().ToString(); }
        }

        public string QuantityDeliveredFormatted
        {
            get { return ((decimal?)_QuantityDelivered).RemoveTrailingZeros().ToString(); }
        }

        private int _NumberOfArticleLabels;
        public int NumberOfArticleLabels
        {
            get { return _NumberOfArticleLabels; }
            set
            {
                _NumberOfArticleLabels = value;
                RaisePropertyChanged("NumberOfArticleLabels");
            }
        }

        /// <summary>
        /// The answer of the QuantityWarning handler: true books the over-delivery.
        /// </summary>
        public bool ProceedGoodsReceipt { get; set; }

        #endregion

        /// <summary>
        /// Asks the server where the current article goes in the current quantity, and how much of
        /// it is announced and already delivered. Nothing happens while no article is looked up
        /// (Article.ID not above 0); the previous destination then stays shown.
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
                    int? destinationColloID;
                    string destinationZoneName, destinationColloNumber, locationPickName;
                    int? locationPickID;
                    decimal? quantityNeeded;
                    int? zoneID;
                    // The announced and delivered quantities are written straight into the fields
                    // through out.
                    DataServiceClient.GoodsReceiptGetArticleDestination(Session.Current.ID, ColloArticle.Article.ID, Aviso.ID,
                        ColloSrc != null ? ColloSrc.ID : (int?)null, ColloSrc != null ? ColloSrc.DisplayNumber : null, Quantity,
                        out zoneID, out destinationZoneName, out destinationColloID, out destinationColloNumber, out _QuantityAnnounced, out _QuantityDelivered,
                        out locationPickID, out locationPickName, out quantityNeeded);

                    // Missing IDs become 0, which later code reads as "none". For example, a
                    // LocationPick.ID of 0 sends no planned location with the booking.
                    DestinationZone = new Zone { ID = zoneID ?? 0, Name = destinationZoneName };
                    DestinationCollo = new Collo { ID = destinationColloID ?? 0, DisplayNumber = destinationColloNumber };
                    LocationPick = new Location { ID = locationPickID ?? 0, Name = locationPickName };
                    _QuantityNeeded = quantityNeeded;
                    // These properties have no setters, so their change is raised by hand.
                    RaisePropertyChanged("QNeeded", "QNeededVisible", "QuantityAnnouncedFormatted", "QuantityDeliveredFormatted");
                }
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_ArticleLoadFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Books the article in its quantity into the scanned collo.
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
                StatusText = "";

                if (ColloArticle.Article.ID <= 0)
                {
                    StatusText = SystemMessage.Error_ArticleNotFound;
                    SoundManager.PlayError();
                    return;
                }
                // Quantity is nullable; null and non-positive values are refused before the
                // over-delivery sum uses it.
                if (Quantity == null || Quantity <= 0)
                {
                    StatusText = QuantityValidator.Message;
                    SoundManager.PlayError();
                    return;
                }
                if (string.IsNullOrEmpty(Collo.DisplayNumber))
                {
                    StatusText = SystemMessage.Message_ChooseCollo;
                    SoundManager.PlayError();
                    return;
                }
                if (!CheckRequirements())
                {
                    StatusText = Warehouse.Error_AllRequirementsHaveToBeFilled;
                    SoundManager.PlayError();
                    return;
                }

                // More than announced: the user decides where the screen asks; else it is refused.
                if (_QuantityDelivered + Quantity > _QuantityAnnounced)
                {
                    // Reset before asking, so a true left from an earlier warning cannot carry
                    // over. With no handler, or one that leaves it false, the over-delivery is
                    // refused. Example: announced 10, delivered 8, quantity 3 gives 11 > 10 and
                    // asks; quantity 2 books without asking.
                    ProceedGoodsReceipt = false;
                    if (QuantityWarning != null)
                        QuantityWarning(this, EventArgs.Empty);
                    if (!ProceedGoodsReceipt)
                    {
                        StatusText = SystemMessage.Message_QuantityTooHightReceipt;
                        SoundManager.PlayError();
                        return;
                    }
                }

                Printer printer = null;
                try
                {
                    // Without a configured printer the booking still goes ahead with printer ID 0.
                    // If labels were asked for, it stops instead, before anything is booked.
                    printer = PrinterManager.GetPrinter(1);
                }
                catch (PrinterNotConfiguredException)
                {
                    if (NumberOfArticleLabels > 0)
                    {
                        ShowMessageBox("", SystemMessage.Error_NoPrinterSelected);
                        return;
                    }
                }

                var grt = new GoodsReceiptTransaction
                {
                    ArticleID = ColloArticle.Article.ID,
                    AvisoID = Aviso.ID,
                    ColloSrcID = ColloSrc != null && ColloSrc.ID > 0 ? ColloSrc.ID : (int?)null,
                    ColloNumber = Collo.DisplayNumber,
                    PlannedLocationID = LocationPick.ID > 0 ? LocationPick.ID : (int?)null,
                    QtySystemUnitInCollo = Quantity,
                    NumberOfColliToCreate = 1,
                    SerialNumber = ColloArticle.Article.SerialNumberRequired ? ColloArticle.SerialNumber : null,
                    Charge = ColloArticle.Article.ChargeRequired ? ColloArticle.Charge : null,
                    BestBeforeDate = ColloArticle.Article.BestBeforeDateRequired ? ColloArticle.BestBeforeDate : null,
                    ExpirationDate = ColloArticle.Article.ExpirationDateRequired ? ColloArticle.ExpirationDate : null,
                    VariantCode1 = ColloArticle.Article.VariantCode1Required ? ColloArticle.VariantCode1 : null,
                    VariantCode2 = ColloArticle.Article.VariantCode2Required ? ColloArticle.VariantCode2 : null,
                    VariantCode3 = ColloArticle.Article.VariantCode3Required ? ColloArticle.VariantCode3 : null,
                    VariantCode4 = ColloArticle.Article.VariantCode4Required ? ColloArticle.VariantCode4 : null
                };

                int unannouncedArticleWarningReceived = 0;
                decimal? quantityToCheck;
                string message;
                Collo colloForRelocation;
                // A null label list from the server counts as no labels.
                List<string> labels = DataServiceClient.WarehouseGoodsReceipt(Session.Current.ID, grt, printer == null ? 0 : printer.ID, NumberOfArticleLabels,
                    ref unannouncedArticleWarningReceived, out quantityToCheck, out message, out colloForRelocation) ?? new List<string>();

                if (labels.Count > 0)
                {
                    // Print errors are caught here because the booking has already gone through.
                    // They must not show SaveFailed or skip the reset below.
                    try
                    {
                        PrinterManager.PrintLabels(labels, 1, true);
                    }
                    catch (Exception ex)
                    {
                        CheckException(ex);
                    }
                }
                if (!string.IsNullOrEmpty(message))
                {
                    ShowMessageBox("", message);
                }

                // Kept locally so the next over-delivery check for this article counts this
                // booking without asking the server again.
                _QuantityDelivered += Quantity.Value;
                RaisePropertyChanged("QuantityDeliveredFormatted");

                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();

                // Clears the article for the next scan. With _LastArticleID at 0,
                // ArticleLabelPrint does nothing until an article is looked up again.
                ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
                _LastArticleID = 0;
                _LastArticleNumber = "";
                Collo = new Collo();
                DestinationZone = new Zone();
                DestinationCollo = new Collo();
                LocationPick = new Location();
                _QuantityNeeded = null;
                RaisePropertyChanged("QNeeded", "QNeededVisible");
                NumberOfArticleLabels = 0;
                // Client 2220 starts the next article with quantity 0, all others with 1.
                Quantity = ConfigurationBase.ClientID == 2220 ? 0 : 1;

                if (GoodsReceiptCompleted != null)
                    GoodsReceiptCompleted(this, EventArgs.Empty);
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

        /// <summary>
        /// Books the "GRC" status on the aviso; true when it went through.
        /// </summary>
        public bool GoodsReceiptFinish()
        {
            // Returns false in test mode as well, so a caller cannot tell test mode apart from a
            // failed call.
            if (ConfigurationBase.IsTestMode)
            {
                return false;
            }

            try
            {
                IsProcessing = true;
                DataServiceClient.AvisoInsertStatus(Session.Current.ID, Aviso.ID, new AvisoStatus { StatusID = "GRC", StatusDate = DateTime.MinValue });
                StatusText = SystemMessage.Message_Saved;
                SoundManager.PlaySuccess();
                return true;
            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
                SoundManager.PlayError();
                return false;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Prints labels for the last looked-up article with the attributes now on ColloArticle. A
        /// missing printer throws from GetPrinter into the catch below, which shows
        /// ArticleLoadFailed without an error sound.
        /// </summary>
        public void ArticleLabelPrint(int numberOfLabels)
        {
            if (ConfigurationBase.IsTestMode || _LastArticleID <= 0)
            {
                return;
            }

            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_ArticleLabelIsPrinting;
                List<string> articleLabels = DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID,
                    PrinterManager.GetPrinter(1).ID, new List<int>() { _LastArticleID }, ColloArticle.Charge, ColloArticle.SerialNumber, ColloArticle.ExpirationDate, ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4);
                PrinterManager.PrintLabels(articleLabels, numberOfLabels, true);
                StatusText = "";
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
        /// Takes the aviso position picked in the position list as the current article.
        /// </summary>
        public void Load(object id)
        {
            // Anything but an AvisoPos is ignored.
            var avisoPos = id as AvisoPos;
            if (avisoPos == null || ConfigurationBase.IsTestMode)
            {
                return;
            }

            ColloArticle.Article.Number = avisoPos.ArticleNumber;
            LookupArticle(null, true);
            RaisePropertyChanged("ColloArticle");
            // Called here directly rather than through ArticleLookupCompleted. It asks the server
            // nothing unless the lookup left an Article.ID above 0.
            GetArticleDestination();
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            var bd = e.Barcode.BarcodeData;
            bool acknowledge = false;

            // Attributes are taken first, so a barcode that also carries an article or collo
            // number has them set before the lookup or the booking below.
            if (bd.Charge != null) { ColloArticle.Charge = bd.Charge; acknowledge = true; }
            if (bd.SerialNumber != null) { ColloArticle.SerialNumber = bd.SerialNumber; acknowledge = true; }
            if (bd.BestBeforeDate.HasValue) { ColloArticle.BestBeforeDate = bd.BestBeforeDate; acknowledge = true; }
            if (bd.ExpirationDate.HasValue) { ColloArticle.ExpirationDate = bd.ExpirationDate; acknowledge = true; }
            if (bd.VariantCode1 != null) { ColloArticle.VariantCode1 = bd.VariantCode1; acknowledge = true; }
            if (bd.VariantCode2 != null) { ColloArticle.VariantCode2 = bd.VariantCode2; acknowledge = true; }
            if (bd.VariantCode3 != null) { ColloArticle.VariantCode3 = bd.VariantCode3; acknowledge = true; }
            if (bd.VariantCode4 != null) { ColloArticle.VariantCode4 = bd.VariantCode4; acknowledge = true; }
            if (acknowledge)
            {
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
            }

            // An article scan is looked up; its destination follows through ArticleLookupCompleted.
            if (bd.ArticleNumber != null)
            {
                ColloArticle.Article.Number = bd.ArticleNumber;
                RaisePropertyChanged("ColloArticle");
                LookupArticle(bd.Quantity, true);
                // On the article and collo paths this method plays no sound of its own.
                return;
            }

            // A collo scan names the collo the article goes into, and books.
            string colloNumber = bd.ColloNumber ?? bd.WarehouseTransportColloNumber;
            // ColloNumber wins when both numbers are present.
            if (colloNumber != null)
            {
                Collo.DisplayNumber = colloNumber;
                RaisePropertyChanged("Collo");
                GoodsReceipt();
                return;
            }

            if (bd.Quantity != null)
            {
                Quantity = bd.Quantity;
                acknowledge = true;
            }

            // A scan carrying only attributes or a quantity sounds success; one with nothing
            // usable sounds an error.
            if (acknowledge)
                SoundManager.PlaySuccess();
            else
                SoundManager.PlayError();
        }
    }
}

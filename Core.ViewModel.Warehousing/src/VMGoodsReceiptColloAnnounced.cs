/*
 * Receives the announced collos of an Aviso into the warehouse. A scanned collo number runs
 * LookupColloNumber, which loads the collo's announced positions into ArticleList with their
 * remaining quantities. A scanned warehouse transport collo number runs GoodsReceipt, which posts
 * those positions with the chosen package type and damage substatus, updates the Aviso's delivered
 * count and clears the input. ColloFinished holds collo IDs already counted, so a collo raises the
 * count only once. The caller must set Aviso before GoodsReceipt or GoodsReceiptFinish, which
 * closes the receipt with a "GRC" status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;
using System.Windows.Forms;
using System.Globalization;

namespace Core.ViewModel.Warehousing
{
    public class VMGoodsReceiptColloAnnounced : VMEditorBase
    {
        #region Declarations

        /// <summary>
        /// Bounded to -999999 through 999999; validated in the constructor and again in Load.
        /// </summary>
        private DecimalValidator _QuantityValidator = new DecimalValidator(true, -999999, 999999);
        /// <summary>
        /// New collos start with QtyPackageType 1.
        /// </summary>
        private Collo _Collo = new Collo { QtyPackageType = 1 };
        /// <summary>
        /// Article and ArticleVersion are pre-filled so PackageTypeSelected can read
        /// ColloArticle.Article.DefaultPackageType without a null check.
        /// </summary>
        private ColloArticle _ColloArticle = new ColloArticle { Article = new Article(), ArticleVersion = new ArticleVersion() };
        private List<AvisoPosColloAnnounced> _ArticleList;
        private AvisoPos _AvisoPosCurrent;
        private PackageType _PackageTypeSelected;
        private List<SubStatus> _DMGSubStatusList;
        private SubStatus _DMGSubStatusSelected;
        /// <summary>
        /// Holds IDs of collos already added to Aviso.ColliCountDelivered or found already
        /// delivered at lookup. GoodsReceipt checks it before incrementing, and it lives as long as
        /// the view model.
        /// </summary>
        private List<int> ColloFinished; 
        #endregion
        #region Properties

        public DecimalValidator QuantityValidator { get { return _QuantityValidator; } }

        //store
        public string PictureFileName { get; set; }
        /// <summary>
        /// Label data from the latest ColloLabelPrint. It is stored before printing, so it stays
        /// available even if printing throws.
        /// </summary>
        public List<string> LastColloLabels { get; set; }
        //
        public Aviso Aviso { get; set; } //not in entity, cant add reference to base entity
        /// <summary>
        /// Remaining quantity of AvisoPosCurrent. Example: 10 announced and 4 delivered gives 6. It
        /// is 0 when no position is current.
        /// </summary>
        public decimal QuantityOpen
        {
            get
            {
                if (_AvisoPosCurrent != null)
                {
                    return _AvisoPosCurrent.QuantityAnnounced - _AvisoPosCurrent.QuantityDelivered;
                }
                else
                {
                    return 0;
                }
            }
        }

        public AvisoPos AvisoPosSelected { get; set; }

        public List<AvisoPosColloAnnounced> ArticleList
        {
            get
            {
                // A null list reads as a new empty list that is not stored, so the Count check in
                // GoodsReceipt never meets null.
                return _ArticleList ?? new List<AvisoPosColloAnnounced>();
            }
            set
            {
                _ArticleList = value;
                this.RaisePropertyChanged("ArticleList");
            }
        }

        public Collo Collo
        {
            get
            {
                return _Collo;
            }
            // Also notifies ColloNumber and the package-type properties, because they are read
            // from the Collo.
            set
            {
                _Collo = value;
                this.RaisePropertyChanged("Collo");
                this.RaisePropertyChanged("ColloNumber");
                this.RaisePropertyChanged("PackageTypeSelected");
                this.RaisePropertyChanged("PackageTypeSelectable");
            }
        }

        public ColloArticle ColloArticle
        {
            get
            {
                return _ColloArticle;
            }
            set
            {
                _ColloArticle = value;
                this.RaisePropertyChanged("ColloArticle");
                this.RaisePropertyChanged("ArticleNumber");
                this.RaisePropertyChanged("ExpirationDate");
            }
        }

        public string ColloNumber
        {
            get
            {
                return Collo.DisplayNumber;
            }
            // Setting the number replaces the whole Collo with a new one that holds only this
            // DisplayNumber, so the previous Collo's dimensions and other values are dropped.
            // GoodsReceipt sets "" this way to reset the input.
            set
            {
                Collo = new Collo { DisplayNumber = value };
            }
        }

        public AvisoPos AvisoPosCurrent
        {
            get
            {
                return _AvisoPosCurrent;
            }
            // The open quantity and both formatted counts are notified with the position, so bound
            // fields refresh together.
            set
            {
                _AvisoPosCurrent = value;
                this.RaisePropertyChanged("AvisoPosCurrent");
                this.RaisePropertyChanged("QuantityOpen");
                this.RaisePropertyChanged("QuantityDeliveredFormatted");
                this.RaisePropertyChanged("QuantityAnnouncedFormatted");
            }
        }

        public string QuantityDeliveredFormatted
        {
            get
            {
                if (Aviso == null)
                {
                    return "";
                }
                // The "##0" format prints at least one digit and no group separator, so 0 shows as
                // "0" and 1234 as "1234". Without an Aviso the text is empty.
                return Aviso.ColliCountDelivered.ToString("##0", CultureInfo.CurrentCulture);
            }
        }
        public string QuantityAnnouncedFormatted
        {
            get
            {
                if (Aviso == null)
                {
                    return "";
                }
                return Aviso.ColliCountAnnounced.ToString("##0", CultureInfo.CurrentCulture);
            }
        }

        public List<PackageType> PackageTypeList
        {
            get
            {
                // Each read filters the cache into a new list that leaves out warehouse transport
                // units.
                return DataCacheManager.Current.PackageTypeList.Where(x => x.IsWarehouseTransportUnit == false).ToList();
            }
        }

        public PackageType PackageTypeSelected
        {
            // Resolves in a fixed order: the explicit selection, then the article's default
            // package type, then the Collo's own type. Each is matched by ID in the filtered list,
            // so a transport-unit type or an ID missing from the cache yields null. GoodsReceipt
            // rejects null with a message.
            get
            {
                if (_PackageTypeSelected != null)
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == _PackageTypeSelected.ID);
                }

                if (ColloArticle.Article.DefaultPackageType != null)
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == ColloArticle.Article.DefaultPackageType.ID);
                }
                else if (Collo.PackageType != null)
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
                }
                return null;
            }
            set
            {
                // Dimensions are cleared first. Choosing null or the "0" entry therefore leaves
                // the Collo with no dimensions, while the earlier explicit selection stays in
                // _PackageTypeSelected.
                if (Collo != null)
                {
                    Collo.Length = null;
                    Collo.Height = null;
                    Collo.Width = null;
                }

                if (value != null && value.ID != "0")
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

            }
        }

        public List<SubStatus> DMGSubStatusList
        {
            get
            {
                // Built lazily and rebuilt while empty. A placeholder with ID 0 and the
                // no-selection text goes first, but only if no entry with ID 0 exists, so repeated
                // builds do not add a second placeholder.
                if (_DMGSubStatusList == null || _DMGSubStatusList.Count == 0)
                {
                    var subStatusList = DataCacheManager.Current.CllDMGStatus.SubStatusList;
                    if (subStatusList != null && !subStatusList.Exists(s => s.ID == 0))
                    {
                        subStatusList.Insert(0, new SubStatus { ID = 0, Name = SystemMessage.Message_NoSelection });
                    }
                    _DMGSubStatusList = subStatusList;
                }
                return _DMGSubStatusList;
            }
        }

        public SubStatus DMGSubStatusSelected
        {
            // Resolves by ID against the current list and falls back to the ID 0 placeholder, so
            // GoodsReceipt sends 0 when no damage type was chosen.
            get
            {
                if (_DMGSubStatusSelected != null)
                {
                    return DMGSubStatusList.FirstOrDefault(x => x.ID == _DMGSubStatusSelected.ID);
                }
                return DMGSubStatusList.FirstOrDefault(x => x.ID == 0);
            }
            set
            {
                // Null is ignored, but the change is still notified so the binding rereads the
                // kept selection.
                if (value != null)
                {
                    _DMGSubStatusSelected = value;
                }
                RaisePropertyChanged("DMGSubStatusSelected");
            }
        }

        public bool ShowColloDimensions
        {
            get
            {
                // Each of these visibility flags is read from client configuration on every
                // access.
                return Configuration.IsClientConfigSet(ClientConfigNames.CLL_ShowDimension);
            }
        }

        public bool ShowColloWeight
        {
            get
            {
                return Configuration.IsClientConfigSet(ClientConfigNames.CLL_ShowWeight);
            }
        }

        public bool ShowDamagedSubStatus
        {
            get
            {
                return Configuration.IsClientConfigSet(ClientConfigNames.CLL_ShowDamageType);
            }
        }

        #endregion
        #region Methods

        public VMGoodsReceiptColloAnnounced()
        {
            ColloFinished = new List<int>();
            // Scanner input is on from construction, so ScannerManagerDataReceived drives lookup
            // and receipt.
            IsScannerEnabled = true;
            QuantityValidator.Validate();
        }

        public void GoodsReceipt()
        {
            // A missing collo number or no loaded positions ends the call silently; only a missing
            // package type is reported to the user.
            if (string.IsNullOrEmpty(ColloNumber))
            {
                return;
            }

            if (ArticleList.Count == 0)
            {
                return;
            }

            if (PackageTypeSelected == null)
            {
                MessageBox.Show(SystemMessage.Message_PackageTypeChoose);
                return;
            }

            try
            {
                // Only positions with a non-zero QuantityAnnounced are sent; after
                // LookupColloNumber that field holds announced minus delivered. The damage
                // substatus ID and package type ID go with them. A non-zero return replaces the
                // Aviso's delivered count.
                int colliDelivered = DataServiceClient.GoodsReceiptColloAnnounced(Session.Current.ID, Aviso.ID, 
                    ArticleList.Where(x => x.QuantityAnnounced != 0).ToList(), 
                    DMGSubStatusSelected.ID, PackageTypeSelected.ID);
                if (colliDelivered != 0)
                {
                    Aviso.ColliCountDelivered = colliDelivered;
                }

                // The first position's ColloID stands for the whole collo. If ColloFinished does
                // not hold it yet, it is added and the count rises by one. Example: the service
                // returns 5 and collo 42 is not listed, so the count shows 6; a later receipt of
                // 42 adds nothing more.
                AvisoPosColloAnnounced item = ArticleList.FirstOrDefault();
                if (item != null)
                {
                    int colloId = item.ColloID;
                    if (!ColloFinished.Contains(colloId))
                    {
                        ColloFinished.Add(colloId);
                        Aviso.ColliCountDelivered += 1;
                    }
                }
                RaisePropertyChanged("QuantityDeliveredFormatted");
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

            // Input is reset after both success and failure, so the next scan starts from an empty
            // collo and list.
            ColloNumber = "";
            ArticleList = new List<AvisoPosColloAnnounced>();
        }

        /// <summary>
        /// Returns true only when the "GRC" status insert did not throw. Unlike the picture entry,
        /// the status date is local time.
        /// </summary>
        public bool GoodsReceiptFinish()
        {
            var bRedAgain = false;
            try
            {
                IsProcessing = true;

                var aStatus = new AvisoStatus { StatusID = "GRC", StatusDate = DateTime.Now };
                DataServiceClient.AvisoInsertStatus(Session.Current.ID, Aviso.ID, aStatus);
                bRedAgain = true;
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

            return bRedAgain;
        }

        /// <summary>
        /// True when a collo number is entered. Otherwise it plays the error sound and sets the
        /// no-selection status as a side effect.
        /// </summary>
        public bool IsPictureButtonEnabled()
        {
            if (!string.IsNullOrEmpty(ColloNumber))
            {
                return true;
            }
            SoundManager.PlayError();
            StatusText = SystemMessage.Message_NoSelection;
            return false;
        }

        public void SetPicture()
        {
            try
            {
                IsProcessing = true;

                if (!string.IsNullOrEmpty(ColloNumber))
                {
                    // The collo is identified only by its display number, with a null ID, so this
                    // works for a collo known only from a scan. PictureFileName is cleared
                    // afterwards, so each picture needs a new file name.
                    DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, null, ColloNumber, "INF", null, DateTime.UtcNow, null, "Picture" , PictureFileName);

                    StatusText = Common.Field_Cll + " " + ColloNumber + " " + Common.Field_Photo;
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
        /// Fetches label data for printer 1 and the current Collo ID, then prints numberOfLabels
        /// copies.
        /// </summary>
        public void ColloLabelPrint(int numberOfLabels)
        {
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_ColloLabelIsPrinting;

                List<string> labelDataToPrint = DataServiceClient.ColloGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int>() { Collo.ID });
                LastColloLabels = labelDataToPrint;
                PrinterManager.PrintLabels(labelDataToPrint, numberOfLabels, true);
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

        public void SetChargeToDefault()
        {
            if (Aviso != null)
            {
                // The default charge is the Aviso number with every "/" and "\" removed; for
                // example, "A/12\3" becomes "A123". Because the backing field is written,
                // ColloArticle is notified by hand. Nothing happens without an Aviso.
                _ColloArticle.Charge = Aviso.Number.Replace("/", "").Replace("\\", "");
                RaisePropertyChanged("ColloArticle");
                SoundManager.PlaySuccess();
            }
        }
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first. A collo number triggers a lookup, and a warehouse
            // transport collo number replaces ColloNumber and triggers the receipt. When one scan
            // carries both, the lookup runs first, and the receipt then uses the transport number.
            base.ScannerManagerDataReceived(sender, e);

            bool veilig = false;

            var barcodedata = e.Barcode.BarcodeData;
            if (barcodedata.ColloNumber != null)
            {
                ColloNumber = barcodedata.ColloNumber;
                LookupColloNumber();
                veilig = true;
            }
            if (barcodedata.WarehouseTransportColloNumber != null)
            {
                ColloNumber = barcodedata.WarehouseTransportColloNumber;
                GoodsReceipt();
                veilig = true;
            }

            if (veilig)
            {
                SoundManager.PlaySuccess();
                return;
            }
            SoundManager.PlaySuccess();
        }

        public void LookupColloNumber()
        {
            // The old status text is cleared before the empty-number check, so an empty scan also
            // wipes any previous message.
            StatusText = "";
            if (string.IsNullOrEmpty(ColloNumber))
            {
                return;
            }

            var filterList = new List<FilterParameter>();

            // Restricts the query to the session's client and this display number. The filter
            // names match the @ClientID and @ColloNr parameters in the where clause, and the rows
            // come sorted by it.ID with article version and system unit included.
            var filter = new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID };
            filterList.Add(filter);

            filter = new FilterParameter() { Name = "ColloNr", Value = ColloNumber };
            filterList.Add(filter);

            int totalCount;
            try
            {
                IsProcessing = true;

                List<AvisoPosColloAnnounced> colloList = DataServiceClient.
                    AvisoPosColloAnnouncedQuery(Session.Current.ID, "OrderPos.ArticleVersion, OrderPos.ArticleVersion.SystemUnit",
                    "it.AvisoPos.Aviso.ClientID = @ClientID and it.collo.displaynumber=@ColloNr", filterList, 0, 0, "it.ID", out totalCount);

                // An empty or null result leaves ArticleList as it was.
                if (colloList != null && colloList.Count > 0)
                {
                    ArticleList = colloList;

                    //expl: show the rest qty !!!
                    bool deliveredAlready = false;
                    foreach (AvisoPosColloAnnounced colloo in colloList)
                    {
                        // Keeps the announced quantity in QuantityAnnouncedOriginal and overwrites
                        // QuantityAnnounced with what remains. Example: 10 announced and 4
                        // delivered shows 6. A fully delivered position becomes 0, and
                        // GoodsReceipt skips it.
                        colloo.QuantityAnnouncedOriginal = colloo.QuantityAnnounced;
                        colloo.QuantityAnnounced = colloo.QuantityAnnouncedOriginal - colloo.QuantityDelivered;
                        if (colloo.QuantityDelivered > 0)
                        {
                            deliveredAlready = true;
                        }
                    }
                    // If any position already has deliveries, the collo is marked finished so a
                    // following receipt does not raise the count again, and the status warns the
                    // user.
                    if (deliveredAlready)
                    {
                        StatusText = SystemMessage.Message_ColloAlreadyReceipt;
                        var item = colloList.FirstOrDefault();
                        if (item != null)
                        {
                            ColloFinished.Add(item.ColloID);
                        }
                    }
                }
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

        #region Methods: public override

        /// <summary>
        /// Only runs the base load and revalidates the quantity; nothing is fetched here, and Aviso
        /// comes from the caller.
        /// </summary>
        public override void Load(object id)
        {
            base.Load(id);

            try
            {
                IsProcessing = true;
                                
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

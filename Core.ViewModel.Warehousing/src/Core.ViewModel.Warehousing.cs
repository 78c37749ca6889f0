/*
 * Two view models for handheld warehouse screens that share the VMEditorBase plumbing:
 * IsProcessing, StatusText, DataServiceClient, LoadCompleted and the scanner hook. VMStellkoCollo
 * checks a collo that is passed to its constructor. Scanner input is routed into LookupCollo,
 * which handles child collos, and LookupColloArticle, which handles article lines, and both record
 * scan flags on the collo's own lists. It also reports missing goods, prints labels and reloads
 * the collo from the service while keeping the flags already set. VMPossibleSources resolves an
 * article by number or ID and then loads its inventory details sorted by location. When
 * ConfigurationBase.IsTestMode is set, most of these methods return before any service call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;

namespace Core.ViewModel.Warehousing
{
    #region BrokenGoods

    /// <summary>
    /// Holds one collo as ColloCurrent, a selected child as ChildCurrent and a selected article
    /// line as ColloArticleCurrent. The lookup, printing and not-found methods all act on these
    /// three.
    /// </summary>
    public class VMStellkoCollo : VMEditorBase
    {
        #region Events

        /// <summary>
        /// Raised in LookupCollo's finally block and again at the end of the scanner handler when a
        /// barcode field was recognised. A single scan that carries several collo fields can
        /// therefore raise it more than once.
        /// </summary>
        public event EventHandler ScanFinished;

        #endregion

        #region Properties
        /// <summary>
        /// Returns the collo's own Children list, so changes made through it reach ColloCurrent.
        /// When Children is null or empty it returns a new, unattached list, and anything added to
        /// that list is lost.
        /// </summary>
        public BindingList<Collo> ChildrenList
        {
            get {
                if (ColloCurrent.Children != null && ColloCurrent.Children.Count > 0)
                {
                    return ColloCurrent.Children;
                }
                return new BindingList<Collo>();
            }
        }

        /// <summary>
        /// Builds a BindingList from ColloCurrent.ColloArticleList through ToBindingList on every
        /// read. Changes to the underlying List therefore reach the view only after a
        /// RaisePropertyChanged("ColloArticleList").
        /// </summary>
        public BindingList<ColloArticle> ColloArticleList
        {
            get
            {
                if (ColloCurrent.ColloArticleList != null && ColloCurrent.ColloArticleList.Count > 0)
                    return ColloCurrent.ColloArticleList.ToBindingList();

                return new BindingList<ColloArticle>();
            }
        }
        /// <summary>
        /// Holds the search criteria taken from barcodes. The scanner handler creates it on first
        /// use, and LookupColloArticle reads it without a null check.
        /// </summary>
        public ColloArticle SearchColloArticle { get; set; }

        private int _NumberOfArticleLabels;
        /// <summary>
        /// Set to 1 by the constructor. PrintColloArticleLabel passes this value to both GetPrinter
        /// and PrintLabels.
        /// </summary>
        public int NumberOfArticleLabels
        {
            get { return _NumberOfArticleLabels; }
            set 
            {
                _NumberOfArticleLabels = value; 
                RaisePropertyChanged("NumberOfArticleLabels");
            }
        }
        #endregion

        #region Views

        /// <summary>
        /// Derived from ShowColloView, so it has no backing field and is announced by
        /// ShowColloView's setter.
        /// </summary>
        public bool ShowArticleView { get { return !ShowColloView; } }

        private bool _ShowColloView = true;
        /// <summary>
        /// Both view flags are raised here because they always hold opposite values.
        /// </summary>
        public bool ShowColloView
        {
            get { return _ShowColloView; }
            set
            {
                _ShowColloView = value;
                RaisePropertyChanged("ShowColloView");
                RaisePropertyChanged("ShowArticleView");
            }
        }

        #endregion

        #region Current

        private ColloArticle _ColloArticleCurrent = new ColloArticle();
        public ColloArticle ColloArticleCurrent
        {
            get
            {
                return _ColloArticleCurrent;
            }
            set
            {
                _ColloArticleCurrent = value;
                RaisePropertyChanged("ColloArticleCurrent");
            }
        }

        private Collo _ColloCurrent = new Collo();
        /// <summary>
        /// Also raises ChildrenList and ColloArticleList, since both getters are computed from the
        /// collo that is assigned here.
        /// </summary>
        public Collo ColloCurrent
        {
            get { return _ColloCurrent; }
            set
            {
                _ColloCurrent = value;
                RaisePropertyChanged("ColloCurrent");
                RaisePropertyChanged("ChildrenList");
                RaisePropertyChanged("ColloArticleList");
            }
        }

        private Collo _ChildCurrent = new Collo();
        public Collo ChildCurrent
        {
            get
            {
                return _ChildCurrent;
            }
            set
            {
                _ChildCurrent = value;
                RaisePropertyChanged("ChildCurrent");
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

        #endregion

        /// <summary>
        /// Replaces a null Children or ColloArticleList with an empty list, so later methods such
        /// as LookupColloArticle can enumerate them directly. The collo's DisplayNumber becomes the
        /// initial SearchString.
        /// </summary>
        public VMStellkoCollo(Collo colloCurrent)
        {
    
            ColloCurrent = colloCurrent;
            if (ColloCurrent.Children == null)
            {
                ColloCurrent.Children = new BindingList<Collo>();
            }
            if (ColloCurrent.ColloArticleList == null)
            {
                ColloCurrent.ColloArticleList = new List<ColloArticle>();
            }
            SearchString = colloCurrent.DisplayNumber;
            NumberOfArticleLabels = 1;
        }

        /// <summary>
        /// Prints a warehouse label for the selected child collo, not for ColloCurrent. It asks the
        /// service for label data and then sends that data to printer 1.
        /// </summary>
        public void PrintColloLabel()
        {
            if (ConfigurationBase.IsTestMode) { return; }
            try
            {
                IsProcessing = true;

                IMobileServiceClient dataServiceClient = DataServiceClient;
                String sessionID = Session.Current.ID;
                Int32 printerID = PrinterManager.GetPrinter(1).ID;

                // The service returns the label data as strings for the given IDs, and
                // PrinterManager prints those strings as they are.
                List<String> labelData = dataServiceClient.ColloGetWarehouseLabelData(sessionID, printerID, new List<int> { ChildCurrent.ID });

                PrinterManager.PrintLabels(labelData, 1, true);

            }
            catch (PrinterNotConfiguredException ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = ex.Message;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_PrintingFailed;
            }
            finally { IsProcessing = false; }

        }

        /// <summary>
        /// Takes an Object so it can receive a bound command parameter. The label data includes the
        /// line's charge, serial number, expiration date and the four variant codes.
        /// </summary>
        public void PrintColloArticleLabel(Object colloArticle)
        {
            if (ConfigurationBase.IsTestMode) { return; }
            try
            {
                ColloArticle colloArticleCurrent = colloArticle as ColloArticle;

                // If the argument is not a ColloArticle, nothing is printed and no status is
                // shown.
                IsProcessing = true; if (colloArticleCurrent != null)
                {
                    IMobileServiceClient dataServiceClient = DataServiceClient;
                    String sessionID = Session.Current.ID;
                    Int32 printerID = PrinterManager.GetPrinter(NumberOfArticleLabels).ID;

                    List<String> labelData = dataServiceClient.ArticleGetWarehouseLabelData(sessionID, printerID, new List<int> { colloArticleCurrent.Article.ID }, colloArticleCurrent.Charge, colloArticleCurrent.SerialNumber, colloArticleCurrent.ExpirationDate, colloArticleCurrent.VariantCode1, colloArticleCurrent.VariantCode2, colloArticleCurrent.VariantCode3, colloArticleCurrent.VariantCode4);

                    PrinterManager.PrintLabels(labelData, NumberOfArticleLabels, true);
                }

            }
            catch (PrinterNotConfiguredException ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = ex.Message;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_PrintingFailed;
            }
            finally { IsProcessing = false; }

        }

        /// <summary>
        /// Reports the selected child collo to the service as not found, with quantity 1. If the
        /// service call succeeds, the child is removed from the local list. StatusText is cleared
        /// before the test-mode check, so it is cleared even in test mode.
        /// </summary>
        public void WarehouseGoodsNotFound()
        {
            StatusText = String.Empty;
            if (ConfigurationBase.IsTestMode) { return; }
            try
            {
                IsProcessing = true;

                if (ColloCurrent != null && ColloCurrent.ID > 0)
                {
                    // Only the child's ID, the session and the quantity are filled in; every
                    // article attribute is passed as null. The guard above checks ColloCurrent,
                    // not ChildCurrent.
                    DataServiceClient.WarehouseGoodsNotFound(Session.Current.ID, ChildCurrent.ID, null, null,
                               null, null, null, null, null, null, null, null, null, null, 1, null);
                    StatusText = string.Format(SystemMessage.Message_MovedToDifference, ChildCurrent.DisplayNumber);
                    // The removal happens only after the service call returns. A thrown exception
                    // skips it, so the list still matches the server.
                    ColloCurrent.Children.Remove(ChildCurrent);
                    RaisePropertyChanged("ChildrenList");
                    SoundManager.PlaySuccess();

                }

            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally { IsProcessing = false; }

        }

        /// <summary>
        /// Reports part of the selected article line as not found. It sends all identifying
        /// attributes of the line, then lowers the line's quantity locally by the reported amount.
        /// </summary>
        public void WarehouseGoodsNotFound(decimal quantity)
        {
            StatusText = String.Empty;
            if (ConfigurationBase.IsTestMode) { return; }
            try
            {
                IsProcessing = true;

                if (ColloArticleCurrent != null && ColloArticleCurrent.ID > 0)
                {
                    DataServiceClient.WarehouseGoodsNotFound(Session.Current.ID, ColloCurrent.ID, null, ColloArticleCurrent.Article.ID,
                               ColloArticleCurrent.SerialNumber, ColloArticleCurrent.Charge, ColloArticleCurrent.BestBeforeDate, ColloArticleCurrent.ExpirationDate,
                               ColloArticleCurrent.FIFODate, ColloArticleCurrent.VariantCode1, ColloArticleCurrent.VariantCode2, ColloArticleCurrent.VariantCode3,
                               ColloArticleCurrent.VariantCode4, null, quantity, null);
                    StatusText = string.Format(SystemMessage.Message_MovedToDifference, ColloArticleCurrent.ArticleNumber);
                    // For example, a quantity of 5 reported with 2 leaves 3. Reporting 3 more then
                    // brings it to 0, and the line is removed. A null quantity stays null and is
                    // never removed.
                    ColloArticleCurrent.Quantity -= quantity;
                    if (ColloArticleCurrent.Quantity == 0 && ColloArticleCurrent.Quantity != null)
                    {
                        ColloCurrent.ColloArticleList.Remove(ColloArticleCurrent);
                    }
                    // The line edits a plain List, so this notification makes the view re-read
                    // ColloArticleList and build a new list from it.
                    RaisePropertyChanged("ColloArticleList");
                    SoundManager.PlaySuccess();

                }

            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally { IsProcessing = false; }

        }


        /// <summary>
        /// Finds a child of ColloCurrent whose DisplayNumber equals SearchString. It marks that
        /// child Scanned and selects it as ChildCurrent, and it switches the screen back to the
        /// collo view.
        /// </summary>
        public void LookupCollo()
        {

            if (ConfigurationBase.IsTestMode) { return; }

            StatusText = String.Empty;

            try
            {
                if (!String.IsNullOrEmpty(SearchString))
                {
                    IsProcessing = true;
                    ShowColloView = true;

                    // This only searches children already loaded locally, and no service query is
                    // made. If several children share a DisplayNumber, the first one is the one
                    // marked and selected.
                    if (ColloCurrent != null && ColloCurrent.Children != null && ColloCurrent.Children.Any(c => c.DisplayNumber == SearchString))
                    {
                        ColloCurrent.Children.FirstOrDefault(c => c.DisplayNumber == SearchString).Scanned = true;
                        ChildCurrent = ColloCurrent.Children.FirstOrDefault(c => c.DisplayNumber == SearchString);
                        SoundManager.PlaySuccess();
                    }
                    else
                    {
                        StatusText = String.Format(SystemMessage.Error_SpecificColloNotFound, SearchString);
                        SoundManager.PlayError();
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
                // Runs even when SearchString is empty, so ScanFinished is raised for every call
                // that gets past the test-mode check.
                LoadCompleted();
                if (ScanFinished != null)
                {
                    ScanFinished(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Reloads ColloCurrent from the service. Scan progress is carried over: the old lists are
        /// kept, the collo is replaced, and the flags are copied onto the new items by ID. If no
        /// matching collo is found, the current one stays in place and a status message is shown.
        /// </summary>
        public void RefreshCollo()
        {
            if (ConfigurationBase.IsTestMode) { return; }

            StatusText = String.Empty;

            try
            {
                IsProcessing = true;
                // These references are taken before ColloCurrent is replaced, because they are the
                // only source of the earlier scan flags.
                List<ColloArticle> collo_ColloArticleList = ColloCurrent.ColloArticleList ?? new List<ColloArticle>();
                BindingList<Collo> collo_ChildrenList = ColloCurrent.Children ?? new BindingList<Collo>();

                Int32 itemCount;
                List<FilterParameter> filterParameters = new List<FilterParameter>();
                filterParameters.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
                filterParameters.Add(new FilterParameter() { Name = "DisplayNumber", Value = ColloCurrent.DisplayNumber });
                // Both filter parameters must be set before the query runs. FirstOrDefault returns
                // null when no top-level collo matches, and the current collo is then kept.
                Collo refreshedCollo = DataServiceClient.ColloQuery(Session.Current.ID
                    , "ArticleList.Article, PackageType, StatusCurrent, Children", "it.Client.ID == @ClientID and it.Displaynumber == @Displaynumber and it.STODateTime is null and it.ParentID is null", filterParameters, 0, 0, "it.ID", out itemCount)
                    .FirstOrDefault();
                if (refreshedCollo == null)
                {
                    StatusText = String.Format(SystemMessage.Error_SpecificColloNotFound, ColloCurrent.DisplayNumber);
                    return;
                }
                // The setter raises the list notifications at once, and they are raised again
                // after the flags have been copied.
                ColloCurrent = refreshedCollo;

                // A line that was already present keeps both of its flags. A line that only
                // appears after the refresh is marked ExactlyScanned, so a later charge-less scan
                // cannot claim it.
                if (ColloCurrent.ColloArticleList != null)
                {
                    foreach (var ca in ColloCurrent.ColloArticleList)
                    {
                        var colloArticle = collo_ColloArticleList.FirstOrDefault(x => x.ID == ca.ID);
                        if (colloArticle != null)
                        {
                            ca.ScannedWithoutCharge = colloArticle.ScannedWithoutCharge;
                            ca.ExactlyScanned = colloArticle.ExactlyScanned;
                        }
                        else
                        {
                            ca.ExactlyScanned = true;
                        }
                    }
                }

                // A child counts as scanned if it was scanned before or if it is new. For example,
                // old children A (scanned) and B (not scanned), refreshed to A, B and C, give A
                // and C scanned and B not scanned.
                if (ColloCurrent.Children != null)
                {
                    foreach (var c in ColloCurrent.Children)
                    {
                        if (collo_ChildrenList.Any(x => x.ID == c.ID && x.Scanned) || !collo_ChildrenList.Any(x => x.ID == c.ID))
                        {
                            c.Scanned = true;
                        }
                    }
                }

                RaisePropertyChanged("ColloArticleList");
                RaisePropertyChanged("ChildrenList");

            }
            catch (Exception ex)
            {
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally { LoadCompleted(); }

        }

        /// <summary>
        /// Matches the scanned article number and charge against the collo's article lines. A line
        /// can be claimed in two ways: an exact scan sets ExactlyScanned, and a scan without a
        /// charge sets ScannedWithoutCharge on some line of that article. Whatever the outcome, the
        /// screen switches to the article view.
        /// </summary>
        public void LookupColloArticle()
        {
            StatusText = String.Empty;
            ShowColloView = false;

            // Charges are compared with string equality. With no charge scanned, a line whose
            // Charge is also null matches here and takes the exact-match path.
            var colloArticle = ColloCurrent.ColloArticleList.FirstOrDefault((ca) => ca.ArticleNumber == SearchColloArticle.ArticleNumber && ca.Charge == SearchColloArticle.Charge);

            if (colloArticle != null)
            {
                // If a charge-less scan had already claimed this exact line, that claim moves to
                // another line of the same article that carries neither flag. If no such line is
                // left, the article counts as scanned too often. In both cases the line is still
                // marked and selected.
                if (colloArticle.ScannedWithoutCharge)
                {
                    var colloArticle2 = ColloCurrent.ColloArticleList.FirstOrDefault((ca) => ca.ArticleNumber == SearchColloArticle.ArticleNumber && ca.ScannedWithoutCharge == false && ca.ExactlyScanned == false);
                    if (colloArticle2 != null)
                    {
                        colloArticle2.ScannedWithoutCharge = true;
                    }
                    else
                    {
                        SoundManager.PlayError();
                        this.ShowMessageBox(SystemMessage.Message_Error, String.Format(SystemMessage.Message_ArticleScannedTooOften, SearchColloArticle.ArticleNumber));
                    }
                }
                colloArticle.ExactlyScanned = true;
                ColloArticleCurrent = colloArticle;
                SoundManager.PlaySuccess();

            }
            else
            {
                // A scan without a charge claims the first line of the article that has neither
                // flag. For example, with three lines of an article and one already exactly
                // scanned, two charge-less scans succeed and a third fails.
                if (String.IsNullOrEmpty(SearchColloArticle.Charge))
                {
                    var colloArticle2 = ColloCurrent.ColloArticleList.FirstOrDefault((ca) => ca.ArticleNumber == SearchColloArticle.ArticleNumber && ca.ScannedWithoutCharge == false && ca.ExactlyScanned == false);
                    if (colloArticle2 != null)
                    {
                        colloArticle2.ScannedWithoutCharge = true;
                        ColloArticleCurrent = colloArticle2;
                        SoundManager.PlaySuccess();
                    }
                    else
                    {
                        StatusText = String.Format(SystemMessage.Message_SpecificArticleNotFound, SearchColloArticle.ArticleNumber);
                        SoundManager.PlayError();
                    }
                }
                else
                {
                    // Tells apart an article that exists but has a different charge from an
                    // article that is not in the collo at all.
                    if (ColloCurrent.ColloArticleList.Any((ca) => (ca.ArticleNumber == SearchColloArticle.ArticleNumber)))
                    {
                        StatusText = String.Format(SystemMessage.Message_SpecificChargeNotFound, SearchColloArticle.Charge);
                    }
                    else
                    {
                        StatusText = String.Format(SystemMessage.Message_SpecificArticleNotFound, SearchColloArticle.ArticleNumber);
                    }
                    SoundManager.PlayError();
                }
            }

            // The charge is cleared after every lookup, so a charge scanned earlier does not apply
            // to the next article barcode. The article number is kept.
            SearchColloArticle.Charge = null;



        }


        /// <summary>
        /// Records a fixed status code for ColloCurrent through the service. Nothing is sent when
        /// the collo has no positive ID.
        /// </summary>
        public void ColloInsertStatus()
        {
            if (ConfigurationBase.IsTestMode) { return; }
            if (ColloCurrent != null && ColloCurrent.ID > 0)
            {
                try
                {
                    IsProcessing = true;
                    DataServiceClient.ColloInsertStatusExtended(Session.Current.ID, ColloCurrent.ID, null, "CSC", null, null, null, null, null);
                }
                catch (Exception ex)
                {
                    CheckException(ex);
                    StatusText = SystemMessage.Message_DataLoadingFailed;
                }
                finally { IsProcessing = false; }
            }
        }

        /// <summary>
        /// Handles one scanned barcode. Each recognised collo or location field runs LookupCollo in
        /// turn, so when several are present the last one decides ChildCurrent. An article number
        /// runs LookupColloArticle.
        /// </summary>
        public override void ScannerManagerDataReceived(Object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;

            bool scannedAnything = false;
            bool scannedSomethingToggable = false;

            if (SearchColloArticle == null)
            {
                SearchColloArticle = new ColloArticle();
            }

            if (barcodeData.WarehouseLocationNumber != null)
            {
                SearchString = barcodeData.WarehouseLocationNumber;
                scannedAnything = true;
                LookupCollo();
            }

            if (barcodeData.ColloNumber != null)
            {
                SearchString = barcodeData.ColloNumber;
                scannedAnything = true;
                LookupCollo();
            }

            if (barcodeData.WarehouseTransportColloNumber != null)
            {
                SearchString = barcodeData.WarehouseTransportColloNumber;
                scannedAnything = true;
                LookupCollo();
            }

            // The charge must be stored before the article number is handled, because
            // LookupColloArticle reads the charge and then clears it.
            if (barcodeData.Charge != null)
            {
                SearchColloArticle.Charge = barcodeData.Charge;
            }

            if (barcodeData.ArticleNumber != null)
            {
                SearchColloArticle.Article = new Article() { Number = barcodeData.ArticleNumber };
                LookupColloArticle();
                scannedAnything = true;

            }

            if (!scannedAnything)
            {
                if (scannedSomethingToggable)
                {
                    SoundManager.PlaySuccess();
                }
                else
                {
                    SoundManager.PlayError();
                }
            }
            if (ScanFinished != null)
            {
                if (scannedSomethingToggable || scannedAnything)
                {
                    ScanFinished(this, new EventArgs());
                }
            }
        }

    }
   

    #endregion BrokenGoods

    #region PossibleSources

    /// <summary>
    /// Shows where an article is held. LookupArticle resolves the article and then calls LoadList,
    /// which fills ArticleInventoryList.
    /// </summary>
    public class VMPossibleSources : VMEditorBase
    {
        #region Events
        /// <summary>
        /// Raised when the lookup returns more than one article, with the list of candidates as the
        /// sender instead of this view model.
        /// </summary>
        public event EventHandler<EventArgs> MoreThanOne;
        #endregion
        #region Properties

        private Article _Article = new Article();
        public Article Article
        {
            get { return _Article; }
            set
            {
                // A null value is replaced by a new Article, so Article itself is never null.
                if (_Article != value)
                {
                    _Article = value ?? new Article();
                    RaisePropertyChanged("Article");
                }
            }
        }

        private List<ArticleInventoryDetails> _AritcleInventoryList = new List<ArticleInventoryDetails>();
        public List<ArticleInventoryDetails> ArticleInventoryList
        {
            get { return _AritcleInventoryList; }
            set
            {
                _AritcleInventoryList = value;
                RaisePropertyChanged("ArticleInventoryList");
            }
        }
        #endregion

        /// <summary>
        /// Loads the inventory details for Article.ID and sorts them by LocationName.
        /// </summary>
        public void LoadList()
        {
            if (ConfigurationBase.IsTestMode) { return; }
            try
            {
                IsProcessing = true;
                ArticleInventoryList = DataServiceClient.ArticleGetInventoryDetailsList(Session.Current.ID, Article.ID, true).OrderBy(x => x.LocationName).ToList();

            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally { LoadCompleted(); }
        }
        /// <summary>
        /// Looks the article up by the given ID or by Article.Number. A single result, or none,
        /// replaces Article; with several results the candidates are handed out through
        /// MoreThanOne.
        /// </summary>
        public void LookupArticle(Int32? id)
        {

            if (ConfigurationBase.IsTestMode) { return; }
            try
            {
                // A null id makes the lifted comparison false, so a null id with an empty number
                // does nothing but still reaches LoadCompleted.
                if (!String.IsNullOrEmpty(Article.Number) || (id > 0))
                {
                    IsProcessing = true;
                    List<Article> articleCollection = DataServiceClient.ArticleLookup(Session.Current.ID, id, Article.Number, null, null);

                    // In this branch Article keeps its previous value, so the check below and
                    // LoadList use the earlier article.
                    if (articleCollection.Count > 1)
                    {
                        if (MoreThanOne != null)
                        {
                            MoreThanOne(articleCollection, new EventArgs());
                        }
                    }
                    else
                    {
                        Article = articleCollection.FirstOrDefault();
                    }

                    // An empty result makes Article a blank Article through the setter, and the
                    // result is then reported as not found when that article's ID is 0.
                    if (Article != null && Article.ID == 0)
                    {
                        StatusText = SystemMessage.Message_ArticleNotFound;
                        SoundManager.PlayError();
                    }
                    else
                    {
                        // LoadList runs inside this try block and calls LoadCompleted itself, so
                        // LoadCompleted also runs again in this method's own finally block.
                        StatusText = SystemMessage.Message_ArticleLookupFinished;
                        LoadList();
                    }
                }
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally { LoadCompleted(); }
        }


        public override void ScannerManagerDataReceived(Object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData barcodeData = e.Barcode.BarcodeData;
            bool scannedAnything = false;

            if (scannedAnything)
            {
                SoundManager.PlaySuccess();
            }
            else
            {
                SoundManager.PlayError();
            }
        }
    }

    #endregion PossibleSources
}

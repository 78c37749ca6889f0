/*
 * Drives a put-away (add to stock) screen on a scanner device: it holds the warehouse transport
 * being worked on, the scanned article attributes in ColloArticle, and the picked quantity and
 * destination. Init loads a given transport, or shows a go-to-and-pick prompt and asks the data
 * service for one via WarehouseAddToStockPickCollo. Scans fill the attributes.
 * CompareRequirementsAndWT either takes the quantity from the current transport or calls
 * WarehouseTransportGetNext for a better match. WarehouseTransportAddToStock validates the input,
 * posts it, and replaces NextWarehouseTransport with the transport the service returns. The events
 * tell the view when to refresh, and IsProcessing is raised around each service call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Each public action snapshots NextWarehouseTransport into PreviousWarehouseTransport before a
    /// service call replaces it. This lets the stored-message box and the article fallback in
    /// WarehouseTransportGetNext still read the earlier transport.
    /// </summary>
    public class VMWarehouseTransportAddToStockArticleTest : Base.VMWarehouseBase
    {
        #region Events and methods to send info to the view

        /// <summary>
        /// Raised when a new transport was fetched by WarehouseAddToStockPickCollo, when
        /// WarehouseTransportGetNext found nothing, or when an add-to-stock returned no further
        /// transport.
        /// </summary>
        public event EventHandler<EventArgs> WarehouseTransportGetNextCompleted;
        /// <summary>
        /// Raised at the end of every WarehouseTransportAddToStock call that passes input
        /// validation, even when the user declines the destination question. It is not raised when
        /// the method returns early or throws.
        /// </summary>
        public event EventHandler<EventArgs> WarehouseTransportAddToStockCompleted;

        #endregion

        #region Properties

        /// <summary>
        /// Accepts quantities from -9,999,999 to 9,999,999.
        /// </summary>
        private DecimalValidator _QuantityValidator = new DecimalValidator(true, -9999999, 9999999);

        public DecimalValidator QuantityValidator
        {
            get { return _QuantityValidator; }          
        }
     

        /// <summary>
        /// Maps the priority into five bands: above 999 is very high, 700–999 high, 500–699 medium,
        /// 300–499 low, anything else very low. A null priority fails every comparison and lands in
        /// very low. For example, 650 yields "Priority: High (650)", using the resource texts.
        /// </summary>
        public string WTPriority
        {
            get {
                if (NextWarehouseTransport != null)
                {
                    string priority;
                    if (NextWarehouseTransport.Priority > 999 && NextWarehouseTransport.Priority != null)
                        priority = string.Format("{0} ({1})", Common.Field_VeryHigh, NextWarehouseTransport.Priority);
                    else if (NextWarehouseTransport.Priority > 699 && NextWarehouseTransport.Priority != null)
                        priority = string.Format("{0} ({1})", Common.Field_High, NextWarehouseTransport.Priority);
                    else if (NextWarehouseTransport.Priority > 499 && NextWarehouseTransport.Priority != null)
                        priority = string.Format("{0} ({1})", Common.Field_Medium, NextWarehouseTransport.Priority);
                    else if (NextWarehouseTransport.Priority > 299 && NextWarehouseTransport.Priority != null)
                        priority = string.Format("{0} ({1})", Common.Field_Low, NextWarehouseTransport.Priority);
                    else
                        priority = string.Format("{0} ({1})", Common.Field_VeryLow, NextWarehouseTransport.Priority);

                    return string.Format("{0}: {1}", Common.Field_Priority, priority);
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Uses fewer bands than WTPriority: red above 999, orange above 699, yellow above 499, and
        /// green for everything else, including the low band and a null priority. Light grey is
        /// used when there is no transport.
        /// </summary>
        public Color TextForeColor
        {
            get
            {
                if (NextWarehouseTransport != null)
                {
                    if (NextWarehouseTransport.Priority > 999)
                        return Color.FromArgb(220, 40, 40);
                    else if (NextWarehouseTransport.Priority > 699)
                        return Color.FromArgb(220, 130, 40);
                    else if (NextWarehouseTransport.Priority > 499)
                        return Color.FromArgb(220, 220, 40);
                    else
                        return Color.FromArgb(40, 220, 40);
                }
                else
                    return Color.FromArgb(220, 220, 220);
            }
          
        }

        public bool HasInstructions
        {
            get { return NextWarehouseTransport != null && !string.IsNullOrEmpty(NextWarehouseTransport.Instruction); }
        }

        /// <summary>
        /// True only when the client forced-mode flag is off and the current transport does not
        /// demand a location scan.
        /// </summary>
        public bool NotForced
        {
            get
            {
                return (!Configuration.IsClientConfigSet(ClientConfigNames.GOOGLEFORCEDMODE) && !NextWarehouseTransport.LocationScanRequired);
            }
        }

        /// <summary>
        /// Starts as an empty instance, so bindings read before Init see no null. It becomes null
        /// when a service call returns no transport.
        /// </summary>
        private WarehouseTransport _NextWarehouseTransport = new WarehouseTransport();

        public WarehouseTransport NextWarehouseTransport
        {
            get { return _NextWarehouseTransport; }
            // The child counters are copied into their own backing fields, because
            // NumberOfChildren and NumberOfChildrenFinished have no setters. The article-related
            // notifications fire only for a non-null value, while the last four fire in every case
            // so the header clears on null.
            set
            {                
                _NextWarehouseTransport = value;

                if (value != null)
                {
                    _NumberOfChildren = value.NumberOfChildren;
                    _NumberOfChildrenFinished = value.NumberOfChildrenFinished;
                    RaisePropertyChanged("ColloArticle");
                    RaisePropertyChanged("ScannedArticle");
                    RaisePropertyChanged("ArticleDetails");
                    RaisePropertyChanged("NumberOfChildren");
                    RaisePropertyChanged("NumberOfChildrenFinished");
                    RaisePropertyChanged("ArticleInfo");
                    RaisePropertyChanged("ArticleInfoExtended");
                    RaisePropertyChanged("LocationDestName");
                }
                       
                RaisePropertyChanged("NextWarehouseTransport");
                RaisePropertyChanged("HasInstructions");
                RaisePropertyChanged("WTPriority");
                RaisePropertyChanged("TextForeColor");
            }
        }

        /// <summary>
        /// Falls back to the destination zone's name when the transport has no destination location
        /// name but does have a zone.
        /// </summary>
        public string LocationDestName
        {
            get
            {
                if (NextWarehouseTransport != null)
                {
                    if(string.IsNullOrEmpty(NextWarehouseTransport.LocationDestName) && NextWarehouseTransport.ZoneDest != null)              
                        return NextWarehouseTransport.ZoneDest.Name;

                    return NextWarehouseTransport.LocationDestName;
                }
                return "";
            } 
        }


        /// <summary>
        /// Passed as the root or parent to the pick-collo, get-next and add-to-stock service calls.
        /// WarehouseTransportCancel uses it when there is no current transport.
        /// </summary>
        private int? _RootWarehouseTransportID;

        public int? RootWarehouseTransportID
        {
            get { return _RootWarehouseTransportID; }
            set { _RootWarehouseTransportID = value; RaisePropertyChanged("RootWarehouseTransportID"); }
        }

        private WarehouseTransport _PreviousWarehouseTransport;

        public WarehouseTransport PreviousWarehouseTransport
        {
            get { return _PreviousWarehouseTransport; }
            set { _PreviousWarehouseTransport = value; RaisePropertyChanged("PreviousWarehouseTransport"); }
        }

        private Collo _NextCollo = new Collo();

        public Collo NextCollo
        {
            get { return _NextCollo; }
            // A null value is ignored, so the previous collo stays in place. ContextValue receives
            // the collo ID as text.
            set
            {
                if (value != null)
                {
                    _NextCollo = value;
                    ContextValue = value.ID.ToString();
                    RaisePropertyChanged("ScannedColli");
                    RaisePropertyChanged("ColloListInfo");
                    RaisePropertyChanged("NextCollo");
                }
            }
        }

        private string _DirectionSelected;
        /// <summary>
        /// Write-only for the view. The value is read through _DirectionSelected in every service
        /// call that takes a direction.
        /// </summary>
        public string DirectionSelected
        {
            set { _DirectionSelected = value; RaisePropertyChanged("DirectionSelected"); }            
        }

        /// <summary>
        /// Produces the quantity with two decimals in the UI culture, the unit's short name and the
        /// article number, e.g. "12.50 PCS 4711". It stays empty when the article's unit is not in
        /// the cached unit list or no quantity is set.
        /// </summary>
        public string ArticleInfo
        {
            get
            {
                string articleInfo = "";

                if (NextWarehouseTransport != null && NextWarehouseTransport.Article != null)
                {
                    Unit article_unit = DataCacheManager.Current.UnitList.FirstOrDefault(x => x.ID == NextWarehouseTransport.Article.SystemUnitID);
                    if (article_unit != null)
                    {
                        var enheit = article_unit.Shortname;
                        if (NextWarehouseTransport.QuantityToPick != null)
                            articleInfo = NextWarehouseTransport.QuantityToPick.Value.ToString("#0.00", CultureInfo.CurrentUICulture.NumberFormat) + " " + enheit + " " + NextWarehouseTransport.Article.Number;
                    }
                }
                return articleInfo;
            }
        }

        /// <summary>
        /// Shows the article name cut to 30 characters. The second line holds only the first
        /// non-null attribute to pick, checked in this order: charge, serial number, best-before
        /// date, expiration date, then variant codes 1 to 4. Its label is padded to 11 characters
        /// so the colons line up.
        /// </summary>
        public string ArticleInfoExtended
        {
            get
            {
                string info = "";

                if (NextWarehouseTransport != null && NextWarehouseTransport.Article != null)
                {
                    var enheit = "";

                    if (NextWarehouseTransport.Article.Name != null)
                    {
                        if (NextWarehouseTransport.Article.Name.Length > 30)
                            info = info + NextWarehouseTransport.Article.Name.Substring(0, 30);
                        else
                            info = info + NextWarehouseTransport.Article.Name;
                    }
                    if (NextWarehouseTransport.ChargeToPick != null)
                        info = info + Environment.NewLine + Warehouse.Field_ChargeToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.ChargeToPick;

                    else if (NextWarehouseTransport.SerialNumberToPick != null)
                    {
                        info = info + Environment.NewLine + Warehouse.Field_SerialNumberToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.SerialNumberToPick;
                    }
                    else if (NextWarehouseTransport.BestBeforeDateToPick != null)
                        info = info + Environment.NewLine + Warehouse.Field_BestBeforeDateToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.BestBeforeDateToPick;
                    else if (NextWarehouseTransport.ExpirationDateToPick != null)
                        info = info + Environment.NewLine + Warehouse.Field_ExpirationDateToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.ExpirationDateToPick;
                    else if (NextWarehouseTransport.VariantCode1ToPick != null)
                        info = info + Environment.NewLine + Warehouse.Field_VariantCode1ToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.VariantCode1ToPick;
                    else if (NextWarehouseTransport.VariantCode2ToPick != null)
                        info = info + Environment.NewLine + Warehouse.Field_VariantCode2ToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.VariantCode2ToPick;
                    else if (NextWarehouseTransport.VariantCode3ToPick != null)
                        info = info + Environment.NewLine + Warehouse.Field_VariantCode3ToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.VariantCode3ToPick;
                    else if (NextWarehouseTransport.VariantCode4ToPick != null)
                        info = info + Environment.NewLine + Warehouse.Field_VariantCode4ToPick.PadRight(11, ' ') + ": " + NextWarehouseTransport.VariantCode4ToPick;
                    else
                        info = info + Environment.NewLine;

                    info = info + enheit;
                }
                return info;
            }
        }


        private decimal? _QuantityPicked;


        public decimal? QuantityPicked
        {
            get { return _QuantityPicked; }
            set { _QuantityPicked = value; RaisePropertyChanged("QuantityPicked"); }
        }

        private string _DestName="";

        public string DestName
        {
            get { return _DestName; }
            set { _DestName = value; RaisePropertyChanged("DestName"); }
        }

        /// <summary>
        /// Filled only by the NextWarehouseTransport setter, which also raises the change for it.
        /// </summary>
        private int _NumberOfChildrenFinished=0;

        public string NumberOfChildrenFinished
        {
            get { return _NumberOfChildrenFinished.ToString(); }
        }

        private int _NumberOfChildren = 0;

        public string NumberOfChildren
        {
            get { return _NumberOfChildren.ToString(); }
        }

        //get collo
        private string _GetColloText;
        /// <summary>
        /// A non-empty text means the screen is waiting for a collo or location to be picked.
        /// Through IsGetColloVisible, it routes collo and location scans to
        /// WarehouseAddToStockPickCollo instead of WarehouseTransportAddToStock.
        /// </summary>
        public string GetColloText
        {
            get { return _GetColloText; }
            set
            {
                _GetColloText = value;
                RaisePropertyChanged("GetColloText");
                RaisePropertyChanged("IsGetColloVisible");
            }
        }
        public bool IsGetColloVisible
        {
            get { return !string.IsNullOrEmpty(GetColloText); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces ColloArticle with one holding an empty Article, so its ID is 0 afterwards.
        /// WarehouseTransportGetNext relies on that to fall back to the previous transport's
        /// article.
        /// </summary>
        private void ClearFields()
        {
            DestName = "";
            QuantityPicked = null;

            ColloArticle = new DataService.ColloArticle()
            {
                Article = new Article()
            };

            _LastArticleID = 0;
            _LastArticleNumber = "";
        }

        /// <summary>
        /// With a transport, it takes the root from the transport's ParentID and the collo from its
        /// source collo, and hides the pick prompt. Without one, rootWarehouseTransport must be
        /// supplied. Its ID becomes the root, and the prompt names its source location and, if
        /// present, its source collo. A non-empty collo argument is then picked at once.
        /// </summary>
        public void Init(WarehouseTransport warehouseTransport, string collo, string direction, WarehouseTransport rootWarehouseTransport)
        {
            NextWarehouseTransport = warehouseTransport;
            DirectionSelected = direction;

            //Collo exists in database 
            if (warehouseTransport != null)
            {
                RootWarehouseTransportID = warehouseTransport.ParentID;
                NextCollo = warehouseTransport.ColloSrc;

                GetColloText = "";
            }

            //when WT doesn't exist in database and no collo
            else
            {
                //needed for the method WarehouseAddToStockPickCollo(collo) to work correctly
                RootWarehouseTransportID = rootWarehouseTransport.ID;
                
                //initilization of field GetColloText makes destination Location and collo visible
                GetColloText = SystemMessage.Message_GoTo + Environment.NewLine + rootWarehouseTransport.LocationSrcName +  Environment.NewLine +
                           (rootWarehouseTransport.ColloSrc != null ? (SystemMessage.Message_AndPick + Environment.NewLine + rootWarehouseTransport.ColloSrc.DisplayNumber) : "");
                        
                //code to handle manually entered data or scanned data
                if(!string.IsNullOrEmpty(collo))
                {
                    WarehouseAddToStockPickCollo(collo);
                }
            }
            // Runs on both paths. When no collo was set, NextCollo still holds the empty collo
            // from construction or the last non-null collo.
            GetColloArticle();
        }
        
        /// <summary>
        /// Presets the article only when the collo holds exactly one article. Otherwise the scanned
        /// ColloArticle is left as it is.
        /// </summary>
        public void GetColloArticle()
        {
             if (NextCollo.ColloArticleCount == 1)
                ColloArticle.Article = NextCollo.ColloArticleList.FirstOrDefault().Article;                    
        }


        //Step 3
        //This sends the arguments from the view to the WarehouseTransport table which is used to generate a new leveling WT or to complete a WT
        public void WarehouseTransportAddToStock(string colloNr, string locationNr)
        {
            try
            {
                IsProcessing = true;

                // Each attribute test compares "required" with "missing". It fails both when a
                // required value is empty and when a value is given for an attribute that is not
                // required. For example, with ChargeRequired false and Charge "A1", false == false
                // is true, so the input is rejected.
                if (string.IsNullOrEmpty(ColloArticle.Article.Number) ||
                   ((ColloArticle.Article.ChargeRequired == string.IsNullOrEmpty(ColloArticle.Charge)) ||
                    (ColloArticle.Article.SerialNumberRequired == string.IsNullOrEmpty(ColloArticle.SerialNumber)) ||
                    (ColloArticle.Article.BestBeforeDateRequired == (BestBeforeDate == null)) ||
                    (ColloArticle.Article.ExpirationDateRequired == (ExpirationDate == null)) ||
                    (ColloArticle.Article.VariantCode1Required == string.IsNullOrEmpty(ColloArticle.VariantCode1)) ||
                    (ColloArticle.Article.VariantCode2Required == string.IsNullOrEmpty(ColloArticle.VariantCode2)) ||
                    (ColloArticle.Article.VariantCode3Required == string.IsNullOrEmpty(ColloArticle.VariantCode3)) ||
                    (ColloArticle.Article.VariantCode4Required == string.IsNullOrEmpty(ColloArticle.VariantCode4))))   
                {
                    StatusText = SystemMessage.Message_InvalidInput;
                    return;
                }
                // A collo number takes precedence over a location number as the displayed
                // destination.
                DestName = colloNr ?? locationNr;

                //Confirming destination location if it is different from pre-set location
                bool NextTranport = true;

                Unit article_unit = DataCacheManager.Current.UnitList.FirstOrDefault(u => u.ID == ColloArticle.Article.SystemUnitID);

                // Rejects quantities with more decimals than the article's unit allows. For
                // example, 2.5 against a unit allowing 0 decimal places gives 1 > 0, so an error
                // plays and nothing is posted.
                if (_QuantityPicked.NumberOfDecimalPlaces() > article_unit.AllowedNumberOfDecimalPlaces)
                {
                    StatusText = SystemMessage.Error_EnterIntegerValue;
                    SoundManager.PlayError();
                    return;
                }

                // Asks only when a location was entered, the transport has a set destination (ID
                // not 0), and the entry matches neither its code nor its name, ignoring case.
                // Answering No skips the post but still raises the completion event.
                if (!string.IsNullOrEmpty(locationNr) &&(NextWarehouseTransport.LocationDestID != 0 && !NextWarehouseTransport.LocationDestCode.EqualsIgnoreCase(locationNr) && !NextWarehouseTransport.LocationDestName.EqualsIgnoreCase(locationNr)))
                {
                    SoundManager.PlayInfo();
                    NextTranport = ShowMessageBox(SystemMessage.Message_AskToProceed,SystemMessage.Message_AddToStockArticle_WrongDestinationLocation, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
                }

                if (NextTranport)
                {
                    int? printer;

                    // If no printer can be resolved, the service call receives a null printer ID
                    // instead of failing.
                    try
                    {
                        printer = PrinterManager.GetPrinter(1).ID;
                    }
                    catch
                    {
                        printer=null;
                    }

                    // PreviousWarehouseTransport refers to the same object as the old transport.
                    // Its LocationDestName is overwritten with the entered location, so the
                    // stored-message box shows where the article was actually placed.
                    PreviousWarehouseTransport = NextWarehouseTransport;
                    PreviousWarehouseTransport.LocationDestName = locationNr;
                    // The service returns the next transport, or null when there is none, and
                    // hands back any stock label data through stockLabels.
                    NextWarehouseTransport = DataServiceClient.WarehouseAddToStock(Session.Current.ID, ColloArticle.Article.ID, null,
                        ColloArticle.SerialNumber, ColloArticle.Charge, ColloArticle.BestBeforeDate,
                        ColloArticle.ExpirationDate, _QuantityPicked,
                        ColloArticle.VariantCode1, ColloArticle.VariantCode2, ColloArticle.VariantCode3, ColloArticle.VariantCode4, NextWarehouseTransport.ColloSrc?.ID, null, null,
                        colloNr, null, locationNr, _NextWarehouseTransport.ID, SystemConfig.CurrentTransportUnitID, _DirectionSelected, RootWarehouseTransportID, printer, out List<string> stockLabels);

                    if (stockLabels != null && stockLabels.Count > 0)
                        PrinterManager.PrintLabels(stockLabels, 1, true);

                    if (Configuration.IsClientConfigSet(ClientConfigNames.GOOGLEDALMEFEN))
                        ShowMessageBox("", SystemMessage.Message_ArticleStored + Environment.NewLine + 
                                           Warehouse.Field_ArticleNumberShort + ": " + PreviousWarehouseTransport.Article.Number + Environment.NewLine + 
                                           Warehouse.Field_Location_Dest + ": " + PreviousWarehouseTransport.LocationDestName, System.Windows.Forms.MessageBoxButtons.OK);

                    // Fields are cleared only after the message box has read
                    // PreviousWarehouseTransport. GetColloArticle then works on NextCollo, which
                    // this method does not change.
                    ClearFields();

                    if (NextWarehouseTransport != null)
                        GetColloArticle();
                    else
                    {
                        // With no further transport the view is told to move on, since there is
                        // nothing left to show.
                        if (WarehouseTransportGetNextCompleted != null)
                            WarehouseTransportGetNextCompleted(this, new EventArgs());
                    }
                }
                if (WarehouseTransportAddToStockCompleted != null)
                    WarehouseTransportAddToStockCompleted(this, new EventArgs());
            }
            catch (Exception e)
            {
                // Any failure, including the service call, ends up here. The finally block still
                // drops IsProcessing.
                base.CheckException(e);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        //Cancel WT and clear model data (NextWarehouseTransport)
        public void WarehouseTransportCancel()
        {            
            try
            {
                IsProcessing = true;

                if (NextWarehouseTransport != null)
                    DataServiceClient.WarehouseTransportCancel(Session.Current.ID, NextWarehouseTransport.ID);
                else if (NextWarehouseTransport == null)
                {
                   if (RootWarehouseTransportID != null)
                        DataServiceClient.WarehouseTransportCancel(Session.Current.ID, RootWarehouseTransportID.Value);                
                }
            }
            catch (Exception e)
            {
                IsProcessing = false;
                base.CheckException(e);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        //decode the input in the text box and call the method newlocation which sends info to the db
        public void DecodeInput(bool enterFromLocation)
        {
            if (!(string.IsNullOrEmpty(DestName) && !(_QuantityPicked == 0 && enterFromLocation)))
            { 
                ScannerDataReceivedEventArgs barcode = new ScannerDataReceivedEventArgs(BarcodeType.Dalvolor_Scanner, DestName, ScannerManager.NumberTypeRegExpList );

                // When entered from the location field and the parser found no location number,
                // the raw input is used as the location number.
                if (enterFromLocation && String.IsNullOrEmpty(barcode.Barcode.BarcodeData.WarehouseLocationNumber))
                    barcode.Barcode.BarcodeData.WarehouseLocationNumber = barcode.Barcode.BarcodeData.Data;
                             
                WarehouseTransportAddToStock(barcode.Barcode.BarcodeData.ColloNumber, barcode.Barcode.BarcodeData.WarehouseLocationNumber);
            }
        }

        /// <summary>
        /// True only when the scanned article's ID equals the current transport's article ID.
        /// </summary>
        public bool CheckArticle()
        {
            bool togglePanel = false;

            if (NextWarehouseTransport != null && NextWarehouseTransport.Article != null)
            {
                if (ColloArticle.Article.ID == NextWarehouseTransport.Article.ID)
                    togglePanel = true;
            }
            return togglePanel;
        }

        //get collo number if it is not within nextwarehousetransport object
        public void WarehouseAddToStockPickCollo(string colloNr)
        {
            try
            {
                IsProcessing = true;

                PreviousWarehouseTransport = NextWarehouseTransport;
                int? previousWarehouseTransportID = null;

                if (PreviousWarehouseTransport != null)
                    previousWarehouseTransportID = PreviousWarehouseTransport.ID;

                NextWarehouseTransport = DataServiceClient.WarehouseAddToStockPickCollo(Session.Current.ID, null, colloNr, RootWarehouseTransportID, SystemConfig.CurrentTransportUnitID, _DirectionSelected, previousWarehouseTransportID);
                // NextCollo ignores a null source collo, so the previous collo is kept in that
                // case.
                NextCollo = NextWarehouseTransport.ColloSrc;
                GetColloText = "";

                if (WarehouseTransportGetNextCompleted != null)
                {
                    WarehouseTransportGetNextCompleted(this, new EventArgs());
                }
               
            }
            catch (Exception e)
            {
                StatusText = SystemMessage.Message_DataLoadingFailed;
                base.CheckException(e);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        //Step 1
        //This method collects the next warehousetransport object when MoveNext is initiated
        public void WarehouseTransportGetNext()
        {            
            try
            {
                IsProcessing = true;

                PreviousWarehouseTransport = NextWarehouseTransport;
                int? previousWarehouseTransportID = null;

                if (PreviousWarehouseTransport != null)
                    previousWarehouseTransportID = PreviousWarehouseTransport.ID;

                NextWarehouseTransport = DataServiceClient.WarehouseTransportGetNext(Session.Current.ID, //SessionID, 
                    null, //LocationSrcNumber,
                    10, //WarehouseTypeCode = 10 for Lager
                    SystemConfig.CurrentTransportUnitID, //UnitID,
                    _DirectionSelected,
                    ColloArticle.Article.ID == 0? PreviousWarehouseTransport.ArticleID: ColloArticle.Article.ID,
                    null, //ArticleNumber
                    ColloArticle.SerialNumber,
                    ColloArticle.Charge, //charge
                    ColloArticle.BestBeforeDate,
                    ColloArticle.ExpirationDate,
                    ColloArticle.VariantCode1,
                    ColloArticle.VariantCode2,
                    ColloArticle.VariantCode3,
                    ColloArticle.VariantCode4,
                    null, //WarehouseTransportColloID,
                    null, //WarehouseLocationSrcNumber,
                    null, //WarehouseLocationDestID,
                    null, //WarehouseLocationDestNumber,
                    null, //EmployeeID
                    null,
                    null,
                    null,
                    null,
                    RootWarehouseTransportID, //RootWarehouseTransportID,
                    previousWarehouseTransportID, //LastWarehouseTransportID,
                    false,
                    null,
                    null,
                    out _
                    );
                // Writing the backing field bypasses the setter, so no property changes are raised
                // for the restored transport. The GetNext event is what lets the view resync,
                // including the direction later sent by WarehouseTransportGetNext.
                if (NextWarehouseTransport == null)
                {
                    _NextWarehouseTransport = _PreviousWarehouseTransport;

                    //Reverts the fields back to the position of previous wt (kind of undo). Important part is DirectionSelected, if this is not done MoveNext will send wrong direction to SP


                    StatusText = SystemMessage.Message_ArticleNotFound;
                    SoundManager.PlayError();

                    //needed to reset these fields back to previous position
                    if (WarehouseTransportGetNextCompleted != null)
                        WarehouseTransportGetNextCompleted(this, new EventArgs());                    
                }
                else
                {
                    // Pre-fills the quantity only when it is a whole number. For example, 4.00
                    // sets QuantityPicked to 4, while 4.5 leaves it unchanged.
                    if (NextWarehouseTransport.QuantityToPick != null)
                    {
                        Decimal art_quant = NextWarehouseTransport.QuantityToPick.Value;
                        if (decimal.Floor(art_quant) == art_quant)
                            QuantityPicked = decimal.ToInt32(art_quant);
                    }
                    StatusText = "";                    
                }
            }
            catch (Exception e)
            {
                StatusText = SystemMessage.Message_DataLoadingFailed;
                base.CheckException(e);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        //compare requirement and properties of next warehouse transport with that of scanned ones and decide if next wt has to be loaded or not
        public void CompareRequirementsAndWT()
        {
            //if any of the required properties are missing, don't call next wt
            if (!CheckRequirements())
            {
                return;
            }

            if (NextWarehouseTransport == null)
                return;

            Decimal quantity;

            //if matching with next WT then get next wt since quantity has to be collected correctly
            if (ColloArticle.Charge == NextWarehouseTransport.ChargeToPick && ColloArticle.ExpirationDate == NextWarehouseTransport.ExpirationDateToPick &&
                ColloArticle.BestBeforeDate == NextWarehouseTransport.BestBeforeDateToPick &&
                ColloArticle.SerialNumber == NextWarehouseTransport.SerialNumberToPick && ColloArticle.VariantCode1 == NextWarehouseTransport.VariantCode1ToPick &&
                ColloArticle.VariantCode2 == NextWarehouseTransport.VariantCode2ToPick && ColloArticle.VariantCode3 == NextWarehouseTransport.VariantCode3ToPick &&
                ColloArticle.VariantCode4 == NextWarehouseTransport.VariantCode4ToPick)
            {
                quantity = NextWarehouseTransport.QuantityToPick != null ? (Decimal)NextWarehouseTransport.QuantityToPick : 0;
                if (decimal.Floor(quantity) == quantity)
                    QuantityPicked = decimal.ToInt32(quantity); 
            }
            else
            {
                WarehouseTransportGetNext();
            }
        }

        //Step 2
        public void WarehouseTransportSetCompleted()
        {
            //test mode will not set the wt as ready
            if (ConfigurationBase.IsTestMode)
            {
                return;
            }
            try
            {
                IsProcessing = true;
  
                // An ID of 0 skips the server call, but the method still reports Saved and loads
                // the next transport.
                if (NextWarehouseTransport.ID != 0)
                { 
                    DataServiceClient.WarehouseTransportSetCompleted(Session.Current.ID, "NewLocation", NextWarehouseTransport.ID);
                }

                StatusText = SystemMessage.Message_Saved;

                WarehouseTransportGetNext();
            }
            catch (Exception e)
            {
                IsProcessing = false;
                base.CheckException(e);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Copies every attribute found in the scan into ColloArticle first, so an add-to-stock
        /// triggered by the same scan validates the new values. Then exactly one action runs: an
        /// article number takes priority, then a collo or location while the pick prompt is shown,
        /// then a collo or location for the put-away.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            BarcodeData barcode = e.Barcode.BarcodeData;
            bool barcode_read = false;

            if (barcode.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = barcode.VariantCode1;
                barcode_read = true;
            }
            if (barcode.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = barcode.VariantCode2;
                barcode_read = true;
            }
            if (barcode.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = barcode.VariantCode3;
                barcode_read = true;
            }
            if (barcode.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = barcode.VariantCode4;
                barcode_read = true;
            }
            if (barcode.Charge != null)
            {
                ColloArticle.Charge = barcode.Charge;
                barcode_read = true;
            }
            if (barcode.SerialNumber != null)
            {
                ColloArticle.SerialNumber = barcode.SerialNumber;
                barcode_read = true;
            }
            if (barcode.BestBeforeDate != null)
            {
                ColloArticle.BestBeforeDate = barcode.BestBeforeDate;
                barcode_read = true;
            }
            if (barcode.ExpirationDate != null)
            {
                ColloArticle.ExpirationDate = barcode.ExpirationDate;
                barcode_read = true;
            }
            if (barcode.ArticleNumber != null)
            {
                ColloArticle.Article.Number = barcode.ArticleNumber;
                LookupArticle(null, true);               
                barcode_read = true;
            }

            //When initialized PickColloNext services is called first
            else if ((barcode.WarehouseTransportColloNumber != null || barcode.WarehouseLocationNumber != null) && IsGetColloVisible)
            {
                // A transport collo number is preferred over a location number when both are
                // present.
                WarehouseAddToStockPickCollo(barcode.WarehouseTransportColloNumber ?? barcode.WarehouseLocationNumber);
                barcode_read = true;
            }

            //When in normal mode, Destination and collo number have to be entered or both can be scanned simultaneously
            else if (barcode.ColloNumber != null || barcode.WarehouseLocationNumber != null)
            {
                WarehouseTransportAddToStock(barcode.ColloNumber, barcode.WarehouseLocationNumber);
                barcode_read = true;
            }

            // Runs after any add-to-stock call in the same scan, which may already have replaced
            // ColloArticle through ClearFields.
            if (barcode.Charge != null || barcode.SerialNumber != null ||
               barcode.ExpirationDate != null || barcode.BestBeforeDate != null || barcode.VariantCode1 != null ||
                barcode.VariantCode2 != null || barcode.VariantCode3 != null || barcode.VariantCode4 != null)
            {
                //added to start moving before all required fields get scanned, otherwise start method wasn't getting called at all.
                CompareRequirementsAndWT();
            }

            // The success sound plays when any field was recognised. A scan with nothing usable
            // gets the error sound.
            if (barcode_read)
                SoundManager.PlaySuccess();
            else
                SoundManager.PlayError();
        }
        #endregion
    }
}

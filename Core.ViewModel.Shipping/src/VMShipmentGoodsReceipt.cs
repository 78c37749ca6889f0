/*
 * Two scanner-screen view models built on VMEditorBase. VMUSCLSCCompletion fetches a
 * pipe-delimited summary for one transport and splits it into count fields and differences.
 * VMShipmentGoodsReceipt books goods in along a fixed chain: location, then shipment, then collo,
 * then article. Each lookup refuses to run until the previous object has a positive ID, and each
 * reports through StatusText, sounds and an event. Scanned barcodes feed the same chain in that
 * order. ShipmentGoodsReceipt then posts the shared Location, Shipment, Collo and ColloArticle
 * objects to the data service and prints the returned labels.
 */
using Core.Base;
using Core.Resource;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.ViewModel.Shipping
{
    /// <summary>
    /// Holds one transport's completion summary in _CompletedInfo, which GetCompleteInfo fills, and
    /// exposes its pipe-separated fields as the properties below. Every field getter returns ""
    /// until GetCompleteInfo has stored a value.
    /// </summary>
    public class VMUSCLSCCompletion : VMEditorBase
    {
        #region Properties

        /// <summary>
        /// Raw pipe-delimited summary from GetCompleteInfo. The field getters read it by position:
        /// 0 SdgDebit, 1 SdgTotal, 2 CllSCNDebit, 3 CllSCNTotal, 4 CllDMGTotal, 5 CllSPNTotal.
        /// </summary>
        private String _CompletedInfo;

        /// <summary>
        /// Passed unchanged as the filter argument of TransportGetCompleteInfo.
        /// </summary>
        public String StatiToFilter { set; get; }
        /// <summary>
        /// Must be set before GetCompleteInfo or TransportInfoData is used, because both read its
        /// members.
        /// </summary>
        public Core.ViewModel.DataService.Transport TransportCurrent { set; get; }

        /// <summary>
        /// Debit minus total, both parsed as integers. For example, the summary "10|8|5|5|1|0"
        /// gives 10 - 8 = 2.
        /// </summary>
        public int SdgDiff
        {
            get { return Convert.ToInt32(SdgDebit) - Convert.ToInt32(SdgTotal); }
        }

        public String SdgTotal
        {
            // Splits the whole string again on each read, so the value always reflects the current
            // _CompletedInfo.
            get { if (!String.IsNullOrEmpty(_CompletedInfo)) return _CompletedInfo.Split('|')[1]; else return ""; }
        }

        public String SdgDebit
        {
            get { if (!String.IsNullOrEmpty(_CompletedInfo)) return _CompletedInfo.Split('|')[0]; else return ""; }
        }

        public String CllSCNDebit
        {
            get { if (!String.IsNullOrEmpty(_CompletedInfo)) return _CompletedInfo.Split('|')[2]; else return ""; }
        }

        public String CllSCNTotal
        {
            get { if (!String.IsNullOrEmpty(_CompletedInfo)) return _CompletedInfo.Split('|')[3]; else return ""; }
        }

        /// <summary>
        /// Same calculation as SdgDiff on fields 2 and 3. With "10|8|5|3|1|0" the result is 5 - 3 =
        /// 2.
        /// </summary>
        public int CllSCNDiff
        {
            get { return Convert.ToInt32(CllSCNDebit) - Convert.ToInt32(CllSCNTotal); }
        }

        /// <summary>
        /// Reads index 5, while CllDMGTotal below reads index 4, so the positions do not follow
        /// declaration order.
        /// </summary>
        public String CllSPNTotal
        {
            get { if (!String.IsNullOrEmpty(_CompletedInfo)) return _CompletedInfo.Split('|')[5]; else return ""; }
        }

        public String CllDMGTotal
        {
            get { if (!String.IsNullOrEmpty(_CompletedInfo)) return _CompletedInfo.Split('|')[4]; else return ""; }
        }


        /// <summary>
        /// Two display lines: localized labels with the transport number, then LicenceNumber1 after
        /// a line break.
        /// </summary>
        public string TransportInfoData
        {
            get
            {
                return Resource.Common.Field_Transport + " " + Resource.Common.Field_Number_Short + ": " + TransportCurrent.Number + Environment.NewLine + TransportCurrent.LicenceNumber1;
            }
        }

        #endregion

        /// <summary>
        /// In test mode, stores a fixed summary instead of calling the service. A thrown exception
        /// goes to CheckException and leaves _CompletedInfo at its previous value. IsProcessing is
        /// cleared after the try/catch in both cases.
        /// </summary>
        public void GetCompleteInfo()
        {
            IsProcessing = true;

            try
            {
                if (ConfigurationBase.IsTestMode)
                {
                    _CompletedInfo = "1|1|3|2|0|0";
                }
                else
                {
                    _CompletedInfo = DataServiceClient.TransportGetCompleteInfo(DataService.Session.Current.ID, TransportCurrent.ID, StatiToFilter);
                }
            }
            catch (Exception exc)
            {
                CheckException(exc);
            }


            IsProcessing = false;
        }
    }



    /// <summary>
    /// Receipt screen state. Lookups replace or fill the shared objects, and the events tell the
    /// view which step finished.
    /// </summary>
    public class VMShipmentGoodsReceipt : Core.ViewModel.VMEditorBase
    {

        #region Events

        /// <summary>
        /// Raised with this as sender once an article lookup gets past its early returns and the
        /// cancel check.
        /// </summary>
        public event EventHandler<EventArgs> ArticleLookupCompleted;
        /// <summary>
        /// The location, shipment and collo events are raised with null sender and null arguments.
        /// </summary>
        public event EventHandler<EventArgs> LocationLookupCompleted;
        public event EventHandler<EventArgs> ShipmentLookupCompleted;
        public event EventHandler<EventArgs> ColloLookupCompleted;
        /// <summary>
        /// Raised with the List of matching articles as sender when a lookup finds more than one
        /// match. The handler runs synchronously inside LookupArticle, so it can set
        /// ColloArticle.Article or CancelLookup before the method continues.
        /// </summary>
        public event EventHandler<EventArgs> MoreThanOne;

        #endregion

            

        #region Properties

        /// <summary>
        /// Passed to the service as the number of article labels to produce in
        /// ShipmentGoodsReceipt.
        /// </summary>
        private int _NumberOfArticleLabels;

        public int NumberOfArticleLabels
        {
            set { _NumberOfArticleLabels = value; RaisePropertyChanged("NumberOfArticleLabels"); }
            get { return _NumberOfArticleLabels; }
        }

        /// <summary>
        /// Starts as an empty Location so Location.Name and Location.ID can be read before any
        /// lookup.
        /// </summary>
        private DataService.Location _Location = new DataService.Location();

        public DataService.Location Location
        {
            set { _Location = value; RaisePropertyChanged("Location"); }
            get { return _Location; }
        }

        /// <summary>
        /// Created with an address object already attached, so bindings to OUFreightPayerAddress do
        /// not start from a null.
        /// </summary>
        private DataService.Shipment _Shipment = new DataService.Shipment { OUFreightPayerAddress = new Core.ViewModel.DataService.Address() };

        public DataService.Shipment Shipment
        {
            // Setting null announces a null Shipment first, then swaps in an empty placeholder and
            // announces it again. Bound views are notified of the reset, and later code can still
            // read Shipment.Number and Shipment.ID.
            set {   if (value == null)
                    {
                        _Shipment = null;
                        RaisePropertyChanged("Shipment");
                        _Shipment = new Core.ViewModel.DataService.Shipment { Number = "", OUFreightPayerAddress = new Core.ViewModel.DataService.Address() };
                    }
                    else
                    {
                        _Shipment = value;
                    }; 
              
                RaisePropertyChanged("Shipment");
              
            
            }
            get { return _Shipment; }
        }

        private DataService.Collo _Collo = new DataService.Collo();

        public DataService.Collo Collo
        {
            set { _Collo = value; RaisePropertyChanged("Collo"); }
            get { return _Collo; }
        }

        /// <summary>
        /// Created with an Article so that ColloArticle.Article.Number can be written by a scan or
        /// the view before any lookup.
        /// </summary>
        private DataService.ColloArticle _ColloArticle = new DataService.ColloArticle { Article = new DataService.Article() };

        public DataService.ColloArticle ColloArticle
        {
            set { _ColloArticle = value; RaisePropertyChanged("ColloArticle"); }
            get { return _ColloArticle; }
        }

        private readonly DateTimeValidator _DateTimeValidator = new DateTimeValidator();

        public DateTimeValidator DateTimeValidator
        {
            get { return _DateTimeValidator; }
        }

        /// <summary>
        /// The article's expiration date as the form's text box shows it (yyyy/MM/dd); null is
        /// ignored, as in the warehouse screens.
        /// </summary>
        public string ExpirationDate
        {
            // The '/' in a custom .NET format string is the culture's date separator, so the exact
            // output depends on the current culture.
            get { return _ColloArticle?.ExpirationDate == null ? null : _ColloArticle.ExpirationDate.Value.ToString("yyyy/MM/dd"); }
            set
            {
                if (value != null)
                {
                    // Parses the text with the current culture, then keeps the same ticks and
                    // relabels the kind as Utc. No time-zone conversion takes place.
                    _ColloArticle.ExpirationDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    RaisePropertyChanged("ExpirationDate");
                }
            }
        }

        /// <summary>
        /// Same parsing and formatting rules as ExpirationDate, applied to BestBeforeDate.
        /// </summary>
        public string BestBeforeDate
        {
            get { return _ColloArticle?.BestBeforeDate == null ? null : _ColloArticle.BestBeforeDate.Value.ToString("yyyy/MM/dd"); }
            set
            {
                if (value != null)
                {
                    _ColloArticle.BestBeforeDate = new DateTime(DateTime.Parse(value).Ticks, DateTimeKind.Utc);
                    RaisePropertyChanged("BestBeforeDate");
                }
            }
        }

        /// <summary>
        /// Checked right after a multiple-match lookup and reset to false once used, so one cancel
        /// affects only one lookup.
        /// </summary>
        public bool CancelLookup { get; set; }


        #endregion

        #region Methods

        /// <summary>
        /// Looks the location up by the Name already placed in Location and replaces the whole
        /// object with the result. On any exception, it shows a not-found status and plays the
        /// error sound.
        /// </summary>
        public void LookupLocation()
        {
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_Lookup;
                Location = DataServiceClient.LocationRetrieve(Core.ViewModel.DataService.Session.Current.ID, null, Location.Name, true, false);
                StatusText = SystemMessage.Message_LookupFinished;

                if (LocationLookupCompleted != null) LocationLookupCompleted(null, null);


            }
            catch (Exception exc)
            {
                CheckException(exc);

                StatusText = SystemMessage.Error_LocationNotFound;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }

        }

        public void LookupShipment()
        {
            try
            {
                // A shipment is only looked up after a location has been resolved.
                if (Location.ID <= 0)
                {
                    StatusText = SystemMessage.Message_SelectLocation;
                    return;
                }

                IsProcessing = true;
                StatusText = SystemMessage.Message_ShipmentLookup;
                // Passes through the Shipment setter, so a null result becomes the empty
                // placeholder rather than null.
                Shipment = DataServiceClient.ShipmentLoadDetails(Core.ViewModel.DataService.Session.Current.ID, null, Shipment.Number);

                // When the shipment has exactly one collo, that collo is chosen automatically so
                // the user does not have to scan it.
                if (Shipment != null && Shipment.ColloList != null && Shipment.ColloList.Count == 1)
                {
                    Collo = Shipment.ColloList.FirstOrDefault();
                }
                    

                StatusText = SystemMessage.Message_ShipmentLookup;

                // The event fires only when a real shipment came back, so the placeholder from a
                // null result does not trigger it.
                if (ShipmentLookupCompleted != null && Shipment.ID > 0) ShipmentLookupCompleted(null, null);


            }
            catch (Exception exc)
            {
                CheckException(exc);

                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }

        }


        public void LookupCollo()
        {

            try
            {
                // Requires a resolved shipment. The collo is then fetched by the DisplayNumber
                // already placed in Collo.
                if (Shipment.ID <= 0)
                {
                    StatusText = SystemMessage.Message_SelectShipment;
                    return;
                }

                IsProcessing = true;
                StatusText = SystemMessage.Message_ColloLookup;



                Collo = DataServiceClient.ColloRetrieve(Core.ViewModel.DataService.Session.Current.ID, null, Collo.DisplayNumber, false, true, false);


                StatusText = SystemMessage.Message_ColloLookupFinished;

                if (ColloLookupCompleted != null) ColloLookupCompleted(null, null);


            }
            catch (Exception exc)
            {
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
        /// Resolves the article number typed or scanned into ColloArticle. Empty input and test
        /// mode return at once. A collo must be identified either by ID or by display number.
        /// </summary>
        public void LookupArticle()
        {

            try
            {
                if (String.IsNullOrEmpty(ColloArticle.Article.Number) || ConfigurationBase.IsTestMode) return;

                if (Collo.ID <= 0 && String.IsNullOrEmpty(Collo.DisplayNumber))
                {
                    StatusText = SystemMessage.Message_SelectCollo;
                    return;
                }


               IsProcessing = true;
                StatusText = "";
                // The 0 and null arguments are passed to ArticleLookup exactly as written. Only
                // the typed number narrows the search.
                List <DataService.Article> Articles =  DataServiceClient.ArticleLookup(DataService.Session.Current.ID, 0,
                    ColloArticle.Article.Number, null, null);

                if (Articles.Count > 1)
                {

                    if (MoreThanOne != null) MoreThanOne(Articles, new EventArgs());
                }
                else
                {
                    // No match gives a fresh Article carrying only the typed number. Unless its ID
                    // is positive, the not-found branch below runs.
                    ColloArticle.Article = Articles.FirstOrDefault() ?? new DataService.Article { Number = ColloArticle.Article.Number };
                }

                // A MoreThanOne handler can set this flag. The typed number is then cleared, and
                // no sound or completion event follows.
                if (CancelLookup)
                {
                    CancelLookup = false;
                    ColloArticle.Article.Number = "";
                    return;
                }

                if (ColloArticle.Article.ID > 0)
                {
                   
                    // Articles that require VariantCode1 get the current shipment number as that
                    // code.
                    if (ColloArticle.Article.VariantCode1Required)
                    {
                        ColloArticle.VariantCode1 = Shipment.Number;
                    }

                    SoundManager.PlaySuccess();

                }
                else
                {
                    StatusText = SystemMessage.Error_ArticleNotFound;
                    SoundManager.PlayError();

                }

                if (ArticleLookupCompleted != null) ArticleLookupCompleted(this, new EventArgs());


            }
            catch (Exception exc)
            {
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
        /// Posts one receipt line and returns true once the service call succeeds. Any failed
        /// precondition shows the select-collo status and returns false. A service exception
        /// reports a loading failure and also returns false.
        /// </summary>
        public bool ShipmentGoodsReceipt()
        {
            try
            {
                // A collo counts as given by ID or by display number alone. A new display number
                // may be returned through the ref argument below.
                if ((Collo.ID > 0 || !String.IsNullOrEmpty(Collo.DisplayNumber)) && Location.ID > 0 && Shipment.ID > 0 && ColloArticle.Article.ID > 0
                    && ColloArticle.Quantity > 0)
                {
                    IsProcessing = true;
                    StatusText = SystemMessage.Message_Saving;

                    // Label printer 1 is optional. If it is not configured, printer ID 0 is sent
                    // and the service call still goes ahead.
                    Core.ViewModel.DataService.Printer olPrinterLabel = null;
                    try
                    {

                        olPrinterLabel = PrinterManager.GetPrinter(1);
                    }
                    catch (PrinterNotConfiguredException)
                    {

                    }

                    String ColloNumberString = Collo.DisplayNumber;

                    List<String> ColloAndArticleLabelList = DataServiceClient.ShipmentGoodsReceipt(DataService.Session.Current.ID,
                        Location.ID, Shipment.ID, Collo.ID, ref ColloNumberString, ColloArticle.Article.ID, ColloArticle.SerialNumber, ColloArticle.Charge,
                        ColloArticle.BestBeforeDate, ColloArticle.ExpirationDate, ColloArticle.Quantity.Value, ColloArticle.VariantCode1, ColloArticle.VariantCode2,
                        ColloArticle.VariantCode3, ColloArticle.VariantCode4, Shipment.FreightPayerID, (olPrinterLabel != null) ? olPrinterLabel.ID : 0, NumberOfArticleLabels);



                    // Copies back the collo number the service returned through ref, and notifies
                    // the view, which cannot see an in-place change otherwise.
                    Collo.DisplayNumber = ColloNumberString;
                    RaisePropertyChanged("Collo");

                    // A printing failure goes to CheckException but does not undo the saved
                    // receipt, and the method still returns true.
                    try
                    {
                        if (ColloAndArticleLabelList.Count > 0)
                        {
                            PrinterManager.PrintLabels(ColloAndArticleLabelList, 1, true);

                        }
                    }
                    catch (Exception exc)
                    {
                        CheckException(exc);
                    }

                    StatusText = SystemMessage.Message_Saved;

                    return true;
                }
                else
                {
                    StatusText = SystemMessage.Message_SelectCollo;
                }

            }
            catch (Exception exc)
            {
                CheckException(exc);

                StatusText = SystemMessage.Message_DataLoadingFailed;
                SoundManager.PlayError();
            }
            finally
            {
                IsProcessing = false;
            }
            return false;
        }

        /// <summary>
        /// Returns false at the first required attribute that is still empty, checking the
        /// article's Required flags against the values in ColloArticle.
        /// </summary>
        public bool CheckRequirements()
        {

            // A null or DateTime.MinValue date was not entered.
            if (ColloArticle.Article.ChargeRequired && String.IsNullOrEmpty(ColloArticle.Charge)) return false;
            if (ColloArticle.Article.SerialNumberRequired && String.IsNullOrEmpty(ColloArticle.SerialNumber)) return false;
            if (ColloArticle.Article.BestBeforeDateRequired && (ColloArticle.BestBeforeDate == null || ColloArticle.BestBeforeDate == DateTime.MinValue)) return false;
            if (ColloArticle.Article.ExpirationDateRequired && (ColloArticle.ExpirationDate == null || ColloArticle.ExpirationDate == DateTime.MinValue)) return false;

            if (ColloArticle.Article.VariantCode1Required && String.IsNullOrEmpty(ColloArticle.VariantCode1)) return false;
            if (ColloArticle.Article.VariantCode2Required && String.IsNullOrEmpty(ColloArticle.VariantCode2)) return false;
            if (ColloArticle.Article.VariantCode3Required && String.IsNullOrEmpty(ColloArticle.VariantCode3)) return false;
            if (ColloArticle.Article.VariantCode4Required && String.IsNullOrEmpty(ColloArticle.VariantCode4)) return false;




            return true;
        }

        /// <summary>
        /// Counts how many of the eight Required flags are set, giving a value from 0 to 8. For
        /// example, an article needing a charge and VariantCode1 gives 2.
        /// </summary>
        public int CountRequirements()
        {
            int Counter = 0;

            Counter += ColloArticle.Article.BestBeforeDateRequired ? 1 : 0;
            Counter += ColloArticle.Article.ExpirationDateRequired ? 1 : 0;
            Counter += ColloArticle.Article.SerialNumberRequired ? 1 : 0;
            Counter += ColloArticle.Article.ChargeRequired ? 1 : 0;

            Counter += ColloArticle.Article.VariantCode1Required ? 1 : 0;
            Counter += ColloArticle.Article.VariantCode2Required ? 1 : 0;
            Counter += ColloArticle.Article.VariantCode3Required ? 1 : 0;
            Counter += ColloArticle.Article.VariantCode4Required ? 1 : 0;

            return Counter;

        }

        /// <summary>
        /// Builds one line of "label: value " pairs for each required attribute. Dates are left out
        /// while null, and the other fields are shown even when empty.
        /// </summary>
        public String ArticleDetails
        {
            get
            {
                String detailString = "";
                if (ColloArticle != null && ColloArticle.Article != null)
                {
                    // Concatenating the nullable date uses DateTime's default culture formatting,
                    // not the yyyy/MM/dd form of the text properties.
                    if (ColloArticle.Article.BestBeforeDateRequired && ColloArticle.BestBeforeDate != null) detailString += Core.Resource.Warehouse.Field_BBD + ": " + ColloArticle.BestBeforeDate + " ";
                    if (ColloArticle.Article.ExpirationDateRequired && ColloArticle.ExpirationDate != null) detailString += Core.Resource.Warehouse.Field_ExpirationDate + ": " + ColloArticle.ExpirationDate + " ";
                    if (ColloArticle.Article.ChargeRequired) detailString += Core.Resource.Warehouse.Field_Charge + ": " + ColloArticle.Charge + " ";
                    if (ColloArticle.Article.SerialNumberRequired)detailString += Core.Resource.Warehouse.Field_SerialNumber + ": " + ColloArticle.SerialNumber + " ";
                    if (ColloArticle.Article.VariantCode1Required)detailString += Core.Resource.Warehouse.Field_VariantCode1 + ": " + ColloArticle.VariantCode1 + " ";
                    if (ColloArticle.Article.VariantCode2Required) detailString += Core.Resource.Warehouse.Field_VariantCode2 + ": " + ColloArticle.VariantCode2 + " ";
                    if (ColloArticle.Article.VariantCode3Required) detailString += Core.Resource.Warehouse.Field_VariantCode3 + ": " + ColloArticle.VariantCode3 + " ";
                    if (ColloArticle.Article.VariantCode4Required) detailString += Core.Resource.Warehouse.Field_VariantCode4 + ": " + ColloArticle.VariantCode4 + " ";


                }

                return detailString;
            }
        }



        #endregion

        /// <summary>
        /// Applies every field a barcode carries, in dependency order: location, shipment and collo
        /// first, since each lookup needs the previous ID, then the article attributes, then the
        /// article lookup last.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            BarcodeData BarcodeDataScanner = e.Barcode.BarcodeData;
            bool Success = true;


            if (BarcodeDataScanner.WarehouseLocationNumber != null)
            {
                Location.Name = BarcodeDataScanner.WarehouseLocationNumber;
                LookupLocation();
            }

            if (BarcodeDataScanner.ShipmentNumber != null)
            {
                Shipment.Number = BarcodeDataScanner.ShipmentNumber;
                LookupShipment();
            }

            if (BarcodeDataScanner.ColloNumber != null)
            {
                Collo.DisplayNumber = BarcodeDataScanner.ColloNumber;
                LookupCollo();
            }


            // Attribute fields are written straight into ColloArticle, which is changed in place,
            // so both ColloArticle and ArticleDetails are announced for the view to refresh.
            if (BarcodeDataScanner.VariantCode1 != null)
            {
                ColloArticle.VariantCode1 = BarcodeDataScanner.VariantCode1;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }
            if (BarcodeDataScanner.VariantCode2 != null)
            {
                ColloArticle.VariantCode2 = BarcodeDataScanner.VariantCode2;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }
            if (BarcodeDataScanner.VariantCode3 != null)
            {
                ColloArticle.VariantCode3 = BarcodeDataScanner.VariantCode3;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }
            if (BarcodeDataScanner.VariantCode4 != null)
            {
                ColloArticle.VariantCode4 = BarcodeDataScanner.VariantCode4;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }

            if (BarcodeDataScanner.Charge != null)
            {
                ColloArticle.Charge = BarcodeDataScanner.Charge;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }
            if (BarcodeDataScanner.SerialNumber != null)
            {
                ColloArticle.SerialNumber = BarcodeDataScanner.SerialNumber;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }

            if (BarcodeDataScanner.BestBeforeDate != null)
            {
                ColloArticle.BestBeforeDate = BarcodeDataScanner.BestBeforeDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }
            if (BarcodeDataScanner.ExpirationDate != null)
            {
                ColloArticle.ExpirationDate = BarcodeDataScanner.ExpirationDate;
                RaisePropertyChanged("ColloArticle");
                RaisePropertyChanged("ArticleDetails");
                Success = true;
            }

            // The article lookup comes after the attribute fields. If the article requires
            // VariantCode1, LookupArticle sets that code to the shipment number, replacing any
            // VariantCode1 from the same scan.
            if (BarcodeDataScanner.ArticleNumber != null)
            {
                ColloArticle.Article.Number = BarcodeDataScanner.ArticleNumber;
                LookupArticle();
            }
           

            if (Success)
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

/*
 * Backs a collo information screen: a collo is loaded by id or looked up by a typed or scanned
 * search string, its fields are shown through read-only display properties, and the user can lock
 * or unlock it, print collo, transport and article labels, or book goods as not found. Every
 * loaded collo passes through the Collo setter, which swaps null for an empty collo and announces
 * all derived display properties. Server work goes through DataServiceClient with the current
 * session ID, and failures are reported through CheckException and StatusText. Scans fill
 * ColloSearchString and call LookupCollo, which can print a transport label when PrintOnScan is
 * set and which the not-found bookings reuse to reload the collo. Every action method except the
 * scanner handler returns at once in test mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.ViewModel.Information
{
    /// <summary>
    ///     VMColloInfo
    /// </summary>
    public class VMColloInfo : VMEditorBase
    {
        /// <summary>
        /// Raised from LookupCollo's finally block, so listeners hear of every lookup outside test
        /// mode, including failed ones, not-found ones and calls made with an empty search string.
        /// </summary>
        public event EventHandler<EventArgs> ColloLookupCompleted;
        
        private readonly IntegerValidator _NumberValidator = new IntegerValidator(false, null, null);
        public IntegerValidator NumberValidator
        {
            get { return _NumberValidator; }
        }

        /// <summary>
        /// Starts as an empty collo with package type, location and article list already created,
        /// so bindings can read nested members before anything is loaded; the Collo setter keeps
        /// that same shape when given null.
        /// </summary>
        private Collo _Collo = new Collo {PackageType = new PackageType(), Location = new Location(), ColloArticleList = new List<ColloArticle>()};
        /// <summary>
        /// True only for a loaded collo (ID above zero) whose current status ID is exactly "LOK";
        /// ChangeLock flips the status between "LOK" and "ULK".
        /// </summary>
        public bool IsLocked
        {
            get { return Collo != null && Collo.ID > 0 && Collo.ColloStatusCurrent != null && Collo.ColloStatusCurrent.StatusID == "LOK"; }
        }
        public Collo Collo
        {
            get { return _Collo; }
            set
            {
                // null is replaced by an empty collo shaped like the field initializer, so the
                // backing field never holds null.
                _Collo = (value ?? new Collo {PackageType = new PackageType(), Location = new Location(), ColloArticleList = new List<ColloArticle>()});
                RaisePropertyChanged("Collo");

                // The display properties below have no backing fields and read Collo directly, so
                // each must be announced here or bound views keep showing values of the previous
                // collo.
                RaisePropertyChanged("IsLocked");
                RaisePropertyChanged("Dimensions");
                RaisePropertyChanged("Weight");
                RaisePropertyChanged("PackageTypeSelected");
                RaisePropertyChanged("CurrentColloStatus");
                RaisePropertyChanged("ArticleList");
            }
        }
        public string CurrentColloStatus
        {
            get
            {
                if (Collo != null && Collo.ID > 0 && Collo.ColloStatusCurrent != null)
                {
                    // For example a current status "LOK" yields the Field_Status text, a space,
                    // then "LOK"; an unloaded collo or one without a current status gives null.
                    return Common.Field_Status + " " + Collo.ColloStatusCurrent.StatusID;
                }
                return null;
            }
        }

        private ColloArticle _ColloArticleCurrent = new ColloArticle();

        private string _ColloSearchString;
        public string ColloSearchString
        {
            get { return _ColloSearchString; }
            set
            {
                _ColloSearchString = value;
                // Clearing StatusText on every edit drops the message of the previous lookup, such
                // as record not found, as soon as a new search is typed or scanned.
                StatusText = "";
                RaisePropertyChanged("ColloSearchString");
            }
        }

        /// <summary>
        /// Read from DataCacheManager on every access rather than stored, so it always reflects the
        /// cache's current list.
        /// </summary>
        public List<PackageType> PackageTypeList
        {
            get
            {
                return DataCacheManager.Current.PackageTypeList;
            }
        }

        public PackageType PackageTypeSelected
        {
            get
            {
                // Looked up by ID in the cached list instead of returning Collo.PackageType, so
                // the selection is the instance the list holds; FirstOrDefault gives null when the
                // ID is not in the cache.
                if (!string.IsNullOrEmpty(Collo.PackageTypeID))
                {
                    return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
                }
                // With no package type on the collo, the cache entry with ID "0" is shown as the
                // placeholder selection.
                return PackageTypeList.FirstOrDefault(x => x.ID == "0");
            }
            set
            {
                // null and the "0" placeholder are never written into the collo, so picking the
                // placeholder keeps the previous package type; the change is still raised so the
                // view reads the getter again and shows what the collo really holds.
                if (value != null && value.ID != "0")
                {
                    _Collo.PackageType = value;
                    _Collo.PackageTypeID = _Collo.PackageType.ID;
                }
                RaisePropertyChanged("PackageTypeSelected");
            }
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

        public string Dimensions
        {
            get
            {
                if (Collo != null && Collo.ID > 0)
                {
                    // For example Length 120, Width 80 and Height 100 give "120 * 80 * 100"; an
                    // unloaded collo shows an empty string.
                    return string.Concat(Collo.Length, " * ", Collo.Width, " * ", Collo.Height);
                }
                return "";
            }
        }

        public string Weight
        {
            get
            {
                if (Collo != null && Collo.ID > 0)
                {
                    // A weight of 12 gives "12 kg"; an unloaded collo shows an empty string.
                    return string.Concat(Collo.Weight, " kg");
                }
                return "";
            }
        }

        public List<ColloArticle> ArticleList
        {
            get
            {
                // Without an article list a fresh empty list is returned on each read, so items
                // added to it are not kept on the collo.
                if (Collo != null && Collo.ColloArticleList != null)
                {
                    return Collo.ColloArticleList;
                }
                return new List<ColloArticle>();
            }
        }

        public ColloArticle ColloArticleCurrent
        {
            get { return _ColloArticleCurrent; }
            set
            {
                _ColloArticleCurrent = value;
                RaisePropertyChanged("ColloArticleCurrent");
            }
        }

        public bool IsReprintActive
        {
            get
            {
                // Either a local or a mobile printer is enough to offer reprinting.
                if (PrinterManager.CurrentLocalPrinter != null || PrinterManager.CurrentMobilePrinter != null)
                {
                    return true;
                }
                return false;
            }
        }

        public string ColloLabelInfo
        {
            get
            {
                // When the client config uses postal numbers as collo numbers, both captions
                // switch together: postal code here and relation in LocationLabelInfo.
                if (Configuration.IsClientConfigSet(ClientConfigNames.UsePostalNoAsColloNoOnLabel))
                {
                    return Common.Field_PostalCode;
                }
                return Common.Field_ColloNumber;
            }
        }

        public string LocationLabelInfo
        {
            get
            {
                if (Configuration.IsClientConfigSet(ClientConfigNames.UsePostalNoAsColloNoOnLabel))
                {
                    return Common.Field_Relation;
                }
                return Common.Field_Location;
            }
        }

        public bool ArticleLabelVisible
        {
            // Hidden when the client config turns off printing on this screen.
            get { return !Configuration.IsClientConfigSet(ClientConfigNames.NoPrintingAtColloInfoScreen); }
        }

        /// <summary>
        /// A plain field with no change notification; LookupCollo reads it after each found collo
        /// to decide whether to print the transport label straight away.
        /// </summary>
        public bool PrintOnScan;

        public void ChangeLock()
        {
            if(ConfigurationBase.IsTestMode) return;

            // As the screen's lock key: only a collo with a current status is locked or unlocked.
            if (Collo != null && Collo.ID > 0 && Collo.ColloStatusCurrent != null)
            {
                try
                {
                    IsProcessing = true;
                    // The server gets the opposite of the current status: "LOK" becomes "ULK", any
                    // other status becomes "LOK". The local status is changed only after this call
                    // returns, so a failed call leaves IsLocked and CurrentColloStatus as they
                    // were.
                    DataServiceClient.ColloInsertStatus(Session.Current.ID, Collo.ID, Collo.ColloStatusCurrent.StatusID == "LOK" ? "ULK" : "LOK");
                    Collo.ColloStatusCurrent.StatusID = Collo.ColloStatusCurrent.StatusID == "LOK" ? "ULK" : "LOK";
                    RaisePropertyChanged("IsLocked");
                    RaisePropertyChanged("CurrentColloStatus");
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
        }

        /// <summary>
        /// Loads a collo by id after the base load; the id is unboxed as int?, so it must be a
        /// boxed int or null, and any other type throws into the catch and shows the loading-failed
        /// text. LoadCompleted runs in every case.
        /// </summary>
        public override void Load(object id)
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                base.Load(id);

                //get detail data
                Collo = DataServiceClient.ColloRetrieve(Session.Current.ID, (int?) id, "", false, false, false);

                // Either no collo or an ID of 0 counts as not found and sets the message; Collo
                // then holds the retrieved object or, for null, an empty collo.
                if (Collo == null || Collo.ID == 0)
                {
                    StatusText = SystemMessage.Message_RecordNotFound;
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
                LoadCompleted();
            }
        }

        /// <summary>
        /// Retrieves by ColloSearchString rather than by id, with different flags from Load;
        /// WarehouseGoodsNotFound reloads through this method, so the search string must still hold
        /// the last looked-up value.
        /// </summary>
        public void LookupCollo()
        {
            if(ConfigurationBase.IsTestMode) return;

            try
            {
                // An empty search string skips the server call but still runs the finally block,
                // so LoadCompleted and ColloLookupCompleted fire anyway.
                if (!string.IsNullOrEmpty(ColloSearchString) )
                {
                    IsProcessing = true;

                    //get detail data
                    Collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, ColloSearchString, true, false, true);
                    if (Collo.ID == 0)
                    {
                        StatusText = SystemMessage.Message_RecordNotFound;
                    }
                    else if (PrintOnScan)
                    {
                        // With PrintOnScan set, each found collo prints its transport label at
                        // once; printing errors are caught inside PrintColloTransportLabel and
                        // never reach the catch below.
                        PrintColloTransportLabel();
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
                LoadCompleted();

                if (ColloLookupCompleted != null)
                    ColloLookupCompleted(this, new EventArgs()); 
            }
        }

        public void PrintColloLabel()
        {
            if (ConfigurationBase.IsTestMode) return;
          
            try
            {
                IsProcessing = true;

                // One collo label is requested, so the printer is chosen for a count of 1 and the
                // label data is fetched for that printer's ID.
                var DataList = DataServiceClient.ColloGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int> { Collo.ID });
                PrinterManager.PrintLabels(DataList, 1, true);
            }
            catch (PrinterNotConfiguredException ex)
            {
                IsProcessing = false;
                CheckException(ex);
                // A missing printer shows the exception's own message instead of the generic
                // printing-failed text used for every other error.
                StatusText = ex.Message;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_PrintingFailed;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public void PrintArticleLabel()
        {
            if (ConfigurationBase.IsTestMode) return;
          
            try
            {
                IsProcessing = true;

                List<string> DataList = new List<string>();
                // Sums unit quantities over all lines and truncates to int to choose one printer;
                // for lines of 2 and 3 units this is 5, and GetPrinter(5) serves every line's
                // request.
                var totalQty = (int)Collo.ColloArticleList.Sum(x => x.Quantity);
                

                foreach(var colloArticle in Collo.ColloArticleList)
                {
                    var ArticleIDList = new List<int>();

                    // The article ID is added once per unit, so a line of 3 units asks for 3
                    // labels; a fractional quantity rounds up here, since 2.5 runs the loop for 0,
                    // 1 and 2.
                    for (int i = 0; i < colloArticle.Quantity; i++)
	                {
                        ArticleIDList.Add(colloArticle.Article.ID);
	                }
                    
                    // Each line is fetched with its own charge, serial number, expiration date and
                    // variant codes, and all results are gathered into one list.
                    DataList.AddRange(DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(totalQty).ID, ArticleIDList, colloArticle.Charge, colloArticle.SerialNumber, colloArticle.ExpirationDate, colloArticle.VariantCode1, colloArticle.VariantCode2, colloArticle.VariantCode3, colloArticle.VariantCode4));
                }

                // One print call covers every line, with 1 as the count argument, where
                // PrintColloArticleLabel passes NumberOfArticleLabels instead.
                PrinterManager.PrintLabels(DataList, 1, true);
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
            finally
            {
                IsProcessing = false;
            }
        }

        public void PrintColloArticleLabelOneTime()
        {
            if (ConfigurationBase.IsTestMode) return;
            
            try
            {
                IsProcessing = true;

                List<string> DataList = new List<string>();
                // Here the count is of article lines, not units, and only chooses the printer.
                // With 3 lines, one label is fetched per line and the set is printed once.
                var totalQty = Collo.ColloArticleList.Count();
                

                foreach(var colloArticle in Collo.ColloArticleList)
                {
                    var ArticleIDList = new List<int>();
                    // One ID per line whatever its quantity, so a line of 5 units still gets a
                    // single label request.
                    ArticleIDList.Add(colloArticle.Article.ID);
                    
                    DataList.AddRange(DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(totalQty).ID, ArticleIDList, colloArticle.Charge, colloArticle.SerialNumber, colloArticle.ExpirationDate, colloArticle.VariantCode1, colloArticle.VariantCode2, colloArticle.VariantCode3, colloArticle.VariantCode4));
                }

                PrinterManager.PrintLabels(DataList, 1, true);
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
            finally
            {
                IsProcessing = false;
            }
        }

        public void PrintColloArticleLabel(object colloArticle)
        {
            if (ConfigurationBase.IsTestMode) return;
          
            try
            {
                // The parameter arrives as object; anything that is not a ColloArticle prints
                // nothing and sets no message.
                var colloItem = colloArticle as ColloArticle;

                IsProcessing = true;

                if (colloItem != null)
                {
                    // NumberOfArticleLabels both chooses the printer and is passed as the count to
                    // PrintLabels, while the data is fetched for the single article ID.
                    var DataList = DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(NumberOfArticleLabels).ID, new List<int> { colloItem.Article.ID }, colloItem.Charge, colloItem.SerialNumber, colloItem.ExpirationDate, colloItem.VariantCode1, colloItem.VariantCode2, colloItem.VariantCode3, colloItem.VariantCode4);
                    PrinterManager.PrintLabels(DataList, NumberOfArticleLabels, true);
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
            finally
            {
                IsProcessing = false;
            }
        }
        public void PrintColloTransportLabel()
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                IsProcessing = true;
                // Same flow as PrintColloLabel but fetches transport label data; LookupCollo calls
                // this when PrintOnScan is set.
                var DataList = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID, PrinterManager.GetPrinter(1).ID, new List<int> { Collo.ID });
                PrinterManager.PrintLabels(DataList, 1, true);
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
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Writes the given status ID for a loaded collo without touching the local status, unlike
        /// ChangeLock, so IsLocked and CurrentColloStatus change only once Collo is replaced, for
        /// example by Load or LookupCollo.
        /// </summary>
        public void LockUnlockCollo(string statusID)
        {
            if (ConfigurationBase.IsTestMode) return;

            try
            {
                if (Collo  != null && Collo.ID > 0)
                {
                    IsProcessing = true;
                    DataServiceClient.ColloInsertStatus(Session.Current.ID, Collo.ID, statusID);
                }

                StatusText = SystemMessage.Message_Saved;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                // Ends with LoadCompleted, as Load does, rather than only clearing IsProcessing as
                // the print methods do.
                LoadCompleted();
            }
        }

        /// <summary>
        /// Books a quantity of the selected article line as not found, sending its article ID and
        /// batch data such as serial number, charge, dates and variant codes together with the
        /// collo ID, then reloads the collo.
        /// </summary>
        public void WarehouseGoodsNotFound(decimal quantity)
        {
            if (ConfigurationBase.IsTestMode) return;
       
            try
            {
                IsProcessing = true;

                // Only a selected line with an ID above zero is booked; otherwise nothing is sent
                // and no message is set.
                if (ColloArticleCurrent != null && ColloArticleCurrent.ID > 0)
                {
                    DataServiceClient.WarehouseGoodsNotFound(Session.Current.ID, Collo.ID, null, ColloArticleCurrent.Article.ID, ColloArticleCurrent.SerialNumber, ColloArticleCurrent.Charge, ColloArticleCurrent.BestBeforeDate, ColloArticleCurrent.ExpirationDate, ColloArticleCurrent.FIFODate, ColloArticleCurrent.VariantCode1, ColloArticleCurrent.VariantCode2, ColloArticleCurrent.VariantCode3, ColloArticleCurrent.VariantCode4, null, quantity, null);
                    // Set before the reload, which can replace it with the not-found or
                    // loading-failed text.
                    StatusText = string.Format(SystemMessage.Message_MovedToDifference, ColloArticleCurrent.ArticleNumber);
                    // The reload uses ColloSearchString, so after a Load by id with an empty
                    // search string nothing is reloaded; it also raises ColloLookupCompleted and
                    // may print a transport label when PrintOnScan is set.
                    LookupCollo();
                    SoundManager.PlaySuccess();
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

        public void WarehouseGoodsNotFound()
        {
            if (ConfigurationBase.IsTestMode) return;
          
            try
            {
                IsProcessing = true;

                if (Collo != null && Collo.ID > 0)
                {
                    // Books the whole collo with quantity 1 and no article data, then reloads it
                    // the same way as the overload above.
                    DataServiceClient.WarehouseGoodsNotFound(Session.Current.ID, Collo.ID, null, null, null, null, null, null, null, null, null, null, null, null, 1, null);
                    StatusText = string.Format(SystemMessage.Message_MovedToDifference, Collo.DisplayNumber);
                    LookupCollo();
                    SoundManager.PlaySuccess();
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

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            var barcodeData = e.Barcode.BarcodeData;
            Boolean success = false;

            // The three fields are checked independently, so a barcode carrying more than one runs
            // a lookup for each in this order, and the location number, checked last, decides the
            // final Collo.
            if (barcodeData.ColloNumber != null)
            {
                ColloSearchString = barcodeData.ColloNumber;
                success = true;
                LookupCollo();
            }
            if (barcodeData.WarehouseTransportColloNumber != null)
            {
                ColloSearchString = barcodeData.WarehouseTransportColloNumber;
                success = true;
                LookupCollo();
            }
            if (barcodeData.WarehouseLocationNumber != null)
            {
                ColloSearchString = barcodeData.WarehouseLocationNumber;
                success = true;
                LookupCollo();
            }


            // The success sound means a recognised field was scanned, not that a collo was found;
            // a lookup that ends in not found still plays it.
            if (success)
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

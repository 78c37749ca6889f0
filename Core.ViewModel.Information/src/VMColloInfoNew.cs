/*
 * Looks up a collo by a typed or scanned number, lets the user page through its article lines and
 * prints labels for it. A scan or a call to LookupCollo fetches the collo from DataServiceClient
 * into Collo. The Collo setter resets Index and raises change notifications for every value
 * derived from it. CountFormatted, ArticleCurrent and ArticleInfo are all read from ArticleList at
 * Index. Each print method asks PrinterManager for a printer by a count, fetches label data from
 * the data service and prints it, reports failures through StatusText and clears IsProcessing in
 * its finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.Base;

namespace Core.ViewModel.Information
{
    public class VMColloInfoNew : VMEditorBase
    {
        /// <summary>
        /// The default collo has non-null nested objects and an empty article list, so bindings and
        /// ArticleList see no nulls before the first lookup.
        /// </summary>
        private Collo _Collo = new Collo
                       {
                           PackageType = new PackageType(),
                           Location = new Location(),
                           ColloArticleList = new List<ColloArticle>()
                       };

        /// <summary>
        /// When true, a lookup that finds a collo prints its transport label straight away. This is
        /// a plain field, so changing it raises no notification.
        /// </summary>
        public bool PrintOnScan;

        public Collo Collo
        {
            get { return _Collo; }
            set
            {
                // A null assignment is replaced by a fresh empty collo shaped like the field
                // initializer, so Collo itself never reads as null.
                _Collo = value ?? new Collo
                                 {
                                     PackageType = new PackageType(),
                                     Location = new Location(),
                                     ColloArticleList = new List<ColloArticle>()
                                 };
                // The backing field is written directly because the Index setter rejects 0 on an
                // empty list. A stale Index could point past the end of a shorter new list, and
                // ArticleCurrent would then index out of range.
                _Index = 0;
                // Every derived property depends on Collo and Index, so all of them are
                // re-announced.
                RaisePropertyChanged("Index");
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("CountFormatted");
                RaisePropertyChanged("ArticleCurrent");
                RaisePropertyChanged("ArticleInfo");
            }
        }

        private string _ColloSearchString;

        public string ColloSearchString
        {
            get { return _ColloSearchString; }
            set
            {
                _ColloSearchString = value;
                // Typing a new search clears any earlier status, such as a not-found message.
                StatusText = "";
                RaisePropertyChanged("ColloSearchString");
            }
        }

        /// <summary>
        /// Used by PrintColloArticleLabel both as the count for printer selection and as the number
        /// of copies to print.
        /// </summary>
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
        /// If the collo has no article list, a new empty list is returned on each read, so anything
        /// added to it is lost.
        /// </summary>
        public List<ColloArticle> ArticleList
        {
            get
            {
                if (Collo != null && Collo.ColloArticleList != null)
                {
                    return Collo.ColloArticleList;
                }
                return new List<ColloArticle>();
            }
        }

        private int _Index;

        public int Index
        {
            get { return _Index; }
            set
            {
                // Values outside the list are ignored and raise no notification. With 3 articles,
                // setting 3 or -1 leaves Index where it was, so paging past either end stays on
                // the last or first line.
                if (value < ArticleList.Count && value >= 0)
                {
                    _Index = value;
                    RaisePropertyChanged("Index");
                    RaisePropertyChanged("ArticleCurrent");
                    RaisePropertyChanged("CountFormatted");
                    RaisePropertyChanged("ArticleInfo");
                };
            }
        }



        /// <summary>
        /// The line width used by ArticleInfo. Each text value is cut to TextLength minus the
        /// 13-character label column.
        /// </summary>
        public int TextLength
        {
            get;
            set;
        }

        public string CountFormatted
        {
            get
            {
                if (!ArticleList.Any())
                {
                    return "";
                }
                // Shown 1-based: Index 0 in a list of 4 gives "1 / 4". An empty list gives an
                // empty string rather than "1 / 0".
                return (Index + 1) + " / " + ArticleList.Count;
            }
        }

        public ColloArticle ArticleCurrent
        {
            get
            {
                if (!ArticleList.Any())
                {
                    // A blank article lets ArticleInfo and the bindings run on an empty collo. All
                    // its fields are empty, so ArticleInfo returns "".
                    return new ColloArticle();
                }
                return ArticleList[Index];
            }
        }

        public string ArticleInfo
        {
            get
            {
                // Builds one line per filled field, in a fixed order. Empty fields add no line at
                // all.
                var result = "";
                // Each label plus ": " is padded with spaces to 13 characters. PadRight does not
                // shorten a longer label, so such a label pushes its value further right.
                var labelWidth = 13;
                if (!string.IsNullOrEmpty(ArticleCurrent.ArticleNumber))
                {
                    // The value is cut to the smaller of its own length and TextLength - 13. With
                    // TextLength 30, a 20-character article number keeps its first 17 characters,
                    // and an 8-character one is kept whole.
                    result += (Warehouse.Field_ArticleNumber + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.ArticleNumber.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.ArticleNumber.Length ? (TextLength - labelWidth) : ArticleCurrent.ArticleNumber.Length)) +
                              Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(ArticleCurrent.ArticleName))
                {
                    result += (Warehouse.Field_ArticleName + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.ArticleName.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.ArticleName.Length ? (TextLength - labelWidth) : ArticleCurrent.ArticleName.Length)) +
                              Environment.NewLine;
                }

                if (ArticleCurrent.Article != null && !string.IsNullOrEmpty(ArticleCurrent.Article.Description))
                {
                    result += (Common.Field_Description_Short + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.Article.Description.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.Article.Description.Length ? (TextLength - labelWidth) : ArticleCurrent.Article.Description.Length)) +
                              Environment.NewLine;
                }

                // A null quantity fails the > 0 comparison, so only positive quantities are shown.
                // The quantity is not cut to width, and the system unit name follows it.
                if (ArticleCurrent.Quantity > 0 && ArticleCurrent.Quantity.HasValue)
                {
                    result += (Warehouse.Field_Quantity + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.Quantity.RemoveTrailingZeros() + " " + ArticleCurrent.ArticleSystemUnitName + Environment.NewLine;
                }
                
                if (!string.IsNullOrEmpty(ArticleCurrent.SerialNumber))
                {
                    result += (Warehouse.Field_SerialNumber + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.SerialNumber.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.SerialNumber.Length ? (TextLength - labelWidth) : ArticleCurrent.SerialNumber.Length)) + Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(ArticleCurrent.Charge))
                {
                    result += (Warehouse.Field_Charge + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.Charge.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.Charge.Length ? (TextLength - labelWidth) : ArticleCurrent.Charge.Length))+   Environment.NewLine;
                }
                // DateTime.MinValue counts as unset, as does null. Best-before and expiration
                // dates use the default DateTime text, while the FIFO date uses a fixed
                // day.month.year format.
                if (ArticleCurrent.BestBeforeDate != null && !(ArticleCurrent.BestBeforeDate == null || ArticleCurrent.BestBeforeDate == DateTime.MinValue))
                {
                    result += (Warehouse.Field_BestBeforeDate + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.BestBeforeDate +Environment.NewLine;
                }
                if (ArticleCurrent.ExpirationDate != null && !(ArticleCurrent.ExpirationDate == null || ArticleCurrent.ExpirationDate == DateTime.MinValue))
                {
                    result += (Warehouse.Field_ExpirationDate + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.ExpirationDate + Environment.NewLine;
                }

                if (ArticleCurrent.FIFODate != null && !(ArticleCurrent.FIFODate == null || ArticleCurrent.FIFODate == DateTime.MinValue))
                {
                    result += (Warehouse.Field_FIFODate + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.FIFODate.Value.ToString("dd.MM.yyyy") +Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(ArticleCurrent.VariantCode1))
                {
                    result += (Warehouse.Field_VariantCode1 + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.VariantCode1.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.VariantCode1.Length ? (TextLength - labelWidth) : ArticleCurrent.VariantCode1.Length)) +Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(ArticleCurrent.VariantCode2))
                {
                    result += (Warehouse.Field_VariantCode2 + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.VariantCode2.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.VariantCode2.Length ? (TextLength - labelWidth) : ArticleCurrent.VariantCode2.Length)) + Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(ArticleCurrent.VariantCode3))
                {
                    result += (Warehouse.Field_VariantCode3 + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.VariantCode3.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.VariantCode3.Length ? (TextLength - labelWidth) : ArticleCurrent.VariantCode3.Length)) +Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(ArticleCurrent.VariantCode4))
                {
                    result += (Warehouse.Field_VariantCode4 + ": ").PadRight(labelWidth, ' ') + ArticleCurrent.VariantCode4.Substring(0, ((TextLength - labelWidth) < ArticleCurrent.VariantCode4.Length ? (TextLength - labelWidth) : ArticleCurrent.VariantCode4.Length)) + Environment.NewLine;
                }
                return result;
            }
        }

        public bool ArticleLabelVisible
        {
            // Per-article labels are offered only when the client setting for aggregated
            // production collo articles is not set.
            get { return !Configuration.IsClientConfigSet(ClientConfigNames.WarehouseProductionColloArticlesAggregated); }
        }
        /// <summary>
        /// Raised at the end of every LookupCollo call: when the collo is found, not found, when
        /// the lookup fails, or when the search string is empty.
        /// </summary>
        public event EventHandler<EventArgs> ColloLookupCompleted;

        public void LookupCollo()
        {
            try
            {
                // An empty search string sends no request, but the finally block still calls
                // LoadCompleted and raises the event.
                if (!string.IsNullOrEmpty(ColloSearchString))
                {
                    IsProcessing = true;
                    // Assigning through the property resets Index to 0 and refreshes all article
                    // bindings.
                    Collo = DataServiceClient.ColloRetrieve(Session.Current.ID, null, ColloSearchString, false, false, true);
                    // An ID of 0 in the returned collo is treated as not found. The printing on
                    // scan is then skipped.
                    if (Collo.ID == 0)
                    {
                        StatusText = SystemMessage.Message_RecordNotFound;
                    }
                    else
                    {
                        if (PrintOnScan)
                        {
                            // This runs inside the try block, but the print method catches its own
                            // errors. A printing failure therefore sets its own status text and
                            // does not reach the catch below.
                            PrintColloTransportLabel();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception goes through CheckException, and the user gets a generic
                // loading-failed status.
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_DataLoadingFailed;
            }
            finally
            {
                LoadCompleted();
                if (ColloLookupCompleted != null) ColloLookupCompleted(this, new EventArgs());
            }
        }

        public void PrintColloLabel()
        {
            try
            {
                IsProcessing = true;
                List<string> labels;
                // One printer is chosen for a count of 1, and label data is fetched for just this
                // collo's ID.
                labels = DataServiceClient.ColloGetWarehouseLabelData(Session.Current.ID,
                                                                PrinterManager.GetPrinter(1).ID,
                                                                new List<int> {Collo.ID});
                // The returned label data is printed once.
                PrinterManager.PrintLabels(labels, 1, true);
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


        public void PrintArticleLabel()
        {
            try
            {
                IsProcessing = true;
                var list = new List<string>();
                // The total quantity over all lines picks the printer and nothing else. Sum skips
                // null quantities, and the cast to int drops any fraction: 2.5 and 3 sum to 5.5,
                // which gives 5.
                var sum = (int)Collo.ColloArticleList.Sum(x => x.Quantity).Value;
                foreach (var colloArticle in Collo.ColloArticleList)
                {
                    var articleIDs = new List<int>();
                    // Adds the article ID once per unit, so the service returns one label per
                    // unit. A fractional quantity rounds up: with 2.5, i takes 0, 1 and 2, giving
                    // 3 IDs. A null quantity fails the comparison and adds none.
                    for (var i = 0; i < colloArticle.Quantity; i++)
                    {
                        articleIDs.Add(colloArticle.Article.ID);
                    }
                    // GetPrinter is called again for each line with the same total. Each line's
                    // charge, serial number, expiry date and variant codes are passed so its
                    // labels carry them.
                    list.AddRange(
                        DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID,
                                                                       PrinterManager.GetPrinter(sum).ID,
                                                                       articleIDs, colloArticle.Charge,
                                                                       colloArticle.SerialNumber,
                                                                       colloArticle.ExpirationDate,
                                                                       colloArticle.VariantCode1,
                                                                       colloArticle.VariantCode2,
                                                                       colloArticle.VariantCode3,
                                                                       colloArticle.VariantCode4));
                }

                // All lines' labels are gathered first and then sent as one batch, each printed
                // once.
                PrinterManager.PrintLabels(list, 1, true);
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
        /// One label per item line regardless of quantity; the line count is used for printer
        /// selection.
        /// </summary>
        public void PrintColloArticleLabelOneTime()
        {
            try
            {
                IsProcessing = true;
                var list = new List<string>();
                var sum = Collo.ColloArticleList.Count();
                foreach (var colloArticle in Collo.ColloArticleList)
                {
                    var articleIDs = new List<int>();
                    // A single ID per line means a line with quantity 5 still yields just one
                    // label.
                    articleIDs.Add(colloArticle.Article.ID);
                    list.AddRange(
                        DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID,
                                                                       PrinterManager.GetPrinter(sum).ID,
                                                                       articleIDs, colloArticle.Charge,
                                                                       colloArticle.SerialNumber,
                                                                       colloArticle.ExpirationDate,
                                                                       colloArticle.VariantCode1,
                                                                       colloArticle.VariantCode2,
                                                                       colloArticle.VariantCode3,
                                                                       colloArticle.VariantCode4));
                }

                // The whole batch is printed once per label.
                PrinterManager.PrintLabels(list, 1, true);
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
            try
            {
                // The argument comes in as object. Anything that is not a ColloArticle, including
                // null, prints nothing, though IsProcessing is still set and then cleared.
                var ca = colloArticle as ColloArticle;

                IsProcessing = true;
                if (ca != null)
                {
                    var list = DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID,
                                                                              PrinterManager.GetPrinter(NumberOfArticleLabels).ID,
                                                                              new List<int> {ca.Article.ID},
                                                                              ca.Charge,
                                                                              ca.SerialNumber, ca.ExpirationDate,
                                                                              ca.VariantCode1, ca.VariantCode2,
                                                                              ca.VariantCode3, ca.VariantCode4);
                    // NumberOfArticleLabels sets the copy count. A value of 3 prints each returned
                    // label three times, and the same value chose the printer.
                    PrinterManager.PrintLabels(list, NumberOfArticleLabels, true);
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
            try
            {
                IsProcessing = true;
                List<string> transportLabelPrintDataList;

                // Transport label data is fetched for the current collo's ID only, using a printer
                // chosen for a count of 1.
                transportLabelPrintDataList = DataServiceClient.ColloGetTransportLabelData(Session.Current.ID,
                                                                                       PrinterManager.GetPrinter(1).ID,
                                                                                       new List<int> {Collo.ID});
                PrinterManager.PrintLabels(transportLabelPrintDataList, 1, true);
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

        public void LockUnlockCollo(string statusID)
        {
            // Set only after the try block finishes without an exception. The saved message is
            // therefore shown only when nothing failed.
            var saved = false;
            try
            {
                // Only a collo with a positive ID gets a status row. Without one, no request is
                // sent, yet saved still becomes true and "Saved" is shown.
                if (Collo != null && Collo.ID > 0)
                {
                    IsProcessing = true;
                    DataServiceClient.ColloInsertStatus(Session.Current.ID, Collo.ID, statusID);
                }
                saved = true;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_SaveFailed;
            }
            finally
            {
                // LoadCompleted runs before the status is set, so the saved message is written
                // last.
                LoadCompleted();
                if (saved)
                {
                    StatusText = SystemMessage.Message_Saved;
                }
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            // The base handler runs first, before any field of the barcode is read here.
            base.ScannerManagerDataReceived(sender, e);
            var barcode = e.Barcode.BarcodeData;
            var recogn = false;
            // Both fields are checked one after the other. If a barcode carries both, two lookups
            // run, and the transport collo number wins.
            if (barcode.ColloNumber != null)
            {
                ColloSearchString = barcode.ColloNumber;
                recogn=true;
                LookupCollo();
            }
            if (barcode.WarehouseTransportColloNumber != null)
            {
                ColloSearchString = barcode.WarehouseTransportColloNumber;
                recogn=true;
                LookupCollo();
            }
            // The success sound depends only on whether a collo number was present in the barcode.
            // It plays even when the lookup then finds nothing.
            if (recogn)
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

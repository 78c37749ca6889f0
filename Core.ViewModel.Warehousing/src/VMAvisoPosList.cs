/*
 * Lists the positions of one aviso so article labels can be printed for them. Query loads the
 * positions with an announced quantity above zero from the data service. AvisoPosList then filters
 * them in memory by a prefix of SearchString against ArticleNumber or ArticleVC1. Selecting a
 * position presets NumberOfLabels from its open quantity. A scanned barcode becomes the search
 * string, and FilterList pushes the new filter to the view. The unfiltered result stays in
 * _AvisoPosList; each read of AvisoPosList builds a new filtered, sorted list, so edits to the
 * returned list never reach the stored one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Base.Attribute;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// VMAvisoPosList
    /// </summary>
    public class VMAvisoPosList : VMListBase
    {
        private Core.ViewModel.DataService.Aviso _Aviso;

        /// <summary>
        /// Unfiltered result of the last Query; only the AvisoPosList setter replaces it.
        /// </summary>
        private List<AvisoPos> _AvisoPosList = new List<AvisoPos>();
        private Core.ViewModel.DataService.AvisoPos _AvisoPosSelected;

        public VMAvisoPosList(Core.ViewModel.DataService.Aviso aviso)
        {
            _Aviso = aviso;
        }

        public Core.ViewModel.DataService.Aviso Aviso
        {
            get { return _Aviso; }
        }

        public List<Core.ViewModel.DataService.AvisoPos> AvisoPosList
        {
            get
            {
                // Case-insensitive prefix match, sorted by ArticleNumber; an empty SearchString
                // keeps every position because StartsWith("") is true. E.g. search "ab" keeps
                // ArticleNumber "AB100" and a position with ArticleVC1 "abc", but drops "XAB".
                return _AvisoPosList.Where(a => a.ArticleNumber.ToLower().StartsWith(SearchString.ToLower())
                    || (!string.IsNullOrEmpty(a.ArticleVC1) && a.ArticleVC1.ToLower().StartsWith(SearchString.ToLower()))
                    ).OrderBy(a => a.ArticleNumber).ToList();
            }

            set
            {
                _AvisoPosList = value;
                RaisePropertyChanged(this.GetPropertyName(() => AvisoPosList));
                // Counts the filtered list, not the stored one.
                NumberOfRecords = AvisoPosList.Count;
                // AvisoPosSelected is re-raised because its getter falls back to the first
                // filtered row when nothing is selected.
                RaisePropertyChanged(this.GetPropertyName(() => AvisoPosSelected));
            }
        }

        /// <summary>
        /// Selected Avisopos
        /// </summary>
        public AvisoPos AvisoPosSelected
        {
            get
            {
                // Set initial row
                if (_AvisoPosSelected == null && AvisoPosList != null && AvisoPosList.Count() >= 1)
                {
                    // With no explicit selection the first row of the current filter is shown, but
                    // the field stays null, so this fallback follows every filter change.
                    return AvisoPosList.FirstOrDefault();
                }
                // Never returns null: with no rows and no selection an empty AvisoPos comes back,
                // so bindings and ArticleLabelPrint read defaults.
                return _AvisoPosSelected ?? new AvisoPos();
            }
            set
            {
                _AvisoPosSelected = value;
                if (_AvisoPosSelected != null)
                    NumberOfLabels = int.Parse(((Decimal?)_AvisoPosSelected.QuantityOpen).DecimalToString());
                RaisePropertyChanged(this.GetPropertyName(() => AvisoPosSelected));
            }
        }

        /// <summary>
        /// Search by articlenumber
        /// </summary>
        private string _SearchString = "";
        public string SearchString
        {
            get { return _SearchString; }
            set
            {
                // Null becomes "" so the ToLower calls in the AvisoPosList filter stay valid.
                _SearchString = value ?? "";
                StatusText = "";
                // No refiltering here; the list view only updates when FilterList raises
                // AvisoPosList.
                RaisePropertyChanged(this.GetPropertyName(() => SearchString));
            }
        }

        /// <summary>
        /// Number of labels to print
        /// </summary>
        private int _NumberOfLabels = 1;
        public int NumberOfLabels
        {
            get { return _NumberOfLabels; }
            set
            {
                _NumberOfLabels = value;
                RaisePropertyChanged(this.GetPropertyName(() => NumberOfLabels));
            }
        }

        public bool ArticleLabelVisible
        {
            // Shown unless the client configuration sets the hide flag.
            get { return !Configuration.IsClientConfigSet(ClientConfigNames.WarehousingAvisoArticleLabelHide); }
        }

        public override void Query()
        {
            try
            {
                // Paired with base.QueryCompleted in finally, which runs after both success and
                // failure.
                base.Query();

                int totalItemCount;
                List<FilterParameter> list = new List<FilterParameter>();
                list.Add(new FilterParameter() { Name = "AvisoID", Value = Aviso.ID });
                // Only positions of this aviso with QuantityAnnounced above zero, with their order
                // position, article version and order included; totalItemCount is not read
                // afterwards.
                AvisoPosList = DataServiceClient.AvisoPosQuery(Session.Current.ID,
                    "OrderPos, OrderPos.ArticleVersion, OrderPos.Order", "it.AvisoID == @AvisoID and it.QuantityAnnounced > 0", list, 0, 0, "it.AvisoID", out totalItemCount);

                if (AvisoPosList != null && AvisoPosList.Count > 0)
                {
                    // Reading AvisoPosList goes through the filter, so the current SearchString
                    // decides which position is preselected.
                    AvisoPosSelected = AvisoPosList.FirstOrDefault();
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
                base.QueryCompleted();
            }
        }

        /// <summary>
        /// Filter the current page
        /// </summary>
        public void FilterList()
        {
            RaisePropertyChanged(this.GetPropertyName(() => AvisoPosList));
            NumberOfRecords = AvisoPosList.Count;
        }

        /// <summary>
        /// Print ArticleLabel
        /// </summary>
        public void ArticleLabelPrint()
        {
            try
            {
                // Set app busy
                IsProcessing = true;
                StatusText = SystemMessage.Message_ArticleLabelIsPrinting;

                // Get Label data
                if (AvisoPosSelected.ArticleID != null)
                {
                    // NumberOfLabels picks the printer and is also the print count below; label
                    // data is requested for this one article only.
                    List<string> labelListArticle = DataServiceClient.ArticleGetWarehouseLabelData(Session.Current.ID, PrinterManager.GetPrinter(NumberOfLabels).ID, new List<int>() { (int)AvisoPosSelected.ArticleID }, null, null, null, null, null, null, null);

                    // Print out labels
                    PrinterManager.PrintLabels(labelListArticle, NumberOfLabels, true);
                }
            }
            catch (Exception ex)
            {
                // Error
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_ArticleLoadFailed;
            }
            finally
            {
                // Set procecssing done
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Print ArticleLabel
        /// </summary>
        public void ArticleLabelPrintAll()
        {
            try
            {
                // Set app busy
                IsProcessing = true;
                StatusText = SystemMessage.Message_ArticleLabelIsPrinting;

                // Get Label data
                if (AvisoPosList != null && AvisoPosList.Count > 0)
                {
                    // Label data covers the whole aviso, not the filtered rows; the filter only
                    // decides whether anything is printed. The count of 1 is passed instead of
                    // NumberOfLabels, which here only picks the printer.
                    List<string> labelList = DataServiceClient.ArticleGetWarehouseLabelDataOverAviso(Session.Current.ID, PrinterManager.GetPrinter(NumberOfLabels).ID, Aviso.ID);

                    // Print out labels
                    PrinterManager.PrintLabels(labelList, 1, true);
                }
            }
            catch (Exception ex)
            {
                // Error
                IsProcessing = false;
                CheckException(ex);
                StatusText = SystemMessage.Message_ArticleLoadFailed;
            }
            finally
            {
                // Set procecssing done
                IsProcessing = false;
            }
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            // The raw barcode data is the search text; FilterList then refreshes the list and
            // NumberOfRecords.
            SearchString = e.Barcode.BarcodeData.Data;
            FilterList();
        }
    }
}

/*
 * A view model that looks up a collo from a scanned barcode and exposes its article list for stock
 * correction. A scan sets SearchString, which clears the status text and the backing article list,
 * and a non-empty value then triggers LookupColloArticles. The lookup retrieves the collo for the
 * current session, fills the list and selects its first article. Setters raise notifications for
 * the computed HasElements and SourceColloNotNull properties. ScanCompleted fires after every
 * lookup attempt, whether it succeeds, finds nothing or throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.ViewModel.Warehousing
{
    #region VMStockCorrectionColloArticleList
    /// <summary>
    /// Stock Correction Collo ArticleList
    /// </summary>
    public class VMStockCorrectionColloArticleList : VMListBase
    {
        #region Infrastructure
        List<ColloArticle> _ColloArticleList = new List<ColloArticle>();
        /// <summary>
        /// Starts as an empty placeholder rather than null, so the first-item fallback in the
        /// getter only applies after null is assigned.
        /// </summary>
        ColloArticle _ColloArticleSelected = new ColloArticle() { Article = new Article() };
        string _SearchString = "";
        #endregion
        #region Constructor
        public VMStockCorrectionColloArticleList()
        { }
        #endregion
        #region Event ScanCompleted
        /// <summary>Defines concrete EventHandler for ScanCompleted</summary>
        public event EventHandler<EventArgs> ScanCompleted;
        #endregion
        #region Properties
        /// <summary>
        /// Get Collo
        /// </summary>
        public Collo ColloSrc
        {
            get
            { 
                return _ColloSrc;
            }
            set
            {
                _ColloSrc = value;
                RaisePropertyChanged("ColloSrc");
                // SourceColloNotNull is computed from ColloSrc, so it has to be re-announced
                // whenever ColloSrc changes.
                RaisePropertyChanged("SourceColloNotNull");

            }
        }
        private Collo _ColloSrc;

        /// <summary>
        /// ColloArticleList
        /// </summary>
        public List<ColloArticle> ColloArticleList
        {
            get
            {
                return _ColloArticleList;
            }
            set
            {
                _ColloArticleList = value;
                RaisePropertyChanged("ColloArticleList");
                RaisePropertyChanged("HasElements");
            }
        }



        public ColloArticle ColloArticleSelected
        {
            get
            {
                // A null selection with a non-empty list yields the first item without storing it.
                // Otherwise a fresh empty ColloArticle is returned, so bindings never receive
                // null.
                if (_ColloArticleSelected == null && _ColloArticleList != null && _ColloArticleList.Count >= 1)
                    return _ColloArticleList.First();

                return _ColloArticleSelected ?? new ColloArticle() { Article = new Article() };
            }
            set
            {
                _ColloArticleSelected = value;
                RaisePropertyChanged("ColloArticleSelected");
                RaisePropertyChanged("HasElements");
            }
        }

        /// <summary>
        /// Lookup search string
        /// </summary>
        public string SearchString
        {
            get
            {
                return _SearchString;
            }
            set
            {
                // The check runs before null is coalesced, so assigning null while the value is ""
                // still passes and re-stores "".
                if (_SearchString != value)
                {
                    _SearchString = value ?? "";
                    StatusText = "";
                    // Writes the field directly, so no ColloArticleList or HasElements
                    // notification is raised until the next lookup assigns the property.
                    _ColloArticleList = new List<ColloArticle>();

                    RaisePropertyChanged("SearchString");
                }
            }
        }
        /// <summary>
        /// Get the last scanned ColloNumber
        /// </summary>
        public string LastScannedColloNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Has Elements
        /// </summary>
        public bool HasElements
        {
            get
            {
                return ColloArticleList.Any();
            }
        }
        public bool SourceColloNotNull
        {
            get
            {
                // True only for a non-null collo with a positive ID, so a collo with ID 0 counts
                // as absent.
                return ColloSrc != null && ColloSrc.ID > 0;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fill ColloArticle List
        /// </summary>
        public void LookupColloArticles()
        {
            try
            {
                IsProcessing = true;
                // A null result means no collo matched SearchString and leads to the not-found
                // branch.
                ColloSrc = DataServiceClient.ColloRetrieve(Session.Current.ID, null, SearchString, true, true, true);
                if (ColloSrc != null)
                {
                    ColloArticleList = ColloSrc.ColloArticleList != null ? ColloSrc.ColloArticleList : new List<ColloArticle>();
                    // FirstOrDefault gives null on an empty list, and the getter then returns a
                    // placeholder.
                    ColloArticleSelected = ColloArticleList.FirstOrDefault();
                    if (ColloArticleList.Any())
                    {
                        // Updated only when articles were returned, so a collo without articles
                        // keeps the previous number.
                        LastScannedColloNumber = SearchString;
                    }
                
                }
                else
                {
                    StatusText = SystemMessage.Error_ColloNotFound;
                    SoundManager.PlayError();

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

                // Raised on success, not-found and exception alike, before IsProcessing is
                // cleared.
                if (ScanCompleted != null) ScanCompleted(this, new EventArgs());
                IsProcessing = false;
            }
        }
        #endregion
        #region ScannerManager
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);

            // Prefers the parsed collo number and falls back to the raw barcode data. Rescanning
            // the same value skips the setter's reset, but the lookup below still runs.
            SearchString = !string.IsNullOrEmpty(e.Barcode.BarcodeData.ColloNumber) ? e.Barcode.BarcodeData.ColloNumber : e.Barcode.BarcodeData.Data;
            if (!string.IsNullOrEmpty(SearchString))
            {
                LookupColloArticles();
            }
        }
        #endregion
    }
    #endregion
}

/*
 * Keeps an editable list of collo articles for a packing view. The list is offered both as a List
 * and as a binding-list view, one entry can be selected, and RemoveColloArticle removes that
 * entry. The list setter and RemoveColloArticle raise the same three change notifications, so
 * bound views refresh together, because List<T> reports no changes by itself. SelectedItem is
 * looked up again in the current list on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    public class VMGoodsIssueOrderPackingOverview : VMListBase
    {
        /// <summary>
        /// Built anew from ColloArticleList on each read, so each change notification hands the
        /// view a fresh binding list.
        /// </summary>
        public BindingList<DataService.ColloArticle> ColloArticleBindingList { get { return ColloArticleList.ToBindingList(); } }
        private List<DataService.ColloArticle> _ColloArticleList;
        public List<DataService.ColloArticle> ColloArticleList
        {
            // Creates an empty list the first time it is read, so this property never returns
            // null.
            get { return _ColloArticleList ?? (_ColloArticleList = new List<DataService.ColloArticle>()); }
            set
            {
                // Assigning null is ignored: the current list stays and no notifications are
                // raised.
                if (value != null)
                {
                    _ColloArticleList = value;
                    RaisePropertyChanged("ColloArticleList");
                    RaisePropertyChanged("ColloArticleBindingList");
                    RaisePropertyChanged("CountAll");
                    
                }
            }
        }

        private DataService.ColloArticle _SelectedItem = new DataService.ColloArticle();
        public DataService.ColloArticle SelectedItem
        {
            get
            {
                // Matches the selected entry itself; failing that, by article ID, where the first
                // match is taken.
                if (_SelectedItem != null && _SelectedItem.Article != null)
                {
                    return ColloArticleBindingList.FirstOrDefault(ir => ReferenceEquals(ir, _SelectedItem))
                        ?? ColloArticleBindingList.FirstOrDefault(ir => ir.Article.ID == _SelectedItem.Article.ID);
                }
                else
                {
                    // With no selection, or a selection that has no article, the first entry is
                    // returned, or null when the list is empty.
                    return ColloArticleBindingList.FirstOrDefault();
                }

            }
            set
            {
                _SelectedItem = value;
            }
        }

        #region Methods

        /// <summary>
        /// Reads the backing field directly, so counting does not create the list; a list that was
        /// never set gives 0.
        /// </summary>
        public int CountAll
        {
            get
            {
                if (_ColloArticleList != null && _ColloArticleList.Any())
                {
                    return _ColloArticleList.Count();
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// For each entry, counts how many of the eight tracking values are filled (serial number,
        /// charge, both dates and four variant codes) and returns the highest count. For example,
        /// an entry with charge, best-before date and VariantCode1 counts 3 and one with only a
        /// serial number counts 1, giving 3. An empty list gives 0.
        /// </summary>
        public int RequirementsMaximumCount
        {
            get
            {
                int maxCount = 0;

                if (ColloArticleList != null && ColloArticleList.Count > 0 )
                {
                    maxCount = ColloArticleList.Max(ir =>
                    (!String.IsNullOrEmpty(ir.SerialNumber) ? 1 : 0) +
                    (!String.IsNullOrEmpty(ir.Charge) ? 1 : 0) +
                    (ir.BestBeforeDate.HasValue ? 1 : 0) +
                    (ir.ExpirationDate.HasValue ? 1 : 0) +
                    (!String.IsNullOrEmpty(ir.VariantCode1) ? 1 : 0) +
                    (!String.IsNullOrEmpty(ir.VariantCode2) ? 1 : 0) +
                    (!String.IsNullOrEmpty(ir.VariantCode3) ? 1 : 0) +
                    (!String.IsNullOrEmpty(ir.VariantCode4) ? 1 : 0));
                }

                return maxCount;
            }
        }

        /// <summary>
        /// Removes the entry that SelectedItem resolves to and reports the result by sound and
        /// status text. The finally block resets IsProcessing on every path, including the early
        /// return.
        /// </summary>
        public void RemoveColloArticle()
        {
            try
            {
                IsProcessing = true;

                // An empty list is reported as an error before any selection is looked up.
                if (_ColloArticleList == null || _ColloArticleList.Count() < 1)
                {
                    SoundManager.PlayError();
                    StatusText = Common.Field_NoEntries;
                    return;
                }

                if (SelectedItem != null)
                {
                    // SelectedItem is found through the binding-list view of this list, so the
                    // removal depends on List.Remove matching that item to one in
                    // _ColloArticleList.
                    _ColloArticleList.Remove(SelectedItem);

                    RaisePropertyChanged("ColloArticleList");
                    RaisePropertyChanged("ColloArticleBindingList");
                    RaisePropertyChanged("CountAll");

                    SoundManager.PlaySuccess();

                    
                }
                else
                {
                    SoundManager.PlayError();
                    StatusText = SystemMessage.Message_SelectInventoryRecord;
                }
            }
            catch (Exception exc)
            {
                IsProcessing = false;
                CheckException(exc);
                StatusText = SystemMessage.Message_TryAgain;
            }
            finally
            {
                IsProcessing = false;
            }
        }



        #endregion
    }
}

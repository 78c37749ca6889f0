/*
 * A ListView that sorts its rows by a clicked column by clearing Items and re-adding them from a
 * sorted copy, reversing the order on repeated clicks. It also forwards selection changes as its
 * own SelectedItemChanged event. SortListView is the entry point: it records the requested sort
 * type in localSorttype, which GetDescSortedList reads later, and sets IgnoreItemCheck while rows
 * are rebuilt. Ascending order comes from a SortedList keyed by cell text plus a hash suffix, so
 * equal texts can coexist. It exposes the IDesignable members used by the design loader and
 * reports a TextId of zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Base.Common;
using System.ComponentModel.Design;


namespace Base.Windows.Forms
{
    public class ELRALIOListView : ListView, IMultilanguage, IDesignable
    {
        /// <summary>
        /// ALL reverses the order on each call. LINQ has no case of its own in SortListView and
        /// falls through to the default, which behaves like ALL.
        /// </summary>
        public enum Sorttype { ASC, DESC, ALL, LINQ }

        private Boolean _CompatibilityMode = true;
        public Boolean CompatibilityMode
        {
            get
            {
                return _CompatibilityMode;
            }
            set
            {
                _CompatibilityMode = value;
            }
        }


        public ELRALIOListView()
        {
            this.InitializeComponent();
        }

        #region Sortieren von Items
        /// <summary>
        /// Every header click sorts with ALL, so clicking the same column again reverses the order.
        /// The base call raises ColumnClick after the rows have been rearranged.
        /// </summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            if (CompatibilityMode)
            {
                SortListView(e.Column, Sorttype.ALL);
            }
            else
                SortListView(e.Column, Sorttype.ALL);

            base.OnColumnClick(e);
        }

        /// <summary>
        /// Each key is the cell text, a NUL character and the subitem's hash code. Two rows both
        /// showing "Berlin" therefore get distinct keys instead of making Add throw on a duplicate.
        /// </summary>
        private SortedList<String, ListViewItem> GetAscSortedList(int ColumnId)
        {
            SortedList<String, ListViewItem> SortedListItems = new SortedList<String, ListViewItem>(new SortKeyComparer());
            foreach (ListViewItem item in this.Items)
            {
                SortedListItems.Add(item.SubItems[ColumnId].Text + "\0" + item.SubItems[ColumnId].GetHashCode().ToString(), item);
            }
            return SortedListItems;
        }

        /// <summary>
        /// LastIndexOf finds the appended NUL even if the cell text contains one, since the suffix
        /// is digits. Texts are compared culture-aware, and only on a tie are the suffixes compared
        /// ordinally.
        /// </summary>
        private class SortKeyComparer : IComparer<String>
        {
            public int Compare(String x, String y)
            {
                int ix = x.LastIndexOf('\0');
                int iy = y.LastIndexOf('\0');
                int result = String.Compare(x.Substring(0, ix), y.Substring(0, iy));
                return result != 0 ? result : String.CompareOrdinal(x.Substring(ix), y.Substring(iy));
            }
        }

        /// <summary>
        /// Returns the rows reversed when the first row is already the ascending first row or when
        /// DESC was requested; otherwise it returns the rows in their present order. Items[0]
        /// requires a non-empty list, which every caller checks first.
        /// </summary>
        private List<ListViewItem> GetDescSortedList(int ColumnId)
        {
            List<ListViewItem> l = new List<ListViewItem>();
            SortedList<String, ListViewItem> SortedListItems = GetAscSortedList(ColumnId);

            if (this.Items[0].Equals(SortedListItems.Values[0]) || localSorttype == Sorttype.DESC)
            {
                // Reads the ascending values backwards: with three rows the loop takes indexes 2,
                // 1 and 0. It runs exactly Count times, so index - 1 never drops below zero.
                int index = SortedListItems.Values.Count;
                foreach (ListViewItem entry in SortedListItems.Values)
                {
                    if (index >= 0)
                    {
                        l.Add(SortedListItems.Values[index - 1]);
                        index--;
                    }
                }
                return l;
            }
            else
            {
                foreach (ListViewItem entry in this.Items)
                {
                    l.Add(entry);
                }
                return l;
            }
        }

        private void SortListViewAsc(int ColumnId)
        {
            if (this.Items.Count == 0)
            {
                return;
            }
            SortedList<String, ListViewItem> SortedListItems = GetAscSortedList(ColumnId);

            this.Items.Clear();

            foreach (ListViewItem entry in SortedListItems.Values)
            {
                this.Items.Add(entry);
            }
        }

        private void SortListViewDescLinq(int ColumnId)
        {
            if (this.Items.Count == 0)
            {
                return;
            }
            // The rows are copied out before Items is cleared, because clearing empties the
            // collection that the sort reads from.
            List<ListViewItem> itemsCopy = new List<ListViewItem>();
            foreach (ListViewItem item in this.Items)
            {
                itemsCopy.Add(item);
            }
            this.Items.Clear();
            foreach (ListViewItem item in itemsCopy.OrderByDescending(n => n.SubItems[ColumnId]))
            {
                this.Items.Add(item);
            }
        }

        /// <summary>
        /// The reverse list is built before Items is cleared, because GetDescSortedList compares
        /// against the current first row.
        /// </summary>
        private void SortListViewDesc(int ColumnId)
        {
            if (this.Items.Count == 0)
            {
                return;
            }
            List<ListViewItem> SortedItems = null;
            if (CompatibilityMode)
            {
                SortedItems = GetDescSortedList(ColumnId);
                if (SortedItems == null)
                {
                    return;
                }
                this.Items.Clear();
                foreach (var item in SortedItems)
                {
                    this.Items.Add(item);
                }
            }
            else
            {
                SortedItems = GetDescSortedList(ColumnId);
                if (SortedItems == null)
                {
                    return;
                }

                this.Items.Clear();

                foreach (var item in SortedItems)
                {
                    this.Items.Add(item);
                }
            }
        }

        // Attention!!! If someone click on a large list, there may occurs a performance problem!

        public void SortListViewAll(int ColumnId)
        {
            // Returns at once on an empty list, because the toggle test reads Items[0]. The sorted
            // copy built here is built again inside whichever branch runs.
            if (this.Items.Count == 0)
            {
                return;
            }
            SortedList<String, ListViewItem> SortedListItems = GetAscSortedList(ColumnId);
            if (SortedListItems == null)
            {
                return;
            }

            // If the first row already is the ascending first row, it sorts descending, so each
            // click toggles.
            if (SortedListItems == null || this.Items[0].Equals(SortedListItems.Values[0]))
            {
                SortListViewDesc(ColumnId);
            }
            else
            {
                SortListViewAsc(ColumnId);
            }

        }

        /// <summary>
        /// SuspendLayout and ResumeLayout bracket the rebuild so layout runs once afterwards
        /// instead of after each removed or added row.
        /// </summary>
        public void SortListView(int ColumnId, Sorttype sorttyp)
        {
            this.SuspendLayout();
            // to avoid SelectedItemChanged is to be fired
            IgnoreItemCheck = true;
            // Stored before dispatch because GetDescSortedList reads it to decide whether to
            // reverse.
            localSorttype = sorttyp;

            switch (sorttyp)
            {
                case Sorttype.ALL:
                    this.SortListViewAll(ColumnId);
                    break;
                case Sorttype.ASC:
                    this.SortListViewAsc(ColumnId);
                    break;
                case Sorttype.DESC:
                    this.SortListViewDesc(ColumnId);
                    break;
                default:
                    this.SortListViewAll(ColumnId);
                    break;
            }

            IgnoreItemCheck = false;
            this.ResumeLayout();
        }


        #endregion


        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// Replaces the base behaviour: only SelectedItemChanged is raised, with null event args.
        /// Because base.OnSelectedIndexChanged is not called, handlers on the standard
        /// SelectedIndexChanged event do not run.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, null);
            }
        }

        /// <summary>
        /// Set true only for the duration of SortListView.
        /// </summary>
        public Boolean IgnoreItemCheck { get; set; }


        #region IMultilanguage
        /// <summary>
        /// Always reports zero and ignores assignments, so the localizer leaves this control's own
        /// Text alone while still translating its ELRALIOColumnHeader columns.
        /// </summary>
        public int TextId
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }


        #endregion
        #region IDesignable 

        /// <summary>
        /// These auto-properties default to false, so the design loader changes nothing on this
        /// list until they are set.
        /// </summary>
        public Boolean DesignerVisibleable { get; set; }
        public Boolean DesignerMoveable { get; set; }
        public Boolean DesignerResizeable { get; set; }

        Point IDesignable.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }
        Size IDesignable.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        bool IDesignable.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        } 
        #endregion

        /// <summary>
        /// Holds the last sort type passed to SortListView; it is ALL until the first sort.
        /// </summary>
        private Sorttype localSorttype = Sorttype.ALL;

        /// <summary>
        /// Called from the constructor. If reading GlobalValues.IconSize throws, the small image
        /// list falls back to 16 by 16 pixels.
        /// </summary>
        public void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.ResumeLayout(false);

            this.SmallImageList = new ImageList();
            try
            {
                this.SmallImageList.ImageSize = GlobalValues.IconSize;
            }
            catch (Exception)
            {
                this.SmallImageList.ImageSize = new Size(16, 16);
            }
        }

    }
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Controls.Styling;

namespace Core.Controls
{
    /// <summary>
    /// Grid whose SelectedItem is the list item of the current row. The current row is shown
    /// selected, and SelectedItemChanged lets a binding write the item back to its source.
    /// </summary>
    public class DataGridExtended : DataGrid, IStyleable
    {
        private string _StyleName = "DataGridDefault";

        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// As on the handheld's grid, a new DataSource is not announced: a binding of DataSource only
        /// sets the grid's list and never writes it back into its source (which would set it again).
        /// </summary>
        public new event EventHandler DataSourceChanged { add { } remove { } }

        /// <summary>
        /// Like the handheld grid: no caption bar, no editing, and a table style added takes the
        /// grid's own look.
        /// </summary>
        public DataGridExtended()
        {
            CaptionVisible = false;
            ReadOnly = true;
            TableStyles.CollectionChanged += TableStylesCollectionChanged;
        }

        private void TableStylesCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            var tableStyle = e.Element as DataGridTableStyle;
            if (e.Action != CollectionChangeAction.Add || tableStyle == null)
                return;
            tableStyle.ReadOnly = ReadOnly;
            tableStyle.ColumnHeadersVisible = ColumnHeadersVisible;
            tableStyle.RowHeadersVisible = RowHeadersVisible;
            tableStyle.PreferredRowHeight = PreferredRowHeight;
            tableStyle.BackColor = BackColor;
            tableStyle.ForeColor = ForeColor;
            tableStyle.GridLineColor = GridLineColor;
            tableStyle.GridLineStyle = GridLineStyle;
            tableStyle.HeaderBackColor = HeaderBackColor;
            tableStyle.HeaderForeColor = HeaderForeColor;
            tableStyle.SelectionBackColor = SelectionBackColor;
            tableStyle.SelectionForeColor = SelectionForeColor;
        }

        private IBindingList _WatchedList;

        /// <summary>
        /// The grid's list. This framework's grid moves to the first item added to an empty list
        /// before it has made a row for it (IndexOutOfRange out of the list's Add); the handheld
        /// grid shows it. So the grid hears of the list's changes before its list manager and makes
        /// its rows anew when an empty list gets its first item.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // A closed screen's binding may still hand on its view model's new list.
                if (IsDisposed)
                    return;
                var list = value as IBindingList;
                if (list != _WatchedList)
                {
                    if (_WatchedList != null)
                        _WatchedList.ListChanged -= WatchedListChanged;
                    _WatchedList = list;
                    if (list != null)
                        list.ListChanged += WatchedListChanged;
                }
                // The rows selected in the old list go with it; this framework's grid kept them
                // and ran past the new list's rows at its next change.
                if (value != base.DataSource)
                    ResetSelection();
                base.DataSource = value;
            }
        }

        private void WatchedListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemAdded || _WatchedList.Count != 1 || base.DataSource == null || IsDisposed)
                return;
            // This framework's grid takes a current row only once it has its window.
            if (!IsHandleCreated)
                CreateHandle();
            object source = base.DataSource;
            base.DataSource = null;
            base.DataSource = source;
        }

        /// <summary>
        /// A closed screen's grid lets go of its list: the list often belongs to a view model that
        /// outlives the screen, and this framework's list manager would go on moving the disposed
        /// grid's row ("CurrentCell cannot be set at this time" out of the next screen's Add).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_WatchedList != null)
                    _WatchedList.ListChanged -= WatchedListChanged;
                _WatchedList = null;
                base.DataSource = null;
            }
            base.Dispose(disposing);
        }

        public string StyleName
        {
            get { return _StyleName; }
            set
            {
                _StyleName = value;
                StyleManager.ApplyStyle(_StyleName, this);
            }
        }

        private IList List
        {
            get
            {
                if (DataSource == null || BindingContext == null)
                    return DataSource as IList;
                var manager = BindingContext[DataSource, DataMember] as CurrencyManager;
                return manager != null ? manager.List : DataSource as IList;
            }
        }

        /// <summary>
        /// The number of rows of the data source.
        /// </summary>
        public int Count
        {
            get
            {
                IList list = List;
                return list != null ? list.Count : 0;
            }
        }

        /// <summary>
        /// Null when the grid has no current row. Setting an item the list does not hold changes
        /// nothing.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                IList list = List;
                int index = CurrentRowIndex;
                if (list == null || index < 0 || index >= list.Count)
                    return null;
                return list[index];
            }
            set
            {
                IList list = List;
                if (list == null || value == null)
                    return;
                int index = list.IndexOf(value);
                if (index >= 0 && index != CurrentRowIndex)
                {
                    // This framework's grid takes a current row only once it has its window.
                    if (!IsHandleCreated)
                        CreateHandle();
                    CurrentRowIndex = index;
                }
            }
        }

        /// <summary>
        /// The current row; like SelectedItem, it can be set before the grid is shown. As on the
        /// handheld's grid, -1 while the grid has no rows (this framework's grid reports row 0).
        /// </summary>
        public new int CurrentRowIndex
        {
            get { return Count > 0 ? base.CurrentRowIndex : -1; }
            set
            {
                if (!IsHandleCreated)
                    CreateHandle();
                base.CurrentRowIndex = value;
            }
        }

        /// <summary>
        /// Enter moves no row here: like any other key it reaches KeyPress, of the grid and of a
        /// form that previews keys.
        /// </summary>
        /// <summary>
        /// This framework's grid starts editing its current cell when it is entered, which fails on
        /// a grid without rows; the handheld grid edits no cell, so an empty grid only takes the focus.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (Count > 0)
                base.OnEnter(e);
        }

        /// <summary>
        /// The handheld grid edits no cell: this framework's grid starts editing its current cell
        /// when it is entered, tapped, keyed or given a new current row, and shows the cell's box
        /// over it; the grid ends that edit as soon as the box shows. A box left showing covered
        /// its row with what it read, and the edit left open ran past the grid's rows when it was
        /// ended on leaving the grid.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var cellBox = e.Control as DataGridTextBox;
            if (cellBox == null)
                return;
            // The box is put away also when the grid is not shown yet (a current row set by the
            // screen's binding), where its Visible reads false until the screen shows.
            cellBox.VisibleChanged += (sender, args) =>
            {
                cellBox.Hide();
                CancelEditing();
            };
        }

        /// <summary>
        /// A tap on a cell makes its row current and leaves the grid in place, as on the handheld:
        /// this framework's grid scrolled sideways to a tapped column it showed only in part and
        /// left its header as it was, so the tap counts as one on the first column shown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == HitTestType.Cell && hit.Column != FirstVisibleColumn)
                e = new MouseEventArgs(e.Button, e.Clicks, GetCellBounds(hit.Row, FirstVisibleColumn).Right - 1, e.Y, e.Delta);
            base.OnMouseDown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
                return false;
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// A key typed while the cell under the cursor has the focus is a key press of the grid.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            const int WM_CHAR = 0x0102;
            if (m.Msg == WM_CHAR)
            {
                var e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                OnKeyPress(e);
                if (e.Handled)
                    return true;
            }
            return base.ProcessKeyPreview(ref m);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            int index = CurrentRowIndex;
            if (index >= 0 && index < Count)
                Select(index);
            base.OnCurrentCellChanged(e);
            OnSelectedItemChanged(EventArgs.Empty);
        }

        protected virtual void OnSelectedItemChanged(EventArgs e)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, e);
        }
    }
}

/*
 * A modal picker that lists a data source in a grid with one text column showing the property
 * named by bindingName. Clicking a row, pressing Enter or the next button all go through Finish.
 * Finish raises Finished with the grid's selected item as sender, stores SelectedItem, sets
 * DialogResult to OK and closes. The back button cancels instead. Typing a non-digit character
 * selects the first item whose bound text starts with it. On screens 320 pixels tall or less,
 * sizes are halved through _multi. The grid's VertScrollBar is read by reflection to set its
 * width, pick the column width and scroll the current row into view.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using Core.Controls;
using Core.Resource;

namespace Core.Controls
{
    public class ListPickerForm : FormExtended
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private ButtonExtended btnBack;
        private DataGridExtended gridElements;
        private ButtonExtended btnNext;

        #endregion

        /// <summary>
        /// Row recorded at the end of every activation; the back button puts the grid back on it
        /// before cancelling. It starts at 0.
        /// </summary>
        private int _currentRowIndex;
        private readonly string _bindingName;
        /// <summary>
        /// Written only by Finish, so after a cancel it keeps whatever value it had before.
        /// </summary>
        public object SelectedItem;

        #region Dispose-Methode

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Initialisation

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPickerForm));
            this.btnBack = new Core.Controls.ButtonExtended();
            this.gridElements = new Core.Controls.DataGridExtended();
            this.btnNext = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridElements)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "11";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 236);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1071;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // gridElements
            // 
            this.gridElements.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridElements.Location = new System.Drawing.Point(3, 3);
            this.gridElements.Name = "gridElements";
            this.gridElements.SelectedItem = null;
            this.gridElements.Size = new System.Drawing.Size(234, 227);
            this.gridElements.StyleName = "DataGridListPickerForm";
            this.gridElements.TabIndex = 1070;
            this.gridElements.Click += new System.EventHandler(this.gridElements_Click);
            // 
            // btnNext
            // 
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnNext.AttentionImage")));
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.Caption = "1";
            this.btnNext.CaptionMargin = 5;
            this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNext.DisabledImage = null;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new System.Drawing.Point(197, 236);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 55);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonSmallCaption";
            this.btnNext.TabIndex = 1072;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // ListPickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.gridElements);
            this.Controls.Add(this.btnBack);
            this.Name = "ListPickerForm";
            this.Text = "InputForm";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListPickerForm_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListPickerForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridElements)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Finish

        /// <summary>
        /// Raised by Finish with the grid's selected item as sender, not the form. When Finish runs
        /// off the UI thread, the call is queued with BeginInvoke.
        /// </summary>
        public event EventHandler Finished;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Delegates with the default grid style "DataGridListPickerForm".
        /// </summary>
        public ListPickerForm(object dataSource, object selecteditem, string bindingName) :
            this(dataSource, selecteditem, bindingName, "DataGridListPickerForm")
        {
        }

        /// <summary>
        /// 2 when the primary screen is 320 pixels tall or less, otherwise 1. For example, on a
        /// 320-pixel screen the scrollbar becomes 40 wide, the row height is halved, and the column
        /// is 190 or 230 wide. Field initialisers run before the constructor body, so the value is
        /// ready there.
        /// </summary>
        readonly int _multi = Screen.PrimaryScreen.Bounds.Height <= 320 ? 2 : 1;
        public ListPickerForm(object dataSource, object selecteditem, string bindingName, string styleName)
        {
            InitializeComponent();

            // An empty caption makes the title fall back to Caption.FRM_Information.
            ApplyResources("");

            gridElements.DataSource = dataSource;

            // The preselection is applied only when the item is non-null and its text is
            // non-empty.
            if (selecteditem != null && !string.IsNullOrEmpty(selecteditem.ToString()))
            {
                gridElements.SelectedItem = selecteditem;
            }

            _bindingName = bindingName;

            ((VScrollBar)gridElements.GetType().GetProperty("VertScrollBar", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(gridElements)).Width = 80/_multi;

            gridElements.StyleName = styleName;
            gridElements.PreferredRowHeight = gridElements.PreferredRowHeight/_multi;

            // Built here for the first display, and built again on every activation.
            ApplyTableLayoutDataFound();
        }

        #endregion

        #region ApplyTableLayoutDataFOund

        /// <summary>
        /// The table style maps to the data source's type name, or to "table1" when there is none.
        /// It holds one header-less column bound to _bindingName. That column is 380/_multi wide
        /// when the scrollbar is visible and 460/_multi otherwise, so it widens when no scrollbar
        /// takes space.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            var tableStyle = new DataGridTableStyle();
            tableStyle.MappingName = gridElements.DataSource != null
                                         ? gridElements.DataSource.GetType().Name
                                         : "table1";

            var column = new DataGridTextBoxColumn();
            column.MappingName = _bindingName;
            column.HeaderText = "";

            // Reads the grid's protected VertScrollBar by reflection.
            column.Width = ((VScrollBar) gridElements.GetType().GetProperty("VertScrollBar", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(gridElements)).Visible ? 380 / _multi : 460 / _multi;

            tableStyle.GridColumnStyles.Add(column);

            // Clearing first leaves exactly one style, so repeated calls from OnActivated do not
            // pile up styles.
            gridElements.TableStyles.Clear();
            gridElements.TableStyles.Add(tableStyle);

            // Row 0 is not re-selected here; only a later row is.
            if (gridElements.CurrentRowIndex > 0)
            {
                gridElements.Select(gridElements.CurrentRowIndex);
            }
        }

        #endregion

        #region ApplyResources

        private void ApplyResources(string caption)
        {
            Text = string.IsNullOrEmpty(caption) ? Caption.FRM_Information : caption;
            btnBack.Caption = Caption.BTN_Back;
            btnNext.Caption = Caption.BTN_Next;
        }

        #endregion

        #region Form-Methoden

        /// <summary>
        /// SelectedItem is left unchanged; only the grid row is restored, and only when the saved
        /// index is not negative.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            if (_currentRowIndex > -1)
            {
                gridElements.CurrentRowIndex = _currentRowIndex;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Finish();
        }

        #endregion

        private void gridElements_Click(object sender, EventArgs e)
        {
            Finish();
        }

        private void InvokeFinished()
        {
            Finished(gridElements.SelectedItem, EventArgs.Empty);
        }

        /// <summary>
        /// Finished fires before SelectedItem is stored and the form closes. With no subscribers,
        /// the form still closes with OK.
        /// </summary>
        private void Finish()
        {
            if (Finished != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke((Action)(InvokeFinished));
                }
                else
                {
                    Finished(gridElements.SelectedItem, EventArgs.Empty);
                }
            }

            SelectedItem = gridElements.SelectedItem;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The column layout is rebuilt before the base activation so the grid is styled when it is
        /// shown.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            ApplyTableLayoutDataFound();

            // Centres the current row after the base call. For example, row 10 with 6 visible rows
            // gives a scroll value of 10 - 3 = 7; a row in the first half leaves the value at the
            // row itself.
            base.OnActivated(e);

            ((VScrollBar)gridElements.GetType().GetProperty("VertScrollBar", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(gridElements)).Value = gridElements.CurrentRowIndex > gridElements.VisibleRowCount / 2 ? gridElements.CurrentRowIndex - gridElements.VisibleRowCount / 2 : gridElements.CurrentRowIndex;
            // This saved row is what BtnBackClick restores on cancel.
            _currentRowIndex = gridElements.CurrentRowIndex;
        }

        /// <summary>
        /// Enter finishes the form. Every key, Enter included, then goes on to quick selection.
        /// </summary>
        private void ListPickerForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                Finish();
            }
           #region QuickSelection
            var list = gridElements.DataSource as IList;
            if (list != null && list.Count > 0)
            {
            
                // Digit keys never trigger quick selection, because isNumeric is true for a single
                // character only when it is 0 to 9.
                if (isNumeric(e.KeyChar.ToString()))
                {
                    return;
                }
                // The property is looked up on the first element's type and then used for every
                // element.
                PropertyInfo property = list[0].GetType().GetProperty(_bindingName);

                // The first match in list order wins, case is ignored, and null or empty values
                // are skipped. For example, with "Apple", "Berry", "Banana", pressing 'b' selects
                // "Berry".
                for (int i = 0, len = list.Count; i < len; i++)
                {
                    var value = property.GetValue(list[i], null);
                    
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    {
                        if (value.ToString().StartsWith(e.KeyChar.ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            gridElements.SelectedItem = list[i];
                            return;
                        }
                    }
                }
            }

            #endregion
        }

        private void ListPickerForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// True when Convert.ToInt32 parses the whole string; any exception gives false.
        /// </summary>
        public static bool isNumeric(string s)
        {
            try
            {
                Convert.ToInt32(s);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

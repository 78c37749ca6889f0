/*
 * Shows a screen for checking one package. It lists either the package's child packages or its
 * articles, and a button toggles between the two. From there the user can report a missing package
 * or article, relocate stock, consolidate, print labels and finish. The constructor builds the
 * controls, creates a VMStellkoCollo for the given package, binds control properties to view model
 * properties and picks the starting view. A carriage return in the search box runs the lookup for
 * the visible view and then refreshes both grids; the view model's ScanFinished event does the
 * same refresh. Grid column layouts are built on load and again after each toggle, and Back and
 * Finish dispose the view model before closing with Cancel or OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Resource = Core.Resource.Warehouse;
using CommonResource = Core.Resource.Common;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Location check screen showing either a package's child packages or its articles, one view at
    /// a time.
    /// </summary>
    public class FormStellkoCollo : FormBase
    {
        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtWarehouseLocationSearchString;
        private LabelExtended lblWarehouseLocationSearchString;
        private ButtonExtended btnBack;
        public DataGridExtended gridColloList;
        private ButtonExtended btnCollobla;
        private ButtonExtended btnColloNotAvailable;
        public DataGridExtended gridArticleList;
        private ButtonExtended btnArticleNotAvailable;
        private ButtonExtended btnArticleRelocate;
        private ButtonExtended btnColloConsolidate;
        private ButtonExtended btnPrintArticleWithInfoLabel;
        /// <summary>
        /// Its Text is bound to NumberOfArticleLabels and its visibility to the article view flag,
        /// so it only appears alongside the article grid.
        /// </summary>
        public TextBoxExtended txtNumberOfLabels;
        private LabelExtended lblNumberOfLabels;
        private ButtonExtended btnFinish;
        /// <summary>
        /// Set once the package grid's preferred row height has been divided by the multiplicator,
        /// so later layout rebuilds do not shrink the row height again.
        /// </summary>
        private bool colloListRowHeightScaled;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStellkoCollo));
            this.StatusBar = new StatusBarExtended();
            this.txtWarehouseLocationSearchString = new TextBoxExtended();
            this.lblWarehouseLocationSearchString = new LabelExtended();
            this.btnBack = new ButtonExtended();
            this.gridColloList = new DataGridExtended();
            this.btnCollobla = new ButtonExtended();
            this.btnColloNotAvailable = new ButtonExtended();
            this.gridArticleList = new DataGridExtended();
            this.btnArticleNotAvailable = new ButtonExtended();
            this.btnArticleRelocate = new ButtonExtended();
            this.btnColloConsolidate = new ButtonExtended();
            this.btnPrintArticleWithInfoLabel = new ButtonExtended();
            this.txtNumberOfLabels = new TextBoxExtended();
            this.lblNumberOfLabels = new LabelExtended();
            this.btnFinish = new ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).BeginInit();
            this.SuspendLayout();
            //
            // StatusBar
            //
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            //
            // txtWarehouseLocationSearchString
            //
            this.txtWarehouseLocationSearchString.AcceptsReturn = true;
            this.txtWarehouseLocationSearchString.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Top) 
            | AnchorStyles.Right)));
            this.txtWarehouseLocationSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWarehouseLocationSearchString.FieldValidator = null;
            this.txtWarehouseLocationSearchString.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtWarehouseLocationSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))),((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWarehouseLocationSearchString.IsNumeric = false;
            this.txtWarehouseLocationSearchString.Location = new System.Drawing.Point(55, 4);
            this.txtWarehouseLocationSearchString.Name = "txtWarehouseLocationSearchString";
            this.txtWarehouseLocationSearchString.Size = new System.Drawing.Size(141, 21);
            this.txtWarehouseLocationSearchString.StayInBoxAfterEnter = true;
            this.txtWarehouseLocationSearchString.StyleName = "TextBoxDefault";
            this.txtWarehouseLocationSearchString.TabIndex = 1;
            this.txtWarehouseLocationSearchString.KeyPress += new KeyPressEventHandler(this.TxtWarehouseLocationSearchStringKeyPress);
            //
            // lblWarehouseLocationSearchString
            //
            this.lblWarehouseLocationSearchString.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblWarehouseLocationSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWarehouseLocationSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWarehouseLocationSearchString.Location = new System.Drawing.Point(0, 7);
            this.lblWarehouseLocationSearchString.Name = "lblWarehouseLocationSearchString";
            this.lblWarehouseLocationSearchString.Rotate = false;
            this.lblWarehouseLocationSearchString.Size = new System.Drawing.Size(56, 17);
            this.lblWarehouseLocationSearchString.StyleName = "LabelDefault";
            this.lblWarehouseLocationSearchString.TabIndex = 111;
            this.lblWarehouseLocationSearchString.TabStop = false;
            this.lblWarehouseLocationSearchString.Text = "#/Code:";
            this.lblWarehouseLocationSearchString.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblWarehouseLocationSearchString.WordWrap = false;
            //
            // btnBack
            //
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(4, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            //
            // gridColloList
            //
            this.gridColloList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridColloList.Location = new System.Drawing.Point(0, 40);
            this.gridColloList.Name = "gridColloList";
            this.gridColloList.RowHeadersVisible = false;
            this.gridColloList.SelectedItem = null;
            this.gridColloList.Size = new System.Drawing.Size(240, 185);
            this.gridColloList.StyleName = "DataGrid60LargeFont";
            this.gridColloList.TabIndex = 1080;
            //
            // btnCollobla
            //
            this.btnCollobla.Attention = false;
            this.btnCollobla.AttentionImage = null;
            this.btnCollobla.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCollobla.BackgroundImage")));
            this.btnCollobla.Caption = "";
            this.btnCollobla.CaptionMargin = 0;
            this.btnCollobla.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCollobla.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCollobla.DisabledImage")));
            this.btnCollobla.Font = new Font("Tahoma", 7F, FontStyle.Regular);
            this.btnCollobla.LabelWidth = 0;
            this.btnCollobla.Location = new System.Drawing.Point(200, 3);
            this.btnCollobla.Name = "btnCollobla";
            this.btnCollobla.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCollobla.PressedImage")));
            this.btnCollobla.Size = new System.Drawing.Size(40, 40);
            this.btnCollobla.StretchImage = true;
            this.btnCollobla.StyleName = "ButtonDefault";
            this.btnCollobla.TabIndex = 1081;
            this.btnCollobla.Click += new System.EventHandler(this.btnCollobla_Click);
            //
            // btnColloNotAvailable
            //
            this.btnColloNotAvailable.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnColloNotAvailable.Attention = false;
            this.btnColloNotAvailable.AttentionImage = null;
            this.btnColloNotAvailable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloNotAvailable.BackgroundImage")));
            this.btnColloNotAvailable.Caption = "";
            this.btnColloNotAvailable.CaptionMargin = 0;
            this.btnColloNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloNotAvailable.DisabledImage = null;
            this.btnColloNotAvailable.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnColloNotAvailable.LabelWidth = 0;
            this.btnColloNotAvailable.Location = new System.Drawing.Point(100, 231);
            this.btnColloNotAvailable.Name = "btnColloNotAvailable";
            this.btnColloNotAvailable.PressedImage = null;
            this.btnColloNotAvailable.Size = new System.Drawing.Size(40, 40);
            this.btnColloNotAvailable.StretchImage = true;
            this.btnColloNotAvailable.StyleName = "ButtonDefault";
            this.btnColloNotAvailable.TabIndex = 1082;
            this.btnColloNotAvailable.Text = "C# NA";
            this.btnColloNotAvailable.Click += new System.EventHandler(this.btnColloNotAvailable_Click);
            //
            // gridArticleList
            //
            this.gridArticleList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridArticleList.Location = new System.Drawing.Point(0, 40);
            this.gridArticleList.Name = "gridArticleList";
            this.gridArticleList.RowHeadersVisible = false;
            this.gridArticleList.SelectedItem = null;
            this.gridArticleList.Size = new System.Drawing.Size(240, 167);
            this.gridArticleList.StyleName = "DataGridStellkoArticle";
            this.gridArticleList.TabIndex = 1083;
            this.gridArticleList.Visible = false;
            //
            // btnArticleNotAvailable
            //
            this.btnArticleNotAvailable.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnArticleNotAvailable.Attention = false;
            this.btnArticleNotAvailable.AttentionImage = null;
            this.btnArticleNotAvailable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleNotAvailable.BackgroundImage")));
            this.btnArticleNotAvailable.Caption = "";
            this.btnArticleNotAvailable.CaptionMargin = 0;
            this.btnArticleNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleNotAvailable.DisabledImage = null;
            this.btnArticleNotAvailable.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnArticleNotAvailable.LabelWidth = 0;
            this.btnArticleNotAvailable.Location = new System.Drawing.Point(100, 232);
            this.btnArticleNotAvailable.Name = "btnArticleNotAvailable";
            this.btnArticleNotAvailable.PressedImage = null;
            this.btnArticleNotAvailable.Size = new System.Drawing.Size(40, 40);
            this.btnArticleNotAvailable.StretchImage = true;
            this.btnArticleNotAvailable.StyleName = "ButtonDefault";
            this.btnArticleNotAvailable.TabIndex = 1084;
            this.btnArticleNotAvailable.Text = "A# NA";
            this.btnArticleNotAvailable.Click += new System.EventHandler(this.btnArticleNotAvailable_Click);
            //
            // btnArticleRelocate
            //
            this.btnArticleRelocate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnArticleRelocate.Attention = false;
            this.btnArticleRelocate.AttentionImage = null;
            this.btnArticleRelocate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleRelocate.BackgroundImage")));
            this.btnArticleRelocate.Caption = "";
            this.btnArticleRelocate.CaptionMargin = 0;
            this.btnArticleRelocate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleRelocate.DisabledImage = null;
            this.btnArticleRelocate.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnArticleRelocate.LabelWidth = 0;
            this.btnArticleRelocate.Location = new System.Drawing.Point(150, 231);
            this.btnArticleRelocate.Name = "btnArticleRelocate";
            this.btnArticleRelocate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleRelocate.PressedImage")));
            this.btnArticleRelocate.Size = new System.Drawing.Size(40, 40);
            this.btnArticleRelocate.StretchImage = true;
            this.btnArticleRelocate.StyleName = "ButtonDefault";
            this.btnArticleRelocate.TabIndex = 1085;
            this.btnArticleRelocate.Click += new System.EventHandler(this.btnArticleRelocate_Click);
            //
            // btnColloConsolidate
            //
            this.btnColloConsolidate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnColloConsolidate.Attention = false;
            this.btnColloConsolidate.AttentionImage = null;
            this.btnColloConsolidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.BackgroundImage")));
            this.btnColloConsolidate.Caption = "";
            this.btnColloConsolidate.CaptionMargin = 0;
            this.btnColloConsolidate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloConsolidate.DisabledImage = null;
            this.btnColloConsolidate.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnColloConsolidate.LabelWidth = 0;
            this.btnColloConsolidate.Location = new System.Drawing.Point(151, 232);
            this.btnColloConsolidate.Name = "btnColloConsolidate";
            this.btnColloConsolidate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.PressedImage")));
            this.btnColloConsolidate.Size = new System.Drawing.Size(40, 40);
            this.btnColloConsolidate.StretchImage = true;
            this.btnColloConsolidate.StyleName = "ButtonDefault";
            this.btnColloConsolidate.TabIndex = 1086;
            this.btnColloConsolidate.Click += new System.EventHandler(this.btnColloConsolidate_Click);
            //
            // btnPrintArticleWithInfoLabel
            //
            this.btnPrintArticleWithInfoLabel.Attention = false;
            this.btnPrintArticleWithInfoLabel.AttentionImage = null;
            this.btnPrintArticleWithInfoLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleWithInfoLabel.BackgroundImage")));
            this.btnPrintArticleWithInfoLabel.Caption = "";
            this.btnPrintArticleWithInfoLabel.CaptionMargin = 0;
            this.btnPrintArticleWithInfoLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintArticleWithInfoLabel.DisabledImage = null;
            this.btnPrintArticleWithInfoLabel.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnPrintArticleWithInfoLabel.LabelWidth = 0;
            this.btnPrintArticleWithInfoLabel.Location = new System.Drawing.Point(51, 232);
            this.btnPrintArticleWithInfoLabel.Name = "btnPrintArticleWithInfoLabel";
            this.btnPrintArticleWithInfoLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleWithInfoLabel.PressedImage")));
            this.btnPrintArticleWithInfoLabel.Size = new System.Drawing.Size(40, 40);
            this.btnPrintArticleWithInfoLabel.StretchImage = true;
            this.btnPrintArticleWithInfoLabel.StyleName = "ButtonDefault";
            this.btnPrintArticleWithInfoLabel.TabIndex = 1087;
            this.btnPrintArticleWithInfoLabel.Click += new System.EventHandler(this.BtnPrintArticleWithInfoLabelClick);
            //
            // txtNumberOfLabels
            //
            this.txtNumberOfLabels.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtNumberOfLabels.FieldValidator = null;
            this.txtNumberOfLabels.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtNumberOfLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))),((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtNumberOfLabels.IsNumeric = false;
            this.txtNumberOfLabels.Location = new System.Drawing.Point(119, 208);
            this.txtNumberOfLabels.Name = "txtNumberOfLabels";
            this.txtNumberOfLabels.Size = new System.Drawing.Size(33, 21);
            this.txtNumberOfLabels.StayInBoxAfterEnter = false;
            this.txtNumberOfLabels.StyleName = "TextBoxDefault";
            this.txtNumberOfLabels.TabIndex = 1088;
            //
            // lblNumberOfLabels
            //
            this.lblNumberOfLabels.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblNumberOfLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))),((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumberOfLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberOfLabels.Location = new System.Drawing.Point(4, 208);
            this.lblNumberOfLabels.Name = "lblNumberOfLabels";
            this.lblNumberOfLabels.Rotate = false;
            this.lblNumberOfLabels.Size = new System.Drawing.Size(110, 21);
            this.lblNumberOfLabels.StyleName = "LabelDefault";
            this.lblNumberOfLabels.TabIndex = 1089;
            this.lblNumberOfLabels.TabStop = false;
            this.lblNumberOfLabels.Text = "Number of Lbls:";
            this.lblNumberOfLabels.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblNumberOfLabels.WordWrap = false;
            //
            // btnFinish
            //
            this.btnFinish.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFinish.Attention = false;
            this.btnFinish.AttentionImage = null;
            this.btnFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.BackgroundImage")));
            this.btnFinish.Caption = "";
            this.btnFinish.CaptionMargin = 0;
            this.btnFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnFinish.DisabledImage = null;
            this.btnFinish.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnFinish.LabelWidth = 0;
            this.btnFinish.Location = new System.Drawing.Point(200, 231);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.PressedImage")));
            this.btnFinish.Size = new System.Drawing.Size(40, 40);
            this.btnFinish.StretchImage = true;
            this.btnFinish.StyleName = "ButtonDefault";
            this.btnFinish.TabIndex = 1090;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            //
            // FormStellkoCollo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.txtNumberOfLabels);
            this.Controls.Add(this.lblNumberOfLabels);
            this.Controls.Add(this.btnPrintArticleWithInfoLabel);
            this.Controls.Add(this.btnColloConsolidate);
            this.Controls.Add(this.btnArticleRelocate);
            this.Controls.Add(this.btnArticleNotAvailable);
            this.Controls.Add(this.gridArticleList);
            this.Controls.Add(this.btnColloNotAvailable);
            this.Controls.Add(this.btnCollobla);
            this.Controls.Add(this.gridColloList);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtWarehouseLocationSearchString);
            this.Controls.Add(this.lblWarehouseLocationSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormStellkoCollo";
            this.Text = "Location Info";
            this.MyLoaded += new System.EventHandler(this.FormStellkoCollo_MyLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Assigned only in the constructor. The click and key handlers use it directly, so they
        /// rely on construction having reached its creation.
        /// </summary>
        public VMStellkoCollo ViewModel { get; private set; }
        public FormStellkoCollo(Collo colloCurrent)
        {
            try
            {
                // Must run first, because the bindings and the view switch below touch controls
                // that are created here.
                this.InitializeComponent();

                this.ViewModel = new VMStellkoCollo(colloCurrent);

                // Bindings are added before the view flag is changed below, so the bound Visible
                // properties of the grids and buttons follow that change.
                this.SetDataBindings();

                // Scans completed inside the view model lead to the same grid refresh that a
                // manual Enter triggers.
                this.ViewModel.ScanFinished += this.ViewModel_ScanFinished;

                // A package with no child packages opens in the article view.
                if (!this.ViewModel.ColloCurrent.Children.Any())
                {
                    // Only the flag is switched here. The bound Visible properties then hide the
                    // package grid and its buttons and show the article controls.
                    this.ViewModel.ShowColloView = false;
                }

                // Runs after the bindings are set so that the highlight matches the bound current
                // article.
                this.Selection(gridArticleList);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, not thrown. The form can still open, and ViewModel
                // stays null if the failure came before it was created.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Raised by the view model when a scan has been handled; it only redraws and reselects
        /// rows, it does not reload data.
        /// </summary>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            this.RefreshGrids();
        }
        /// <summary>
        /// Refreshing can leave stale highlights. Each grid that has a current row gets exactly
        /// that row reselected.
        /// </summary>
        private void RefreshGrids()
        {
            // Both grids are redrawn first, so the reselection below is applied to the refreshed
            // rows.
            this.gridArticleList.Refresh();
            this.gridColloList.Refresh();

            // A negative index means the grid has no current row, so that grid is skipped and its
            // highlights are not touched.
            int rowindex = this.gridArticleList.CurrentRowIndex;
            if (rowindex >= 0)
            {
                this.gridArticleList.Select(rowindex);
                this.gridArticleList.CurrentRowIndex = rowindex;
                // Selection then clears any other highlighted rows, leaving only the current one
                // marked.
                this.Selection(gridArticleList);
            }
            rowindex = this.gridColloList.CurrentRowIndex;
            if (rowindex >= 0)
            {
                this.gridColloList.Select(rowindex);
                this.gridColloList.CurrentRowIndex = rowindex;
                this.Selection(gridColloList);
            }
        }

        /// <summary>
        /// Clears every highlight and then selects only the current row, so at most one row stays
        /// marked. An empty grid is left alone.
        /// </summary>
        private void Selection(DataGridExtended grid)
        {
            if (grid.Count > 0)
            {
                // For a grid of three rows with current row 1, rows 0, 1 and 2 are unselected and
                // then row 1 is selected again.
                for (int i = 0; i < grid.Count; i++)
                {
                    grid.UnSelect(i);
                }
                grid.Select(grid.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder label texts with resource strings; the code label
        /// gets a colon appended to its resource text.
        /// </summary>
        public override void ApplyResources()
        {
            this.lblWarehouseLocationSearchString.Text = Resource.Warehouse.Field_Code + ":";
            this.lblNumberOfLabels.Text = CommonResource.Field_NumberOfLabels;
        }

        /// <summary>
        /// Each binding ties a control property to a view model property by name, so renaming a
        /// view model property silently breaks the matching binding here.
        /// </summary>
        private void SetDataBindings()
        {
           // The master page data binding:
            DataBindings.Add(new Core.Base.XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // The form's scanner activation follows the view model, so scanning can be switched
            // off while it is busy.
            DataBindings.Add(new Core.Base.XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Data bindings for the status bar:
            this.StatusBar.DataBindings.Add(new Core.Base.XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Data bindings for the txtWarehouseLocationSearchString text box:

            this.txtWarehouseLocationSearchString.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "SearchString", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // Data bindings for the ColloList collo grid:
            this.gridColloList.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.ViewModel, "ChildrenList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Two-way selection binding: picking a row writes ChildCurrent, and a change to
            // ChildCurrent moves the grid selection because the control update mode is also on
            // property change.
            this.gridColloList.DataBindings.Add(new Core.Base.XBinding("SelectedItem", this.ViewModel, "ChildCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The package grid and its buttons are visible only in the package view. The article
            // grid, relocation and label count controls are bound to the article view flag
            // instead.
            this.gridColloList.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "ShowColloView", true, DataSourceUpdateMode.OnPropertyChanged));

            // Data bindings for the gridArticleList article grid : 
            this.gridArticleList.DataBindings.Add(new Core.Base.XBinding("DataSource", this.ViewModel, "ColloArticleList", true, DataSourceUpdateMode.OnPropertyChanged));
            // This selection binding uses the overload without a control update mode, unlike the
            // package grid's selection binding above.
            this.gridArticleList.DataBindings.Add(new Core.Base.XBinding("SelectedItem", this.ViewModel, "ColloArticleCurrent", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gridArticleList.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "ShowArticleView", true, DataSourceUpdateMode.OnPropertyChanged));

            this.btnColloNotAvailable.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "ShowColloView", true, DataSourceUpdateMode.OnPropertyChanged));

            this.btnArticleNotAvailable.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "ShowArticleView", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnArticleRelocate.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "ShowArticleView", true, DataSourceUpdateMode.OnPropertyChanged));

            this.btnColloConsolidate.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "ShowColloView", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtNumberOfLabels.DataBindings.Add(new Core.Base.XBinding("Visible", this.ViewModel, "ShowArticleView", true, DataSourceUpdateMode.OnPropertyChanged));
            // The label count is written to the view model on each text change, so printing reads
            // whatever is currently typed.
            this.txtNumberOfLabels.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "NumberOfArticleLabels", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblNumberOfLabels.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowArticleView", true, DataSourceUpdateMode.OnPropertyChanged));
            
        }

        /// <summary>
        /// If no property with that name is found, GetProperty returns null and the GetValue call
        /// fails, so every layout method depends on this lookup succeeding.
        /// </summary>
        private static VScrollBar GetVerticalScrollBar(DataGridExtended grid)
        {
            // Reads the grid's protected vertical scroll bar through reflection by its property
            // name.
            return (VScrollBar)grid.GetType().GetProperty("VertScrollBar", BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
        }

        /// <summary>
        /// Builds the package grid columns: a status symbol and the display number.
        /// </summary>
        private void ApplyTableLayoutDataFoundColloList()
        {
            // For example, a preferred row height of 40 with a multiplicator of 2 becomes 20 on
            // the first build and then stays 20 on later toggles.
            if (!colloListRowHeightScaled)
            {
                gridColloList.PreferredRowHeight = gridColloList.PreferredRowHeight / DataStoreManager.Multiplicator;
                colloListRowHeightScaled = true;
            }

            // Definition of column widths and header captions
            DataGridTableStyle tableStyle = new DataGridTableStyle { MappingName = this.gridColloList.DataSource.GetType().Name };

            // With a multiplicator of 2, integer division makes this column 10 pixels wide and the
            // symbol 7 by 7, since 15 / 2 is 7.
            var symbolColumn = new ColloLigthsSymbolDataGridColumn
            {
                MappingName = "ColloRef",
                HeaderText = "",
                NullText = "-",
                Width = 20 / DataStoreManager.Multiplicator,
                SymbolWidth = 15 / DataStoreManager.Multiplicator,
                SymbolHeight = 15 / DataStoreManager.Multiplicator
            };
            tableStyle.GridColumnStyles.Add(symbolColumn);

            DataGridTextBoxColumn boxColumn = new DataGridTextBoxColumn()
            {
                MappingName = "DisplayNumber",
                HeaderText = CommonResource.Field_DisplayNumber,
                Width = GetVerticalScrollBar(gridColloList).Visible ?  370 / DataStoreManager.Multiplicator : 450 / DataStoreManager.Multiplicator
            };
            tableStyle.GridColumnStyles.Add(boxColumn);

            // Widths here use integer division by DataStoreManager.Multiplicator. With a value of
            // 2, this bar becomes 40 pixels and the number column 185 or 225.
            GetVerticalScrollBar(gridColloList).Width = 80/ DataStoreManager.Multiplicator;

            // Clear before Add, because this runs on load and on every view toggle. A second style
            // with the same MappingName would make the add throw.
            this.gridColloList.TableStyles.Clear();
            this.gridColloList.TableStyles.Add(tableStyle);
        }

        /// <summary>
        /// Builds the article grid columns: status symbol, article number, quantity, unit and
        /// charge.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Definition of column widths and header captions
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // Reads the bound DataSource, so the binding must already have supplied the article
            // list; the style applies only while its type name matches this mapping name.
            tableStyle.MappingName = this.gridArticleList.DataSource.GetType().Name;

            // With a multiplicator of 2, the column is 7 pixels wide and the symbol 6 by 6.
            var symbolColumn = new ColloArticleLigthsSymbolDataGridColumn
            {
                MappingName = "ColloArticleRef",
                HeaderText = "",
                NullText = "-",
                Width = 15 / DataStoreManager.Multiplicator,
                SymbolWidth = 12 / DataStoreManager.Multiplicator,
                SymbolHeight = 12 / DataStoreManager.Multiplicator
            };
            tableStyle.GridColumnStyles.Add(symbolColumn);

            // Unlike the other columns, this width is a fixed 115 and is not divided by the
            // multiplicator.
            DataGridTextBoxColumn numberColumn = new DataGridTextBoxColumn
            {
                MappingName = "ArticleNumber",
                HeaderText = Resource.Warehouse.Field_ArticleNumber,
                Width =115,
                NullText = "-"
            };
            tableStyle.GridColumnStyles.Add(numberColumn);

            // With a multiplicator of 2, the quantity column is 23 pixels when the scroll bar
            // shows and 35 when it does not.
            numberColumn = new DataGridTextBoxColumn
            {
                MappingName = "QuantityFormatted",
                HeaderText = Resource.Warehouse.Field_Quantity,
                Width = GetVerticalScrollBar(gridArticleList).Visible ? 47 / DataStoreManager.Multiplicator : 70 / DataStoreManager.Multiplicator,
                NullText = "-"
            };
            tableStyle.GridColumnStyles.Add(numberColumn);

            numberColumn = new DataGridTextBoxColumn
            {
                MappingName = "ArticleSystemUnitShortName",
                HeaderText = Resource.Warehouse.Field_SystemUnit_Short,
                Width = GetVerticalScrollBar(gridArticleList).Visible ? 40 / DataStoreManager.Multiplicator : 55 / DataStoreManager.Multiplicator,
                NullText = "-"
            };
            tableStyle.GridColumnStyles.Add(numberColumn);

            numberColumn = new DataGridTextBoxColumn
            {
                MappingName = "Charge",
                HeaderText = Resource.Warehouse.Field_Charge,
                Width = GetVerticalScrollBar(gridArticleList).Visible ? 188 / DataStoreManager.Multiplicator : 210 / DataStoreManager.Multiplicator,
                NullText = "-"
            };
            tableStyle.GridColumnStyles.Add(numberColumn);

            // With a multiplicator of 2, the scroll bar becomes 30 pixels wide.
            GetVerticalScrollBar(gridArticleList).Width = 60/DataStoreManager.Multiplicator;

            // The same clear-then-add order as the package grid, since this also runs on load and
            // on every toggle.
            this.gridArticleList.TableStyles.Clear();
            this.gridArticleList.TableStyles.Add(tableStyle);
        }

        private void TxtWarehouseLocationSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Carriage return ends a scan or manual entry. SearchString is bound on property
            // change, so it already holds the scanned text.
            if (e.KeyChar == '\r') // Scan
            {
                // The visible view decides what a scan means: a package number in the package
                // view, an article number in the article view.
                if (this.ViewModel.ShowColloView)
                {
                    this.ViewModel.LookupCollo();
                }
                else
                {
                    // The search object is created once and reused. Only its article is replaced,
                    // holding just the scanned number.
                    if (this.ViewModel.SearchColloArticle == null)
                    {
                        this.ViewModel.SearchColloArticle = new ColloArticle();
                    }
                    // Each scan replaces the article, so the search carries only the latest
                    // scanned number and nothing else from earlier lookups.
                    this.ViewModel.SearchColloArticle.Article = new Article { Number = this.ViewModel.SearchString };
                    this.ViewModel.LookupColloArticle();
                }
                // Refreshes here as well as on ScanFinished, so the grids reselect their current
                // rows right after a manual Enter.
                RefreshGrids();
            }
        }

        private void btnColloPrint_Click(object sender, EventArgs e)
        {
            // Asks the view model to print the label for its package; no grid selection is checked
            // first.
            this.ViewModel.PrintColloLabel();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // DialogResult is set before closing so the caller sees Cancel. The view model is
            // disposed before the window goes.
            this.DialogResult = DialogResult.Cancel;
            this.ViewModel.Dispose();
            this.CloseOnChildWindowClose();

        }

		private void btnColloNotAvailable_Click(object sender, EventArgs e)
		{
            // Without a selected package and a display number there is nothing to show in the
            // confirmation text.
            if (this.ViewModel.ChildCurrent == null || string.IsNullOrEmpty(this.ViewModel.ChildCurrent.DisplayNumber))
            {
                return;
            }
			
            // The package's display number is inserted into the confirmation text, and nothing is
            // reported if the user answers No.
            MessageBoxExtended confirmationBox = new MessageBoxExtended("", string.Format(Core.Resource.SystemMessage.Confirmation_ColloDifference, this.ViewModel.ChildCurrent.DisplayNumber), MessageBoxButtons.YesNo);
            if (ShowFormModal(confirmationBox) == DialogResult.Yes)
            {
                // Called without a quantity, unlike the article case, because a whole package is
                // reported missing.
                this.ViewModel.WarehouseGoodsNotFound();
            }
        }

        private void btnCollobla_Click(object sender, EventArgs e)
        {
            // Both layouts are rebuilt after the toggle because the column widths depend on
            // whether each grid's scroll bar is visible at that moment.
            this.ViewModel.ShowColloView = !this.ViewModel.ShowColloView;
                // Rebuilding the package layout again is harmless for row height, because
                // colloListRowHeightScaled stops a second division.
                ApplyTableLayoutDataFoundColloList();
                ApplyTableLayoutDataFound();
        }

        private void btnArticleNotAvailable_Click(object sender, EventArgs e)
        {
            // The confirmation text needs the article number, so a row without an article is
            // ignored.
            if (this.ViewModel.ColloArticleCurrent == null || this.ViewModel.ColloArticleCurrent.Article == null)
            {
                return;
            }
			
            // The article number is inserted into the confirmation text; answering No ends the
            // handler without any further dialog.
            MessageBoxExtended confirmationBox = new MessageBoxExtended("", string.Format(Core.Resource.SystemMessage.Confirmation_ArticleDifference, this.ViewModel.ColloArticleCurrent.ArticleNumber), MessageBoxButtons.YesNo);
            if (ShowFormModal(confirmationBox) == DialogResult.Yes)
            {
                // Pop-up for selecting available quantity
                var quantityBox = new InputMessageBoxExtended("", string.Format(Core.Resource.SystemMessage.Message_ArticleDifferenceHowMany, this.ViewModel.ColloArticleCurrent.ArticleNumber), CommonResource.Field_NumberOfResults, this.ViewModel.ColloArticleCurrent.Quantity.RemoveTrailingZeros().ToString(), InputMessageBoxExtended.InputTypes.Integer, MessageBoxButtons.OKCancel);

                // The input box is prefilled with the current quantity without trailing zeros, for
                // example 5.000 shown as 5, and accepts integer input; on OK its return value is
                // converted to decimal.
                if (ShowFormModal(quantityBox) == DialogResult.OK)
                {
                    // Reached only when the user confirmed twice, first the difference and then
                    // the quantity.
                    this.ViewModel.WarehouseGoodsNotFound(Convert.ToDecimal(quantityBox.ReturnValue));
                }
            }
        }

        private void btnArticleRelocate_Click(object sender, EventArgs e)
        { 
            // The relocation form is opened without any data from this screen and is shown
            // modally, so this handler waits until it closes.
            var form = new FormArticleStockMovement();
            this.ShowFormModal(form);
        
            // Refreshes whether or not the relocation was completed, since the other form may have
            // moved stock from this package.
            this.ViewModel.RefreshCollo();
        }

        private void btnColloConsolidate_Click(object sender, EventArgs e)
        {
            // Passes 0 and the current package's display number to the consolidation form, which
            // is shown modally.
            var form = new FormWarehouseColloConsolidate(0, this.ViewModel.ColloCurrent.DisplayNumber);
            this.ShowFormModal(form);

            // Refreshes after the consolidation form closes, whatever its result.
            this.ViewModel.RefreshCollo();
        }

        private void BtnPrintArticleWithInfoLabelClick(object sender, EventArgs e)
        {
            // The label printed follows the view that is showing. In the package view, a selected
            // package row is required, but the print uses the view model's package label.
            if (this.ViewModel.ShowArticleView)
            {
                if (this.gridArticleList.SelectedItem != null)
                {
                    // The selected article row is handed to the view model, which prints its
                    // label; with no selected row nothing is printed.
                    this.ViewModel.PrintColloArticleLabel(gridArticleList.SelectedItem);               
                }
            }
            else
            {
                if (gridColloList.SelectedItem != null)
                {
                    this.ViewModel.PrintColloLabel(); 
                }
            }
        }

        /// <summary>
        /// Layouts are built here rather than in the constructor, because they read each grid's
        /// bound DataSource and its scroll bar visibility.
        /// </summary>
        private void FormStellkoCollo_MyLoaded(object sender, EventArgs e)
        {
            ApplyTableLayoutDataFoundColloList();
            ApplyTableLayoutDataFound();
        }

	    private void btnFinish_Click(object sender, EventArgs e)
	    {
	        // The status is written before the form closes with OK. The caller only sees OK after
	        // this call returns without throwing.
	        this.ViewModel.ColloInsertStatus();

            this.DialogResult = DialogResult.OK;
            // Disposed after the dialog result is set, in the same order as the Back button, and
            // before the window closes.
            this.ViewModel.Dispose();
            this.CloseOnChildWindowClose();

	    }
    }
}

/*
 * Lists transports from a shared VMLoadingScan, lets the user search them by a typed or scanned
 * term and look up a gate, and opens FormLoadingScanColloScan for the chosen transport. Controls
 * are bound to view-model properties, so the handlers mostly call view-model methods
 * (LoadTransportList, LookupGate, ResetTransport) and read the results back from TransportCurrent,
 * Gate and TransportList. Scan and list-loaded events from the view model are handled only while
 * the form is active, and a search with exactly one result moves on to the next form without a
 * click. The constructor has to bind before it builds the grid's table style, because the style
 * takes its name from the bound list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    /// <summary>
    /// A screen in the loading-scan flow that keeps no transport data of its own; all of its state
    /// is in the view model passed to the constructor.
    /// </summary>
    public class FormLoadingScanTransportList : FormBase
    {
        private IContainer components;
        private StatusBarExtended StatusBar;
        private DataGridExtended gridTransportList;
        private ButtonExtended btnNext;
        private ButtonExtended btnBack;
        private ButtonExtended btnRefresh;
        private LabelExtended lblGate;
        private TextBoxExtended txtGate;
        private TextBoxExtended txtTransportSearchString;
        private LabelExtended lblCarrier;

        #region ViewModel
        public VMLoadingScan ViewModel { get; private set; }
        #endregion

        /// <summary>
        /// A public field rather than an event: the opener assigns it, and
        /// CheckAutoCloseOnChildWindowClose calls it as a plain delegate.
        /// </summary>
        public EventHandler Reload;
        /// <summary>
        /// Passed unchanged to FormLoadingScanColloScan in BtnNextClick and not otherwise read or
        /// set by this form.
        /// </summary>
        public Collo colloData;

        /// <summary>
        /// IsProcessing stays true for the whole setup and is reset in finally even when a step
        /// throws. A throw skips every later step, so a failure in ApplyTableLayoutDataFound leaves
        /// StatusText and the scroll bar width untouched.
        /// </summary>
        public FormLoadingScanTransportList(VMLoadingScan viewmodel)
        {
            try
            {
                IsProcessing = true;

                InitializeComponent();
                // The same view model is passed on to FormLoadingScanColloScan, so this form must
                // not dispose it when it closes.
                DisposeViewModelOnFormDispose = false;
                ViewModel = viewmodel;
                Text = Caption.FRM_TransportList;
                // Set before the grid has its list: this framework's grid ends the edit of its current
                // cell when the height changes, and the check box column of the empty list's first
                // property (a bool) ends it on a row 0 the grid lacks (IndexOutOfRange).
                this.gridTransportList.PreferredRowHeight = this.gridTransportList.PreferredRowHeight / DataStoreManager.Multiplicator;
                SetDataBindings();
                // This reads gridTransportList.DataSource, so it has to run after SetDataBindings
                // has bound TransportList. If it throws, the catch below only logs the exception.
                ApplyTableLayoutDataFound();
                // Empties the shared view model's status text, which the status bar shows through
                // its binding.
                ViewModel.StatusText = "";
                (gridTransportList.GetType().GetProperty("VertScrollBar",
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.GetField |
                System.Reflection.BindingFlags.Instance).GetValue(gridTransportList) as VScrollBar).Width = 80 / DataStoreManager.Multiplicator;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Properties are bound by name as strings, so the compiler does not catch a renamed
        /// view-model property.
        /// </summary>
        private void SetDataBindings()
        {
            // The form's own IsProcessing and IsActivated follow the view model's IsProcessing and
            // IsScannerEnabled.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            txtTransportSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "TransportSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
            txtGate.DataBindings.Add(new XBinding("Text", ViewModel, "GateNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCarrier.DataBindings.Add(new XBinding("Text", ViewModel, "CarrierName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gridTransportList.DataBindings.Add(new XBinding("DataSource", ViewModel, "TransportList", true, DataSourceUpdateMode.OnPropertyChanged));
            // This is a two-way binding, so the grid selection and TransportCurrent stay in step.
            // BtnNextClick reads TransportCurrent, not the grid.
            this.gridTransportList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "TransportCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // BtnNextClick still checks TransportCurrent itself, because double-click and Enter in
            // the grid call it directly whatever the button's Enabled state.
            btnNext.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnNext.Caption = Caption.BTN_Next;
            this.lblCarrier.Text = Common.Field_Transport + "-" + Common.Field_Number;
            this.lblGate.Text = Common.Field_Gate;
        }

        /// <summary>
        /// Builds a single-column style and makes it the grid's only one. It needs a bound
        /// DataSource and a non-null CarrierCurrent; if either is null it throws, and the
        /// constructor's catch logs the exception.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            DataGridTableStyle tableStyleDataFound = new DataGridTableStyle();

            // The grid applies a table style only when MappingName equals the type name of its
            // data source, so the name is taken from the bound list itself.
            tableStyleDataFound.MappingName = this.gridTransportList.DataSource.GetType().Name;

            DataGridTextBoxColumn infoColumn = new DataGridTextBoxColumn();

            // The carrier's ExpandInDispo flag decides which text property fills the single info
            // column.
            if (ViewModel.CarrierCurrent.ExpandInDispo)
                infoColumn.MappingName = "InfoWithRelation";
            else
                infoColumn.MappingName = "InfoWithOUEndPointName";

            // A row whose mapped value is null shows "-".
            infoColumn.NullText = "-";
            infoColumn.HeaderText = Caption.BTN_Info;
            // Integer division scales the width, so a Multiplicator of 2 gives 375 / 2 = 187.
            infoColumn.Width = 375 / DataStoreManager.Multiplicator;

            tableStyleDataFound.GridColumnStyles.Add(infoColumn);

            // Clearing first leaves this as the grid's only table style.
            this.gridTransportList.TableStyles.Clear();
            this.gridTransportList.TableStyles.Add(tableStyleDataFound);
        }

        /// <summary>
        /// Runs when the view model raises TransportListLoaded while this form is active, and is
        /// also called directly after Enter in the search box. With two or more results, the user
        /// picks one in the grid.
        /// </summary>
        void ViewModel_TransportListLoaded(object sender, EventArgs e)
        {
            // A null list counts as no match. Only a single result opens the next form
            // automatically.
            if (ViewModel.TransportList != null && ViewModel.TransportList.Count == 1)
                BtnNextClick(this, e);
        }

        /// <summary>
        /// Runs a new search with whatever term the text box binding has put into
        /// TransportSearchString.
        /// </summary>
        void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // An empty search term leaves the current list as it is.
            if (!String.IsNullOrEmpty(ViewModel.TransportSearchString))
                ViewModel.LoadTransportList();
        }

        #region Event Handling methods
        /// <summary>
        /// Double-click, Enter in the grid and the Next button all go through the same checks in
        /// BtnNextClick.
        /// </summary>
        private void GridTransportListDoubleClick(object sender, EventArgs e)
        {
            BtnNextClick(this, new EventArgs());
        }

        private void GridTransportListKeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter, which a typed or scanned entry ends with.
            if (e.KeyChar == (char)Keys.Enter)
                BtnNextClick(this, new EventArgs());
        }

        /// <summary>
        /// The search term is cleared only once the next form opens. A missing gate returns before
        /// that point, so the term is kept.
        /// </summary>
        private void BtnNextClick(object sender, EventArgs e)
        {
            // A transport with no selection or an ID of 0 or less is ignored without a message.
            if (ViewModel.TransportCurrent != null && ViewModel.TransportCurrent.ID > 0)
            {
                // The gate is required only when this client setting is on. A Gate.ID of 0 or less
                // means no gate has been looked up yet. The user stays on this form with a prompt.
                if (Configuration.IsClientConfigSet(ClientConfigNames.PrintLoadingReceipt_AskForGate) && ViewModel.Gate.ID <= 0)
                {
                    ViewModel.StatusText = SystemMessage.Message_ScanGate;
                    return;
                }

                // The term is cleared so that a later ScanFinished on this view model does not
                // reload the list with the old term.
                ViewModel.TransportSearchString = "";
                // The same view model is handed on, so the next form sees the chosen
                // TransportCurrent and the looked-up gate.
                ShowForm(new FormLoadingScanColloScan(ViewModel, colloData));
            }
        }

        /// <summary>
        /// Enter runs the search with the bound term and then the single-result check, so one match
        /// goes straight on to the next form.
        /// </summary>
        void txtTransportSearchString_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ViewModel.LoadTransportList();
                ViewModel_TransportListLoaded(this, new EventArgs());
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // The view model is shared with the caller, so its transport is reset before this form
            // closes.
            ViewModel.ResetTransport();
            this.Close();
        }

        /// <summary>
        /// Reloads with the current term; here the single-result check runs only through the
        /// TransportListLoaded handler.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.ViewModel.LoadTransportList();
        }
        #endregion

        /// <summary>
        /// Enter asks the view model to look up the gate; BtnNextClick then checks the result in
        /// ViewModel.Gate.
        /// </summary>
        private void txtGate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                ViewModel.LookupGate();
        }

        #region FormEvents
        /// <summary>
        /// Designer layout for a 240 by 294 client area; images come from the form's resources, and
        /// the event handlers are wired here. The placeholder texts "1" and "Cargo" are replaced by
        /// ApplyResources and by the lblCarrier binding.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoadingScanTransportList));
            this.StatusBar = new StatusBarExtended();
            this.gridTransportList = new DataGridExtended();
            this.btnNext = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.btnRefresh = new ButtonExtended();
            this.lblGate = new LabelExtended();
            this.txtGate = new TextBoxExtended();
            this.txtTransportSearchString = new TextBoxExtended();
            this.lblCarrier = new LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportList)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 2;
            this.StatusBar.TabStop = false;
            // 
            // gridTransportList
            // 
            this.gridTransportList.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.gridTransportList.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridTransportList.Location = new System.Drawing.Point(6, 54);
            this.gridTransportList.Name = "gridTransportList";
            this.gridTransportList.RowHeadersVisible = false;
            this.gridTransportList.SelectedItem = null;
            this.gridTransportList.Size = new System.Drawing.Size(231, 154);
            this.gridTransportList.StyleName = "DataGridLoadingscan";
            this.gridTransportList.TabIndex = 6;
            this.gridTransportList.DoubleClick += new System.EventHandler(this.GridTransportListDoubleClick);
            this.gridTransportList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridTransportListKeyPress);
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
            this.btnNext.Location = new System.Drawing.Point(197, 212);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 55);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonSmallCaption";
            this.btnNext.TabIndex = 10;
            this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 212);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1070;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "";
            this.btnRefresh.CaptionMargin = 0;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = null;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(197, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 1075;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblGate
            // 
            this.lblGate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblGate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblGate.Location = new System.Drawing.Point(6, 27);
            this.lblGate.Name = "lblGate";
            this.lblGate.Rotate = false;
            this.lblGate.Size = new System.Drawing.Size(65, 22);
            this.lblGate.StyleName = "LabelDefault";
            this.lblGate.TabIndex = 1079;
            this.lblGate.TabStop = false;
            this.lblGate.Text = "Cargo";
            this.lblGate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblGate.WordWrap = false;
            // 
            // txtGate
            // 
            this.txtGate.AcceptsReturn = true;
            this.txtGate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGate.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtGate.FieldValidator = null;
            this.txtGate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtGate.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtGate.IsNumeric = false;
            this.txtGate.Location = new System.Drawing.Point(77, 29);
            this.txtGate.Name = "txtGate";
            this.txtGate.Size = new System.Drawing.Size(114, 21);
            this.txtGate.StayInBoxAfterEnter = false;
            this.txtGate.StyleName = "TextBoxDefault";
            this.txtGate.TabIndex = 1078;
            this.txtGate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGate_KeyPress);
            // 
            // txtTransportSearchString
            // 
            this.txtTransportSearchString.AcceptsReturn = true;
            this.txtTransportSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransportSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtTransportSearchString.FieldValidator = null;
            this.txtTransportSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtTransportSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtTransportSearchString.IsNumeric = false;
            this.txtTransportSearchString.Location = new System.Drawing.Point(77, 3);
            this.txtTransportSearchString.Name = "txtTransportSearchString";
            this.txtTransportSearchString.Size = new System.Drawing.Size(114, 21);
            this.txtTransportSearchString.StayInBoxAfterEnter = false;
            this.txtTransportSearchString.StyleName = "TextBoxDefault";
            this.txtTransportSearchString.TabIndex = 1077;
            this.txtTransportSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransportSearchString_KeyPress);
            // 
            // lblCarrier
            // 
            this.lblCarrier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCarrier.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCarrier.Location = new System.Drawing.Point(6, -3);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Rotate = false;
            this.lblCarrier.Size = new System.Drawing.Size(65, 31);
            this.lblCarrier.StyleName = "LabelDefault";
            this.lblCarrier.TabIndex = 1076;
            this.lblCarrier.TabStop = false;
            this.lblCarrier.Text = "Cargo";
            this.lblCarrier.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCarrier.WordWrap = false;
            // 
            // FormLoadingScanTransportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblGate);
            this.Controls.Add(this.txtGate);
            this.Controls.Add(this.txtTransportSearchString);
            this.Controls.Add(this.lblCarrier);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.gridTransportList);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLoadingScanTransportList";
            this.Text = "TransportList";
            ((System.ComponentModel.ISupportInitialize)(this.gridTransportList)).EndInit();
            this.ResumeLayout(false);
        }
        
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
        /// Each activation adds the handlers once and OnDeactivate removes them, so the two must
        /// alternate or a handler runs twice per event.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (this.ViewModel != null)
            {
                // Handlers are attached only while this form is active, so only the form in front
                // reacts to the shared view model's events.
                this.ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
                this.ViewModel.TransportListLoaded += new EventHandler(ViewModel_TransportListLoaded);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (this.ViewModel != null)
            {
                // A new delegate for the same instance and method compares equal, so this removes
                // the handler added in OnActivated.
                this.ViewModel.ScanFinished -= new EventHandler(ViewModel_ScanFinished);
                this.ViewModel.TransportListLoaded -= new EventHandler(ViewModel_TransportListLoaded);
            }
        }

        #endregion

        /// <summary>
        /// Setting DialogResult to OK also ends a modal ShowDialog with that result.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Reload must be assigned by the opener before a child form closes. This form then
            // closes with OK.
            Reload(this, new EventArgs());
            DialogResult = DialogResult.OK;
            return true;
        }
    }
}

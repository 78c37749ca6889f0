/*
 * Shows the stops of the current transport in a grid on a small touch form, with the grid,
 * counters, filter toggles, status bar and button states all bound to a VMStopList. Choosing a
 * stop by double-click, Enter, the Open button or a finished scan goes through ProceedActualStop.
 * That method opens a delivery or pickup start form on a clone of the stop, or first asks whether
 * a completed stop should be reworked. ViewModel events are attached in OnActivated and detached
 * in OnDeactivate, and events that may come from another thread are marshalled with Invoke. The
 * constructor must bind the grid before building its table style, and Owner must be set before
 * ApplyResources or the cancel button runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using Core.ViewModel.Transportation;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.Resource;
using Core.Gui.Transportation;


namespace Valbevia.Tour
{
    /// <summary>
    /// Form listing the stops of a transport; IsProcessing, IsActivated, ShowForm, ShowFormModal
    /// and CloseOnChildWindowClose are not declared here and come from the inherited form types.
    /// </summary>
    public class FormStopListC : FormBase
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DataSource is bound to StopList, and its SelectedItem is bound to the ViewModel's
        /// SelectedItem; the click and key handlers compare the two.
        /// </summary>
        private Core.Controls.DataGridExtended gridShipments;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnOK;
        /// <summary>
        /// The pressed and enabled states of the three filter toggles are set only through
        /// bindings, since InitializeComponent attaches no click handlers to them.
        /// </summary>
        private Core.Controls.ToggleButtonExtended btnShowDeliveryShipments;
        private Core.Controls.ToggleButtonExtended btnShowPickupShipments;
        private Core.Controls.ButtonExtended btnBackCancel;
        private Core.Controls.ButtonExtended btnOpen;
        /// <summary>
        /// The designer texts "1" and "53" show only until the CountDone and CountAll bindings
        /// replace them.
        /// </summary>
        private Core.Controls.LabelExtended lblDoneValue;
        private Core.Controls.LabelExtended lblAllValue;
        private Core.Controls.LabelExtended lblDone;
        private Core.Controls.LabelExtended lblAll;
        private Core.Controls.ToggleButtonExtended toggleShowSPNShipments;

        

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form releases the
        /// remaining resources.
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
        /// Creates and places every control for a 240 by 294 client area. The grid's BeginInit and
        /// EndInit bracket its property setup, and SuspendLayout defers layout until all controls
        /// are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStopListC));
            this.gridShipments = new Core.Controls.DataGridExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnShowDeliveryShipments = new Core.Controls.ToggleButtonExtended();
            this.btnShowPickupShipments = new Core.Controls.ToggleButtonExtended();
            this.btnBackCancel = new Core.Controls.ButtonExtended();
            this.btnOpen = new Core.Controls.ButtonExtended();
            this.lblDoneValue = new Core.Controls.LabelExtended();
            this.lblAllValue = new Core.Controls.LabelExtended();
            this.lblDone = new Core.Controls.LabelExtended();
            this.lblAll = new Core.Controls.LabelExtended();
            this.toggleShowSPNShipments = new Core.Controls.ToggleButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).BeginInit();
            this.SuspendLayout();
            // 
            // gridShipments
            // 
            this.gridShipments.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridShipments.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridShipments.Location = new System.Drawing.Point(3, 3);
            this.gridShipments.Name = "gridShipments";
            this.gridShipments.PreferredRowHeight = 70;
            this.gridShipments.SelectedItem = null;
            this.gridShipments.Size = new System.Drawing.Size(194, 206);
            this.gridShipments.StyleName = "DataGridStopList";
            this.gridShipments.TabIndex = 0;
            this.gridShipments.DoubleClick += new System.EventHandler(this.gridShipments_DoubleClick);
            this.gridShipments.CurrentCellChanged += new System.EventHandler(this.gridShipments_CurrentCellChanged);
            this.gridShipments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridShipments_KeyPress);
            this.gridShipments.Click += new System.EventHandler(this.gridShipments_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.DisabledImage")));
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 3);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.DisabledImage")));
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 46);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "Abschluss";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 7;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnShowDeliveryShipments
            // 
            this.btnShowDeliveryShipments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowDeliveryShipments.BackgroundImage")));
            this.btnShowDeliveryShipments.Caption = "ZUS";
            this.btnShowDeliveryShipments.CaptionMargin = 5;
            this.btnShowDeliveryShipments.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnShowDeliveryShipments.DisabledImage")));
            this.btnShowDeliveryShipments.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnShowDeliveryShipments.Location = new System.Drawing.Point(151, 212);
            this.btnShowDeliveryShipments.Name = "btnShowDeliveryShipments";
            this.btnShowDeliveryShipments.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnShowDeliveryShipments.PressedImage")));
            this.btnShowDeliveryShipments.Size = new System.Drawing.Size(40, 55);
            this.btnShowDeliveryShipments.StretchImage = true;
            this.btnShowDeliveryShipments.StyleName = "ButtonDefault";
            this.btnShowDeliveryShipments.TabIndex = 4;
            // 
            // btnShowPickupShipments
            // 
            this.btnShowPickupShipments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowPickupShipments.BackgroundImage")));
            this.btnShowPickupShipments.Caption = "ABH";
            this.btnShowPickupShipments.CaptionMargin = 5;
            this.btnShowPickupShipments.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnShowPickupShipments.DisabledImage")));
            this.btnShowPickupShipments.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnShowPickupShipments.Location = new System.Drawing.Point(105, 212);
            this.btnShowPickupShipments.Name = "btnShowPickupShipments";
            this.btnShowPickupShipments.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnShowPickupShipments.PressedImage")));
            this.btnShowPickupShipments.Size = new System.Drawing.Size(40, 55);
            this.btnShowPickupShipments.StretchImage = true;
            this.btnShowPickupShipments.StyleName = "ButtonDefault";
            this.btnShowPickupShipments.TabIndex = 5;
            // 
            // btnBackCancel
            // 
            this.btnBackCancel.Attention = false;
            this.btnBackCancel.AttentionImage = null;
            this.btnBackCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBackCancel.BackgroundImage")));
            this.btnBackCancel.Caption = "Abbruch";
            this.btnBackCancel.CaptionMargin = 5;
            this.btnBackCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBackCancel.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBackCancel.DisabledImage")));
            this.btnBackCancel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBackCancel.LabelWidth = 0;
            this.btnBackCancel.Location = new System.Drawing.Point(3, 212);
            this.btnBackCancel.Name = "btnBackCancel";
            this.btnBackCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBackCancel.PressedImage")));
            this.btnBackCancel.Size = new System.Drawing.Size(40, 55);
            this.btnBackCancel.StretchImage = true;
            this.btnBackCancel.StyleName = "ButtonDefault";
            this.btnBackCancel.TabIndex = 322;
            this.btnBackCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Attention = false;
            this.btnOpen.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.AttentionImage")));
            this.btnOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.BackgroundImage")));
            this.btnOpen.Caption = "Öffnen";
            this.btnOpen.CaptionMargin = 5;
            this.btnOpen.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOpen.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.DisabledImage")));
            this.btnOpen.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOpen.LabelWidth = 0;
            this.btnOpen.Location = new System.Drawing.Point(197, 153);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOpen.PressedImage")));
            this.btnOpen.Size = new System.Drawing.Size(40, 55);
            this.btnOpen.StretchImage = true;
            this.btnOpen.StyleName = "ButtonDefault";
            this.btnOpen.TabIndex = 1088;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblDoneValue
            // 
            this.lblDoneValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDoneValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDoneValue.ForeColor = System.Drawing.Color.White;
            this.lblDoneValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDoneValue.Location = new System.Drawing.Point(202, 136);
            this.lblDoneValue.Name = "lblDoneValue";
            this.lblDoneValue.Rotate = false;
            this.lblDoneValue.Size = new System.Drawing.Size(31, 15);
            this.lblDoneValue.StyleName = "LabelLargeDefault";
            this.lblDoneValue.TabIndex = 1092;
            this.lblDoneValue.TabStop = false;
            this.lblDoneValue.Text = "1";
            this.lblDoneValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDoneValue.WordWrap = false;
            // 
            // lblAllValue
            // 
            this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblAllValue.ForeColor = System.Drawing.Color.White;
            this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAllValue.Location = new System.Drawing.Point(202, 102);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Rotate = false;
            this.lblAllValue.Size = new System.Drawing.Size(31, 17);
            this.lblAllValue.StyleName = "LabelLargeDefault";
            this.lblAllValue.TabIndex = 1091;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;
            // 
            // lblDone
            // 
            this.lblDone.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDone.Location = new System.Drawing.Point(198, 120);
            this.lblDone.Name = "lblDone";
            this.lblDone.Rotate = false;
            this.lblDone.Size = new System.Drawing.Size(41, 15);
            this.lblDone.StyleName = "LabelSmallDefault";
            this.lblDone.TabIndex = 1090;
            this.lblDone.TabStop = false;
            this.lblDone.Text = "Erledigt";
            this.lblDone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDone.WordWrap = false;
            // 
            // lblAll
            // 
            this.lblAll.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAll.Location = new System.Drawing.Point(198, 86);
            this.lblAll.Name = "lblAll";
            this.lblAll.Rotate = false;
            this.lblAll.Size = new System.Drawing.Size(41, 15);
            this.lblAll.StyleName = "LabelSmallDefault";
            this.lblAll.TabIndex = 1089;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;
            // 
            // toggleShowSPNShipments
            // 
            this.toggleShowSPNShipments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toggleShowSPNShipments.BackgroundImage")));
            this.toggleShowSPNShipments.Caption = "ABH";
            this.toggleShowSPNShipments.CaptionMargin = 5;
            this.toggleShowSPNShipments.DisabledImage = ((System.Drawing.Image)(resources.GetObject("toggleShowSPNShipments.DisabledImage")));
            this.toggleShowSPNShipments.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.toggleShowSPNShipments.Location = new System.Drawing.Point(59, 212);
            this.toggleShowSPNShipments.Name = "toggleShowSPNShipments";
            this.toggleShowSPNShipments.PressedImage = ((System.Drawing.Image)(resources.GetObject("toggleShowSPNShipments.PressedImage")));
            this.toggleShowSPNShipments.Size = new System.Drawing.Size(40, 55);
            this.toggleShowSPNShipments.StretchImage = true;
            this.toggleShowSPNShipments.StyleName = "ButtonDefault";
            this.toggleShowSPNShipments.TabIndex = 1093;
            // 
            // FormStopListC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.toggleShowSPNShipments);
            this.Controls.Add(this.lblDoneValue);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnBackCancel);
            this.Controls.Add(this.btnShowDeliveryShipments);
            this.Controls.Add(this.btnShowPickupShipments);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridShipments);
            this.Name = "FormStopListC";
            this.Text = "LoadingScan";
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in the constructor and replaced nowhere else, because the private setter keeps
        /// other classes from swapping it.
        /// </summary>
        public VMStopList ViewModel { get; private set; }

        public FormStopListC()
        {
            try
            {
                // IsProcessing stays true while the form is built and is reset in finally even if
                // setup throws; exceptions are only logged, so the form can open partly
                // initialized.
                IsProcessing = true;
                CloseOnEscapeKey = false;
                InitializeComponent();


                // Must exist before SetDataBindings, because every binding names ViewModel as its
                // source.
                ViewModel = new VMStopList();
                DisposeViewModelOnFormDispose = true;

                // Overrides the designer title with the localized list caption.
                Text = Caption.FRM_ShipmentList;
                SetDataBindings();
                // Must run after SetDataBindings, because the table style reads the grid's
                // DataSource type.
                ApplyTableLayoutDataFound();


                // Clears any status text left from construction, so the status bar starts empty.
                ViewModel.StatusText = "";
            }
            catch (Exception exc)
            {
                LogManagerBase.WriteToLog(exc);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Binds the form, status bar, grid, counters and buttons to ViewModel properties. Each
        /// filter toggle gets two bindings, one for Enabled and one for IsPressed, so its look
        /// follows the active filter without any click code in this form.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // IsActivated follows IsScannerEnabled, tying form activation to the scanner state.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // The bound StopList's runtime type gives the table style its MappingName, so this
            // binding must come before ApplyTableLayoutDataFound.
            gridShipments.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopList", true, DataSourceUpdateMode.OnPropertyChanged));
            gridShipments.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));

            lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountAll", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDoneValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountDone", true, DataSourceUpdateMode.OnPropertyChanged));

            btnShowDeliveryShipments.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsNotDelivery", true, DataSourceUpdateMode.OnPropertyChanged));
            btnShowDeliveryShipments.DataBindings.Add(new XBinding("IsPressed", ViewModel, "IsDelivery", true, DataSourceUpdateMode.OnPropertyChanged));

            btnShowPickupShipments.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsNotPickup", true, DataSourceUpdateMode.OnPropertyChanged));
            btnShowPickupShipments.DataBindings.Add(new XBinding("IsPressed", ViewModel, "IsPickup", true, DataSourceUpdateMode.OnPropertyChanged));

            toggleShowSPNShipments.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsNotSPN", true, DataSourceUpdateMode.OnPropertyChanged));
            toggleShowSPNShipments.DataBindings.Add(new XBinding("IsPressed", ViewModel, "IsSPN", true, DataSourceUpdateMode.OnPropertyChanged));

            // Flags the finish button for attention while the stop process is not finished;
            // RefreshAll and RefreshList repaint it so the flag shows.
            btnOK.DataBindings.Add(new XBinding("Attention", ViewModel, "StopProcessNotFinished", true, DataSourceUpdateMode.OnPropertyChanged));

            // Whether the back or cancel button appears is decided by the ViewModel, not by the
            // owner check in ApplyResources.
            btnBackCancel.DataBindings.Add(new XBinding("Visible", ViewModel, "IsBackButtonVisible", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            // The caption depends on the opener, so Owner must be set before resources are
            // applied; a null Owner throws.
            if (Owner.GetType() == typeof(FormShipmentLORRILIAOfflineListC))
            {
                btnBackCancel.Caption = Caption.BTN_Back;
            }
            else
            {
                btnBackCancel.Caption = Caption.BTN_Cancel;
            }

            // These captions are the same whoever opened the form; only the back or cancel caption
            // depends on the owner.
            btnShowPickupShipments.Caption = Caption.BTN_PickupShipments;
            btnShowDeliveryShipments.Caption = Caption.BTN_DeliveryShipments;
            toggleShowSPNShipments.Caption = Caption.BTN_SPNShipments;
            btnOK.Caption = Caption.BTN_TourFinish;
            btnOpen.Caption = Caption.BTN_Open;

            lblAll.Text = Common.Field_All;
            lblDone.Text = Caption.BTN_Done;
        }

        /// <summary>
        /// Builds one table style with a status symbol column and a stop information column, then
        /// replaces any existing styles with it. Every size is divided by
        /// DataStoreManager.Multiplicator, and the quotient is truncated to a whole number. With a
        /// Multiplicator of 2, the row height of 70 becomes 35 and the text column width of 295
        /// becomes 147. The method must run only once, since each call divides PreferredRowHeight
        /// again.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // anpassen DataGrid Row Heigth
            gridShipments.PreferredRowHeight = gridShipments.PreferredRowHeight / DataStoreManager.Multiplicator;

            // Erstellt einen benoetigten TableStyle
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // MappingName must be the runtime type name of the bound list, so the binding to
            // StopList has to be in place before this runs; a null DataSource throws here.
            tableStyle.MappingName = gridShipments.DataSource.GetType().Name;

            // Fuegt eine Spalte fuer den Status hinzu
            var symbolProgressColumn = new StopSymbolDataGridColumn();
            // Binds the symbol column to each stop's StopRef property; NullText shows "-" when
            // that value is missing.
            symbolProgressColumn.MappingName = "StopRef";
            symbolProgressColumn.HeaderText = Common.Field_Status;
            symbolProgressColumn.Width = 60 / DataStoreManager.Multiplicator;
            symbolProgressColumn.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            symbolProgressColumn.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            symbolProgressColumn.NullText = "-";

            symbolProgressColumn.LORRILIAFinished = true;
            tableStyle.GridColumnStyles.Add(symbolProgressColumn);

            // Fuegt eine Spalte fuer das Stopinformation hinzu
            DataGridTextBoxColumn textColumn = new DataGridTextBoxColumn();
            // Shows the stop's StopInformation text; with Multiplicator 1 the two columns together
            // take 355 pixels, wider than the 194-pixel grid.
            textColumn.MappingName = "StopInformation";
            textColumn.HeaderText = Caption.FRM_StopInformation;
            textColumn.Width = 295 / DataStoreManager.Multiplicator;
            textColumn.NullText = "-";

            tableStyle.GridColumnStyles.Add(textColumn);

            // TableStyle Collection aufloesen.
            gridShipments.TableStyles.Clear();
            // Hinzufuegen des Columnstyle zum DataGrid
            gridShipments.TableStyles.Add(tableStyle);
        }

        /// <summary>
        /// Called after each activation, once the ViewModel has refreshed, so the grid highlights
        /// the ViewModel's current stop again. The loop matches rows by position: row i is checked
        /// against StopList.ElementAt(i).
        /// </summary>
        private void RefreshAll()
        {
            // Reselection runs only for a stop with a positive ID and at least one shipment; btnOK
            // is refreshed in every case so its attention state follows StopProcessNotFinished.
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0 && ViewModel.SelectedItem.ShipmentList.Any())
            {
                gridShipments.SelectedItem = ViewModel.SelectedItem;

                // Every row is unselected first and only the row whose Stop ID matches the
                // selection is selected again, leaving at most one highlighted row.
                for (int i = 0; i < ViewModel.StopList.Count(); i++)
                {
                    gridShipments.UnSelect(i);

                    if (((Stop)gridShipments.SelectedItem).ID == ViewModel.StopList.ElementAt(i).ID)
                    {
                        gridShipments.Select(i);
                    }
                }

                // Repaints after the selection changes and gives the grid focus, so Enter keys
                // reach gridShipments_KeyPress.
                gridShipments.Refresh();
                gridShipments.Focus();
            }
            btnOK.Refresh();
        }

        /// <summary>
        /// Opens the selected stop. The guard skips a null selection and any stop whose ID is zero
        /// or less.
        /// </summary>
        private void gridShipments_DoubleClick(object sender, EventArgs e)
        {
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0)
            {
                // On row 0 the selection is forced to the first stop, because the bound
                // SelectedItem may not yet follow the grid when the first row is activated.
                if (gridShipments.CurrentRowIndex == 0)
                {
                    ViewModel.SelectedItem = ViewModel.StopList.FirstOrDefault();
                }
                ProceedActualStop();
            }
        }

        /// <summary>
        /// Same path as a double-click, but without the row 0 correction.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0)
            {
                ProceedActualStop();
            }
        }

        /// <summary>
        /// Like RefreshAll, but it does not unselect other rows first. The loop also stops at the
        /// first row whose ID matches.
        /// </summary>
        private void gridShipments_Click(object sender, EventArgs e)
        {
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0 && ViewModel.SelectedItem.ShipmentList.Any())
            {
                gridShipments.SelectedItem = ViewModel.SelectedItem;

                for (int i = 0; i < ViewModel.StopList.Count(); i++)
                {
                    if (((Stop)gridShipments.SelectedItem).ID == ViewModel.StopList.ElementAt(i).ID)
                    {
                        gridShipments.Select(i);
                        break;
                    }
                }

                gridShipments.Refresh();
                gridShipments.Focus();
            }
        }

        /// <summary>
        /// Enter behaves like a double-click, including forcing the first stop when row 0 is
        /// current; other keys are ignored.
        /// </summary>
        void gridShipments_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter && ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0)
            {
                if (gridShipments.CurrentRowIndex == 0)
                {
                    ViewModel.SelectedItem = ViewModel.StopList.FirstOrDefault();
                }
                ProceedActualStop();
            }
        }

        /// <summary>
        /// Highlights the row the cursor moves to. CurrentRowIndex is negative when there is no
        /// current row, so that case is skipped.
        /// </summary>
        private void gridShipments_CurrentCellChanged(object sender, EventArgs e)
        {
            if (gridShipments.CurrentRowIndex >= 0)
            {
                gridShipments.Select(gridShipments.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Unselects the current row before moving up one. On row 0 nothing happens.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            if (gridShipments.CurrentRowIndex > 0)
            {
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
                gridShipments.CurrentRowIndex--;
            }
        }

        /// <summary>
        /// Moves the cursor down one row, unselecting the row it leaves.
        /// </summary>
        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // CountAll is the upper bound, so the grid rows must match the ViewModel count; with
            // CountAll 53 the last reachable index is 52.
            if (gridShipments.CurrentRowIndex < ViewModel.CountAll - 1)
            {
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);

                // Prüft ob der selektierte Stop bereits die letzte Shipment enthält
                if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID == ViewModel.SelectedItem.Sid)
                {
                    // When ID equals Sid, the step down is undone at once by btnScrollUp_Click.
                    // Starting on row 4, the cursor goes to row 5 and back to row 4, and both of
                    // those rows are unselected on the way.
                    gridShipments.CurrentRowIndex += 1;
                    this.btnScrollUp_Click(this, e);
                }
                else
                {
                    gridShipments.CurrentRowIndex += 1;
                }
            }
        }

        /// <summary>
        /// Opens the tour end form for the transport in DataStoreTransport. It uses ShowForm,
        /// whereas the stop forms use ShowFormModal.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ShowForm(new FormTourEnd(DataStoreTransport.Transport));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The transport is stopped only when this form was opened from the start menu; from
            // other owners the button just closes.
            if (Owner.GetType() == typeof(FormStartMenuValbevia))
            {
                ViewModel.StopTransport();
            }

            Close();
        }

        /// <summary>
        /// Runs only while the form is active, because the handler is attached in OnActivated. A
        /// scan that leaves a valid stop selected opens that stop as if it had been double-clicked.
        /// </summary>
        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID > 0)
            {
                ProceedActualStop();
            }
        }

        /// <summary>
        /// Every way of opening a stop ends here. Nothing happens unless a stop is selected and it
        /// has a CurrentShipment. The status text is cleared before any child form opens.
        /// </summary>
        private void ProceedActualStop()
        {
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.CurrentShipment != null)
            {
                ViewModel.StatusText = "";

                // Prüft ob die actuelle Shipment bereits completed ist
                if (ViewModel.SelectedItem.CurrentShipment.IsCompleted)
                {
                    // Frage ob Shipment nachbearbeitet werden soll
                    if (ShowFormModal(new FormStopCompletedInformation(ViewModel)) == DialogResult.Yes)
                    {
                        // Switching to Mix before the recursive call is what lets a completed stop
                        // be reworked; the recursion only reaches the form selection if
                        // CurrentShipment is no longer completed afterwards, otherwise the
                        // question is asked again.
                        ViewModel.CurrentRoutingType = RoutingTypeE.Mix;
                        // Shipment Formular starten
                        ProceedActualStop();
                    }
                }
                // Nein, neue Shipment zuweisen
                else
                {
                    FormExtended form = null;

                    // Prüft welche Collifunktion benutzt werden soll
                    if (ViewModel.SelectedItem.CurrentShipment.RoutingTypeID == (short)RoutingTypeE.Delivery)
                    {
                        // The stop is passed as a clone, so the child form works on a copy and the
                        // list changes only through a later ViewModel refresh.
                        form = new FormShipmentDeliveryStart(ViewModel.SelectedItem.Clone());
                    }
                    else if (ViewModel.SelectedItem.CurrentShipment.RoutingTypeID == (short)RoutingTypeE.Pickup)
                    {
                        form = new FormShipmentPickupStart(ViewModel.SelectedItem.Clone());
                    }

                    // A shipment whose RoutingTypeID is neither Delivery nor Pickup opens nothing.
                    if (form != null)
                    {
                        // The child form is modal, so it is disposed only after the user closes
                        // it.
                        ShowFormModal(form);
                        form.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Takes no parameters and matches RefreshList, so RefreshStopList can pass RefreshList to
        /// Invoke.
        /// </summary>
        delegate void RefreshDelegate();

        /// <summary>
        /// The ViewModel may raise this event off the UI thread. Invoke runs RefreshList on the
        /// form's thread and blocks the raising thread until it finishes.
        /// </summary>
        private void RefreshStopList(object sender, EventArgs e)
        {
            Invoke(new RefreshDelegate(this.RefreshList));
        }

        private void TransportChanged(object sender, StringEventArgs e)
        {
            try
            {
                // The text is expected as "statusID|header|message"; fewer than three parts
                // throws, and the empty catch then drops the event without a message. Invoke
                // marshals the call onto the UI thread because the event may arrive from another
                // thread.
                Invoke(new TransportDelegate(this.TransportChanged), new object[] { e.Text.Split('|')[0], e.Text.Split('|')[1], e.Text.Split('|')[2] });
            }
            catch { }
        }

        delegate void TransportDelegate(string statusID, string header, string message);

        /// <summary>
        /// Reloads the ViewModel data, whose bindings update the grid and counters, then repaints
        /// the finish button.
        /// </summary>
        private void RefreshList()
        {
            ViewModel.Refresh();
            btnOK.Refresh();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from the StringEventArgs overload. The message box
        /// is modal, so the form closes only after the user confirms.
        /// </summary>
        private void TransportChanged(string statusID, string header, string message)
        {
            ShowFormModal(new MessageBoxExtended(header, message, MessageBoxButtons.OK));

            // Only these three status IDs close the form after the message; any other status only
            // shows the message.
            if (statusID == "STO" || statusID == "TOD" || statusID == "TRC")
            {
                CloseOnChildWindowClose();
            }
        }

        /// <summary>
        /// Asks whether the scanned item should become an SPN item. Only a Yes answer passes the
        /// scan to the ViewModel and opens the SPN list form.
        /// </summary>
        private void CreateSPNCollo(object sender, StringEventArgs eventArgs)
        {
            if (ShowFormModal(new MessageBoxExtended(Common.Field_ColloSPN, SystemMessage.Message_ColloSPN, MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                // The scanned text is passed to the ViewModel before the SPN list form opens;
                // answering No discards the scan.
                ViewModel.Scan(eventArgs.Text);
                FormShipmentSPNList collo = new FormShipmentSPNList(eventArgs.Text);
                ShowForm(collo);
            }
        }

        /// <summary>
        /// The base form handles the key first, then KeyCommandExecuter gets the same event for
        /// this form.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            KeyCommandExecuter.Current.ProcessCommand(this, e);
        }

        /// <summary>
        /// Returning true lets a closing child window also close this form; when no transport with
        /// a positive ID is loaded, nothing remains to show.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // While a transport with a positive ID is loaded, the form stays open when a child
            // window closes.
            if (DataStoreTransport.Transport.ID > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Attaches the ViewModel handlers and reloads the data each time the form becomes active,
        /// then restores the grid selection.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (ViewModel != null)
            {
                // Handlers are attached on every activation and detached in OnDeactivate, so only
                // the active form reacts to scans and transport events. The pairs must stay
                // symmetric or a handler fires twice after the next activation.
                ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
                ViewModel.RefreshStopList += new EventHandler(RefreshStopList);
                ViewModel.TransportChanged += new EventHandler<StringEventArgs>(TransportChanged);
                ViewModel.CreateSPNCollo += new EventHandler<StringEventArgs>(this.CreateSPNCollo);

                ViewModel.Refresh();
            }

            // Runs after ViewModel.Refresh, so the selection is matched against the reloaded stop
            // list.
            RefreshAll();
        }

        /// <summary>
        /// Detaches every handler attached in OnActivated, so an inactive form ignores scans,
        /// refresh requests and transport messages.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (ViewModel != null)
            {
                // Removing a new delegate works because delegate equality compares target and
                // method, so this matches the instance added in OnActivated.
                ViewModel.ScanFinished -= new EventHandler(ViewModel_ScanFinished);
                ViewModel.RefreshStopList -= new EventHandler(RefreshStopList);
                ViewModel.TransportChanged -= new EventHandler<StringEventArgs>(TransportChanged);
                ViewModel.CreateSPNCollo -= new EventHandler<StringEventArgs>(this.CreateSPNCollo);

            }
        }

        /// <summary>
        /// The base handler runs first; the ViewModel is then disposed on every close that gets
        /// this far.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            if (ViewModel != null)
            {
                // The ViewModel is disposed on closing; DisposeViewModelOnFormDispose is also set,
                // so disposal may be requested on both paths.
                ViewModel.Dispose();
            }
        }
    }
}

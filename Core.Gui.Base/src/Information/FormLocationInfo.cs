/*
 * Shows a warehouse location that the user looks up by the code typed into the search box: its
 * name, warehouse, area and status, plus buttons to list articles, list colli, print colli and
 * change the lock. All state lives in one VMLocationInfo created in the constructor. Controls are
 * data-bound to its properties, so the display follows its property changes rather than being set
 * by hand. Pressing Enter in the search box starts LookupLocation, and the completion event
 * repaints the lock button. The two list forms are opened modally on the same view model, and the
 * Back button disposes it before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
    public class FormLocationInfo : FormBase
    {
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtWarehouseLocationSearchString;
        private Core.Controls.LabelExtended lblWarehouseLocationSearchString;
        private Core.Controls.LabelExtended lblStatusValue;
        private Core.Controls.LabelExtended lblStatus;
        private Core.Controls.LabelExtended lblWarehouseValue;
        private Core.Controls.LabelExtended lblWarehouse;
        private Core.Controls.LabelExtended lblNumberValue;
        private Core.Controls.LabelExtended lblNumber;
        private Core.Controls.ButtonExtended btnArticleList;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnColloList;
        private Core.Controls.ButtonExtended btnColloPrint;
        private Core.Controls.ButtonExtended btnChangeLock;
        private Core.Controls.LabelExtended lblAreaValue;
        private Core.Controls.LabelExtended lblArea;

        /// <summary>
        /// Set once in the constructor and handed to both child list forms; only the Back button
        /// disposes it.
        /// </summary>
        public VMLocationInfo ViewModel { get; private set; }
        #region Constructor

        public FormLocationInfo()
        {
            // If any step fails, the error is logged and shown in a message box, and the
            // constructor returns normally with only the steps completed so far.
            try
            {
                InitializeComponent();
                ViewModel = new VMLocationInfo();
                // Must follow both InitializeComponent and the view model's creation, because the
                // bindings need the controls and the data source to exist.
                SetDataBindings();

                ViewModel.LocationRetrieveCompleted += ViewModel_LocationRetrieveCompleted;
            }
            catch (Exception error)
            {

                LogManagerBase.WriteToLog(error);
             
                MessageBox.Show(error.ToString());
            }

        }

        #endregion

        #region Event handler

        void ViewModel_LocationRetrieveCompleted(object sender, EventArgs e)
        {
            // Repaints the lock button after a lookup so its bound Attention state is redrawn for
            // the newly loaded location.
            this.btnChangeLock.Refresh();
        }

        #endregion

        #region Virtual control methods

        public override void ApplyResources()
        {
            // Replaces the designer's placeholder captions with resource strings; only the search
            // label gets a trailing colon.
            this.lblWarehouseLocationSearchString.Text = Core.Resource.Warehouse.Field_Code + ":";
            this.lblNumber.Text = Core.Resource.Warehouse.Field_LocationNumber;
            this.lblWarehouse.Text = Core.Resource.Warehouse.Field_Warehouse;
            this.lblArea.Text = Core.Resource.Warehouse.Field_Area;
            this.lblStatus.Text = Core.Resource.Warehouse.Field_Status;
        }
        #endregion

        #region Methods
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // IsActivated follows IsScannerEnabled on every property change, so the view model
            // switches the form's activation directly.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Uses OnPropertyChanged in both directions, so each keystroke reaches
            // LocationSearchString and view-model changes to it appear at once.
            this.txtWarehouseLocationSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "LocationSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // The Attention flag tracks IsLocked; this is the only button given an AttentionImage
            // in the designer.
            this.btnChangeLock.DataBindings.Add(new XBinding("Attention", this.ViewModel, "IsLocked", true, DataSourceUpdateMode.OnValidation));

            // Dotted paths read through the current Location object, and an empty string is passed
            // as the last argument of each label binding.
            this.lblNumberValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Location.Name", true, DataSourceUpdateMode.OnValidation, ""));
            this.lblWarehouseValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Location.WarehouseName", true, DataSourceUpdateMode.OnValidation, ""));
            this.lblAreaValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Location.AreaName", true, DataSourceUpdateMode.OnValidation, ""));
            this.lblStatusValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "Status", true, DataSourceUpdateMode.OnValidation, ""));
        }


        #endregion

        #region Control event handlers

        private void TxtWarehouseLocationSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a lookup; AcceptsReturn is set on the box so Return arrives here,
            // and other keys just edit the text.
            if (e.KeyChar == '\r')    // Enter pressed...
            {
                ViewModel.LookupLocation();
            }
        }

        private void BtnArticleListClick(object sender, EventArgs e)
        {
            FormLocationInfoArticleList formLocationArticleList = new FormLocationInfoArticleList(this.ViewModel);
            // The child shares this form's view model, so it must not dispose it when it closes,
            // because this form keeps using it afterwards.
            formLocationArticleList.DisposeViewModelOnFormDispose = false;
            ShowFormModal(formLocationArticleList);
        }

        private void BtnColloListClick(object sender, EventArgs e)
        {
            FormLocationInfoColloList formLocationColloList = new FormLocationInfoColloList(this.ViewModel);
            formLocationColloList.DisposeViewModelOnFormDispose = false;
            ShowFormModal(formLocationColloList);
        }

        private void btnColloPrint_Click(object sender, EventArgs e)
        {
            ViewModel.PrintColli();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Disposes the view model before closing, since this form owns it.
            ViewModel.Dispose();
            Close();
        }
        #endregion

        private void btnChangeLock_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeLock();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240 by 294 client area, with each bold value label placed under its caption
        /// label. Four 40 by 40 buttons sit in a row at y 221, and the status bar is docked at the
        /// bottom.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLocationInfo));
        	this.StatusBar = new Core.Controls.StatusBarExtended();
        	this.txtWarehouseLocationSearchString = new Core.Controls.TextBoxExtended();
        	this.lblWarehouseLocationSearchString = new Core.Controls.LabelExtended();
        	this.lblStatusValue = new Core.Controls.LabelExtended();
        	this.lblStatus = new Core.Controls.LabelExtended();
        	this.lblWarehouseValue = new Core.Controls.LabelExtended();
        	this.lblWarehouse = new Core.Controls.LabelExtended();
        	this.lblNumberValue = new Core.Controls.LabelExtended();
        	this.lblNumber = new Core.Controls.LabelExtended();
        	this.btnArticleList = new Core.Controls.ButtonExtended();
        	this.btnBack = new Core.Controls.ButtonExtended();
        	this.btnColloList = new Core.Controls.ButtonExtended();
        	this.btnColloPrint = new Core.Controls.ButtonExtended();
        	this.btnChangeLock = new Core.Controls.ButtonExtended();
        	this.lblAreaValue = new Core.Controls.LabelExtended();
        	this.lblArea = new Core.Controls.LabelExtended();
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
        	this.txtWarehouseLocationSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
        	this.txtWarehouseLocationSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
        	this.txtWarehouseLocationSearchString.FieldValidator = null;
        	this.txtWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
        	this.txtWarehouseLocationSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
        	this.txtWarehouseLocationSearchString.IsNumeric = false;
        	this.txtWarehouseLocationSearchString.Location = new System.Drawing.Point(79, 4);
        	this.txtWarehouseLocationSearchString.Name = "txtWarehouseLocationSearchString";
        	this.txtWarehouseLocationSearchString.Size = new System.Drawing.Size(141, 21);
        	this.txtWarehouseLocationSearchString.StyleName = "TextBoxDefault";
        	this.txtWarehouseLocationSearchString.TabIndex = 1;
        	this.txtWarehouseLocationSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWarehouseLocationSearchStringKeyPress);
        	// 
        	// lblWarehouseLocationSearchString
        	// 
        	this.lblWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
        	this.lblWarehouseLocationSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
        	this.lblWarehouseLocationSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        	this.lblWarehouseLocationSearchString.Location = new System.Drawing.Point(4, 7);
        	this.lblWarehouseLocationSearchString.Name = "lblWarehouseLocationSearchString";
        	this.lblWarehouseLocationSearchString.Rotate = false;
        	this.lblWarehouseLocationSearchString.Size = new System.Drawing.Size(85, 17);
        	this.lblWarehouseLocationSearchString.StyleName = "LabelDefault";
        	this.lblWarehouseLocationSearchString.TabIndex = 111;
        	this.lblWarehouseLocationSearchString.TabStop = false;
        	this.lblWarehouseLocationSearchString.Text = "#/Code:";
        	this.lblWarehouseLocationSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
        	this.lblWarehouseLocationSearchString.WordWrap = false;
        	// 
        	// lblStatusValue
        	// 
        	this.lblStatusValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
        	this.lblStatusValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        	this.lblStatusValue.ForeColor = System.Drawing.Color.White;
        	this.lblStatusValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        	this.lblStatusValue.Location = new System.Drawing.Point(20, 189);
        	this.lblStatusValue.Name = "lblStatusValue";
        	this.lblStatusValue.Rotate = false;
        	this.lblStatusValue.Size = new System.Drawing.Size(200, 20);
        	this.lblStatusValue.StyleName = "LabelCenterLarge";
        	this.lblStatusValue.TabIndex = 1073;
        	this.lblStatusValue.TabStop = false;
        	this.lblStatusValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
        	this.lblStatusValue.WordWrap = false;
        	// 
        	// lblStatus
        	// 
        	this.lblStatus.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
        	this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
        	this.lblStatus.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        	this.lblStatus.Location = new System.Drawing.Point(20, 169);
        	this.lblStatus.Name = "lblStatus";
        	this.lblStatus.Rotate = false;
        	this.lblStatus.Size = new System.Drawing.Size(200, 20);
        	this.lblStatus.StyleName = "LabelCenterSmall";
        	this.lblStatus.TabIndex = 1074;
        	this.lblStatus.TabStop = false;
        	this.lblStatus.Text = "Status";
        	this.lblStatus.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
        	this.lblStatus.WordWrap = false;
        	// 
        	// lblWarehouseValue
        	// 
        	this.lblWarehouseValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
        	this.lblWarehouseValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        	this.lblWarehouseValue.ForeColor = System.Drawing.Color.White;
        	this.lblWarehouseValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        	this.lblWarehouseValue.Location = new System.Drawing.Point(20, 87);
        	this.lblWarehouseValue.Name = "lblWarehouseValue";
        	this.lblWarehouseValue.Rotate = false;
        	this.lblWarehouseValue.Size = new System.Drawing.Size(200, 20);
        	this.lblWarehouseValue.StyleName = "LabelCenterLarge";
        	this.lblWarehouseValue.TabIndex = 1075;
        	this.lblWarehouseValue.TabStop = false;
        	this.lblWarehouseValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
        	this.lblWarehouseValue.WordWrap = false;
        	// 
        	// lblWarehouse
        	// 
        	this.lblWarehouse.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
        	this.lblWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
        	this.lblWarehouse.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        	this.lblWarehouse.Location = new System.Drawing.Point(20, 67);
        	this.lblWarehouse.Name = "lblWarehouse";
        	this.lblWarehouse.Rotate = false;
        	this.lblWarehouse.Size = new System.Drawing.Size(200, 20);
        	this.lblWarehouse.StyleName = "LabelCenterSmall";
        	this.lblWarehouse.TabIndex = 1076;
        	this.lblWarehouse.TabStop = false;
        	this.lblWarehouse.Text = "Warehouse";
        	this.lblWarehouse.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
        	this.lblWarehouse.WordWrap = false;
        	// 
        	// lblNumberValue
        	// 
        	this.lblNumberValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
        	this.lblNumberValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        	this.lblNumberValue.ForeColor = System.Drawing.Color.White;
        	this.lblNumberValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        	this.lblNumberValue.Location = new System.Drawing.Point(20, 46);
        	this.lblNumberValue.Name = "lblNumberValue";
        	this.lblNumberValue.Rotate = false;
        	this.lblNumberValue.Size = new System.Drawing.Size(200, 20);
        	this.lblNumberValue.StyleName = "LabelCenterLarge";
        	this.lblNumberValue.TabIndex = 1077;
        	this.lblNumberValue.TabStop = false;
        	this.lblNumberValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
        	this.lblNumberValue.WordWrap = false;
        	// 
        	// lblNumber
        	// 
        	this.lblNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
        	this.lblNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
        	this.lblNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        	this.lblNumber.Location = new System.Drawing.Point(20, 26);
        	this.lblNumber.Name = "lblNumber";
        	this.lblNumber.Rotate = false;
        	this.lblNumber.Size = new System.Drawing.Size(200, 20);
        	this.lblNumber.StyleName = "LabelCenterSmall";
        	this.lblNumber.TabIndex = 1078;
        	this.lblNumber.TabStop = false;
        	this.lblNumber.Text = "Location#";
        	this.lblNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
        	this.lblNumber.WordWrap = false;
        	// 
        	// btnArticleList
        	// 
        	this.btnArticleList.Attention = false;
        	this.btnArticleList.AttentionImage = null;
        	this.btnArticleList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleList.BackgroundImage")));
        	this.btnArticleList.Caption = "";
        	this.btnArticleList.CaptionMargin = 0;
        	this.btnArticleList.DisabledForeColor = System.Drawing.Color.Gray;
        	this.btnArticleList.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleList.DisabledImage")));
        	this.btnArticleList.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
        	this.btnArticleList.LabelWidth = 0;
        	this.btnArticleList.Location = new System.Drawing.Point(62, 221);
        	this.btnArticleList.Name = "btnArticleList";
        	this.btnArticleList.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleList.PressedImage")));
        	this.btnArticleList.Size = new System.Drawing.Size(40, 40);
        	this.btnArticleList.StretchImage = true;
        	this.btnArticleList.StyleName = "ButtonDefault";
        	this.btnArticleList.TabIndex = 1081;
        	this.btnArticleList.Click += new System.EventHandler(this.BtnArticleListClick);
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
        	this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
        	this.btnBack.LabelWidth = 0;
        	this.btnBack.Location = new System.Drawing.Point(4, 221);
        	this.btnBack.Name = "btnBack";
        	this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
        	this.btnBack.Size = new System.Drawing.Size(40, 40);
        	this.btnBack.StretchImage = true;
        	this.btnBack.StyleName = "ButtonDefault";
        	this.btnBack.TabIndex = 1079;
        	this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
        	// 
        	// btnColloList
        	// 
        	this.btnColloList.Attention = false;
        	this.btnColloList.AttentionImage = null;
        	this.btnColloList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloList.BackgroundImage")));
        	this.btnColloList.Caption = "";
        	this.btnColloList.CaptionMargin = 0;
        	this.btnColloList.DisabledForeColor = System.Drawing.Color.Gray;
        	this.btnColloList.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloList.DisabledImage")));
        	this.btnColloList.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
        	this.btnColloList.LabelWidth = 0;
        	this.btnColloList.Location = new System.Drawing.Point(121, 221);
        	this.btnColloList.Name = "btnColloList";
        	this.btnColloList.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloList.PressedImage")));
        	this.btnColloList.Size = new System.Drawing.Size(40, 40);
        	this.btnColloList.StretchImage = true;
        	this.btnColloList.StyleName = "ButtonDefault";
        	this.btnColloList.TabIndex = 1082;
        	this.btnColloList.Click += new System.EventHandler(this.BtnColloListClick);
        	// 
        	// btnColloPrint
        	// 
        	this.btnColloPrint.Attention = false;
        	this.btnColloPrint.AttentionImage = null;
        	this.btnColloPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloPrint.BackgroundImage")));
        	this.btnColloPrint.Caption = "";
        	this.btnColloPrint.CaptionMargin = 0;
        	this.btnColloPrint.DisabledForeColor = System.Drawing.Color.Gray;
        	this.btnColloPrint.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloPrint.DisabledImage")));
        	this.btnColloPrint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
        	this.btnColloPrint.LabelWidth = 0;
        	this.btnColloPrint.Location = new System.Drawing.Point(180, 221);
        	this.btnColloPrint.Name = "btnColloPrint";
        	this.btnColloPrint.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloPrint.PressedImage")));
        	this.btnColloPrint.Size = new System.Drawing.Size(40, 40);
        	this.btnColloPrint.StretchImage = true;
        	this.btnColloPrint.StyleName = "ButtonDefault";
        	this.btnColloPrint.TabIndex = 1083;
        	this.btnColloPrint.Click += new System.EventHandler(this.btnColloPrint_Click);
        	// 
        	// btnChangeLock
        	// 
        	this.btnChangeLock.Attention = false;
        	this.btnChangeLock.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnChangeLock.AttentionImage")));
        	this.btnChangeLock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangeLock.BackgroundImage")));
        	this.btnChangeLock.Caption = "";
        	this.btnChangeLock.CaptionMargin = 0;
        	this.btnChangeLock.DisabledForeColor = System.Drawing.Color.Gray;
        	this.btnChangeLock.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnChangeLock.DisabledImage")));
        	this.btnChangeLock.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
        	this.btnChangeLock.LabelWidth = 0;
        	this.btnChangeLock.Location = new System.Drawing.Point(180, 169);
        	this.btnChangeLock.Name = "btnChangeLock";
        	this.btnChangeLock.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChangeLock.PressedImage")));
        	this.btnChangeLock.Size = new System.Drawing.Size(40, 40);
        	this.btnChangeLock.StretchImage = true;
        	this.btnChangeLock.StyleName = "ButtonDefault";
        	this.btnChangeLock.TabIndex = 1084;
        	this.btnChangeLock.Click += new System.EventHandler(this.btnChangeLock_Click);
        	// 
        	// lblAreaValue
        	// 
        	this.lblAreaValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
        	this.lblAreaValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        	this.lblAreaValue.ForeColor = System.Drawing.Color.White;
        	this.lblAreaValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        	this.lblAreaValue.Location = new System.Drawing.Point(20, 133);
        	this.lblAreaValue.Name = "lblAreaValue";
        	this.lblAreaValue.Rotate = false;
        	this.lblAreaValue.Size = new System.Drawing.Size(200, 20);
        	this.lblAreaValue.StyleName = "LabelCenterLarge";
        	this.lblAreaValue.TabIndex = 1085;
        	this.lblAreaValue.TabStop = false;
        	this.lblAreaValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
        	this.lblAreaValue.WordWrap = false;
        	// 
        	// lblArea
        	// 
        	this.lblArea.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
        	this.lblArea.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
        	this.lblArea.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        	this.lblArea.Location = new System.Drawing.Point(20, 113);
        	this.lblArea.Name = "lblArea";
        	this.lblArea.Rotate = false;
        	this.lblArea.Size = new System.Drawing.Size(200, 20);
        	this.lblArea.StyleName = "LabelCenterSmall";
        	this.lblArea.TabIndex = 1084;
        	this.lblArea.TabStop = false;
        	this.lblArea.Text = "Area";
        	this.lblArea.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
        	this.lblArea.WordWrap = false;
        	// 
        	// FormLocationInfo
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        	this.AutoScroll = true;
        	this.ClientSize = new System.Drawing.Size(240, 294);
        	this.Controls.Add(this.lblAreaValue);
        	this.Controls.Add(this.lblArea);
        	this.Controls.Add(this.btnChangeLock);
        	this.Controls.Add(this.btnColloPrint);
        	this.Controls.Add(this.btnColloList);
        	this.Controls.Add(this.btnArticleList);
        	this.Controls.Add(this.btnBack);
        	this.Controls.Add(this.lblStatusValue);
        	this.Controls.Add(this.lblStatus);
        	this.Controls.Add(this.lblWarehouseValue);
        	this.Controls.Add(this.lblWarehouse);
        	this.Controls.Add(this.lblNumberValue);
        	this.Controls.Add(this.lblNumber);
        	this.Controls.Add(this.txtWarehouseLocationSearchString);
        	this.Controls.Add(this.lblWarehouseLocationSearchString);
        	this.Controls.Add(this.StatusBar);
        	this.Name = "FormLocationInfo";
        	this.Text = "Location Info";
        	this.ResumeLayout(false);
        }
    }
}

namespace Core.Gui.Warehousing
{
    public partial class FormWarehouseTransportRemoveFromStockArticle : Core.Gui.Base.FormBase
    {
        #region Instance Variables

        private System.ComponentModel.IContainer components = null;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtDestinationColloNumber;
        private Core.Controls.LabelExtended lblDestinationColloNumber;
        private Core.Controls.TextBoxExtended txtArticleNumber;
        private Core.Controls.LabelExtended lblArticleNumber;
        private Core.Controls.TextBoxExtended txtSourceColloNumber;
        private Core.Controls.LabelExtended lblSourceColloNumber;
        private Core.Controls.TextBoxExtended txtQuantity;
        private Core.Controls.LabelExtended lblQuantity;
        private Core.Controls.TextBoxExtended txtReq;
        private Core.Controls.LabelExtended lblReq;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblSourceLocation;
        private Core.Controls.LabelExtended lblSourceLocationTitle;
        private Core.Controls.LabelExtended lblArticleInfo;
        private Core.Controls.LabelExtended lblArticleInfoTitle;
        private Core.Controls.LabelExtended lblArticleInfoExtended;
        private Core.Controls.ButtonExtended btnPutDown;
		private Core.Controls.LabelExtended lblDestination;
        private Core.Controls.LabelExtended txtDestination;
		private Core.Controls.LabelExtended lblArticleDetails;
		private Core.Controls.LabelExtended lblDeviation;
		private Core.Controls.LabelExtended lblIn;
		private Core.Controls.TextBoxExtended txtNumberOfColliTo;
		private Core.Controls.LabelExtended lblVerp;
        private Core.Controls.LabelExtended lblPutDownInfo;
		private Core.Controls.ButtonExtended btnMenu;
        public System.Windows.Forms.ContextMenu OperationMenu;
		private Core.Controls.ButtonExtended btnReprintTransportLabels;
		private Core.Controls.ButtonExtended btnInstructions;
        private Core.Controls.TextBoxExtended txtDestWarehouseLocation;
        private Core.Controls.LabelExtended lblDestWarehouseLocation;
        private Core.Controls.LabelExtended lblPriority;
        protected Core.Controls.ListPickerExtended lpArticlePackageType;
        protected Core.Controls.TextBoxExtended txtQtyArticlePackageType;
        protected Core.Controls.LabelExtended lblArticlePackageType;
        private Core.Controls.ButtonExtended btnHoldOtherWarehouseTransports;

        #endregion

        #region Constructors

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        #region InitializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportRemoveFromStockArticle));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtDestinationColloNumber = new Core.Controls.TextBoxExtended();
            this.lblDestinationColloNumber = new Core.Controls.LabelExtended();
            this.txtArticleNumber = new Core.Controls.TextBoxExtended();
            this.lblArticleNumber = new Core.Controls.LabelExtended();
            this.txtSourceColloNumber = new Core.Controls.TextBoxExtended();
            this.lblSourceColloNumber = new Core.Controls.LabelExtended();
            this.txtQuantity = new Core.Controls.TextBoxExtended();
            this.lblQuantity = new Core.Controls.LabelExtended();
            this.txtReq = new Core.Controls.TextBoxExtended();
            this.lblReq = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.lblSourceLocationTitle = new Core.Controls.LabelExtended();
            this.lblArticleInfo = new Core.Controls.LabelExtended();
            this.lblArticleInfoTitle = new Core.Controls.LabelExtended();
            this.lblArticleInfoExtended = new Core.Controls.LabelExtended();
            this.btnPutDown = new Core.Controls.ButtonExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.txtDestination = new Core.Controls.LabelExtended();
            this.lblArticleDetails = new Core.Controls.LabelExtended();
            this.lblDeviation = new Core.Controls.LabelExtended();
            this.lblIn = new Core.Controls.LabelExtended();
            this.txtNumberOfColliTo = new Core.Controls.TextBoxExtended();
            this.lblVerp = new Core.Controls.LabelExtended();
            this.lblPutDownInfo = new Core.Controls.LabelExtended();
            this.btnMenu = new Core.Controls.ButtonExtended();
            this.btnReprintTransportLabels = new Core.Controls.ButtonExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.txtDestWarehouseLocation = new Core.Controls.TextBoxExtended();
            this.lblDestWarehouseLocation = new Core.Controls.LabelExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
            this.lpArticlePackageType = new Core.Controls.ListPickerExtended();
            this.txtQtyArticlePackageType = new Core.Controls.TextBoxExtended();
            this.lblArticlePackageType = new Core.Controls.LabelExtended();
            this.btnHoldOtherWarehouseTransports = new Core.Controls.ButtonExtended();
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
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // txtDestinationColloNumber
            // 
            this.txtDestinationColloNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDestinationColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestinationColloNumber.FieldValidator = null;
            this.txtDestinationColloNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtDestinationColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestinationColloNumber.IsNumeric = false;
            this.txtDestinationColloNumber.Location = new System.Drawing.Point(59, 216);
            this.txtDestinationColloNumber.Name = "txtDestinationColloNumber";
            this.txtDestinationColloNumber.Size = new System.Drawing.Size(129, 21);
            this.txtDestinationColloNumber.StayInBoxAfterEnter = false;
            this.txtDestinationColloNumber.StyleName = "TextBoxDefault";
            this.txtDestinationColloNumber.TabIndex = 11;
            this.txtDestinationColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestinationColloNumber_KeyPress);
            // 
            // lblDestinationColloNumber
            // 
            this.lblDestinationColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestinationColloNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationColloNumber.Location = new System.Drawing.Point(3, 216);
            this.lblDestinationColloNumber.Name = "lblDestinationColloNumber";
            this.lblDestinationColloNumber.Rotate = false;
            this.lblDestinationColloNumber.Size = new System.Drawing.Size(62, 21);
            this.lblDestinationColloNumber.StyleName = "LabelDefault";
            this.lblDestinationColloNumber.TabIndex = 22;
            this.lblDestinationColloNumber.TabStop = false;
            this.lblDestinationColloNumber.Text = "Dest.:";
            this.lblDestinationColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationColloNumber.WordWrap = false;
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtArticleNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtArticleNumber.FieldValidator = null;
            this.txtArticleNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtArticleNumber.IsNumeric = false;
            this.txtArticleNumber.Location = new System.Drawing.Point(59, 127);
            this.txtArticleNumber.Name = "txtArticleNumber";
            this.txtArticleNumber.Size = new System.Drawing.Size(129, 21);
            this.txtArticleNumber.StayInBoxAfterEnter = false;
            this.txtArticleNumber.StyleName = "TextBoxDefault";
            this.txtArticleNumber.TabIndex = 2;
            this.txtArticleNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArticleNumber_KeyPress);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNumber.Location = new System.Drawing.Point(3, 127);
            this.lblArticleNumber.Name = "lblArticleNumber";
            this.lblArticleNumber.Rotate = false;
            this.lblArticleNumber.Size = new System.Drawing.Size(62, 21);
            this.lblArticleNumber.StyleName = "LabelDefault";
            this.lblArticleNumber.TabIndex = 24;
            this.lblArticleNumber.TabStop = false;
            this.lblArticleNumber.Text = "Article#:";
            this.lblArticleNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleNumber.WordWrap = false;
            // 
            // txtSourceColloNumber
            // 
            this.txtSourceColloNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSourceColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSourceColloNumber.FieldValidator = null;
            this.txtSourceColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSourceColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSourceColloNumber.IsNumeric = false;
            this.txtSourceColloNumber.Location = new System.Drawing.Point(59, 106);
            this.txtSourceColloNumber.Name = "txtSourceColloNumber";
            this.txtSourceColloNumber.Size = new System.Drawing.Size(162, 21);
            this.txtSourceColloNumber.StayInBoxAfterEnter = false;
            this.txtSourceColloNumber.StyleName = "TextBoxDefault";
            this.txtSourceColloNumber.TabIndex = 1;
            this.txtSourceColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSourceColloNumber_KeyPress);
            // 
            // lblSourceColloNumber
            // 
            this.lblSourceColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSourceColloNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSourceColloNumber.Location = new System.Drawing.Point(3, 106);
            this.lblSourceColloNumber.Name = "lblSourceColloNumber";
            this.lblSourceColloNumber.Rotate = false;
            this.lblSourceColloNumber.Size = new System.Drawing.Size(62, 21);
            this.lblSourceColloNumber.StyleName = "LabelDefault";
            this.lblSourceColloNumber.TabIndex = 27;
            this.lblSourceColloNumber.TabStop = false;
            this.lblSourceColloNumber.Text = "Src.:";
            this.lblSourceColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSourceColloNumber.WordWrap = false;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQuantity.FieldValidator = null;
            this.txtQuantity.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQuantity.IsNumeric = false;
            this.txtQuantity.Location = new System.Drawing.Point(59, 194);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(48, 21);
            this.txtQuantity.StayInBoxAfterEnter = false;
            this.txtQuantity.StyleName = "TextBoxDefault";
            this.txtQuantity.TabIndex = 9;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQuantity.Location = new System.Drawing.Point(3, 195);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Rotate = false;
            this.lblQuantity.Size = new System.Drawing.Size(63, 21);
            this.lblQuantity.StyleName = "LabelDefault";
            this.lblQuantity.TabIndex = 14;
            this.lblQuantity.TabStop = false;
            this.lblQuantity.Text = "Quantity:";
            this.lblQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblQuantity.WordWrap = false;
            // 
            // txtReq
            // 
            this.txtReq.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtReq.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtReq.FieldValidator = null;
            this.txtReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtReq.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtReq.IsNumeric = false;
            this.txtReq.Location = new System.Drawing.Point(59, 151);
            this.txtReq.Name = "txtReq";
            this.txtReq.Size = new System.Drawing.Size(129, 21);
            this.txtReq.StayInBoxAfterEnter = false;
            this.txtReq.StyleName = "TextBoxDefault";
            this.txtReq.TabIndex = 6;
            this.txtReq.Visible = false;
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblReq.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReq.Location = new System.Drawing.Point(3, 151);
            this.lblReq.Name = "lblReq";
            this.lblReq.Rotate = false;
            this.lblReq.Size = new System.Drawing.Size(59, 22);
            this.lblReq.StyleName = "LabelDefault";
            this.lblReq.TabIndex = 7;
            this.lblReq.TabStop = false;
            this.lblReq.Text = "Charge:";
            this.lblReq.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReq.Visible = false;
            this.lblReq.WordWrap = false;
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
            this.btnBack.Location = new System.Drawing.Point(3, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 13;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSourceLocation.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.ForeColor = System.Drawing.Color.White;
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(0, 5);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(199, 26);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1102;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, -4);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new System.Drawing.Size(183, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1103;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Quelllagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblArticleInfo
            // 
            this.lblArticleInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleInfo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfo.ForeColor = System.Drawing.Color.White;
            this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleInfo.Location = new System.Drawing.Point(1, 32);
            this.lblArticleInfo.Name = "lblArticleInfo";
            this.lblArticleInfo.Rotate = false;
            this.lblArticleInfo.Size = new System.Drawing.Size(191, 20);
            this.lblArticleInfo.StyleName = "LabelCenterLarge";
            this.lblArticleInfo.TabIndex = 1104;
            this.lblArticleInfo.TabStop = false;
            this.lblArticleInfo.Text = "1,00 Stk 0123456789012";
            this.lblArticleInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblArticleInfo.WordWrap = false;
            this.lblArticleInfo.Click += new System.EventHandler(this.lblArticleInfo_Click);
            // 
            // lblArticleInfoTitle
            // 
            this.lblArticleInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblArticleInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoTitle.Location = new System.Drawing.Point(5, 22);
            this.lblArticleInfoTitle.Name = "lblArticleInfoTitle";
            this.lblArticleInfoTitle.Rotate = false;
            this.lblArticleInfoTitle.Size = new System.Drawing.Size(183, 14);
            this.lblArticleInfoTitle.StyleName = "LabelCenterSmall";
            this.lblArticleInfoTitle.TabIndex = 1105;
            this.lblArticleInfoTitle.TabStop = false;
            this.lblArticleInfoTitle.Text = "Artikel";
            this.lblArticleInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleInfoTitle.WordWrap = false;
            // 
            // lblArticleInfoExtended
            // 
            this.lblArticleInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblArticleInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoExtended.Location = new System.Drawing.Point(5, 61);
            this.lblArticleInfoExtended.Name = "lblArticleInfoExtended";
            this.lblArticleInfoExtended.Rotate = false;
            this.lblArticleInfoExtended.Size = new System.Drawing.Size(183, 32);
            this.lblArticleInfoExtended.StyleName = "";
            this.lblArticleInfoExtended.TabIndex = 1106;
            this.lblArticleInfoExtended.TabStop = false;
            this.lblArticleInfoExtended.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900" +
    "123456789";
            this.lblArticleInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblArticleInfoExtended.WordWrap = false;
            this.lblArticleInfoExtended.Click += new System.EventHandler(this.lblArticleInfoExtended_Click);
            // 
            // btnPutDown
            // 
            this.btnPutDown.Attention = false;
            this.btnPutDown.AttentionImage = null;
            this.btnPutDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPutDown.BackgroundImage")));
            this.btnPutDown.Caption = "";
            this.btnPutDown.CaptionMargin = 0;
            this.btnPutDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPutDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPutDown.DisabledImage")));
            this.btnPutDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPutDown.LabelWidth = 0;
            this.btnPutDown.Location = new System.Drawing.Point(194, 227);
            this.btnPutDown.Name = "btnPutDown";
            this.btnPutDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPutDown.PressedImage")));
            this.btnPutDown.Size = new System.Drawing.Size(40, 40);
            this.btnPutDown.StretchImage = true;
            this.btnPutDown.StyleName = "ButtonDefault";
            this.btnPutDown.TabIndex = 12;
            this.btnPutDown.Click += new System.EventHandler(this.btnPutDown_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestination.Location = new System.Drawing.Point(54, 239);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(126, 14);
            this.lblDestination.StyleName = "LabelCenterSmall";
            this.lblDestination.TabIndex = 1109;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziellagerplatz";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestination.WordWrap = false;
            // 
            // txtDestination
            // 
            this.txtDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.txtDestination.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.txtDestination.ForeColor = System.Drawing.Color.White;
            this.txtDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDestination.Location = new System.Drawing.Point(46, 251);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Rotate = false;
            this.txtDestination.Size = new System.Drawing.Size(149, 20);
            this.txtDestination.StyleName = "LabelCenterLarge";
            this.txtDestination.TabIndex = 1108;
            this.txtDestination.TabStop = false;
            this.txtDestination.Text = "Zone Tattendorf Einl";
            this.txtDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.txtDestination.WordWrap = false;
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleDetails.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleDetails.Location = new System.Drawing.Point(5, 151);
            this.lblArticleDetails.Name = "lblArticleDetails";
            this.lblArticleDetails.Rotate = false;
            this.lblArticleDetails.Size = new System.Drawing.Size(183, 21);
            this.lblArticleDetails.StyleName = "LabelSmall";
            this.lblArticleDetails.TabIndex = 1115;
            this.lblArticleDetails.TabStop = false;
            this.lblArticleDetails.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleDetails.Visible = false;
            this.lblArticleDetails.WordWrap = true;
            this.lblArticleDetails.Click += new System.EventHandler(this.lblArticleDetails_Click);
            // 
            // lblDeviation
            // 
            this.lblDeviation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDeviation.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblDeviation.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDeviation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDeviation.Location = new System.Drawing.Point(13, 50);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Rotate = false;
            this.lblDeviation.Size = new System.Drawing.Size(171, 12);
            this.lblDeviation.StyleName = "";
            this.lblDeviation.TabIndex = 1213;
            this.lblDeviation.TabStop = false;
            this.lblDeviation.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900" +
    "123456789";
            this.lblDeviation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDeviation.WordWrap = false;
            // 
            // lblIn
            // 
            this.lblIn.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblIn.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblIn.Location = new System.Drawing.Point(109, 195);
            this.lblIn.Name = "lblIn";
            this.lblIn.Rotate = false;
            this.lblIn.Size = new System.Drawing.Size(20, 21);
            this.lblIn.StyleName = "LabelDefault";
            this.lblIn.TabIndex = 1220;
            this.lblIn.TabStop = false;
            this.lblIn.Text = "in";
            this.lblIn.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblIn.WordWrap = false;
            // 
            // txtNumberOfColliTo
            // 
            this.txtNumberOfColliTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNumberOfColliTo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtNumberOfColliTo.FieldValidator = null;
            this.txtNumberOfColliTo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtNumberOfColliTo.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtNumberOfColliTo.IsNumeric = false;
            this.txtNumberOfColliTo.Location = new System.Drawing.Point(127, 194);
            this.txtNumberOfColliTo.Name = "txtNumberOfColliTo";
            this.txtNumberOfColliTo.Size = new System.Drawing.Size(29, 21);
            this.txtNumberOfColliTo.StayInBoxAfterEnter = false;
            this.txtNumberOfColliTo.StyleName = "TextBoxDefault";
            this.txtNumberOfColliTo.TabIndex = 10;
            this.txtNumberOfColliTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOfColliTo_KeyPress);
            // 
            // lblVerp
            // 
            this.lblVerp.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblVerp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVerp.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVerp.Location = new System.Drawing.Point(158, 195);
            this.lblVerp.Name = "lblVerp";
            this.lblVerp.Rotate = false;
            this.lblVerp.Size = new System.Drawing.Size(76, 21);
            this.lblVerp.StyleName = "LabelDefault";
            this.lblVerp.TabIndex = 1222;
            this.lblVerp.TabStop = false;
            this.lblVerp.Text = "Cll. verp.";
            this.lblVerp.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVerp.WordWrap = false;
            // 
            // lblPutDownInfo
            // 
            this.lblPutDownInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblPutDownInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPutDownInfo.Location = new System.Drawing.Point(3, 0);
            this.lblPutDownInfo.Name = "lblPutDownInfo";
            this.lblPutDownInfo.Rotate = false;
            this.lblPutDownInfo.Size = new System.Drawing.Size(233, 234);
            this.lblPutDownInfo.StyleName = "LabelDefault";
            this.lblPutDownInfo.TabIndex = 1223;
            this.lblPutDownInfo.TabStop = false;
            this.lblPutDownInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPutDownInfo.Visible = false;
            this.lblPutDownInfo.WordWrap = false;
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMenu.Attention = false;
            this.btnMenu.AttentionImage = null;
            this.btnMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenu.BackgroundImage")));
            this.btnMenu.Caption = "Menü";
            this.btnMenu.CaptionMargin = 2;
            this.btnMenu.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenu.DisabledImage = null;
            this.btnMenu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnMenu.LabelWidth = 0;
            this.btnMenu.Location = new System.Drawing.Point(194, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenu.PressedImage")));
            this.btnMenu.Size = new System.Drawing.Size(40, 50);
            this.btnMenu.StretchImage = true;
            this.btnMenu.StyleName = "ButtonSmallCaption";
            this.btnMenu.TabIndex = 1224;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnReprintTransportLabels
            // 
            this.btnReprintTransportLabels.Attention = false;
            this.btnReprintTransportLabels.AttentionImage = null;
            this.btnReprintTransportLabels.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReprintTransportLabels.BackgroundImage")));
            this.btnReprintTransportLabels.Caption = "";
            this.btnReprintTransportLabels.CaptionMargin = 0;
            this.btnReprintTransportLabels.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReprintTransportLabels.DisabledImage = null;
            this.btnReprintTransportLabels.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnReprintTransportLabels.LabelWidth = 0;
            this.btnReprintTransportLabels.Location = new System.Drawing.Point(194, 179);
            this.btnReprintTransportLabels.Name = "btnReprintTransportLabels";
            this.btnReprintTransportLabels.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReprintTransportLabels.PressedImage")));
            this.btnReprintTransportLabels.Size = new System.Drawing.Size(40, 40);
            this.btnReprintTransportLabels.StretchImage = true;
            this.btnReprintTransportLabels.StyleName = "ButtonDefault";
            this.btnReprintTransportLabels.TabIndex = 1225;
            this.btnReprintTransportLabels.Click += new System.EventHandler(this.btnReprintTransportLabels_Click);
            // 
            // btnInstructions
            // 
            this.btnInstructions.Attention = false;
            this.btnInstructions.AttentionImage = null;
            this.btnInstructions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.BackgroundImage")));
            this.btnInstructions.Caption = "";
            this.btnInstructions.CaptionMargin = 0;
            this.btnInstructions.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInstructions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.DisabledImage")));
            this.btnInstructions.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnInstructions.LabelWidth = 0;
            this.btnInstructions.Location = new System.Drawing.Point(194, 59);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1227;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
            // 
            // txtDestWarehouseLocation
            // 
            this.txtDestWarehouseLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDestWarehouseLocation.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestWarehouseLocation.FieldValidator = null;
            this.txtDestWarehouseLocation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtDestWarehouseLocation.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestWarehouseLocation.IsNumeric = false;
            this.txtDestWarehouseLocation.Location = new System.Drawing.Point(59, 216);
            this.txtDestWarehouseLocation.Name = "txtDestWarehouseLocation";
            this.txtDestWarehouseLocation.Size = new System.Drawing.Size(129, 21);
            this.txtDestWarehouseLocation.StayInBoxAfterEnter = false;
            this.txtDestWarehouseLocation.StyleName = "TextBoxDefault";
            this.txtDestWarehouseLocation.TabIndex = 11;
            this.txtDestWarehouseLocation.Visible = false;
            this.txtDestWarehouseLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestWarehouseLocation_KeyPress);
            // 
            // lblDestWarehouseLocation
            // 
            this.lblDestWarehouseLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestWarehouseLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestWarehouseLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestWarehouseLocation.Location = new System.Drawing.Point(3, 216);
            this.lblDestWarehouseLocation.Name = "lblDestWarehouseLocation";
            this.lblDestWarehouseLocation.Rotate = false;
            this.lblDestWarehouseLocation.Size = new System.Drawing.Size(62, 21);
            this.lblDestWarehouseLocation.StyleName = "LabelDefault";
            this.lblDestWarehouseLocation.TabIndex = 1229;
            this.lblDestWarehouseLocation.TabStop = false;
            this.lblDestWarehouseLocation.Text = "Dest.:";
            this.lblDestWarehouseLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestWarehouseLocation.WordWrap = false;
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(5, 94);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1230;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPriority.WordWrap = false;
            // 
            // lpArticlePackageType
            // 
            this.lpArticlePackageType.DataSource = null;
            this.lpArticlePackageType.DisplayMember = "Name";
            this.lpArticlePackageType.FormDisplayMember = "Name";
            this.lpArticlePackageType.Location = new System.Drawing.Point(100, 173);
            this.lpArticlePackageType.Name = "lpArticlePackageType";
            this.lpArticlePackageType.SelectedItem = null;
            this.lpArticlePackageType.Size = new System.Drawing.Size(89, 21);
            this.lpArticlePackageType.StyleName = "ListPickerDefault";
            this.lpArticlePackageType.TabIndex = 8;
            // 
            // txtQtyArticlePackageType
            // 
            this.txtQtyArticlePackageType.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQtyArticlePackageType.FieldValidator = null;
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQtyArticlePackageType.IsNumeric = false;
            this.txtQtyArticlePackageType.Location = new System.Drawing.Point(59, 173);
            this.txtQtyArticlePackageType.Name = "txtQtyArticlePackageType";
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            this.txtQtyArticlePackageType.StayInBoxAfterEnter = false;
            this.txtQtyArticlePackageType.StyleName = "TextBoxDefault";
            this.txtQtyArticlePackageType.TabIndex = 7;
            // 
            // lblArticlePackageType
            // 
            this.lblArticlePackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticlePackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticlePackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticlePackageType.Location = new System.Drawing.Point(4, 173);
            this.lblArticlePackageType.Name = "lblArticlePackageType";
            this.lblArticlePackageType.Rotate = false;
            this.lblArticlePackageType.Size = new System.Drawing.Size(71, 18);
            this.lblArticlePackageType.StyleName = "LabelDefault";
            this.lblArticlePackageType.TabIndex = 1233;
            this.lblArticlePackageType.TabStop = false;
            this.lblArticlePackageType.Text = "Umr:";
            this.lblArticlePackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticlePackageType.WordWrap = false;
            // 
            // btnHoldOtherWarehouseTransports
            // 
            this.btnHoldOtherWarehouseTransports.Attention = false;
            this.btnHoldOtherWarehouseTransports.AttentionImage = null;
            this.btnHoldOtherWarehouseTransports.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHoldOtherWarehouseTransports.BackgroundImage")));
            this.btnHoldOtherWarehouseTransports.Caption = "";
            this.btnHoldOtherWarehouseTransports.CaptionMargin = 0;
            this.btnHoldOtherWarehouseTransports.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnHoldOtherWarehouseTransports.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnHoldOtherWarehouseTransports.DisabledImage")));
            this.btnHoldOtherWarehouseTransports.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnHoldOtherWarehouseTransports.LabelWidth = 0;
            this.btnHoldOtherWarehouseTransports.Location = new System.Drawing.Point(194, 132);
            this.btnHoldOtherWarehouseTransports.Name = "btnHoldOtherWarehouseTransports";
            this.btnHoldOtherWarehouseTransports.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnHoldOtherWarehouseTransports.PressedImage")));
            this.btnHoldOtherWarehouseTransports.Size = new System.Drawing.Size(40, 40);
            this.btnHoldOtherWarehouseTransports.StretchImage = true;
            this.btnHoldOtherWarehouseTransports.StyleName = "ButtonDefault";
            this.btnHoldOtherWarehouseTransports.TabIndex = 1234;
            this.btnHoldOtherWarehouseTransports.Click += new System.EventHandler(this.btnHoldOtherWarehouseTransports_Click);
            // 
            // FormWarehouseTransportRemoveFromStockArticle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnHoldOtherWarehouseTransports);
            this.Controls.Add(this.lpArticlePackageType);
            this.Controls.Add(this.txtQtyArticlePackageType);
            this.Controls.Add(this.lblArticlePackageType);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.txtDestWarehouseLocation);
            this.Controls.Add(this.lblDestWarehouseLocation);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.btnReprintTransportLabels);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.lblPutDownInfo);
            this.Controls.Add(this.lblVerp);
            this.Controls.Add(this.txtNumberOfColliTo);
            this.Controls.Add(this.lblIn);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.lblArticleDetails);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.btnPutDown);
            this.Controls.Add(this.lblArticleInfoExtended);
            this.Controls.Add(this.lblSourceLocationTitle);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtReq);
            this.Controls.Add(this.lblReq);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtDestinationColloNumber);
            this.Controls.Add(this.lblDestinationColloNumber);
            this.Controls.Add(this.txtArticleNumber);
            this.Controls.Add(this.lblArticleNumber);
            this.Controls.Add(this.txtSourceColloNumber);
            this.Controls.Add(this.lblSourceColloNumber);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblArticleInfoTitle);
            this.Controls.Add(this.lblSourceLocation);
            this.Controls.Add(this.lblArticleInfo);
            this.Name = "FormWarehouseTransportRemoveFromStockArticle";
            this.Text = "Article Remove From Stock";
            this.MyLoaded += new System.EventHandler(this.FormWarehouseTransportRemoveFromStockArticle_MyLoaded);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        public Core.ViewModel.Warehousing.VMWarehouseTransportRemoveFromStockArticle ViewModel
        { get; private set; }
    }
}

namespace Core.Gui.Warehousing
{
    partial class FormOfflineInventoryScan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOfflineInventoryScan));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblColloNumber = new Core.Controls.LabelExtended();
            this.btnInventoryLocationDone = new Core.Controls.ButtonExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.lblArticleNumber = new Core.Controls.LabelExtended();
            this.txtArticleNumber = new Core.Controls.TextBoxExtended();
            this.lblLocation = new Core.Controls.LabelExtended();
            this.txtLocation = new Core.Controls.TextBoxExtended();
            this.lblQuantity = new Core.Controls.LabelExtended();
            this.txtReq = new Core.Controls.TextBoxExtended();
            this.txtQuantity = new Core.Controls.TextBoxExtended();
            this.lblReq = new Core.Controls.LabelExtended();
            this.lblSourceLocationTitle = new Core.Controls.LabelExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblSystemUnitName = new Core.Controls.LabelExtended();
            this.lblArticleDetails = new Core.Controls.LabelExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.lpInputType = new Core.Controls.ListPickerExtended();
            this.btnCancelArticle = new Core.Controls.ButtonExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.lblArticleOriginalStockCount = new Core.Controls.LabelExtended();
            this.lblWeightUnit = new Core.Controls.LabelExtended();
            this.btnUpload = new Core.Controls.ButtonExtended();
            this.btnPrintArticle = new Core.Controls.ButtonExtended();
            this.btnReprintInventory = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // lblColloNumber
            // 
            this.lblColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNumber.Location = new System.Drawing.Point(4, 97);
            this.lblColloNumber.Name = "lblColloNumber";
            this.lblColloNumber.Rotate = false;
            this.lblColloNumber.Size = new System.Drawing.Size(57, 21);
            this.lblColloNumber.StyleName = "LabelDefault";
            this.lblColloNumber.TabIndex = 1035;
            this.lblColloNumber.TabStop = false;
            this.lblColloNumber.Text = "Cll#:";
            this.lblColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNumber.WordWrap = false;
            // 
            // btnInventoryLocationDone
            // 
            this.btnInventoryLocationDone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInventoryLocationDone.Attention = false;
            this.btnInventoryLocationDone.AttentionImage = null;
            this.btnInventoryLocationDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInventoryLocationDone.BackgroundImage")));
            this.btnInventoryLocationDone.Caption = "Fertig";
            this.btnInventoryLocationDone.CaptionMargin = 2;
            this.btnInventoryLocationDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInventoryLocationDone.DisabledImage = null;
            this.btnInventoryLocationDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnInventoryLocationDone.LabelWidth = 0;
            this.btnInventoryLocationDone.Location = new System.Drawing.Point(198, 220);
            this.btnInventoryLocationDone.Name = "btnInventoryLocationDone";
            this.btnInventoryLocationDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInventoryLocationDone.PressedImage")));
            this.btnInventoryLocationDone.Size = new System.Drawing.Size(40, 50);
            this.btnInventoryLocationDone.StretchImage = true;
            this.btnInventoryLocationDone.StyleName = "ButtonSmallCaption";
            this.btnInventoryLocationDone.TabIndex = 1118;
            this.btnInventoryLocationDone.Click += new System.EventHandler(this.BtnInventoryLocationDoneClick);
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtColloNumber.FieldValidator = null;
            this.txtColloNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtColloNumber.IsNumeric = false;
            this.txtColloNumber.Location = new System.Drawing.Point(67, 95);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(125, 21);
            this.txtColloNumber.StyleName = "TextBoxDefault";
            this.txtColloNumber.TabIndex = 1021;
            this.txtColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloNumberKeyPress);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblArticleNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNumber.Location = new System.Drawing.Point(4, 120);
            this.lblArticleNumber.Name = "lblArticleNumber";
            this.lblArticleNumber.Rotate = false;
            this.lblArticleNumber.Size = new System.Drawing.Size(63, 21);
            this.lblArticleNumber.StyleName = "LabelDefault";
            this.lblArticleNumber.TabIndex = 1033;
            this.lblArticleNumber.TabStop = false;
            this.lblArticleNumber.Text = "Article#:";
            this.lblArticleNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleNumber.WordWrap = false;
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtArticleNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtArticleNumber.FieldValidator = null;
            this.txtArticleNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtArticleNumber.IsNumeric = false;
            this.txtArticleNumber.Location = new System.Drawing.Point(67, 120);
            this.txtArticleNumber.Name = "txtArticleNumber";
            this.txtArticleNumber.Size = new System.Drawing.Size(125, 21);
            this.txtArticleNumber.StyleName = "TextBoxDefault";
            this.txtArticleNumber.TabIndex = 1022;
            this.txtArticleNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtArticleNumberKeyPress);
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocation.Location = new System.Drawing.Point(4, 74);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Rotate = false;
            this.lblLocation.Size = new System.Drawing.Size(63, 21);
            this.lblLocation.StyleName = "LabelDefault";
            this.lblLocation.TabIndex = 1032;
            this.lblLocation.TabStop = false;
            this.lblLocation.Text = "Loc.:";
            this.lblLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocation.WordWrap = false;
            // 
            // txtLocation
            // 
            this.txtLocation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLocation.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLocation.FieldValidator = null;
            this.txtLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLocation.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLocation.IsNumeric = false;
            this.txtLocation.Location = new System.Drawing.Point(67, 70);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(125, 21);
            this.txtLocation.StyleName = "TextBoxDefault";
            this.txtLocation.TabIndex = 1020;
            this.txtLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtLocationKeyPress);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQuantity.Location = new System.Drawing.Point(4, 193);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Rotate = false;
            this.lblQuantity.Size = new System.Drawing.Size(63, 21);
            this.lblQuantity.StyleName = "LabelDefault";
            this.lblQuantity.TabIndex = 1031;
            this.lblQuantity.TabStop = false;
            this.lblQuantity.Text = "Qnty:";
            this.lblQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblQuantity.WordWrap = false;
            // 
            // txtReq
            // 
            this.txtReq.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtReq.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtReq.FieldValidator = null;
            this.txtReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtReq.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtReq.IsNumeric = false;
            this.txtReq.Location = new System.Drawing.Point(67, 144);
            this.txtReq.Name = "txtReq";
            this.txtReq.Size = new System.Drawing.Size(125, 21);
            this.txtReq.StyleName = "TextBoxDefault";
            this.txtReq.TabIndex = 1027;
            this.txtReq.Visible = false;
            this.txtReq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtReqKeyPress);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtQuantity.FieldValidator = null;
            this.txtQuantity.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtQuantity.IsNumeric = false;
            this.txtQuantity.Location = new System.Drawing.Point(67, 196);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(73, 21);
            this.txtQuantity.StyleName = "TextBoxDefault";
            this.txtQuantity.TabIndex = 1116;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantityKeyPress);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblReq.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblReq.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReq.Location = new System.Drawing.Point(4, 148);
            this.lblReq.Name = "lblReq";
            this.lblReq.Rotate = false;
            this.lblReq.Size = new System.Drawing.Size(63, 20);
            this.lblReq.StyleName = "LabelDefault";
            this.lblReq.TabIndex = 1029;
            this.lblReq.TabStop = false;
            this.lblReq.Text = "Charge:";
            this.lblReq.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReq.Visible = false;
            this.lblReq.WordWrap = false;
            // 
            // lblSourceLocationTitle
            // 
            this.lblSourceLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblSourceLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, 4);
            this.lblSourceLocationTitle.Name = "lblSourceLocationTitle";
            this.lblSourceLocationTitle.Rotate = false;
            this.lblSourceLocationTitle.Size = new System.Drawing.Size(183, 14);
            this.lblSourceLocationTitle.StyleName = "LabelCenterSmall";
            this.lblSourceLocationTitle.TabIndex = 1105;
            this.lblSourceLocationTitle.TabStop = false;
            this.lblSourceLocationTitle.Text = "Lagerplatz";
            this.lblSourceLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSourceLocationTitle.WordWrap = false;
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblSourceLocation.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.ForeColor = System.Drawing.Color.White;
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(0, 15);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(192, 31);
            this.lblSourceLocation.StyleName = "";
            this.lblSourceLocation.TabIndex = 1104;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.Text = "Zone";
            this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblSourceLocation.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 2;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 220);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 50);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1206;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblSystemUnitName
            // 
            this.lblSystemUnitName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSystemUnitName.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSystemUnitName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSystemUnitName.Location = new System.Drawing.Point(142, 195);
            this.lblSystemUnitName.Name = "lblSystemUnitName";
            this.lblSystemUnitName.Rotate = false;
            this.lblSystemUnitName.Size = new System.Drawing.Size(46, 21);
            this.lblSystemUnitName.StyleName = "LabelDefault";
            this.lblSystemUnitName.TabIndex = 1107;
            this.lblSystemUnitName.TabStop = false;
            this.lblSystemUnitName.Text = "stk.";
            this.lblSystemUnitName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSystemUnitName.WordWrap = false;
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblArticleDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblArticleDetails.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleDetails.Location = new System.Drawing.Point(5, 144);
            this.lblArticleDetails.Name = "lblArticleDetails";
            this.lblArticleDetails.Rotate = false;
            this.lblArticleDetails.Size = new System.Drawing.Size(187, 21);
            this.lblArticleDetails.StyleName = "LabelSmall";
            this.lblArticleDetails.TabIndex = 1109;
            this.lblArticleDetails.TabStop = false;
            this.lblArticleDetails.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleDetails.Visible = false;
            this.lblArticleDetails.WordWrap = true;
            this.lblArticleDetails.Click += new System.EventHandler(this.LblArticleDetailsClick);
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(4, 170);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(63, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 1113;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // lpInputType
            // 
            this.lpInputType.DataSource = null;
            this.lpInputType.DisplayMember = "Name";
            this.lpInputType.FormDisplayMember = "Name";
            this.lpInputType.Location = new System.Drawing.Point(5, 47);
            this.lpInputType.Name = "lpInputType";
            this.lpInputType.SelectedItem = null;
            this.lpInputType.Size = new System.Drawing.Size(187, 21);
            this.lpInputType.StyleName = "ListPickerDefault";
            this.lpInputType.TabIndex = 1015;
            // 
            // btnCancelArticle
            // 
            this.btnCancelArticle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancelArticle.Attention = false;
            this.btnCancelArticle.AttentionImage = null;
            this.btnCancelArticle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancelArticle.BackgroundImage")));
            this.btnCancelArticle.Caption = "Storno";
            this.btnCancelArticle.CaptionMargin = 2;
            this.btnCancelArticle.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancelArticle.DisabledImage = null;
            this.btnCancelArticle.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCancelArticle.LabelWidth = 0;
            this.btnCancelArticle.Location = new System.Drawing.Point(198, 4);
            this.btnCancelArticle.Name = "btnCancelArticle";
            this.btnCancelArticle.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancelArticle.PressedImage")));
            this.btnCancelArticle.Size = new System.Drawing.Size(40, 50);
            this.btnCancelArticle.StretchImage = true;
            this.btnCancelArticle.StyleName = "ButtonSmallCaption";
            this.btnCancelArticle.TabIndex = 1130;
            this.btnCancelArticle.Click += new System.EventHandler(this.BtnCancelArticleClick);
            // 
            // txtWeight
            // 
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWeight.FieldValidator = null;
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(67, 173);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(73, 21);
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 1115;
            this.txtWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWeightKeyPress);
            // 
            // lblArticleOriginalStockCount
            // 
            this.lblArticleOriginalStockCount.Enabled = false;
            this.lblArticleOriginalStockCount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleOriginalStockCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleOriginalStockCount.Location = new System.Drawing.Point(48, 224);
            this.lblArticleOriginalStockCount.Name = "lblArticleOriginalStockCount";
            this.lblArticleOriginalStockCount.Rotate = false;
            this.lblArticleOriginalStockCount.Size = new System.Drawing.Size(144, 42);
            this.lblArticleOriginalStockCount.StyleName = "LabelDefault";
            this.lblArticleOriginalStockCount.TabIndex = 1117;
            this.lblArticleOriginalStockCount.TabStop = false;
            this.lblArticleOriginalStockCount.Text = "6499000.0000/ 6499000.0000";
            this.lblArticleOriginalStockCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleOriginalStockCount.WordWrap = false;
            // 
            // lblWeightUnit
            // 
            this.lblWeightUnit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeightUnit.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblWeightUnit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeightUnit.Location = new System.Drawing.Point(142, 173);
            this.lblWeightUnit.Name = "lblWeightUnit";
            this.lblWeightUnit.Rotate = false;
            this.lblWeightUnit.Size = new System.Drawing.Size(46, 21);
            this.lblWeightUnit.StyleName = "LabelDefault";
            this.lblWeightUnit.TabIndex = 1107;
            this.lblWeightUnit.TabStop = false;
            this.lblWeightUnit.Text = "kg";
            this.lblWeightUnit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeightUnit.WordWrap = false;
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUpload.Attention = false;
            this.btnUpload.AttentionImage = null;
            this.btnUpload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.BackgroundImage")));
            this.btnUpload.Caption = "Upload";
            this.btnUpload.CaptionMargin = 2;
            this.btnUpload.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnUpload.DisabledImage = null;
            this.btnUpload.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnUpload.LabelWidth = 0;
            this.btnUpload.Location = new System.Drawing.Point(198, 166);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.PressedImage")));
            this.btnUpload.Size = new System.Drawing.Size(40, 50);
            this.btnUpload.StretchImage = true;
            this.btnUpload.StyleName = "ButtonSmallCaption";
            this.btnUpload.TabIndex = 1207;
            this.btnUpload.Click += new System.EventHandler(this.BtnUploadClick);
            // 
            // btnPrintArticle
            // 
            this.btnPrintArticle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrintArticle.Attention = false;
            this.btnPrintArticle.AttentionImage = null;
            this.btnPrintArticle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticle.BackgroundImage")));
            this.btnPrintArticle.Caption = "Artikel";
            this.btnPrintArticle.CaptionMargin = 2;
            this.btnPrintArticle.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintArticle.DisabledImage = null;
            this.btnPrintArticle.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPrintArticle.LabelWidth = 0;
            this.btnPrintArticle.Location = new System.Drawing.Point(198, 58);
            this.btnPrintArticle.Name = "btnPrintArticle";
            this.btnPrintArticle.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticle.PressedImage")));
            this.btnPrintArticle.Size = new System.Drawing.Size(40, 50);
            this.btnPrintArticle.StretchImage = true;
            this.btnPrintArticle.StyleName = "ButtonSmallCaption";
            this.btnPrintArticle.TabIndex = 1208;
            this.btnPrintArticle.Click += new System.EventHandler(this.BtnPrintArticle);
            // 
            // btnReprintInventory
            // 
            this.btnReprintInventory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReprintInventory.Attention = false;
            this.btnReprintInventory.AttentionImage = null;
            this.btnReprintInventory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReprintInventory.BackgroundImage")));
            this.btnReprintInventory.Caption = "Inv.Nach";
            this.btnReprintInventory.CaptionMargin = 2;
            this.btnReprintInventory.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReprintInventory.DisabledImage = null;
            this.btnReprintInventory.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnReprintInventory.LabelWidth = 0;
            this.btnReprintInventory.Location = new System.Drawing.Point(198, 112);
            this.btnReprintInventory.Name = "btnReprintInventory";
            this.btnReprintInventory.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReprintInventory.PressedImage")));
            this.btnReprintInventory.Size = new System.Drawing.Size(40, 50);
            this.btnReprintInventory.StretchImage = true;
            this.btnReprintInventory.StyleName = "ButtonSmallCaption";
            this.btnReprintInventory.TabIndex = 1209;
            this.btnReprintInventory.Click += new System.EventHandler(this.BtnReprintInventoryClick);
            // 
            // FormOfflineInventoryScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(242, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnReprintInventory);
            this.Controls.Add(this.btnPrintArticle);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.lblArticleOriginalStockCount);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lpInputType);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblArticleDetails);
            this.Controls.Add(this.lblWeightUnit);
            this.Controls.Add(this.lblSystemUnitName);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblSourceLocationTitle);
            this.Controls.Add(this.lblSourceLocation);
            this.Controls.Add(this.lblColloNumber);
            this.Controls.Add(this.btnCancelArticle);
            this.Controls.Add(this.btnInventoryLocationDone);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.lblArticleNumber);
            this.Controls.Add(this.txtArticleNumber);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtReq);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblReq);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormOfflineInventoryScan";
            this.Text = "Location inventory";
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblColloNumber;
        private Core.Controls.ButtonExtended btnInventoryLocationDone;
        private Core.Controls.TextBoxExtended txtColloNumber;
        private Core.Controls.LabelExtended lblArticleNumber;
        private Core.Controls.TextBoxExtended txtArticleNumber;
        private Core.Controls.LabelExtended lblLocation;
        private Core.Controls.TextBoxExtended txtLocation;
        private Core.Controls.LabelExtended lblQuantity;
        private Core.Controls.TextBoxExtended txtReq;
        private Core.Controls.TextBoxExtended txtQuantity;
        private Core.Controls.LabelExtended lblReq;
        private Core.Controls.LabelExtended lblSourceLocationTitle;
        private Core.Controls.LabelExtended lblSourceLocation;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblSystemUnitName;
        private Core.Controls.LabelExtended lblArticleDetails;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.ListPickerExtended lpInputType;
        private Core.Controls.ButtonExtended btnCancelArticle;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.LabelExtended lblArticleOriginalStockCount;
        private Core.Controls.LabelExtended lblWeightUnit;
        private Core.Controls.ButtonExtended btnUpload;
        private Core.Controls.ButtonExtended btnPrintArticle;
        private Core.Controls.ButtonExtended btnReprintInventory;
    }
}

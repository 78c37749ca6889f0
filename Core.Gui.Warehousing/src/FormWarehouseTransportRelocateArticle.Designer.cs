namespace Core.Gui.Warehousing
{
    partial class FormWarehouseTransportRelocateArticle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportRelocateArticle));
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
            this.btnMenuArticleInfo = new Core.Controls.ButtonExtended();
            this.btnArticleNotAvailable = new Core.Controls.ButtonExtended();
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
            this.btnReprintPutDownLabel = new Core.Controls.ButtonExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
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
            // txtDestinationColloNumber
            // 
            this.txtDestinationColloNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinationColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtDestinationColloNumber.FieldValidator = null;
            this.txtDestinationColloNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtDestinationColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtDestinationColloNumber.IsNumeric = false;
            this.txtDestinationColloNumber.Location = new System.Drawing.Point(59, 207);
            this.txtDestinationColloNumber.Name = "txtDestinationColloNumber";
            this.txtDestinationColloNumber.Size = new System.Drawing.Size(129, 21);
            this.txtDestinationColloNumber.StayInBoxAfterEnter = false;
            this.txtDestinationColloNumber.StyleName = "TextBoxDefault";
            this.txtDestinationColloNumber.TabIndex = 8;
            this.txtDestinationColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestinationColloNumber_KeyPress);
            // 
            // lblDestinationColloNumber
            // 
            this.lblDestinationColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestinationColloNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDestinationColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationColloNumber.Location = new System.Drawing.Point(3, 207);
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
            this.txtArticleNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArticleNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtArticleNumber.FieldValidator = null;
            this.txtArticleNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtArticleNumber.IsNumeric = false;
            this.txtArticleNumber.Location = new System.Drawing.Point(59, 136);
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
            this.lblArticleNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblArticleNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNumber.Location = new System.Drawing.Point(3, 136);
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
            this.txtSourceColloNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSourceColloNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtSourceColloNumber.FieldValidator = null;
            this.txtSourceColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSourceColloNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtSourceColloNumber.IsNumeric = false;
            this.txtSourceColloNumber.Location = new System.Drawing.Point(59, 114);
            this.txtSourceColloNumber.Name = "txtSourceColloNumber";
            this.txtSourceColloNumber.Size = new System.Drawing.Size(129, 21);
            this.txtSourceColloNumber.StayInBoxAfterEnter = false;
            this.txtSourceColloNumber.StyleName = "TextBoxDefault";
            this.txtSourceColloNumber.TabIndex = 1;
            this.txtSourceColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSourceColloNumber_KeyPress);
            // 
            // lblSourceColloNumber
            // 
            this.lblSourceColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSourceColloNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSourceColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSourceColloNumber.Location = new System.Drawing.Point(3, 114);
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
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtQuantity.FieldValidator = null;
            this.txtQuantity.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtQuantity.IsNumeric = false;
            this.txtQuantity.Location = new System.Drawing.Point(59, 185);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(129, 21);
            this.txtQuantity.StayInBoxAfterEnter = false;
            this.txtQuantity.StyleName = "TextBoxDefault";
            this.txtQuantity.TabIndex = 7;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQuantity.Location = new System.Drawing.Point(3, 185);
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
            this.txtReq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReq.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtReq.FieldValidator = null;
            this.txtReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtReq.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtReq.IsNumeric = false;
            this.txtReq.Location = new System.Drawing.Point(59, 160);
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
            this.lblReq.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblReq.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReq.Location = new System.Drawing.Point(3, 160);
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
            // btnMenuArticleInfo
            // 
            this.btnMenuArticleInfo.Attention = false;
            this.btnMenuArticleInfo.AttentionImage = null;
            this.btnMenuArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.BackgroundImage")));
            this.btnMenuArticleInfo.Caption = "";
            this.btnMenuArticleInfo.CaptionMargin = 0;
            this.btnMenuArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuArticleInfo.DisabledImage = null;
            this.btnMenuArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new System.Drawing.Point(197, 134);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = null;
            this.btnMenuArticleInfo.Size = new System.Drawing.Size(40, 40);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "MenuButtonArticleInfo";
            this.btnMenuArticleInfo.TabIndex = 15;
            this.btnMenuArticleInfo.Click += new System.EventHandler(this.btnMenuArticleInfo_Click);
            // 
            // btnArticleNotAvailable
            // 
            this.btnArticleNotAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArticleNotAvailable.Attention = false;
            this.btnArticleNotAvailable.AttentionImage = null;
            this.btnArticleNotAvailable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleNotAvailable.BackgroundImage")));
            this.btnArticleNotAvailable.Caption = "";
            this.btnArticleNotAvailable.CaptionMargin = 0;
            this.btnArticleNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleNotAvailable.DisabledImage = null;
            this.btnArticleNotAvailable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnArticleNotAvailable.LabelWidth = 0;
            this.btnArticleNotAvailable.Location = new System.Drawing.Point(197, 88);
            this.btnArticleNotAvailable.Name = "btnArticleNotAvailable";
            this.btnArticleNotAvailable.PressedImage = null;
            this.btnArticleNotAvailable.Size = new System.Drawing.Size(40, 40);
            this.btnArticleNotAvailable.StretchImage = true;
            this.btnArticleNotAvailable.StyleName = "ButtonDefault";
            this.btnArticleNotAvailable.TabIndex = 14;
            this.btnArticleNotAvailable.Text = "A# NA";
            this.btnArticleNotAvailable.Click += new System.EventHandler(this.btnArticleNotAvailable_Click);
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
            this.btnBack.Location = new System.Drawing.Point(3, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 11;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblSourceLocation.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.ForeColor = System.Drawing.Color.White;
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocation.Location = new System.Drawing.Point(0, 14);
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
            this.lblSourceLocationTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSourceLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSourceLocationTitle.Location = new System.Drawing.Point(5, 4);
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
            this.lblArticleInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblArticleInfo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfo.ForeColor = System.Drawing.Color.White;
            this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfo.Location = new System.Drawing.Point(0, 44);
            this.lblArticleInfo.Name = "lblArticleInfo";
            this.lblArticleInfo.Rotate = false;
            this.lblArticleInfo.Size = new System.Drawing.Size(195, 20);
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
            this.lblArticleInfoTitle.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblArticleInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoTitle.Location = new System.Drawing.Point(5, 33);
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
            this.lblArticleInfoExtended.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblArticleInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblArticleInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoExtended.Location = new System.Drawing.Point(5, 63);
            this.lblArticleInfoExtended.Name = "lblArticleInfoExtended";
            this.lblArticleInfoExtended.Rotate = false;
            this.lblArticleInfoExtended.Size = new System.Drawing.Size(183, 32);
            this.lblArticleInfoExtended.StyleName = "";
            this.lblArticleInfoExtended.TabIndex = 1106;
            this.lblArticleInfoExtended.TabStop = false;
            this.lblArticleInfoExtended.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900123456789";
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
            this.btnPutDown.Location = new System.Drawing.Point(197, 226);
            this.btnPutDown.Name = "btnPutDown";
            this.btnPutDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPutDown.PressedImage")));
            this.btnPutDown.Size = new System.Drawing.Size(40, 40);
            this.btnPutDown.StretchImage = true;
            this.btnPutDown.StyleName = "ButtonDefault";
            this.btnPutDown.TabIndex = 10;
            this.btnPutDown.Click += new System.EventHandler(this.btnPutDown_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestination.Location = new System.Drawing.Point(54, 232);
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
            this.txtDestination.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.txtDestination.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.txtDestination.ForeColor = System.Drawing.Color.White;
            this.txtDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDestination.Location = new System.Drawing.Point(46, 244);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Rotate = false;
            this.txtDestination.Size = new System.Drawing.Size(149, 20);
            this.txtDestination.StyleName = "LabelCenterLarge";
            this.txtDestination.TabIndex = 1108;
            this.txtDestination.TabStop = false;
            this.txtDestination.Text = "Zone Sample Einl";
            this.txtDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.txtDestination.WordWrap = false;
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblArticleDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblArticleDetails.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleDetails.Location = new System.Drawing.Point(5, 160);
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
            // btnReprintPutDownLabel
            // 
            this.btnReprintPutDownLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReprintPutDownLabel.Attention = false;
            this.btnReprintPutDownLabel.AttentionImage = null;
            this.btnReprintPutDownLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReprintPutDownLabel.BackgroundImage")));
            this.btnReprintPutDownLabel.Caption = "";
            this.btnReprintPutDownLabel.CaptionMargin = 2;
            this.btnReprintPutDownLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReprintPutDownLabel.DisabledImage = null;
            this.btnReprintPutDownLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnReprintPutDownLabel.LabelWidth = 0;
            this.btnReprintPutDownLabel.Location = new System.Drawing.Point(197, 180);
            this.btnReprintPutDownLabel.Name = "btnReprintPutDownLabel";
            this.btnReprintPutDownLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReprintPutDownLabel.PressedImage")));
            this.btnReprintPutDownLabel.Size = new System.Drawing.Size(40, 40);
            this.btnReprintPutDownLabel.StretchImage = true;
            this.btnReprintPutDownLabel.StyleName = "ButtonDefault";
            this.btnReprintPutDownLabel.TabIndex = 1210;
            this.btnReprintPutDownLabel.Click += new System.EventHandler(this.btnReprintPutDownLabel_Click);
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
            this.btnInstructions.Location = new System.Drawing.Point(197, 42);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1227;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(5, 100);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1232;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPriority.WordWrap = false;
            // 
            // FormWarehouseTransportRelocateArticle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.btnReprintPutDownLabel);
            this.Controls.Add(this.lblArticleDetails);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.btnPutDown);
            this.Controls.Add(this.lblArticleInfoExtended);
            this.Controls.Add(this.lblSourceLocationTitle);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtReq);
            this.Controls.Add(this.btnArticleNotAvailable);
            this.Controls.Add(this.btnMenuArticleInfo);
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
            this.Name = "FormWarehouseTransportRelocateArticle";
            this.Text = "Article Relocate";
            this.ResumeLayout(false);
        }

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
        private Core.Controls.ButtonExtended btnMenuArticleInfo;
        private Core.Controls.ButtonExtended btnArticleNotAvailable;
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
        private Core.Controls.ButtonExtended btnReprintPutDownLabel;
        private Core.Controls.ButtonExtended btnInstructions;
        private Core.Controls.LabelExtended lblPriority;
    }
}

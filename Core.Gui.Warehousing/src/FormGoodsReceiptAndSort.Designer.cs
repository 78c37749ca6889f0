namespace Core.Gui.Warehousing
{
    partial class FormGoodsReceiptAndSort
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsReceiptAndSort));
            this.imageList = new System.Windows.Forms.ImageList();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtAvisoNumber = new Core.Controls.LabelExtended();
            this.lblAvisoNr = new Core.Controls.LabelExtended();
            this.txtColloNr = new Core.Controls.TextBoxExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.lblDestinationZone = new Core.Controls.LabelExtended();
            this.lblDestinationCollo = new Core.Controls.LabelExtended();
            this.lblDestinationColloLabel = new Core.Controls.LabelExtended();
            this.lblProgressDelivered = new Core.Controls.LabelExtended();
            this.lblProgressLabel = new Core.Controls.LabelExtended();
            this.lblProgressLabelOf = new Core.Controls.LabelExtended();
            this.lblProgressAnnounced = new Core.Controls.LabelExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.btnAvisoInfo = new Core.Controls.ButtonExtended();
            this.btnArticleInfo = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAvisoPosList = new Core.Controls.ButtonExtended();
            this.txtNumberOfArticleLabels = new Core.Controls.TextBoxExtended();
            this.lblNumberOfArticleLabels = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(70, 49);
            this.txtReq.Size = new System.Drawing.Size(122, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(5, 49);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(70, 25);
            this.txtArticleNumber.Size = new System.Drawing.Size(122, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(4, 25);
            this.lblArticleNumber.Size = new System.Drawing.Size(60, 18);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(4, 50);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(70, 76);
            this.txtQuantity.Size = new System.Drawing.Size(122, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(4, 76);
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(-12, 354);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 229);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1001;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // txtAvisoNumber
            // 
            this.txtAvisoNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.txtAvisoNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtAvisoNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.txtAvisoNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAvisoNumber.Location = new System.Drawing.Point(69, 4);
            this.txtAvisoNumber.Name = "txtAvisoNumber";
            this.txtAvisoNumber.Rotate = false;
            this.txtAvisoNumber.Size = new System.Drawing.Size(123, 21);
            this.txtAvisoNumber.StyleName = "LabelDefault";
            this.txtAvisoNumber.TabIndex = 1075;
            this.txtAvisoNumber.TabStop = false;
            this.txtAvisoNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.txtAvisoNumber.WordWrap = false;
            // 
            // lblAvisoNr
            // 
            this.lblAvisoNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblAvisoNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblAvisoNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAvisoNr.Location = new System.Drawing.Point(3, 4);
            this.lblAvisoNr.Name = "lblAvisoNr";
            this.lblAvisoNr.Rotate = false;
            this.lblAvisoNr.Size = new System.Drawing.Size(74, 20);
            this.lblAvisoNr.StyleName = "LabelDefault";
            this.lblAvisoNr.TabIndex = 1076;
            this.lblAvisoNr.TabStop = false;
            this.lblAvisoNr.Text = "Aviso#:";
            this.lblAvisoNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblAvisoNr.WordWrap = false;
            // 
            // txtColloNr
            // 
            this.txtColloNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloNr.FieldValidator = null;
            this.txtColloNr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloNr.IsNumeric = false;
            this.txtColloNr.Location = new System.Drawing.Point(69, 129);
            this.txtColloNr.Name = "txtColloNr";
            this.txtColloNr.Size = new System.Drawing.Size(123, 19);
            this.txtColloNr.StyleName = "TextBoxSmallDefault";
            this.txtColloNr.TabIndex = 11;
            this.txtColloNr.Text = "01234567890123456789";
            this.txtColloNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNr_KeyPress);
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNr.Location = new System.Drawing.Point(4, 129);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(73, 20);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1092;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloNr.WordWrap = false;
            // 
            // lblDestinationZone
            // 
            this.lblDestinationZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDestinationZone.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDestinationZone.ForeColor = System.Drawing.Color.White;
            this.lblDestinationZone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationZone.Location = new System.Drawing.Point(49, 209);
            this.lblDestinationZone.Name = "lblDestinationZone";
            this.lblDestinationZone.Rotate = false;
            this.lblDestinationZone.Size = new System.Drawing.Size(143, 23);
            this.lblDestinationZone.StyleName = "LabelCenterLarge";
            this.lblDestinationZone.TabIndex = 1094;
            this.lblDestinationZone.TabStop = false;
            this.lblDestinationZone.Text = "Zone";
            this.lblDestinationZone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationZone.WordWrap = false;
            // 
            // lblDestinationCollo
            // 
            this.lblDestinationCollo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDestinationCollo.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDestinationCollo.ForeColor = System.Drawing.Color.White;
            this.lblDestinationCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationCollo.Location = new System.Drawing.Point(49, 247);
            this.lblDestinationCollo.Name = "lblDestinationCollo";
            this.lblDestinationCollo.Rotate = false;
            this.lblDestinationCollo.Size = new System.Drawing.Size(143, 23);
            this.lblDestinationCollo.StyleName = "LabelCenterLarge";
            this.lblDestinationCollo.TabIndex = 1095;
            this.lblDestinationCollo.TabStop = false;
            this.lblDestinationCollo.Text = "01234568790123456789";
            this.lblDestinationCollo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDestinationCollo.WordWrap = false;
            // 
            // lblDestinationColloLabel
            // 
            this.lblDestinationColloLabel.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestinationColloLabel.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestinationColloLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationColloLabel.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationColloLabel.Location = new System.Drawing.Point(49, 233);
            this.lblDestinationColloLabel.Name = "lblDestinationColloLabel";
            this.lblDestinationColloLabel.Rotate = false;
            this.lblDestinationColloLabel.Size = new System.Drawing.Size(143, 15);
            this.lblDestinationColloLabel.StyleName = "LabelCenterSmall";
            this.lblDestinationColloLabel.TabIndex = 1096;
            this.lblDestinationColloLabel.TabStop = false;
            this.lblDestinationColloLabel.Text = "Gesamt";
            this.lblDestinationColloLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationColloLabel.WordWrap = false;
            // 
            // lblProgressDelivered
            // 
            this.lblProgressDelivered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblProgressDelivered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblProgressDelivered.ForeColor = System.Drawing.Color.White;
            this.lblProgressDelivered.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblProgressDelivered.Location = new System.Drawing.Point(191, 103);
            this.lblProgressDelivered.Name = "lblProgressDelivered";
            this.lblProgressDelivered.Rotate = false;
            this.lblProgressDelivered.Size = new System.Drawing.Size(48, 23);
            this.lblProgressDelivered.StyleName = "LabelCenterDefault";
            this.lblProgressDelivered.TabIndex = 1098;
            this.lblProgressDelivered.TabStop = false;
            this.lblProgressDelivered.Text = "123,45";
            this.lblProgressDelivered.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblProgressDelivered.WordWrap = false;
            // 
            // lblProgressLabel
            // 
            this.lblProgressLabel.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblProgressLabel.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.lblProgressLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblProgressLabel.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressLabel.Location = new System.Drawing.Point(193, 90);
            this.lblProgressLabel.Name = "lblProgressLabel";
            this.lblProgressLabel.Rotate = false;
            this.lblProgressLabel.Size = new System.Drawing.Size(45, 15);
            this.lblProgressLabel.StyleName = "LabelCenterSmall";
            this.lblProgressLabel.TabIndex = 1097;
            this.lblProgressLabel.TabStop = false;
            this.lblProgressLabel.Text = "Fortschritt";
            this.lblProgressLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblProgressLabel.WordWrap = false;
            // 
            // lblProgressLabelOf
            // 
            this.lblProgressLabelOf.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblProgressLabelOf.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.lblProgressLabelOf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblProgressLabelOf.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressLabelOf.Location = new System.Drawing.Point(193, 125);
            this.lblProgressLabelOf.Name = "lblProgressLabelOf";
            this.lblProgressLabelOf.Rotate = false;
            this.lblProgressLabelOf.Size = new System.Drawing.Size(45, 15);
            this.lblProgressLabelOf.StyleName = "LabelCenterSmall";
            this.lblProgressLabelOf.TabIndex = 1099;
            this.lblProgressLabelOf.TabStop = false;
            this.lblProgressLabelOf.Text = "von";
            this.lblProgressLabelOf.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblProgressLabelOf.WordWrap = false;
            // 
            // lblProgressAnnounced
            // 
            this.lblProgressAnnounced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblProgressAnnounced.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblProgressAnnounced.ForeColor = System.Drawing.Color.White;
            this.lblProgressAnnounced.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblProgressAnnounced.Location = new System.Drawing.Point(191, 137);
            this.lblProgressAnnounced.Name = "lblProgressAnnounced";
            this.lblProgressAnnounced.Rotate = false;
            this.lblProgressAnnounced.Size = new System.Drawing.Size(48, 23);
            this.lblProgressAnnounced.StyleName = "LabelCenterDefault";
            this.lblProgressAnnounced.TabIndex = 1100;
            this.lblProgressAnnounced.TabStop = false;
            this.lblProgressAnnounced.Text = "999,99";
            this.lblProgressAnnounced.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblProgressAnnounced.WordWrap = false;
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestination.Location = new System.Drawing.Point(49, 196);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(143, 15);
            this.lblDestination.StyleName = "LabelCenterSmall";
            this.lblDestination.TabIndex = 1101;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Gesamt";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestination.WordWrap = false;
            // 
            // btnAvisoInfo
            // 
            this.btnAvisoInfo.Attention = false;
            this.btnAvisoInfo.AttentionImage = null;
            this.btnAvisoInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoInfo.BackgroundImage")));
            this.btnAvisoInfo.Caption = "";
            this.btnAvisoInfo.CaptionMargin = 0;
            this.btnAvisoInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAvisoInfo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoInfo.DisabledImage")));
            this.btnAvisoInfo.Enabled = false;
            this.btnAvisoInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnAvisoInfo.LabelWidth = 0;
            this.btnAvisoInfo.Location = new System.Drawing.Point(196, 3);
            this.btnAvisoInfo.Name = "btnAvisoInfo";
            this.btnAvisoInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoInfo.PressedImage")));
            this.btnAvisoInfo.Size = new System.Drawing.Size(40, 40);
            this.btnAvisoInfo.StretchImage = true;
            this.btnAvisoInfo.StyleName = "ButtonDefault";
            this.btnAvisoInfo.TabIndex = 1002;
            // 
            // btnArticleInfo
            // 
            this.btnArticleInfo.Attention = false;
            this.btnArticleInfo.AttentionImage = null;
            this.btnArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfo.BackgroundImage")));
            this.btnArticleInfo.Caption = "";
            this.btnArticleInfo.CaptionMargin = 0;
            this.btnArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleInfo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfo.DisabledImage")));
            this.btnArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnArticleInfo.LabelWidth = 0;
            this.btnArticleInfo.Location = new System.Drawing.Point(196, 46);
            this.btnArticleInfo.Name = "btnArticleInfo";
            this.btnArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfo.PressedImage")));
            this.btnArticleInfo.Size = new System.Drawing.Size(40, 40);
            this.btnArticleInfo.StretchImage = true;
            this.btnArticleInfo.StyleName = "ButtonDefault";
            this.btnArticleInfo.TabIndex = 1003;
            this.btnArticleInfo.Click += new System.EventHandler(this.btnArticleInfo_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = null;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(196, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1004;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(34, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 100);
            // 
            // btnAvisoPosList
            // 
            this.btnAvisoPosList.Attention = false;
            this.btnAvisoPosList.AttentionImage = null;
            this.btnAvisoPosList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoPosList.BackgroundImage")));
            this.btnAvisoPosList.Caption = "";
            this.btnAvisoPosList.CaptionMargin = 0;
            this.btnAvisoPosList.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAvisoPosList.DisabledImage = null;
            this.btnAvisoPosList.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnAvisoPosList.LabelWidth = 0;
            this.btnAvisoPosList.Location = new System.Drawing.Point(196, 183);
            this.btnAvisoPosList.Name = "btnAvisoPosList";
            this.btnAvisoPosList.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoPosList.PressedImage")));
            this.btnAvisoPosList.Size = new System.Drawing.Size(40, 40);
            this.btnAvisoPosList.StretchImage = true;
            this.btnAvisoPosList.StyleName = "ButtonDefault";
            this.btnAvisoPosList.TabIndex = 1119;
            this.btnAvisoPosList.Click += new System.EventHandler(this.btnAvisoPosList_Click);
            // 
            // txtNumberOfArticleLabels
            // 
            this.txtNumberOfArticleLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumberOfArticleLabels.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtNumberOfArticleLabels.FieldValidator = null;
            this.txtNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtNumberOfArticleLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtNumberOfArticleLabels.IsNumeric = false;
            this.txtNumberOfArticleLabels.Location = new System.Drawing.Point(157, 104);
            this.txtNumberOfArticleLabels.Name = "txtNumberOfArticleLabels";
            this.txtNumberOfArticleLabels.Size = new System.Drawing.Size(35, 21);
            this.txtNumberOfArticleLabels.StyleName = "TextBoxDefault";
            this.txtNumberOfArticleLabels.TabIndex = 10;
            this.txtNumberOfArticleLabels.Text = "1";
            // 
            // lblNumberOfArticleLabels
            // 
            this.lblNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblNumberOfArticleLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumberOfArticleLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberOfArticleLabels.Location = new System.Drawing.Point(4, 104);
            this.lblNumberOfArticleLabels.Name = "lblNumberOfArticleLabels";
            this.lblNumberOfArticleLabels.Rotate = false;
            this.lblNumberOfArticleLabels.Size = new System.Drawing.Size(147, 21);
            this.lblNumberOfArticleLabels.StyleName = "LabelDefault";
            this.lblNumberOfArticleLabels.TabIndex = 1121;
            this.lblNumberOfArticleLabels.TabStop = false;
            this.lblNumberOfArticleLabels.Text = "No. Article Labels";
            this.lblNumberOfArticleLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblNumberOfArticleLabels.WordWrap = false;
            // 
            // FormGoodsReceiptAndSort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtNumberOfArticleLabels);
            this.Controls.Add(this.lblNumberOfArticleLabels);
            this.Controls.Add(this.btnAvisoPosList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnArticleInfo);
            this.Controls.Add(this.btnAvisoInfo);
            this.Controls.Add(this.lblProgressAnnounced);
            this.Controls.Add(this.lblProgressLabelOf);
            this.Controls.Add(this.lblProgressDelivered);
            this.Controls.Add(this.lblProgressLabel);
            this.Controls.Add(this.txtColloNr);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.txtAvisoNumber);
            this.Controls.Add(this.lblAvisoNr);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblDestinationCollo);
            this.Controls.Add(this.lblDestinationZone);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.lblDestinationColloLabel);
            this.Name = "FormGoodsReceiptAndSort";
            this.Text = "Sortierte Warenübernahme";
            this.Controls.SetChildIndex(this.lblDestinationColloLabel, 0);
            this.Controls.SetChildIndex(this.lblDestination, 0);
            this.Controls.SetChildIndex(this.lblDestinationZone, 0);
            this.Controls.SetChildIndex(this.lblDestinationCollo, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.lblAvisoNr, 0);
            this.Controls.SetChildIndex(this.txtAvisoNumber, 0);
            this.Controls.SetChildIndex(this.lblColloNr, 0);
            this.Controls.SetChildIndex(this.txtColloNr, 0);
            this.Controls.SetChildIndex(this.lblProgressLabel, 0);
            this.Controls.SetChildIndex(this.lblProgressDelivered, 0);
            this.Controls.SetChildIndex(this.lblProgressLabelOf, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.lblProgressAnnounced, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.btnAvisoInfo, 0);
            this.Controls.SetChildIndex(this.btnArticleInfo, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAvisoPosList, 0);
            this.Controls.SetChildIndex(this.lblNumberOfArticleLabels, 0);
            this.Controls.SetChildIndex(this.txtNumberOfArticleLabels, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

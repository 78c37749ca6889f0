namespace Core.Gui.Warehousing
{
    using System.ComponentModel;
    using Core.Resource;
    using System.Windows.Forms;
    using System.Drawing;
    using Core.Controls;
    using Core.Controls.Styling;

    public partial class FormWarehouseTransportAddToStockArticleTest
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private LabelExtended lblColli;
        private ButtonExtended btnOK;
        private LabelExtended lblLocationDest;
        private TextBoxExtended txtLocationDest;
        private LabelExtended lblProgressAnnounced;
        private LabelExtended lblProgressLabelOf;
        private LabelExtended lblProgressDelivered;
        private LabelExtended lblProgressLabel;
        private LabelExtended lblArticleInfoExtended;
        private LabelExtended lblArticleInfo;
        private LabelExtended lblArticleInfoTitle;
        private LabelExtended lblDestinationLocationTitle;
        private LabelExtended lblDestinationLocation;
        private LabelExtended lblColloListInfo;
        private LabelExtended lblGetCollo;
        private ButtonExtended btnInstructions;
        private ButtonExtended btnMenu;
        private LabelExtended lblPriority;

        /// <summary>
        ///     Clean up any resources being used.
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
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportAddToStockArticleTest));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblColli = new Core.Controls.LabelExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.lblLocationDest = new Core.Controls.LabelExtended();
            this.txtLocationDest = new Core.Controls.TextBoxExtended();
            this.lblProgressAnnounced = new Core.Controls.LabelExtended();
            this.lblProgressLabelOf = new Core.Controls.LabelExtended();
            this.lblProgressDelivered = new Core.Controls.LabelExtended();
            this.lblProgressLabel = new Core.Controls.LabelExtended();
            this.lblArticleInfoExtended = new Core.Controls.LabelExtended();
            this.lblArticleInfo = new Core.Controls.LabelExtended();
            this.lblArticleInfoTitle = new Core.Controls.LabelExtended();
            this.lblDestinationLocationTitle = new Core.Controls.LabelExtended();
            this.lblDestinationLocation = new Core.Controls.LabelExtended();
            this.lblColloListInfo = new Core.Controls.LabelExtended();
            this.lblGetCollo = new Core.Controls.LabelExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.btnMenu = new Core.Controls.ButtonExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(68, 164);
            this.txtReq.Size = new System.Drawing.Size(123, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(3, 164);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(68, 141);
            this.txtArticleNumber.Size = new System.Drawing.Size(123, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(3, 141);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(3, 163);
            this.lblReq.Size = new System.Drawing.Size(65, 18);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(68, 187);
            this.txtQuantity.Size = new System.Drawing.Size(123, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(2, 187);
            // 
            // lpArticlePackageType
            // 
            this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // txtQtyArticlePackageType
            // 
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            // 
            // lblArticlePackageType
            // 
            this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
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
            this.btnBack.TabIndex = 20;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblColli
            // 
            this.lblColli.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblColli.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblColli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColli.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColli.Location = new System.Drawing.Point(3, 3);
            this.lblColli.Name = "lblColli";
            this.lblColli.Rotate = false;
            this.lblColli.Size = new System.Drawing.Size(60, 16);
            this.lblColli.StyleName = "LabelDefault";
            this.lblColli.TabIndex = 1077;
            this.lblColli.TabStop = false;
            this.lblColli.Text = "Colli:";
            this.lblColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColli.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 19;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblLocationDest
            // 
            this.lblLocationDest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLocationDest.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblLocationDest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLocationDest.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocationDest.Location = new System.Drawing.Point(3, 210);
            this.lblLocationDest.Name = "lblLocationDest";
            this.lblLocationDest.Rotate = false;
            this.lblLocationDest.Size = new System.Drawing.Size(65, 21);
            this.lblLocationDest.StyleName = "LabelDefault";
            this.lblLocationDest.TabIndex = 1089;
            this.lblLocationDest.TabStop = false;
            this.lblLocationDest.Text = "Dest:";
            this.lblLocationDest.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocationDest.WordWrap = false;
            // 
            // txtLocationDest
            // 
            this.txtLocationDest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLocationDest.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLocationDest.FieldValidator = null;
            this.txtLocationDest.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtLocationDest.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLocationDest.IsNumeric = false;
            this.txtLocationDest.Location = new System.Drawing.Point(68, 211);
            this.txtLocationDest.Name = "txtLocationDest";
            this.txtLocationDest.Size = new System.Drawing.Size(123, 21);
            this.txtLocationDest.StayInBoxAfterEnter = false;
            this.txtLocationDest.StyleName = "TextBoxDefault";
            this.txtLocationDest.TabIndex = 17;
            this.txtLocationDest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocationDest_KeyPress);
            // 
            // lblProgressAnnounced
            // 
            this.lblProgressAnnounced.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProgressAnnounced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblProgressAnnounced.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblProgressAnnounced.ForeColor = System.Drawing.Color.White;
            this.lblProgressAnnounced.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressAnnounced.Location = new System.Drawing.Point(191, 154);
            this.lblProgressAnnounced.Name = "lblProgressAnnounced";
            this.lblProgressAnnounced.Rotate = false;
            this.lblProgressAnnounced.Size = new System.Drawing.Size(48, 23);
            this.lblProgressAnnounced.StyleName = "LabelCenterDefault";
            this.lblProgressAnnounced.TabIndex = 1104;
            this.lblProgressAnnounced.TabStop = false;
            this.lblProgressAnnounced.Text = "30";
            this.lblProgressAnnounced.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblProgressAnnounced.WordWrap = false;
            // 
            // lblProgressLabelOf
            // 
            this.lblProgressLabelOf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProgressLabelOf.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblProgressLabelOf.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.lblProgressLabelOf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblProgressLabelOf.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressLabelOf.Location = new System.Drawing.Point(192, 142);
            this.lblProgressLabelOf.Name = "lblProgressLabelOf";
            this.lblProgressLabelOf.Rotate = false;
            this.lblProgressLabelOf.Size = new System.Drawing.Size(45, 15);
            this.lblProgressLabelOf.StyleName = "LabelCenterSmall";
            this.lblProgressLabelOf.TabIndex = 1103;
            this.lblProgressLabelOf.TabStop = false;
            this.lblProgressLabelOf.Text = "von";
            this.lblProgressLabelOf.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblProgressLabelOf.WordWrap = false;
            // 
            // lblProgressDelivered
            // 
            this.lblProgressDelivered.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProgressDelivered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblProgressDelivered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.lblProgressDelivered.ForeColor = System.Drawing.Color.White;
            this.lblProgressDelivered.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressDelivered.Location = new System.Drawing.Point(191, 120);
            this.lblProgressDelivered.Name = "lblProgressDelivered";
            this.lblProgressDelivered.Rotate = false;
            this.lblProgressDelivered.Size = new System.Drawing.Size(48, 23);
            this.lblProgressDelivered.StyleName = "LabelCenterDefault";
            this.lblProgressDelivered.TabIndex = 1102;
            this.lblProgressDelivered.TabStop = false;
            this.lblProgressDelivered.Text = "2";
            this.lblProgressDelivered.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblProgressDelivered.WordWrap = false;
            // 
            // lblProgressLabel
            // 
            this.lblProgressLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProgressLabel.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblProgressLabel.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.lblProgressLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblProgressLabel.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressLabel.Location = new System.Drawing.Point(192, 107);
            this.lblProgressLabel.Name = "lblProgressLabel";
            this.lblProgressLabel.Rotate = false;
            this.lblProgressLabel.Size = new System.Drawing.Size(45, 15);
            this.lblProgressLabel.StyleName = "LabelCenterSmall";
            this.lblProgressLabel.TabIndex = 1101;
            this.lblProgressLabel.TabStop = false;
            this.lblProgressLabel.Text = "Fortschritt";
            this.lblProgressLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblProgressLabel.WordWrap = false;
            // 
            // lblArticleInfoExtended
            // 
            this.lblArticleInfoExtended.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblArticleInfoExtended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleInfoExtended.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoExtended.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblArticleInfoExtended.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoExtended.Location = new System.Drawing.Point(8, 89);
            this.lblArticleInfoExtended.Name = "lblArticleInfoExtended";
            this.lblArticleInfoExtended.Rotate = false;
            this.lblArticleInfoExtended.Size = new System.Drawing.Size(183, 36);
            this.lblArticleInfoExtended.StyleName = "";
            this.lblArticleInfoExtended.TabIndex = 1109;
            this.lblArticleInfoExtended.TabStop = false;
            this.lblArticleInfoExtended.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900123456789";
            this.lblArticleInfoExtended.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblArticleInfoExtended.WordWrap = false;
            this.lblArticleInfoExtended.Click += new System.EventHandler(this.lblArticleInfoExtended_Click);
            // 
            // lblArticleInfo
            // 
            this.lblArticleInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblArticleInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblArticleInfo.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfo.ForeColor = System.Drawing.Color.White;
            this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfo.Location = new System.Drawing.Point(3, 70);
            this.lblArticleInfo.Name = "lblArticleInfo";
            this.lblArticleInfo.Rotate = false;
            this.lblArticleInfo.Size = new System.Drawing.Size(199, 22);
            this.lblArticleInfo.StyleName = "";
            this.lblArticleInfo.TabIndex = 1107;
            this.lblArticleInfo.TabStop = false;
            this.lblArticleInfo.Text = "1,00 Stk 0123456789012";
            this.lblArticleInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblArticleInfo.WordWrap = false;
            this.lblArticleInfo.Click += new System.EventHandler(this.lblArticleInfo_Click);
            // 
            // lblArticleInfoTitle
            // 
            this.lblArticleInfoTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblArticleInfoTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblArticleInfoTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleInfoTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblArticleInfoTitle.Location = new System.Drawing.Point(8, 59);
            this.lblArticleInfoTitle.Name = "lblArticleInfoTitle";
            this.lblArticleInfoTitle.Rotate = false;
            this.lblArticleInfoTitle.Size = new System.Drawing.Size(183, 14);
            this.lblArticleInfoTitle.StyleName = "LabelCenterSmall";
            this.lblArticleInfoTitle.TabIndex = 1108;
            this.lblArticleInfoTitle.TabStop = false;
            this.lblArticleInfoTitle.Text = "Artikel";
            this.lblArticleInfoTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleInfoTitle.WordWrap = false;
            // 
            // lblDestinationLocationTitle
            // 
            this.lblDestinationLocationTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDestinationLocationTitle.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestinationLocationTitle.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestinationLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationLocationTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocationTitle.Location = new System.Drawing.Point(8, 29);
            this.lblDestinationLocationTitle.Name = "lblDestinationLocationTitle";
            this.lblDestinationLocationTitle.Rotate = false;
            this.lblDestinationLocationTitle.Size = new System.Drawing.Size(183, 14);
            this.lblDestinationLocationTitle.StyleName = "LabelCenterSmall";
            this.lblDestinationLocationTitle.TabIndex = 1111;
            this.lblDestinationLocationTitle.TabStop = false;
            this.lblDestinationLocationTitle.Text = "Ziellagerplatz";
            this.lblDestinationLocationTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestinationLocationTitle.WordWrap = false;
            // 
            // lblDestinationLocation
            // 
            this.lblDestinationLocation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDestinationLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDestinationLocation.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDestinationLocation.ForeColor = System.Drawing.Color.White;
            this.lblDestinationLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationLocation.Location = new System.Drawing.Point(3, 40);
            this.lblDestinationLocation.Name = "lblDestinationLocation";
            this.lblDestinationLocation.Rotate = false;
            this.lblDestinationLocation.Size = new System.Drawing.Size(199, 20);
            this.lblDestinationLocation.StyleName = "";
            this.lblDestinationLocation.TabIndex = 1110;
            this.lblDestinationLocation.TabStop = false;
            this.lblDestinationLocation.Text = "40001";
            this.lblDestinationLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDestinationLocation.WordWrap = false;
            // 
            // lblColloListInfo
            // 
            this.lblColloListInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblColloListInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblColloListInfo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblColloListInfo.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblColloListInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloListInfo.Location = new System.Drawing.Point(69, 3);
            this.lblColloListInfo.Name = "lblColloListInfo";
            this.lblColloListInfo.Rotate = false;
            this.lblColloListInfo.Size = new System.Drawing.Size(122, 24);
            this.lblColloListInfo.StyleName = "";
            this.lblColloListInfo.TabIndex = 1112;
            this.lblColloListInfo.TabStop = false;
            this.lblColloListInfo.Text = "01234567890123456789012345678901234567890012345678901234567890123456789012345678900123456789";
            this.lblColloListInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloListInfo.WordWrap = false;
            // 
            // lblGetCollo
            // 
            this.lblGetCollo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGetCollo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblGetCollo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.lblGetCollo.ForeColor = System.Drawing.Color.White;
            this.lblGetCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblGetCollo.Location = new System.Drawing.Point(4, 3);
            this.lblGetCollo.Name = "lblGetCollo";
            this.lblGetCollo.Rotate = false;
            this.lblGetCollo.Size = new System.Drawing.Size(188, 119);
            this.lblGetCollo.StyleName = "";
            this.lblGetCollo.TabIndex = 1113;
            this.lblGetCollo.TabStop = false;
            this.lblGetCollo.Text = "40001";
            this.lblGetCollo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblGetCollo.WordWrap = false;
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
            this.btnInstructions.Location = new System.Drawing.Point(197, 59);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1229;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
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
            this.btnMenu.Location = new System.Drawing.Point(197, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenu.PressedImage")));
            this.btnMenu.Size = new System.Drawing.Size(40, 50);
            this.btnMenu.StretchImage = true;
            this.btnMenu.StyleName = "ButtonSmallCaption";
            this.btnMenu.TabIndex = 1230;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPriority.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(4, 127);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(160, 11);
            this.lblPriority.StyleName = "LabelMultiline";
            this.lblPriority.TabIndex = 1233;
            this.lblPriority.TabStop = false;
            this.lblPriority.Text = "1000";
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPriority.WordWrap = false;
            // 
            // FormWarehouseTransportAddToStockArticleTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.lblGetCollo);
            this.Controls.Add(this.lblArticleInfoExtended);
            this.Controls.Add(this.lblArticleInfoTitle);
            this.Controls.Add(this.lblColloListInfo);
            this.Controls.Add(this.lblDestinationLocationTitle);
            this.Controls.Add(this.lblDestinationLocation);
            this.Controls.Add(this.lblArticleInfo);
            this.Controls.Add(this.lblProgressAnnounced);
            this.Controls.Add(this.lblProgressLabelOf);
            this.Controls.Add(this.lblProgressDelivered);
            this.Controls.Add(this.lblProgressLabel);
            this.Controls.Add(this.lblLocationDest);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblColli);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtLocationDest);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseTransportAddToStockArticleTest";
            this.Text = "Add Article To Stock";
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.txtLocationDest, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.lblColli, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.lblLocationDest, 0);
            this.Controls.SetChildIndex(this.lblProgressLabel, 0);
            this.Controls.SetChildIndex(this.lblProgressDelivered, 0);
            this.Controls.SetChildIndex(this.lblProgressLabelOf, 0);
            this.Controls.SetChildIndex(this.lblProgressAnnounced, 0);
            this.Controls.SetChildIndex(this.lblArticleInfo, 0);
            this.Controls.SetChildIndex(this.lblDestinationLocation, 0);
            this.Controls.SetChildIndex(this.lblDestinationLocationTitle, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblColloListInfo, 0);
            this.Controls.SetChildIndex(this.lblArticleInfoTitle, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.lblArticleInfoExtended, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.lblGetCollo, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.btnInstructions, 0);
            this.Controls.SetChildIndex(this.btnMenu, 0);
            this.Controls.SetChildIndex(this.lblPriority, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace Core.Gui.Warehousing
{
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Core.Controls;
    using Core.Controls.Styling;
  
    public partial class FormStockCorrection
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtQuantity;
        private Core.Controls.LabelExtended lblQuantity;
        private Core.Controls.TextBoxExtended txtReq;
        private Core.Controls.LabelExtended lblReq;
        private Core.Controls.ButtonExtended btnMenuArticleInfo;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblColloNumber;
        private Core.Controls.LabelExtended lblArticleNumber;
        private Core.Controls.LabelExtended lblColloNumberValue;
        private Core.Controls.LabelExtended lblArticleNumberValue;
        private Core.Controls.LabelExtended lblReason;
        private Core.Controls.LabelExtended lblArticleDetails;
        private Core.Controls.LabelExtended lblArticleNameValue;
        private Core.Controls.LabelExtended lblArticleName;
        private Core.Controls.ButtonExtended btnRequirements;
        private Core.Controls.ListPickerExtended lpReason;
        private Core.Controls.ListPickerExtended lpCalculator;
        private Core.Controls.LabelExtended lblCalculator;
        private Core.Controls.LabelExtended lblQuantityPreviewTitle;
        private Core.Controls.LabelExtended lblQuantityPreview;
        private Core.Controls.ListPickerExtended lpAlternativeIdentification;
        private Core.Controls.LabelExtended lblAlternativeIdentification;

        #endregion Fields

        #region Methods Dispose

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

        #endregion Methods Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Warehousing.FormStockCorrection));
          this.StatusBar = new Core.Controls.StatusBarExtended();
          this.txtQuantity = new Core.Controls.TextBoxExtended();
          this.lblQuantity = new Core.Controls.LabelExtended();
          this.txtReq = new Core.Controls.TextBoxExtended();
          this.lblReq = new Core.Controls.LabelExtended();
          this.btnMenuArticleInfo = new Core.Controls.ButtonExtended();
          this.btnOK = new Core.Controls.ButtonExtended();
          this.btnBack = new Core.Controls.ButtonExtended();
          this.lblColloNumber = new Core.Controls.LabelExtended();
          this.lblArticleNumber = new Core.Controls.LabelExtended();
          this.lblColloNumberValue = new Core.Controls.LabelExtended();
          this.lblArticleNumberValue = new Core.Controls.LabelExtended();
          this.lblReason = new Core.Controls.LabelExtended();
          this.lblArticleDetails = new Core.Controls.LabelExtended();
          this.lblArticleNameValue = new Core.Controls.LabelExtended();
          this.lblArticleName = new Core.Controls.LabelExtended();
          this.btnRequirements = new Core.Controls.ButtonExtended();
          this.lpReason = new Core.Controls.ListPickerExtended();
          this.lpCalculator = new Core.Controls.ListPickerExtended();
          this.lblCalculator = new Core.Controls.LabelExtended();
          this.lblQuantityPreviewTitle = new Core.Controls.LabelExtended();
          this.lblQuantityPreview = new Core.Controls.LabelExtended();
          this.lpAlternativeIdentification = new Core.Controls.ListPickerExtended();
          this.lblAlternativeIdentification = new Core.Controls.LabelExtended();
          this.SuspendLayout();
          // 
          // StatusBar
          // 
          this.StatusBar.BorderColor = Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
          this.StatusBar.Dock = DockStyle.Bottom;
          this.StatusBar.Location = new Point(0, 272);
          this.StatusBar.Name = "StatusBar";
          this.StatusBar.Size = new Size(240, 22);
          this.StatusBar.StyleName = "StatusBarDefault";
          this.StatusBar.TabIndex = 309;
          this.StatusBar.TabStop = false;
          // 
          // txtQuantity
          // 
          this.txtQuantity.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                      | AnchorStyles.Right)));
          this.txtQuantity.DisabledBackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
          this.txtQuantity.FieldValidator = null;
          this.txtQuantity.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.txtQuantity.InvalidValueBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
          this.txtQuantity.IsNumeric = false;
          this.txtQuantity.Location = new Point(76, 187);
          this.txtQuantity.Name = "txtQuantity";
          this.txtQuantity.Size = new Size(144, 21);
          this.txtQuantity.StayInBoxAfterEnter = false;
          this.txtQuantity.StyleName = "TextBoxDefault";
          this.txtQuantity.TabIndex = 8;
          this.txtQuantity.KeyPress += new KeyPressEventHandler(this.txtQuantity_KeyPress);
          // 
          // lblQuantity
          // 
          this.lblQuantity.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblQuantity.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblQuantity.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblQuantity.Location = new Point(5, 187);
          this.lblQuantity.Name = "lblQuantity";
          this.lblQuantity.Rotate = false;
          this.lblQuantity.Size = new Size(85, 20);
          this.lblQuantity.StyleName = "LabelDefault";
          this.lblQuantity.TabIndex = 1006;
          this.lblQuantity.TabStop = false;
          this.lblQuantity.Text = "Menge:";
          this.lblQuantity.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblQuantity.WordWrap = false;
          // 
          // txtReq
          // 
          this.txtReq.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                      | AnchorStyles.Right)));
          this.txtReq.DisabledBackColor = Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
          this.txtReq.FieldValidator = null;
          this.txtReq.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.txtReq.InvalidValueBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
          this.txtReq.IsNumeric = false;
          this.txtReq.Location = new Point(76, 89);
          this.txtReq.Name = "txtReq";
          this.txtReq.Size = new Size(144, 21);
          this.txtReq.StayInBoxAfterEnter = false;
          this.txtReq.StyleName = "TextBoxDefault";
          this.txtReq.TabIndex = 4;
          this.txtReq.Visible = false;
          this.txtReq.KeyPress += new KeyPressEventHandler(this.txtReq_KeyPress_1);
          // 
          // lblReq
          // 
          this.lblReq.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblReq.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblReq.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblReq.Location = new Point(5, 89);
          this.lblReq.Name = "lblReq";
          this.lblReq.Rotate = false;
          this.lblReq.Size = new Size(85, 20);
          this.lblReq.StyleName = "LabelDefault";
          this.lblReq.TabIndex = 1002;
          this.lblReq.TabStop = false;
          this.lblReq.Text = "Charge:";
          this.lblReq.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblReq.Visible = false;
          this.lblReq.WordWrap = false;
          // 
          // btnMenuArticleInfo
          // 
          this.btnMenuArticleInfo.Attention = false;
          this.btnMenuArticleInfo.AttentionImage = null;
          this.btnMenuArticleInfo.BackgroundImage = ((Image)(resources.GetObject("btnMenuArticleInfo.BackgroundImage")));
          this.btnMenuArticleInfo.Caption = "";
          this.btnMenuArticleInfo.CaptionMargin = 0;
          this.btnMenuArticleInfo.DisabledForeColor = Color.Gray;
          this.btnMenuArticleInfo.DisabledImage = null;
          this.btnMenuArticleInfo.Font = new Font("Verdana", 9F, FontStyle.Regular);
          this.btnMenuArticleInfo.LabelWidth = 0;
          this.btnMenuArticleInfo.Location = new Point(97, 232);
          this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
          this.btnMenuArticleInfo.PressedImage = ((Image)(resources.GetObject("btnMenuArticleInfo.PressedImage")));
          this.btnMenuArticleInfo.Size = new Size(40, 40);
          this.btnMenuArticleInfo.StretchImage = true;
          this.btnMenuArticleInfo.StyleName = "MenuButtonArticleInfo";
          this.btnMenuArticleInfo.TabIndex = 1010;
          this.btnMenuArticleInfo.Click += new EventHandler(this.BtnMenuArticleInfoClick);
          // 
          // btnOK
          // 
          this.btnOK.Attention = false;
          this.btnOK.AttentionImage = null;
          this.btnOK.BackgroundImage = ((Image)(resources.GetObject("btnOK.BackgroundImage")));
          this.btnOK.Caption = "";
          this.btnOK.CaptionMargin = 0;
          this.btnOK.DisabledForeColor = Color.Gray;
          this.btnOK.DisabledImage = ((Image)(resources.GetObject("btnOK.DisabledImage")));
          this.btnOK.Font = new Font("Verdana", 9F, FontStyle.Regular);
          this.btnOK.LabelWidth = 0;
          this.btnOK.Location = new Point(196, 232);
          this.btnOK.Name = "btnOK";
          this.btnOK.PressedImage = ((Image)(resources.GetObject("btnOK.PressedImage")));
          this.btnOK.Size = new Size(40, 40);
          this.btnOK.StretchImage = true;
          this.btnOK.StyleName = "ButtonDefault";
          this.btnOK.TabIndex = 9;
          this.btnOK.Click += new EventHandler(this.BtnOKClick);
          // 
          // btnBack
          // 
          this.btnBack.Attention = false;
          this.btnBack.AttentionImage = null;
          this.btnBack.BackgroundImage = ((Image)(resources.GetObject("btnBack.BackgroundImage")));
          this.btnBack.Caption = "";
          this.btnBack.CaptionMargin = 0;
          this.btnBack.DisabledForeColor = Color.Gray;
          this.btnBack.DisabledImage = ((Image)(resources.GetObject("btnBack.DisabledImage")));
          this.btnBack.Font = new Font("Verdana", 9F, FontStyle.Regular);
          this.btnBack.LabelWidth = 0;
          this.btnBack.Location = new Point(3, 232);
          this.btnBack.Name = "btnBack";
          this.btnBack.PressedImage = ((Image)(resources.GetObject("btnBack.PressedImage")));
          this.btnBack.Size = new Size(40, 40);
          this.btnBack.StretchImage = true;
          this.btnBack.StyleName = "ButtonDefault";
          this.btnBack.TabIndex = 1079;
          this.btnBack.Click += new EventHandler(this.BtnBackClick);
          // 
          // lblColloNumber
          // 
          this.lblColloNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblColloNumber.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblColloNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblColloNumber.Location = new Point(5, -4);
          this.lblColloNumber.Name = "lblColloNumber";
          this.lblColloNumber.Rotate = false;
          this.lblColloNumber.Size = new Size(30, 20);
          this.lblColloNumber.StyleName = "LabelDefault";
          this.lblColloNumber.TabIndex = 1080;
          this.lblColloNumber.TabStop = false;
          this.lblColloNumber.Text = "C#:";
          this.lblColloNumber.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblColloNumber.WordWrap = false;
          // 
          // lblArticleNumber
          // 
          this.lblArticleNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblArticleNumber.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblArticleNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblArticleNumber.Location = new Point(3, 16);
          this.lblArticleNumber.Name = "lblArticleNumber";
          this.lblArticleNumber.Rotate = false;
          this.lblArticleNumber.Size = new Size(32, 20);
          this.lblArticleNumber.StyleName = "LabelDefault";
          this.lblArticleNumber.TabIndex = 1081;
          this.lblArticleNumber.TabStop = false;
          this.lblArticleNumber.Text = "A#:";
          this.lblArticleNumber.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblArticleNumber.WordWrap = false;
          // 
          // lblColloNumberValue
          // 
          this.lblColloNumberValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblColloNumberValue.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblColloNumberValue.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblColloNumberValue.Location = new Point(55, -4);
          this.lblColloNumberValue.Name = "lblColloNumberValue";
          this.lblColloNumberValue.Rotate = false;
          this.lblColloNumberValue.Size = new Size(165, 20);
          this.lblColloNumberValue.StyleName = "LabelDefault";
          this.lblColloNumberValue.TabIndex = 1082;
          this.lblColloNumberValue.TabStop = false;
          this.lblColloNumberValue.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblColloNumberValue.WordWrap = false;
          // 
          // lblArticleNumberValue
          // 
          this.lblArticleNumberValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblArticleNumberValue.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblArticleNumberValue.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblArticleNumberValue.Location = new Point(55, 16);
          this.lblArticleNumberValue.Name = "lblArticleNumberValue";
          this.lblArticleNumberValue.Rotate = false;
          this.lblArticleNumberValue.Size = new Size(165, 20);
          this.lblArticleNumberValue.StyleName = "LabelDefault";
          this.lblArticleNumberValue.TabIndex = 1083;
          this.lblArticleNumberValue.TabStop = false;
          this.lblArticleNumberValue.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblArticleNumberValue.WordWrap = false;
          // 
          // lblReason
          // 
          this.lblReason.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblReason.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblReason.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblReason.Location = new Point(5, 138);
          this.lblReason.Name = "lblReason";
          this.lblReason.Rotate = false;
          this.lblReason.Size = new Size(85, 20);
          this.lblReason.StyleName = "LabelDefault";
          this.lblReason.TabIndex = 1084;
          this.lblReason.TabStop = false;
          this.lblReason.Text = "Grund:";
          this.lblReason.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblReason.WordWrap = false;
          // 
          // lblArticleDetails
          // 
          this.lblArticleDetails.BackColor = Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
          this.lblArticleDetails.Font = new Font("Verdana", 9F, FontStyle.Regular);
          this.lblArticleDetails.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblArticleDetails.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblArticleDetails.Location = new Point(5, 48);
          this.lblArticleDetails.Name = "lblArticleDetails";
          this.lblArticleDetails.Rotate = false;
          this.lblArticleDetails.Size = new Size(185, 41);
          this.lblArticleDetails.StyleName = "LabelSmall";
          this.lblArticleDetails.TabIndex = 1087;
          this.lblArticleDetails.TabStop = false;
          this.lblArticleDetails.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblArticleDetails.Visible = false;
          this.lblArticleDetails.WordWrap = true;
          this.lblArticleDetails.Click += new EventHandler(this.lblArticleDetails_Click);
          // 
          // lblArticleNameValue
          // 
          this.lblArticleNameValue.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblArticleNameValue.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblArticleNameValue.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblArticleNameValue.Location = new Point(55, 31);
          this.lblArticleNameValue.Name = "lblArticleNameValue";
          this.lblArticleNameValue.Rotate = false;
          this.lblArticleNameValue.Size = new Size(165, 20);
          this.lblArticleNameValue.StyleName = "LabelDefault";
          this.lblArticleNameValue.TabIndex = 1089;
          this.lblArticleNameValue.TabStop = false;
          this.lblArticleNameValue.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblArticleNameValue.WordWrap = false;
          // 
          // lblArticleName
          // 
          this.lblArticleName.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblArticleName.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblArticleName.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblArticleName.Location = new Point(3, 31);
          this.lblArticleName.Name = "lblArticleName";
          this.lblArticleName.Rotate = false;
          this.lblArticleName.Size = new Size(70, 20);
          this.lblArticleName.StyleName = "LabelDefault";
          this.lblArticleName.TabIndex = 1088;
          this.lblArticleName.TabStop = false;
          this.lblArticleName.Text = "Name:";
          this.lblArticleName.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblArticleName.WordWrap = false;
          // 
          // btnRequirements
          // 
          this.btnRequirements.Attention = false;
          this.btnRequirements.AttentionImage = null;
          this.btnRequirements.BackgroundImage = ((Image)(resources.GetObject("btnRequirements.BackgroundImage")));
          this.btnRequirements.Caption = "";
          this.btnRequirements.CaptionMargin = 0;
          this.btnRequirements.DisabledForeColor = Color.Gray;
          this.btnRequirements.DisabledImage = ((Image)(resources.GetObject("btnRequirements.DisabledImage")));
          this.btnRequirements.Font = new Font("Verdana", 9F, FontStyle.Regular);
          this.btnRequirements.LabelWidth = 0;
          this.btnRequirements.Location = new Point(196, 49);
          this.btnRequirements.Name = "btnRequirements";
          this.btnRequirements.PressedImage = ((Image)(resources.GetObject("btnRequirements.PressedImage")));
          this.btnRequirements.Size = new Size(40, 40);
          this.btnRequirements.StretchImage = true;
          this.btnRequirements.StyleName = "ButtonDefault";
          this.btnRequirements.TabIndex = 1090;
          this.btnRequirements.Click += new EventHandler(this.btnRequirements_Click);
          // 
          // lpReason
          // 
          this.lpReason.DataSource = null;
          this.lpReason.DisplayMember = "Name";
          this.lpReason.FormDisplayMember = "Name";
          this.lpReason.Location = new Point(76, 137);
          this.lpReason.Name = "lpReason";
          this.lpReason.SelectedItem = null;
          this.lpReason.Size = new Size(144, 21);
          this.lpReason.StyleName = "ListPickerDefault";
          this.lpReason.TabIndex = 6;
          // 
          // lpCalculator
          // 
          this.lpCalculator.DataSource = null;
          this.lpCalculator.DisplayMember = "Name";
          this.lpCalculator.FormDisplayMember = "Name";
          this.lpCalculator.Location = new Point(76, 162);
          this.lpCalculator.Name = "lpCalculator";
          this.lpCalculator.SelectedItem = null;
          this.lpCalculator.Size = new Size(144, 21);
          this.lpCalculator.StyleName = "ListPickerDefault";
          this.lpCalculator.TabIndex = 7;
          // 
          // lblCalculator
          // 
          this.lblCalculator.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblCalculator.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblCalculator.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblCalculator.Location = new Point(5, 163);
          this.lblCalculator.Name = "lblCalculator";
          this.lblCalculator.Rotate = false;
          this.lblCalculator.Size = new Size(85, 20);
          this.lblCalculator.StyleName = "LabelDefault";
          this.lblCalculator.TabIndex = 1092;
          this.lblCalculator.TabStop = false;
          this.lblCalculator.Text = "Art:";
          this.lblCalculator.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblCalculator.WordWrap = false;
          // 
          // lblQuantityPreviewTitle
          // 
          this.lblQuantityPreviewTitle.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblQuantityPreviewTitle.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblQuantityPreviewTitle.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblQuantityPreviewTitle.Location = new Point(4, 210);
          this.lblQuantityPreviewTitle.Name = "lblQuantityPreviewTitle";
          this.lblQuantityPreviewTitle.Rotate = false;
          this.lblQuantityPreviewTitle.Size = new Size(95, 20);
          this.lblQuantityPreviewTitle.StyleName = "LabelDefault";
          this.lblQuantityPreviewTitle.TabIndex = 1094;
          this.lblQuantityPreviewTitle.TabStop = false;
          this.lblQuantityPreviewTitle.Text = "Endergebnis:";
          this.lblQuantityPreviewTitle.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblQuantityPreviewTitle.WordWrap = false;
          // 
          // lblQuantityPreview
          // 
          this.lblQuantityPreview.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblQuantityPreview.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblQuantityPreview.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblQuantityPreview.Location = new Point(97, 211);
          this.lblQuantityPreview.Name = "lblQuantityPreview";
          this.lblQuantityPreview.Rotate = false;
          this.lblQuantityPreview.Size = new Size(123, 20);
          this.lblQuantityPreview.StyleName = "LabelDefault";
          this.lblQuantityPreview.TabIndex = 1095;
          this.lblQuantityPreview.TabStop = false;
          this.lblQuantityPreview.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblQuantityPreview.WordWrap = false;
          // 
          // lpAlternativeIdentification
          // 
          this.lpAlternativeIdentification.DataSource = null;
          this.lpAlternativeIdentification.DisplayMember = "Name";
          this.lpAlternativeIdentification.FormDisplayMember = "Name";
          this.lpAlternativeIdentification.Location = new Point(76, 113);
          this.lpAlternativeIdentification.Name = "lpAlternativeIdentification";
          this.lpAlternativeIdentification.SelectedItem = null;
          this.lpAlternativeIdentification.Size = new Size(144, 21);
          this.lpAlternativeIdentification.StyleName = "ListPickerDefault";
          this.lpAlternativeIdentification.TabIndex = 5;
          // 
          // lblAlternativeIdentification
          // 
          this.lblAlternativeIdentification.Font = new Font("Verdana", 10F, FontStyle.Regular);
          this.lblAlternativeIdentification.ForeColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblAlternativeIdentification.HorizontalContentAlignment = HorizontalAlignment.Left;
          this.lblAlternativeIdentification.Location = new Point(4, 112);
          this.lblAlternativeIdentification.Name = "lblAlternativeIdentification";
          this.lblAlternativeIdentification.Rotate = false;
          this.lblAlternativeIdentification.Size = new Size(55, 21);
          this.lblAlternativeIdentification.StyleName = "LabelDefault";
          this.lblAlternativeIdentification.TabIndex = 1225;
          this.lblAlternativeIdentification.TabStop = false;
          this.lblAlternativeIdentification.Text = "AI:";
          this.lblAlternativeIdentification.VerticalContentAlignment = VerticalAlignment.Center;
          this.lblAlternativeIdentification.WordWrap = false;
          // 
          // FormStockCorrection
          // 
          this.AutoScaleDimensions = new SizeF(96F, 96F);
          this.AutoScaleMode = AutoScaleMode.Dpi;
          this.AutoScroll = true;
          this.ClientSize = new Size(240, 294);
          this.ControlBox = false;
          this.Controls.Add(this.lpAlternativeIdentification);
          this.Controls.Add(this.lblAlternativeIdentification);
          this.Controls.Add(this.lblQuantityPreview);
          this.Controls.Add(this.lblQuantityPreviewTitle);
          this.Controls.Add(this.lpCalculator);
          this.Controls.Add(this.lblCalculator);
          this.Controls.Add(this.lpReason);
          this.Controls.Add(this.btnRequirements);
          this.Controls.Add(this.lblArticleNameValue);
          this.Controls.Add(this.lblArticleName);
          this.Controls.Add(this.lblArticleDetails);
          this.Controls.Add(this.lblReason);
          this.Controls.Add(this.lblArticleNumberValue);
          this.Controls.Add(this.lblColloNumberValue);
          this.Controls.Add(this.lblArticleNumber);
          this.Controls.Add(this.lblColloNumber);
          this.Controls.Add(this.btnOK);
          this.Controls.Add(this.btnBack);
          this.Controls.Add(this.btnMenuArticleInfo);
          this.Controls.Add(this.txtReq);
          this.Controls.Add(this.lblReq);
          this.Controls.Add(this.txtQuantity);
          this.Controls.Add(this.lblQuantity);
          this.Controls.Add(this.StatusBar);
          this.Name = "FormStockCorrection";
          this.Text = "Differenzbuchung";
          this.MyLoaded += new EventHandler(this.FormStockCorrection_MyLoaded);
          this.ResumeLayout(false);
        }
                      
        #endregion Windows Form Designer generated code
    }
}

namespace Core.Gui.Base.Information
{
    partial class FormColloInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColloInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtColloSearchString = new Core.Controls.TextBoxExtended();
            this.lblColloSearchString = new Core.Controls.LabelExtended();
            this.lblColloNrValue = new Core.Controls.LabelExtended();
            this.lblLocationValue = new Core.Controls.LabelExtended();
            this.lblLocation = new Core.Controls.LabelExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.lblLength = new Core.Controls.LabelExtended();
            this.cboPackageType = new Core.Controls.ComboBoxExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.btnPacking = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblCurrentStatus = new Core.Controls.LabelExtended();
            this.btnPrintOptions = new Core.Controls.ButtonExtended();
            this.btnColloNotAvailable = new Core.Controls.ButtonExtended();
            this.btnChangeLock = new Core.Controls.ButtonExtended();
            this.btnDamagedAndInfo = new Core.Gui.Base.DamageInfoButton();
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
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtColloSearchString
            // 
            this.txtColloSearchString.AcceptsReturn = true;
            this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtColloSearchString.IsNumeric = false;
            this.txtColloSearchString.Location = new System.Drawing.Point(58, 3);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(175, 21);
            this.txtColloSearchString.StyleName = "TextBoxDefault";
            this.txtColloSearchString.TabIndex = 1;
            this.txtColloSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloSearchStringKeyPress);
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(4, 3);
            this.lblColloSearchString.Name = "lblColloSearchString";
            this.lblColloSearchString.Rotate = false;
            this.lblColloSearchString.Size = new System.Drawing.Size(83, 21);
            this.lblColloSearchString.StyleName = "LabelDefault";
            this.lblColloSearchString.TabIndex = 2;
            this.lblColloSearchString.TabStop = false;
            this.lblColloSearchString.Text = "#/Code:";
            this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSearchString.WordWrap = false;
            // 
            // lblColloNrValue
            // 
            this.lblColloNrValue.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblColloNrValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColloNrValue.ForeColor = System.Drawing.Color.White;
            this.lblColloNrValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNrValue.Location = new System.Drawing.Point(20, 41);
            this.lblColloNrValue.Name = "lblColloNrValue";
            this.lblColloNrValue.Rotate = false;
            this.lblColloNrValue.Size = new System.Drawing.Size(200, 20);
            this.lblColloNrValue.StyleName = "LabelCenterLarge";
            this.lblColloNrValue.TabIndex = 313;
            this.lblColloNrValue.TabStop = false;
            this.lblColloNrValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNrValue.WordWrap = false;
            // 
            // lblLocationValue
            // 
            this.lblLocationValue.BackColor = System.Drawing.Color.FromArgb(65, 59, 55);
            this.lblLocationValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblLocationValue.ForeColor = System.Drawing.Color.White;
            this.lblLocationValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocationValue.Location = new System.Drawing.Point(20, 79);
            this.lblLocationValue.Name = "lblLocationValue";
            this.lblLocationValue.Rotate = false;
            this.lblLocationValue.Size = new System.Drawing.Size(200, 20);
            this.lblLocationValue.StyleName = "LabelCenterLarge";
            this.lblLocationValue.TabIndex = 314;
            this.lblLocationValue.TabStop = false;
            this.lblLocationValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocationValue.WordWrap = false;
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblLocation.Location = new System.Drawing.Point(20, 59);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Rotate = false;
            this.lblLocation.Size = new System.Drawing.Size(200, 20);
            this.lblLocation.StyleName = "LabelCenterSmall";
            this.lblLocation.TabIndex = 316;
            this.lblLocation.TabStop = false;
            this.lblLocation.Text = "Location";
            this.lblLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocation.WordWrap = false;
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(180, 174);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 318;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "*";
            this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended2.WordWrap = false;
            // 
            // labelExtended1
            // 
            this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended1.Location = new System.Drawing.Point(126, 174);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 320;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "*";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(87, 194);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(146, 21);
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 322;
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(8, 194);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(70, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 323;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(194, 169);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(40, 21);
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 321;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(139, 169);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(40, 21);
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 319;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(87, 169);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(40, 21);
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 317;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLength.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLength.Location = new System.Drawing.Point(8, 170);
            this.lblLength.Name = "lblLength";
            this.lblLength.Rotate = false;
            this.lblLength.Size = new System.Drawing.Size(82, 20);
            this.lblLength.StyleName = "LabelDefault";
            this.lblLength.TabIndex = 324;
            this.lblLength.TabStop = false;
            this.lblLength.Text = "L * W * H:";
            this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLength.WordWrap = false;
            // 
            // cboPackageType
            // 
            this.cboPackageType.DisplayMember = "Name";
            this.cboPackageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboPackageType.Location = new System.Drawing.Point(87, 144);
            this.cboPackageType.Name = "cboPackageType";
            this.cboPackageType.Size = new System.Drawing.Size(147, 22);
            this.cboPackageType.StyleName = "ComboBoxDefault";
            this.cboPackageType.TabIndex = 315;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(8, 144);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new System.Drawing.Size(82, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 325;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "Pack. Type:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblColloNr.Location = new System.Drawing.Point(20, 24);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(200, 20);
            this.lblColloNr.StyleName = "LabelCenterSmall";
            this.lblColloNr.TabIndex = 326;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNr.WordWrap = false;
            // 
            // btnPacking
            // 
            this.btnPacking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPacking.Attention = false;
            this.btnPacking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPacking.BackgroundImage")));
            this.btnPacking.Caption = "Packing";
            this.btnPacking.CaptionMargin = 5;
            this.btnPacking.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPacking.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPacking.LabelWidth = 0;
            this.btnPacking.Location = new System.Drawing.Point(193, 217);
            this.btnPacking.Name = "btnPacking";
            this.btnPacking.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPacking.PressedImage")));
            this.btnPacking.Size = new System.Drawing.Size(40, 55);
            this.btnPacking.StretchImage = true;
            this.btnPacking.StyleName = "ButtonSmallCaption";
            this.btnPacking.TabIndex = 330;
            this.btnPacking.Click += new System.EventHandler(this.BtnPackingClick);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Attention = false;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "OK";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(9, 217);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 332;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblCurrentStatus.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblCurrentStatus.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCurrentStatus.Location = new System.Drawing.Point(20, 103);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.lblCurrentStatus.Rotate = false;
            this.lblCurrentStatus.Size = new System.Drawing.Size(200, 21);
            this.lblCurrentStatus.StyleName = "LabelCenterLarge";
            this.lblCurrentStatus.TabIndex = 333;
            this.lblCurrentStatus.TabStop = false;
            this.lblCurrentStatus.Text = "Pack. Type:";
            this.lblCurrentStatus.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCurrentStatus.WordWrap = false;
            // 
            // btnPrintOptions
            // 
            this.btnPrintOptions.Attention = false;
            this.btnPrintOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintOptions.BackgroundImage")));
            this.btnPrintOptions.Caption = "";
            this.btnPrintOptions.CaptionMargin = 0;
            this.btnPrintOptions.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintOptions.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPrintOptions.LabelWidth = 0;
            this.btnPrintOptions.Location = new System.Drawing.Point(56, 217);
            this.btnPrintOptions.Name = "btnPrintOptions";
            this.btnPrintOptions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintOptions.PressedImage")));
            this.btnPrintOptions.Size = new System.Drawing.Size(40, 40);
            this.btnPrintOptions.StretchImage = true;
            this.btnPrintOptions.StyleName = "ButtonDefault";
            this.btnPrintOptions.TabIndex = 334;
            this.btnPrintOptions.Click += new System.EventHandler(this.btnPrintOptions_Click);
            // 
            // btnColloNotAvailable
            // 
            this.btnColloNotAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColloNotAvailable.Attention = false;
            this.btnColloNotAvailable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloNotAvailable.BackgroundImage")));
            this.btnColloNotAvailable.Caption = "";
            this.btnColloNotAvailable.CaptionMargin = 0;
            this.btnColloNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloNotAvailable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloNotAvailable.LabelWidth = 0;
            this.btnColloNotAvailable.Location = new System.Drawing.Point(104, 217);
            this.btnColloNotAvailable.Name = "btnColloNotAvailable";
            this.btnColloNotAvailable.Size = new System.Drawing.Size(40, 40);
            this.btnColloNotAvailable.StretchImage = true;
            this.btnColloNotAvailable.StyleName = "ButtonDefault";
            this.btnColloNotAvailable.TabIndex = 1074;
            this.btnColloNotAvailable.Text = "C# NA";
            this.btnColloNotAvailable.Click += new System.EventHandler(this.btnColloNotAvailable_Click);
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
            this.btnChangeLock.Location = new System.Drawing.Point(193, 97);
            this.btnChangeLock.Name = "btnChangeLock";
            this.btnChangeLock.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChangeLock.PressedImage")));
            this.btnChangeLock.Size = new System.Drawing.Size(40, 40);
            this.btnChangeLock.StretchImage = true;
            this.btnChangeLock.StyleName = "ButtonDefault";
            this.btnChangeLock.TabIndex = 1085;
            this.btnChangeLock.Click += new System.EventHandler(this.btnChangeLock_Click);
            // 
            // btnDamagedAndInfo
            // 
            this.btnDamagedAndInfo.Location = new System.Drawing.Point(149, 217);
            this.btnDamagedAndInfo.Name = "btnDamagedAndInfo";
            this.btnDamagedAndInfo.Size = new System.Drawing.Size(40, 55);
            this.btnDamagedAndInfo.TabIndex = 1135;
            // 
            // FormColloInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnDamagedAndInfo);
            this.Controls.Add(this.btnChangeLock);
            this.Controls.Add(this.btnColloNotAvailable);
            this.Controls.Add(this.btnPrintOptions);
            this.Controls.Add(this.lblCurrentStatus);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPacking);
            this.Controls.Add(this.lblColloNrValue);
            this.Controls.Add(this.lblLocationValue);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.cboPackageType);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormColloInfo";
            this.Text = "Colloinfo";
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtColloSearchString;
        private Core.Controls.LabelExtended lblColloSearchString;
        private Core.Controls.LabelExtended lblColloNrValue;
        private Core.Controls.LabelExtended lblLocationValue;
        private Core.Controls.LabelExtended lblLocation;
        private Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.LabelExtended labelExtended1;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.TextBoxExtended txtHeight;
        private Core.Controls.TextBoxExtended txtWidth;
        private Core.Controls.TextBoxExtended txtLength;
        private Core.Controls.LabelExtended lblLength;
        private Core.Controls.ComboBoxExtended cboPackageType;
        private Core.Controls.LabelExtended lblPackageType;
        private Core.Controls.LabelExtended lblColloNr;
        private Core.Controls.ButtonExtended btnPacking;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblCurrentStatus;
        private Core.Controls.ButtonExtended btnPrintOptions;
        private Core.Controls.ButtonExtended btnColloNotAvailable;
        private Core.Controls.ButtonExtended btnChangeLock;
        private DamageInfoButton btnDamagedAndInfo;
        public System.Windows.Forms.ContextMenu OperationMenu;
    }
}

namespace Core.Gui.Shipping
{
    partial class FormShipmentDeliveryFastEntrySignoScan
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliveryFastEntrySignoScan));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtShipmentNumber = new Core.Controls.TextBoxExtended();
            this.lblShipmentSearchString = new Core.Controls.LabelExtended();
            this.btnPrintColloLabel = new Core.Controls.ButtonExtended();
            this.lblPLZValue = new Core.Controls.LabelExtended();
            this.lblPlz = new Core.Controls.LabelExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.btnSave = new Core.Controls.ButtonExtended();
            this.chkDamaged = new Core.Controls.CheckBoxExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.lblLength = new Core.Controls.LabelExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.btnPackageType = new Core.Controls.ButtonExtended();
            this.txtSignoLookup = new Core.Controls.TextBoxExtended();
            this.lblSignoLookup = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.lpDMGSubStatus = new Core.Controls.ListPickerExtended();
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
            // txtShipmentNumber
            // 
            this.txtShipmentNumber.AcceptsReturn = true;
            this.txtShipmentNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShipmentNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtShipmentNumber.FieldValidator = null;
            this.txtShipmentNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtShipmentNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtShipmentNumber.IsNumeric = false;
            this.txtShipmentNumber.Location = new System.Drawing.Point(85, 3);
            this.txtShipmentNumber.Name = "txtShipmentNumber";
            this.txtShipmentNumber.Size = new System.Drawing.Size(146, 21);
            this.txtShipmentNumber.StayInBoxAfterEnter = false;
            this.txtShipmentNumber.StyleName = "TextBoxDefault";
            this.txtShipmentNumber.TabIndex = 1;
            this.txtShipmentNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtShipmentSearchStringKeyPress);
            // 
            // lblShipmentSearchString
            // 
            this.lblShipmentSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipmentSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentSearchString.Location = new System.Drawing.Point(6, 3);
            this.lblShipmentSearchString.Name = "lblShipmentSearchString";
            this.lblShipmentSearchString.Rotate = false;
            this.lblShipmentSearchString.Size = new System.Drawing.Size(49, 21);
            this.lblShipmentSearchString.StyleName = "LabelDefault";
            this.lblShipmentSearchString.TabIndex = 2;
            this.lblShipmentSearchString.TabStop = false;
            this.lblShipmentSearchString.Text = "Sdg:";
            this.lblShipmentSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentSearchString.WordWrap = false;
            // 
            // btnPrintColloLabel
            // 
            this.btnPrintColloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintColloLabel.Attention = false;
            this.btnPrintColloLabel.AttentionImage = null;
            this.btnPrintColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.BackgroundImage")));
            this.btnPrintColloLabel.Caption = "";
            this.btnPrintColloLabel.CaptionMargin = 0;
            this.btnPrintColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintColloLabel.DisabledImage = null;
            this.btnPrintColloLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPrintColloLabel.LabelWidth = 0;
            this.btnPrintColloLabel.Location = new System.Drawing.Point(74, 219);
            this.btnPrintColloLabel.Name = "btnPrintColloLabel";
            this.btnPrintColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.PressedImage")));
            this.btnPrintColloLabel.Size = new System.Drawing.Size(40, 40);
            this.btnPrintColloLabel.StretchImage = true;
            this.btnPrintColloLabel.StyleName = "ButtonDefault";
            this.btnPrintColloLabel.TabIndex = 11;
            this.btnPrintColloLabel.Click += new System.EventHandler(this.BtnPrintTransportColloLabelClick);
            // 
            // lblPLZValue
            // 
            this.lblPLZValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPLZValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPLZValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPLZValue.Location = new System.Drawing.Point(85, 30);
            this.lblPLZValue.Name = "lblPLZValue";
            this.lblPLZValue.Rotate = false;
            this.lblPLZValue.Size = new System.Drawing.Size(146, 21);
            this.lblPLZValue.StyleName = "LabelDefault";
            this.lblPLZValue.TabIndex = 330;
            this.lblPLZValue.TabStop = false;
            this.lblPLZValue.Text = "25890";
            this.lblPLZValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPLZValue.Visible = false;
            this.lblPLZValue.WordWrap = false;
            // 
            // lblPlz
            // 
            this.lblPlz.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPlz.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPlz.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPlz.Location = new System.Drawing.Point(6, 30);
            this.lblPlz.Name = "lblPlz";
            this.lblPlz.Rotate = false;
            this.lblPlz.Size = new System.Drawing.Size(40, 21);
            this.lblPlz.StyleName = "LabelDefault";
            this.lblPlz.TabIndex = 329;
            this.lblPlz.TabStop = false;
            this.lblPlz.Text = "PLZ:";
            this.lblPlz.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPlz.Visible = false;
            this.lblPlz.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWeight.FieldValidator = null;
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(85, 155);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(40, 21);
            this.txtWeight.StayInBoxAfterEnter = false;
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 7;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtHeight.FieldValidator = null;
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(191, 124);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(40, 21);
            this.txtHeight.StayInBoxAfterEnter = false;
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 6;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWidth.FieldValidator = null;
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(137, 124);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(40, 21);
            this.txtWidth.StayInBoxAfterEnter = false;
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 5;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLength.FieldValidator = null;
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(85, 124);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(40, 21);
            this.txtLength.StayInBoxAfterEnter = false;
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Attention = false;
            this.btnSave.AttentionImage = null;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Caption = "";
            this.btnSave.CaptionMargin = 0;
            this.btnSave.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnSave.DisabledImage = null;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnSave.LabelWidth = 0;
            this.btnSave.Location = new System.Drawing.Point(191, 219);
            this.btnSave.Name = "btnSave";
            this.btnSave.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnSave.PressedImage")));
            this.btnSave.Size = new System.Drawing.Size(40, 40);
            this.btnSave.StretchImage = true;
            this.btnSave.StyleName = "ButtonDefault";
            this.btnSave.TabIndex = 10;
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // chkDamaged
            // 
            this.chkDamaged.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chkDamaged.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.chkDamaged.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.chkDamaged.Location = new System.Drawing.Point(6, 186);
            this.chkDamaged.Name = "chkDamaged";
            this.chkDamaged.Size = new System.Drawing.Size(98, 18);
            this.chkDamaged.StyleName = "CheckBoxDefault";
            this.chkDamaged.TabIndex = 8;
            this.chkDamaged.Text = "Beschädigt";
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(179, 129);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 313;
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
            this.labelExtended1.Location = new System.Drawing.Point(124, 129);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 315;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "*";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(6, 155);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(70, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 320;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLength.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLength.Location = new System.Drawing.Point(6, 125);
            this.lblLength.Name = "lblLength";
            this.lblLength.Rotate = false;
            this.lblLength.Size = new System.Drawing.Size(82, 20);
            this.lblLength.StyleName = "LabelDefault";
            this.lblLength.TabIndex = 322;
            this.lblLength.TabStop = false;
            this.lblLength.Text = "L * W * H:";
            this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLength.WordWrap = false;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(6, 93);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new System.Drawing.Size(73, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 323;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "PT:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
            // 
            // btnPackageType
            // 
            this.btnPackageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPackageType.Attention = false;
            this.btnPackageType.AttentionImage = null;
            this.btnPackageType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPackageType.BackgroundImage")));
            this.btnPackageType.Caption = "";
            this.btnPackageType.CaptionMargin = 0;
            this.btnPackageType.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPackageType.DisabledImage = null;
            this.btnPackageType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPackageType.LabelWidth = 0;
            this.btnPackageType.Location = new System.Drawing.Point(132, 219);
            this.btnPackageType.Name = "btnPackageType";
            this.btnPackageType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPackageType.PressedImage")));
            this.btnPackageType.Size = new System.Drawing.Size(40, 40);
            this.btnPackageType.StretchImage = true;
            this.btnPackageType.StyleName = "ButtonDefault";
            this.btnPackageType.TabIndex = 12;
            this.btnPackageType.Visible = false;
            this.btnPackageType.Click += new System.EventHandler(this.BtnHilfsgueterClick);
            // 
            // txtSignoLookup
            // 
            this.txtSignoLookup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSignoLookup.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtSignoLookup.FieldValidator = null;
            this.txtSignoLookup.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSignoLookup.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtSignoLookup.IsNumeric = false;
            this.txtSignoLookup.Location = new System.Drawing.Point(85, 57);
            this.txtSignoLookup.Name = "txtSignoLookup";
            this.txtSignoLookup.Size = new System.Drawing.Size(146, 21);
            this.txtSignoLookup.StayInBoxAfterEnter = false;
            this.txtSignoLookup.StyleName = "TextBoxDefault";
            this.txtSignoLookup.TabIndex = 2;
            // 
            // lblSignoLookup
            // 
            this.lblSignoLookup.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSignoLookup.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSignoLookup.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSignoLookup.Location = new System.Drawing.Point(6, 57);
            this.lblSignoLookup.Name = "lblSignoLookup";
            this.lblSignoLookup.Rotate = false;
            this.lblSignoLookup.Size = new System.Drawing.Size(49, 21);
            this.lblSignoLookup.StyleName = "LabelDefault";
            this.lblSignoLookup.TabIndex = 335;
            this.lblSignoLookup.TabStop = false;
            this.lblSignoLookup.Text = "Signo:";
            this.lblSignoLookup.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSignoLookup.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(15, 219);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 13;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lpPackageType
            // 
            this.lpPackageType.DataSource = null;
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(85, 93);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.SelectedItem = null;
            this.lpPackageType.Size = new System.Drawing.Size(146, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 3;
            // 
            // lpDMGSubStatus
            // 
            this.lpDMGSubStatus.DataSource = null;
            this.lpDMGSubStatus.DisplayMember = "Name";
            this.lpDMGSubStatus.FormDisplayMember = "Name";
            this.lpDMGSubStatus.Location = new System.Drawing.Point(110, 183);
            this.lpDMGSubStatus.Name = "lpDMGSubStatus";
            this.lpDMGSubStatus.SelectedItem = null;
            this.lpDMGSubStatus.Size = new System.Drawing.Size(121, 21);
            this.lpDMGSubStatus.StyleName = "ListPickerDefault";
            this.lpDMGSubStatus.TabIndex = 3;
            // 
            // FormShipmentDeliveryFastEntrySignoScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lpDMGSubStatus);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblSignoLookup);
            this.Controls.Add(this.txtSignoLookup);
            this.Controls.Add(this.btnPackageType);
            this.Controls.Add(this.btnPrintColloLabel);
            this.Controls.Add(this.lblPLZValue);
            this.Controls.Add(this.lblPlz);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkDamaged);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.txtShipmentNumber);
            this.Controls.Add(this.lblShipmentSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentDeliveryFastEntrySignoScan";
            this.Text = "Zustellsendungsschnellerfassung";
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtShipmentNumber;
        private Core.Controls.LabelExtended lblShipmentSearchString;
        private Core.Controls.ButtonExtended btnPrintColloLabel;
        private Core.Controls.LabelExtended lblPLZValue;
        private Core.Controls.LabelExtended lblPlz;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.TextBoxExtended txtHeight;
        private Core.Controls.TextBoxExtended txtWidth;
        private Core.Controls.TextBoxExtended txtLength;
        private Core.Controls.ButtonExtended btnSave;
        private Core.Controls.CheckBoxExtended chkDamaged;
        private Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.LabelExtended labelExtended1;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.LabelExtended lblLength;
        private Core.Controls.LabelExtended lblPackageType;
        private Core.Controls.ButtonExtended btnPackageType;
        private Core.Controls.TextBoxExtended txtSignoLookup;
        private Core.Controls.LabelExtended lblSignoLookup;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ListPickerExtended lpPackageType;
        private Core.Controls.ListPickerExtended lpDMGSubStatus;
    }
}

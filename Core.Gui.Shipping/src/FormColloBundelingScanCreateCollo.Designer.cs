namespace Core.Gui.Shipping
{
    partial class FormColloBundelingScanCreateCollo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColloBundelingScanCreateCollo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.lblLength = new Core.Controls.LabelExtended();
            this.txtColloSearchString = new Core.Controls.TextBoxExtended();
            this.lblColloSearchString = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnPrintTransportColloLabel = new Core.Controls.ButtonExtended();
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
            this.StatusBar.TabIndex = 1131;
            this.StatusBar.TabStop = false;
            // 
            // lpPackageType
            // 
            this.lpPackageType.DataSource = null;
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(69, 60);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.SelectedItem = null;
            this.lpPackageType.Size = new System.Drawing.Size(162, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 2;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(16, 60);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new System.Drawing.Size(55, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 1153;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "LM:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWeight.FieldValidator = null;
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(69, 114);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(69, 21);
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 6;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtHeight.FieldValidator = null;
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(190, 87);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(43, 21);
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 5;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWidth.FieldValidator = null;
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(130, 87);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(43, 21);
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 4;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLength.FieldValidator = null;
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(69, 87);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(43, 21);
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 3;
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(177, 92);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 1154;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "*";
            this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended2.WordWrap = false;
            // 
            // labelExtended1
            // 
            this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended1.Location = new System.Drawing.Point(116, 92);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 1156;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "*";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(16, 114);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(57, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 1160;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLength.Location = new System.Drawing.Point(16, 88);
            this.lblLength.Name = "lblLength";
            this.lblLength.Rotate = false;
            this.lblLength.Size = new System.Drawing.Size(57, 20);
            this.lblLength.StyleName = "LabelDefault";
            this.lblLength.TabIndex = 1161;
            this.lblLength.TabStop = false;
            this.lblLength.Text = "L*W*H:";
            this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLength.WordWrap = false;
            // 
            // txtColloSearchString
            // 
            this.txtColloSearchString.AcceptsReturn = true;
            this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloSearchString.FieldValidator = null;
            this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloSearchString.IsNumeric = false;
            this.txtColloSearchString.Location = new System.Drawing.Point(69, 31);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(162, 23);
            this.txtColloSearchString.StyleName = "TextBoxSmall";
            this.txtColloSearchString.TabIndex = 1;
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(16, 33);
            this.lblColloSearchString.Name = "lblColloSearchString";
            this.lblColloSearchString.Rotate = false;
            this.lblColloSearchString.Size = new System.Drawing.Size(40, 21);
            this.lblColloSearchString.StyleName = "LabelDefault";
            this.lblColloSearchString.TabIndex = 1163;
            this.lblColloSearchString.TabStop = false;
            this.lblColloSearchString.Text = "Collo:";
            this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSearchString.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(16, 211);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1164;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "Done";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = null;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(190, 211);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 7;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrintTransportColloLabel
            // 
            this.btnPrintTransportColloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintTransportColloLabel.Attention = false;
            this.btnPrintTransportColloLabel.AttentionImage = null;
            this.btnPrintTransportColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.BackgroundImage")));
            this.btnPrintTransportColloLabel.Caption = "Transport";
            this.btnPrintTransportColloLabel.CaptionMargin = 5;
            this.btnPrintTransportColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintTransportColloLabel.DisabledImage = null;
            this.btnPrintTransportColloLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPrintTransportColloLabel.LabelWidth = 0;
            this.btnPrintTransportColloLabel.Location = new System.Drawing.Point(102, 211);
            this.btnPrintTransportColloLabel.Name = "btnPrintTransportColloLabel";
            this.btnPrintTransportColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.PressedImage")));
            this.btnPrintTransportColloLabel.Size = new System.Drawing.Size(40, 55);
            this.btnPrintTransportColloLabel.StretchImage = true;
            this.btnPrintTransportColloLabel.StyleName = "ButtonSmallCaption";
            this.btnPrintTransportColloLabel.TabIndex = 1166;
            this.btnPrintTransportColloLabel.Click += new System.EventHandler(this.btnPrintTransportColloLabel_Click);
            // 
            // FormColloBundelingScanCreateCollo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnPrintTransportColloLabel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormColloBundelingScanCreateCollo";
            this.Text = "Start";
            this.ResumeLayout(false);

        }
        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ListPickerExtended lpPackageType;
        private Core.Controls.LabelExtended lblPackageType;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.TextBoxExtended txtHeight;
        private Core.Controls.TextBoxExtended txtWidth;
        private Core.Controls.TextBoxExtended txtLength;
        private Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.LabelExtended labelExtended1;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.LabelExtended lblLength;
        private Core.Controls.TextBoxExtended txtColloSearchString;
        private Core.Controls.LabelExtended lblColloSearchString;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnPrintTransportColloLabel;
    }
}

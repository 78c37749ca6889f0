namespace Core.Gui.Base.Information
{
    partial class FormColloInfoArticle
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColloInfoArticle));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnPrintTransportColloLabel = new Core.Controls.ButtonExtended();
            this.btnPrintArticleLabel = new Core.Controls.ButtonExtended();
            this.btnPrintColloLabel = new Core.Controls.ButtonExtended();
            this.lblColloNrValue = new Core.Controls.LabelExtended();
            this.lblLocationValue = new Core.Controls.LabelExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.lblLengthWidthHeight = new Core.Controls.LabelExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.btnPacking = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.gridArticleList = new Core.Controls.DataGridExtended();
            this.lblWeightData = new Core.Controls.LabelExtended();
            this.lblPackTypData = new Core.Controls.LabelExtended();
            this.lblWidth = new Core.Controls.LabelExtended();
            this.lblHeight = new Core.Controls.LabelExtended();
            this.lblLength = new Core.Controls.LabelExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).BeginInit();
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
            // btnPrintTransportColloLabel
            // 
            this.btnPrintTransportColloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintTransportColloLabel.Attention = false;
            this.btnPrintTransportColloLabel.AttentionImage = null;
            this.btnPrintTransportColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.BackgroundImage")));
            this.btnPrintTransportColloLabel.Caption = "Transport";
            this.btnPrintTransportColloLabel.CaptionMargin = 5;
            this.btnPrintTransportColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintTransportColloLabel.DisabledImage = null;
            this.btnPrintTransportColloLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPrintTransportColloLabel.LabelWidth = 0;
            this.btnPrintTransportColloLabel.Location = new System.Drawing.Point(101, 211);
            this.btnPrintTransportColloLabel.Name = "btnPrintTransportColloLabel";
            this.btnPrintTransportColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.PressedImage")));
            this.btnPrintTransportColloLabel.Size = new System.Drawing.Size(40, 55);
            this.btnPrintTransportColloLabel.StretchImage = true;
            this.btnPrintTransportColloLabel.StyleName = "ButtonSmallCaption";
            this.btnPrintTransportColloLabel.TabIndex = 329;
            this.btnPrintTransportColloLabel.Click += new System.EventHandler(this.BtnPrintTransportColloLabelClick);
            // 
            // btnPrintArticleLabel
            // 
            this.btnPrintArticleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintArticleLabel.Attention = false;
            this.btnPrintArticleLabel.AttentionImage = null;
            this.btnPrintArticleLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleLabel.BackgroundImage")));
            this.btnPrintArticleLabel.Caption = "Article";
            this.btnPrintArticleLabel.CaptionMargin = 5;
            this.btnPrintArticleLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintArticleLabel.DisabledImage = null;
            this.btnPrintArticleLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPrintArticleLabel.LabelWidth = 0;
            this.btnPrintArticleLabel.Location = new System.Drawing.Point(147, 211);
            this.btnPrintArticleLabel.Name = "btnPrintArticleLabel";
            this.btnPrintArticleLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleLabel.PressedImage")));
            this.btnPrintArticleLabel.Size = new System.Drawing.Size(40, 55);
            this.btnPrintArticleLabel.StretchImage = true;
            this.btnPrintArticleLabel.StyleName = "ButtonSmallCaption";
            this.btnPrintArticleLabel.TabIndex = 328;
            this.btnPrintArticleLabel.Click += new System.EventHandler(this.BtnPrintArticleLabelClick);
            // 
            // btnPrintColloLabel
            // 
            this.btnPrintColloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintColloLabel.Attention = false;
            this.btnPrintColloLabel.AttentionImage = null;
            this.btnPrintColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.BackgroundImage")));
            this.btnPrintColloLabel.Caption = "Collo";
            this.btnPrintColloLabel.CaptionMargin = 5;
            this.btnPrintColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintColloLabel.DisabledImage = null;
            this.btnPrintColloLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPrintColloLabel.LabelWidth = 0;
            this.btnPrintColloLabel.Location = new System.Drawing.Point(55, 211);
            this.btnPrintColloLabel.Name = "btnPrintColloLabel";
            this.btnPrintColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.PressedImage")));
            this.btnPrintColloLabel.Size = new System.Drawing.Size(40, 55);
            this.btnPrintColloLabel.StretchImage = true;
            this.btnPrintColloLabel.StyleName = "ButtonSmallCaption";
            this.btnPrintColloLabel.TabIndex = 327;
            this.btnPrintColloLabel.Click += new System.EventHandler(this.BtnPrintColloLabelClick);
            // 
            // lblColloNrValue
            // 
            this.lblColloNrValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblColloNrValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblColloNrValue.ForeColor = System.Drawing.Color.White;
            this.lblColloNrValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNrValue.Location = new System.Drawing.Point(3, 3);
            this.lblColloNrValue.Name = "lblColloNrValue";
            this.lblColloNrValue.Size = new System.Drawing.Size(234, 19);
            this.lblColloNrValue.StyleName = "LabelCenterLarge";
            this.lblColloNrValue.TabIndex = 313;
            this.lblColloNrValue.TabStop = false;
            this.lblColloNrValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNrValue.WordWrap = false;
            // 
            // lblLocationValue
            // 
            this.lblLocationValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblLocationValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblLocationValue.ForeColor = System.Drawing.Color.White;
            this.lblLocationValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocationValue.Location = new System.Drawing.Point(3, 28);
            this.lblLocationValue.Name = "lblLocationValue";
            this.lblLocationValue.Size = new System.Drawing.Size(230, 20);
            this.lblLocationValue.StyleName = "LabelCenterLarge";
            this.lblLocationValue.TabIndex = 314;
            this.lblLocationValue.TabStop = false;
            this.lblLocationValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocationValue.WordWrap = false;
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(180, 165);
            this.labelExtended2.Name = "labelExtended2";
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
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended1.Location = new System.Drawing.Point(126, 165);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 320;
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
            this.lblWeight.Location = new System.Drawing.Point(8, 185);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(70, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 323;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // lblLengthWidthHeight
            // 
            this.lblLengthWidthHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLengthWidthHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLengthWidthHeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLengthWidthHeight.Location = new System.Drawing.Point(8, 161);
            this.lblLengthWidthHeight.Name = "lblLengthWidthHeight";
            this.lblLengthWidthHeight.Size = new System.Drawing.Size(82, 20);
            this.lblLengthWidthHeight.StyleName = "LabelDefault";
            this.lblLengthWidthHeight.TabIndex = 324;
            this.lblLengthWidthHeight.TabStop = false;
            this.lblLengthWidthHeight.Text = "L * W * H:";
            this.lblLengthWidthHeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLengthWidthHeight.WordWrap = false;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(8, 135);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Size = new System.Drawing.Size(82, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 325;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "Pack. Type:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
            // 
            // btnPacking
            // 
            this.btnPacking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPacking.Attention = false;
            this.btnPacking.AttentionImage = null;
            this.btnPacking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPacking.BackgroundImage")));
            this.btnPacking.Caption = "Packing";
            this.btnPacking.CaptionMargin = 5;
            this.btnPacking.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPacking.DisabledImage = null;
            this.btnPacking.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPacking.LabelWidth = 0;
            this.btnPacking.Location = new System.Drawing.Point(193, 211);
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
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "OK";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(9, 211);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 332;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // gridArticleList
            // 
            this.gridArticleList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridArticleList.Location = new System.Drawing.Point(7, 54);
            this.gridArticleList.Name = "gridArticleList";
            this.gridArticleList.RowHeadersVisible = false;
            this.gridArticleList.SelectedItem = null;
            this.gridArticleList.Size = new System.Drawing.Size(230, 151);
            this.gridArticleList.StyleName = "DataGridDefault";
            this.gridArticleList.TabIndex = 1068;
            // 
            // lblWeightData
            // 
            this.lblWeightData.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeightData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWeightData.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeightData.Location = new System.Drawing.Point(96, 185);
            this.lblWeightData.Name = "lblWeightData";
            this.lblWeightData.Size = new System.Drawing.Size(137, 21);
            this.lblWeightData.StyleName = "LabelDefault";
            this.lblWeightData.TabIndex = 323;
            this.lblWeightData.TabStop = false;
            this.lblWeightData.Text = "1000 kg";
            this.lblWeightData.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeightData.WordWrap = false;
            // 
            // lblPackTypData
            // 
            this.lblPackTypData.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackTypData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPackTypData.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackTypData.Location = new System.Drawing.Point(96, 135);
            this.lblPackTypData.Name = "lblPackTypData";
            this.lblPackTypData.Size = new System.Drawing.Size(137, 21);
            this.lblPackTypData.StyleName = "LabelDefault";
            this.lblPackTypData.TabIndex = 323;
            this.lblPackTypData.TabStop = false;
            this.lblPackTypData.Text = "pTyp";
            this.lblPackTypData.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackTypData.WordWrap = false;
            // 
            // lblWidth
            // 
            this.lblWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWidth.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWidth.Location = new System.Drawing.Point(144, 158);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(24, 21);
            this.lblWidth.StyleName = "LabelDefault";
            this.lblWidth.TabIndex = 323;
            this.lblWidth.TabStop = false;
            this.lblWidth.Text = "x";
            this.lblWidth.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWidth.WordWrap = false;
            // 
            // lblHeight
            // 
            this.lblHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblHeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblHeight.Location = new System.Drawing.Point(198, 158);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(24, 21);
            this.lblHeight.StyleName = "LabelDefault";
            this.lblHeight.TabIndex = 323;
            this.lblHeight.TabStop = false;
            this.lblHeight.Text = "x";
            this.lblHeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblHeight.WordWrap = false;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLength.Location = new System.Drawing.Point(96, 158);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(24, 21);
            this.lblLength.StyleName = "LabelDefault";
            this.lblLength.TabIndex = 323;
            this.lblLength.TabStop = false;
            this.lblLength.Text = "x";
            this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLength.WordWrap = false;
            // 
            // FormColloInfoArticle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.gridArticleList);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPacking);
            this.Controls.Add(this.btnPrintTransportColloLabel);
            this.Controls.Add(this.btnPrintArticleLabel);
            this.Controls.Add(this.btnPrintColloLabel);
            this.Controls.Add(this.lblColloNrValue);
            this.Controls.Add(this.lblLocationValue);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblPackTypData);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblWeightData);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblLengthWidthHeight);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormColloInfoArticle";
            this.Text = "Colloinfo";
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnPrintTransportColloLabel;
        private Core.Controls.ButtonExtended btnPrintArticleLabel;
        private Core.Controls.ButtonExtended btnPrintColloLabel;
        private Core.Controls.LabelExtended lblColloNrValue;
        private Core.Controls.LabelExtended lblLocationValue;
        private Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.LabelExtended labelExtended1;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.LabelExtended lblLengthWidthHeight;
        private Core.Controls.LabelExtended lblPackageType;
        private Core.Controls.ButtonExtended btnPacking;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.DataGridExtended gridArticleList;
        private Core.Controls.LabelExtended lblWeightData;
        private Core.Controls.LabelExtended lblPackTypData;
        private Core.Controls.LabelExtended lblWidth;
        private Core.Controls.LabelExtended lblHeight;
        private Core.Controls.LabelExtended lblLength;
    }
}

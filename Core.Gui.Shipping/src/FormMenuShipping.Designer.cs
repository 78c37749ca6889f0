namespace Core.Gui.Shipping
{
    partial class FormMenuShipping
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenuShipping));
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnDeliveryFastEntry = new Core.Controls.ButtonExtended();
            this.btnColloUnloadingScan = new Core.Controls.ButtonExtended();
            this.btnDeliveryFastEntryShipmentLookup = new Core.Controls.ButtonExtended();
            this.btnColloConsolidate = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnColloLoadingScan = new Core.Controls.ButtonExtended();
            this.btnColloScan = new Core.Controls.ButtonExtended();
            this.btnColloBundelingScan = new Core.Controls.ButtonExtended();
            this.btnShipmentDeliveryFastEntrySignScan = new Core.Controls.ButtonExtended();
            this.btnShipmentGoodsReceipt = new Core.Controls.ButtonExtended();
            this.btnScanStation = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // Logo
            // 
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.Location = new System.Drawing.Point(111, 267);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(129, 27);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnDeliveryFastEntry
            // 
            this.btnDeliveryFastEntry.Attention = false;
            this.btnDeliveryFastEntry.AttentionImage = null;
            this.btnDeliveryFastEntry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeliveryFastEntry.BackgroundImage")));
            this.btnDeliveryFastEntry.Caption = "c";
            this.btnDeliveryFastEntry.CaptionMargin = 5;
            this.btnDeliveryFastEntry.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDeliveryFastEntry.DisabledImage = null;
            this.btnDeliveryFastEntry.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDeliveryFastEntry.LabelWidth = 0;
            this.btnDeliveryFastEntry.Location = new System.Drawing.Point(12, 3);
            this.btnDeliveryFastEntry.Name = "btnDeliveryFastEntry";
            this.btnDeliveryFastEntry.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDeliveryFastEntry.PressedImage")));
            this.btnDeliveryFastEntry.Size = new System.Drawing.Size(52, 65);
            this.btnDeliveryFastEntry.StretchImage = true;
            this.btnDeliveryFastEntry.StyleName = "ButtonSmallCaption";
            this.btnDeliveryFastEntry.TabIndex = 1;
            this.btnDeliveryFastEntry.Click += new System.EventHandler(this.BtnDeliveryFastEntryClick);
            // 
            // btnColloUnloadingScan
            // 
            this.btnColloUnloadingScan.Attention = false;
            this.btnColloUnloadingScan.AttentionImage = null;
            this.btnColloUnloadingScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloUnloadingScan.BackgroundImage")));
            this.btnColloUnloadingScan.Caption = "d";
            this.btnColloUnloadingScan.CaptionMargin = 5;
            this.btnColloUnloadingScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloUnloadingScan.DisabledImage = null;
            this.btnColloUnloadingScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloUnloadingScan.LabelWidth = 0;
            this.btnColloUnloadingScan.Location = new System.Drawing.Point(165, 138);
            this.btnColloUnloadingScan.Name = "btnColloUnloadingScan";
            this.btnColloUnloadingScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloUnloadingScan.PressedImage")));
            this.btnColloUnloadingScan.Size = new System.Drawing.Size(52, 65);
            this.btnColloUnloadingScan.StretchImage = true;
            this.btnColloUnloadingScan.StyleName = "ButtonSmallCaption";
            this.btnColloUnloadingScan.TabIndex = 5;
            this.btnColloUnloadingScan.Click += new System.EventHandler(this.BtnColloUnloadingScanClick);
            // 
            // btnDeliveryFastEntryShipmentLookup
            // 
            this.btnDeliveryFastEntryShipmentLookup.Attention = false;
            this.btnDeliveryFastEntryShipmentLookup.AttentionImage = null;
            this.btnDeliveryFastEntryShipmentLookup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeliveryFastEntryShipmentLookup.BackgroundImage")));
            this.btnDeliveryFastEntryShipmentLookup.Caption = "a";
            this.btnDeliveryFastEntryShipmentLookup.CaptionMargin = 5;
            this.btnDeliveryFastEntryShipmentLookup.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDeliveryFastEntryShipmentLookup.DisabledImage = null;
            this.btnDeliveryFastEntryShipmentLookup.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDeliveryFastEntryShipmentLookup.LabelWidth = 0;
            this.btnDeliveryFastEntryShipmentLookup.Location = new System.Drawing.Point(89, 3);
            this.btnDeliveryFastEntryShipmentLookup.Name = "btnDeliveryFastEntryShipmentLookup";
            this.btnDeliveryFastEntryShipmentLookup.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDeliveryFastEntryShipmentLookup.PressedImage")));
            this.btnDeliveryFastEntryShipmentLookup.Size = new System.Drawing.Size(52, 65);
            this.btnDeliveryFastEntryShipmentLookup.StretchImage = true;
            this.btnDeliveryFastEntryShipmentLookup.StyleName = "ButtonSmallCaption";
            this.btnDeliveryFastEntryShipmentLookup.TabIndex = 2;
            this.btnDeliveryFastEntryShipmentLookup.Click += new System.EventHandler(this.BtnDeliveryFastEntryShipmentLookupClick);
            // 
            // btnColloConsolidate
            // 
            this.btnColloConsolidate.Attention = false;
            this.btnColloConsolidate.AttentionImage = null;
            this.btnColloConsolidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.BackgroundImage")));
            this.btnColloConsolidate.Caption = "b";
            this.btnColloConsolidate.CaptionMargin = 5;
            this.btnColloConsolidate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloConsolidate.DisabledImage = null;
            this.btnColloConsolidate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloConsolidate.LabelWidth = 0;
            this.btnColloConsolidate.Location = new System.Drawing.Point(165, 3);
            this.btnColloConsolidate.Name = "btnColloConsolidate";
            this.btnColloConsolidate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.PressedImage")));
            this.btnColloConsolidate.Size = new System.Drawing.Size(52, 65);
            this.btnColloConsolidate.StretchImage = true;
            this.btnColloConsolidate.StyleName = "ButtonSmallCaption";
            this.btnColloConsolidate.TabIndex = 3;
            this.btnColloConsolidate.Click += new System.EventHandler(this.BtnColloConsolidateClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "e";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(12, 208);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 65);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 6;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnColloLoadingScan
            // 
            this.btnColloLoadingScan.Attention = false;
            this.btnColloLoadingScan.AttentionImage = null;
            this.btnColloLoadingScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloLoadingScan.BackgroundImage")));
            this.btnColloLoadingScan.Caption = "e";
            this.btnColloLoadingScan.CaptionMargin = 5;
            this.btnColloLoadingScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloLoadingScan.DisabledImage = null;
            this.btnColloLoadingScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloLoadingScan.LabelWidth = 0;
            this.btnColloLoadingScan.Location = new System.Drawing.Point(12, 138);
            this.btnColloLoadingScan.Name = "btnColloLoadingScan";
            this.btnColloLoadingScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloLoadingScan.PressedImage")));
            this.btnColloLoadingScan.Size = new System.Drawing.Size(52, 65);
            this.btnColloLoadingScan.StretchImage = true;
            this.btnColloLoadingScan.StyleName = "ButtonSmallCaption";
            this.btnColloLoadingScan.TabIndex = 4;
            this.btnColloLoadingScan.Click += new System.EventHandler(this.BtnColloLoadingScan_Click);
            // 
            // btnColloScan
            // 
            this.btnColloScan.Attention = false;
            this.btnColloScan.AttentionImage = null;
            this.btnColloScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloScan.BackgroundImage")));
            this.btnColloScan.Caption = "b";
            this.btnColloScan.CaptionMargin = 5;
            this.btnColloScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloScan.DisabledImage = null;
            this.btnColloScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloScan.LabelWidth = 0;
            this.btnColloScan.Location = new System.Drawing.Point(89, 138);
            this.btnColloScan.Name = "btnColloScan";
            this.btnColloScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloScan.PressedImage")));
            this.btnColloScan.Size = new System.Drawing.Size(52, 65);
            this.btnColloScan.StretchImage = true;
            this.btnColloScan.StyleName = "ButtonSmallCaption";
            this.btnColloScan.TabIndex = 8;
            this.btnColloScan.Click += new System.EventHandler(this.btnColloScan_Click);
            // 
            // btnColloBundelingScan
            // 
            this.btnColloBundelingScan.Attention = false;
            this.btnColloBundelingScan.AttentionImage = null;
            this.btnColloBundelingScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloBundelingScan.BackgroundImage")));
            this.btnColloBundelingScan.Caption = "b";
            this.btnColloBundelingScan.CaptionMargin = 5;
            this.btnColloBundelingScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloBundelingScan.DisabledImage = null;
            this.btnColloBundelingScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloBundelingScan.LabelWidth = 0;
            this.btnColloBundelingScan.Location = new System.Drawing.Point(165, 208);
            this.btnColloBundelingScan.Name = "btnColloBundelingScan";
            this.btnColloBundelingScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloBundelingScan.PressedImage")));
            this.btnColloBundelingScan.Size = new System.Drawing.Size(52, 65);
            this.btnColloBundelingScan.StretchImage = true;
            this.btnColloBundelingScan.StyleName = "ButtonSmallCaption";
            this.btnColloBundelingScan.TabIndex = 10;
            this.btnColloBundelingScan.Click += new System.EventHandler(this.btnLORRILIATest_Click);
            // 
            // btnShipmentDeliveryFastEntrySignScan
            // 
            this.btnShipmentDeliveryFastEntrySignScan.Attention = false;
            this.btnShipmentDeliveryFastEntrySignScan.AttentionImage = null;
            this.btnShipmentDeliveryFastEntrySignScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShipmentDeliveryFastEntrySignScan.BackgroundImage")));
            this.btnShipmentDeliveryFastEntrySignScan.Caption = "w";
            this.btnShipmentDeliveryFastEntrySignScan.CaptionMargin = 5;
            this.btnShipmentDeliveryFastEntrySignScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnShipmentDeliveryFastEntrySignScan.DisabledImage = null;
            this.btnShipmentDeliveryFastEntrySignScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnShipmentDeliveryFastEntrySignScan.LabelWidth = 0;
            this.btnShipmentDeliveryFastEntrySignScan.Location = new System.Drawing.Point(89, 207);
            this.btnShipmentDeliveryFastEntrySignScan.Name = "btnShipmentDeliveryFastEntrySignScan";
            this.btnShipmentDeliveryFastEntrySignScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnShipmentDeliveryFastEntrySignScan.PressedImage")));
            this.btnShipmentDeliveryFastEntrySignScan.Size = new System.Drawing.Size(52, 65);
            this.btnShipmentDeliveryFastEntrySignScan.StretchImage = true;
            this.btnShipmentDeliveryFastEntrySignScan.StyleName = "ButtonSmallCaption";
            this.btnShipmentDeliveryFastEntrySignScan.TabIndex = 10;
            this.btnShipmentDeliveryFastEntrySignScan.Click += new System.EventHandler(this.btnShipmentDeliveryFastEntrySpecial_Click);
            // 
            // btnShipmentGoodsReceipt
            // 
            this.btnShipmentGoodsReceipt.Attention = false;
            this.btnShipmentGoodsReceipt.AttentionImage = null;
            this.btnShipmentGoodsReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShipmentGoodsReceipt.BackgroundImage")));
            this.btnShipmentGoodsReceipt.Caption = "a";
            this.btnShipmentGoodsReceipt.CaptionMargin = 5;
            this.btnShipmentGoodsReceipt.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnShipmentGoodsReceipt.DisabledImage = null;
            this.btnShipmentGoodsReceipt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnShipmentGoodsReceipt.LabelWidth = 0;
            this.btnShipmentGoodsReceipt.Location = new System.Drawing.Point(89, 71);
            this.btnShipmentGoodsReceipt.Name = "btnShipmentGoodsReceipt";
            this.btnShipmentGoodsReceipt.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnShipmentGoodsReceipt.PressedImage")));
            this.btnShipmentGoodsReceipt.Size = new System.Drawing.Size(52, 65);
            this.btnShipmentGoodsReceipt.StretchImage = true;
            this.btnShipmentGoodsReceipt.StyleName = "ButtonSmallCaption";
            this.btnShipmentGoodsReceipt.TabIndex = 12;
            this.btnShipmentGoodsReceipt.Click += new System.EventHandler(this.btnShipmentGoodsReceipt_Click);
            // 
            // btnScanStation
            // 
            this.btnScanStation.Attention = false;
            this.btnScanStation.AttentionImage = null;
            this.btnScanStation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScanStation.BackgroundImage")));
            this.btnScanStation.Caption = "b";
            this.btnScanStation.CaptionMargin = 5;
            this.btnScanStation.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScanStation.DisabledImage = null;
            this.btnScanStation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScanStation.LabelWidth = 0;
            this.btnScanStation.Location = new System.Drawing.Point(12, 71);
            this.btnScanStation.Name = "btnScanStation";
            this.btnScanStation.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScanStation.PressedImage")));
            this.btnScanStation.Size = new System.Drawing.Size(52, 65);
            this.btnScanStation.StretchImage = true;
            this.btnScanStation.StyleName = "ButtonSmallCaption";
            this.btnScanStation.TabIndex = 14;
            this.btnScanStation.Click += new System.EventHandler(this.btnScanStation_Click);
            // 
            // FormMenuShipping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnScanStation);
            this.Controls.Add(this.btnShipmentGoodsReceipt);
            this.Controls.Add(this.btnShipmentDeliveryFastEntrySignScan);
            this.Controls.Add(this.btnColloBundelingScan);
            this.Controls.Add(this.btnColloScan);
            this.Controls.Add(this.btnColloLoadingScan);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnColloConsolidate);
            this.Controls.Add(this.btnDeliveryFastEntryShipmentLookup);
            this.Controls.Add(this.btnColloUnloadingScan);
            this.Controls.Add(this.btnDeliveryFastEntry);
            this.Controls.Add(this.Logo);
            this.Name = "FormMenuShipping";
            this.Text = "Start Menu";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Logo;
        private Core.Controls.ButtonExtended btnDeliveryFastEntry;
        private Core.Controls.ButtonExtended btnColloUnloadingScan;
        private Core.Controls.ButtonExtended btnDeliveryFastEntryShipmentLookup;
        private Core.Controls.ButtonExtended btnColloConsolidate;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnColloLoadingScan;
        private Core.Controls.ButtonExtended btnColloScan;
        private Core.Controls.ButtonExtended btnColloBundelingScan;
        private Core.Controls.ButtonExtended btnShipmentDeliveryFastEntrySignScan;
        private Core.Controls.ButtonExtended btnShipmentGoodsReceipt;
        private Core.Controls.ButtonExtended btnScanStation;
    }
}

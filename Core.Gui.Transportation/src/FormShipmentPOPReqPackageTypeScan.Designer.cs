namespace Core.Gui.Transportation
{
    partial class FormShipmentPOPReqPackageTypeScan
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPOPReqPackageTypeScan));
            this.btnIncrease = new Core.Controls.ButtonExtended();
            this.btnDecrease = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.gridPackageTypes = new Core.Controls.DataGridExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblDeliveredExplanation = new Core.Controls.LabelExtended();
            this.lblPickedUpExplanation = new Core.Controls.LabelExtended();
            this.btnScanPackageType = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIncrease
            // 
            this.btnIncrease.Attention = false;
            this.btnIncrease.AttentionImage = null;
            this.btnIncrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.BackgroundImage")));
            this.btnIncrease.Caption = "+";
            this.btnIncrease.CaptionMargin = 5;
            this.btnIncrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.DisabledImage")));
            this.btnIncrease.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnIncrease.LabelWidth = 0;
            this.btnIncrease.Location = new System.Drawing.Point(125, 213);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.PressedImage")));
            this.btnIncrease.Size = new System.Drawing.Size(40, 55);
            this.btnIncrease.StretchImage = true;
            this.btnIncrease.StyleName = "ButtonDefault";
            this.btnIncrease.TabIndex = 5;
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // btnDecrease
            // 
            this.btnDecrease.Attention = false;
            this.btnDecrease.AttentionImage = null;
            this.btnDecrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.BackgroundImage")));
            this.btnDecrease.Caption = "-";
            this.btnDecrease.CaptionMargin = 5;
            this.btnDecrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.DisabledImage")));
            this.btnDecrease.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDecrease.LabelWidth = 0;
            this.btnDecrease.Location = new System.Drawing.Point(70, 213);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.PressedImage")));
            this.btnDecrease.Size = new System.Drawing.Size(40, 55);
            this.btnDecrease.StretchImage = true;
            this.btnDecrease.StyleName = "ButtonDefault";
            this.btnDecrease.TabIndex = 4;
            this.btnDecrease.Click += new System.EventHandler(this.btnDecrease_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(194, 167);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(194, 27);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // gridPackageTypes
            // 
            this.gridPackageTypes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridPackageTypes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypes.Location = new System.Drawing.Point(0, 27);
            this.gridPackageTypes.Name = "gridPackageTypes";
            this.gridPackageTypes.PreferredRowHeight = 60;
            this.gridPackageTypes.SelectedItem = null;
            this.gridPackageTypes.Size = new System.Drawing.Size(191, 180);
            this.gridPackageTypes.StyleName = "DataGridPackageType";
            this.gridPackageTypes.TabIndex = 1;
            this.gridPackageTypes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPackageTypes_KeyPress);
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "12";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(194, 213);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 55);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 6;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "12";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 213);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 8;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1065;
            this.StatusBar.TabStop = false;
            // 
            // lblDeliveredExplanation
            // 
            this.lblDeliveredExplanation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDeliveredExplanation.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDeliveredExplanation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeliveredExplanation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDeliveredExplanation.Location = new System.Drawing.Point(3, 3);
            this.lblDeliveredExplanation.Name = "lblDeliveredExplanation";
            this.lblDeliveredExplanation.Rotate = false;
            this.lblDeliveredExplanation.Size = new System.Drawing.Size(121, 18);
            this.lblDeliveredExplanation.StyleName = "LabelDefault";
            this.lblDeliveredExplanation.TabIndex = 1076;
            this.lblDeliveredExplanation.TabStop = false;
            this.lblDeliveredExplanation.Text = "ZUS = zugestellt";
            this.lblDeliveredExplanation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDeliveredExplanation.WordWrap = false;
            // 
            // lblPickedUpExplanation
            // 
            this.lblPickedUpExplanation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblPickedUpExplanation.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblPickedUpExplanation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPickedUpExplanation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPickedUpExplanation.Location = new System.Drawing.Point(123, 3);
            this.lblPickedUpExplanation.Name = "lblPickedUpExplanation";
            this.lblPickedUpExplanation.Rotate = false;
            this.lblPickedUpExplanation.Size = new System.Drawing.Size(115, 18);
            this.lblPickedUpExplanation.StyleName = "LabelDefault";
            this.lblPickedUpExplanation.TabIndex = 1077;
            this.lblPickedUpExplanation.TabStop = false;
            this.lblPickedUpExplanation.Text = "ABH = abgeholt";
            this.lblPickedUpExplanation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPickedUpExplanation.WordWrap = false;
            // 
            // btnScanPackageType
            // 
            this.btnScanPackageType.Attention = false;
            this.btnScanPackageType.AttentionImage = null;
            this.btnScanPackageType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScanPackageType.BackgroundImage")));
            this.btnScanPackageType.Caption = "111";
            this.btnScanPackageType.CaptionMargin = 5;
            this.btnScanPackageType.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScanPackageType.DisabledImage = null;
            this.btnScanPackageType.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnScanPackageType.LabelWidth = 0;
            this.btnScanPackageType.Location = new System.Drawing.Point(191, 86);
            this.btnScanPackageType.Name = "btnScanPackageType";
            this.btnScanPackageType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScanPackageType.PressedImage")));
            this.btnScanPackageType.Size = new System.Drawing.Size(40, 55);
            this.btnScanPackageType.StretchImage = true;
            this.btnScanPackageType.StyleName = "ButtonSmallCaption";
            this.btnScanPackageType.TabIndex = 1078;
            this.btnScanPackageType.Click += new System.EventHandler(this.btnScanPackageType_Click);
            // 
            // FormShipmentPOPReqPackageTypeScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnScanPackageType);
            this.Controls.Add(this.lblPickedUpExplanation);
            this.Controls.Add(this.lblDeliveredExplanation);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridPackageTypes);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.btnDecrease);
            this.Name = "FormShipmentPOPReqPackageTypeScan";
            this.Text = "Lademittel";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.ButtonExtended btnIncrease;
        private Core.Controls.ButtonExtended btnDecrease;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.DataGridExtended gridPackageTypes;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblDeliveredExplanation;
        private Core.Controls.LabelExtended lblPickedUpExplanation;
        private Core.Controls.ButtonExtended btnScanPackageType;
    }
}

namespace Core.Gui.Transportation
{
    partial class FormShipmentPOPReqPackageTypeScanNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPOPReqPackageTypeScanNew));
            this.btnIncreaseDelivery = new Core.Controls.ButtonExtended();
            this.btnDecreaseDelivery = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.gridPackageTypes = new Core.Controls.DataGridExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnIncreasePickup = new Core.Controls.ButtonExtended();
            this.btnDecreasePickup = new Core.Controls.ButtonExtended();
            this.lblDelivered = new Core.Controls.LabelExtended();
            this.lblPickedUp = new Core.Controls.LabelExtended();

            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIncreaseDelivery
            // 
            this.btnIncreaseDelivery.Attention = false;
            this.btnIncreaseDelivery.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.AttentionImage")));
            this.btnIncreaseDelivery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.BackgroundImage")));
            this.btnIncreaseDelivery.Caption = "";
            this.btnIncreaseDelivery.CaptionMargin = 0;
            this.btnIncreaseDelivery.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncreaseDelivery.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.DisabledImage")));
            this.btnIncreaseDelivery.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnIncreaseDelivery.LabelWidth = 0;
            this.btnIncreaseDelivery.Location = new System.Drawing.Point(71, 154);
            this.btnIncreaseDelivery.Name = "btnIncreaseDelivery";
            this.btnIncreaseDelivery.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseDelivery.PressedImage")));
            this.btnIncreaseDelivery.Size = new System.Drawing.Size(40, 40);
            this.btnIncreaseDelivery.StretchImage = true;
            this.btnIncreaseDelivery.StyleName = "ButtonDefault";
            this.btnIncreaseDelivery.TabIndex = 5;
            this.btnIncreaseDelivery.Click += new System.EventHandler(this.btnIncreaseDelivery_Click);
            // 
            // btnDecreaseDelivery
            // 
            this.btnDecreaseDelivery.Attention = false;
            this.btnDecreaseDelivery.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.AttentionImage")));
            this.btnDecreaseDelivery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.BackgroundImage")));
            this.btnDecreaseDelivery.Caption = "";
            this.btnDecreaseDelivery.CaptionMargin = 0;
            this.btnDecreaseDelivery.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecreaseDelivery.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.DisabledImage")));
            this.btnDecreaseDelivery.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDecreaseDelivery.LabelWidth = 0;
            this.btnDecreaseDelivery.Location = new System.Drawing.Point(25, 154);
            this.btnDecreaseDelivery.Name = "btnDecreaseDelivery";
            this.btnDecreaseDelivery.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseDelivery.PressedImage")));
            this.btnDecreaseDelivery.Size = new System.Drawing.Size(40, 40);
            this.btnDecreaseDelivery.StretchImage = true;
            this.btnDecreaseDelivery.StyleName = "ButtonDefault";
            this.btnDecreaseDelivery.TabIndex = 4;
            this.btnDecreaseDelivery.Click += new System.EventHandler(this.btnDecreaseDelivery_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "Down";
            this.btnScrollDown.CaptionMargin = 5;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(51, 209);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 55);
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
            this.btnScrollUp.Caption = "Up";
            this.btnScrollUp.CaptionMargin = 5;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(148, 209);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 55);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // gridPackageTypes
            // 
            this.gridPackageTypes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridPackageTypes.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.gridPackageTypes.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridPackageTypes.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridPackageTypes.Location = new System.Drawing.Point(3, 3);
            this.gridPackageTypes.Name = "gridPackageTypes";
            this.gridPackageTypes.PreferredRowHeight = 60;
            this.gridPackageTypes.SelectedItem = null;
            this.gridPackageTypes.SelectionBackColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.gridPackageTypes.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridPackageTypes.Size = new System.Drawing.Size(234, 121);
            this.gridPackageTypes.StyleName = "DataGridDefault";
            this.gridPackageTypes.TabIndex = 1;
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDone.AttentionImage")));
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "11";
            this.btnDone.CaptionMargin = 5;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 209);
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
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "11";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 209);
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
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1065;
            this.StatusBar.TabStop = false;
            // 
            // btnIncreasePickup
            // 
            this.btnIncreasePickup.Attention = false;
            this.btnIncreasePickup.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.AttentionImage")));
            this.btnIncreasePickup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.BackgroundImage")));
            this.btnIncreasePickup.Caption = "";
            this.btnIncreasePickup.CaptionMargin = 0;
            this.btnIncreasePickup.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncreasePickup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.DisabledImage")));
            this.btnIncreasePickup.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnIncreasePickup.LabelWidth = 0;
            this.btnIncreasePickup.Location = new System.Drawing.Point(171, 154);
            this.btnIncreasePickup.Name = "btnIncreasePickup";
            this.btnIncreasePickup.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncreasePickup.PressedImage")));
            this.btnIncreasePickup.Size = new System.Drawing.Size(40, 40);
            this.btnIncreasePickup.StretchImage = true;
            this.btnIncreasePickup.StyleName = "ButtonDefault";
            this.btnIncreasePickup.TabIndex = 1080;
            this.btnIncreasePickup.Click += new System.EventHandler(this.btnIncreasePickup_Click);
            // 
            // btnDecreasePickup
            // 
            this.btnDecreasePickup.Attention = false;
            this.btnDecreasePickup.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.AttentionImage")));
            this.btnDecreasePickup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.BackgroundImage")));
            this.btnDecreasePickup.Caption = "";
            this.btnDecreasePickup.CaptionMargin = 0;
            this.btnDecreasePickup.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecreasePickup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.DisabledImage")));
            this.btnDecreasePickup.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDecreasePickup.LabelWidth = 0;
            this.btnDecreasePickup.Location = new System.Drawing.Point(125, 154);
            this.btnDecreasePickup.Name = "btnDecreasePickup";
            this.btnDecreasePickup.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecreasePickup.PressedImage")));
            this.btnDecreasePickup.Size = new System.Drawing.Size(40, 40);
            this.btnDecreasePickup.StretchImage = true;
            this.btnDecreasePickup.StyleName = "ButtonDefault";
            this.btnDecreasePickup.TabIndex = 1079;
            this.btnDecreasePickup.Click += new System.EventHandler(this.btnDecreasePickup_Click);
            // 
            // lblDelivered
            // 
            this.lblDelivered.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDelivered.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDelivered.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDelivered.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDelivered.Location = new System.Drawing.Point(25, 130);
            this.lblDelivered.Name = "lblDelivered";
            this.lblDelivered.Rotate = false;
            this.lblDelivered.Size = new System.Drawing.Size(86, 18);
            this.lblDelivered.StyleName = "LabelCenterDefault";
            this.lblDelivered.TabIndex = 1081;
            this.lblDelivered.TabStop = false;
            this.lblDelivered.Text = "zugestellt";
            this.lblDelivered.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblDelivered.WordWrap = false;
            // 
            // lblPickedUp
            // 
            this.lblPickedUp.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblPickedUp.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblPickedUp.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPickedUp.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblPickedUp.Location = new System.Drawing.Point(125, 130);
            this.lblPickedUp.Name = "lblPickedUp";
            this.lblPickedUp.Rotate = false;
            this.lblPickedUp.Size = new System.Drawing.Size(86, 18);
            this.lblPickedUp.StyleName = "LabelCenterDefault";
            this.lblPickedUp.TabIndex = 1082;
            this.lblPickedUp.TabStop = false;
            this.lblPickedUp.Text = "abgeholt";
            this.lblPickedUp.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblPickedUp.WordWrap = false;
            // 
            // FormShipmentPOPReqPackageTypeScanNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(lblPickedUp);
            this.Controls.Add(lblDelivered);
            this.Controls.Add(this.btnIncreasePickup);
            this.Controls.Add(this.btnDecreasePickup);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridPackageTypes);
            this.Controls.Add(this.btnIncreaseDelivery);
            this.Controls.Add(this.btnDecreaseDelivery);
            this.Name = "FormShipmentPOPReqPackageTypeScanNew";
            this.Text = "Lademittel";
            ((System.ComponentModel.ISupportInitialize)(this.gridPackageTypes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

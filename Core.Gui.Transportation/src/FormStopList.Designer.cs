namespace Core.Gui.Transportation
{
    partial class FormStopList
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStopList));
            this.btnRefresh = new Core.Controls.ButtonExtended();
            this.gridShipments = new Core.Controls.DataGridExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblAll = new Core.Controls.LabelExtended();
            this.lblDone = new Core.Controls.LabelExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnHome = new Core.Controls.ButtonExtended();
            this.lblAllValue = new Core.Controls.LabelExtended();
            this.lblDoneValue = new Core.Controls.LabelExtended();
            this.btnShowPickupShipments = new Core.Controls.ToggleButtonExtended();
            this.btnShowDeliveryShipments = new Core.Controls.ToggleButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "";
            this.btnRefresh.CaptionMargin = 0;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = null;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.Location = new System.Drawing.Point(197, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);
            // 
            // gridShipments
            // 
            this.gridShipments.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.gridShipments.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridShipments.Location = new System.Drawing.Point(0, 0);
            this.gridShipments.Name = "gridShipments";
            this.gridShipments.PreferredRowHeight = 60;
            this.gridShipments.SelectedItem = null;
            this.gridShipments.Size = new System.Drawing.Size(195, 225);
            this.gridShipments.StyleName = "DataGridHeaderInvisible125";
            this.gridShipments.TabIndex = 0;
            this.gridShipments.DoubleClick += new System.EventHandler(this.GridShipmentsDoubleClick);
            this.gridShipments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridShipmentsKeyPress);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            // 
            // lblAll
            // 
            this.lblAll.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblAll.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAll.Location = new System.Drawing.Point(197, 95);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(43, 15);
            this.lblAll.StyleName = "LabelSmall";
            this.lblAll.TabIndex = 312;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;
            // 
            // lblDone
            // 
            this.lblDone.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDone.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDone.Location = new System.Drawing.Point(197, 137);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(43, 15);
            this.lblDone.StyleName = "LabelSmall";
            this.lblDone.TabIndex = 313;
            this.lblDone.TabStop = false;
            this.lblDone.Text = "Erledigt";
            this.lblDone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDone.WordWrap = false;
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
            this.btnScrollUp.Location = new System.Drawing.Point(197, 49);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 2;
            this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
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
            this.btnScrollDown.Location = new System.Drawing.Point(197, 183);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 3;
            this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // btnHome
            // 
            this.btnHome.Attention = false;
            this.btnHome.AttentionImage = null;
            this.btnHome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHome.BackgroundImage")));
            this.btnHome.Caption = "";
            this.btnHome.CaptionMargin = 0;
            this.btnHome.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnHome.DisabledImage = null;
            this.btnHome.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnHome.Location = new System.Drawing.Point(3, 229);
            this.btnHome.Name = "btnHome";
            this.btnHome.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnHome.PressedImage")));
            this.btnHome.Size = new System.Drawing.Size(40, 40);
            this.btnHome.StretchImage = true;
            this.btnHome.StyleName = "ButtonDefault";
            this.btnHome.TabIndex = 11;
            this.btnHome.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblAllValue
            // 
            this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblAllValue.ForeColor = System.Drawing.Color.White;
            this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAllValue.Location = new System.Drawing.Point(197, 111);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Size = new System.Drawing.Size(31, 23);
            this.lblAllValue.StyleName = "LabelLarge";
            this.lblAllValue.TabIndex = 320;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;
            // 
            // lblDoneValue
            // 
            this.lblDoneValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDoneValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDoneValue.ForeColor = System.Drawing.Color.White;
            this.lblDoneValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDoneValue.Location = new System.Drawing.Point(197, 154);
            this.lblDoneValue.Name = "lblDoneValue";
            this.lblDoneValue.Size = new System.Drawing.Size(31, 23);
            this.lblDoneValue.StyleName = "LabelLarge";
            this.lblDoneValue.TabIndex = 321;
            this.lblDoneValue.TabStop = false;
            this.lblDoneValue.Text = "1";
            this.lblDoneValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDoneValue.WordWrap = false;
            // 
            // btnShowPickupShipments
            // 
            this.btnShowPickupShipments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowPickupShipments.BackgroundImage")));
            this.btnShowPickupShipments.Location = new System.Drawing.Point(107, 229);
            this.btnShowPickupShipments.Name = "btnShowPickupShipments";
            this.btnShowPickupShipments.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnShowPickupShipments.PressedImage")));
            this.btnShowPickupShipments.Size = new System.Drawing.Size(40, 40);
            this.btnShowPickupShipments.StretchImage = true;
            this.btnShowPickupShipments.StyleName = "ButtonDefault";
            this.btnShowPickupShipments.TabIndex = 322;
            // 
            // btnShowDeliveryShipments
            // 
            this.btnShowDeliveryShipments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowDeliveryShipments.BackgroundImage")));
            this.btnShowDeliveryShipments.Location = new System.Drawing.Point(155, 229);
            this.btnShowDeliveryShipments.Name = "btnShowDeliveryShipments";
            this.btnShowDeliveryShipments.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnShowDeliveryShipments.PressedImage")));
            this.btnShowDeliveryShipments.Size = new System.Drawing.Size(40, 40);
            this.btnShowDeliveryShipments.StretchImage = true;
            this.btnShowDeliveryShipments.StyleName = "ButtonDefault";
            this.btnShowDeliveryShipments.TabIndex = 323;
            // 
            // FormStopList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnShowDeliveryShipments);
            this.Controls.Add(this.btnShowPickupShipments);
            this.Controls.Add(this.lblDoneValue);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridShipments);
            this.Controls.Add(this.btnRefresh);
            this.Name = "frmStopList";
            this.Text = "ShipmentList";
            ((System.ComponentModel.ISupportInitialize)(this.gridShipments)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.ButtonExtended btnRefresh;
        private Core.Controls.DataGridExtended gridShipments;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblAll;
        private Core.Controls.LabelExtended lblDone;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnHome;
        private Core.Controls.LabelExtended lblAllValue;
        private Core.Controls.LabelExtended lblDoneValue;
        private Core.Controls.ToggleButtonExtended btnShowPickupShipments;
        private Core.Controls.ToggleButtonExtended btnShowDeliveryShipments;
    }
}

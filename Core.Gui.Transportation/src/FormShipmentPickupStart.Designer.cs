namespace Core.Gui.Transportation
{
    partial class FormShipmentPickupStart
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

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPickupStart));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblShipmentInfo = new Core.Controls.LabelExtended();
            this.lblDeliveryTime = new Core.Controls.LabelExtended();
            this.lblShipmentInfoInvolvedPartys = new Core.Controls.LabelExtended();
            this.btnDecreaseTime = new Core.Controls.ButtonExtended();
            this.btnIncreaseTime = new Core.Controls.ButtonExtended();
            this.btnStoreTime = new Core.Controls.ButtonExtended();
            this.txtDeliveryDateTime = new Core.Controls.TextBoxExtended();
            this.lblDeliveryInstructions = new Core.Controls.LabelExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.btnPickup = new Core.Controls.ButtonExtended();
            this.btnNoPickup = new Core.Controls.ButtonExtended();
            this.lblDelivery = new Core.Controls.LabelExtended();
            this.btnStoreTime2 = new Core.Controls.ButtonExtended();

            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(95)))), ((System.Int32)(((System.Byte)(89)))), ((System.Int32)(((System.Byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1;
            this.StatusBar.TabStop = false;
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(45)))), ((System.Int32)(((System.Byte)(39)))), ((System.Int32)(((System.Byte)(35)))));
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))));
            this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(3, 0);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new System.Drawing.Size(234, 45);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 26;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfo.WordWrap = false;
            // 
            // lblDeliveryTime
            // 
            this.lblDeliveryTime.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryTime.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))));
            this.lblDeliveryTime.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDeliveryTime.Location = new System.Drawing.Point(57, 156);
            this.lblDeliveryTime.Name = "lblDeliveryTime";
            this.lblDeliveryTime.Rotate = false;
            this.lblDeliveryTime.Size = new System.Drawing.Size(83, 23);
            this.lblDeliveryTime.StyleName = "LabelDefault";
            this.lblDeliveryTime.TabIndex = 1057;
            this.lblDeliveryTime.TabStop = false;
            this.lblDeliveryTime.Text = "Ankunftszeit";
            this.lblDeliveryTime.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDeliveryTime.WordWrap = false;
            // 
            // lblShipmentInfoInvolvedPartys
            // 
            this.lblShipmentInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(45)))), ((System.Int32)(((System.Byte)(39)))), ((System.Int32)(((System.Byte)(35)))));
            this.lblShipmentInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfoInvolvedPartys.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))));
            this.lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfoInvolvedPartys.Location = new System.Drawing.Point(3, 46);
            this.lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
            this.lblShipmentInfoInvolvedPartys.Rotate = false;
            this.lblShipmentInfoInvolvedPartys.Size = new System.Drawing.Size(234, 93);
            this.lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
            this.lblShipmentInfoInvolvedPartys.TabIndex = 1058;
            this.lblShipmentInfoInvolvedPartys.TabStop = false;
            this.lblShipmentInfoInvolvedPartys.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfoInvolvedPartys.WordWrap = false;
            // 
            // btnDecreaseTime
            // 
            this.btnDecreaseTime.Attention = false;
            this.btnDecreaseTime.AttentionImage = null;
            this.btnDecreaseTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseTime.BackgroundImage")));
            this.btnDecreaseTime.Caption = "";
            this.btnDecreaseTime.CaptionMargin = 0;
            this.btnDecreaseTime.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecreaseTime.DisabledImage = null;
            this.btnDecreaseTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDecreaseTime.LabelWidth = 0;
            this.btnDecreaseTime.Location = new System.Drawing.Point(3, 158);
            this.btnDecreaseTime.Name = "btnDecreaseTime";
            this.btnDecreaseTime.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecreaseTime.PressedImage")));
            this.btnDecreaseTime.Size = new System.Drawing.Size(40, 40);
            this.btnDecreaseTime.StretchImage = true;
            this.btnDecreaseTime.StyleName = "ButtonDefault";
            this.btnDecreaseTime.TabIndex = 1059;
            this.btnDecreaseTime.Click += new System.EventHandler(this.btnDecreaseTime_Click);
            // 
            // btnIncreaseTime
            // 
            this.btnIncreaseTime.Attention = false;
            this.btnIncreaseTime.AttentionImage = null;
            this.btnIncreaseTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseTime.BackgroundImage")));
            this.btnIncreaseTime.Caption = "";
            this.btnIncreaseTime.CaptionMargin = 0;
            this.btnIncreaseTime.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncreaseTime.DisabledImage = null;
            this.btnIncreaseTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnIncreaseTime.LabelWidth = 0;
            this.btnIncreaseTime.Location = new System.Drawing.Point(151, 158);
            this.btnIncreaseTime.Name = "btnIncreaseTime";
            this.btnIncreaseTime.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncreaseTime.PressedImage")));
            this.btnIncreaseTime.Size = new System.Drawing.Size(40, 40);
            this.btnIncreaseTime.StretchImage = true;
            this.btnIncreaseTime.StyleName = "ButtonDefault";
            this.btnIncreaseTime.TabIndex = 1063;
            this.btnIncreaseTime.Click += new System.EventHandler(this.btnIncreaseTime_Click);
            // 
            // btnStoreTime
            // 
            this.btnStoreTime.Attention = false;
            this.btnStoreTime.AttentionImage = null;
            this.btnStoreTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime.BackgroundImage")));
            this.btnStoreTime.Caption = "";
            this.btnStoreTime.CaptionMargin = 0;
            this.btnStoreTime.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStoreTime.DisabledImage = null;
            this.btnStoreTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnStoreTime.LabelWidth = 0;
            this.btnStoreTime.Location = new System.Drawing.Point(197, 158);
            this.btnStoreTime.Name = "btnStoreTime";
            this.btnStoreTime.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime.PressedImage")));
            this.btnStoreTime.Size = new System.Drawing.Size(40, 40);
            this.btnStoreTime.StretchImage = true;
            this.btnStoreTime.StyleName = "ButtonDefault";
            this.btnStoreTime.TabIndex = 1064;
            this.btnStoreTime.Click += new System.EventHandler(this.btnStoreTime_Click);
            // 
            // txtDeliveryDateTime
            // 
            this.txtDeliveryDateTime.DisabledBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(128)))), ((System.Int32)(((System.Byte)(128)))), ((System.Int32)(((System.Byte)(128)))));
            this.txtDeliveryDateTime.FieldValidator = null;
            this.txtDeliveryDateTime.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDeliveryDateTime.InvalidValueBackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))));
            this.txtDeliveryDateTime.IsNumeric = false;
            this.txtDeliveryDateTime.Location = new System.Drawing.Point(57, 173);
            this.txtDeliveryDateTime.Name = "txtDeliveryDateTime";
            this.txtDeliveryDateTime.Size = new System.Drawing.Size(83, 21);
            this.txtDeliveryDateTime.StyleName = "TextBoxDefault";
            this.txtDeliveryDateTime.TabIndex = 1065;
            // 
            // lblDeliveryInstructions
            // 
            this.lblDeliveryInstructions.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(45)))), ((System.Int32)(((System.Byte)(39)))), ((System.Int32)(((System.Byte)(35)))));
            this.lblDeliveryInstructions.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryInstructions.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))));
            this.lblDeliveryInstructions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDeliveryInstructions.Location = new System.Drawing.Point(3, 138);
            this.lblDeliveryInstructions.Name = "lblDeliveryInstructions";
            this.lblDeliveryInstructions.Rotate = false;
            this.lblDeliveryInstructions.Size = new System.Drawing.Size(234, 20);
            this.lblDeliveryInstructions.StyleName = "LabelDefault";
            this.lblDeliveryInstructions.TabIndex = 1066;
            this.lblDeliveryInstructions.TabStop = false;
            this.lblDeliveryInstructions.Text = "Tel.: 0123 456 789 000";
            this.lblDeliveryInstructions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDeliveryInstructions.WordWrap = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "Abbruch";
            this.btnCancel.CaptionMargin = 5;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.DisabledImage")));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(3, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(40, 55);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 1070;
            this.btnCancel.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnPickup
            // 
            this.btnPickup.Attention = false;
            this.btnPickup.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnPickup.AttentionImage")));
            this.btnPickup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPickup.BackgroundImage")));
            this.btnPickup.Caption = "Ja";
            this.btnPickup.CaptionMargin = 5;
            this.btnPickup.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPickup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPickup.DisabledImage")));
            this.btnPickup.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPickup.LabelWidth = 0;
            this.btnPickup.Location = new System.Drawing.Point(197, 213);
            this.btnPickup.Name = "btnPickup";
            this.btnPickup.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPickup.PressedImage")));
            this.btnPickup.Size = new System.Drawing.Size(40, 55);
            this.btnPickup.StretchImage = true;
            this.btnPickup.StyleName = "ButtonDefault";
            this.btnPickup.TabIndex = 1;
            this.btnPickup.Click += new System.EventHandler(this.btnPickup_Click);
            // 
            // btnNoPickup
            // 
            this.btnNoPickup.Attention = false;
            this.btnNoPickup.AttentionImage = null;
            this.btnNoPickup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNoPickup.BackgroundImage")));
            this.btnNoPickup.Caption = "Nein";
            this.btnNoPickup.CaptionMargin = 5;
            this.btnNoPickup.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNoPickup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNoPickup.DisabledImage")));
            this.btnNoPickup.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNoPickup.LabelWidth = 0;
            this.btnNoPickup.Location = new System.Drawing.Point(151, 213);
            this.btnNoPickup.Name = "btnNoPickup";
            this.btnNoPickup.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNoPickup.PressedImage")));
            this.btnNoPickup.Size = new System.Drawing.Size(40, 55);
            this.btnNoPickup.StretchImage = true;
            this.btnNoPickup.StyleName = "ButtonDefault";
            this.btnNoPickup.TabIndex = 1069;
            this.btnNoPickup.Click += new System.EventHandler(this.btnNoPickup_Click);
            // 
            // lblDelivery
            // 
            this.lblDelivery.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDelivery.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))), ((System.Int32)(((System.Byte)(220)))));
            this.lblDelivery.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDelivery.Location = new System.Drawing.Point(105, 199);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Rotate = false;
            this.lblDelivery.Size = new System.Drawing.Size(132, 12);
            this.lblDelivery.StyleName = "LabelRightAlignDefault";
            this.lblDelivery.TabIndex = 1071;
            this.lblDelivery.TabStop = false;
            this.lblDelivery.Text = "Ankunftszeit";
            this.lblDelivery.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblDelivery.WordWrap = false;

            // 
            // btnStoreTime2
            // 
            this.btnStoreTime2.Attention = false;
            this.btnStoreTime2.AttentionImage = null;
            this.btnStoreTime2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime2.BackgroundImage")));
            this.btnStoreTime2.Caption = "Zeit";
            this.btnStoreTime2.CaptionMargin = 5;
            this.btnStoreTime2.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStoreTime2.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime2.DisabledImage")));
            this.btnStoreTime2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnStoreTime2.LabelWidth = 0;
            this.btnStoreTime2.Location = new System.Drawing.Point(105, 213);
            this.btnStoreTime2.Name = "btnStoreTime2";
            this.btnStoreTime2.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStoreTime2.PressedImage")));
            this.btnStoreTime2.Size = new System.Drawing.Size(40, 55);
            this.btnStoreTime2.StretchImage = true;
            this.btnStoreTime2.StyleName = "ButtonDefault";
            this.btnStoreTime2.TabIndex = 1072;
            this.btnStoreTime2.Visible = false;
            this.btnStoreTime2.Click += new System.EventHandler(this.btnStoreTime2_Click);
            // 
            // FormShipmentPickupStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnStoreTime2);
            this.Controls.Add(this.lblDelivery);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPickup);
            this.Controls.Add(this.btnNoPickup);
            this.Controls.Add(this.lblDeliveryInstructions);
            this.Controls.Add(this.txtDeliveryDateTime);
            this.Controls.Add(this.btnStoreTime);
            this.Controls.Add(this.btnIncreaseTime);
            this.Controls.Add(this.btnDecreaseTime);
            this.Controls.Add(this.lblShipmentInfoInvolvedPartys);
            this.Controls.Add(this.lblDeliveryTime);
            this.Controls.Add(this.lblShipmentInfo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentPickupStart";
            this.Text = "Zustellung-Start";
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblShipmentInfo;
        private Core.Controls.LabelExtended lblDeliveryTime;
        private Core.Controls.LabelExtended lblShipmentInfoInvolvedPartys;
        private Core.Controls.ButtonExtended btnDecreaseTime;
        private Core.Controls.ButtonExtended btnIncreaseTime;
        private Core.Controls.ButtonExtended btnStoreTime;
        public Core.Controls.TextBoxExtended txtDeliveryDateTime;
        private Core.Controls.LabelExtended lblDeliveryInstructions;
        private Core.Controls.ButtonExtended btnCancel;
        private Core.Controls.ButtonExtended btnPickup;
        private Core.Controls.ButtonExtended btnNoPickup;
        private Core.Controls.LabelExtended lblDelivery;
        private Core.Controls.ButtonExtended btnStoreTime2;
    }
}

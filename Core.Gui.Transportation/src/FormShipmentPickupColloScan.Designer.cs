namespace Core.Gui.Transportation
{
    partial class FormShipmentPickupColloScan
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPickupColloScan));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.gridColli = new Core.Controls.DataGridExtended();
            this.txtValue = new Core.Controls.TextBoxExtended();
            this.lblDoneValue = new Core.Controls.LabelExtended();
            this.lblAllValue = new Core.Controls.LabelExtended();
            this.btnScanFinish = new Core.Controls.ButtonExtended();
            this.btnColloDamaged = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.lblDone = new Core.Controls.LabelExtended();
            this.lblAll = new Core.Controls.LabelExtended();
            this.btnDeleteCollo = new Core.Controls.ButtonExtended();
            this.lblShipmentInfo = new Core.Controls.LabelExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridColli)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 2;
            this.StatusBar.TabStop = false;
            // 
            // gridColli
            // 
            this.gridColli.BackColor = System.Drawing.Color.White;
            this.gridColli.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.gridColli.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridColli.ForeColor = System.Drawing.Color.Black;
            this.gridColli.Location = new System.Drawing.Point(6, 74);
            this.gridColli.Name = "gridColli";
            this.gridColli.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.gridColli.SelectionForeColor = System.Drawing.Color.Black;
            this.gridColli.Size = new System.Drawing.Size(185, 135);
            this.gridColli.StyleName = "DataGridHeaderInvisible40";
            this.gridColli.TabIndex = 6;
            this.gridColli.Click += new System.EventHandler(this.gridColli_Click);
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtValue.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtValue.IsNumeric = false;
            this.txtValue.Location = new System.Drawing.Point(6, 7);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(231, 21);
            this.txtValue.StyleName = "TextBoxDefault";
            this.txtValue.TabIndex = 1066;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNumber_KeyPress);
            // 
            // lblDoneValue
            // 
            this.lblDoneValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDoneValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDoneValue.ForeColor = System.Drawing.Color.White;
            this.lblDoneValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDoneValue.Location = new System.Drawing.Point(197, 139);
            this.lblDoneValue.Name = "lblDoneValue";
            this.lblDoneValue.Rotate = false;
            this.lblDoneValue.Size = new System.Drawing.Size(31, 23);
            this.lblDoneValue.StyleName = "LabelLarge";
            this.lblDoneValue.TabIndex = 1076;
            this.lblDoneValue.TabStop = false;
            this.lblDoneValue.Text = "1";
            this.lblDoneValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDoneValue.WordWrap = false;
            // 
            // lblAllValue
            // 
            this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblAllValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAllValue.Location = new System.Drawing.Point(197, 97);
            this.lblAllValue.Name = "lblAllValue";
            this.lblAllValue.Rotate = false;
            this.lblAllValue.Size = new System.Drawing.Size(31, 23);
            this.lblAllValue.StyleName = "LabelLarge";
            this.lblAllValue.TabIndex = 1075;
            this.lblAllValue.TabStop = false;
            this.lblAllValue.Text = "53";
            this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAllValue.WordWrap = false;
            // 
            // btnScanFinish
            // 
            this.btnScanFinish.Attention = false;
            this.btnScanFinish.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScanFinish.AttentionImage")));
            this.btnScanFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScanFinish.BackgroundImage")));
            this.btnScanFinish.Caption = "1";
            this.btnScanFinish.CaptionMargin = 5;
            this.btnScanFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScanFinish.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnScanFinish.LabelWidth = 0;
            this.btnScanFinish.Location = new System.Drawing.Point(197, 215);
            this.btnScanFinish.Name = "btnScanFinish";
            this.btnScanFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScanFinish.PressedImage")));
            this.btnScanFinish.Size = new System.Drawing.Size(40, 55);
            this.btnScanFinish.StretchImage = true;
            this.btnScanFinish.StyleName = "ButtonDefault";
            this.btnScanFinish.TabIndex = 1071;
            this.btnScanFinish.Click += new System.EventHandler(this.btnScanFinish_Click);
            // 
            // btnColloDamaged
            // 
            this.btnColloDamaged.Attention = false;
            this.btnColloDamaged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloDamaged.BackgroundImage")));
            this.btnColloDamaged.Caption = "1";
            this.btnColloDamaged.CaptionMargin = 5;
            this.btnColloDamaged.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloDamaged.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloDamaged.DisabledImage")));
            this.btnColloDamaged.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnColloDamaged.LabelWidth = 0;
            this.btnColloDamaged.Location = new System.Drawing.Point(149, 215);
            this.btnColloDamaged.Name = "btnColloDamaged";
            this.btnColloDamaged.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloDamaged.PressedImage")));
            this.btnColloDamaged.Size = new System.Drawing.Size(40, 55);
            this.btnColloDamaged.StretchImage = true;
            this.btnColloDamaged.StyleName = "ButtonDefault";
            this.btnColloDamaged.TabIndex = 1070;
            this.btnColloDamaged.Click += new System.EventHandler(this.btnColloDamaged_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1072;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 169);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 34);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1068;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // lblDone
            // 
            this.lblDone.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDone.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDone.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDone.Location = new System.Drawing.Point(191, 122);
            this.lblDone.Name = "lblDone";
            this.lblDone.Rotate = false;
            this.lblDone.Size = new System.Drawing.Size(43, 15);
            this.lblDone.StyleName = "LabelSmall";
            this.lblDone.TabIndex = 1074;
            this.lblDone.TabStop = false;
            this.lblDone.Text = "Erledigt";
            this.lblDone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDone.WordWrap = false;
            // 
            // lblAll
            // 
            this.lblAll.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblAll.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAll.Location = new System.Drawing.Point(191, 80);
            this.lblAll.Name = "lblAll";
            this.lblAll.Rotate = false;
            this.lblAll.Size = new System.Drawing.Size(43, 15);
            this.lblAll.StyleName = "LabelSmall";
            this.lblAll.TabIndex = 1073;
            this.lblAll.TabStop = false;
            this.lblAll.Text = "Gesamt";
            this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAll.WordWrap = false;
            // 
            // btnDeleteCollo
            // 
            this.btnDeleteCollo.Attention = false;
            this.btnDeleteCollo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteCollo.BackgroundImage")));
            this.btnDeleteCollo.Caption = "1";
            this.btnDeleteCollo.CaptionMargin = 5;
            this.btnDeleteCollo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDeleteCollo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteCollo.DisabledImage")));
            this.btnDeleteCollo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDeleteCollo.LabelWidth = 0;
            this.btnDeleteCollo.Location = new System.Drawing.Point(54, 215);
            this.btnDeleteCollo.Name = "btnDeleteCollo";
            this.btnDeleteCollo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteCollo.PressedImage")));
            this.btnDeleteCollo.Size = new System.Drawing.Size(40, 55);
            this.btnDeleteCollo.StretchImage = true;
            this.btnDeleteCollo.StyleName = "ButtonDefault";
            this.btnDeleteCollo.TabIndex = 1078;
            this.btnDeleteCollo.Click += new System.EventHandler(this.btnDeleteCollo_Click);
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(6, 34);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new System.Drawing.Size(185, 34);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 1089;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.Text = "53";
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentInfo.WordWrap = false;
            this.lblShipmentInfo.Click += new System.EventHandler(this.lblShipmentInfo_Click);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "p";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(101, 215);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1090;
            // 
            // FormShipmentPickupColloScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.lblShipmentInfo);
            this.Controls.Add(this.btnDeleteCollo);
            this.Controls.Add(this.lblDoneValue);
            this.Controls.Add(this.lblAllValue);
            this.Controls.Add(this.btnScanFinish);
            this.Controls.Add(this.btnColloDamaged);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.gridColli);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormShipmentPickupColloScan";
            this.Text = "ShipmentColloScan";
            ((System.ComponentModel.ISupportInitialize)(this.gridColli)).EndInit();
            this.ResumeLayout(false);
        }

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.DataGridExtended gridColli;
        private Core.Controls.TextBoxExtended txtValue;
        private Core.Controls.LabelExtended lblDoneValue;
        private Core.Controls.LabelExtended lblAllValue;
        private Core.Controls.ButtonExtended btnScanFinish;
        private Core.Controls.ButtonExtended btnColloDamaged;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnScrollDown;
        private Core.Controls.ButtonExtended btnScrollUp;
        private Core.Controls.LabelExtended lblDone;
        private Core.Controls.LabelExtended lblAll;
        private Core.Controls.ButtonExtended btnDeleteCollo;
        private Core.Controls.LabelExtended lblShipmentInfo;
        private Core.Gui.Base.TakePictureButton TakePictureButton;
    }
}

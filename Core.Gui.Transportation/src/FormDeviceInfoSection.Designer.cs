namespace Core.Gui.Transportation
{
    public partial class FormDeviceInfoSection
    {
        private System.ComponentModel.IContainer components = null;

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtMileageEnd;
        private Core.Controls.LabelExtended lblTo;
        private Core.Controls.TextBoxExtended txtShipmentNumberEnd;
        private Core.Controls.ButtonExtended btnToType;
        private Core.Controls.LabelExtended lblShipmentNumberEnd;
        private Core.Controls.LabelExtended lblEndInfo;
        private Core.Controls.TextBoxExtended txtShipmentNumberStart;
        private Core.Controls.LabelExtended lblShipmentNumberStart;
        private Core.Controls.ButtonExtended btnFromType;
        private Core.Controls.LabelExtended lblStartInfo;
        private Core.Controls.LabelExtended lblFrom;
        private Core.Controls.TextBoxExtended txtMileageStart;
        private Core.Controls.LabelExtended lblMileageEnd;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnDriversLog;
        private Core.Controls.ButtonExtended btnStart;
        private Core.Controls.ButtonExtended btnEnd;
        private Core.Controls.ButtonExtended btnNavi;
        private Core.Controls.PanelExtended panelExtended1;
        private Core.Controls.LabelExtended lblMileageStart;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceInfoSection));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtMileageEnd = new Core.Controls.TextBoxExtended();
            this.lblTo = new Core.Controls.LabelExtended();
            this.txtShipmentNumberEnd = new Core.Controls.TextBoxExtended();
            this.btnToType = new Core.Controls.ButtonExtended();
            this.lblShipmentNumberEnd = new Core.Controls.LabelExtended();
            this.lblEndInfo = new Core.Controls.LabelExtended();
            this.txtShipmentNumberStart = new Core.Controls.TextBoxExtended();
            this.lblShipmentNumberStart = new Core.Controls.LabelExtended();
            this.btnFromType = new Core.Controls.ButtonExtended();
            this.lblStartInfo = new Core.Controls.LabelExtended();
            this.lblFrom = new Core.Controls.LabelExtended();
            this.txtMileageStart = new Core.Controls.TextBoxExtended();
            this.lblMileageEnd = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDriversLog = new Core.Controls.ButtonExtended();
            this.btnStart = new Core.Controls.ButtonExtended();
            this.btnEnd = new Core.Controls.ButtonExtended();
            this.btnNavi = new Core.Controls.ButtonExtended();
            this.panelExtended1 = new Core.Controls.PanelExtended();
            this.lblMileageStart = new Core.Controls.LabelExtended();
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
            this.StatusBar.TabIndex = 1053;
            this.StatusBar.TabStop = false;
            // 
            // txtMileageEnd
            // 
            this.txtMileageEnd.AcceptsReturn = true;
            this.txtMileageEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMileageEnd.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtMileageEnd.FieldValidator = null;
            this.txtMileageEnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileageEnd.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtMileageEnd.IsNumeric = false;
            this.txtMileageEnd.Location = new System.Drawing.Point(49, 189);
            this.txtMileageEnd.Name = "txtMileageEnd";
            this.txtMileageEnd.Size = new System.Drawing.Size(78, 21);
            this.txtMileageEnd.StyleName = "TextBoxDefault";
            this.txtMileageEnd.TabIndex = 1089;
            this.txtMileageEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMileageEndKeyPress);
            // 
            // lblTo
            // 
            this.lblTo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblTo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblTo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTo.Location = new System.Drawing.Point(4, 104);
            this.lblTo.Name = "lblTo";
            this.lblTo.Rotate = false;
            this.lblTo.Size = new System.Drawing.Size(45, 21);
            this.lblTo.StyleName = "LabelDefault";
            this.lblTo.TabIndex = 1099;
            this.lblTo.TabStop = false;
            this.lblTo.Text = "Nach:";
            this.lblTo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblTo.WordWrap = false;
            // 
            // txtShipmentNumberEnd
            // 
            this.txtShipmentNumberEnd.AcceptsReturn = true;
            this.txtShipmentNumberEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShipmentNumberEnd.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtShipmentNumberEnd.FieldValidator = null;
            this.txtShipmentNumberEnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtShipmentNumberEnd.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtShipmentNumberEnd.IsNumeric = false;
            this.txtShipmentNumberEnd.Location = new System.Drawing.Point(49, 167);
            this.txtShipmentNumberEnd.Name = "txtShipmentNumberEnd";
            this.txtShipmentNumberEnd.Size = new System.Drawing.Size(180, 21);
            this.txtShipmentNumberEnd.StyleName = "TextBoxDefault";
            this.txtShipmentNumberEnd.TabIndex = 1088;
            // 
            // btnToType
            // 
            this.btnToType.Attention = false;
            this.btnToType.AttentionImage = null;
            this.btnToType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToType.BackgroundImage")));
            this.btnToType.Caption = "";
            this.btnToType.CaptionMargin = 0;
            this.btnToType.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnToType.DisabledImage = null;
            this.btnToType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnToType.LabelWidth = 0;
            this.btnToType.Location = new System.Drawing.Point(3, 125);
            this.btnToType.Name = "btnToType";
            this.btnToType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnToType.PressedImage")));
            this.btnToType.Size = new System.Drawing.Size(40, 40);
            this.btnToType.StretchImage = true;
            this.btnToType.StyleName = "";
            this.btnToType.TabIndex = 1086;
            this.btnToType.TabStop = false;
            this.btnToType.Click += new System.EventHandler(this.BtnToTypeClick);
            // 
            // lblShipmentNumberEnd
            // 
            this.lblShipmentNumberEnd.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblShipmentNumberEnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentNumberEnd.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipmentNumberEnd.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentNumberEnd.Location = new System.Drawing.Point(3, 167);
            this.lblShipmentNumberEnd.Name = "lblShipmentNumberEnd";
            this.lblShipmentNumberEnd.Rotate = false;
            this.lblShipmentNumberEnd.Size = new System.Drawing.Size(40, 22);
            this.lblShipmentNumberEnd.StyleName = "LabelDefault";
            this.lblShipmentNumberEnd.TabIndex = 1098;
            this.lblShipmentNumberEnd.TabStop = false;
            this.lblShipmentNumberEnd.Text = "A#:";
            this.lblShipmentNumberEnd.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentNumberEnd.WordWrap = false;
            // 
            // lblEndInfo
            // 
            this.lblEndInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblEndInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblEndInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblEndInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblEndInfo.Location = new System.Drawing.Point(49, 112);
            this.lblEndInfo.Name = "lblEndInfo";
            this.lblEndInfo.Rotate = false;
            this.lblEndInfo.Size = new System.Drawing.Size(180, 53);
            this.lblEndInfo.StyleName = "LabelDefault";
            this.lblEndInfo.TabIndex = 1097;
            this.lblEndInfo.TabStop = false;
            this.lblEndInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblEndInfo.WordWrap = false;
            // 
            // txtShipmentNumberStart
            // 
            this.txtShipmentNumberStart.AcceptsReturn = true;
            this.txtShipmentNumberStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShipmentNumberStart.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtShipmentNumberStart.FieldValidator = null;
            this.txtShipmentNumberStart.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtShipmentNumberStart.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtShipmentNumberStart.IsNumeric = false;
            this.txtShipmentNumberStart.Location = new System.Drawing.Point(49, 58);
            this.txtShipmentNumberStart.Name = "txtShipmentNumberStart";
            this.txtShipmentNumberStart.Size = new System.Drawing.Size(181, 21);
            this.txtShipmentNumberStart.StyleName = "TextBoxDefault";
            this.txtShipmentNumberStart.TabIndex = 1085;
            // 
            // lblShipmentNumberStart
            // 
            this.lblShipmentNumberStart.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblShipmentNumberStart.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentNumberStart.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipmentNumberStart.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentNumberStart.Location = new System.Drawing.Point(4, 65);
            this.lblShipmentNumberStart.Name = "lblShipmentNumberStart";
            this.lblShipmentNumberStart.Rotate = false;
            this.lblShipmentNumberStart.Size = new System.Drawing.Size(39, 21);
            this.lblShipmentNumberStart.StyleName = "LabelDefault";
            this.lblShipmentNumberStart.TabIndex = 1096;
            this.lblShipmentNumberStart.TabStop = false;
            this.lblShipmentNumberStart.Text = "A#:";
            this.lblShipmentNumberStart.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentNumberStart.WordWrap = false;
            // 
            // btnFromType
            // 
            this.btnFromType.Attention = false;
            this.btnFromType.AttentionImage = null;
            this.btnFromType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFromType.BackgroundImage")));
            this.btnFromType.Caption = "";
            this.btnFromType.CaptionMargin = 0;
            this.btnFromType.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnFromType.DisabledImage = null;
            this.btnFromType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnFromType.LabelWidth = 0;
            this.btnFromType.Location = new System.Drawing.Point(3, 23);
            this.btnFromType.Name = "btnFromType";
            this.btnFromType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnFromType.PressedImage")));
            this.btnFromType.Size = new System.Drawing.Size(40, 40);
            this.btnFromType.StretchImage = true;
            this.btnFromType.StyleName = "";
            this.btnFromType.TabIndex = 1084;
            this.btnFromType.TabStop = false;
            this.btnFromType.Click += new System.EventHandler(this.BtnFromTypeClick);
            // 
            // lblStartInfo
            // 
            this.lblStartInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblStartInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblStartInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblStartInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblStartInfo.Location = new System.Drawing.Point(49, 3);
            this.lblStartInfo.Name = "lblStartInfo";
            this.lblStartInfo.Rotate = false;
            this.lblStartInfo.Size = new System.Drawing.Size(180, 45);
            this.lblStartInfo.StyleName = "LabelDefault";
            this.lblStartInfo.TabIndex = 1095;
            this.lblStartInfo.TabStop = false;
            this.lblStartInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblStartInfo.WordWrap = false;
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblFrom.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblFrom.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblFrom.Location = new System.Drawing.Point(3, 3);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Rotate = false;
            this.lblFrom.Size = new System.Drawing.Size(46, 21);
            this.lblFrom.StyleName = "LabelDefault";
            this.lblFrom.TabIndex = 1094;
            this.lblFrom.TabStop = false;
            this.lblFrom.Text = "Von:";
            this.lblFrom.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblFrom.WordWrap = false;
            // 
            // txtMileageStart
            // 
            this.txtMileageStart.AcceptsReturn = true;
            this.txtMileageStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMileageStart.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtMileageStart.FieldValidator = null;
            this.txtMileageStart.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileageStart.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtMileageStart.IsNumeric = false;
            this.txtMileageStart.Location = new System.Drawing.Point(49, 81);
            this.txtMileageStart.Name = "txtMileageStart";
            this.txtMileageStart.Size = new System.Drawing.Size(78, 21);
            this.txtMileageStart.StyleName = "TextBoxDefault";
            this.txtMileageStart.TabIndex = 1090;
            this.txtMileageStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMileageStartKeyPress);
            // 
            // lblMileageEnd
            // 
            this.lblMileageEnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMileageEnd.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblMileageEnd.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileageEnd.Location = new System.Drawing.Point(4, 191);
            this.lblMileageEnd.Name = "lblMileageEnd";
            this.lblMileageEnd.Rotate = false;
            this.lblMileageEnd.Size = new System.Drawing.Size(51, 21);
            this.lblMileageEnd.StyleName = "LabelDefault";
            this.lblMileageEnd.TabIndex = 1093;
            this.lblMileageEnd.TabStop = false;
            this.lblMileageEnd.Text = "km:";
            this.lblMileageEnd.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblMileageEnd.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(9, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1100;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDriversLog
            // 
            this.btnDriversLog.Attention = false;
            this.btnDriversLog.AttentionImage = null;
            this.btnDriversLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDriversLog.BackgroundImage")));
            this.btnDriversLog.Caption = "Abbruch";
            this.btnDriversLog.CaptionMargin = 5;
            this.btnDriversLog.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDriversLog.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDriversLog.DisabledImage")));
            this.btnDriversLog.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDriversLog.LabelWidth = 0;
            this.btnDriversLog.Location = new System.Drawing.Point(80, 216);
            this.btnDriversLog.Name = "btnDriversLog";
            this.btnDriversLog.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDriversLog.PressedImage")));
            this.btnDriversLog.Size = new System.Drawing.Size(40, 55);
            this.btnDriversLog.StretchImage = true;
            this.btnDriversLog.StyleName = "ButtonDefault";
            this.btnDriversLog.TabIndex = 1101;
            this.btnDriversLog.Click += new System.EventHandler(this.btnDriversLog_Click);
            // 
            // btnStart
            // 
            this.btnStart.Attention = false;
            this.btnStart.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnStart.AttentionImage")));
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.Caption = "Ja";
            this.btnStart.CaptionMargin = 5;
            this.btnStart.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStart.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnStart.DisabledImage")));
            this.btnStart.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnStart.LabelWidth = 0;
            this.btnStart.Location = new System.Drawing.Point(197, 216);
            this.btnStart.Name = "btnStart";
            this.btnStart.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStart.PressedImage")));
            this.btnStart.Size = new System.Drawing.Size(40, 55);
            this.btnStart.StretchImage = true;
            this.btnStart.StyleName = "ButtonDefault";
            this.btnStart.TabIndex = 1102;
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // btnEnd
            // 
            this.btnEnd.Attention = false;
            this.btnEnd.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.AttentionImage")));
            this.btnEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.BackgroundImage")));
            this.btnEnd.Caption = "Ja";
            this.btnEnd.CaptionMargin = 5;
            this.btnEnd.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnEnd.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.DisabledImage")));
            this.btnEnd.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnEnd.LabelWidth = 0;
            this.btnEnd.Location = new System.Drawing.Point(197, 216);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.PressedImage")));
            this.btnEnd.Size = new System.Drawing.Size(40, 55);
            this.btnEnd.StretchImage = true;
            this.btnEnd.StyleName = "ButtonDefault";
            this.btnEnd.TabIndex = 1103;
            this.btnEnd.Click += new System.EventHandler(this.BtnEndClick);
            // 
            // btnNavi
            // 
            this.btnNavi.Attention = false;
            this.btnNavi.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnNavi.AttentionImage")));
            this.btnNavi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNavi.BackgroundImage")));
            this.btnNavi.Caption = "Zeit";
            this.btnNavi.CaptionMargin = 5;
            this.btnNavi.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNavi.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNavi.DisabledImage")));
            this.btnNavi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNavi.LabelWidth = 0;
            this.btnNavi.Location = new System.Drawing.Point(151, 216);
            this.btnNavi.Name = "btnNavi";
            this.btnNavi.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNavi.PressedImage")));
            this.btnNavi.Size = new System.Drawing.Size(40, 55);
            this.btnNavi.StretchImage = true;
            this.btnNavi.StyleName = "ButtonDefault";
            this.btnNavi.TabIndex = 1104;
            this.btnNavi.Click += new System.EventHandler(this.btnNavi_Click);
            // 
            // panelExtended1
            // 
            this.panelExtended1.Location = new System.Drawing.Point(0, 105);
            this.panelExtended1.Name = "panelExtended1";
            this.panelExtended1.Size = new System.Drawing.Size(240, 1);
            // 
            // lblMileageStart
            // 
            this.lblMileageStart.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMileageStart.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblMileageStart.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileageStart.Location = new System.Drawing.Point(4, 82);
            this.lblMileageStart.Name = "lblMileageStart";
            this.lblMileageStart.Rotate = false;
            this.lblMileageStart.Size = new System.Drawing.Size(39, 21);
            this.lblMileageStart.StyleName = "LabelDefault";
            this.lblMileageStart.TabIndex = 1105;
            this.lblMileageStart.TabStop = false;
            this.lblMileageStart.Text = "km:";
            this.lblMileageStart.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblMileageStart.WordWrap = false;
            // 
            // FormDeviceInfoSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.panelExtended1);
            this.Controls.Add(this.lblMileageStart);
            this.Controls.Add(this.btnNavi);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnDriversLog);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtMileageEnd);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.txtShipmentNumberEnd);
            this.Controls.Add(this.btnToType);
            this.Controls.Add(this.lblShipmentNumberEnd);
            this.Controls.Add(this.lblEndInfo);
            this.Controls.Add(this.txtShipmentNumberStart);
            this.Controls.Add(this.lblShipmentNumberStart);
            this.Controls.Add(this.btnFromType);
            this.Controls.Add(this.lblStartInfo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.txtMileageStart);
            this.Controls.Add(this.lblMileageEnd);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormDeviceInfoSection";
            this.Text = "Fahrtenbuch";
            this.ResumeLayout(false);
        }
    }
}

namespace Core.Gui.Base
{
    public partial class FormAppConfigDestinationSystem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppConfigDestinationSystem));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.txtDataServiceURL = new Core.Controls.TextBoxExtended();
            this.txtDataServiceUploadUrl = new Core.Controls.TextBoxExtended();
            this.txtUpdateServiceUrl = new Core.Controls.TextBoxExtended();
            this.txtClientID = new Core.Controls.TextBoxExtended();
            this.lblUserName = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended3 = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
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
            this.btnBack.Location = new System.Drawing.Point(3, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 108;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "Ja";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 107;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtDataServiceURL
            // 
            this.txtDataServiceURL.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDataServiceURL.FieldValidator = null;
            this.txtDataServiceURL.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtDataServiceURL.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDataServiceURL.IsNumeric = false;
            this.txtDataServiceURL.Location = new System.Drawing.Point(3, 26);
            this.txtDataServiceURL.Name = "txtDataServiceURL";
            this.txtDataServiceURL.StyleName = "TextBoxDefault";
            this.txtDataServiceURL.Size = new System.Drawing.Size(234, 21);
            this.txtDataServiceURL.TabIndex = 109;
            // 
            // txtDataServiceUploadUrl
            // 
            this.txtDataServiceUploadUrl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDataServiceUploadUrl.FieldValidator = null;
            this.txtDataServiceUploadUrl.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtDataServiceUploadUrl.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDataServiceUploadUrl.IsNumeric = false;
            this.txtDataServiceUploadUrl.Location = new System.Drawing.Point(3, 76);
            this.txtDataServiceUploadUrl.Name = "txtDataServiceUploadUrl";
            this.txtDataServiceUploadUrl.StyleName = "TextBoxDefault";
            this.txtDataServiceUploadUrl.Size = new System.Drawing.Size(234, 21);
            this.txtDataServiceUploadUrl.TabIndex = 110;
            // 
            // txtUpdateServiceUrl
            // 
            this.txtUpdateServiceUrl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtUpdateServiceUrl.FieldValidator = null;
            this.txtUpdateServiceUrl.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtUpdateServiceUrl.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtUpdateServiceUrl.IsNumeric = false;
            this.txtUpdateServiceUrl.Location = new System.Drawing.Point(3, 126);
            this.txtUpdateServiceUrl.Name = "txtUpdateServiceUrl";
            this.txtUpdateServiceUrl.StyleName = "TextBoxDefault";
            this.txtUpdateServiceUrl.Size = new System.Drawing.Size(234, 21);
            this.txtUpdateServiceUrl.TabIndex = 111;
            // 
            // txtClientID
            // 
            this.txtClientID.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtClientID.FieldValidator = null;
            this.txtClientID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtClientID.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtClientID.IsNumeric = false;
            this.txtClientID.Location = new System.Drawing.Point(3, 175);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.StyleName = "TextBoxDefault";
            this.txtClientID.Size = new System.Drawing.Size(234, 21);
            this.txtClientID.TabIndex = 112;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblUserName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblUserName.Location = new System.Drawing.Point(3, 3);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Rotate = false;
            this.lblUserName.StyleName = "LabelDefault";
            this.lblUserName.Size = new System.Drawing.Size(173, 17);
            this.lblUserName.TabIndex = 113;
            this.lblUserName.TabStop = false;
            this.lblUserName.Text = "CoreUrl:";
            this.lblUserName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblUserName.WordWrap = false;
            // 
            // labelExtended1
            // 
            this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended1.Location = new System.Drawing.Point(3, 53);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.Size = new System.Drawing.Size(173, 17);
            this.labelExtended1.TabIndex = 114;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "UploadUrl:";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(3, 103);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.Size = new System.Drawing.Size(173, 17);
            this.labelExtended2.TabIndex = 115;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "UpdateUrl:";
            this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended2.WordWrap = false;
            // 
            // labelExtended3
            // 
            this.labelExtended3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended3.Location = new System.Drawing.Point(3, 152);
            this.labelExtended3.Name = "labelExtended3";
            this.labelExtended3.Rotate = false;
            this.labelExtended3.StyleName = "LabelDefault";
            this.labelExtended3.Size = new System.Drawing.Size(173, 17);
            this.labelExtended3.TabIndex = 116;
            this.labelExtended3.TabStop = false;
            this.labelExtended3.Text = "ClientID:";
            this.labelExtended3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended3.WordWrap = false;
            // 
            // FormAppConfigDestinationSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.labelExtended3);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtClientID);
            this.Controls.Add(this.txtUpdateServiceUrl);
            this.Controls.Add(this.txtDataServiceUploadUrl);
            this.Controls.Add(this.txtDataServiceURL);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormAppConfigDestinationSystem";
            this.Text = "DestinationSystem";
            this.ResumeLayout(false);

        }

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.TextBoxExtended txtDataServiceURL;
        private Core.Controls.TextBoxExtended txtDataServiceUploadUrl;
        private Core.Controls.TextBoxExtended txtUpdateServiceUrl;
        private Core.Controls.TextBoxExtended txtClientID;
        public Core.Controls.LabelExtended lblUserName;
        public Core.Controls.LabelExtended labelExtended1;
        public Core.Controls.LabelExtended labelExtended2;
        public Core.Controls.LabelExtended labelExtended3;
    }
}

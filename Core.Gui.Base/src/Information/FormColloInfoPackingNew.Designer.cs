namespace Core.Gui.Base.Information
{
    using Core.Controls;

    partial class FormColloInfoPackingNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( this.components != null ) ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColloInfoPackingNew));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtColloSearchString = new Core.Controls.TextBoxExtended();
            this.lblColloSearchString = new Core.Controls.LabelExtended();
            this.txtNumberOfLabels = new Core.Controls.TextBoxExtended();
            this.lblNumberOfLabels = new Core.Controls.LabelExtended();
            this.btnPrintArticleWithInfoLabel = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblArticleInfo = new Core.Controls.LabelExtended();
            this.buttonExtended1 = new Core.Controls.ButtonExtended();
            this.buttonExtended2 = new Core.Controls.ButtonExtended();
            this.lblCount = new Core.Controls.LabelExtended();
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
            this.txtColloSearchString.Location = new System.Drawing.Point(58, 1);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(175, 21);
            this.txtColloSearchString.StyleName = "TextBoxDefault";
            this.txtColloSearchString.TabIndex = 1;
            this.txtColloSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloSearchStringKeyPress);
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(4, 1);
            this.lblColloSearchString.Name = "lblColloSearchString";
            this.lblColloSearchString.Rotate = false;
            this.lblColloSearchString.Size = new System.Drawing.Size(83, 21);
            this.lblColloSearchString.StyleName = "LabelDefault";
            this.lblColloSearchString.TabIndex = 2;
            this.lblColloSearchString.TabStop = false;
            this.lblColloSearchString.Text = "#/Code:";
            this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSearchString.WordWrap = false;
            // 
            // txtNumberOfLabels
            // 
            this.txtNumberOfLabels.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtNumberOfLabels.FieldValidator = null;
            this.txtNumberOfLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtNumberOfLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtNumberOfLabels.IsNumeric = false;
            this.txtNumberOfLabels.Location = new System.Drawing.Point(160, 205);
            this.txtNumberOfLabels.Name = "txtNumberOfLabels";
            this.txtNumberOfLabels.Size = new System.Drawing.Size(33, 21);
            this.txtNumberOfLabels.StyleName = "TextBoxDefault";
            this.txtNumberOfLabels.TabIndex = 310;
            // 
            // lblNumberOfLabels
            // 
            this.lblNumberOfLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblNumberOfLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumberOfLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberOfLabels.Location = new System.Drawing.Point(4, 205);
            this.lblNumberOfLabels.Name = "lblNumberOfLabels";
            this.lblNumberOfLabels.Rotate = false;
            this.lblNumberOfLabels.Size = new System.Drawing.Size(110, 21);
            this.lblNumberOfLabels.StyleName = "LabelDefault";
            this.lblNumberOfLabels.TabIndex = 312;
            this.lblNumberOfLabels.TabStop = false;
            this.lblNumberOfLabels.Text = "Number of Lbls:";
            this.lblNumberOfLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNumberOfLabels.WordWrap = false;
            // 
            // btnPrintArticleWithInfoLabel
            // 
            this.btnPrintArticleWithInfoLabel.Attention = false;
            this.btnPrintArticleWithInfoLabel.AttentionImage = null;
            this.btnPrintArticleWithInfoLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleWithInfoLabel.BackgroundImage")));
            this.btnPrintArticleWithInfoLabel.Caption = "";
            this.btnPrintArticleWithInfoLabel.CaptionMargin = 0;
            this.btnPrintArticleWithInfoLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintArticleWithInfoLabel.DisabledImage = null;
            this.btnPrintArticleWithInfoLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPrintArticleWithInfoLabel.LabelWidth = 0;
            this.btnPrintArticleWithInfoLabel.Location = new System.Drawing.Point(197, 232);
            this.btnPrintArticleWithInfoLabel.Name = "btnPrintArticleWithInfoLabel";
            this.btnPrintArticleWithInfoLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleWithInfoLabel.PressedImage")));
            this.btnPrintArticleWithInfoLabel.Size = new System.Drawing.Size(40, 40);
            this.btnPrintArticleWithInfoLabel.StretchImage = true;
            this.btnPrintArticleWithInfoLabel.StyleName = "ButtonDefault";
            this.btnPrintArticleWithInfoLabel.TabIndex = 311;
            this.btnPrintArticleWithInfoLabel.Click += new System.EventHandler(this.BtnPrintArticleWithInfoLabelClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(4, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 313;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblArticleInfo
            // 
            this.lblArticleInfo.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleInfo.Location = new System.Drawing.Point(4, 28);
            this.lblArticleInfo.Name = "lblArticleInfo";
            this.lblArticleInfo.Rotate = false;
            this.lblArticleInfo.Size = new System.Drawing.Size(229, 171);
            this.lblArticleInfo.StyleName = "LabelColloArticleInfo";
            this.lblArticleInfo.TabIndex = 325;
            this.lblArticleInfo.TabStop = false;
            this.lblArticleInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblArticleInfo.WordWrap = false;
            // 
            // buttonExtended1
            // 
            this.buttonExtended1.Attention = false;
            this.buttonExtended1.AttentionImage = null;
            this.buttonExtended1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.BackgroundImage")));
            this.buttonExtended1.Caption = "";
            this.buttonExtended1.CaptionMargin = 0;
            this.buttonExtended1.DisabledForeColor = System.Drawing.Color.Gray;
            this.buttonExtended1.DisabledImage = null;
            this.buttonExtended1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.buttonExtended1.LabelWidth = 0;
            this.buttonExtended1.Location = new System.Drawing.Point(53, 232);
            this.buttonExtended1.Name = "buttonExtended1";
            this.buttonExtended1.PressedImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.PressedImage")));
            this.buttonExtended1.Size = new System.Drawing.Size(40, 40);
            this.buttonExtended1.StretchImage = true;
            this.buttonExtended1.StyleName = "ButtonDefault";
            this.buttonExtended1.TabIndex = 334;

            this.buttonExtended1.Click += new System.EventHandler(this.buttonExtended1_Click);
            // 
            // buttonExtended2
            // 
            this.buttonExtended2.Attention = false;
            this.buttonExtended2.AttentionImage = null;
            this.buttonExtended2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended2.BackgroundImage")));
            this.buttonExtended2.Caption = "";
            this.buttonExtended2.CaptionMargin = 0;
            this.buttonExtended2.DisabledForeColor = System.Drawing.Color.Gray;
            this.buttonExtended2.DisabledImage = null;
            this.buttonExtended2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.buttonExtended2.LabelWidth = 0;
            this.buttonExtended2.Location = new System.Drawing.Point(150, 232);
            this.buttonExtended2.Name = "buttonExtended2";
            this.buttonExtended2.PressedImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended2.PressedImage")));
            this.buttonExtended2.Size = new System.Drawing.Size(40, 40);
            this.buttonExtended2.StretchImage = true;
            this.buttonExtended2.StyleName = "ButtonDefault";
            this.buttonExtended2.TabIndex = 335;

            this.buttonExtended2.Click += new System.EventHandler(this.buttonExtended2_Click);
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCount.Location = new System.Drawing.Point(99, 241);
            this.lblCount.Name = "lblCount";
            this.lblCount.Rotate = false;
            this.lblCount.Size = new System.Drawing.Size(47, 21);
            this.lblCount.StyleName = "LabelDefault";
            this.lblCount.TabIndex = 336;
            this.lblCount.TabStop = false;
            this.lblCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCount.WordWrap = false;
            // 
            // FormColloInfoPackingNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.buttonExtended2);
            this.Controls.Add(this.buttonExtended1);
            this.Controls.Add(this.lblArticleInfo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtNumberOfLabels);
            this.Controls.Add(this.lblNumberOfLabels);
            this.Controls.Add(this.btnPrintArticleWithInfoLabel);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormColloInfoPackingNew";
            this.Text = "Colloinfo";
            this.ResumeLayout(false);

        }
        #endregion
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtColloSearchString;
        private LabelExtended lblColloSearchString;
        public TextBoxExtended txtNumberOfLabels;
        private LabelExtended lblNumberOfLabels;
        private ButtonExtended btnPrintArticleWithInfoLabel;
        private ButtonExtended btnBack;
        private LabelExtended lblArticleInfo;
        private ButtonExtended buttonExtended1;
        private ButtonExtended buttonExtended2;
        private LabelExtended lblCount;
    }
}

namespace Core.Gui.Warehousing
{
    partial class FormStockCorrectionAddArticle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStockCorrectionAddArticle));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.lblColloNumberValue = new Core.Controls.LabelExtended();
            this.lblColloNumber = new Core.Controls.LabelExtended();
            this.lpReason = new Core.Controls.ListPickerExtended();
            this.lblReason = new Core.Controls.LabelExtended();
            this.lpAlternativeIdentification = new Core.Controls.ListPickerExtended();
            this.lblAlternativeIdentification = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(67, 49);
            this.txtReq.Size = new System.Drawing.Size(120, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(2, 49);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(67, 26);
            this.txtArticleNumber.Size = new System.Drawing.Size(120, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(3, 26);
            this.lblArticleNumber.Size = new System.Drawing.Size(58, 18);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(3, 49);
            this.lblReq.Size = new System.Drawing.Size(64, 18);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(67, 121);
            this.txtQuantity.Size = new System.Drawing.Size(120, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(1, 121);
            // 
            // lpArticlePackageType
            // 
            this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lpArticlePackageType.Location = new System.Drawing.Point(104, 97);
            this.lpArticlePackageType.TabIndex = 8;
            // 
            // txtQtyArticlePackageType
            // 
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Location = new System.Drawing.Point(67, 97);
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            this.txtQtyArticlePackageType.TabIndex = 7;
            // 
            // lblArticlePackageType
            // 
            this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticlePackageType.Location = new System.Drawing.Point(1, 97);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1017;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 226);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 11;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            // 
            // lblColloNumberValue
            // 
            this.lblColloNumberValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNumberValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNumberValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNumberValue.Location = new System.Drawing.Point(67, 3);
            this.lblColloNumberValue.Name = "lblColloNumberValue";
            this.lblColloNumberValue.Rotate = false;
            this.lblColloNumberValue.Size = new System.Drawing.Size(165, 20);
            this.lblColloNumberValue.StyleName = "LabelDefault";
            this.lblColloNumberValue.TabIndex = 1223;
            this.lblColloNumberValue.TabStop = false;
            this.lblColloNumberValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNumberValue.WordWrap = false;
            // 
            // lblColloNumber
            // 
            this.lblColloNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblColloNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNumber.Location = new System.Drawing.Point(1, 3);
            this.lblColloNumber.Name = "lblColloNumber";
            this.lblColloNumber.Rotate = false;
            this.lblColloNumber.Size = new System.Drawing.Size(30, 20);
            this.lblColloNumber.StyleName = "LabelDefault";
            this.lblColloNumber.TabIndex = 1222;
            this.lblColloNumber.TabStop = false;
            this.lblColloNumber.Text = "C#:";
            this.lblColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNumber.WordWrap = false;
            // 
            // lpReason
            // 
            this.lpReason.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lpReason.DataSource = null;
            this.lpReason.DisplayMember = "Name";
            this.lpReason.FormDisplayMember = "Name";
            this.lpReason.Location = new System.Drawing.Point(67, 146);
            this.lpReason.Name = "lpReason";
            this.lpReason.SelectedItem = null;
            this.lpReason.Size = new System.Drawing.Size(120, 21);
            this.lpReason.StyleName = "ListPickerDefault";
            this.lpReason.TabIndex = 10;
            // 
            // lblReason
            // 
            this.lblReason.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblReason.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblReason.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblReason.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReason.Location = new System.Drawing.Point(1, 146);
            this.lblReason.Name = "lblReason";
            this.lblReason.Rotate = false;
            this.lblReason.Size = new System.Drawing.Size(56, 20);
            this.lblReason.StyleName = "LabelDefault";
            this.lblReason.TabIndex = 1224;
            this.lblReason.TabStop = false;
            this.lblReason.Text = "Grund:";
            this.lblReason.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReason.WordWrap = false;
            // 
            // lpAlternativeIdentification
            // 
            this.lpAlternativeIdentification.DataSource = null;
            this.lpAlternativeIdentification.DisplayMember = "Name";
            this.lpAlternativeIdentification.FormDisplayMember = "Name";
            this.lpAlternativeIdentification.Location = new System.Drawing.Point(67, 75);
            this.lpAlternativeIdentification.Name = "lpAlternativeIdentification";
            this.lpAlternativeIdentification.SelectedItem = null;
            this.lpAlternativeIdentification.Size = new System.Drawing.Size(120, 21);
            this.lpAlternativeIdentification.StyleName = "ListPickerDefault";
            this.lpAlternativeIdentification.TabIndex = 6;
            // 
            // lblAlternativeIdentification
            // 
            this.lblAlternativeIdentification.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblAlternativeIdentification.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblAlternativeIdentification.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAlternativeIdentification.Location = new System.Drawing.Point(2, 75);
            this.lblAlternativeIdentification.Name = "lblAlternativeIdentification";
            this.lblAlternativeIdentification.Rotate = false;
            this.lblAlternativeIdentification.Size = new System.Drawing.Size(55, 21);
            this.lblAlternativeIdentification.StyleName = "LabelDefault";
            this.lblAlternativeIdentification.TabIndex = 1227;
            this.lblAlternativeIdentification.TabStop = false;
            this.lblAlternativeIdentification.Text = "AI:";
            this.lblAlternativeIdentification.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAlternativeIdentification.WordWrap = false;
            // 
            // FormStockCorrectionAddArticle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lpAlternativeIdentification);
            this.Controls.Add(this.lblAlternativeIdentification);
            this.Controls.Add(this.lpReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.lblColloNumberValue);
            this.Controls.Add(this.lblColloNumber);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormStockCorrectionAddArticle";
            this.Text = "Relocate Article";
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.lblColloNumber, 0);
            this.Controls.SetChildIndex(this.lblColloNumberValue, 0);
            this.Controls.SetChildIndex(this.lblReason, 0);
            this.Controls.SetChildIndex(this.lpReason, 0);
            this.Controls.SetChildIndex(this.lblAlternativeIdentification, 0);
            this.Controls.SetChildIndex(this.lpAlternativeIdentification, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.LabelExtended lblColloNumberValue;
        private Core.Controls.LabelExtended lblColloNumber;
        private Core.Controls.ListPickerExtended lpReason;
        private Core.Controls.LabelExtended lblReason;
        private Core.Controls.ListPickerExtended lpAlternativeIdentification;
        private Core.Controls.LabelExtended lblAlternativeIdentification;
    }
}

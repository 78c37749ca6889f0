namespace Core.Gui.Warehousing
{
    partial class FormStockCorrectionColloArticleList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStockCorrectionColloArticleList));
            this.imageList = new System.Windows.Forms.ImageList();
            this.lblColloNumber = new Core.Controls.LabelExtended();
            this.txtSearch = new Core.Controls.TextBoxExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnNew = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.gridColloArticleList = new Core.Controls.DataGridExtended();
            this.btnNext = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloArticleList)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // lblColloNumber
            // 
            this.lblColloNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNumber.Location = new System.Drawing.Point(1, 4);
            this.lblColloNumber.Name = "lblColloNumber";
            this.lblColloNumber.Rotate = false;
            this.lblColloNumber.Size = new System.Drawing.Size(30, 20);
            this.lblColloNumber.StyleName = "LabelDefault";
            this.lblColloNumber.TabIndex = 1081;
            this.lblColloNumber.TabStop = false;
            this.lblColloNumber.Text = "C#:";
            this.lblColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNumber.WordWrap = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSearch.FieldValidator = null;
            this.txtSearch.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSearch.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSearch.IsNumeric = false;
            this.txtSearch.Location = new System.Drawing.Point(37, 4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 21);
            this.txtSearch.StayInBoxAfterEnter = false;
            this.txtSearch.StyleName = "TextBoxDefault";
            this.txtSearch.TabIndex = 1;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearchKeyPress);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 227);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1030;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnNew
            // 
            this.btnNew.Attention = false;
            this.btnNew.AttentionImage = null;
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.Caption = "";
            this.btnNew.CaptionMargin = 0;
            this.btnNew.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNew.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNew.DisabledImage")));
            this.btnNew.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnNew.LabelWidth = 0;
            this.btnNew.Location = new System.Drawing.Point(98, 227);
            this.btnNew.Name = "btnNew";
            this.btnNew.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNew.PressedImage")));
            this.btnNew.Size = new System.Drawing.Size(40, 40);
            this.btnNew.StretchImage = true;
            this.btnNew.StyleName = "ButtonDefault";
            this.btnNew.TabIndex = 1020;
            this.btnNew.Click += new System.EventHandler(this.BtnNewClick);
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // gridColloArticleList
            // 
            this.gridColloArticleList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridColloArticleList.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridColloArticleList.Location = new System.Drawing.Point(0, 28);
            this.gridColloArticleList.Name = "gridColloArticleList";
            this.gridColloArticleList.PreferredRowHeight = 70;
            this.gridColloArticleList.RowHeadersVisible = false;
            this.gridColloArticleList.SelectedItem = null;
            this.gridColloArticleList.Size = new System.Drawing.Size(237, 197);
            this.gridColloArticleList.StyleName = "DataGridDefault";
            this.gridColloArticleList.TabIndex = 2;
            this.gridColloArticleList.CurrentCellChanged += new System.EventHandler(this.gridColloArticleList_CurrentCellChanged);
            this.gridColloArticleList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridColloArticleList_KeyPress);
            // 
            // btnNext
            // 
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = null;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.Caption = "";
            this.btnNext.CaptionMargin = 0;
            this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNext.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNext.DisabledImage")));
            this.btnNext.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new System.Drawing.Point(197, 227);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 40);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonDefault";
            this.btnNext.TabIndex = 1082;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FormStockCorrectionColloArticleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblColloNumber);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridColloArticleList);
            this.Name = "FormStockCorrectionColloArticleList";
            this.Text = "AvisoList";
            ((System.ComponentModel.ISupportInitialize)(this.gridColloArticleList)).EndInit();
            this.ResumeLayout(false);
        }

        private Core.Controls.DataGridExtended gridColloArticleList;
        private System.Windows.Forms.ImageList imageList;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnNew;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.TextBoxExtended txtSearch;
        private Core.Controls.LabelExtended lblColloNumber;
        private Core.Controls.ButtonExtended btnNext;
    }
}

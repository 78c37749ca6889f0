namespace Core.Gui.Warehousing {
	partial class FormAvisoList {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Core.Controls.ButtonExtended btnRefresh;
		private Core.Controls.DataGridExtended gridAvisoList;
		private System.Windows.Forms.ImageList imageList;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.LabelExtended lblAll;
		private Core.Controls.ButtonExtended btnScrollUp;
		private Core.Controls.ButtonExtended btnScrollDown;
		private Core.Controls.LabelExtended lblAllValue;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.TextBoxExtended txtSearch;
		private Core.Controls.ButtonExtended btnNext;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAvisoList));
			this.btnRefresh = new Core.Controls.ButtonExtended();
			this.gridAvisoList = new Core.Controls.DataGridExtended();
			this.imageList = new System.Windows.Forms.ImageList();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.lblAll = new Core.Controls.LabelExtended();
			this.btnScrollUp = new Core.Controls.ButtonExtended();
			this.btnScrollDown = new Core.Controls.ButtonExtended();
			this.lblAllValue = new Core.Controls.LabelExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.txtSearch = new Core.Controls.TextBoxExtended();
			this.btnNext = new Core.Controls.ButtonExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridAvisoList)).BeginInit();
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
			this.btnRefresh.LabelWidth = 0;
			this.btnRefresh.Location = new System.Drawing.Point(197, 3);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
			this.btnRefresh.Size = new System.Drawing.Size(40, 40);
			this.btnRefresh.StretchImage = true;
			this.btnRefresh.StyleName = "ButtonDefault";
			this.btnRefresh.TabIndex = 1000;
			this.btnRefresh.Click += new System.EventHandler(this.BtnRefreshClick);
			// 
			// gridAvisoList
			// 
			this.gridAvisoList.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.gridAvisoList.ColumnHeadersVisible = false;
			this.gridAvisoList.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.gridAvisoList.Location = new System.Drawing.Point(0, 28);
			this.gridAvisoList.Name = "gridAvisoList";
			this.gridAvisoList.PreferredRowHeight = 160;
			this.gridAvisoList.RowHeadersVisible = false;
			this.gridAvisoList.SelectedItem = null;
			this.gridAvisoList.Size = new System.Drawing.Size(195, 197);
			this.gridAvisoList.StyleName = "DataGridHeaderInvisible160";
			this.gridAvisoList.TabIndex = 2;
			this.gridAvisoList.DoubleClick += new System.EventHandler(this.GridAvisoListDoubleClick);
			this.gridAvisoList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridAvisoListKeyPress);
			// 
			// imageList
			// 
			this.imageList.Images.Clear();
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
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
			this.StatusBar.TabStop = false;
			// 
			// lblAll
			// 
			this.lblAll.BackColor = System.Drawing.SystemColors.InfoText;
			this.lblAll.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.lblAll.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblAll.Location = new System.Drawing.Point(197, 95);
			this.lblAll.Name = "lblAll";
			this.lblAll.Rotate = false;
			this.lblAll.Size = new System.Drawing.Size(40, 15);
			this.lblAll.StyleName = "LabelCenterSmall";
			this.lblAll.TabIndex = 312;
			this.lblAll.TabStop = false;
			this.lblAll.Text = "Gesamt";
			this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblAll.WordWrap = false;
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
			this.btnScrollUp.Location = new System.Drawing.Point(197, 49);
			this.btnScrollUp.Name = "btnScrollUp";
			this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
			this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
			this.btnScrollUp.StretchImage = true;
			this.btnScrollUp.StyleName = "ButtonDefault";
			this.btnScrollUp.TabIndex = 1010;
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
			this.btnScrollDown.LabelWidth = 0;
			this.btnScrollDown.Location = new System.Drawing.Point(197, 183);
			this.btnScrollDown.Name = "btnScrollDown";
			this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
			this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
			this.btnScrollDown.StretchImage = true;
			this.btnScrollDown.StyleName = "ButtonDefault";
			this.btnScrollDown.TabIndex = 1020;
			this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
			// 
			// lblAllValue
			// 
			this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
			this.lblAllValue.ForeColor = System.Drawing.Color.White;
			this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblAllValue.Location = new System.Drawing.Point(197, 111);
			this.lblAllValue.Name = "lblAllValue";
			this.lblAllValue.Rotate = false;
			this.lblAllValue.Size = new System.Drawing.Size(40, 23);
			this.lblAllValue.StyleName = "LabelCenterLarge";
			this.lblAllValue.TabIndex = 320;
			this.lblAllValue.TabStop = false;
			this.lblAllValue.Text = "53";
			this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblAllValue.WordWrap = false;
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
			// txtSearch
			// 
			this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtSearch.FieldValidator = null;
			this.txtSearch.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtSearch.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtSearch.IsNumeric = false;
			this.txtSearch.Location = new System.Drawing.Point(1, 4);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(194, 21);
			this.txtSearch.StyleName = "TextBoxDefault";
			this.txtSearch.TabIndex = 1;
			this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearchKeyPress);
			// 
			// btnNext
			// 
			this.btnNext.Attention = false;
			this.btnNext.AttentionImage = null;
			this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
			this.btnNext.Caption = "";
			this.btnNext.CaptionMargin = 0;
			this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnNext.DisabledImage = null;
			this.btnNext.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnNext.LabelWidth = 0;
			this.btnNext.Location = new System.Drawing.Point(197, 227);
			this.btnNext.Name = "btnNext";
			this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
			this.btnNext.Size = new System.Drawing.Size(40, 40);
			this.btnNext.StretchImage = true;
			this.btnNext.StyleName = "ButtonDefault";
			this.btnNext.TabIndex = 1040;
			this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
			// 
			// FormAvisoList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblAllValue);
			this.Controls.Add(this.btnScrollDown);
			this.Controls.Add(this.btnScrollUp);
			this.Controls.Add(this.lblAll);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.gridAvisoList);
			this.Controls.Add(this.btnRefresh);
			this.Name = "FormAvisoList";
			this.Text = "AvisoList";
			((System.ComponentModel.ISupportInitialize)(this.gridAvisoList)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

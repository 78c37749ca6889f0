namespace Core.Gui.Warehousing
{
	partial class FormWarehouseTransportColloDimensions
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportColloDimensions));
			this.imageList = new System.Windows.Forms.ImageList();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.btnColloFinish = new Core.Controls.ButtonExtended();
			this.labelExtended2 = new Core.Controls.LabelExtended();
			this.labelExtended1 = new Core.Controls.LabelExtended();
			this.txtVolume = new Core.Controls.TextBoxExtended();
			this.lblVolume = new Core.Controls.LabelExtended();
			this.txtHeight = new Core.Controls.TextBoxExtended();
			this.txtWidth = new Core.Controls.TextBoxExtended();
			this.txtLength = new Core.Controls.TextBoxExtended();
			this.lblDimensions = new Core.Controls.LabelExtended();
			this.lblQtyPT = new Core.Controls.LabelExtended();
			this.txtLoadingMetre = new Core.Controls.TextBoxExtended();
			this.lblLoadingMetre = new Core.Controls.LabelExtended();
			this.txtWeight = new Core.Controls.TextBoxExtended();
			this.lblWeight = new Core.Controls.LabelExtended();
			this.txtNetWeight = new Core.Controls.TextBoxExtended();
			this.labelExtended3 = new Core.Controls.LabelExtended();
			this.lblColloInfo = new Core.Controls.LabelExtended();
			this.lblLocationName = new Core.Controls.LabelExtended();
			this.lpPackageType = new Core.Controls.ListPickerExtended();
			this.txtQtyPackageType = new Core.Controls.TextBoxExtended();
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
			// StatusBar
			// 
			this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 11;
			this.StatusBar.TabStop = false;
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
			this.btnBack.Location = new System.Drawing.Point(12, 229);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 10;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// btnColloFinish
			// 
			this.btnColloFinish.Attention = false;
			this.btnColloFinish.AttentionImage = null;
			this.btnColloFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloFinish.BackgroundImage")));
			this.btnColloFinish.Caption = "";
			this.btnColloFinish.CaptionMargin = 0;
			this.btnColloFinish.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnColloFinish.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloFinish.DisabledImage")));
			this.btnColloFinish.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnColloFinish.LabelWidth = 0;
			this.btnColloFinish.Location = new System.Drawing.Point(183, 229);
			this.btnColloFinish.Name = "btnColloFinish";
			this.btnColloFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloFinish.PressedImage")));
			this.btnColloFinish.Size = new System.Drawing.Size(40, 40);
			this.btnColloFinish.StretchImage = true;
			this.btnColloFinish.StyleName = "ButtonDefault";
			this.btnColloFinish.TabIndex = 10;
			this.btnColloFinish.Click += new System.EventHandler(this.BtnColloFinishClick);
			// 
			// labelExtended2
			// 
			this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended2.Location = new System.Drawing.Point(171, 95);
			this.labelExtended2.Name = "labelExtended2";
			this.labelExtended2.Rotate = false;
			this.labelExtended2.Size = new System.Drawing.Size(10, 10);
			this.labelExtended2.StyleName = "LabelDefault";
			this.labelExtended2.TabIndex = 1107;
			this.labelExtended2.TabStop = false;
			this.labelExtended2.Text = "*";
			this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.labelExtended2.WordWrap = false;
			// 
			// labelExtended1
			// 
			this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended1.Location = new System.Drawing.Point(116, 95);
			this.labelExtended1.Name = "labelExtended1";
			this.labelExtended1.Rotate = false;
			this.labelExtended1.Size = new System.Drawing.Size(10, 10);
			this.labelExtended1.StyleName = "LabelDefault";
			this.labelExtended1.TabIndex = 1109;
			this.labelExtended1.TabStop = false;
			this.labelExtended1.Text = "*";
			this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.labelExtended1.WordWrap = false;
			// 
			// txtVolume
			// 
			this.txtVolume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtVolume.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtVolume.FieldValidator = null;
			this.txtVolume.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtVolume.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtVolume.IsNumeric = false;
			this.txtVolume.Location = new System.Drawing.Point(77, 117);
			this.txtVolume.Name = "txtVolume";
			this.txtVolume.Size = new System.Drawing.Size(146, 21);
			this.txtVolume.StyleName = "TextBoxDefault";
			this.txtVolume.TabIndex = 6;
			this.txtVolume.Text = "xxx";
			// 
			// lblVolume
			// 
			this.lblVolume.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblVolume.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblVolume.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblVolume.Location = new System.Drawing.Point(7, 117);
			this.lblVolume.Name = "lblVolume";
			this.lblVolume.Rotate = false;
			this.lblVolume.Size = new System.Drawing.Size(70, 21);
			this.lblVolume.StyleName = "LabelDefault";
			this.lblVolume.TabIndex = 1112;
			this.lblVolume.TabStop = false;
			this.lblVolume.Text = "Volume:";
			this.lblVolume.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblVolume.WordWrap = false;
			// 
			// txtHeight
			// 
			this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtHeight.FieldValidator = null;
			this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtHeight.IsNumeric = false;
			this.txtHeight.Location = new System.Drawing.Point(183, 90);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(40, 21);
			this.txtHeight.StyleName = "TextBoxDefault";
			this.txtHeight.TabIndex = 5;
			// 
			// txtWidth
			// 
			this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtWidth.FieldValidator = null;
			this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtWidth.IsNumeric = false;
			this.txtWidth.Location = new System.Drawing.Point(129, 90);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(40, 21);
			this.txtWidth.StyleName = "TextBoxDefault";
			this.txtWidth.TabIndex = 4;
			// 
			// txtLength
			// 
			this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtLength.FieldValidator = null;
			this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtLength.IsNumeric = false;
			this.txtLength.Location = new System.Drawing.Point(77, 90);
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(40, 21);
			this.txtLength.StyleName = "TextBoxDefault";
			this.txtLength.TabIndex = 3;
			// 
			// lblDimensions
			// 
			this.lblDimensions.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDimensions.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblDimensions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDimensions.Location = new System.Drawing.Point(7, 90);
			this.lblDimensions.Name = "lblDimensions";
			this.lblDimensions.Rotate = false;
			this.lblDimensions.Size = new System.Drawing.Size(82, 20);
			this.lblDimensions.StyleName = "LabelDefault";
			this.lblDimensions.TabIndex = 1113;
			this.lblDimensions.TabStop = false;
			this.lblDimensions.Text = "L*W*H:";
			this.lblDimensions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDimensions.WordWrap = false;
			// 
			// lblQtyPT
			// 
			this.lblQtyPT.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblQtyPT.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblQtyPT.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblQtyPT.Location = new System.Drawing.Point(7, 63);
			this.lblQtyPT.Name = "lblQtyPT";
			this.lblQtyPT.Rotate = false;
			this.lblQtyPT.Size = new System.Drawing.Size(82, 21);
			this.lblQtyPT.StyleName = "LabelDefault";
			this.lblQtyPT.TabIndex = 1117;
			this.lblQtyPT.TabStop = false;
			this.lblQtyPT.Text = "Qty PT/PT:";
			this.lblQtyPT.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblQtyPT.WordWrap = false;
			// 
			// txtLoadingMetre
			// 
			this.txtLoadingMetre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLoadingMetre.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtLoadingMetre.FieldValidator = null;
			this.txtLoadingMetre.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtLoadingMetre.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtLoadingMetre.IsNumeric = false;
			this.txtLoadingMetre.Location = new System.Drawing.Point(77, 144);
			this.txtLoadingMetre.Name = "txtLoadingMetre";
			this.txtLoadingMetre.Size = new System.Drawing.Size(146, 21);
			this.txtLoadingMetre.StyleName = "TextBoxDefault";
			this.txtLoadingMetre.TabIndex = 7;
			this.txtLoadingMetre.Text = "xxx";
			// 
			// lblLoadingMetre
			// 
			this.lblLoadingMetre.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblLoadingMetre.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblLoadingMetre.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblLoadingMetre.Location = new System.Drawing.Point(7, 144);
			this.lblLoadingMetre.Name = "lblLoadingMetre";
			this.lblLoadingMetre.Rotate = false;
			this.lblLoadingMetre.Size = new System.Drawing.Size(70, 21);
			this.lblLoadingMetre.StyleName = "LabelDefault";
			this.lblLoadingMetre.TabIndex = 1120;
			this.lblLoadingMetre.TabStop = false;
			this.lblLoadingMetre.Text = "Metre:";
			this.lblLoadingMetre.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblLoadingMetre.WordWrap = false;
			// 
			// txtWeight
			// 
			this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtWeight.FieldValidator = null;
			this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtWeight.IsNumeric = false;
			this.txtWeight.Location = new System.Drawing.Point(158, 171);
			this.txtWeight.Name = "txtWeight";
			this.txtWeight.Size = new System.Drawing.Size(65, 21);
			this.txtWeight.StyleName = "TextBoxDefault";
			this.txtWeight.TabIndex = 9;
			this.txtWeight.Text = "xxx";
			// 
			// lblWeight
			// 
			this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblWeight.Location = new System.Drawing.Point(7, 171);
			this.lblWeight.Name = "lblWeight";
			this.lblWeight.Rotate = false;
			this.lblWeight.Size = new System.Drawing.Size(82, 21);
			this.lblWeight.StyleName = "LabelDefault";
			this.lblWeight.TabIndex = 1122;
			this.lblWeight.TabStop = false;
			this.lblWeight.Text = "Weight:";
			this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblWeight.WordWrap = false;
			// 
			// txtNetWeight
			// 
			this.txtNetWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNetWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtNetWeight.FieldValidator = null;
			this.txtNetWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtNetWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtNetWeight.IsNumeric = false;
			this.txtNetWeight.Location = new System.Drawing.Point(77, 171);
			this.txtNetWeight.Name = "txtNetWeight";
			this.txtNetWeight.Size = new System.Drawing.Size(65, 21);
			this.txtNetWeight.StyleName = "TextBoxDefault";
			this.txtNetWeight.TabIndex = 8;
			this.txtNetWeight.Text = "xxx";
			// 
			// labelExtended3
			// 
			this.labelExtended3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.labelExtended3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended3.Location = new System.Drawing.Point(145, 172);
			this.labelExtended3.Name = "labelExtended3";
			this.labelExtended3.Rotate = false;
			this.labelExtended3.Size = new System.Drawing.Size(10, 19);
			this.labelExtended3.StyleName = "LabelDefault";
			this.labelExtended3.TabIndex = 1123;
			this.labelExtended3.TabStop = false;
			this.labelExtended3.Text = "/";
			this.labelExtended3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.labelExtended3.WordWrap = false;
			// 
			// lblColloInfo
			// 
			this.lblColloInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblColloInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblColloInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColloInfo.Location = new System.Drawing.Point(12, 14);
			this.lblColloInfo.Name = "lblColloInfo";
			this.lblColloInfo.Rotate = false;
			this.lblColloInfo.Size = new System.Drawing.Size(211, 34);
			this.lblColloInfo.StyleName = "LabelCenterDefault";
			this.lblColloInfo.TabIndex = 1124;
			this.lblColloInfo.TabStop = false;
			this.lblColloInfo.Text = "xxx";
			this.lblColloInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblColloInfo.WordWrap = false;
			// 
			// lblLocationName
			// 
			this.lblLocationName.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.lblLocationName.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblLocationName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblLocationName.Location = new System.Drawing.Point(58, 229);
			this.lblLocationName.Name = "lblLocationName";
			this.lblLocationName.Rotate = false;
			this.lblLocationName.Size = new System.Drawing.Size(119, 40);
			this.lblLocationName.StyleName = "LabelDefault";
			this.lblLocationName.TabIndex = 1122;
			this.lblLocationName.TabStop = false;
			this.lblLocationName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblLocationName.WordWrap = true;
			// 
			// lpPackageType
			// 
			this.lpPackageType.DataSource = null;
			this.lpPackageType.DisplayMember = "Name";
			this.lpPackageType.FormDisplayMember = "Name";
			this.lpPackageType.Location = new System.Drawing.Point(123, 63);
			this.lpPackageType.Name = "lpPackageType";
			this.lpPackageType.SelectedItem = null;
			this.lpPackageType.Size = new System.Drawing.Size(100, 21);
			this.lpPackageType.StyleName = "ListPickerDefault";
			this.lpPackageType.TabIndex = 2;
			// 
			// txtQtyPackageType
			// 
			this.txtQtyPackageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtQtyPackageType.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtQtyPackageType.FieldValidator = null;
			this.txtQtyPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtQtyPackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtQtyPackageType.IsNumeric = false;
			this.txtQtyPackageType.Location = new System.Drawing.Point(77, 63);
			this.txtQtyPackageType.Name = "txtQtyPackageType";
			this.txtQtyPackageType.Size = new System.Drawing.Size(40, 21);
			this.txtQtyPackageType.StyleName = "TextBoxDefault";
			this.txtQtyPackageType.TabIndex = 1;
			// 
			// FormWarehouseTransportColloDimensions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.txtQtyPackageType);
			this.Controls.Add(this.lpPackageType);
			this.Controls.Add(this.lblColloInfo);
			this.Controls.Add(this.labelExtended3);
			this.Controls.Add(this.txtNetWeight);
			this.Controls.Add(this.txtWeight);
			this.Controls.Add(this.lblLocationName);
			this.Controls.Add(this.lblWeight);
			this.Controls.Add(this.txtLoadingMetre);
			this.Controls.Add(this.lblLoadingMetre);
			this.Controls.Add(this.lblQtyPT);
			this.Controls.Add(this.labelExtended2);
			this.Controls.Add(this.labelExtended1);
			this.Controls.Add(this.txtVolume);
			this.Controls.Add(this.lblVolume);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.txtLength);
			this.Controls.Add(this.lblDimensions);
			this.Controls.Add(this.btnColloFinish);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormWarehouseTransportColloDimensions";
			this.Text = "Dimensions";
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ImageList imageList;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.ButtonExtended btnColloFinish;
		private Core.Controls.LabelExtended labelExtended2;
		private Core.Controls.LabelExtended labelExtended1;
		private Core.Controls.TextBoxExtended txtVolume;
		private Core.Controls.LabelExtended lblVolume;
		private Core.Controls.TextBoxExtended txtHeight;
		private Core.Controls.TextBoxExtended txtWidth;
		private Core.Controls.TextBoxExtended txtLength;
		private Core.Controls.LabelExtended lblDimensions;
		private Core.Controls.LabelExtended lblQtyPT;
		private Core.Controls.TextBoxExtended txtLoadingMetre;
		private Core.Controls.LabelExtended lblLoadingMetre;
		private Core.Controls.TextBoxExtended txtWeight;
		private Core.Controls.LabelExtended lblWeight;
		private Core.Controls.TextBoxExtended txtNetWeight;
		private Core.Controls.LabelExtended labelExtended3;
		private Core.Controls.LabelExtended lblColloInfo;
		private Core.Controls.LabelExtended lblLocationName;
		private Core.Controls.ListPickerExtended lpPackageType;
		private Core.Controls.TextBoxExtended txtQtyPackageType;
	}
}

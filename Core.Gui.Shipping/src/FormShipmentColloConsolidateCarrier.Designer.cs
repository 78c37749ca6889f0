namespace Core.Gui.Shipping
{
	partial class FormShipmentColloConsolidateCarrier
	{
		System.ComponentModel.IContainer components;
		Core.Controls.StatusBarExtended StatusBar;
		Core.Controls.ButtonExtended btnDone;
		Core.Controls.TextBoxExtended txtNettoWeight;
		Core.Controls.TextBoxExtended txtHeight;
		Core.Controls.TextBoxExtended txtWidth;
		Core.Controls.TextBoxExtended txtLength;
		Core.Controls.ComboBoxExtended cboPackageType;
		Core.Controls.LabelExtended labelExtended2;
		Core.Controls.LabelExtended labelExtended1;
		public Core.Controls.LabelExtended lblWeight;
		Core.Controls.LabelExtended lblLength;
		Core.Controls.LabelExtended lblPackageType;
		Core.Controls.TextBoxExtended txtDestCollo;
		Core.Controls.LabelExtended lblDestCollo;
		Core.Controls.ComboBoxExtended cboDestShipment;
		Core.Controls.LabelExtended lblDestShipment;
		Core.Controls.TextBoxExtended txtBruttoWeight;
		Core.Controls.ButtonExtended btnBack;
		Core.Controls.ComboBoxExtended cboDeliveryCarrier;
		Core.Controls.LabelExtended lblDeliveryCarrier;
		Core.Controls.ComboBoxExtended cboDeliveryService;
		Core.Controls.LabelExtended lblDeliveryService;
		Core.Controls.ComboBoxExtended cboRelation;
		Core.Controls.LabelExtended lblRelation;
		Core.Controls.CheckBoxExtended chkAutoCarrier;
		Core.Controls.CheckBoxExtended chkAutoRelation;
		Core.Controls.LabelExtended labelExtended3;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentColloConsolidateCarrier));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnDone = new Core.Controls.ButtonExtended();
			this.txtNettoWeight = new Core.Controls.TextBoxExtended();
			this.txtHeight = new Core.Controls.TextBoxExtended();
			this.txtWidth = new Core.Controls.TextBoxExtended();
			this.txtLength = new Core.Controls.TextBoxExtended();
			this.cboPackageType = new Core.Controls.ComboBoxExtended();
			this.labelExtended2 = new Core.Controls.LabelExtended();
			this.labelExtended1 = new Core.Controls.LabelExtended();
			this.lblWeight = new Core.Controls.LabelExtended();
			this.lblLength = new Core.Controls.LabelExtended();
			this.lblPackageType = new Core.Controls.LabelExtended();
			this.txtDestCollo = new Core.Controls.TextBoxExtended();
			this.lblDestCollo = new Core.Controls.LabelExtended();
			this.cboDestShipment = new Core.Controls.ComboBoxExtended();
			this.lblDestShipment = new Core.Controls.LabelExtended();
			this.txtBruttoWeight = new Core.Controls.TextBoxExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.cboDeliveryCarrier = new Core.Controls.ComboBoxExtended();
			this.lblDeliveryCarrier = new Core.Controls.LabelExtended();
			this.cboDeliveryService = new Core.Controls.ComboBoxExtended();
			this.lblDeliveryService = new Core.Controls.LabelExtended();
			this.cboRelation = new Core.Controls.ComboBoxExtended();
			this.lblRelation = new Core.Controls.LabelExtended();
			this.chkAutoCarrier = new Core.Controls.CheckBoxExtended();
			this.chkAutoRelation = new Core.Controls.CheckBoxExtended();
			this.labelExtended3 = new Core.Controls.LabelExtended();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 270);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 2;
			// 
			// btnDone
			// 
			this.btnDone.Attention = false;
			this.btnDone.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDone.AttentionImage")));
			this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
			this.btnDone.Caption = "";
			this.btnDone.CaptionMargin = 0;
			this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnDone.DisabledImage = null;
			this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnDone.LabelWidth = 0;
			this.btnDone.Location = new System.Drawing.Point(197, 229);
			this.btnDone.Name = "btnDone";
			this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
			this.btnDone.Size = new System.Drawing.Size(40, 40);
			this.btnDone.StretchImage = true;
			this.btnDone.StyleName = "ButtonDefault";
			this.btnDone.TabIndex = 14;
			this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
			// 
			// txtNettoWeight
			// 
			this.txtNettoWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtNettoWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtNettoWeight.FieldValidator = null;
			this.txtNettoWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtNettoWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtNettoWeight.IsNumeric = false;
			this.txtNettoWeight.Location = new System.Drawing.Point(91, 108);
			this.txtNettoWeight.Name = "txtNettoWeight";
			this.txtNettoWeight.Size = new System.Drawing.Size(66, 21);
			this.txtNettoWeight.StyleName = "TextBoxDefault";
			this.txtNettoWeight.TabIndex = 7;
			// 
			// txtHeight
			// 
			this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtHeight.FieldValidator = null;
			this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtHeight.IsNumeric = false;
			this.txtHeight.Location = new System.Drawing.Point(197, 81);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(40, 21);
			this.txtHeight.StyleName = "TextBoxDefault";
			this.txtHeight.TabIndex = 6;
			// 
			// txtWidth
			// 
			this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtWidth.FieldValidator = null;
			this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtWidth.IsNumeric = false;
			this.txtWidth.Location = new System.Drawing.Point(143, 81);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(40, 21);
			this.txtWidth.StyleName = "TextBoxDefault";
			this.txtWidth.TabIndex = 5;
			// 
			// txtLength
			// 
			this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtLength.FieldValidator = null;
			this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtLength.IsNumeric = false;
			this.txtLength.Location = new System.Drawing.Point(91, 81);
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(40, 21);
			this.txtLength.StyleName = "TextBoxDefault";
			this.txtLength.TabIndex = 4;
			// 
			// cboPackageType
			// 
			this.cboPackageType.DisplayMember = "Name";
			this.cboPackageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPackageType.Location = new System.Drawing.Point(91, 54);
			this.cboPackageType.Name = "cboPackageType";
			this.cboPackageType.Size = new System.Drawing.Size(146, 22);
			this.cboPackageType.StyleName = "ComboBoxDefault";
			this.cboPackageType.TabIndex = 3;
			// 
			// labelExtended2
			// 
			this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended2.Location = new System.Drawing.Point(185, 86);
			this.labelExtended2.Name = "labelExtended2";
			this.labelExtended2.Size = new System.Drawing.Size(10, 10);
			this.labelExtended2.StyleName = "LabelDefault";
			this.labelExtended2.TabIndex = 1073;
			this.labelExtended2.TabStop = false;
			this.labelExtended2.Text = "*";
			this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.labelExtended2.WordWrap = false;
			// 
			// labelExtended1
			// 
			this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended1.Location = new System.Drawing.Point(130, 86);
			this.labelExtended1.Name = "labelExtended1";
			this.labelExtended1.Size = new System.Drawing.Size(10, 10);
			this.labelExtended1.StyleName = "LabelDefault";
			this.labelExtended1.TabIndex = 1075;
			this.labelExtended1.TabStop = false;
			this.labelExtended1.Text = "*";
			this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.labelExtended1.WordWrap = false;
			// 
			// lblWeight
			// 
			this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblWeight.Location = new System.Drawing.Point(2, 108);
			this.lblWeight.Name = "lblWeight";
			this.lblWeight.Size = new System.Drawing.Size(91, 21);
			this.lblWeight.StyleName = "LabelDefault";
			this.lblWeight.TabIndex = 1079;
			this.lblWeight.TabStop = false;
			this.lblWeight.Text = "Gew.(N./B.):";
			this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblWeight.WordWrap = false;
			// 
			// lblLength
			// 
			this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblLength.Location = new System.Drawing.Point(2, 81);
			this.lblLength.Name = "lblLength";
			this.lblLength.Size = new System.Drawing.Size(82, 20);
			this.lblLength.StyleName = "LabelDefault";
			this.lblLength.TabIndex = 1080;
			this.lblLength.TabStop = false;
			this.lblLength.Text = "L * W * H:";
			this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblLength.WordWrap = false;
			// 
			// lblPackageType
			// 
			this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblPackageType.Location = new System.Drawing.Point(2, 54);
			this.lblPackageType.Name = "lblPackageType";
			this.lblPackageType.Size = new System.Drawing.Size(127, 21);
			this.lblPackageType.StyleName = "LabelDefault";
			this.lblPackageType.TabIndex = 1081;
			this.lblPackageType.TabStop = false;
			this.lblPackageType.Text = "Pack. Type:";
			this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblPackageType.WordWrap = false;
			// 
			// txtDestCollo
			// 
			this.txtDestCollo.AcceptsReturn = true;
			this.txtDestCollo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDestCollo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtDestCollo.FieldValidator = null;
			this.txtDestCollo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtDestCollo.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtDestCollo.IsNumeric = false;
			this.txtDestCollo.Location = new System.Drawing.Point(92, 3);
			this.txtDestCollo.Name = "txtDestCollo";
			this.txtDestCollo.Size = new System.Drawing.Size(145, 21);
			this.txtDestCollo.StyleName = "TextBoxDefault";
			this.txtDestCollo.TabIndex = 1;
			this.txtDestCollo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDestColloKeyPress);
			// 
			// lblDestCollo
			// 
			this.lblDestCollo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDestCollo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblDestCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDestCollo.Location = new System.Drawing.Point(2, 3);
			this.lblDestCollo.Name = "lblDestCollo";
			this.lblDestCollo.Size = new System.Drawing.Size(83, 21);
			this.lblDestCollo.StyleName = "LabelDefault";
			this.lblDestCollo.TabIndex = 1083;
			this.lblDestCollo.TabStop = false;
			this.lblDestCollo.Text = "Zielcollo:";
			this.lblDestCollo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDestCollo.WordWrap = false;
			// 
			// cboDestShipment
			// 
			this.cboDestShipment.DisplayMember = "Name";
			this.cboDestShipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDestShipment.Location = new System.Drawing.Point(91, 28);
			this.cboDestShipment.Name = "cboDestShipment";
			this.cboDestShipment.Size = new System.Drawing.Size(146, 22);
			this.cboDestShipment.StyleName = "ComboBoxDefault";
			this.cboDestShipment.TabIndex = 2;
			// 
			// lblDestShipment
			// 
			this.lblDestShipment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDestShipment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblDestShipment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDestShipment.Location = new System.Drawing.Point(2, 28);
			this.lblDestShipment.Name = "lblDestShipment";
			this.lblDestShipment.Size = new System.Drawing.Size(127, 21);
			this.lblDestShipment.StyleName = "LabelDefault";
			this.lblDestShipment.TabIndex = 1085;
			this.lblDestShipment.TabStop = false;
			this.lblDestShipment.Text = "Zielsendung:";
			this.lblDestShipment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDestShipment.WordWrap = false;
			// 
			// txtBruttoWeight
			// 
			this.txtBruttoWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtBruttoWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtBruttoWeight.FieldValidator = null;
			this.txtBruttoWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtBruttoWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtBruttoWeight.IsNumeric = false;
			this.txtBruttoWeight.Location = new System.Drawing.Point(172, 108);
			this.txtBruttoWeight.Name = "txtBruttoWeight";
			this.txtBruttoWeight.Size = new System.Drawing.Size(65, 21);
			this.txtBruttoWeight.StyleName = "TextBoxDefault";
			this.txtBruttoWeight.TabIndex = 8;
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 230);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 15;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// cboDeliveryCarrier
			// 
			this.cboDeliveryCarrier.DisplayMember = "Name";
			this.cboDeliveryCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeliveryCarrier.Location = new System.Drawing.Point(92, 155);
			this.cboDeliveryCarrier.Name = "cboDeliveryCarrier";
			this.cboDeliveryCarrier.Size = new System.Drawing.Size(145, 22);
			this.cboDeliveryCarrier.StyleName = "ComboBoxDefault";
			this.cboDeliveryCarrier.TabIndex = 11;
			// 
			// lblDeliveryCarrier
			// 
			this.lblDeliveryCarrier.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDeliveryCarrier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblDeliveryCarrier.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDeliveryCarrier.Location = new System.Drawing.Point(2, 155);
			this.lblDeliveryCarrier.Name = "lblDeliveryCarrier";
			this.lblDeliveryCarrier.Size = new System.Drawing.Size(127, 21);
			this.lblDeliveryCarrier.StyleName = "LabelDefault";
			this.lblDeliveryCarrier.TabIndex = 1092;
			this.lblDeliveryCarrier.TabStop = false;
			this.lblDeliveryCarrier.Text = "Zustfrächter:";
			this.lblDeliveryCarrier.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDeliveryCarrier.WordWrap = false;
			// 
			// cboDeliveryService
			// 
			this.cboDeliveryService.DisplayMember = "Name";
			this.cboDeliveryService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeliveryService.Location = new System.Drawing.Point(92, 180);
			this.cboDeliveryService.Name = "cboDeliveryService";
			this.cboDeliveryService.Size = new System.Drawing.Size(145, 22);
			this.cboDeliveryService.StyleName = "ComboBoxDefault";
			this.cboDeliveryService.TabIndex = 12;
			// 
			// lblDeliveryService
			// 
			this.lblDeliveryService.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDeliveryService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblDeliveryService.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDeliveryService.Location = new System.Drawing.Point(2, 180);
			this.lblDeliveryService.Name = "lblDeliveryService";
			this.lblDeliveryService.Size = new System.Drawing.Size(127, 21);
			this.lblDeliveryService.StyleName = "LabelDefault";
			this.lblDeliveryService.TabIndex = 1090;
			this.lblDeliveryService.TabStop = false;
			this.lblDeliveryService.Text = "Zustservice:";
			this.lblDeliveryService.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDeliveryService.WordWrap = false;
			// 
			// cboRelation
			// 
			this.cboRelation.DisplayMember = "Name";
			this.cboRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRelation.Location = new System.Drawing.Point(92, 204);
			this.cboRelation.Name = "cboRelation";
			this.cboRelation.Size = new System.Drawing.Size(145, 22);
			this.cboRelation.StyleName = "ComboBoxDefault";
			this.cboRelation.TabIndex = 13;
			// 
			// lblRelation
			// 
			this.lblRelation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblRelation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblRelation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblRelation.Location = new System.Drawing.Point(2, 204);
			this.lblRelation.Name = "lblRelation";
			this.lblRelation.Size = new System.Drawing.Size(127, 21);
			this.lblRelation.StyleName = "LabelDefault";
			this.lblRelation.TabIndex = 1094;
			this.lblRelation.TabStop = false;
			this.lblRelation.Text = "Relation:";
			this.lblRelation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblRelation.WordWrap = false;
			// 
			// chkAutoCarrier
			// 
			this.chkAutoCarrier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.chkAutoCarrier.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.chkAutoCarrier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.chkAutoCarrier.Location = new System.Drawing.Point(2, 131);
			this.chkAutoCarrier.Name = "chkAutoCarrier";
			this.chkAutoCarrier.Size = new System.Drawing.Size(109, 18);
			this.chkAutoCarrier.StyleName = "CheckBoxDefault";
			this.chkAutoCarrier.TabIndex = 9;
			this.chkAutoCarrier.Text = "AutoCarrier";
			// 
			// chkAutoRelation
			// 
			this.chkAutoRelation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.chkAutoRelation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.chkAutoRelation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.chkAutoRelation.Location = new System.Drawing.Point(123, 131);
			this.chkAutoRelation.Name = "chkAutoRelation";
			this.chkAutoRelation.Size = new System.Drawing.Size(114, 18);
			this.chkAutoRelation.StyleName = "CheckBoxDefault";
			this.chkAutoRelation.TabIndex = 10;
			this.chkAutoRelation.Text = "AutoRelation";
			// 
			// labelExtended3
			// 
			this.labelExtended3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.labelExtended3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.labelExtended3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.labelExtended3.Location = new System.Drawing.Point(159, 114);
			this.labelExtended3.Name = "labelExtended3";
			this.labelExtended3.Size = new System.Drawing.Size(10, 10);
			this.labelExtended3.StyleName = "LabelDefault";
			this.labelExtended3.TabIndex = 1097;
			this.labelExtended3.TabStop = false;
			this.labelExtended3.Text = "/";
			this.labelExtended3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.labelExtended3.WordWrap = false;
			// 
			// FormShipmentColloConsolidateCarrier
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.labelExtended3);
			this.Controls.Add(this.chkAutoRelation);
			this.Controls.Add(this.chkAutoCarrier);
			this.Controls.Add(this.cboRelation);
			this.Controls.Add(this.lblRelation);
			this.Controls.Add(this.cboDeliveryCarrier);
			this.Controls.Add(this.lblDeliveryCarrier);
			this.Controls.Add(this.cboDeliveryService);
			this.Controls.Add(this.lblDeliveryService);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.txtBruttoWeight);
			this.Controls.Add(this.cboDestShipment);
			this.Controls.Add(this.lblDestShipment);
			this.Controls.Add(this.txtDestCollo);
			this.Controls.Add(this.lblDestCollo);
			this.Controls.Add(this.txtNettoWeight);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.txtLength);
			this.Controls.Add(this.cboPackageType);
			this.Controls.Add(this.labelExtended2);
			this.Controls.Add(this.labelExtended1);
			this.Controls.Add(this.lblWeight);
			this.Controls.Add(this.lblLength);
			this.Controls.Add(this.lblPackageType);
			this.Controls.Add(this.btnDone);
			this.Controls.Add(this.StatusBar);
			this.Name = "frmShipmentColloConsolidateCarrier";
			this.Text = "ShipmentColloScan";
			this.ResumeLayout(false);

		}

	}
}

#pragma warning restore 1591
namespace Core.Gui.Shipping
{
    partial class FormScanStation
    {
    	#region Declarations
    
    	private System.ComponentModel.IContainer components;
    	private Core.Controls.StatusBarExtended StatusBar;
    	private Core.Controls.TextBoxExtended txtColloSearchString;
        private Core.Controls.LabelExtended lblColloSearchString;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.TextBoxExtended txtHeight;
        private Core.Controls.TextBoxExtended txtWidth;
        private Core.Controls.TextBoxExtended txtLength;
        private Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.LabelExtended labelExtended1;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.LabelExtended lblLength;
        private Core.Controls.LabelExtended lblPackageType;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblShipment;
        private Core.Controls.LabelExtended lblFreightPayer;
        private Core.Controls.ButtonExtended btnCopyColloData;
        private Core.Controls.TextBoxExtended txtQtyPackageType;
        private Core.Controls.ListPickerExtended lpPackageType;
        private Core.Controls.ListPickerExtended listPickerExtended1;
        private Core.Controls.ButtonExtended btnSave;
        private Core.Gui.Base.DamageInfoButton btnDamagedAndInfo;
        private Core.Gui.Base.DamageInfoButton btnDamaged;
        private Core.Controls.ButtonExtended btnDMG;
        private Core.Controls.ButtonExtended buttonExtended1;
        private Core.Controls.ButtonExtended btnPackageType;
        private Core.Controls.ListPickerExtended lpDispatchType;
        private Core.Controls.LabelExtended lblDispatchType;
        private Core.Controls.LabelExtended lblCountry;
        private Core.Controls.ListPickerExtended lpCountry;
        private Core.Controls.TextBoxExtended txtPlz;
        private Core.Controls.LabelExtended labelExtended4;
        private Core.Controls.LabelExtended lblPLZ;
        private Core.Controls.ListPickerExtended listPickerExtended2;
        private Core.Controls.LabelExtended labelExtended3;
        private Core.Controls.ListPickerExtended listPickerExtended3;
        private Core.Controls.ButtonExtended btnPrintTransportColloLabel;
       
        #endregion
    	
    	#region Dispose
        
    	/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion
    
    	#region ViewModel
    	
        public Core.ViewModel.Shipping.VMScanStation ViewModel { get; private set; }
        
        #endregion
    
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScanStation));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtColloSearchString = new Core.Controls.TextBoxExtended();
            this.lblColloSearchString = new Core.Controls.LabelExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.lblLength = new Core.Controls.LabelExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblShipment = new Core.Controls.LabelExtended();
            this.lblFreightPayer = new Core.Controls.LabelExtended();
            this.btnCopyColloData = new Core.Controls.ButtonExtended();
            this.txtQtyPackageType = new Core.Controls.TextBoxExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.listPickerExtended1 = new Core.Controls.ListPickerExtended();
            this.btnSave = new Core.Controls.ButtonExtended();
            this.btnDamagedAndInfo = new Core.Gui.Base.DamageInfoButton();
            this.btnDamaged = new Core.Gui.Base.DamageInfoButton();
            this.btnDMG = new Core.Controls.ButtonExtended();
            this.buttonExtended1 = new Core.Controls.ButtonExtended();
            this.btnPackageType = new Core.Controls.ButtonExtended();
            this.lpDispatchType = new Core.Controls.ListPickerExtended();
            this.lblDispatchType = new Core.Controls.LabelExtended();
            this.lblCountry = new Core.Controls.LabelExtended();
            this.lpCountry = new Core.Controls.ListPickerExtended();
            this.txtPlz = new Core.Controls.TextBoxExtended();
            this.labelExtended4 = new Core.Controls.LabelExtended();
            this.lblPLZ = new Core.Controls.LabelExtended();
            this.listPickerExtended2 = new Core.Controls.ListPickerExtended();
            this.labelExtended3 = new Core.Controls.LabelExtended();
            this.listPickerExtended3 = new Core.Controls.ListPickerExtended();
            this.btnPrintTransportColloLabel = new Core.Controls.ButtonExtended();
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
            this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloSearchString.IsNumeric = false;
            this.txtColloSearchString.Location = new System.Drawing.Point(51, 0);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(175, 23);
            this.txtColloSearchString.StayInBoxAfterEnter = false;
            this.txtColloSearchString.StyleName = "TextBoxSmall";
            this.txtColloSearchString.TabIndex = 1;
            this.txtColloSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtShipmentSearchStringKeyPress);
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(10, 0);
            this.lblColloSearchString.Name = "lblColloSearchString";
            this.lblColloSearchString.Rotate = false;
            this.lblColloSearchString.Size = new System.Drawing.Size(40, 21);
            this.lblColloSearchString.StyleName = "LabelDefault";
            this.lblColloSearchString.TabIndex = 2;
            this.lblColloSearchString.TabStop = false;
            this.lblColloSearchString.Text = "Collo:";
            this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSearchString.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(63, 166);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(69, 21);
            this.txtWeight.StayInBoxAfterEnter = false;
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 318;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(184, 143);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(43, 21);
            this.txtHeight.StayInBoxAfterEnter = false;
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 317;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(124, 143);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(43, 21);
            this.txtWidth.StayInBoxAfterEnter = false;
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 316;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(63, 143);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(43, 21);
            this.txtLength.StayInBoxAfterEnter = false;
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 314;
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(171, 148);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 313;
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
            this.labelExtended1.Location = new System.Drawing.Point(110, 148);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 315;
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
            this.lblWeight.Location = new System.Drawing.Point(10, 166);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(57, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 320;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLength.Location = new System.Drawing.Point(10, 144);
            this.lblLength.Name = "lblLength";
            this.lblLength.Rotate = false;
            this.lblLength.Size = new System.Drawing.Size(57, 20);
            this.lblLength.StyleName = "LabelDefault";
            this.lblLength.TabIndex = 322;
            this.lblLength.TabStop = false;
            this.lblLength.Text = "L*W*H:";
            this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLength.WordWrap = false;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(10, 120);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new System.Drawing.Size(55, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 323;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "LM:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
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
            this.btnBack.Location = new System.Drawing.Point(10, 211);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1071;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblShipment
            // 
            this.lblShipment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipment.Location = new System.Drawing.Point(10, 15);
            this.lblShipment.Name = "lblShipment";
            this.lblShipment.Rotate = false;
            this.lblShipment.Size = new System.Drawing.Size(215, 21);
            this.lblShipment.StyleName = "LabelDefault";
            this.lblShipment.TabIndex = 1072;
            this.lblShipment.TabStop = false;
            this.lblShipment.Text = "Shp:   500000055555001";
            this.lblShipment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipment.WordWrap = false;
            // 
            // lblFreightPayer
            // 
            this.lblFreightPayer.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblFreightPayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblFreightPayer.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblFreightPayer.Location = new System.Drawing.Point(10, 33);
            this.lblFreightPayer.Name = "lblFreightPayer";
            this.lblFreightPayer.Rotate = false;
            this.lblFreightPayer.Size = new System.Drawing.Size(215, 21);
            this.lblFreightPayer.StyleName = "LabelDefault";
            this.lblFreightPayer.TabIndex = 1073;
            this.lblFreightPayer.TabStop = false;
            this.lblFreightPayer.Text = "PLZ: 2540";
            this.lblFreightPayer.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblFreightPayer.WordWrap = false;
            // 
            // btnCopyColloData
            // 
            this.btnCopyColloData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyColloData.Attention = false;
            this.btnCopyColloData.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnCopyColloData.AttentionImage")));
            this.btnCopyColloData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopyColloData.BackgroundImage")));
            this.btnCopyColloData.Caption = "Copy";
            this.btnCopyColloData.CaptionMargin = 5;
            this.btnCopyColloData.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCopyColloData.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCopyColloData.LabelWidth = 0;
            this.btnCopyColloData.Location = new System.Drawing.Point(56, 211);
            this.btnCopyColloData.Name = "btnCopyColloData";
            this.btnCopyColloData.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCopyColloData.PressedImage")));
            this.btnCopyColloData.Size = new System.Drawing.Size(40, 55);
            this.btnCopyColloData.StretchImage = true;
            this.btnCopyColloData.StyleName = "ButtonSmallCaption";
            this.btnCopyColloData.TabIndex = 1076;
            this.btnCopyColloData.Click += new System.EventHandler(this.btnCopyColloData_Click);
            // 
            // txtQtyPackageType
            // 
            this.txtQtyPackageType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtQtyPackageType.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQtyPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQtyPackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQtyPackageType.IsNumeric = false;
            this.txtQtyPackageType.Location = new System.Drawing.Point(63, 120);
            this.txtQtyPackageType.Name = "txtQtyPackageType";
            this.txtQtyPackageType.Size = new System.Drawing.Size(30, 21);
            this.txtQtyPackageType.StayInBoxAfterEnter = false;
            this.txtQtyPackageType.StyleName = "TextBoxDefault";
            this.txtQtyPackageType.TabIndex = 300;
            // 
            // lpPackageType
            // 
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(99, 120);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.Size = new System.Drawing.Size(126, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 301;
            // 
            // listPickerExtended1
            // 
            this.listPickerExtended1.DisplayMember = "Name";
            this.listPickerExtended1.FormDisplayMember = "Name";
            this.listPickerExtended1.Location = new System.Drawing.Point(124, 98);
            this.listPickerExtended1.Name = "listPickerExtended1";
            this.listPickerExtended1.Size = new System.Drawing.Size(104, 22);
            this.listPickerExtended1.StyleName = "ListPickerDefault";
            this.listPickerExtended1.TabIndex = 1132;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Attention = false;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Caption = "Save";
            this.btnSave.CaptionMargin = 5;
            this.btnSave.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnSave.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnSave.DisabledImage")));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnSave.LabelWidth = 0;
            this.btnSave.Location = new System.Drawing.Point(196, 211);
            this.btnSave.Name = "btnSave";
            this.btnSave.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnSave.PressedImage")));
            this.btnSave.Size = new System.Drawing.Size(40, 55);
            this.btnSave.StretchImage = true;
            this.btnSave.StyleName = "ButtonSmallCaption";
            this.btnSave.TabIndex = 1070;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDamagedAndInfo
            // 
            this.btnDamagedAndInfo.Location = new System.Drawing.Point(150, 211);
            this.btnDamagedAndInfo.Name = "btnDamagedAndInfo";
            this.btnDamagedAndInfo.Size = new System.Drawing.Size(40, 55);
            this.btnDamagedAndInfo.TabIndex = 1136;
            // 
            // btnDamaged
            // 
            this.btnDamaged.Location = new System.Drawing.Point(187, 150);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.Size = new System.Drawing.Size(40, 55);
            this.btnDamaged.TabIndex = 1136;
            // 
            // btnDMG
            // 
            this.btnDMG.Attention = false;
            this.btnDMG.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDMG.AttentionImage")));
            this.btnDMG.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDMG.BackgroundImage")));
            this.btnDMG.Caption = "d";
            this.btnDMG.CaptionMargin = 5;
            this.btnDMG.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDMG.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDMG.DisabledImage")));
            this.btnDMG.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDMG.LabelWidth = 0;
            this.btnDMG.Location = new System.Drawing.Point(150, 211);
            this.btnDMG.Name = "btnDMG";
            this.btnDMG.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDMG.PressedImage")));
            this.btnDMG.Size = new System.Drawing.Size(40, 55);
            this.btnDMG.StretchImage = true;
            this.btnDMG.StyleName = "ButtonDefault";
            this.btnDMG.TabIndex = 1137;
            this.btnDMG.Click += new System.EventHandler(this.btnDMG_Click);
            // 
            // buttonExtended1
            // 
            this.buttonExtended1.Attention = false;
            this.buttonExtended1.AttentionImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.AttentionImage")));
            this.buttonExtended1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.BackgroundImage")));
            this.buttonExtended1.Caption = "d";
            this.buttonExtended1.CaptionMargin = 5;
            this.buttonExtended1.DisabledForeColor = System.Drawing.Color.Gray;
            this.buttonExtended1.DisabledImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.DisabledImage")));
            this.buttonExtended1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.buttonExtended1.LabelWidth = 0;
            this.buttonExtended1.Location = new System.Drawing.Point(187, 150);
            this.buttonExtended1.Name = "buttonExtended1";
            this.buttonExtended1.PressedImage = ((System.Drawing.Image)(resources.GetObject("buttonExtended1.PressedImage")));
            this.buttonExtended1.Size = new System.Drawing.Size(40, 55);
            this.buttonExtended1.StretchImage = true;
            this.buttonExtended1.StyleName = "ButtonDefault";
            this.buttonExtended1.TabIndex = 1137;
            // 
            // btnPackageType
            // 
            this.btnPackageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPackageType.Attention = false;
            this.btnPackageType.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnPackageType.AttentionImage")));
            this.btnPackageType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPackageType.BackgroundImage")));
            this.btnPackageType.Caption = "";
            this.btnPackageType.CaptionMargin = 5;
            this.btnPackageType.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPackageType.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPackageType.LabelWidth = 0;
            this.btnPackageType.Location = new System.Drawing.Point(196, 166);
            this.btnPackageType.Name = "btnPackageType";
            this.btnPackageType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPackageType.PressedImage")));
            this.btnPackageType.Size = new System.Drawing.Size(40, 41);
            this.btnPackageType.StretchImage = true;
            this.btnPackageType.StyleName = "ButtonSmallCaption";
            this.btnPackageType.TabIndex = 1147;
            this.btnPackageType.Click += new System.EventHandler(this.btnPackageType_Click);
            // 
            // lpDispatchType
            // 
            this.lpDispatchType.DisplayMember = "Name";
            this.lpDispatchType.FormDisplayMember = "Name";
            this.lpDispatchType.Location = new System.Drawing.Point(98, 50);
            this.lpDispatchType.Name = "lpDispatchType";
            this.lpDispatchType.Size = new System.Drawing.Size(126, 21);
            this.lpDispatchType.StyleName = "ListPickerDefault";
            this.lpDispatchType.TabIndex = 2;
            // 
            // lblDispatchType
            // 
            this.lblDispatchType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDispatchType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDispatchType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDispatchType.Location = new System.Drawing.Point(9, 50);
            this.lblDispatchType.Name = "lblDispatchType";
            this.lblDispatchType.Rotate = false;
            this.lblDispatchType.Size = new System.Drawing.Size(86, 21);
            this.lblDispatchType.StyleName = "LabelDefault";
            this.lblDispatchType.TabIndex = 1149;
            this.lblDispatchType.TabStop = false;
            this.lblDispatchType.Text = "Versandart:";
            this.lblDispatchType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDispatchType.WordWrap = false;
            // 
            // lblCountry
            // 
            this.lblCountry.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblCountry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCountry.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCountry.Location = new System.Drawing.Point(10, 75);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Rotate = false;
            this.lblCountry.Size = new System.Drawing.Size(47, 21);
            this.lblCountry.StyleName = "LabelDefault";
            this.lblCountry.TabIndex = 1151;
            this.lblCountry.TabStop = false;
            this.lblCountry.Text = "Land:";
            this.lblCountry.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCountry.WordWrap = false;
            // 
            // lpCountry
            // 
            this.lpCountry.DisplayMember = "Name";
            this.lpCountry.FormDisplayMember = "Name";
            this.lpCountry.Location = new System.Drawing.Point(63, 74);
            this.lpCountry.Name = "lpCountry";
            this.lpCountry.Size = new System.Drawing.Size(161, 21);
            this.lpCountry.StyleName = "ListPickerDefault";
            this.lpCountry.TabIndex = 3;
            // 
            // txtPlz
            // 
            this.txtPlz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtPlz.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtPlz.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtPlz.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtPlz.IsNumeric = false;
            this.txtPlz.Location = new System.Drawing.Point(63, 97);
            this.txtPlz.Name = "txtPlz";
            this.txtPlz.Size = new System.Drawing.Size(162, 21);
            this.txtPlz.StayInBoxAfterEnter = false;
            this.txtPlz.StyleName = "TextBoxDefault";
            this.txtPlz.TabIndex = 4;
            // 
            // labelExtended4
            // 
            this.labelExtended4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended4.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended4.Location = new System.Drawing.Point(10, 97);
            this.labelExtended4.Name = "labelExtended4";
            this.labelExtended4.Rotate = false;
            this.labelExtended4.Size = new System.Drawing.Size(55, 21);
            this.labelExtended4.StyleName = "LabelDefault";
            this.labelExtended4.TabIndex = 1153;
            this.labelExtended4.TabStop = false;
            this.labelExtended4.Text = "PLZ:";
            this.labelExtended4.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended4.WordWrap = false;
            // 
            // lblPLZ
            // 
            this.lblPLZ.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPLZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPLZ.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPLZ.Location = new System.Drawing.Point(10, 45);
            this.lblPLZ.Name = "lblPLZ";
            this.lblPLZ.Rotate = false;
            this.lblPLZ.Size = new System.Drawing.Size(215, 21);
            this.lblPLZ.StyleName = "LabelDefault";
            this.lblPLZ.TabIndex = 1073;
            this.lblPLZ.TabStop = false;
            this.lblPLZ.Text = "PLZ: 2540";
            this.lblPLZ.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPLZ.WordWrap = false;
            // 
            // listPickerExtended2
            // 
            this.listPickerExtended2.DisplayMember = "Name";
            this.listPickerExtended2.FormDisplayMember = "Name";
            this.listPickerExtended2.Location = new System.Drawing.Point(98, 66);
            this.listPickerExtended2.Name = "listPickerExtended2";
            this.listPickerExtended2.Size = new System.Drawing.Size(126, 21);
            this.listPickerExtended2.StyleName = "ListPickerDefault";
            this.listPickerExtended2.TabIndex = 1148;
            // 
            // labelExtended3
            // 
            this.labelExtended3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended3.Location = new System.Drawing.Point(10, 93);
            this.labelExtended3.Name = "labelExtended3";
            this.labelExtended3.Rotate = false;
            this.labelExtended3.Size = new System.Drawing.Size(47, 21);
            this.labelExtended3.StyleName = "LabelDefault";
            this.labelExtended3.TabIndex = 1151;
            this.labelExtended3.TabStop = false;
            this.labelExtended3.Text = "Land:";
            this.labelExtended3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended3.WordWrap = false;
            // 
            // listPickerExtended3
            // 
            this.listPickerExtended3.DisplayMember = "Name";
            this.listPickerExtended3.FormDisplayMember = "Name";
            this.listPickerExtended3.Location = new System.Drawing.Point(63, 92);
            this.listPickerExtended3.Name = "listPickerExtended3";
            this.listPickerExtended3.Size = new System.Drawing.Size(161, 21);
            this.listPickerExtended3.StyleName = "ListPickerDefault";
            this.listPickerExtended3.TabIndex = 1150;
            // 
            // btnPrintTransportColloLabel
            // 
            this.btnPrintTransportColloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintTransportColloLabel.Attention = false;
            this.btnPrintTransportColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.BackgroundImage")));
            this.btnPrintTransportColloLabel.Caption = "Print";
            this.btnPrintTransportColloLabel.CaptionMargin = 5;
            this.btnPrintTransportColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintTransportColloLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnPrintTransportColloLabel.LabelWidth = 0;
            this.btnPrintTransportColloLabel.Location = new System.Drawing.Point(104, 211);
            this.btnPrintTransportColloLabel.Name = "btnPrintTransportColloLabel";
            this.btnPrintTransportColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.PressedImage")));
            this.btnPrintTransportColloLabel.Size = new System.Drawing.Size(40, 55);
            this.btnPrintTransportColloLabel.StretchImage = true;
            this.btnPrintTransportColloLabel.StyleName = "ButtonSmallCaption";
            this.btnPrintTransportColloLabel.TabIndex = 1154;
            this.btnPrintTransportColloLabel.Click += new System.EventHandler(this.BtnPrintTransportColloLabelClick);
            // 
            // FormScanStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnPrintTransportColloLabel);
            this.Controls.Add(this.txtPlz);
            this.Controls.Add(this.labelExtended4);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.lpCountry);
            this.Controls.Add(this.lblDispatchType);
            this.Controls.Add(this.lpDispatchType);
            this.Controls.Add(this.btnPackageType);
            this.Controls.Add(this.btnDMG);
            this.Controls.Add(this.btnDamagedAndInfo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.btnCopyColloData);
            this.Controls.Add(this.lblFreightPayer);
            this.Controls.Add(this.lblShipment);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtQtyPackageType);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormScanStation";
            this.Text = "LoadingScan";
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}

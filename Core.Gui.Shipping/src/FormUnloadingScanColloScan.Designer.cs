namespace Core.Gui.Shipping
{
    partial class FormUnloadingScanColloScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnloadingScanColloScan));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtColloSearchString = new Core.Controls.TextBoxExtended();
            this.lblColloSearchString = new Core.Controls.LabelExtended();
            this.btnPrintTransportColloLabel = new Core.Controls.ButtonExtended();
            this.btnFinish = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.btnCopyColloData = new Core.Controls.ButtonExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.txtQtyPackageType = new Core.Controls.TextBoxExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.lblLength = new Core.Controls.LabelExtended();
            this.btnDamagedAndInfo = new Core.Gui.Base.DamageInfoButton();
            this.btnDMG = new Core.Controls.ButtonExtended();
            this.lblShipment = new Core.Controls.LabelExtended();
            this.lblRouting = new Core.Controls.LabelExtended();
            this.lblPLZ = new Core.Controls.LabelExtended();
            this.lblUnloaded = new Core.Controls.LabelExtended();
            this.btnPackageType = new Core.Controls.ButtonExtended();
            this.lblRelation = new Core.Controls.LabelExtended();
            this.lblLocation = new Core.Controls.LabelExtended();
            this.txtLocation = new Core.Controls.TextBoxExtended();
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
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtColloSearchString
            // 
            this.txtColloSearchString.AcceptsReturn = true;
            this.txtColloSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtColloSearchString.IsNumeric = false;
            this.txtColloSearchString.Location = new System.Drawing.Point(63, 3);
            this.txtColloSearchString.Name = "txtColloSearchString";
            this.txtColloSearchString.Size = new System.Drawing.Size(162, 21);
            this.txtColloSearchString.StayInBoxAfterEnter = false;
            this.txtColloSearchString.StyleName = "TextBoxDefault";
            this.txtColloSearchString.TabIndex = 1;
            this.txtColloSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtShipmentSearchStringKeyPress);
            // 
            // lblColloSearchString
            // 
            this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSearchString.Location = new System.Drawing.Point(10, 3);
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
            this.btnPrintTransportColloLabel.Location = new System.Drawing.Point(56, 217);
            this.btnPrintTransportColloLabel.Name = "btnPrintTransportColloLabel";
            this.btnPrintTransportColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintTransportColloLabel.PressedImage")));
            this.btnPrintTransportColloLabel.Size = new System.Drawing.Size(40, 55);
            this.btnPrintTransportColloLabel.StretchImage = true;
            this.btnPrintTransportColloLabel.StyleName = "ButtonSmallCaption";
            this.btnPrintTransportColloLabel.TabIndex = 332;
            this.btnPrintTransportColloLabel.Click += new System.EventHandler(this.BtnPrintTransportColloLabelClick);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Attention = false;
            this.btnFinish.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.AttentionImage")));
            this.btnFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.BackgroundImage")));
            this.btnFinish.Caption = "Done";
            this.btnFinish.CaptionMargin = 5;
            this.btnFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnFinish.LabelWidth = 0;
            this.btnFinish.Location = new System.Drawing.Point(194, 217);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnFinish.PressedImage")));
            this.btnFinish.Size = new System.Drawing.Size(40, 55);
            this.btnFinish.StretchImage = true;
            this.btnFinish.StyleName = "ButtonSmallCaption";
            this.btnFinish.TabIndex = 326;
            this.btnFinish.Click += new System.EventHandler(this.BtnSaveClick);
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
            this.btnBack.Location = new System.Drawing.Point(10, 217);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1071;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "Photo";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(102, 217);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1128;
            this.TakePictureButton.PictureTakenCompleted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakenCompleted);
            this.TakePictureButton.PictureTakeStarted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakeStarted);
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
            this.btnCopyColloData.Location = new System.Drawing.Point(148, 217);
            this.btnCopyColloData.Name = "btnCopyColloData";
            this.btnCopyColloData.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCopyColloData.PressedImage")));
            this.btnCopyColloData.Size = new System.Drawing.Size(40, 55);
            this.btnCopyColloData.StretchImage = true;
            this.btnCopyColloData.StyleName = "ButtonSmallCaption";
            this.btnCopyColloData.TabIndex = 326;
            this.btnCopyColloData.Click += new System.EventHandler(this.btnCopyColloData_Click);
            // 
            // lpPackageType
            // 
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(99, 110);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.Size = new System.Drawing.Size(126, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 3;
            // 
            // txtQtyPackageType
            // 
            this.txtQtyPackageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyPackageType.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtQtyPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQtyPackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtQtyPackageType.IsNumeric = false;
            this.txtQtyPackageType.Location = new System.Drawing.Point(63, 110);
            this.txtQtyPackageType.Name = "txtQtyPackageType";
            this.txtQtyPackageType.Size = new System.Drawing.Size(30, 21);
            this.txtQtyPackageType.StayInBoxAfterEnter = false;
            this.txtQtyPackageType.StyleName = "TextBoxDefault";
            this.txtQtyPackageType.TabIndex = 2;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(10, 110);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new System.Drawing.Size(55, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 1131;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "LM:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(63, 163);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(69, 21);
            this.txtWeight.StayInBoxAfterEnter = false;
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 7;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(184, 136);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(43, 21);
            this.txtHeight.StayInBoxAfterEnter = false;
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 6;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(124, 136);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(43, 21);
            this.txtWidth.StayInBoxAfterEnter = false;
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 5;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(63, 136);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(43, 21);
            this.txtLength.StayInBoxAfterEnter = false;
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 4;
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(171, 141);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 1132;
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
            this.labelExtended1.Location = new System.Drawing.Point(110, 141);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 1134;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "*";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.labelExtended1.WordWrap = false;
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(10, 163);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(57, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 1138;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // 
            // lblLength
            // 
            this.lblLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLength.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLength.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLength.Location = new System.Drawing.Point(10, 137);
            this.lblLength.Name = "lblLength";
            this.lblLength.Rotate = false;
            this.lblLength.Size = new System.Drawing.Size(57, 20);
            this.lblLength.StyleName = "LabelDefault";
            this.lblLength.TabIndex = 1139;
            this.lblLength.TabStop = false;
            this.lblLength.Text = "L*W*H:";
            this.lblLength.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLength.WordWrap = false;
            // 
            // btnDamagedAndInfo
            // 
            this.btnDamagedAndInfo.Location = new System.Drawing.Point(194, 159);
            this.btnDamagedAndInfo.Name = "btnDamagedAndInfo";
            this.btnDamagedAndInfo.Size = new System.Drawing.Size(40, 55);
            this.btnDamagedAndInfo.TabIndex = 1140;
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
            this.btnDMG.Location = new System.Drawing.Point(194, 159);
            this.btnDMG.Name = "btnDMG";
            this.btnDMG.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDMG.PressedImage")));
            this.btnDMG.Size = new System.Drawing.Size(40, 55);
            this.btnDMG.StretchImage = true;
            this.btnDMG.StyleName = "ButtonDefault";
            this.btnDMG.TabIndex = 1141;
            this.btnDMG.Click += new System.EventHandler(this.btnDMG_Click);
            // 
            // lblShipment
            // 
            this.lblShipment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipment.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipment.Location = new System.Drawing.Point(10, 26);
            this.lblShipment.Name = "lblShipment";
            this.lblShipment.Rotate = false;
            this.lblShipment.Size = new System.Drawing.Size(214, 21);
            this.lblShipment.StyleName = "LabelDefault";
            this.lblShipment.TabIndex = 1142;
            this.lblShipment.TabStop = false;
            this.lblShipment.Text = "Shp:   500000055555001";
            this.lblShipment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipment.WordWrap = false;
            this.lblShipment.Click += new System.EventHandler(this.lblShipment_Click);
            // 
            // lblRouting
            // 
            this.lblRouting.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblRouting.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblRouting.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRouting.Location = new System.Drawing.Point(10, 83);
            this.lblRouting.Name = "lblRouting";
            this.lblRouting.Rotate = false;
            this.lblRouting.Size = new System.Drawing.Size(214, 21);
            this.lblRouting.StyleName = "LabelCenterLarge";
            this.lblRouting.TabIndex = 1145;
            this.lblRouting.TabStop = false;
            this.lblRouting.Text = "Tour:";
            this.lblRouting.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblRouting.WordWrap = false;
            this.lblRouting.Click += new System.EventHandler(this.lblRelation_Click);
            // 
            // lblPLZ
            // 
            this.lblPLZ.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPLZ.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPLZ.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPLZ.Location = new System.Drawing.Point(10, 45);
            this.lblPLZ.Name = "lblPLZ";
            this.lblPLZ.Rotate = false;
            this.lblPLZ.Size = new System.Drawing.Size(171, 21);
            this.lblPLZ.StyleName = "LabelDefault";
            this.lblPLZ.TabIndex = 1143;
            this.lblPLZ.TabStop = false;
            this.lblPLZ.Text = "PLZ: 2540";
            this.lblPLZ.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPLZ.WordWrap = false;
            this.lblPLZ.Click += new System.EventHandler(this.lblPLZ_Click);
            // 
            // lblUnloaded
            // 
            this.lblUnloaded.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblUnloaded.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblUnloaded.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblUnloaded.Location = new System.Drawing.Point(186, 46);
            this.lblUnloaded.Name = "lblUnloaded";
            this.lblUnloaded.Rotate = false;
            this.lblUnloaded.Size = new System.Drawing.Size(40, 21);
            this.lblUnloaded.StyleName = "LabelDefault";
            this.lblUnloaded.TabIndex = 1144;
            this.lblUnloaded.TabStop = false;
            this.lblUnloaded.Text = "1/3";
            this.lblUnloaded.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblUnloaded.WordWrap = false;
            this.lblUnloaded.Click += new System.EventHandler(this.lblUnloaded_Click);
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
            this.btnPackageType.Location = new System.Drawing.Point(148, 160);
            this.btnPackageType.Name = "btnPackageType";
            this.btnPackageType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPackageType.PressedImage")));
            this.btnPackageType.Size = new System.Drawing.Size(40, 41);
            this.btnPackageType.StretchImage = true;
            this.btnPackageType.StyleName = "ButtonSmallCaption";
            this.btnPackageType.TabIndex = 1146;
            this.btnPackageType.Click += new System.EventHandler(this.btnPackageType_Click);
            // 
            // lblRelation
            // 
            this.lblRelation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblRelation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblRelation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblRelation.Location = new System.Drawing.Point(10, 62);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Rotate = false;
            this.lblRelation.Size = new System.Drawing.Size(214, 21);
            this.lblRelation.StyleName = "LabelDefault";
            this.lblRelation.TabIndex = 1147;
            this.lblRelation.TabStop = false;
            this.lblRelation.Text = "Rel: Absfrtr";
            this.lblRelation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblRelation.WordWrap = false;
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocation.Location = new System.Drawing.Point(10, 190);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Rotate = false;
            this.lblLocation.Size = new System.Drawing.Size(57, 21);
            this.lblLocation.StyleName = "LabelDefault";
            this.lblLocation.TabIndex = 1148;
            this.lblLocation.TabStop = false;
            this.lblLocation.Text = "Loc.:";
            this.lblLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLocation.WordWrap = false;
            // 
            // txtLocation
            // 
            this.txtLocation.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtLocation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLocation.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtLocation.IsNumeric = false;
            this.txtLocation.Location = new System.Drawing.Point(63, 190);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(79, 21);
            this.txtLocation.StayInBoxAfterEnter = false;
            this.txtLocation.StyleName = "TextBoxDefault";
            this.txtLocation.TabIndex = 8;
            // 
            // FormUnloadingScanColloScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblRelation);
            this.Controls.Add(this.btnPackageType);
            this.Controls.Add(this.lblRouting);
            this.Controls.Add(this.lblUnloaded);
            this.Controls.Add(this.lblPLZ);
            this.Controls.Add(this.lblShipment);
            this.Controls.Add(this.btnDMG);
            this.Controls.Add(this.btnDamagedAndInfo);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.txtQtyPackageType);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrintTransportColloLabel);
            this.Controls.Add(this.btnCopyColloData);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.txtColloSearchString);
            this.Controls.Add(this.lblColloSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormUnloadingScanColloScan";
            this.Text = "UnloadingScan";
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtColloSearchString;
        private Core.Controls.LabelExtended lblColloSearchString;
        private Core.Controls.ButtonExtended btnPrintTransportColloLabel;
        private Core.Controls.ButtonExtended btnFinish;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Gui.Base.TakePictureButton TakePictureButton;
        private Core.Controls.ButtonExtended btnCopyColloData;
        private Core.Controls.ListPickerExtended lpPackageType;
        private Core.Controls.TextBoxExtended txtQtyPackageType;
        private Core.Controls.LabelExtended lblPackageType;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.TextBoxExtended txtHeight;
        private Core.Controls.TextBoxExtended txtWidth;
        private Core.Controls.TextBoxExtended txtLength;
        private Core.Controls.LabelExtended labelExtended2;
        private Core.Controls.LabelExtended labelExtended1;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.LabelExtended lblLength;
        private Core.Gui.Base.DamageInfoButton btnDamagedAndInfo;
        private Core.Controls.ButtonExtended btnDMG;
        private Core.Controls.LabelExtended lblShipment;
        private Core.Controls.LabelExtended lblRouting;
        private Core.Controls.LabelExtended lblPLZ;
        private Core.Controls.LabelExtended lblUnloaded;
        private Core.Controls.ButtonExtended btnPackageType;
        private Core.Controls.LabelExtended lblRelation;
        private Core.Controls.LabelExtended lblLocation;
        private Core.Controls.TextBoxExtended txtLocation;
    }
}

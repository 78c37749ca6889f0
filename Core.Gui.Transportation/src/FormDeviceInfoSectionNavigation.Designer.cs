namespace Core.Gui.Transportation
{
    partial class FormDeviceInfoSectionNavigation
    {
        #region -Designer Code-
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblTargetAddress;
        private Core.Controls.TextBoxExtended txtAddressToNavigate;
        private Core.Controls.CheckBoxExtended chkNavi;
        private Core.Controls.TextBoxExtended txtMileageEnd;
        private Core.Controls.LabelExtended lblTo;
        private Core.Controls.TextBoxExtended txtShipmentNumberEnd;
        private Core.Controls.ButtonExtended btnToType;
        private Core.Controls.DataGridExtended gridLogbook;
        private Core.Controls.LabelExtended lblShipmentNumberEnd;
        private Core.Controls.LabelExtended lblEndInfo;
        private Core.Controls.TextBoxExtended txtShipmentNumberStart;
        private Core.Controls.LabelExtended lblShipmentNumberStart;
        private Core.Controls.ButtonExtended btnFromType;
        private Core.Controls.LabelExtended lblStartInfo;
        private Core.Controls.LabelExtended lblFrom;
        private Core.Controls.TextBoxExtended txtMileageStart;
        private Core.Controls.LabelExtended lblMileage;
        private Core.Controls.ButtonExtended btnStart;
        private Core.Controls.ButtonExtended btnEnd;
        private Core.Controls.LabelExtended lblAdressInformation;
        private Core.Controls.ButtonExtended btnStartNavigation;
        private Core.Controls.ButtonExtended btnEndNavigation;
        private Core.Controls.ButtonExtended btnMinimize;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceInfoSectionNavigation));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblTargetAddress = new Core.Controls.LabelExtended();
            this.txtAddressToNavigate = new Core.Controls.TextBoxExtended();
            this.chkNavi = new Core.Controls.CheckBoxExtended();
            this.txtMileageEnd = new Core.Controls.TextBoxExtended();
            this.lblTo = new Core.Controls.LabelExtended();
            this.txtShipmentNumberEnd = new Core.Controls.TextBoxExtended();
            this.btnToType = new Core.Controls.ButtonExtended();
            this.gridLogbook = new Core.Controls.DataGridExtended();
            this.lblShipmentNumberEnd = new Core.Controls.LabelExtended();
            this.lblEndInfo = new Core.Controls.LabelExtended();
            this.txtShipmentNumberStart = new Core.Controls.TextBoxExtended();
            this.lblShipmentNumberStart = new Core.Controls.LabelExtended();
            this.btnFromType = new Core.Controls.ButtonExtended();
            this.lblStartInfo = new Core.Controls.LabelExtended();
            this.lblFrom = new Core.Controls.LabelExtended();
            this.txtMileageStart = new Core.Controls.TextBoxExtended();
            this.lblMileage = new Core.Controls.LabelExtended();
            this.btnStart = new Core.Controls.ButtonExtended();
            this.btnEnd = new Core.Controls.ButtonExtended();
            this.lblAdressInformation = new Core.Controls.LabelExtended();
            this.btnStartNavigation = new Core.Controls.ButtonExtended();
            this.btnEndNavigation = new Core.Controls.ButtonExtended();
            this.btnMinimize = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridLogbook)).BeginInit();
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
            this.StatusBar.TabIndex = 1053;
            // 
            // lblTargetAddress
            // 
            this.lblTargetAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblTargetAddress.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblTargetAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblTargetAddress.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTargetAddress.Location = new System.Drawing.Point(69, 128);
            this.lblTargetAddress.Name = "lblTargetAddress";
            this.lblTargetAddress.Size = new System.Drawing.Size(166, 32);
            this.lblTargetAddress.StyleName = "LabelDefault";
            this.lblTargetAddress.TabIndex = 1084;
            this.lblTargetAddress.TabStop = false;
            this.lblTargetAddress.Text = "Adresse:";
            this.lblTargetAddress.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblTargetAddress.WordWrap = false;
            // 
            // txtAddressToNavigate
            // 
            this.txtAddressToNavigate.AcceptsReturn = true;
            this.txtAddressToNavigate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddressToNavigate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtAddressToNavigate.FieldValidator = null;
            this.txtAddressToNavigate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtAddressToNavigate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtAddressToNavigate.Location = new System.Drawing.Point(69, 159);
            this.txtAddressToNavigate.Name = "txtAddressToNavigate";
            this.txtAddressToNavigate.Size = new System.Drawing.Size(164, 21);
            this.txtAddressToNavigate.StyleName = "TextBoxDefault";
            this.txtAddressToNavigate.TabIndex = 5;
            // 
            // chkNavi
            // 
            this.chkNavi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkNavi.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.chkNavi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.chkNavi.Location = new System.Drawing.Point(6, 204);
            this.chkNavi.Name = "chkNavi";
            this.chkNavi.Size = new System.Drawing.Size(45, 18);
            this.chkNavi.StyleName = "CheckBoxDefault";
            this.chkNavi.TabIndex = 4;
            this.chkNavi.Text = "Navi";
            // 
            // txtMileageEnd
            // 
            this.txtMileageEnd.AcceptsReturn = true;
            this.txtMileageEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMileageEnd.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtMileageEnd.FieldValidator = null;
            this.txtMileageEnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileageEnd.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtMileageEnd.Location = new System.Drawing.Point(69, 223);
            this.txtMileageEnd.Name = "txtMileageEnd";
            this.txtMileageEnd.Size = new System.Drawing.Size(78, 21);
            this.txtMileageEnd.StyleName = "TextBoxDefault";
            this.txtMileageEnd.TabIndex = 6;
            // 
            // lblTo
            // 
            this.lblTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblTo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblTo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTo.Location = new System.Drawing.Point(7, 108);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(226, 21);
            this.lblTo.StyleName = "LabelDefault";
            this.lblTo.TabIndex = 1083;
            this.lblTo.TabStop = false;
            this.lblTo.Text = "Nach:";
            this.lblTo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblTo.WordWrap = false;
            // 
            // txtShipmentNumberEnd
            // 
            this.txtShipmentNumberEnd.AcceptsReturn = true;
            this.txtShipmentNumberEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShipmentNumberEnd.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtShipmentNumberEnd.FieldValidator = null;
            this.txtShipmentNumberEnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtShipmentNumberEnd.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtShipmentNumberEnd.Location = new System.Drawing.Point(69, 184);
            this.txtShipmentNumberEnd.Name = "txtShipmentNumberEnd";
            this.txtShipmentNumberEnd.Size = new System.Drawing.Size(164, 21);
            this.txtShipmentNumberEnd.StyleName = "TextBoxDefault";
            this.txtShipmentNumberEnd.TabIndex = 4;
            // 
            // btnToType
            // 
            this.btnToType.Attention = false;
            this.btnToType.AttentionImage = null;
            this.btnToType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToType.BackgroundImage")));
            this.btnToType.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnToType.DisabledImage = null;
            this.btnToType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnToType.Location = new System.Drawing.Point(7, 128);
            this.btnToType.Name = "btnToType";
            this.btnToType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnToType.PressedImage")));
            this.btnToType.Size = new System.Drawing.Size(52, 52);
            this.btnToType.StretchImage = true;
            this.btnToType.StyleName = "";
            this.btnToType.TabIndex = 3;
            this.btnToType.TabStop = false;
            // 
            // gridLogbook
            // 
            this.gridLogbook.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridLogbook.ColumnHeadersVisible = false;
            this.gridLogbook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLogbook.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.gridLogbook.Location = new System.Drawing.Point(0, 0);
            this.gridLogbook.Name = "gridLogbook";
            this.gridLogbook.RowHeadersVisible = false;
            this.gridLogbook.SelectedItem = null;
            this.gridLogbook.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.gridLogbook.Size = new System.Drawing.Size(232, 246);
            this.gridLogbook.StyleName = "DataGridDefault";
            this.gridLogbook.TabIndex = 1;
            // 
            // lblShipmentNumberEnd
            // 
            this.lblShipmentNumberEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentNumberEnd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentNumberEnd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentNumberEnd.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentNumberEnd.Location = new System.Drawing.Point(7, 182);
            this.lblShipmentNumberEnd.Name = "lblShipmentNumberEnd";
            this.lblShipmentNumberEnd.Size = new System.Drawing.Size(64, 22);
            this.lblShipmentNumberEnd.StyleName = "LabelDefault";
            this.lblShipmentNumberEnd.TabIndex = 1082;
            this.lblShipmentNumberEnd.TabStop = false;
            this.lblShipmentNumberEnd.Text = "A#:";
            this.lblShipmentNumberEnd.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentNumberEnd.WordWrap = false;
            // 
            // lblEndInfo
            // 
            this.lblEndInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblEndInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblEndInfo.ForeColor = System.Drawing.Color.White;
            this.lblEndInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblEndInfo.Location = new System.Drawing.Point(69, 128);
            this.lblEndInfo.Name = "lblEndInfo";
            this.lblEndInfo.Size = new System.Drawing.Size(164, 52);
            this.lblEndInfo.StyleName = "LabelDefault";
            this.lblEndInfo.TabIndex = 1081;
            this.lblEndInfo.TabStop = false;
            this.lblEndInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblEndInfo.WordWrap = false;
            // 
            // txtShipmentNumberStart
            // 
            this.txtShipmentNumberStart.AcceptsReturn = true;
            this.txtShipmentNumberStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShipmentNumberStart.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtShipmentNumberStart.FieldValidator = null;
            this.txtShipmentNumberStart.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtShipmentNumberStart.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtShipmentNumberStart.Location = new System.Drawing.Point(69, 79);
            this.txtShipmentNumberStart.Name = "txtShipmentNumberStart";
            this.txtShipmentNumberStart.Size = new System.Drawing.Size(164, 21);
            this.txtShipmentNumberStart.StyleName = "TextBoxDefault";
            this.txtShipmentNumberStart.TabIndex = 2;
            // 
            // lblShipmentNumberStart
            // 
            this.lblShipmentNumberStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentNumberStart.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentNumberStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentNumberStart.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentNumberStart.Location = new System.Drawing.Point(7, 79);
            this.lblShipmentNumberStart.Name = "lblShipmentNumberStart";
            this.lblShipmentNumberStart.Size = new System.Drawing.Size(64, 21);
            this.lblShipmentNumberStart.StyleName = "LabelDefault";
            this.lblShipmentNumberStart.TabIndex = 1078;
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
            this.btnFromType.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnFromType.DisabledImage = null;
            this.btnFromType.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnFromType.Location = new System.Drawing.Point(6, 24);
            this.btnFromType.Name = "btnFromType";
            this.btnFromType.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnFromType.PressedImage")));
            this.btnFromType.Size = new System.Drawing.Size(52, 52);
            this.btnFromType.StretchImage = true;
            this.btnFromType.StyleName = "";
            this.btnFromType.TabIndex = 1;
            this.btnFromType.TabStop = false;
            // 
            // lblStartInfo
            // 
            this.lblStartInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblStartInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblStartInfo.ForeColor = System.Drawing.Color.White;
            this.lblStartInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblStartInfo.Location = new System.Drawing.Point(69, 24);
            this.lblStartInfo.Name = "lblStartInfo";
            this.lblStartInfo.Size = new System.Drawing.Size(164, 52);
            this.lblStartInfo.StyleName = "LabelDefault";
            this.lblStartInfo.TabIndex = 1077;
            this.lblStartInfo.TabStop = false;
            this.lblStartInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblStartInfo.WordWrap = false;
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblFrom.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblFrom.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblFrom.Location = new System.Drawing.Point(6, 4);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(227, 21);
            this.lblFrom.StyleName = "LabelDefault";
            this.lblFrom.TabIndex = 1076;
            this.lblFrom.TabStop = false;
            this.lblFrom.Text = "Von:";
            this.lblFrom.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblFrom.WordWrap = false;
            // 
            // txtMileageStart
            // 
            this.txtMileageStart.AcceptsReturn = true;
            this.txtMileageStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMileageStart.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtMileageStart.FieldValidator = null;
            this.txtMileageStart.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileageStart.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtMileageStart.Location = new System.Drawing.Point(69, 223);
            this.txtMileageStart.Name = "txtMileageStart";
            this.txtMileageStart.Size = new System.Drawing.Size(78, 21);
            this.txtMileageStart.StyleName = "TextBoxDefault";
            this.txtMileageStart.TabIndex = 6;
            // 
            // lblMileage
            // 
            this.lblMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMileage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblMileage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileage.Location = new System.Drawing.Point(7, 223);
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Size = new System.Drawing.Size(51, 21);
            this.lblMileage.StyleName = "LabelDefault";
            this.lblMileage.TabIndex = 1070;
            this.lblMileage.TabStop = false;
            this.lblMileage.Text = "km:";
            this.lblMileage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblMileage.WordWrap = false;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStart.Attention = false;
            this.btnStart.AttentionImage = null;
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStart.DisabledImage = null;
            this.btnStart.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnStart.Location = new System.Drawing.Point(153, 210);
            this.btnStart.Name = "btnStart";
            this.btnStart.PressedImage = null;
            this.btnStart.Size = new System.Drawing.Size(80, 35);
            this.btnStart.StretchImage = true;
            this.btnStart.StyleName = "ButtonDefault";
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnd.Attention = false;
            this.btnEnd.AttentionImage = null;
            this.btnEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.BackgroundImage")));
            this.btnEnd.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnEnd.DisabledImage = null;
            this.btnEnd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnEnd.Location = new System.Drawing.Point(153, 210);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.PressedImage = null;
            this.btnEnd.Size = new System.Drawing.Size(80, 35);
            this.btnEnd.StretchImage = true;
            this.btnEnd.StyleName = "ButtonDefault";
            this.btnEnd.TabIndex = 111;
            this.btnEnd.Text = "End";
            // 
            // lblAdressInformation
            // 
            this.lblAdressInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblAdressInformation.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblAdressInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblAdressInformation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAdressInformation.Location = new System.Drawing.Point(3, 3);
            this.lblAdressInformation.Name = "lblAdressInformation";
            this.lblAdressInformation.Size = new System.Drawing.Size(234, 75);
            this.lblAdressInformation.StyleName = "LabelDefault";
            this.lblAdressInformation.TabIndex = 1099;
            this.lblAdressInformation.TabStop = false;
            this.lblAdressInformation.Text = "Straße:";
            this.lblAdressInformation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAdressInformation.WordWrap = false;
            // 
            // btnStartNavigation
            // 
            this.btnStartNavigation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStartNavigation.Attention = false;
            this.btnStartNavigation.AttentionImage = null;
            this.btnStartNavigation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStartNavigation.BackgroundImage")));
            this.btnStartNavigation.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStartNavigation.DisabledImage = null;
            this.btnStartNavigation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnStartNavigation.Location = new System.Drawing.Point(3, 84);
            this.btnStartNavigation.Name = "btnStartNavigation";
            this.btnStartNavigation.PressedImage = null;
            this.btnStartNavigation.Size = new System.Drawing.Size(234, 35);
            this.btnStartNavigation.StretchImage = true;
            this.btnStartNavigation.StyleName = "ButtonDefault";
            this.btnStartNavigation.TabIndex = 6;
            this.btnStartNavigation.Text = "Start";
            this.btnStartNavigation.Click += new System.EventHandler(this.BtnStartNavigationClick);
            // 
            // btnEndNavigation
            // 
            this.btnEndNavigation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEndNavigation.Attention = false;
            this.btnEndNavigation.AttentionImage = null;
            this.btnEndNavigation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEndNavigation.BackgroundImage")));
            this.btnEndNavigation.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnEndNavigation.DisabledImage = null;
            this.btnEndNavigation.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnEndNavigation.Location = new System.Drawing.Point(3, 231);
            this.btnEndNavigation.Name = "btnEndNavigation";
            this.btnEndNavigation.PressedImage = null;
            this.btnEndNavigation.Size = new System.Drawing.Size(88, 35);
            this.btnEndNavigation.StretchImage = true;
            this.btnEndNavigation.StyleName = "ButtonDefault";
            this.btnEndNavigation.TabIndex = 8;
            this.btnEndNavigation.Text = "Beenden";
            this.btnEndNavigation.Click += new System.EventHandler(this.BtnEndNavigationClick);
            // 
            // btnMinimize
            // 
            this.btnMinimize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMinimize.Attention = false;
            this.btnMinimize.AttentionImage = null;
            this.btnMinimize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMinimize.BackgroundImage")));
            this.btnMinimize.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMinimize.DisabledImage = null;
            this.btnMinimize.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMinimize.Location = new System.Drawing.Point(149, 231);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.PressedImage = null;
            this.btnMinimize.Size = new System.Drawing.Size(88, 35);
            this.btnMinimize.StretchImage = true;
            this.btnMinimize.StyleName = "ButtonDefault";
            this.btnMinimize.TabIndex = 1100;
            this.btnMinimize.Text = "Minimieren";
            this.btnMinimize.Click += new System.EventHandler(this.BtnMinimizeClick);
            // 
            // FormDeviceInfoSectionNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnMinimize);
            this.Controls.Add(this.btnEndNavigation);
            this.Controls.Add(this.lblAdressInformation);
            this.Controls.Add(this.btnStartNavigation);
            this.Controls.Add(this.StatusBar);
            this.Name = "frmDeviceInfoSectionNavigation";
            this.Text = "Fahrtenbuch";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmDeviceInfoSectionNavigationClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridLogbook)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}

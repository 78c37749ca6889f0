namespace Core.Gui.Transportation
{
    partial class FormTourEnd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTourEnd));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtMileage = new Core.Controls.TextBoxExtended();
            this.lblMileage = new Core.Controls.LabelExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.lblDeliveryShipmentNOK = new Core.Controls.LabelExtended();
            this.lblDeliveryShipmentOK = new Core.Controls.LabelExtended();
            this.lblDeliveryShipmentCount = new Core.Controls.LabelExtended();
            this.lblDeliveryShipment = new Core.Controls.LabelExtended();
            this.lblPickupShipmentNOK = new Core.Controls.LabelExtended();
            this.lblPickupShipmentOK = new Core.Controls.LabelExtended();
            this.lblPickupShipmentCount = new Core.Controls.LabelExtended();
            this.lblPickupShipments = new Core.Controls.LabelExtended();
            this.lblDiff = new Core.Controls.LabelExtended();
            this.lblActual = new Core.Controls.LabelExtended();
            this.lblDebit = new Core.Controls.LabelExtended();
            this.lblCOD = new Core.Controls.LabelExtended();
            this.lblNotReplicatedCount = new Core.Controls.LabelExtended();
            this.lblNotReplicatedCountValue = new Core.Controls.LabelExtended();
            this.lblOff = new Core.Controls.LabelExtended();
            this.lblCODDebit = new Core.Controls.LabelExtended();
            this.lblCODActual = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.panelExtended1 = new Core.Controls.PanelExtended();
            this.panelExtended2 = new Core.Controls.PanelExtended();
            this.panelExtended3 = new Core.Controls.PanelExtended();
            this.panelExtended4 = new Core.Controls.PanelExtended();
            this.panelExtended5 = new Core.Controls.PanelExtended();
            this.panelExtended6 = new Core.Controls.PanelExtended();
            this.panelExtended7 = new Core.Controls.PanelExtended();
            this.panelExtended8 = new Core.Controls.PanelExtended();
            this.panelExtended9 = new Core.Controls.PanelExtended();
            this.panelExtended10 = new Core.Controls.PanelExtended();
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
            this.StatusBar.TabIndex = 1054;
            this.StatusBar.TabStop = false;
            // 
            // txtMileage
            // 
            this.txtMileage.AcceptsReturn = true;
            this.txtMileage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMileage.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtMileage.FieldValidator = null;
            this.txtMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileage.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtMileage.IsNumeric = false;
            this.txtMileage.Location = new System.Drawing.Point(69, 243);
            this.txtMileage.Name = "txtMileage";
            this.txtMileage.Size = new System.Drawing.Size(94, 21);
            this.txtMileage.StyleName = "TextBoxDefault";
            this.txtMileage.TabIndex = 1;
            // 
            // lblMileage
            // 
            this.lblMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMileage.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblMileage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileage.Location = new System.Drawing.Point(66, 221);
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Rotate = false;
            this.lblMileage.Size = new System.Drawing.Size(100, 21);
            this.lblMileage.StyleName = "LabelDefault";
            this.lblMileage.TabIndex = 1071;
            this.lblMileage.TabStop = false;
            this.lblMileage.Text = "Endkilometer:";
            this.lblMileage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblMileage.WordWrap = false;
            // 
            // btnLogo
            // 
            this.btnLogo.Attention = false;
            this.btnLogo.AttentionImage = null;
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.Caption = "";
            this.btnLogo.CaptionMargin = 0;
            this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogo.DisabledImage = null;
            this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogo.LabelWidth = 0;
            this.btnLogo.Location = new System.Drawing.Point(0, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.Size = new System.Drawing.Size(240, 50);
            this.btnLogo.StretchImage = true;
            this.btnLogo.StyleName = "ButtonDefault";
            this.btnLogo.TabIndex = 1072;
            this.btnLogo.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "1";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(196, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.BtnEndClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "Abbruch";
            this.btnCancel.CaptionMargin = 5;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.DisabledImage")));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(3, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(40, 55);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 1078;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // lblDeliveryShipmentNOK
            // 
            this.lblDeliveryShipmentNOK.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDeliveryShipmentNOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryShipmentNOK.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDeliveryShipmentNOK.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDeliveryShipmentNOK.Location = new System.Drawing.Point(190, 105);
            this.lblDeliveryShipmentNOK.Name = "lblDeliveryShipmentNOK";
            this.lblDeliveryShipmentNOK.Rotate = false;
            this.lblDeliveryShipmentNOK.Size = new System.Drawing.Size(46, 30);
            this.lblDeliveryShipmentNOK.StyleName = "LabelDefaultTourEndContent";
            this.lblDeliveryShipmentNOK.TabIndex = 1116;
            this.lblDeliveryShipmentNOK.TabStop = false;
            this.lblDeliveryShipmentNOK.Text = "5";
            this.lblDeliveryShipmentNOK.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDeliveryShipmentNOK.WordWrap = false;
            // 
            // lblDeliveryShipmentOK
            // 
            this.lblDeliveryShipmentOK.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDeliveryShipmentOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryShipmentOK.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDeliveryShipmentOK.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDeliveryShipmentOK.Location = new System.Drawing.Point(141, 105);
            this.lblDeliveryShipmentOK.Name = "lblDeliveryShipmentOK";
            this.lblDeliveryShipmentOK.Rotate = false;
            this.lblDeliveryShipmentOK.Size = new System.Drawing.Size(46, 30);
            this.lblDeliveryShipmentOK.StyleName = "LabelDefaultTourEndContent";
            this.lblDeliveryShipmentOK.TabIndex = 1115;
            this.lblDeliveryShipmentOK.TabStop = false;
            this.lblDeliveryShipmentOK.Text = "5";
            this.lblDeliveryShipmentOK.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDeliveryShipmentOK.WordWrap = false;
            // 
            // lblDeliveryShipmentCount
            // 
            this.lblDeliveryShipmentCount.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDeliveryShipmentCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryShipmentCount.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDeliveryShipmentCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDeliveryShipmentCount.Location = new System.Drawing.Point(95, 105);
            this.lblDeliveryShipmentCount.Name = "lblDeliveryShipmentCount";
            this.lblDeliveryShipmentCount.Rotate = false;
            this.lblDeliveryShipmentCount.Size = new System.Drawing.Size(46, 30);
            this.lblDeliveryShipmentCount.StyleName = "LabelDefaultTourEndContent";
            this.lblDeliveryShipmentCount.TabIndex = 1114;
            this.lblDeliveryShipmentCount.TabStop = false;
            this.lblDeliveryShipmentCount.Text = "5";
            this.lblDeliveryShipmentCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDeliveryShipmentCount.WordWrap = false;
            // 
            // lblDeliveryShipment
            // 
            this.lblDeliveryShipment.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDeliveryShipment.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDeliveryShipment.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDeliveryShipment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDeliveryShipment.Location = new System.Drawing.Point(4, 106);
            this.lblDeliveryShipment.Name = "lblDeliveryShipment";
            this.lblDeliveryShipment.Rotate = false;
            this.lblDeliveryShipment.Size = new System.Drawing.Size(107, 30);
            this.lblDeliveryShipment.StyleName = "LabelDefaultTourEnd";
            this.lblDeliveryShipment.TabIndex = 1113;
            this.lblDeliveryShipment.TabStop = false;
            this.lblDeliveryShipment.Text = "Zustellsdg:";
            this.lblDeliveryShipment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDeliveryShipment.WordWrap = false;
            // 
            // lblPickupShipmentNOK
            // 
            this.lblPickupShipmentNOK.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblPickupShipmentNOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPickupShipmentNOK.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPickupShipmentNOK.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblPickupShipmentNOK.Location = new System.Drawing.Point(190, 75);
            this.lblPickupShipmentNOK.Name = "lblPickupShipmentNOK";
            this.lblPickupShipmentNOK.Rotate = false;
            this.lblPickupShipmentNOK.Size = new System.Drawing.Size(46, 30);
            this.lblPickupShipmentNOK.StyleName = "LabelDefaultTourEndContent";
            this.lblPickupShipmentNOK.TabIndex = 1112;
            this.lblPickupShipmentNOK.TabStop = false;
            this.lblPickupShipmentNOK.Text = "5";
            this.lblPickupShipmentNOK.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPickupShipmentNOK.WordWrap = false;
            // 
            // lblPickupShipmentOK
            // 
            this.lblPickupShipmentOK.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblPickupShipmentOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPickupShipmentOK.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPickupShipmentOK.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblPickupShipmentOK.Location = new System.Drawing.Point(141, 75);
            this.lblPickupShipmentOK.Name = "lblPickupShipmentOK";
            this.lblPickupShipmentOK.Rotate = false;
            this.lblPickupShipmentOK.Size = new System.Drawing.Size(46, 30);
            this.lblPickupShipmentOK.StyleName = "LabelDefaultTourEndContent";
            this.lblPickupShipmentOK.TabIndex = 1111;
            this.lblPickupShipmentOK.TabStop = false;
            this.lblPickupShipmentOK.Text = "5";
            this.lblPickupShipmentOK.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPickupShipmentOK.WordWrap = false;
            // 
            // lblPickupShipmentCount
            // 
            this.lblPickupShipmentCount.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblPickupShipmentCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPickupShipmentCount.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPickupShipmentCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblPickupShipmentCount.Location = new System.Drawing.Point(95, 75);
            this.lblPickupShipmentCount.Name = "lblPickupShipmentCount";
            this.lblPickupShipmentCount.Rotate = false;
            this.lblPickupShipmentCount.Size = new System.Drawing.Size(46, 30);
            this.lblPickupShipmentCount.StyleName = "LabelDefaultTourEndContent";
            this.lblPickupShipmentCount.TabIndex = 1110;
            this.lblPickupShipmentCount.TabStop = false;
            this.lblPickupShipmentCount.Text = "5";
            this.lblPickupShipmentCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPickupShipmentCount.WordWrap = false;
            // 
            // lblPickupShipments
            // 
            this.lblPickupShipments.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblPickupShipments.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPickupShipments.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblPickupShipments.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPickupShipments.Location = new System.Drawing.Point(4, 78);
            this.lblPickupShipments.Name = "lblPickupShipments";
            this.lblPickupShipments.Rotate = false;
            this.lblPickupShipments.Size = new System.Drawing.Size(107, 30);
            this.lblPickupShipments.StyleName = "LabelDefaultTourEnd";
            this.lblPickupShipments.TabIndex = 1109;
            this.lblPickupShipments.TabStop = false;
            this.lblPickupShipments.Text = "Abholsdg:";
            this.lblPickupShipments.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPickupShipments.WordWrap = false;
            // 
            // lblDiff
            // 
            this.lblDiff.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDiff.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDiff.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDiff.Location = new System.Drawing.Point(193, 56);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Rotate = false;
            this.lblDiff.Size = new System.Drawing.Size(43, 17);
            this.lblDiff.StyleName = "LabelDefaultTourEndCenter";
            this.lblDiff.TabIndex = 1108;
            this.lblDiff.TabStop = false;
            this.lblDiff.Text = "NOK";
            this.lblDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDiff.WordWrap = false;
            // 
            // lblActual
            // 
            this.lblActual.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblActual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblActual.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblActual.Location = new System.Drawing.Point(144, 56);
            this.lblActual.Name = "lblActual";
            this.lblActual.Rotate = false;
            this.lblActual.Size = new System.Drawing.Size(46, 17);
            this.lblActual.StyleName = "LabelDefaultTourEndCenter";
            this.lblActual.TabIndex = 1107;
            this.lblActual.TabStop = false;
            this.lblActual.Text = "OK";
            this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblActual.WordWrap = false;
            // 
            // lblDebit
            // 
            this.lblDebit.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblDebit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDebit.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDebit.Location = new System.Drawing.Point(98, 55);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Rotate = false;
            this.lblDebit.Size = new System.Drawing.Size(45, 17);
            this.lblDebit.StyleName = "LabelDefaultTourEndCenter";
            this.lblDebit.TabIndex = 1106;
            this.lblDebit.TabStop = false;
            this.lblDebit.Text = "Anz";
            this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDebit.WordWrap = false;
            // 
            // lblCOD
            // 
            this.lblCOD.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblCOD.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCOD.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblCOD.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCOD.Location = new System.Drawing.Point(4, 136);
            this.lblCOD.Name = "lblCOD";
            this.lblCOD.Rotate = false;
            this.lblCOD.Size = new System.Drawing.Size(107, 30);
            this.lblCOD.StyleName = "LabelDefaultTourEnd";
            this.lblCOD.TabIndex = 1117;
            this.lblCOD.TabStop = false;
            this.lblCOD.Text = "Nachnahme €";
            this.lblCOD.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCOD.WordWrap = false;
            // 
            // lblNotReplicatedCount
            // 
            this.lblNotReplicatedCount.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblNotReplicatedCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblNotReplicatedCount.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblNotReplicatedCount.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNotReplicatedCount.Location = new System.Drawing.Point(3, 165);
            this.lblNotReplicatedCount.Name = "lblNotReplicatedCount";
            this.lblNotReplicatedCount.Rotate = false;
            this.lblNotReplicatedCount.Size = new System.Drawing.Size(107, 30);
            this.lblNotReplicatedCount.StyleName = "LabelDefaultTourEnd";
            this.lblNotReplicatedCount.TabIndex = 1118;
            this.lblNotReplicatedCount.TabStop = false;
            this.lblNotReplicatedCount.Text = "Nicht übertr:";
            this.lblNotReplicatedCount.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNotReplicatedCount.WordWrap = false;
            // 
            // lblNotReplicatedCountValue
            // 
            this.lblNotReplicatedCountValue.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblNotReplicatedCountValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblNotReplicatedCountValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblNotReplicatedCountValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblNotReplicatedCountValue.Location = new System.Drawing.Point(95, 165);
            this.lblNotReplicatedCountValue.Name = "lblNotReplicatedCountValue";
            this.lblNotReplicatedCountValue.Rotate = false;
            this.lblNotReplicatedCountValue.Size = new System.Drawing.Size(46, 30);
            this.lblNotReplicatedCountValue.StyleName = "LabelDefaultTourEndContent";
            this.lblNotReplicatedCountValue.TabIndex = 1119;
            this.lblNotReplicatedCountValue.TabStop = false;
            this.lblNotReplicatedCountValue.Text = "5";
            this.lblNotReplicatedCountValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNotReplicatedCountValue.WordWrap = false;
            // 
            // lblOff
            // 
            this.lblOff.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblOff.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblOff.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblOff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblOff.Location = new System.Drawing.Point(144, 135);
            this.lblOff.Name = "lblOff";
            this.lblOff.Rotate = false;
            this.lblOff.Size = new System.Drawing.Size(46, 30);
            this.lblOff.StyleName = "LabelDefaultTourEndCenter";
            this.lblOff.TabIndex = 1120;
            this.lblOff.TabStop = false;
            this.lblOff.Text = "von";
            this.lblOff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblOff.WordWrap = false;
            // 
            // lblCODDebit
            // 
            this.lblCODDebit.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblCODDebit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCODDebit.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblCODDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCODDebit.Location = new System.Drawing.Point(190, 135);
            this.lblCODDebit.Name = "lblCODDebit";
            this.lblCODDebit.Rotate = false;
            this.lblCODDebit.Size = new System.Drawing.Size(45, 30);
            this.lblCODDebit.StyleName = "LabelDefaultTourEndContent";
            this.lblCODDebit.TabIndex = 1121;
            this.lblCODDebit.TabStop = false;
            this.lblCODDebit.Text = "588,13";
            this.lblCODDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCODDebit.WordWrap = false;
            // 
            // lblCODActual
            // 
            this.lblCODActual.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblCODActual.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblCODActual.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblCODActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCODActual.Location = new System.Drawing.Point(95, 135);
            this.lblCODActual.Name = "lblCODActual";
            this.lblCODActual.Rotate = false;
            this.lblCODActual.Size = new System.Drawing.Size(45, 30);
            this.lblCODActual.StyleName = "LabelDefaultTourEndContent";
            this.lblCODActual.TabIndex = 1122;
            this.lblCODActual.TabStop = false;
            this.lblCODActual.Text = "358,55";
            this.lblCODActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCODActual.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Zurück";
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
            this.btnBack.TabIndex = 3;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // panelExtended1
            // 
            this.panelExtended1.Location = new System.Drawing.Point(144, 52);
            this.panelExtended1.Name = "panelExtended1";
            this.panelExtended1.Size = new System.Drawing.Size(1, 144);
            // 
            // panelExtended2
            // 
            this.panelExtended2.Location = new System.Drawing.Point(190, 52);
            this.panelExtended2.Name = "panelExtended2";
            this.panelExtended2.Size = new System.Drawing.Size(1, 114);
            // 
            // panelExtended3
            // 
            this.panelExtended3.Location = new System.Drawing.Point(238, 52);
            this.panelExtended3.Name = "panelExtended3";
            this.panelExtended3.Size = new System.Drawing.Size(1, 114);
            // 
            // panelExtended4
            // 
            this.panelExtended4.Location = new System.Drawing.Point(98, 52);
            this.panelExtended4.Name = "panelExtended4";
            this.panelExtended4.Size = new System.Drawing.Size(1, 144);
            // 
            // panelExtended5
            // 
            this.panelExtended5.Location = new System.Drawing.Point(98, 75);
            this.panelExtended5.Name = "panelExtended5";
            this.panelExtended5.Size = new System.Drawing.Size(140, 1);
            // 
            // panelExtended6
            // 
            this.panelExtended6.Location = new System.Drawing.Point(98, 105);
            this.panelExtended6.Name = "panelExtended6";
            this.panelExtended6.Size = new System.Drawing.Size(140, 1);
            // 
            // panelExtended7
            // 
            this.panelExtended7.Location = new System.Drawing.Point(98, 135);
            this.panelExtended7.Name = "panelExtended7";
            this.panelExtended7.Size = new System.Drawing.Size(140, 1);
            // 
            // panelExtended8
            // 
            this.panelExtended8.Location = new System.Drawing.Point(98, 165);
            this.panelExtended8.Name = "panelExtended8";
            this.panelExtended8.Size = new System.Drawing.Size(140, 1);
            // 
            // panelExtended9
            // 
            this.panelExtended9.Location = new System.Drawing.Point(98, 52);
            this.panelExtended9.Name = "panelExtended9";
            this.panelExtended9.Size = new System.Drawing.Size(140, 1);
            // 
            // panelExtended10
            // 
            this.panelExtended10.Location = new System.Drawing.Point(98, 195);
            this.panelExtended10.Name = "panelExtended10";
            this.panelExtended10.Size = new System.Drawing.Size(47, 1);
            // 
            // FormTourEnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.panelExtended10);
            this.Controls.Add(this.panelExtended9);
            this.Controls.Add(this.panelExtended8);
            this.Controls.Add(this.panelExtended7);
            this.Controls.Add(this.panelExtended6);
            this.Controls.Add(this.panelExtended5);
            this.Controls.Add(this.panelExtended4);
            this.Controls.Add(this.panelExtended3);
            this.Controls.Add(this.panelExtended2);
            this.Controls.Add(this.panelExtended1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblCODActual);
            this.Controls.Add(this.lblCODDebit);
            this.Controls.Add(this.lblOff);
            this.Controls.Add(this.lblNotReplicatedCountValue);
            this.Controls.Add(this.lblNotReplicatedCount);
            this.Controls.Add(this.lblCOD);
            this.Controls.Add(this.lblDeliveryShipmentNOK);
            this.Controls.Add(this.lblDeliveryShipmentOK);
            this.Controls.Add(this.lblDeliveryShipmentCount);
            this.Controls.Add(this.lblDeliveryShipment);
            this.Controls.Add(this.lblPickupShipmentNOK);
            this.Controls.Add(this.lblPickupShipmentOK);
            this.Controls.Add(this.lblPickupShipmentCount);
            this.Controls.Add(this.lblPickupShipments);
            this.Controls.Add(this.lblDiff);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.lblDebit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.lblMileage);
            this.Controls.Add(this.txtMileage);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormTourEnd";
            this.Text = "Tour End";
            this.ResumeLayout(false);
        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtMileage;
        private Core.Controls.LabelExtended lblMileage;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnCancel;
        private Core.Controls.LabelExtended lblDeliveryShipmentNOK;
        private Core.Controls.LabelExtended lblDeliveryShipmentOK;
        private Core.Controls.LabelExtended lblDeliveryShipmentCount;
        private Core.Controls.LabelExtended lblDeliveryShipment;
        private Core.Controls.LabelExtended lblPickupShipmentNOK;
        private Core.Controls.LabelExtended lblPickupShipmentOK;
        private Core.Controls.LabelExtended lblPickupShipmentCount;
        private Core.Controls.LabelExtended lblPickupShipments;
        private Core.Controls.LabelExtended lblDiff;
        private Core.Controls.LabelExtended lblActual;
        private Core.Controls.LabelExtended lblDebit;
        private Core.Controls.LabelExtended lblCOD;
        private Core.Controls.LabelExtended lblNotReplicatedCount;
        private Core.Controls.LabelExtended lblNotReplicatedCountValue;
        private Core.Controls.LabelExtended lblOff;
        private Core.Controls.LabelExtended lblCODDebit;
        private Core.Controls.LabelExtended lblCODActual;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.PanelExtended panelExtended1;
        private Core.Controls.PanelExtended panelExtended2;
        private Core.Controls.PanelExtended panelExtended3;
        private Core.Controls.PanelExtended panelExtended4;
        private Core.Controls.PanelExtended panelExtended5;
        private Core.Controls.PanelExtended panelExtended6;
        private Core.Controls.PanelExtended panelExtended7;
        private Core.Controls.PanelExtended panelExtended8;
        private Core.Controls.PanelExtended panelExtended9;
        private Core.Controls.PanelExtended panelExtended10;
    }
}

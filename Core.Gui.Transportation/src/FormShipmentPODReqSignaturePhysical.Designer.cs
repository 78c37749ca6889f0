namespace Core.Gui.Transportation
{
    using Core.Controls;
    using Core.Controls.Styling;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class FormShipmentPODReqSignaturePhysical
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
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormShipmentPODReqSignaturePhysical));
            this.btnOK = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.lblShipmentInfoInvolvedPartys = new LabelExtended();
            this.lblShipmentInfo = new LabelExtended();
            this.StatusBar = new StatusBarExtended();
            this.btnSignaturePhysical = new ButtonExtended();
            this.btnReceipt = new ButtonExtended();
            this.lblSignatureInfo = new LabelExtended();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Attention = true;
            this.btnOK.AttentionImage = ((Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "aa";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(196, 217);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "aa";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 217);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 2;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblShipmentInfoInvolvedPartys
            // 
            this.lblShipmentInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblShipmentInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfoInvolvedPartys.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblShipmentInfoInvolvedPartys.Location = new System.Drawing.Point(3, 60);
            this.lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
            this.lblShipmentInfoInvolvedPartys.Rotate = false;
            this.lblShipmentInfoInvolvedPartys.Size = new System.Drawing.Size(234, 98);
            this.lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
            this.lblShipmentInfoInvolvedPartys.TabIndex = 1068;
            this.lblShipmentInfoInvolvedPartys.TabStop = false;
            this.lblShipmentInfoInvolvedPartys.Text = "max. 6 zeiliger Text";
            this.lblShipmentInfoInvolvedPartys.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblShipmentInfoInvolvedPartys.WordWrap = false;
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblShipmentInfo.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(3, 0);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new System.Drawing.Size(234, 60);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 1066;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.Text = "max. 4 zeiliger Text";
            this.lblShipmentInfo.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblShipmentInfo.WordWrap = false;
            this.lblShipmentInfo.Click += new System.EventHandler(this.lblShipmentInfo_Click);            
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;
            this.StatusBar.TabStop = false;
            // 
            // btnSignaturePhysical
            // 
            this.btnSignaturePhysical.Attention = false;
            this.btnSignaturePhysical.AttentionImage = null;
            this.btnSignaturePhysical.BackgroundImage = ((Image)(resources.GetObject("btnSignaturePhysical.BackgroundImage")));
            this.btnSignaturePhysical.Caption = " ";
            this.btnSignaturePhysical.CaptionMargin = 5;
            this.btnSignaturePhysical.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnSignaturePhysical.DisabledImage = ((Image)(resources.GetObject("btnSignaturePhysical.DisabledImage")));
            this.btnSignaturePhysical.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnSignaturePhysical.LabelWidth = 0;
            this.btnSignaturePhysical.Location = new System.Drawing.Point(23, 158);
            this.btnSignaturePhysical.Name = "btnSignaturePhysical";
            this.btnSignaturePhysical.PressedImage = ((Image)(resources.GetObject("btnSignaturePhysical.PressedImage")));
            this.btnSignaturePhysical.Size = new System.Drawing.Size(51, 55);
            this.btnSignaturePhysical.StretchImage = true;
            this.btnSignaturePhysical.StyleName = "ButtonDefault";
            this.btnSignaturePhysical.TabIndex = 7;
            this.btnSignaturePhysical.TabStop = false;            
            // 
            // btnReceipt
            // 
            this.btnReceipt.Attention = false;
            this.btnReceipt.AttentionImage = ((Image)(resources.GetObject("btnReceipt.AttentionImage")));
            this.btnReceipt.BackgroundImage = ((Image)(resources.GetObject("btnReceipt.BackgroundImage")));
            this.btnReceipt.Caption = "unterschrieben";
            this.btnReceipt.CaptionMargin = 5;
            this.btnReceipt.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReceipt.DisabledImage = ((Image)(resources.GetObject("btnReceipt.DisabledImage")));
            this.btnReceipt.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnReceipt.LabelWidth = 0;
            this.btnReceipt.Location = new System.Drawing.Point(77, 217);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.PressedImage = ((Image)(resources.GetObject("btnReceipt.PressedImage")));
            this.btnReceipt.Size = new System.Drawing.Size(40, 55);
            this.btnReceipt.StretchImage = true;
            this.btnReceipt.StyleName = "ButtonDefault";
            this.btnReceipt.TabIndex = 1075;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // lblSignatureInfo
            // 
            this.lblSignatureInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
            this.lblSignatureInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSignatureInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblSignatureInfo.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblSignatureInfo.Location = new System.Drawing.Point(80, 158);
            this.lblSignatureInfo.Name = "lblSignatureInfo";
            this.lblSignatureInfo.Rotate = false;
            this.lblSignatureInfo.Size = new System.Drawing.Size(143, 55);
            this.lblSignatureInfo.StyleName = "LabelDefault";
            this.lblSignatureInfo.TabIndex = 1076;
            this.lblSignatureInfo.TabStop = false;
            this.lblSignatureInfo.Text = "Unterschrift";
            this.lblSignatureInfo.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblSignatureInfo.WordWrap = false;            
            // 
            // FormShipmentPODReqSignaturePhysical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblSignatureInfo);
            this.Controls.Add(this.btnReceipt);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSignaturePhysical);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblShipmentInfoInvolvedPartys);
            this.Controls.Add(this.lblShipmentInfo);
            this.Name = "FormShipmentPODReqSignaturePhysical";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);
        }

        private ButtonExtended btnOK;
        private ButtonExtended btnBack;
        private LabelExtended lblShipmentInfoInvolvedPartys;
        private LabelExtended lblShipmentInfo;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnSignaturePhysical;
        private ButtonExtended btnReceipt;
        private LabelExtended lblSignatureInfo;

    }
}

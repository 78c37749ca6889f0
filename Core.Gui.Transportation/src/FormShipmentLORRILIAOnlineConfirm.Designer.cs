namespace Core.Gui.Transportation
{
    partial class FormShipmentLORRILIAOnlineConfirm
    {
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

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentLORRILIAOnlineConfirm));
            this.btnIncrease = new Core.Controls.ButtonExtended();
            this.btnDecrease = new Core.Controls.ButtonExtended();
            this.lblShipmentInfoInvolvedPartys = new Core.Controls.LabelExtended();
            this.lblColloDVD = new Core.Controls.LabelExtended();
            this.lblShipmentInfo = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblShipmentDamaged = new Core.Controls.LabelExtended();
            this.txtColloLORRILIA = new Core.Controls.TextBoxExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            this.btnDamaged = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnLORRILIAFinish = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // btnIncrease
            // 
            this.btnIncrease.Attention = false;
            this.btnIncrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.BackgroundImage")));
            this.btnIncrease.Caption = "";
            this.btnIncrease.CaptionMargin = 0;
            this.btnIncrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnIncrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.DisabledImage")));
            this.btnIncrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnIncrease.LabelWidth = 0;
            this.btnIncrease.Location = new System.Drawing.Point(111, 156);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnIncrease.PressedImage")));
            this.btnIncrease.Size = new System.Drawing.Size(40, 40);
            this.btnIncrease.StretchImage = true;
            this.btnIncrease.StyleName = "ButtonDefault";
            this.btnIncrease.TabIndex = 4;
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // btnDecrease
            // 
            this.btnDecrease.Attention = false;
            this.btnDecrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.BackgroundImage")));
            this.btnDecrease.Caption = "";
            this.btnDecrease.CaptionMargin = 0;
            this.btnDecrease.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDecrease.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.DisabledImage")));
            this.btnDecrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDecrease.LabelWidth = 0;
            this.btnDecrease.Location = new System.Drawing.Point(3, 156);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDecrease.PressedImage")));
            this.btnDecrease.Size = new System.Drawing.Size(40, 40);
            this.btnDecrease.StretchImage = true;
            this.btnDecrease.StyleName = "ButtonDefault";
            this.btnDecrease.TabIndex = 2;
            this.btnDecrease.Click += new System.EventHandler(this.btnDecrease_Click);
            // 
            // lblShipmentInfoInvolvedPartys
            // 
            this.lblShipmentInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfoInvolvedPartys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfoInvolvedPartys.Location = new System.Drawing.Point(3, 49);
            this.lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
            this.lblShipmentInfoInvolvedPartys.Rotate = false;
            this.lblShipmentInfoInvolvedPartys.Size = new System.Drawing.Size(234, 83);
            this.lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
            this.lblShipmentInfoInvolvedPartys.TabIndex = 1068;
            this.lblShipmentInfoInvolvedPartys.TabStop = false;
            this.lblShipmentInfoInvolvedPartys.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfoInvolvedPartys.WordWrap = false;
            // 
            // lblColloDVD
            // 
            this.lblColloDVD.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloDVD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloDVD.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloDVD.Location = new System.Drawing.Point(3, 138);
            this.lblColloDVD.Name = "lblColloDVD";
            this.lblColloDVD.Rotate = false;
            this.lblColloDVD.Size = new System.Drawing.Size(93, 19);
            this.lblColloDVD.StyleName = "LabelDefault";
            this.lblColloDVD.TabIndex = 1067;
            this.lblColloDVD.TabStop = false;
            this.lblColloDVD.Text = "Colli beladen:";
            this.lblColloDVD.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblColloDVD.WordWrap = false;
            // 
            // lblShipmentInfo
            // 
            this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentInfo.Location = new System.Drawing.Point(3, 2);
            this.lblShipmentInfo.Name = "lblShipmentInfo";
            this.lblShipmentInfo.Rotate = false;
            this.lblShipmentInfo.Size = new System.Drawing.Size(234, 41);
            this.lblShipmentInfo.StyleName = "LabelDefault";
            this.lblShipmentInfo.TabIndex = 1066;
            this.lblShipmentInfo.TabStop = false;
            this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentInfo.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;
            this.StatusBar.TabStop = false;
            // 
            // lblShipmentDamaged
            // 
            this.lblShipmentDamaged.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentDamaged.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblShipmentDamaged.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentDamaged.Location = new System.Drawing.Point(3, 198);
            this.lblShipmentDamaged.Name = "lblShipmentDamaged";
            this.lblShipmentDamaged.Rotate = false;
            this.lblShipmentDamaged.Size = new System.Drawing.Size(167, 19);
            this.lblShipmentDamaged.StyleName = "LabelDefault";
            this.lblShipmentDamaged.TabIndex = 1082;
            this.lblShipmentDamaged.TabStop = false;
            this.lblShipmentDamaged.Text = "Sendung beschädigt!";
            this.lblShipmentDamaged.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblShipmentDamaged.WordWrap = false;
            // 
            // txtColloLORRILIA
            // 
            this.txtColloLORRILIA.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloLORRILIA.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.txtColloLORRILIA.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloLORRILIA.IsNumeric = false;
            this.txtColloLORRILIA.Location = new System.Drawing.Point(52, 159);
            this.txtColloLORRILIA.Name = "txtColloLORRILIA";
            this.txtColloLORRILIA.Size = new System.Drawing.Size(49, 34);
            this.txtColloLORRILIA.StyleName = "TextBoxExtraLarge";
            this.txtColloLORRILIA.TabIndex = 1086;
            this.txtColloLORRILIA.GotFocus += new System.EventHandler(this.txtColloLORRILIA_GotFocus);
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "p";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(70, 215);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1105;
            // 
            // btnDamaged
            // 
            this.btnDamaged.Attention = false;
            this.btnDamaged.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.BackgroundImage")));
            this.btnDamaged.Caption = "d";
            this.btnDamaged.CaptionMargin = 5;
            this.btnDamaged.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDamaged.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.DisabledImage")));
            this.btnDamaged.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDamaged.LabelWidth = 0;
            this.btnDamaged.Location = new System.Drawing.Point(128, 215);
            this.btnDamaged.Name = "btnDamaged";
            this.btnDamaged.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDamaged.PressedImage")));
            this.btnDamaged.Size = new System.Drawing.Size(40, 55);
            this.btnDamaged.StretchImage = true;
            this.btnDamaged.StyleName = "ButtonDefault";
            this.btnDamaged.TabIndex = 1103;
            this.btnDamaged.Click += new System.EventHandler(this.btnDamaged_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Abbruch";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1104;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "N";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(199, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 1102;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnLORRILIAFinish
            // 
            this.btnLORRILIAFinish.Attention = false;
            this.btnLORRILIAFinish.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.AttentionImage")));
            this.btnLORRILIAFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.BackgroundImage")));
            this.btnLORRILIAFinish.Caption = "N";
            this.btnLORRILIAFinish.CaptionMargin = 5;
            this.btnLORRILIAFinish.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLORRILIAFinish.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.DisabledImage")));
            this.btnLORRILIAFinish.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLORRILIAFinish.LabelWidth = 0;
            this.btnLORRILIAFinish.Location = new System.Drawing.Point(199, 215);
            this.btnLORRILIAFinish.Name = "btnLORRILIAFinish";
            this.btnLORRILIAFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnLORRILIAFinish.PressedImage")));
            this.btnLORRILIAFinish.Size = new System.Drawing.Size(40, 55);
            this.btnLORRILIAFinish.StretchImage = true;
            this.btnLORRILIAFinish.StyleName = "ButtonDefault";
            this.btnLORRILIAFinish.TabIndex = 1102;
            this.btnLORRILIAFinish.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormShipmentLORRILIAOnlineConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.btnDamaged);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtColloLORRILIA);
            this.Controls.Add(this.lblShipmentDamaged);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.btnDecrease);
            this.Controls.Add(this.lblShipmentInfoInvolvedPartys);
            this.Controls.Add(this.lblColloDVD);
            this.Controls.Add(this.lblShipmentInfo);
            this.Name = "FormShipmentLORRILIAOnlineConfirm";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);
        }

        #endregion

        private Controls.ButtonExtended btnIncrease;
        private Controls.ButtonExtended btnDecrease;
        private Controls.LabelExtended lblShipmentInfoInvolvedPartys;
        private Controls.LabelExtended lblShipmentInfo;
        private Controls.StatusBarExtended StatusBar;
        private Controls.LabelExtended lblColloDVD;
        private Controls.LabelExtended lblShipmentDamaged;
        private Controls.TextBoxExtended txtColloLORRILIA;
        private Core.Gui.Base.TakePictureButton TakePictureButton;
        private Core.Controls.ButtonExtended btnDamaged;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnLORRILIAFinish;
    }
}

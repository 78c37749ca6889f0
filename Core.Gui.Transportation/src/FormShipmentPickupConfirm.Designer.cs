namespace Core.Gui.Transportation {
    partial class FormShipmentPickupConfirm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
          System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPickupConfirm));
          this.btnIncrease = new Core.Controls.ButtonExtended();
          this.btnOK = new Core.Controls.ButtonExtended();
          this.btnBack = new Core.Controls.ButtonExtended();
          this.btnDecrease = new Core.Controls.ButtonExtended();
          this.lblShipmentInfoInvolvedPartys = new Core.Controls.LabelExtended();
          this.lblShipmentInfo = new Core.Controls.LabelExtended();
          this.StatusBar = new Core.Controls.StatusBarExtended();
          this.btnComment = new Core.Controls.ButtonExtended();
          this.btnDamaged = new Core.Controls.ButtonExtended();
          this.lblColloPUCValue = new Core.Controls.LabelExtended();
          this.lblShipmentDamaged = new Core.Controls.LabelExtended();
          this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
          this.btnIncreaseWeight = new Core.Controls.ButtonExtended();
          this.btnDecreaseWeight = new Core.Controls.ButtonExtended();
          this.lblWeight = new Core.Controls.LabelExtended();
          this.txtPickupWeight = new Core.Controls.TextBoxExtended();
          this.SuspendLayout();
          // 
          // btnIncrease
          // 
          this.btnIncrease.Attention = false;
          this.btnIncrease.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnIncrease.AttentionImage")));
          this.btnIncrease.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnIncrease.BackgroundImage")));
          this.btnIncrease.Caption = "";
          this.btnIncrease.CaptionMargin = 0;
          this.btnIncrease.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnIncrease.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnIncrease.DisabledImage")));
          this.btnIncrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
          this.btnIncrease.LabelWidth = 0;
          this.btnIncrease.Location = new System.Drawing.Point(113, 134);
          this.btnIncrease.Name = "btnIncrease";
          this.btnIncrease.PressedImage = ((System.Drawing.Image)(c.GetObject("btnIncrease.PressedImage")));
          this.btnIncrease.Size = new System.Drawing.Size(40, 40);
          this.btnIncrease.StretchImage = true;
          this.btnIncrease.StyleName = "ButtonDefault";
          this.btnIncrease.TabIndex = 2;
          this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
          // 
          // btnOK
          // 
          this.btnOK.Attention = false;
          this.btnOK.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnOK.AttentionImage")));
          this.btnOK.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnOK.BackgroundImage")));
          this.btnOK.Caption = "5";
          this.btnOK.CaptionMargin = 5;
          this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnOK.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnOK.DisabledImage")));
          this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
          this.btnOK.LabelWidth = 0;
          this.btnOK.Location = new System.Drawing.Point(197, 216);
          this.btnOK.Name = "btnOK";
          this.btnOK.PressedImage = ((System.Drawing.Image)(c.GetObject("btnOK.PressedImage")));
          this.btnOK.Size = new System.Drawing.Size(40, 55);
          this.btnOK.StretchImage = true;
          this.btnOK.StyleName = "ButtonDefault";
          this.btnOK.TabIndex = 5;
          this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
          // 
          // btnBack
          // 
          this.btnBack.Attention = false;
          this.btnBack.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnBack.AttentionImage")));
          this.btnBack.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnBack.BackgroundImage")));
          this.btnBack.Caption = "15";
          this.btnBack.CaptionMargin = 5;
          this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnBack.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnBack.DisabledImage")));
          this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
          this.btnBack.LabelWidth = 0;
          this.btnBack.Location = new System.Drawing.Point(3, 216);
          this.btnBack.Name = "btnBack";
          this.btnBack.PressedImage = ((System.Drawing.Image)(c.GetObject("btnBack.PressedImage")));
          this.btnBack.Size = new System.Drawing.Size(40, 55);
          this.btnBack.StretchImage = true;
          this.btnBack.StyleName = "ButtonDefault";
          this.btnBack.TabIndex = 8;
          this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
          // 
          // btnDecrease
          // 
          this.btnDecrease.Attention = false;
          this.btnDecrease.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnDecrease.AttentionImage")));
          this.btnDecrease.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnDecrease.BackgroundImage")));
          this.btnDecrease.Caption = "";
          this.btnDecrease.CaptionMargin = 0;
          this.btnDecrease.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnDecrease.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnDecrease.DisabledImage")));
          this.btnDecrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
          this.btnDecrease.LabelWidth = 0;
          this.btnDecrease.Location = new System.Drawing.Point(3, 134);
          this.btnDecrease.Name = "btnDecrease";
          this.btnDecrease.PressedImage = ((System.Drawing.Image)(c.GetObject("btnDecrease.PressedImage")));
          this.btnDecrease.Size = new System.Drawing.Size(40, 40);
          this.btnDecrease.StretchImage = true;
          this.btnDecrease.StyleName = "ButtonDefault";
          this.btnDecrease.TabIndex = 1;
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
          // btnComment
          // 
          this.btnComment.Attention = false;
          this.btnComment.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnComment.AttentionImage")));
          this.btnComment.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnComment.BackgroundImage")));
          this.btnComment.Caption = "15";
          this.btnComment.CaptionMargin = 5;
          this.btnComment.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnComment.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnComment.DisabledImage")));
          this.btnComment.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
          this.btnComment.LabelWidth = 0;
          this.btnComment.Location = new System.Drawing.Point(52, 216);
          this.btnComment.Name = "btnComment";
          this.btnComment.PressedImage = ((System.Drawing.Image)(c.GetObject("btnComment.PressedImage")));
          this.btnComment.Size = new System.Drawing.Size(40, 55);
          this.btnComment.StretchImage = true;
          this.btnComment.StyleName = "ButtonDefault";
          this.btnComment.TabIndex = 4;
          this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
          // 
          // btnDamaged
          // 
          this.btnDamaged.Attention = false;
          this.btnDamaged.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnDamaged.AttentionImage")));
          this.btnDamaged.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnDamaged.BackgroundImage")));
          this.btnDamaged.Caption = "15";
          this.btnDamaged.CaptionMargin = 5;
          this.btnDamaged.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnDamaged.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnDamaged.DisabledImage")));
          this.btnDamaged.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
          this.btnDamaged.LabelWidth = 0;
          this.btnDamaged.Location = new System.Drawing.Point(149, 216);
          this.btnDamaged.Name = "btnDamaged";
          this.btnDamaged.PressedImage = ((System.Drawing.Image)(c.GetObject("btnDamaged.PressedImage")));
          this.btnDamaged.Size = new System.Drawing.Size(40, 55);
          this.btnDamaged.StretchImage = true;
          this.btnDamaged.StyleName = "ButtonDefault";
          this.btnDamaged.TabIndex = 6;
          this.btnDamaged.Click += new System.EventHandler(this.btnDamaged_Click);
          // 
          // lblColloPUCValue
          // 
          this.lblColloPUCValue.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
          this.lblColloPUCValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblColloPUCValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
          this.lblColloPUCValue.Location = new System.Drawing.Point(45, 138);
          this.lblColloPUCValue.Name = "lblColloPUCValue";
          this.lblColloPUCValue.Rotate = false;
          this.lblColloPUCValue.Size = new System.Drawing.Size(66, 36);
          this.lblColloPUCValue.StyleName = "LabelCenterExtraLarge";
          this.lblColloPUCValue.TabIndex = 1081;
          this.lblColloPUCValue.TabStop = false;
          this.lblColloPUCValue.Text = "53/53";
          this.lblColloPUCValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
          this.lblColloPUCValue.WordWrap = false;
          // 
          // lblShipmentDamaged
          // 
          this.lblShipmentDamaged.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
          this.lblShipmentDamaged.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblShipmentDamaged.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
          this.lblShipmentDamaged.Location = new System.Drawing.Point(153, 148);
          this.lblShipmentDamaged.Name = "lblShipmentDamaged";
          this.lblShipmentDamaged.Rotate = false;
          this.lblShipmentDamaged.Size = new System.Drawing.Size(76, 21);
          this.lblShipmentDamaged.StyleName = "LabelDefault";
          this.lblShipmentDamaged.TabIndex = 1083;
          this.lblShipmentDamaged.TabStop = false;
          this.lblShipmentDamaged.Text = "beschädigt!";
          this.lblShipmentDamaged.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
          this.lblShipmentDamaged.WordWrap = false;
          // 
          // TakePictureButton
          // 
          this.TakePictureButton.Caption = "55";
          this.TakePictureButton.CaptionMargin = 5;
          this.TakePictureButton.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
          this.TakePictureButton.Location = new System.Drawing.Point(103, 216);
          this.TakePictureButton.Name = "TakePictureButton";
          this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
          this.TakePictureButton.TabIndex = 1084;
          // 
          // btnIncreaseWeight
          // 
          this.btnIncreaseWeight.Attention = false;
          this.btnIncreaseWeight.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnIncreaseWeight.AttentionImage")));
          this.btnIncreaseWeight.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnIncreaseWeight.BackgroundImage")));
          this.btnIncreaseWeight.Caption = "";
          this.btnIncreaseWeight.CaptionMargin = 0;
          this.btnIncreaseWeight.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnIncreaseWeight.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnIncreaseWeight.DisabledImage")));
          this.btnIncreaseWeight.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
          this.btnIncreaseWeight.LabelWidth = 0;
          this.btnIncreaseWeight.Location = new System.Drawing.Point(113, 175);
          this.btnIncreaseWeight.Name = "btnIncreaseWeight";
          this.btnIncreaseWeight.PressedImage = ((System.Drawing.Image)(c.GetObject("btnIncreaseWeight.PressedImage")));
          this.btnIncreaseWeight.Size = new System.Drawing.Size(40, 40);
          this.btnIncreaseWeight.StretchImage = true;
          this.btnIncreaseWeight.StyleName = "ButtonDefault";
          this.btnIncreaseWeight.TabIndex = 1086;
          this.btnIncreaseWeight.Click += new System.EventHandler(this.btnIncreaseWeight_Click);
          // 
          // btnDecreaseWeight
          // 
          this.btnDecreaseWeight.Attention = false;
          this.btnDecreaseWeight.AttentionImage = ((System.Drawing.Image)(c.GetObject("btnDecreaseWeight.AttentionImage")));
          this.btnDecreaseWeight.BackgroundImage = ((System.Drawing.Image)(c.GetObject("btnDecreaseWeight.BackgroundImage")));
          this.btnDecreaseWeight.Caption = "";
          this.btnDecreaseWeight.CaptionMargin = 0;
          this.btnDecreaseWeight.DisabledForeColor = System.Drawing.Color.Gray;
          this.btnDecreaseWeight.DisabledImage = ((System.Drawing.Image)(c.GetObject("btnDecreaseWeight.DisabledImage")));
          this.btnDecreaseWeight.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
          this.btnDecreaseWeight.LabelWidth = 0;
          this.btnDecreaseWeight.Location = new System.Drawing.Point(3, 175);
          this.btnDecreaseWeight.Name = "btnDecreaseWeight";
          this.btnDecreaseWeight.PressedImage = ((System.Drawing.Image)(c.GetObject("btnDecreaseWeight.PressedImage")));
          this.btnDecreaseWeight.Size = new System.Drawing.Size(40, 40);
          this.btnDecreaseWeight.StretchImage = true;
          this.btnDecreaseWeight.StyleName = "ButtonDefault";
          this.btnDecreaseWeight.TabIndex = 1085;
          this.btnDecreaseWeight.Click += new System.EventHandler(this.btnDecreaseWeight_Click);
          // 
          // lblWeight
          // 
          this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
          this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
          this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
          this.lblWeight.Location = new System.Drawing.Point(159, 189);
          this.lblWeight.Name = "lblWeight";
          this.lblWeight.Rotate = false;
          this.lblWeight.Size = new System.Drawing.Size(46, 14);
          this.lblWeight.StyleName = "LabelDefault";
          this.lblWeight.TabIndex = 1088;
          this.lblWeight.TabStop = false;
          this.lblWeight.Text = "kg";
          this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
          this.lblWeight.WordWrap = false;
          // 
          // txtPickupWeight
          // 
          this.txtPickupWeight.DisabledBackColor = System.Drawing.Color.Gray;
          this.txtPickupWeight.InvalidValueBackColor = System.Drawing.Color.Red;
          this.txtPickupWeight.IsNumeric = false;
          this.txtPickupWeight.Location = new System.Drawing.Point(49, 185);
          this.txtPickupWeight.Name = "txtPickupWeight";
          this.txtPickupWeight.Size = new System.Drawing.Size(58, 21);
          this.txtPickupWeight.StyleName = "TextBoxLarge";
          this.txtPickupWeight.TabIndex = 1089;
          // 
          // FormShipmentPickupConfirm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.AutoScroll = true;
          this.ClientSize = new System.Drawing.Size(240, 294);
          this.Controls.Add(this.txtPickupWeight);
          this.Controls.Add(this.lblWeight);
          this.Controls.Add(this.btnIncreaseWeight);
          this.Controls.Add(this.btnDecreaseWeight);
          this.Controls.Add(this.TakePictureButton);
          this.Controls.Add(this.lblShipmentDamaged);
          this.Controls.Add(this.lblColloPUCValue);
          this.Controls.Add(this.btnDamaged);
          this.Controls.Add(this.btnComment);
          this.Controls.Add(this.StatusBar);
          this.Controls.Add(this.btnIncrease);
          this.Controls.Add(this.btnOK);
          this.Controls.Add(this.btnBack);
          this.Controls.Add(this.btnDecrease);
          this.Controls.Add(this.lblShipmentInfoInvolvedPartys);
          this.Controls.Add(this.lblShipmentInfo);
          this.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
          this.Name = "FormShipmentPickupConfirm";
          this.Text = "Shipment Confirm";
          this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.ButtonExtended btnIncrease;
        private Core.Controls.ButtonExtended btnOK;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnDecrease;
        private Core.Controls.LabelExtended lblShipmentInfoInvolvedPartys;
        private Core.Controls.LabelExtended lblShipmentInfo;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnComment;
        private Core.Controls.ButtonExtended btnDamaged;
        private Core.Controls.LabelExtended lblColloPUCValue;
        private Core.Controls.LabelExtended lblShipmentDamaged;
        private Core.Gui.Base.TakePictureButton TakePictureButton;
        private Core.Controls.ButtonExtended btnIncreaseWeight;
        private Core.Controls.ButtonExtended btnDecreaseWeight;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.TextBoxExtended txtPickupWeight;
    }
}

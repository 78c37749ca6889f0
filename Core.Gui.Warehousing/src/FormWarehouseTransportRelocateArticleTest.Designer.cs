namespace Core.Gui.Warehousing
{
    partial class FormWarehouseTransportRelocateArticleTest
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportRelocateArticleTest));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblPriority = new Core.Controls.LabelExtended();
            this.lblSourceLocation = new Core.Controls.LabelExtended();
            this.lblArticleInfo = new Core.Controls.LabelExtended();
            this.lblDestinationInfo = new Core.Controls.LabelExtended();
            this.lblColloNumber = new Core.Controls.LabelExtended();
            this.txtColloNumber = new Core.Controls.TextBoxExtended();
            this.lblArticleNumber = new Core.Controls.LabelExtended();
            this.txtArticleNumber = new Core.Controls.TextBoxExtended();
            this.lblQuantity = new Core.Controls.LabelExtended();
            this.txtQuantity = new Core.Controls.TextBoxExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.txtDestination = new Core.Controls.TextBoxExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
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
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // lblPriority
            // 
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPriority.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPriority.Location = new System.Drawing.Point(3, 3);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Rotate = false;
            this.lblPriority.Size = new System.Drawing.Size(234, 18);
            this.lblPriority.StyleName = "LabelDefault";
            this.lblPriority.TabIndex = 101;
            this.lblPriority.TabStop = false;
            this.lblPriority.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPriority.WordWrap = false;
            // 
            // lblSourceLocation
            // 
            this.lblSourceLocation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSourceLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSourceLocation.Location = new System.Drawing.Point(3, 23);
            this.lblSourceLocation.Name = "lblSourceLocation";
            this.lblSourceLocation.Rotate = false;
            this.lblSourceLocation.Size = new System.Drawing.Size(234, 18);
            this.lblSourceLocation.StyleName = "LabelDefault";
            this.lblSourceLocation.TabIndex = 102;
            this.lblSourceLocation.TabStop = false;
            this.lblSourceLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSourceLocation.WordWrap = false;
            // 
            // lblArticleInfo
            // 
            this.lblArticleInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleInfo.Location = new System.Drawing.Point(3, 43);
            this.lblArticleInfo.Name = "lblArticleInfo";
            this.lblArticleInfo.Rotate = false;
            this.lblArticleInfo.Size = new System.Drawing.Size(234, 18);
            this.lblArticleInfo.StyleName = "LabelDefault";
            this.lblArticleInfo.TabIndex = 103;
            this.lblArticleInfo.TabStop = false;
            this.lblArticleInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblArticleInfo.WordWrap = false;
            // 
            // lblDestinationInfo
            // 
            this.lblDestinationInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDestinationInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationInfo.Location = new System.Drawing.Point(3, 63);
            this.lblDestinationInfo.Name = "lblDestinationInfo";
            this.lblDestinationInfo.Rotate = false;
            this.lblDestinationInfo.Size = new System.Drawing.Size(234, 18);
            this.lblDestinationInfo.StyleName = "LabelDefault";
            this.lblDestinationInfo.TabIndex = 104;
            this.lblDestinationInfo.TabStop = false;
            this.lblDestinationInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationInfo.WordWrap = false;
            // 
            // lblColloNumber
            // 
            this.lblColloNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblColloNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNumber.Location = new System.Drawing.Point(3, 83);
            this.lblColloNumber.Name = "lblColloNumber";
            this.lblColloNumber.Rotate = false;
            this.lblColloNumber.Size = new System.Drawing.Size(85, 18);
            this.lblColloNumber.StyleName = "LabelDefault";
            this.lblColloNumber.TabIndex = 105;
            this.lblColloNumber.TabStop = false;
            this.lblColloNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloNumber.WordWrap = false;
            // 
            // txtColloNumber
            // 
            this.txtColloNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtColloNumber.Location = new System.Drawing.Point(90, 83);
            this.txtColloNumber.Name = "txtColloNumber";
            this.txtColloNumber.Size = new System.Drawing.Size(147, 21);
            this.txtColloNumber.StyleName = "TextBoxDefault";
            this.txtColloNumber.TabIndex = 5;
            this.txtColloNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNumber_KeyPress);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNumber.Location = new System.Drawing.Point(3, 109);
            this.lblArticleNumber.Name = "lblArticleNumber";
            this.lblArticleNumber.Rotate = false;
            this.lblArticleNumber.Size = new System.Drawing.Size(85, 18);
            this.lblArticleNumber.StyleName = "LabelDefault";
            this.lblArticleNumber.TabIndex = 106;
            this.lblArticleNumber.TabStop = false;
            this.lblArticleNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblArticleNumber.WordWrap = false;
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(90, 109);
            this.txtArticleNumber.Name = "txtArticleNumber";
            this.txtArticleNumber.Size = new System.Drawing.Size(147, 21);
            this.txtArticleNumber.StyleName = "TextBoxDefault";
            this.txtArticleNumber.TabIndex = 6;
            this.txtArticleNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArticleNumber_KeyPress);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQuantity.Location = new System.Drawing.Point(3, 135);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Rotate = false;
            this.lblQuantity.Size = new System.Drawing.Size(85, 18);
            this.lblQuantity.StyleName = "LabelDefault";
            this.lblQuantity.TabIndex = 107;
            this.lblQuantity.TabStop = false;
            this.lblQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblQuantity.WordWrap = false;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(90, 135);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(147, 21);
            this.txtQuantity.StyleName = "TextBoxDefault";
            this.txtQuantity.TabIndex = 7;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            // 
            // lblDestination
            // 
            this.lblDestination.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestination.Location = new System.Drawing.Point(3, 161);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(85, 18);
            this.lblDestination.StyleName = "LabelDefault";
            this.lblDestination.TabIndex = 108;
            this.lblDestination.TabStop = false;
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestination.WordWrap = false;
            // 
            // txtDestination
            // 
            this.txtDestination.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtDestination.Location = new System.Drawing.Point(90, 161);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(147, 21);
            this.txtDestination.StyleName = "TextBoxDefault";
            this.txtDestination.TabIndex = 8;
            this.txtDestination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestination_KeyPress);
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
            this.btnBack.Location = new System.Drawing.Point(3, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 20;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDone
            // 
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDone.DisabledImage")));
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(194, 231);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 21;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // FormWarehouseTransportRelocateArticleTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtArticleNumber);
            this.Controls.Add(this.lblArticleNumber);
            this.Controls.Add(this.txtColloNumber);
            this.Controls.Add(this.lblColloNumber);
            this.Controls.Add(this.lblDestinationInfo);
            this.Controls.Add(this.lblArticleInfo);
            this.Controls.Add(this.lblSourceLocation);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormWarehouseTransportRelocateArticleTest";
            this.Text = "Relocate article";
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblPriority;
        private Core.Controls.LabelExtended lblSourceLocation;
        private Core.Controls.LabelExtended lblArticleInfo;
        private Core.Controls.LabelExtended lblDestinationInfo;
        private Core.Controls.LabelExtended lblColloNumber;
        private Core.Controls.TextBoxExtended txtColloNumber;
        private Core.Controls.LabelExtended lblArticleNumber;
        private Core.Controls.TextBoxExtended txtArticleNumber;
        private Core.Controls.LabelExtended lblQuantity;
        private Core.Controls.TextBoxExtended txtQuantity;
        private Core.Controls.LabelExtended lblDestination;
        private Core.Controls.TextBoxExtended txtDestination;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnDone;
    }
}

namespace Core.Gui.Transportation
{
    partial class FormShipmentColloConsolidateRelocate
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bereinigen aller verwendeten Ressourcen.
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

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem
        /// Codeeditor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentColloConsolidateRelocate));
            this.btnColloConsolidate = new Core.Controls.ButtonExtended();
            this.btnColloMovement = new Core.Controls.ButtonExtended();
            this.txtDest = new Core.Controls.TextBoxExtended();
            this.lblInfo = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtSource = new Core.Controls.TextBoxExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblSource = new Core.Controls.LabelExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // btnColloConsolidate
            // 
            this.btnColloConsolidate.Attention = false;
            this.btnColloConsolidate.AttentionImage = null;
            this.btnColloConsolidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.BackgroundImage")));
            this.btnColloConsolidate.Caption = "b";
            this.btnColloConsolidate.CaptionMargin = 5;
            this.btnColloConsolidate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloConsolidate.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.DisabledImage")));
            this.btnColloConsolidate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloConsolidate.LabelWidth = 0;
            this.btnColloConsolidate.Location = new System.Drawing.Point(104, 210);
            this.btnColloConsolidate.Name = "btnColloConsolidate";
            this.btnColloConsolidate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloConsolidate.PressedImage")));
            this.btnColloConsolidate.Size = new System.Drawing.Size(40, 55);
            this.btnColloConsolidate.StretchImage = true;
            this.btnColloConsolidate.StyleName = "ButtonSmallCaption";
            this.btnColloConsolidate.TabIndex = 1102;
            this.btnColloConsolidate.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnColloMovement
            // 
            this.btnColloMovement.Attention = false;
            this.btnColloMovement.AttentionImage = null;
            this.btnColloMovement.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloMovement.BackgroundImage")));
            this.btnColloMovement.Caption = "Collo umlagern";
            this.btnColloMovement.CaptionMargin = 5;
            this.btnColloMovement.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloMovement.DisabledImage = null;
            this.btnColloMovement.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnColloMovement.LabelWidth = 0;
            this.btnColloMovement.Location = new System.Drawing.Point(104, 210);
            this.btnColloMovement.Name = "btnColloMovement";
            this.btnColloMovement.PressedImage = null;
            this.btnColloMovement.Size = new System.Drawing.Size(40, 55);
            this.btnColloMovement.StretchImage = true;
            this.btnColloMovement.StyleName = "ButtonSmallCaption";
            this.btnColloMovement.TabIndex = 1101;
            this.btnColloMovement.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // txtDest
            // 
            this.txtDest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDest.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDest.FieldValidator = null;
            this.txtDest.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDest.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDest.IsNumeric = false;
            this.txtDest.Location = new System.Drawing.Point(6, 183);
            this.txtDest.Name = "txtDest";
            this.txtDest.Size = new System.Drawing.Size(231, 21);
            this.txtDest.StyleName = "TextBoxDefault";
            this.txtDest.TabIndex = 1100;
            this.txtDest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDest_KeyPress);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfo.Location = new System.Drawing.Point(6, 50);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Rotate = false;
            this.lblInfo.Size = new System.Drawing.Size(231, 112);
            this.lblInfo.StyleName = "LabelDefault";
            this.lblInfo.TabIndex = 1099;
            this.lblInfo.TabStop = false;
            this.lblInfo.Text = "ColloInfo";
            this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblInfo.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 210);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // txtSource
            // 
            this.txtSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSource.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSource.FieldValidator = null;
            this.txtSource.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSource.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSource.IsNumeric = false;
            this.txtSource.Location = new System.Drawing.Point(6, 21);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(231, 21);
            this.txtSource.StyleName = "TextBoxDefault";
            this.txtSource.TabIndex = 1066;
            this.txtSource.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloNumberKeyPress);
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
            this.StatusBar.TabStop = false;
            // 
            // lblSource
            // 
            this.lblSource.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSource.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSource.Location = new System.Drawing.Point(6, 3);
            this.lblSource.Name = "lblSource";
            this.lblSource.Rotate = false;
            this.lblSource.Size = new System.Drawing.Size(72, 21);
            this.lblSource.StyleName = "LabelDefault";
            this.lblSource.TabIndex = 1127;
            this.lblSource.TabStop = false;
            this.lblSource.Text = "QuellCollo:";
            this.lblSource.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSource.WordWrap = false;
            // 
            // lblDestination
            // 
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestination.Location = new System.Drawing.Point(6, 164);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(72, 21);
            this.lblDestination.StyleName = "LabelDefault";
            this.lblDestination.TabIndex = 1128;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziel:";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestination.WordWrap = false;
            // 
            // FormShipmentColloConsolidate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnColloConsolidate);
            this.Controls.Add(this.btnColloMovement);
            this.Controls.Add(this.txtDest);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblDestination);
            this.Name = "FormShipmentColloConsolidate";
            this.Text = "ShipmentColloScan";
            this.ResumeLayout(false);

        }
        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtSource;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblInfo;
        private Core.Controls.TextBoxExtended txtDest;
        private Core.Controls.ButtonExtended btnColloMovement;
        private Core.Controls.ButtonExtended btnColloConsolidate;
        private Core.Controls.LabelExtended lblSource;
        private Core.Controls.LabelExtended lblDestination;
    }
}

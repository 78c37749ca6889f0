namespace Core.Gui.Transportation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.ViewModel.Transportation;

    partial class FormTourStart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTourStart));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnStart = new Core.Controls.ButtonExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.txtMileage = new Core.Controls.TextBoxExtended();
            this.lblMileage = new Core.Controls.LabelExtended();
            this.lblLicenceNumber = new Core.Controls.LabelExtended();
            this.txtLicenceNumber = new Core.Controls.TextBoxExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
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
            this.StatusBar.TabIndex = 1054;
            this.StatusBar.TabStop = false;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStart.Attention = false;
            this.btnStart.AttentionImage = null;
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.Caption = "";
            this.btnStart.CaptionMargin = 0;
            this.btnStart.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStart.DisabledImage = null;
            this.btnStart.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnStart.LabelWidth = 0;
            this.btnStart.Location = new System.Drawing.Point(175, 214);
            this.btnStart.Name = "btnStart";
            this.btnStart.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStart.PressedImage")));
            this.btnStart.Size = new System.Drawing.Size(52, 52);
            this.btnStart.StretchImage = true;
            this.btnStart.StyleName = "ButtonDefault";
            this.btnStart.TabIndex = 3;
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "";
            this.btnCancel.CaptionMargin = 0;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = null;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(13, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(52, 52);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // txtMileage
            // 
            this.txtMileage.AcceptsReturn = true;
            this.txtMileage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMileage.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtMileage.FieldValidator = null;
            this.txtMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileage.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtMileage.IsNumeric = false;
            this.txtMileage.Location = new System.Drawing.Point(116, 88);
            this.txtMileage.Name = "txtMileage";
            this.txtMileage.Size = new System.Drawing.Size(111, 21);
            this.txtMileage.StyleName = "TextBoxDefault";
            this.txtMileage.TabIndex = 1;
            // 
            // lblMileage
            // 
            this.lblMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMileage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblMileage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileage.Location = new System.Drawing.Point(13, 88);
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Rotate = false;
            this.lblMileage.Size = new System.Drawing.Size(64, 21);
            this.lblMileage.StyleName = "LabelDefault";
            this.lblMileage.TabIndex = 1071;
            this.lblMileage.TabStop = false;
            this.lblMileage.Text = "km:";
            this.lblMileage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblMileage.WordWrap = false;
            // 
            // lblLicenceNumber
            // 
            this.lblLicenceNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLicenceNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLicenceNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLicenceNumber.Location = new System.Drawing.Point(13, 115);
            this.lblLicenceNumber.Name = "lblLicenceNumber";
            this.lblLicenceNumber.Rotate = false;
            this.lblLicenceNumber.Size = new System.Drawing.Size(91, 21);
            this.lblLicenceNumber.StyleName = "LabelDefault";
            this.lblLicenceNumber.TabIndex = 1074;
            this.lblLicenceNumber.TabStop = false;
            this.lblLicenceNumber.Text = "Kennzeichen:";
            this.lblLicenceNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblLicenceNumber.WordWrap = false;
            // 
            // txtLicenceNumber
            // 
            this.txtLicenceNumber.AcceptsReturn = true;
            this.txtLicenceNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicenceNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLicenceNumber.FieldValidator = null;
            this.txtLicenceNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLicenceNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLicenceNumber.IsNumeric = false;
            this.txtLicenceNumber.Location = new System.Drawing.Point(116, 115);
            this.txtLicenceNumber.Name = "txtLicenceNumber";
            this.txtLicenceNumber.Size = new System.Drawing.Size(111, 21);
            this.txtLicenceNumber.StyleName = "TextBoxDefault";
            this.txtLicenceNumber.TabIndex = 2;
            this.txtLicenceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtLicenceNumberKeyPress);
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
            this.btnLogo.TabIndex = 1075;
            this.btnLogo.TabStop = false;
            // 
            // FormTourStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.lblLicenceNumber);
            this.Controls.Add(this.txtLicenceNumber);
            this.Controls.Add(this.lblMileage);
            this.Controls.Add(this.txtMileage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormTourStart";
            this.Text = "Tour Start";
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnStart;
        private Core.Controls.ButtonExtended btnCancel;
        private Core.Controls.TextBoxExtended txtMileage;
        private Core.Controls.LabelExtended lblMileage;
        private Core.Controls.LabelExtended lblLicenceNumber;
        private Core.Controls.TextBoxExtended txtLicenceNumber;
        public Core.Controls.ButtonExtended btnLogo;

        public VMTourStart ViewModel { get; private set; }

    }
}

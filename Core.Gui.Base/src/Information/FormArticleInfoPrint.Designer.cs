#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Core.Gui.Base.Information
{
    public class FormArticleInfoPrint : FormBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleInfoPrint));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtArticleSearchString = new Core.Controls.TextBoxExtended();
            this.lblArticleSearchString = new Core.Controls.LabelExtended();
            this.txtArticleExpirationDate = new Core.Controls.TextBoxExtended();
            this.lblArticleExpirationDate = new Core.Controls.LabelExtended();
            this.txtNumberOfLabels = new Core.Controls.TextBoxExtended();
            this.lblNumberOfLabels = new Core.Controls.LabelExtended();
            this.txtSerialNumber = new Core.Controls.TextBoxExtended();
            this.lblSerialNumber = new Core.Controls.LabelExtended();
            this.txtCharge = new Core.Controls.TextBoxExtended();
            this.lblCharge = new Core.Controls.LabelExtended();
            this.lblNumberValue2 = new Core.Controls.LabelExtended();
            this.lblNumber2 = new Core.Controls.LabelExtended();
            this.btnPrintArticleLabel = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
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
            this.StatusBar.TabIndex = 105;
            this.StatusBar.TabStop = false;
            // 
            // txtArticleSearchString
            // 
            this.txtArticleSearchString.AcceptsReturn = true;
            this.txtArticleSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtArticleSearchString.FieldValidator = null;
            this.txtArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtArticleSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtArticleSearchString.IsNumeric = false;
            this.txtArticleSearchString.Location = new System.Drawing.Point(79, 4);
            this.txtArticleSearchString.Name = "txtArticleSearchString";
            this.txtArticleSearchString.Size = new System.Drawing.Size(154, 21);
            this.txtArticleSearchString.StyleName = "TextBoxDefault";
            this.txtArticleSearchString.TabIndex = 1;
            this.txtArticleSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtArticleSearchStringKeyPress);
            this.txtArticleSearchString.LostFocus += new System.EventHandler(this.txtArticleSearchString_LostFocus);
            // 
            // lblArticleSearchString
            // 
            this.lblArticleSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleSearchString.Location = new System.Drawing.Point(4, 4);
            this.lblArticleSearchString.Name = "lblArticleSearchString";
            this.lblArticleSearchString.Size = new System.Drawing.Size(85, 21);
            this.lblArticleSearchString.StyleName = "LabelDefault";
            this.lblArticleSearchString.TabIndex = 2;
            this.lblArticleSearchString.TabStop = false;
            this.lblArticleSearchString.Text = "#/Code:";
            this.lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleSearchString.WordWrap = false;
            // 
            // txtArticleExpirationDate
            // 
            this.txtArticleExpirationDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtArticleExpirationDate.FieldValidator = null;
            this.txtArticleExpirationDate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtArticleExpirationDate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtArticleExpirationDate.IsNumeric = false;
            this.txtArticleExpirationDate.Location = new System.Drawing.Point(96, 132);
            this.txtArticleExpirationDate.Name = "txtArticleExpirationDate";
            this.txtArticleExpirationDate.Size = new System.Drawing.Size(139, 21);
            this.txtArticleExpirationDate.StyleName = "TextBoxDefault";
            this.txtArticleExpirationDate.TabIndex = 312;
            // 
            // lblArticleExpirationDate
            // 
            this.lblArticleExpirationDate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleExpirationDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleExpirationDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleExpirationDate.Location = new System.Drawing.Point(6, 134);
            this.lblArticleExpirationDate.Name = "lblArticleExpirationDate";
            this.lblArticleExpirationDate.Size = new System.Drawing.Size(101, 19);
            this.lblArticleExpirationDate.StyleName = "LabelDefault";
            this.lblArticleExpirationDate.TabIndex = 314;
            this.lblArticleExpirationDate.TabStop = false;
            this.lblArticleExpirationDate.Text = "Best Before:";
            this.lblArticleExpirationDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleExpirationDate.WordWrap = false;
            // 
            // txtNumberOfLabels
            // 
            this.txtNumberOfLabels.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtNumberOfLabels.FieldValidator = null;
            this.txtNumberOfLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtNumberOfLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtNumberOfLabels.IsNumeric = false;
            this.txtNumberOfLabels.Location = new System.Drawing.Point(140, 175);
            this.txtNumberOfLabels.Name = "txtNumberOfLabels";
            this.txtNumberOfLabels.Size = new System.Drawing.Size(95, 21);
            this.txtNumberOfLabels.StyleName = "TextBoxDefault";
            this.txtNumberOfLabels.TabIndex = 313;
            // 
            // lblNumberOfLabels
            // 
            this.lblNumberOfLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblNumberOfLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumberOfLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberOfLabels.Location = new System.Drawing.Point(8, 175);
            this.lblNumberOfLabels.Name = "lblNumberOfLabels";
            this.lblNumberOfLabels.Size = new System.Drawing.Size(126, 21);
            this.lblNumberOfLabels.StyleName = "LabelDefault";
            this.lblNumberOfLabels.TabIndex = 316;
            this.lblNumberOfLabels.TabStop = false;
            this.lblNumberOfLabels.Text = "Number of Labels:";
            this.lblNumberOfLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNumberOfLabels.WordWrap = false;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSerialNumber.FieldValidator = null;
            this.txtSerialNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSerialNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSerialNumber.IsNumeric = false;
            this.txtSerialNumber.Location = new System.Drawing.Point(96, 105);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(139, 21);
            this.txtSerialNumber.StyleName = "TextBoxDefault";
            this.txtSerialNumber.TabIndex = 311;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSerialNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSerialNumber.Location = new System.Drawing.Point(6, 105);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(85, 21);
            this.lblSerialNumber.StyleName = "LabelDefault";
            this.lblSerialNumber.TabIndex = 317;
            this.lblSerialNumber.TabStop = false;
            this.lblSerialNumber.Text = "Serial#.:";
            this.lblSerialNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSerialNumber.WordWrap = false;
            // 
            // txtCharge
            // 
            this.txtCharge.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtCharge.FieldValidator = null;
            this.txtCharge.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtCharge.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtCharge.IsNumeric = false;
            this.txtCharge.Location = new System.Drawing.Point(96, 78);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(139, 21);
            this.txtCharge.StyleName = "TextBoxDefault";
            this.txtCharge.TabIndex = 310;
            // 
            // lblCharge
            // 
            this.lblCharge.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCharge.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCharge.Location = new System.Drawing.Point(6, 78);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(85, 21);
            this.lblCharge.StyleName = "LabelDefault";
            this.lblCharge.TabIndex = 318;
            this.lblCharge.TabStop = false;
            this.lblCharge.Text = "Charge:";
            this.lblCharge.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCharge.WordWrap = false;
            // 
            // lblNumberValue2
            // 
            this.lblNumberValue2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblNumberValue2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNumberValue2.ForeColor = System.Drawing.Color.White;
            this.lblNumberValue2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberValue2.Location = new System.Drawing.Point(81, 38);
            this.lblNumberValue2.Name = "lblNumberValue2";
            this.lblNumberValue2.Size = new System.Drawing.Size(154, 20);
            this.lblNumberValue2.StyleName = "LabelDefault";
            this.lblNumberValue2.TabIndex = 319;
            this.lblNumberValue2.TabStop = false;
            this.lblNumberValue2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNumberValue2.WordWrap = false;
            // 
            // lblNumber2
            // 
            this.lblNumber2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblNumber2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumber2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumber2.Location = new System.Drawing.Point(6, 38);
            this.lblNumber2.Name = "lblNumber2";
            this.lblNumber2.Size = new System.Drawing.Size(85, 20);
            this.lblNumber2.StyleName = "LabelDefault";
            this.lblNumber2.TabIndex = 320;
            this.lblNumber2.TabStop = false;
            this.lblNumber2.Text = "Number:";
            this.lblNumber2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNumber2.WordWrap = false;
            // 
            // btnPrintArticleLabel
            // 
            this.btnPrintArticleLabel.Attention = false;
            this.btnPrintArticleLabel.AttentionImage = null;
            this.btnPrintArticleLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleLabel.BackgroundImage")));
            this.btnPrintArticleLabel.Caption = "";
            this.btnPrintArticleLabel.CaptionMargin = 0;
            this.btnPrintArticleLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintArticleLabel.DisabledImage = null;
            this.btnPrintArticleLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPrintArticleLabel.LabelWidth = 0;
            this.btnPrintArticleLabel.Location = new System.Drawing.Point(193, 226);
            this.btnPrintArticleLabel.Name = "btnPrintArticleLabel";
            this.btnPrintArticleLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintArticleLabel.PressedImage")));
            this.btnPrintArticleLabel.Size = new System.Drawing.Size(40, 40);
            this.btnPrintArticleLabel.StretchImage = true;
            this.btnPrintArticleLabel.StyleName = "ButtonDefault";
            this.btnPrintArticleLabel.TabIndex = 315;
            this.btnPrintArticleLabel.Click += new System.EventHandler(this.BtnPrintArticleLabelClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1071;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // FormArticleInfoPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtArticleExpirationDate);
            this.Controls.Add(this.lblArticleExpirationDate);
            this.Controls.Add(this.txtNumberOfLabels);
            this.Controls.Add(this.lblNumberOfLabels);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.txtCharge);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.lblNumberValue2);
            this.Controls.Add(this.lblNumber2);
            this.Controls.Add(this.btnPrintArticleLabel);
            this.Controls.Add(this.txtArticleSearchString);
            this.Controls.Add(this.lblArticleSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormArticleInfoPrint";
            this.Text = "Articleinfo";
            this.ResumeLayout(false);

        }
        #endregion

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtArticleSearchString;
        private Core.Controls.LabelExtended lblArticleSearchString;
        private Core.Controls.TextBoxExtended txtArticleExpirationDate;
        private Core.Controls.LabelExtended lblArticleExpirationDate;
        public Core.Controls.TextBoxExtended txtNumberOfLabels;
        private Core.Controls.LabelExtended lblNumberOfLabels;
        private Core.Controls.TextBoxExtended txtSerialNumber;
        private Core.Controls.LabelExtended lblSerialNumber;
        private Core.Controls.TextBoxExtended txtCharge;
        private Core.Controls.LabelExtended lblCharge;
        private Core.Controls.LabelExtended lblNumberValue2;
        private Core.Controls.LabelExtended lblNumber2;
        private Core.Controls.ButtonExtended btnPrintArticleLabel;
        private Core.Controls.ButtonExtended btnBack;

        /// <summary>
        /// View model of the form
        /// </summary>
        public Core.ViewModel.Information.VMArticleInfo ViewModel
        {
            get;
            private set;
        }

        public FormArticleInfoPrint(Core.ViewModel.Information.VMArticleInfo viewmodel)
        {
            try
            {
                InitializeComponent();
                this.ViewModel = viewmodel;

                SetDataBindings();
            }
            catch (Exception ex)
            {
                Core.Base.LogManagerBase.WriteToLog(ex);
            }
        }

        /// <summary>
        /// Apply resources to the UI Elements
        /// </summary>
        public override void ApplyResources()
        {
            this.Text = Core.Resource.Caption.FRM_ArticleInfo;

            lblCharge.Text = Core.Resource.Warehouse.Field_Charge + ":";
            lblSerialNumber.Text = Core.Resource.Warehouse.Field_SerialNumber + ":";
            lblArticleSearchString.Text = Core.Resource.Warehouse.Field_SearchString + ":";
            lblArticleExpirationDate.Text = Core.Resource.Warehouse.Field_ExpirationDate + ":";
            lblNumber2.Text = Core.Resource.Common.Field_Number + ":";
            lblNumberOfLabels.Text = Core.Resource.Common.Field_NumberOfLabels;
        }
   
        private void SetDataBindings()
        {
            this.DataBindings.Add(new Core.Base.XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new Core.Base.XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            txtArticleSearchString.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "ArticleSearchString", true, DataSourceUpdateMode.OnPropertyChanged));

            txtCharge.DataBindings.Add(new Core.Base.XBinding("Enabled", this.ViewModel, "Article.ChargeRequired", true, DataSourceUpdateMode.OnPropertyChanged, false));
            txtCharge.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "ArticleCharge", true, DataSourceUpdateMode.OnPropertyChanged));

            txtSerialNumber.DataBindings.Add(new Core.Base.XBinding("Enabled", this.ViewModel, "Article.SerialNumberRequired", true, DataSourceUpdateMode.OnPropertyChanged, false));
            txtSerialNumber.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "ArticleSerialNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            txtArticleExpirationDate.DataBindings.Add(new Core.Base.XBinding("Enabled", this.ViewModel, "Article.ExpirationDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, false));
            txtArticleExpirationDate.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "ArticleExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged));
            txtArticleExpirationDate.DataBindings.Add(new Core.Base.XBinding("FieldValidator", this.ViewModel, "EDValidator"));

            txtNumberOfLabels.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "NumberOfLabels", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            lblNumberValue2.DataBindings.Add(new Core.Base.XBinding("Text", this.ViewModel, "Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        #region Private Event-Methods
        
        private void TxtArticleSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.ViewModel.LookupArticle(0);
            }
        }

        private void txtArticleSearchString_LostFocus(object sender, EventArgs e)
        {
            if (this.ViewModel.Article == null || this.ViewModel.Article.ID == 0)
                txtArticleSearchString.SelectAll();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnPrintArticleLabelClick(object sender, EventArgs e)
        {
            this.ViewModel.PrintArticleLabel();
        }
        #endregion
    }
}
#pragma warning restore 1591

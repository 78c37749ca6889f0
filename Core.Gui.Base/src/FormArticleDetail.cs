/*
 * Shows one collo article's number and name in a WinForms dialog and lets the user edit its
 * charge, serial number, best-before and expiration dates and four variant codes. The constructor
 * lays out the controls, creates a VMArticleDetail from the article and the packing flag, and
 * binds every field to that view model, so edits reach it while the user types. The packing flag
 * decides whether each text box's Enabled state follows the view model's own requirement flags or
 * the article's requirement flags. OK closes the form only when the view model's requirement check
 * passes. Back asks the view model to restore values before closing, and the view model can close
 * the form itself through its AutoClose event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Resource;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;


namespace Core.Gui.Base
{
    /// <summary>
    /// FormArticleDetail
    /// </summary>
    public class FormArticleDetail : FormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnOK;
        private LabelExtended lblArticleNrTitle;
        private LabelExtended lblArticleNr;
        private LabelExtended lblArticleTitle;
        private LabelExtended lblArticle;
        private LabelExtended lblCharge;
        /// <summary>
        /// Charge is the input that gets focus, both right after construction and whenever the form
        /// regains focus.
        /// </summary>
        private TextBoxExtended txtCharge;
        private LabelExtended lblSerialnumber;
        private TextBoxExtended txtSerialnumber;
        private LabelExtended lblBestBeforeDate;
        private TextBoxExtended txtBestBeforeDate;
        private LabelExtended lblExpirationDate;
        private TextBoxExtended txtExpirationDate;
        private TextBoxExtended txtVariantCode1;
        private LabelExtended lblVariantCode1;
        private TextBoxExtended txtVariantCode2;
        private LabelExtended lblVariantCode2;
        private ButtonExtended btnBack;
        private TextBoxExtended txtVariantCode3;
        private LabelExtended lblVariantCode3;
        private TextBoxExtended txtVariantCode4;
        private LabelExtended lblVariantCode4;


        /// <summary>
        /// Disposes the resources.
        /// </summary>
        /// <param name="disposing">Dispose called from .NET environment?</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization, and
            // only if one exists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleDetail));
            this.imageList = new System.Windows.Forms.ImageList();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.lblArticleNrTitle = new Core.Controls.LabelExtended();
            this.lblArticleNr = new Core.Controls.LabelExtended();
            this.lblArticleTitle = new Core.Controls.LabelExtended();
            this.lblArticle = new Core.Controls.LabelExtended();
            this.lblCharge = new Core.Controls.LabelExtended();
            this.txtCharge = new Core.Controls.TextBoxExtended();
            this.lblSerialnumber = new Core.Controls.LabelExtended();
            this.txtSerialnumber = new Core.Controls.TextBoxExtended();
            this.lblBestBeforeDate = new Core.Controls.LabelExtended();
            this.txtBestBeforeDate = new Core.Controls.TextBoxExtended();
            this.lblExpirationDate = new Core.Controls.LabelExtended();
            this.txtExpirationDate = new Core.Controls.TextBoxExtended();
            this.txtVariantCode1 = new Core.Controls.TextBoxExtended();
            this.lblVariantCode1 = new Core.Controls.LabelExtended();
            this.txtVariantCode2 = new Core.Controls.TextBoxExtended();
            this.lblVariantCode2 = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtVariantCode3 = new Core.Controls.TextBoxExtended();
            this.lblVariantCode3 = new Core.Controls.LabelExtended();
            this.txtVariantCode4 = new Core.Controls.TextBoxExtended();
            this.lblVariantCode4 = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // StatusBar
            // 
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(-27, 275);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = null;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "";
            this.btnOK.CaptionMargin = 0;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = null;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(196, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 28;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // lblArticleNrTitle
            // 
            this.lblArticleNrTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNrTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleNrTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNrTitle.Location = new System.Drawing.Point(3, 0);
            this.lblArticleNrTitle.Name = "lblArticleNrTitle";
            this.lblArticleNrTitle.Rotate = false;
            this.lblArticleNrTitle.Size = new System.Drawing.Size(71, 18);
            this.lblArticleNrTitle.StyleName = "LabelDefault";
            this.lblArticleNrTitle.TabIndex = 1076;
            this.lblArticleNrTitle.TabStop = false;
            this.lblArticleNrTitle.Text = "Article";
            this.lblArticleNrTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblArticleNrTitle.WordWrap = false;
            // 
            // lblArticleNr
            // 
            this.lblArticleNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNr.Location = new System.Drawing.Point(81, 0);
            this.lblArticleNr.Name = "lblArticleNr";
            this.lblArticleNr.Rotate = false;
            this.lblArticleNr.Size = new System.Drawing.Size(109, 18);
            this.lblArticleNr.StyleName = "LabelDefault";
            this.lblArticleNr.TabIndex = 1076;
            this.lblArticleNr.TabStop = false;
            this.lblArticleNr.Text = "123456789";
            this.lblArticleNr.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblArticleNr.WordWrap = false;
            // 
            // lblArticleTitle
            // 
            this.lblArticleTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleTitle.Location = new System.Drawing.Point(3, 18);
            this.lblArticleTitle.Name = "lblArticleTitle";
            this.lblArticleTitle.Rotate = false;
            this.lblArticleTitle.Size = new System.Drawing.Size(80, 18);
            this.lblArticleTitle.StyleName = "LabelDefault";
            this.lblArticleTitle.TabIndex = 1076;
            this.lblArticleTitle.TabStop = false;
            this.lblArticleTitle.Text = "Article";
            this.lblArticleTitle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblArticleTitle.WordWrap = false;
            // 
            // lblArticle
            // 
            this.lblArticle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticle.Location = new System.Drawing.Point(81, 18);
            this.lblArticle.Name = "lblArticle";
            this.lblArticle.Rotate = false;
            this.lblArticle.Size = new System.Drawing.Size(109, 18);
            this.lblArticle.StyleName = "LabelDefault";
            this.lblArticle.TabIndex = 1076;
            this.lblArticle.TabStop = false;
            this.lblArticle.Text = "123456789";
            this.lblArticle.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblArticle.WordWrap = false;
            // 
            // lblCharge
            // 
            this.lblCharge.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCharge.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCharge.Location = new System.Drawing.Point(4, 38);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Rotate = false;
            this.lblCharge.Size = new System.Drawing.Size(71, 18);
            this.lblCharge.StyleName = "LabelDefault";
            this.lblCharge.TabIndex = 1076;
            this.lblCharge.TabStop = false;
            this.lblCharge.Text = "Charge";
            this.lblCharge.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblCharge.WordWrap = false;
            // 
            // txtCharge
            // 
            this.txtCharge.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtCharge.FieldValidator = null;
            this.txtCharge.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtCharge.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtCharge.IsNumeric = false;
            this.txtCharge.Location = new System.Drawing.Point(81, 36);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(142, 21);
            this.txtCharge.StyleName = "TextBoxDefault";
            this.txtCharge.TabIndex = 20;
            // 
            // lblSerialnumber
            // 
            this.lblSerialnumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblSerialnumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSerialnumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSerialnumber.Location = new System.Drawing.Point(4, 61);
            this.lblSerialnumber.Name = "lblSerialnumber";
            this.lblSerialnumber.Rotate = false;
            this.lblSerialnumber.Size = new System.Drawing.Size(71, 18);
            this.lblSerialnumber.StyleName = "LabelDefault";
            this.lblSerialnumber.TabIndex = 1076;
            this.lblSerialnumber.TabStop = false;
            this.lblSerialnumber.Text = "Serial";
            this.lblSerialnumber.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblSerialnumber.WordWrap = false;
            // 
            // txtSerialnumber
            // 
            this.txtSerialnumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSerialnumber.FieldValidator = null;
            this.txtSerialnumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtSerialnumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSerialnumber.IsNumeric = false;
            this.txtSerialnumber.Location = new System.Drawing.Point(81, 59);
            this.txtSerialnumber.Name = "txtSerialnumber";
            this.txtSerialnumber.Size = new System.Drawing.Size(142, 21);
            this.txtSerialnumber.StyleName = "TextBoxDefault";
            this.txtSerialnumber.TabIndex = 21;
            // 
            // lblBestBeforeDate
            // 
            this.lblBestBeforeDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblBestBeforeDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblBestBeforeDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblBestBeforeDate.Location = new System.Drawing.Point(4, 85);
            this.lblBestBeforeDate.Name = "lblBestBeforeDate";
            this.lblBestBeforeDate.Rotate = false;
            this.lblBestBeforeDate.Size = new System.Drawing.Size(71, 18);
            this.lblBestBeforeDate.StyleName = "LabelDefault";
            this.lblBestBeforeDate.TabIndex = 1076;
            this.lblBestBeforeDate.TabStop = false;
            this.lblBestBeforeDate.Text = "BBD";
            this.lblBestBeforeDate.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblBestBeforeDate.WordWrap = false;
            // 
            // txtBestBeforeDate
            // 
            this.txtBestBeforeDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtBestBeforeDate.FieldValidator = null;
            this.txtBestBeforeDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtBestBeforeDate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtBestBeforeDate.IsNumeric = false;
            this.txtBestBeforeDate.Location = new System.Drawing.Point(81, 83);
            this.txtBestBeforeDate.Name = "txtBestBeforeDate";
            this.txtBestBeforeDate.Size = new System.Drawing.Size(142, 21);
            this.txtBestBeforeDate.StyleName = "TextBoxDefault";
            this.txtBestBeforeDate.TabIndex = 22;
            // 
            // lblExpirationDate
            // 
            this.lblExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblExpirationDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblExpirationDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblExpirationDate.Location = new System.Drawing.Point(4, 109);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Rotate = false;
            this.lblExpirationDate.Size = new System.Drawing.Size(71, 18);
            this.lblExpirationDate.StyleName = "LabelDefault";
            this.lblExpirationDate.TabIndex = 1076;
            this.lblExpirationDate.TabStop = false;
            this.lblExpirationDate.Text = "EXD";
            this.lblExpirationDate.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblExpirationDate.WordWrap = false;
            // 
            // txtExpirationDate
            // 
            this.txtExpirationDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtExpirationDate.FieldValidator = null;
            this.txtExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtExpirationDate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtExpirationDate.IsNumeric = false;
            this.txtExpirationDate.Location = new System.Drawing.Point(81, 107);
            this.txtExpirationDate.Name = "txtExpirationDate";
            this.txtExpirationDate.Size = new System.Drawing.Size(142, 21);
            this.txtExpirationDate.StyleName = "TextBoxDefault";
            this.txtExpirationDate.TabIndex = 23;
            // 
            // txtVariantCode1
            // 
            this.txtVariantCode1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode1.FieldValidator = null;
            this.txtVariantCode1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode1.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode1.IsNumeric = false;
            this.txtVariantCode1.Location = new System.Drawing.Point(81, 131);
            this.txtVariantCode1.Name = "txtVariantCode1";
            this.txtVariantCode1.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode1.StyleName = "TextBoxDefault";
            this.txtVariantCode1.TabIndex = 24;
            // 
            // lblVariantCode1
            // 
            this.lblVariantCode1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVariantCode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVariantCode1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVariantCode1.Location = new System.Drawing.Point(4, 133);
            this.lblVariantCode1.Name = "lblVariantCode1";
            this.lblVariantCode1.Rotate = false;
            this.lblVariantCode1.Size = new System.Drawing.Size(71, 18);
            this.lblVariantCode1.StyleName = "LabelDefault";
            this.lblVariantCode1.TabIndex = 1078;
            this.lblVariantCode1.TabStop = false;
            this.lblVariantCode1.Text = "VC1";
            this.lblVariantCode1.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblVariantCode1.WordWrap = false;
            // 
            // txtVariantCode2
            // 
            this.txtVariantCode2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode2.FieldValidator = null;
            this.txtVariantCode2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode2.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode2.IsNumeric = false;
            this.txtVariantCode2.Location = new System.Drawing.Point(81, 155);
            this.txtVariantCode2.Name = "txtVariantCode2";
            this.txtVariantCode2.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode2.StyleName = "TextBoxDefault";
            this.txtVariantCode2.TabIndex = 25;
            // 
            // lblVariantCode2
            // 
            this.lblVariantCode2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVariantCode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVariantCode2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVariantCode2.Location = new System.Drawing.Point(4, 157);
            this.lblVariantCode2.Name = "lblVariantCode2";
            this.lblVariantCode2.Rotate = false;
            this.lblVariantCode2.Size = new System.Drawing.Size(71, 18);
            this.lblVariantCode2.StyleName = "LabelDefault";
            this.lblVariantCode2.TabIndex = 1080;
            this.lblVariantCode2.TabStop = false;
            this.lblVariantCode2.Text = "VC2";
            this.lblVariantCode2.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblVariantCode2.WordWrap = false;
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
            this.btnBack.Location = new System.Drawing.Point(4, 229);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1081;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // txtVariantCode3
            // 
            this.txtVariantCode3.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode3.FieldValidator = null;
            this.txtVariantCode3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode3.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode3.IsNumeric = false;
            this.txtVariantCode3.Location = new System.Drawing.Point(81, 179);
            this.txtVariantCode3.Name = "txtVariantCode3";
            this.txtVariantCode3.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode3.StyleName = "TextBoxDefault";
            this.txtVariantCode3.TabIndex = 26;
            // 
            // lblVariantCode3
            // 
            this.lblVariantCode3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVariantCode3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVariantCode3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVariantCode3.Location = new System.Drawing.Point(4, 181);
            this.lblVariantCode3.Name = "lblVariantCode3";
            this.lblVariantCode3.Rotate = false;
            this.lblVariantCode3.Size = new System.Drawing.Size(71, 18);
            this.lblVariantCode3.StyleName = "LabelDefault";
            this.lblVariantCode3.TabIndex = 1083;
            this.lblVariantCode3.TabStop = false;
            this.lblVariantCode3.Text = "VC3";
            this.lblVariantCode3.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblVariantCode3.WordWrap = false;
            // 
            // txtVariantCode4
            // 
            this.txtVariantCode4.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode4.FieldValidator = null;
            this.txtVariantCode4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode4.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode4.IsNumeric = false;
            this.txtVariantCode4.Location = new System.Drawing.Point(81, 203);
            this.txtVariantCode4.Name = "txtVariantCode4";
            this.txtVariantCode4.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode4.StyleName = "TextBoxDefault";
            this.txtVariantCode4.TabIndex = 27;
            // 
            // lblVariantCode4
            // 
            this.lblVariantCode4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVariantCode4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVariantCode4.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVariantCode4.Location = new System.Drawing.Point(4, 205);
            this.lblVariantCode4.Name = "lblVariantCode4";
            this.lblVariantCode4.Rotate = false;
            this.lblVariantCode4.Size = new System.Drawing.Size(71, 18);
            this.lblVariantCode4.StyleName = "LabelDefault";
            this.lblVariantCode4.TabIndex = 1085;
            this.lblVariantCode4.TabStop = false;
            this.lblVariantCode4.Text = "VC4";
            this.lblVariantCode4.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblVariantCode4.WordWrap = false;
            // 
            // FormArticleDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.txtVariantCode4);
            this.Controls.Add(this.lblVariantCode4);
            this.Controls.Add(this.txtVariantCode3);
            this.Controls.Add(this.lblVariantCode3);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtVariantCode2);
            this.Controls.Add(this.lblVariantCode2);
            this.Controls.Add(this.txtVariantCode1);
            this.Controls.Add(this.lblVariantCode1);
            this.Controls.Add(this.txtExpirationDate);
            this.Controls.Add(this.txtBestBeforeDate);
            this.Controls.Add(this.txtSerialnumber);
            this.Controls.Add(this.lblExpirationDate);
            this.Controls.Add(this.txtCharge);
            this.Controls.Add(this.lblBestBeforeDate);
            this.Controls.Add(this.lblSerialnumber);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblArticleTitle);
            this.Controls.Add(this.lblArticle);
            this.Controls.Add(this.lblArticleNr);
            this.Controls.Add(this.lblArticleNrTitle);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormArticleDetail";
            this.Text = "Stapel - Warenübernahme";
            this.ResumeLayout(false);
        }
        #region Properties


        /// <summary>
        /// Gets the view model.
        /// </summary>
        public VMArticleDetail ViewModel { get; private set; }
        #endregion


        #region Constructor
        /// <summary>
        /// A constructor.
        /// </summary>
        public FormArticleDetail(ColloArticle article, bool isPacking)
        {
            // IsProcessing stays true for the whole setup, and the finally block resets it even
            // when setup throws.
            try {
                IsProcessing = true;
                // The controls must exist before SetDataBindings runs, because every binding is
                // attached to one of them.
                InitializeComponent();

                //
                // Create the viewmodel
                //
                ViewModel = new VMArticleDetail(article, isPacking);

                //
                // Bind Controls
                //
                SetDataBindings(isPacking);

                //
                // Initialize form
                //
                Text = Caption.FRM_ArticleInfo;
                // Focus starts on the charge box so the first input lands there; OnGotFocus
                // repeats this later.
                txtCharge.Focus();

                //
                // Registration off all the eventhandlers
                //
                ViewModel.AutoClose += ViewModel_AutoClose;
            }
            catch (Exception ex) {
                // A failure here is logged and its full text is shown, but the form is still
                // returned. It may then lack a view model or some bindings, and OK or Back would
                // then act on a null ViewModel.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally {
                IsProcessing = false;
            }
        }
        #endregion


        /// <summary>
        /// This lets the view model close the form without a button press. It is subscribed only
        /// after all bindings are in place.
        /// </summary>
        void ViewModel_AutoClose(object sender, EventArgs e)
        {
            Close();
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Each time the form gets focus, the caret goes back to the charge box and its text is
            // selected, so new input replaces the old value.
            txtCharge.Focus();
            txtCharge.SelectAll();
        }
        public override void ApplyResources()
        {
            // Each caption is a Warehouse resource string with a trailing colon. Only these eight
            // labels are set here; the others keep their designer text.
            lblArticleNrTitle.Text = Warehouse.Field_ArticleNumberShort + ":";
            lblArticleTitle.Text = Warehouse.Field_ArticleName + ":";
            lblCharge.Text = Warehouse.Field_Charge + ":";
            lblSerialnumber.Text = Warehouse.Field_SerialNumber + ":";
            lblBestBeforeDate.Text = Warehouse.Field_BBD + ":";
            lblExpirationDate.Text = Warehouse.Field_ExpirationDate + ":";
            lblVariantCode1.Text = Warehouse.Field_VariantCode1 + ":";
            lblVariantCode2.Text = Warehouse.Field_VariantCode2 + ":";
        }
        /// <summary>
        /// isPacking only selects the source of the Enabled bindings. The Text and validator
        /// bindings are the same in both modes.
        /// </summary>
        private void SetDataBindings(bool isPacking)
        {
            //
            // Bind form's properties
            //
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated property follows the view model's IsScannerEnabled, so the
            // view model switches scanning on and off.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            //
            // Bind labels
            //
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // The article number and name labels read nested paths through ColloArticle.Article
            // and are only displayed.
            lblArticleNr.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblArticle.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Name", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // 
            // Bind textboxes
            // 
            txtCharge.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtSerialnumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The date boxes bind to view-model properties rather than to ColloArticle. Their
            // FieldValidator also comes from the view model (BBDValidator or EDValidator), so the
            // text box's own designer value of null is replaced.
            txtBestBeforeDate.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBestBeforeDate.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "BBDValidator"));
            txtExpirationDate.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtExpirationDate.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "EDValidator"));
            txtVariantCode1.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode2.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode3.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode4.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // 
            // Bind property 'Enabled'
            //
            if(isPacking) {
                // In packing mode, each box is enabled by the view model's Is…Required flag, which
                // the view model can change while the form is open.
                txtCharge.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsChargeRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtSerialnumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsSerialNumberRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtBestBeforeDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsBestBeforeDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtExpirationDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsExpirationDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode1.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsVariantCode1Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode2.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsVariantCode2Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode3.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsVariantCode3Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode4.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsVariantCode4Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            }
            else {
                // Outside packing, each box is enabled by the article's own …Required flag. For
                // example, if ColloArticle.Article.ChargeRequired is false, the charge box stays
                // disabled.
                txtCharge.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.ChargeRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtSerialnumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.SerialNumberRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtBestBeforeDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.BestBeforeDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtExpirationDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.ExpirationDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode1.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.VariantCode1Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode2.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.VariantCode2Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode3.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.VariantCode3Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                txtVariantCode4.DataBindings.Add(new XBinding("Enabled", ViewModel, "ColloArticle.Article.VariantCode4Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            }
        }
        private void BtnOKClick(object sender, EventArgs e)
        {
            // If CheckRequirements returns false, the form stays open so the user can fill in what
            // is missing; only true closes it.
            if(ViewModel.CheckRequirements()) {
                Close();
            }
        }
        private void BtnBackClick(object sender, EventArgs e)
        {
            // The bindings have already pushed edits into the article, so RestoreValues runs
            // before Close to undo them on the view-model side.
            ViewModel.RestoreValues();
            Close();
        }
    }
}

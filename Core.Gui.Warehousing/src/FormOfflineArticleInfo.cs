/*
 * Shows the details of an article looked up in an offline article list: its charge, serial number,
 * best-before and expiration dates, and variant codes. The constructor builds the controls,
 * creates a VMOfflineArticleInfo and binds the controls to it. After that, the form only passes
 * user actions to the view model: Enter in the search box, print, refresh and back. The view
 * model's state flows back to the screen through the bindings. Each detail field is enabled only
 * while the current article's matching Required flag is set, and the search box and print button
 * follow ListLoaded.
 */
using System;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.Resource;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Frame for display of requested data from the inventory dataset
    /// </summary>
    public class FormOfflineArticleInfo : FormBase
    {
        #region Construction and Destruction

        public FormOfflineArticleInfo()
        {
            // The order matters, because SetDataBindings needs both the controls and the view
            // model to exist. A failure is logged and shown in a message box rather than rethrown,
            // so the form can still open with only some of its bindings in place.
            try
            {
                InitializeComponent();
                ViewModel = new VMOfflineArticleInfo();
                SetDataBindings();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Assigned once, in the constructor. All bindings hold this instance, so replacing it
        /// later would leave the controls bound to the old object.
        /// </summary>
        public VMOfflineArticleInfo ViewModel { get; private set; }

        #endregion

        #region Methods

        public override void ApplyResources()
        {
            Text = Caption.FRM_ArticleInfo;
            lblArticleSearchString.Text = Warehouse.Field_SearchString + ":";
            // The short-circuit means Current is only read once the cache is prepared. The hint is
            // written to the view model, and the StatusBar binding carries it to the screen.
            if (!DataCacheManager.IsPrepared || DataCacheManager.Current.OfflineArticleList == null)
            {
                ViewModel.StatusText = SystemMessage.Message_PleaseLoadList;
            }
            lblCharge.Text = Warehouse.Field_Charge;
            lblSerialnumber.Text = Warehouse.Field_SerialNumber;
            lblBestBeforeDate.Text = Warehouse.Field_BestBeforeDate;
            lblExpirationDate.Text = Warehouse.Field_ExpirationDate;
            lblVariantCode1.Text = Warehouse.Field_VariantCode1;
            lblVariantCode2.Text = Warehouse.Field_VariantCode2;
        }

        private void SetDataBindings()
        {
            // IsProcessing and IsActivated are properties of the form itself, so the base form
            // tracks the view model's busy and scanner state.
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // The search text is pushed on every change, so LookupArticle sees the current text
            // when Enter is pressed. The two date fields below use OnValidation instead, so their
            // values reach the view model only when the field is validated.
            txtArticleSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
            txtArticleSearchString.DataBindings.Add(new XBinding("Enabled", ViewModel, "ListLoaded", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            btnArticleInfoPrint.DataBindings.Add(new XBinding("Enabled", ViewModel, "ListLoaded", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtCharge.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleCharge", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtSerialnumber.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleSerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBestBeforeDate.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleBestBeforeDate", true, DataSourceUpdateMode.OnValidation, ""));
            txtExpirationDate.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleExpirationDate", true, DataSourceUpdateMode.OnValidation, ""));
            txtVariantCode1.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleVariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode2.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleVariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // These Enabled bindings use nested paths into Article, so each field is enabled
            // according to the looked-up article's Required flags.
            txtCharge.DataBindings.Add(new XBinding("Enabled", ViewModel, "Article.ChargeRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtSerialnumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "Article.SerialNumberRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBestBeforeDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "Article.BestBeforeDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Replaces the null FieldValidator set in InitializeComponent with the view model's
            // date validator.
            txtBestBeforeDate.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "BBDValidator"));
            txtExpirationDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "Article.ExpirationDateRequired", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtExpirationDate.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "EDValidator"));
            txtVariantCode1.DataBindings.Add(new XBinding("Enabled", ViewModel, "Article.VariantCode1Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode2.DataBindings.Add(new XBinding("Enabled", ViewModel, "Article.VariantCode2Required", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        #endregion

        #region Events

        private void TxtArticleSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer sets AcceptsReturn on this box, which lets it receive the Return key
            // that triggers the lookup.
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Return)
            {
                ViewModel.LookupArticle();
            }
        }

        private void txtArticleSearchString_LostFocus(object sender, EventArgs e)
        {
            // A null article or an ID of 0 counts as no match. Selecting the text lets the next
            // scan or keystroke overwrite it.
            if (ViewModel.Article == null || ViewModel.Article.ID == 0)
            {
                txtArticleSearchString.SelectAll();
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // The view model is disposed here, not in Dispose(bool), before the form closes.
            this.ViewModel.Dispose();
            this.Close();
        }

        private void BtnArticleInfoPrintClick(object sender, EventArgs e)
        {
            this.ViewModel.PrintArticleLabel();
        }

        #endregion

        #region "Windows Form Designer generated code"

        //Form reemplaza a Dispose para limpiar la lista de componentes.
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is released here.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        //NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        //Puede modificarse utilizando el Diseñador de Windows Forms.
        //No lo modifique con el editor de código.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOfflineArticleInfo));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtArticleSearchString = new Core.Controls.TextBoxExtended();
            this.lblArticleSearchString = new Core.Controls.LabelExtended();
            this.btnArticleInfoPrint = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.txtVariantCode2 = new Core.Controls.TextBoxExtended();
            this.lblVariantCode2 = new Core.Controls.LabelExtended();
            this.txtVariantCode1 = new Core.Controls.TextBoxExtended();
            this.lblVariantCode1 = new Core.Controls.LabelExtended();
            this.txtExpirationDate = new Core.Controls.TextBoxExtended();
            this.txtBestBeforeDate = new Core.Controls.TextBoxExtended();
            this.txtSerialnumber = new Core.Controls.TextBoxExtended();
            this.lblExpirationDate = new Core.Controls.LabelExtended();
            this.txtCharge = new Core.Controls.TextBoxExtended();
            this.lblBestBeforeDate = new Core.Controls.LabelExtended();
            this.lblSerialnumber = new Core.Controls.LabelExtended();
            this.lblCharge = new Core.Controls.LabelExtended();
            this.lblInfo = new Core.Controls.LabelExtended();
            this.btnRefresh = new Core.Controls.ButtonExtended();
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
            this.txtArticleSearchString.Location = new System.Drawing.Point(74, 4);
            this.txtArticleSearchString.Name = "txtArticleSearchString";
            this.txtArticleSearchString.Size = new System.Drawing.Size(161, 21);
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
            this.lblArticleSearchString.Location = new System.Drawing.Point(6, 5);
            this.lblArticleSearchString.Name = "lblArticleSearchString";
            this.lblArticleSearchString.Rotate = false;
            this.lblArticleSearchString.Size = new System.Drawing.Size(85, 21);
            this.lblArticleSearchString.StyleName = "LabelDefault";
            this.lblArticleSearchString.TabIndex = 2;
            this.lblArticleSearchString.TabStop = false;
            this.lblArticleSearchString.Text = "#/Code:";
            this.lblArticleSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleSearchString.WordWrap = false;
            // 
            // btnArticleInfoPrint
            // 
            this.btnArticleInfoPrint.Attention = false;
            this.btnArticleInfoPrint.AttentionImage = null;
            this.btnArticleInfoPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoPrint.BackgroundImage")));
            this.btnArticleInfoPrint.Caption = "";
            this.btnArticleInfoPrint.CaptionMargin = 0;
            this.btnArticleInfoPrint.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleInfoPrint.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoPrint.DisabledImage")));
            this.btnArticleInfoPrint.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnArticleInfoPrint.LabelWidth = 0;
            this.btnArticleInfoPrint.Location = new System.Drawing.Point(100, 229);
            this.btnArticleInfoPrint.Name = "btnArticleInfoPrint";
            this.btnArticleInfoPrint.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfoPrint.PressedImage")));
            this.btnArticleInfoPrint.Size = new System.Drawing.Size(40, 40);
            this.btnArticleInfoPrint.StretchImage = true;
            this.btnArticleInfoPrint.StyleName = "ButtonDefault";
            this.btnArticleInfoPrint.TabIndex = 8;
            this.btnArticleInfoPrint.Click += new System.EventHandler(this.BtnArticleInfoPrintClick);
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
            this.btnBack.Location = new System.Drawing.Point(6, 229);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 9;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // txtVariantCode2
            // 
            this.txtVariantCode2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode2.FieldValidator = null;
            this.txtVariantCode2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode2.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode2.IsNumeric = false;
            this.txtVariantCode2.Location = new System.Drawing.Point(88, 204);
            this.txtVariantCode2.Name = "txtVariantCode2";
            this.txtVariantCode2.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode2.StyleName = "TextBoxDefault";
            this.txtVariantCode2.TabIndex = 7;
            // 
            // lblVariantCode2
            // 
            this.lblVariantCode2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVariantCode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVariantCode2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVariantCode2.Location = new System.Drawing.Point(11, 206);
            this.lblVariantCode2.Name = "lblVariantCode2";
            this.lblVariantCode2.Rotate = false;
            this.lblVariantCode2.Size = new System.Drawing.Size(71, 18);
            this.lblVariantCode2.StyleName = "LabelDefault";
            this.lblVariantCode2.TabIndex = 1097;
            this.lblVariantCode2.TabStop = false;
            this.lblVariantCode2.Text = "VC2";
            this.lblVariantCode2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVariantCode2.WordWrap = false;
            // 
            // txtVariantCode1
            // 
            this.txtVariantCode1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode1.FieldValidator = null;
            this.txtVariantCode1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode1.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode1.IsNumeric = false;
            this.txtVariantCode1.Location = new System.Drawing.Point(88, 177);
            this.txtVariantCode1.Name = "txtVariantCode1";
            this.txtVariantCode1.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode1.StyleName = "TextBoxDefault";
            this.txtVariantCode1.TabIndex = 6;
            // 
            // lblVariantCode1
            // 
            this.lblVariantCode1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVariantCode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVariantCode1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVariantCode1.Location = new System.Drawing.Point(11, 179);
            this.lblVariantCode1.Name = "lblVariantCode1";
            this.lblVariantCode1.Rotate = false;
            this.lblVariantCode1.Size = new System.Drawing.Size(71, 18);
            this.lblVariantCode1.StyleName = "LabelDefault";
            this.lblVariantCode1.TabIndex = 1096;
            this.lblVariantCode1.TabStop = false;
            this.lblVariantCode1.Text = "VC1";
            this.lblVariantCode1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVariantCode1.WordWrap = false;
            // 
            // txtExpirationDate
            // 
            this.txtExpirationDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtExpirationDate.FieldValidator = null;
            this.txtExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtExpirationDate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtExpirationDate.IsNumeric = false;
            this.txtExpirationDate.Location = new System.Drawing.Point(88, 150);
            this.txtExpirationDate.Name = "txtExpirationDate";
            this.txtExpirationDate.Size = new System.Drawing.Size(142, 21);
            this.txtExpirationDate.StyleName = "TextBoxDefault";
            this.txtExpirationDate.TabIndex = 5;
            // 
            // txtBestBeforeDate
            // 
            this.txtBestBeforeDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtBestBeforeDate.FieldValidator = null;
            this.txtBestBeforeDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtBestBeforeDate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtBestBeforeDate.IsNumeric = false;
            this.txtBestBeforeDate.Location = new System.Drawing.Point(88, 123);
            this.txtBestBeforeDate.Name = "txtBestBeforeDate";
            this.txtBestBeforeDate.Size = new System.Drawing.Size(142, 21);
            this.txtBestBeforeDate.StyleName = "TextBoxDefault";
            this.txtBestBeforeDate.TabIndex = 4;
            // 
            // txtSerialnumber
            // 
            this.txtSerialnumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSerialnumber.FieldValidator = null;
            this.txtSerialnumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtSerialnumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSerialnumber.IsNumeric = false;
            this.txtSerialnumber.Location = new System.Drawing.Point(88, 96);
            this.txtSerialnumber.Name = "txtSerialnumber";
            this.txtSerialnumber.Size = new System.Drawing.Size(142, 21);
            this.txtSerialnumber.StyleName = "TextBoxDefault";
            this.txtSerialnumber.TabIndex = 3;
            // 
            // lblExpirationDate
            // 
            this.lblExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblExpirationDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblExpirationDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblExpirationDate.Location = new System.Drawing.Point(11, 152);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Rotate = false;
            this.lblExpirationDate.Size = new System.Drawing.Size(71, 18);
            this.lblExpirationDate.StyleName = "LabelDefault";
            this.lblExpirationDate.TabIndex = 1095;
            this.lblExpirationDate.TabStop = false;
            this.lblExpirationDate.Text = "EXD";
            this.lblExpirationDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblExpirationDate.WordWrap = false;
            // 
            // txtCharge
            // 
            this.txtCharge.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtCharge.FieldValidator = null;
            this.txtCharge.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtCharge.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtCharge.IsNumeric = false;
            this.txtCharge.Location = new System.Drawing.Point(88, 70);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(142, 21);
            this.txtCharge.StyleName = "TextBoxDefault";
            this.txtCharge.TabIndex = 2;
            // 
            // lblBestBeforeDate
            // 
            this.lblBestBeforeDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblBestBeforeDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblBestBeforeDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblBestBeforeDate.Location = new System.Drawing.Point(11, 125);
            this.lblBestBeforeDate.Name = "lblBestBeforeDate";
            this.lblBestBeforeDate.Rotate = false;
            this.lblBestBeforeDate.Size = new System.Drawing.Size(71, 18);
            this.lblBestBeforeDate.StyleName = "LabelDefault";
            this.lblBestBeforeDate.TabIndex = 1093;
            this.lblBestBeforeDate.TabStop = false;
            this.lblBestBeforeDate.Text = "BBD";
            this.lblBestBeforeDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblBestBeforeDate.WordWrap = false;
            // 
            // lblSerialnumber
            // 
            this.lblSerialnumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblSerialnumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSerialnumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSerialnumber.Location = new System.Drawing.Point(11, 98);
            this.lblSerialnumber.Name = "lblSerialnumber";
            this.lblSerialnumber.Rotate = false;
            this.lblSerialnumber.Size = new System.Drawing.Size(71, 18);
            this.lblSerialnumber.StyleName = "LabelDefault";
            this.lblSerialnumber.TabIndex = 1092;
            this.lblSerialnumber.TabStop = false;
            this.lblSerialnumber.Text = "Serial";
            this.lblSerialnumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSerialnumber.WordWrap = false;
            // 
            // lblCharge
            // 
            this.lblCharge.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCharge.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCharge.Location = new System.Drawing.Point(11, 72);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Rotate = false;
            this.lblCharge.Size = new System.Drawing.Size(71, 18);
            this.lblCharge.StyleName = "LabelDefault";
            this.lblCharge.TabIndex = 1094;
            this.lblCharge.TabStop = false;
            this.lblCharge.Text = "Charge";
            this.lblCharge.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCharge.WordWrap = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInfo.Location = new System.Drawing.Point(6, 31);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Rotate = false;
            this.lblInfo.Size = new System.Drawing.Size(224, 33);
            this.lblInfo.StyleName = "LabelDefault";
            this.lblInfo.TabIndex = 1098;
            this.lblInfo.TabStop = false;
            this.lblInfo.Text = "#/Code:";
            this.lblInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblInfo.WordWrap = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "";
            this.btnRefresh.CaptionMargin = 0;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.DisabledImage")));
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(190, 229);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonDefault";
            this.btnRefresh.TabIndex = 1099;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FormOfflineArticleInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblInfo);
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
            this.Controls.Add(this.btnArticleInfoPrint);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtArticleSearchString);
            this.Controls.Add(this.lblArticleSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormOfflineArticleInfo";
            this.Text = "Articleinfo";
            this.ResumeLayout(false);
        }

        #endregion

        #region Data members

        private System.ComponentModel.IContainer components;//NOTE: This field is needed for the windows forms designer.
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtArticleSearchString;
        private LabelExtended lblArticleSearchString;
        private ButtonExtended btnArticleInfoPrint;
        private ButtonExtended btnBack;
        private TextBoxExtended txtVariantCode2;
        private LabelExtended lblVariantCode2;
        private TextBoxExtended txtVariantCode1;
        private LabelExtended lblVariantCode1;
        private TextBoxExtended txtExpirationDate;
        private TextBoxExtended txtBestBeforeDate;
        private TextBoxExtended txtSerialnumber;
        private LabelExtended lblExpirationDate;
        private TextBoxExtended txtCharge;
        private LabelExtended lblBestBeforeDate;
        private LabelExtended lblSerialnumber;
        private LabelExtended lblCharge;
        private LabelExtended lblInfo;
        private ButtonExtended btnRefresh;

        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // After the list is reloaded, focus goes back to the search box so the next input
            // lands there.
            this.ViewModel.LoadList();
            this.txtArticleSearchString.Focus();
        }
    }
}

/*
 * Edits one announced collo position during goods receipt. The constructor wraps the passed
 * article in a view model and binds each control's text, and for tracking fields its enabled
 * state, to that model. Charge, serial number, dates and variant codes can be edited only when the
 * matching Required flag on the position is set. OK closes the form only when every required value
 * is present. Back has the view model restore values and then closes. The article-info button
 * opens a separate form, loaded from the position's article ID and its current tracking values.
 */
using System;
using System.Windows.Forms;
using Core.ViewModel;
using Core.Base;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Resource;
using Core.ViewModel.Warehousing;
using Core.Controls;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Dialog that edits an announced position, built on FormBase.
    /// </summary>
    public class FormGoodsReceiptColloAnnouncedArticleDetail : FormBase
    {
        private System.ComponentModel.IContainer components;
        private ImageList imageList;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnOK;
        private LabelExtended lblArticleNrTitle;
        private LabelExtended lblArticleNr;
        private ButtonExtended btnMenuArticleInfo;
        private LabelExtended lblQuantity;
        private TextBoxExtended txtQuantity;
        private LabelExtended lblCharge;
        private TextBoxExtended txtCharge;
        private LabelExtended lblSerialnumber;
        private TextBoxExtended txtSerialnumber;
        private LabelExtended lblBestBeforeDate;
        private TextBoxExtended txtBestBeforeDate;
        private LabelExtended lblExpirationDate;
        private TextBoxExtended txtExpirationDate;
        private LabelExtended lblReceiptTitle;
        private LabelExtended lblReceipt;
        private ButtonExtended btnBack;
        private TextBoxExtended txtVariantCode1;
        private LabelExtended lblVC1;
        private TextBoxExtended txtVariantCode2;
        private LabelExtended lblVC2;
        private TextBoxExtended txtVariantCode3;
        private LabelExtended lblVC3;
        private TextBoxExtended txtVariantCode4;
        private LabelExtended lblVC4;

        /// <summary>
        /// Holds the position being edited. All bindings and button handlers read and write through
        /// this model, so it must exist before SetDataBindings runs.
        /// </summary>
        public VMGoodsReceiptColloAnnouncedArticleDetail ViewModel { get; private set; }

        /// <summary>
        /// Builds the form around the given position. InitializeComponent must run before
        /// SetDataBindings, because the bindings attach to controls that InitializeComponent
        /// creates.
        /// </summary>
        public FormGoodsReceiptColloAnnouncedArticleDetail(AvisoPosColloAnnounced article)
        {
            try
            {
                // Marks the form busy while controls and bindings are built. The finally block
                // clears the flag again.
                IsProcessing = true;

                InitializeComponent();

                // If InitializeComponent throws first, this line is skipped, ViewModel stays null
                // and no bindings are added. The error is then only logged and shown.
                ViewModel = new VMGoodsReceiptColloAnnouncedArticleDetail(article);
                SetDataBindings();

                Text = Caption.FRM_ArticleInfo;
            }
            catch (Exception e)
            {
                // Construction errors are logged and shown in a message box instead of rethrown,
                // so the caller still gets a form instance.
                LogManagerBase.WriteToLog(e);
                MessageBox.Show(e.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder label texts with localized field names, each
        /// followed by a colon.
        /// </summary>
        public override void ApplyResources()
        {
            lblArticleNrTitle.Text = Warehouse.Field_Article + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";
            lblCharge.Text = Warehouse.Field_Charge + ":";
            lblSerialnumber.Text = Warehouse.Field_SerialNumber + ":";
            lblBestBeforeDate.Text = Warehouse.Field_BestBeforeDate + ":";
            lblExpirationDate.Text = Warehouse.Field_ExpirationDate + ":";
            lblReceiptTitle.Text = Warehouse.Field_Receipt + ":";
            lblVC1.Text = Warehouse.Field_VariantCode1 + ":";
            lblVC2.Text = Warehouse.Field_VariantCode2 + ":";
            lblVC3.Text = Warehouse.Field_VariantCode3 + ":";
            lblVC4.Text = Warehouse.Field_VariantCode4 + ":";
        }

        /// <summary>
        /// Wires the form and its controls to ViewModel. Paths such as
        /// "AvisoPosColloAnnounced.Charge" bind to properties of the position held by the view
        /// model.
        /// </summary>
        private void SetDataBindings()
        {
            // Keeps the form's busy state in step with the view model's IsProcessing in both
            // directions.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated state follows the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            //Fields
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Article and receipt labels are display-only bindings.
            lblArticleNr.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleInfo", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblReceipt.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.ReceiptFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Quantity is pushed back to the model only when the box validates, not on every
            // change as the other text fields are.
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.QuantityAnnounced", true, DataSourceUpdateMode.OnValidation, ""));

            txtCharge.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Each tracking field is enabled only when the position marks it as required. The same
            // pattern repeats for serial number, both dates and the four variant codes.
            txtCharge.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.ChargeRequired", true, DataSourceUpdateMode.OnValidation, ""));

            txtSerialnumber.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtSerialnumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.SerialNumberRequired", true, DataSourceUpdateMode.OnValidation, ""));

            txtBestBeforeDate.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtBestBeforeDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.BestBeforeDateRequired", true, DataSourceUpdateMode.OnValidation, ""));

            txtExpirationDate.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtExpirationDate.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.ExpirationDateRequired", true, DataSourceUpdateMode.OnValidation, ""));

            //VC
            txtVariantCode1.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode1.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.VariantCode1Required", true, DataSourceUpdateMode.OnValidation, ""));

            txtVariantCode2.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode2.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.VariantCode2Required", true, DataSourceUpdateMode.OnValidation, ""));

            txtVariantCode3.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode3.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.VariantCode3Required", true, DataSourceUpdateMode.OnValidation, ""));

            txtVariantCode4.DataBindings.Add(new XBinding("Text", ViewModel, "AvisoPosColloAnnounced.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtVariantCode4.DataBindings.Add(new XBinding("Enabled", ViewModel, "AvisoPosColloAnnounced.VariantCode4Required", true, DataSourceUpdateMode.OnValidation, ""));
        }

        #region Events
        /// <summary>
        /// Opens article info for the current position. Charge, serial number and expiration date
        /// are copied from the position, but the best-before date is not.
        /// </summary>
        private void btnMenuArticleInfo_Click(object sender, EventArgs e)
        {
            var form = new FormArticleInfo();
            ((VMEditorBase)form.ViewModel).Load(ViewModel.AvisoPosColloAnnounced.ArticleID);
            form.ViewModel.ArticleCharge = ViewModel.AvisoPosColloAnnounced.Charge;
            form.ViewModel.ArticleSerialNumber = ViewModel.AvisoPosColloAnnounced.SerialNumber;
            form.ViewModel.ArticleExpirationDate = ViewModel.AvisoPosColloAnnounced.ExpirationDate;

            ShowForm(form);
        }

        /// <summary>
        /// Checks every required field in a fixed order. On the first one that is missing, the
        /// method returns without a message and the form stays open. For example, if ChargeRequired
        /// is true and Charge is "", nothing happens.
        /// </summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            if (ViewModel.AvisoPosColloAnnounced.ChargeRequired && String.IsNullOrEmpty(ViewModel.AvisoPosColloAnnounced.Charge))
                return;

            if (ViewModel.AvisoPosColloAnnounced.SerialNumberRequired && String.IsNullOrEmpty(ViewModel.AvisoPosColloAnnounced.SerialNumber))
                return;
            
            // The date fields count as missing only when they are null. The string fields count as
            // missing when they are null or empty.
            if (ViewModel.AvisoPosColloAnnounced.BestBeforeDateRequired && ViewModel.AvisoPosColloAnnounced.BestBeforeDate == null)
                return;

            if (ViewModel.AvisoPosColloAnnounced.ExpirationDateRequired && ViewModel.AvisoPosColloAnnounced.ExpirationDate == null)
                return;

            if (ViewModel.AvisoPosColloAnnounced.VariantCode1Required && String.IsNullOrEmpty(ViewModel.AvisoPosColloAnnounced.VariantCode1))
                return;

            if (ViewModel.AvisoPosColloAnnounced.VariantCode2Required && String.IsNullOrEmpty(ViewModel.AvisoPosColloAnnounced.VariantCode2))
                return;

            if (ViewModel.AvisoPosColloAnnounced.VariantCode3Required && String.IsNullOrEmpty(ViewModel.AvisoPosColloAnnounced.VariantCode3))
                return;

            if (ViewModel.AvisoPosColloAnnounced.VariantCode4Required && String.IsNullOrEmpty(ViewModel.AvisoPosColloAnnounced.VariantCode4))
                return;

            // Reached only after all eight checks pass. The values are already on the model
            // through the bindings.
            Close();
        }

        /// <summary>
        /// Cancel path: ViewModel.RestoreValues is called before the form closes.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // restore values
            ViewModel.RestoreValues();
            Close();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when disposing explicitly.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Method required for Designer support. Do not modify.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsReceiptColloAnnouncedArticleDetail));
            imageList = new ImageList();
            StatusBar = new StatusBarExtended();
            btnOK = new ButtonExtended();
            lblArticleNrTitle = new LabelExtended();
            lblArticleNr = new LabelExtended();
            btnMenuArticleInfo = new ButtonExtended();
            lblQuantity = new LabelExtended();
            txtQuantity = new TextBoxExtended();
            lblCharge = new LabelExtended();
            txtCharge = new TextBoxExtended();
            lblSerialnumber = new LabelExtended();
            txtSerialnumber = new TextBoxExtended();
            lblBestBeforeDate = new LabelExtended();
            txtBestBeforeDate = new TextBoxExtended();
            lblExpirationDate = new LabelExtended();
            txtExpirationDate = new TextBoxExtended();
            lblReceiptTitle = new LabelExtended();
            lblReceipt = new LabelExtended();
            btnBack = new ButtonExtended();
            txtVariantCode1 = new TextBoxExtended();
            lblVC1 = new LabelExtended();
            txtVariantCode2 = new TextBoxExtended();
            lblVC2 = new LabelExtended();
            txtVariantCode3 = new TextBoxExtended();
            lblVC3 = new LabelExtended();
            txtVariantCode4 = new TextBoxExtended();
            lblVC4 = new LabelExtended();
            this.SuspendLayout();
            //
            // imageList
            //
            imageList.Images.Clear();
            imageList.Images.Add((System.Drawing.Image)(resources.GetObject("resource")));
            imageList.Images.Add((System.Drawing.Image)(resources.GetObject("resource1")));
            imageList.Images.Add((System.Drawing.Image)(resources.GetObject("resource2")));
            imageList.Images.Add((System.Drawing.Image)(resources.GetObject("resource3")));
            //
            // StatusBar
            //
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(-17, 272);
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
            this.btnOK.Location = new System.Drawing.Point(196, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 9;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            //
            // lblArticleNrTitle
            //
            this.lblArticleNrTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNrTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleNrTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNrTitle.Location = new System.Drawing.Point(3, 1);
            this.lblArticleNrTitle.Name = "lblArticleNrTitle";
            this.lblArticleNrTitle.Rotate = false;
            this.lblArticleNrTitle.Size = new System.Drawing.Size(71, 18);
            this.lblArticleNrTitle.StyleName = "LabelSmall";
            this.lblArticleNrTitle.TabIndex = 1076;
            this.lblArticleNrTitle.TabStop = false;
            this.lblArticleNrTitle.Text = "Article";
            this.lblArticleNrTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleNrTitle.WordWrap = false;
            //
            // lblArticleNr
            //
            this.lblArticleNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNr.Location = new System.Drawing.Point(81, -3);
            this.lblArticleNr.Name = "lblArticleNr";
            this.lblArticleNr.Rotate = false;
            this.lblArticleNr.Size = new System.Drawing.Size(109, 33);
            this.lblArticleNr.StyleName = "LabelSmall";
            this.lblArticleNr.TabIndex = 1076;
            this.lblArticleNr.TabStop = false;
            this.lblArticleNr.Text = "123456789";
            this.lblArticleNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleNr.WordWrap = false;
            //
            // btnMenuArticleInfo
            //
            this.btnMenuArticleInfo.Attention = false;
            this.btnMenuArticleInfo.AttentionImage = null;
            this.btnMenuArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.BackgroundImage")));
            this.btnMenuArticleInfo.Caption = "";
            this.btnMenuArticleInfo.CaptionMargin = 0;
            this.btnMenuArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuArticleInfo.DisabledImage = null;
            this.btnMenuArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new System.Drawing.Point(196, 2);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = null;
            this.btnMenuArticleInfo.Size = new System.Drawing.Size(40, 40);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "MenuButtonArticleInfo";
            this.btnMenuArticleInfo.TabIndex = 1077;
            this.btnMenuArticleInfo.Click += new System.EventHandler(this.btnMenuArticleInfo_Click);
            //
            // lblQuantity
            //
            this.lblQuantity.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQuantity.Location = new System.Drawing.Point(4, 42);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Rotate = false;
            this.lblQuantity.Size = new System.Drawing.Size(71, 18);
            this.lblQuantity.StyleName = "LabelDefault";
            this.lblQuantity.TabIndex = 1076;
            this.lblQuantity.TabStop = false;
            this.lblQuantity.Text = "Quantity";
            this.lblQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblQuantity.WordWrap = false;
            //
            // txtQuantity
            //
            this.txtQuantity.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQuantity.FieldValidator = null;
            this.txtQuantity.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQuantity.IsNumeric = false;
            this.txtQuantity.Location = new System.Drawing.Point(81, 40);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(142, 21);
            this.txtQuantity.StyleName = "TextBoxDefault";
            this.txtQuantity.TabIndex = 0;
            //
            // lblCharge
            //
            this.lblCharge.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblCharge.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblCharge.Location = new System.Drawing.Point(4, 63);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Rotate = false;
            this.lblCharge.Size = new System.Drawing.Size(71, 18);
            this.lblCharge.StyleName = "LabelDefault";
            this.lblCharge.TabIndex = 1076;
            this.lblCharge.TabStop = false;
            this.lblCharge.Text = "Charge";
            this.lblCharge.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblCharge.WordWrap = false;
            //
            // txtCharge
            //
            this.txtCharge.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtCharge.FieldValidator = null;
            this.txtCharge.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtCharge.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtCharge.IsNumeric = false;
            this.txtCharge.Location = new System.Drawing.Point(81, 61);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(142, 21);
            this.txtCharge.StyleName = "TextBoxDefault";
            this.txtCharge.TabIndex = 1;
            //
            // lblSerialnumber
            //
            this.lblSerialnumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblSerialnumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSerialnumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSerialnumber.Location = new System.Drawing.Point(4, 84);
            this.lblSerialnumber.Name = "lblSerialnumber";
            this.lblSerialnumber.Rotate = false;
            this.lblSerialnumber.Size = new System.Drawing.Size(71, 18);
            this.lblSerialnumber.StyleName = "LabelDefault";
            this.lblSerialnumber.TabIndex = 1076;
            this.lblSerialnumber.TabStop = false;
            this.lblSerialnumber.Text = "Serial";
            this.lblSerialnumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblSerialnumber.WordWrap = false;
            //
            // txtSerialnumber
            //
            this.txtSerialnumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSerialnumber.FieldValidator = null;
            this.txtSerialnumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtSerialnumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSerialnumber.IsNumeric = false;
            this.txtSerialnumber.Location = new System.Drawing.Point(81, 82);
            this.txtSerialnumber.Name = "txtSerialnumber";
            this.txtSerialnumber.Size = new System.Drawing.Size(142, 21);
            this.txtSerialnumber.StyleName = "TextBoxDefault";
            this.txtSerialnumber.TabIndex = 2;
            //
            // lblBestBeforeDate
            //
            this.lblBestBeforeDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblBestBeforeDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblBestBeforeDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblBestBeforeDate.Location = new System.Drawing.Point(4, 105);
            this.lblBestBeforeDate.Name = "lblBestBeforeDate";
            this.lblBestBeforeDate.Rotate = false;
            this.lblBestBeforeDate.Size = new System.Drawing.Size(71, 18);
            this.lblBestBeforeDate.StyleName = "LabelDefault";
            this.lblBestBeforeDate.TabIndex = 1076;
            this.lblBestBeforeDate.TabStop = false;
            this.lblBestBeforeDate.Text = "BBD";
            this.lblBestBeforeDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblBestBeforeDate.WordWrap = false;
            //
            // txtBestBeforeDate
            //
            this.txtBestBeforeDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtBestBeforeDate.FieldValidator = null;
            this.txtBestBeforeDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtBestBeforeDate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtBestBeforeDate.IsNumeric = false;
            this.txtBestBeforeDate.Location = new System.Drawing.Point(81, 103);
            this.txtBestBeforeDate.Name = "txtBestBeforeDate";
            this.txtBestBeforeDate.Size = new System.Drawing.Size(142, 21);
            this.txtBestBeforeDate.StyleName = "TextBoxDefault";
            this.txtBestBeforeDate.TabIndex = 3;
            //
            // lblExpirationDate
            //
            this.lblExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblExpirationDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblExpirationDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblExpirationDate.Location = new System.Drawing.Point(4, 126);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Rotate = false;
            this.lblExpirationDate.Size = new System.Drawing.Size(71, 18);
            this.lblExpirationDate.StyleName = "LabelDefault";
            this.lblExpirationDate.TabIndex = 1076;
            this.lblExpirationDate.TabStop = false;
            this.lblExpirationDate.Text = "EXD";
            this.lblExpirationDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblExpirationDate.WordWrap = false;
            //
            // txtExpirationDate
            //
            this.txtExpirationDate.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtExpirationDate.FieldValidator = null;
            this.txtExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtExpirationDate.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtExpirationDate.IsNumeric = false;
            this.txtExpirationDate.Location = new System.Drawing.Point(81, 124);
            this.txtExpirationDate.Name = "txtExpirationDate";
            this.txtExpirationDate.Size = new System.Drawing.Size(142, 21);
            this.txtExpirationDate.StyleName = "TextBoxDefault";
            this.txtExpirationDate.TabIndex = 4;
            //
            // lblReceiptTitle
            //
            this.lblReceiptTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblReceiptTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblReceiptTitle.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReceiptTitle.Location = new System.Drawing.Point(3, 20);
            this.lblReceiptTitle.Name = "lblReceiptTitle";
            this.lblReceiptTitle.Rotate = false;
            this.lblReceiptTitle.Size = new System.Drawing.Size(72, 18);
            this.lblReceiptTitle.StyleName = "LabelSmall";
            this.lblReceiptTitle.TabIndex = 1080;
            this.lblReceiptTitle.TabStop = false;
            this.lblReceiptTitle.Text = "Receipt";
            this.lblReceiptTitle.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReceiptTitle.WordWrap = false;
            //
            // lblReceipt
            //
            this.lblReceipt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblReceipt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblReceipt.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReceipt.Location = new System.Drawing.Point(81, 22);
            this.lblReceipt.Name = "lblReceipt";
            this.lblReceipt.Rotate = false;
            this.lblReceipt.Size = new System.Drawing.Size(109, 18);
            this.lblReceipt.StyleName = "LabelSmall";
            this.lblReceipt.TabIndex = 1079;
            this.lblReceipt.TabStop = false;
            this.lblReceipt.Text = "10/10";
            this.lblReceipt.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReceipt.WordWrap = false;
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
            this.btnBack.Location = new System.Drawing.Point(4, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1081;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            //
            // txtVariantCode1
            //
            this.txtVariantCode1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode1.FieldValidator = null;
            this.txtVariantCode1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode1.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode1.IsNumeric = false;
            this.txtVariantCode1.Location = new System.Drawing.Point(81, 145);
            this.txtVariantCode1.Name = "txtVariantCode1";
            this.txtVariantCode1.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode1.StyleName = "TextBoxDefault";
            this.txtVariantCode1.TabIndex = 5;
            //
            // lblVC1
            //
            this.lblVC1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVC1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVC1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVC1.Location = new System.Drawing.Point(4, 147);
            this.lblVC1.Name = "lblVC1";
            this.lblVC1.Rotate = false;
            this.lblVC1.Size = new System.Drawing.Size(71, 18);
            this.lblVC1.StyleName = "LabelDefault";
            this.lblVC1.TabIndex = 1082;
            this.lblVC1.TabStop = false;
            this.lblVC1.Text = "VC1";
            this.lblVC1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVC1.WordWrap = false;
            //
            // txtVariantCode2
            //
            this.txtVariantCode2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode2.FieldValidator = null;
            this.txtVariantCode2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode2.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode2.IsNumeric = false;
            this.txtVariantCode2.Location = new System.Drawing.Point(81, 166);
            this.txtVariantCode2.Name = "txtVariantCode2";
            this.txtVariantCode2.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode2.StyleName = "TextBoxDefault";
            this.txtVariantCode2.TabIndex = 6;
            //
            // lblVC2
            //
            this.lblVC2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVC2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVC2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVC2.Location = new System.Drawing.Point(4, 168);
            this.lblVC2.Name = "lblVC2";
            this.lblVC2.Rotate = false;
            this.lblVC2.Size = new System.Drawing.Size(71, 18);
            this.lblVC2.StyleName = "LabelDefault";
            this.lblVC2.TabIndex = 1084;
            this.lblVC2.TabStop = false;
            this.lblVC2.Text = "VC2";
            this.lblVC2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVC2.WordWrap = false;
            //
            // txtVariantCode3
            //
            this.txtVariantCode3.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode3.FieldValidator = null;
            this.txtVariantCode3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode3.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode3.IsNumeric = false;
            this.txtVariantCode3.Location = new System.Drawing.Point(81, 187);
            this.txtVariantCode3.Name = "txtVariantCode3";
            this.txtVariantCode3.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode3.StyleName = "TextBoxDefault";
            this.txtVariantCode3.TabIndex = 7;
            //
            // lblVC3
            //
            this.lblVC3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVC3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVC3.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVC3.Location = new System.Drawing.Point(4, 189);
            this.lblVC3.Name = "lblVC3";
            this.lblVC3.Rotate = false;
            this.lblVC3.Size = new System.Drawing.Size(71, 18);
            this.lblVC3.StyleName = "LabelDefault";
            this.lblVC3.TabIndex = 1086;
            this.lblVC3.TabStop = false;
            this.lblVC3.Text = "VC3";
            this.lblVC3.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVC3.WordWrap = false;
            //
            // txtVariantCode4
            //
            this.txtVariantCode4.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtVariantCode4.FieldValidator = null;
            this.txtVariantCode4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtVariantCode4.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtVariantCode4.IsNumeric = false;
            this.txtVariantCode4.Location = new System.Drawing.Point(81, 208);
            this.txtVariantCode4.Name = "txtVariantCode4";
            this.txtVariantCode4.Size = new System.Drawing.Size(142, 21);
            this.txtVariantCode4.StyleName = "TextBoxDefault";
            this.txtVariantCode4.TabIndex = 8;
            //
            // lblVC4
            //
            this.lblVC4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblVC4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVC4.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblVC4.Location = new System.Drawing.Point(4, 210);
            this.lblVC4.Name = "lblVC4";
            this.lblVC4.Rotate = false;
            this.lblVC4.Size = new System.Drawing.Size(71, 18);
            this.lblVC4.StyleName = "LabelDefault";
            this.lblVC4.TabIndex = 1088;
            this.lblVC4.TabStop = false;
            this.lblVC4.Text = "VC4";
            this.lblVC4.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblVC4.WordWrap = false;
            //
            // FormGoodsReceiptColloAnnouncedArticleDetail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.txtVariantCode4);
            this.Controls.Add(this.lblVC4);
            this.Controls.Add(this.txtVariantCode3);
            this.Controls.Add(this.lblVC3);
            this.Controls.Add(this.txtVariantCode2);
            this.Controls.Add(this.lblVC2);
            this.Controls.Add(this.txtVariantCode1);
            this.Controls.Add(this.lblVC1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblReceiptTitle);
            this.Controls.Add(this.lblReceipt);
            this.Controls.Add(this.txtExpirationDate);
            this.Controls.Add(this.txtBestBeforeDate);
            this.Controls.Add(this.txtSerialnumber);
            this.Controls.Add(this.lblExpirationDate);
            this.Controls.Add(this.txtCharge);
            this.Controls.Add(this.lblBestBeforeDate);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblSerialnumber);
            this.Controls.Add(this.btnMenuArticleInfo);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblArticleNr);
            this.Controls.Add(this.lblArticleNrTitle);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormGoodsReceiptColloAnnouncedArticleDetail";
            this.Text = "Stapel - Warenübernahme";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

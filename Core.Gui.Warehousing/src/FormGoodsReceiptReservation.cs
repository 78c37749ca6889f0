/*
 * Drives a goods-receipt screen for one aviso and one article at a time. The constructor builds
 * the controls, creates the view model, binds the controls to it and, when given an article
 * number, starts the article lookup at once. When the lookup completes,
 * ViewModelArticleLookupCompleted chooses how required article details are collected: one inline
 * field, a separate detail form, or none. Enter in the quantity field calls GoodsReceipt on the
 * view model and then moves focus for the next entry. Controls such as txtReq, txtQuantity,
 * txtArticleNumber and lblReq are not declared in this class, so they come from FormWarehouseBase
 * and are only restyled here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Core.ViewModel.Warehousing.Base;
using Core.Gui.Base;
using Core.Resource;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Goods-receipt screen for one aviso. It books quantity, reserved quantity and package type
    /// for a looked-up article, and asks for its required details first.
    /// </summary>
    public class FormGoodsReceiptReservation : Base.FormWarehouseBase
    {
        #region Designer

        private IContainer components;
        private ImageList imageList;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnBack;
        private LabelExtended txtAvisoNumber;
        private LabelExtended lblAvisoNr;
        private LabelExtended lblPackageType;
        private LabelExtended lblExpirationDate;
        private TextBoxExtended txtSerialNumber;
        private ListPickerExtended lpPackageType;
        private LabelExtended lblArticleName;
        private LabelExtended lblArtPT;
        /// <summary>
        /// Shows and edits PlannedColloQuantity, and is editable only while the view model's
        /// FieldsEnabled is true.
        /// </summary>
        private TextBoxExtended txtReservation;
        private LabelExtended labelExtended1;
        /// <summary>
        /// Bound to AddToStock in SetDataBindings and shares the FieldsEnabled rule with
        /// txtReservation.
        /// </summary>
        private CheckBoxExtended chkAddToStock;

        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates this form's own controls and restyles the inherited ones, hiding the article
        /// package-type controls. Each control is then moved to child index 0 in turn, so the last
        /// one moved, chkAddToStock, ends up frontmost in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormGoodsReceiptReservation));
            imageList = new ImageList();
            StatusBar = new StatusBarExtended();
            btnBack = new ButtonExtended();
            txtAvisoNumber = new LabelExtended();
            lblAvisoNr = new LabelExtended();
            lblPackageType = new LabelExtended();
            lblExpirationDate = new LabelExtended();
            txtSerialNumber = new TextBoxExtended();
            lpPackageType = new ListPickerExtended();
            lblArticleName = new LabelExtended();
            lblArtPT = new LabelExtended();
            txtReservation = new TextBoxExtended();
            labelExtended1 = new LabelExtended();
            chkAddToStock = new CheckBoxExtended();
            SuspendLayout();
            // 
            // txtReq
            // 
            txtReq.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            txtReq.Location = new Point(69, 58);
            txtReq.Size = new Size(142, 21);
            // 
            // lblArticleDetails
            // 
            lblArticleDetails.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lblArticleDetails.Location = new Point(4, 58);
            // 
            // txtArticleNumber
            // 
            txtArticleNumber.Enabled = false;
            txtArticleNumber.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            txtArticleNumber.Location = new Point(69, 18);
            txtArticleNumber.Size = new Size(142, 21);
            // 
            // lblArticleNumber
            // 
            lblArticleNumber.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lblArticleNumber.Location = new Point(3, 18);
            // 
            // lblReq
            // 
            lblReq.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lblReq.Location = new Point(3, 57);
            // 
            // txtQuantity
            // 
            txtQuantity.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            txtQuantity.Location = new Point(69, 131);
            txtQuantity.Size = new Size(142, 21);
            // 
            // lblQuantity
            // 
            lblQuantity.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lblQuantity.Location = new Point(3, 132);
            // 
            // lpArticlePackageType
            // 
            lpArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lpArticlePackageType.Location = new Point(109, 205);
            lpArticlePackageType.Visible = false;
            // 
            // txtQtyArticlePackageType
            // 
            txtQtyArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            txtQtyArticlePackageType.Location = new Point(69, 205);
            txtQtyArticlePackageType.Size = new Size(34, 21);
            txtQtyArticlePackageType.Visible = false;
            // 
            // lblArticlePackageType
            // 
            lblArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            lblArticlePackageType.Location = new Point(4, 206);
            lblArticlePackageType.Visible = false;
            // 
            // imageList
            // 
            imageList.Images.Clear();
            imageList.Images.Add((Image)resources.GetObject("resource"));
            imageList.Images.Add((Image)resources.GetObject("resource1"));
            imageList.Images.Add((Image)resources.GetObject("resource2"));
            imageList.Images.Add((Image)resources.GetObject("resource3"));
            // 
            // StatusBar
            // 
            StatusBar.Anchor = AnchorStyles.Bottom;
            StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            StatusBar.Dock = DockStyle.Bottom;
            StatusBar.Location = new Point(-17, 272);
            StatusBar.Name = "StatusBar";
            StatusBar.Size = new Size(240, 22);
            StatusBar.StyleName = "StatusBarDefault";
            StatusBar.TabIndex = 11;
            StatusBar.TabStop = false;
            // 
            // btnBack
            // 
            btnBack.Attention = false;
            btnBack.AttentionImage = null;
            btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            btnBack.Caption = "";
            btnBack.CaptionMargin = 0;
            btnBack.DisabledForeColor = Color.Gray;
            btnBack.DisabledImage = null;
            btnBack.Font = new Font("Verdana", 9F, FontStyle.Regular);
            btnBack.LabelWidth = 0;
            btnBack.Location = new Point(3, 232);
            btnBack.Name = "btnBack";
            btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            btnBack.Size = new Size(40, 40);
            btnBack.StretchImage = true;
            btnBack.StyleName = "ButtonDefault";
            btnBack.TabIndex = 1001;
            btnBack.Click += new EventHandler(BtnBackClick);
            // 
            // txtAvisoNumber
            // 
            txtAvisoNumber.BackColor = Color.FromArgb(45, 39, 35);
            txtAvisoNumber.Font = new Font("Verdana", 9F, FontStyle.Regular);
            txtAvisoNumber.ForeColor = Color.FromArgb(220, 220, 220);
            txtAvisoNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
            txtAvisoNumber.Location = new Point(69, -2);
            txtAvisoNumber.Name = "txtAvisoNumber";
            txtAvisoNumber.Rotate = false;
            txtAvisoNumber.Size = new Size(123, 21);
            txtAvisoNumber.StyleName = "LabelDefault";
            txtAvisoNumber.TabIndex = 1075;
            txtAvisoNumber.TabStop = false;
            txtAvisoNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            txtAvisoNumber.WordWrap = false;
            // 
            // lblAvisoNr
            // 
            lblAvisoNr.Font = new Font("Verdana", 9F, FontStyle.Regular);
            lblAvisoNr.ForeColor = Color.FromArgb(220, 220, 220);
            lblAvisoNr.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblAvisoNr.Location = new Point(3, -2);
            lblAvisoNr.Name = "lblAvisoNr";
            lblAvisoNr.Rotate = false;
            lblAvisoNr.Size = new Size(71, 18);
            lblAvisoNr.StyleName = "LabelDefault";
            lblAvisoNr.TabIndex = 1076;
            lblAvisoNr.TabStop = false;
            lblAvisoNr.Text = "Aviso#:";
            lblAvisoNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            lblAvisoNr.WordWrap = false;
            // 
            // lblPackageType
            // 
            lblPackageType.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblPackageType.ForeColor = Color.FromArgb(220, 220, 220);
            lblPackageType.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblPackageType.Location = new Point(3, 111);
            lblPackageType.Name = "lblPackageType";
            lblPackageType.Rotate = false;
            lblPackageType.Size = new Size(71, 18);
            lblPackageType.StyleName = "LabelDefault";
            lblPackageType.TabIndex = 1117;
            lblPackageType.TabStop = false;
            lblPackageType.Text = "Qty PT:";
            lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            lblPackageType.WordWrap = false;
            // 
            // lblExpirationDate
            // 
            lblExpirationDate.Font = new Font("Verdana", 9F, FontStyle.Regular);
            lblExpirationDate.ForeColor = Color.FromArgb(220, 220, 220);
            lblExpirationDate.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblExpirationDate.Location = new Point(3, 53);
            lblExpirationDate.Name = "lblExpirationDate";
            lblExpirationDate.Rotate = false;
            lblExpirationDate.Size = new Size(71, 18);
            lblExpirationDate.StyleName = "LabelDefault";
            lblExpirationDate.TabIndex = 1088;
            lblExpirationDate.TabStop = false;
            lblExpirationDate.Text = "Exp. Date:";
            lblExpirationDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            lblExpirationDate.WordWrap = false;
            // 
            // txtSerialNumber
            // 
            txtSerialNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSerialNumber.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtSerialNumber.FieldValidator = null;
            txtSerialNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            txtSerialNumber.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtSerialNumber.IsNumeric = false;
            txtSerialNumber.Location = new Point(69, 52);
            txtSerialNumber.Name = "txtSerialNumber";
            txtSerialNumber.Size = new Size(123, 21);
            txtSerialNumber.StyleName = "TextBoxDefault";
            txtSerialNumber.TabIndex = 3;
            // 
            // lpPackageType
            // 
            lpPackageType.DataSource = null;
            lpPackageType.DisplayMember = "Name";
            lpPackageType.FormDisplayMember = "Name";
            lpPackageType.Location = new Point(69, 108);
            lpPackageType.Name = "lpPackageType";
            lpPackageType.SelectedItem = null;
            lpPackageType.Size = new Size(142, 21);
            lpPackageType.StyleName = "ListPickerDefault";
            lpPackageType.TabIndex = 8;
            // 
            // lblArticleName
            // 
            lblArticleName.Font = new Font("Verdana", 9F, FontStyle.Regular);
            lblArticleName.ForeColor = Color.FromArgb(220, 220, 220);
            lblArticleName.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblArticleName.Location = new Point(4, 40);
            lblArticleName.Name = "lblArticleName";
            lblArticleName.Rotate = false;
            lblArticleName.Size = new Size(207, 18);
            lblArticleName.StyleName = "LabelSmall";
            lblArticleName.TabIndex = 1128;
            lblArticleName.TabStop = false;
            lblArticleName.Text = "Aviso#:";
            lblArticleName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            lblArticleName.WordWrap = false;
            // 
            // lblArtPT
            // 
            lblArtPT.Font = new Font("Verdana", 10F, FontStyle.Regular);
            lblArtPT.ForeColor = Color.FromArgb(220, 220, 220);
            lblArtPT.HorizontalContentAlignment = HorizontalAlignment.Left;
            lblArtPT.Location = new Point(3, 87);
            lblArtPT.Name = "lblArtPT";
            lblArtPT.Rotate = false;
            lblArtPT.Size = new Size(71, 18);
            lblArtPT.StyleName = "LabelDefault";
            lblArtPT.TabIndex = 1218;
            lblArtPT.TabStop = false;
            lblArtPT.Text = "Umr:";
            lblArtPT.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            lblArtPT.WordWrap = false;
            // 
            // txtReservation
            // 
            txtReservation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtReservation.DisabledBackColor = Color.FromArgb(128, 128, 128);
            txtReservation.FieldValidator = null;
            txtReservation.Font = new Font("Verdana", 10F, FontStyle.Regular);
            txtReservation.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            txtReservation.IsNumeric = false;
            txtReservation.Location = new Point(69, 83);
            txtReservation.Name = "txtReservation";
            txtReservation.Size = new Size(78, 21);
            txtReservation.StyleName = "TextBoxDefault";
            txtReservation.TabIndex = 6;
            // 
            // labelExtended1
            // 
            labelExtended1.Font = new Font("Verdana", 10F, FontStyle.Regular);
            labelExtended1.ForeColor = Color.FromArgb(220, 220, 220);
            labelExtended1.HorizontalContentAlignment = HorizontalAlignment.Left;
            labelExtended1.Location = new Point(3, 85);
            labelExtended1.Name = "labelExtended1";
            labelExtended1.Rotate = false;
            labelExtended1.Size = new Size(71, 18);
            labelExtended1.StyleName = "LabelDefault";
            labelExtended1.TabIndex = 1223;
            labelExtended1.TabStop = false;
            labelExtended1.Text = "zu reserv.";
            labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            labelExtended1.WordWrap = false;
            // 
            // chkAddToStock
            // 
            chkAddToStock.Checked = true;
            chkAddToStock.CheckState = CheckState.Checked;
            chkAddToStock.ForeColor = SystemColors.Window;
            chkAddToStock.Location = new Point(153, 85);
            chkAddToStock.Name = "chkAddToStock";
            chkAddToStock.Size = new Size(83, 18);
            chkAddToStock.StyleName = "ChkBoxDefault";
            chkAddToStock.TabIndex = 7;
            chkAddToStock.Text = "einlagern";
            // 
            // FormGoodsReceiptReservation
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(240, 294);
            Controls.Add(chkAddToStock);
            Controls.Add(txtReservation);
            Controls.Add(labelExtended1);
            Controls.Add(lblArticleName);
            Controls.Add(lpPackageType);
            Controls.Add(txtAvisoNumber);
            Controls.Add(lblAvisoNr);
            Controls.Add(btnBack);
            Controls.Add(StatusBar);
            Controls.Add(lblPackageType);
            Name = "FormGoodsReceiptReservation";
            Text = "Stapel - Warenübernahme";
            Controls.SetChildIndex(lblArticlePackageType, 0);
            Controls.SetChildIndex(txtQtyArticlePackageType, 0);
            Controls.SetChildIndex(lpArticlePackageType, 0);
            Controls.SetChildIndex(lblQuantity, 0);
            Controls.SetChildIndex(txtQuantity, 0);
            Controls.SetChildIndex(lblReq, 0);
            Controls.SetChildIndex(lblArticleNumber, 0);
            Controls.SetChildIndex(txtArticleNumber, 0);
            Controls.SetChildIndex(lblArticleDetails, 0);
            Controls.SetChildIndex(txtReq, 0);
            Controls.SetChildIndex(lblPackageType, 0);
            Controls.SetChildIndex(StatusBar, 0);
            Controls.SetChildIndex(btnBack, 0);
            Controls.SetChildIndex(lblAvisoNr, 0);
            Controls.SetChildIndex(txtAvisoNumber, 0);
            Controls.SetChildIndex(lpPackageType, 0);
            Controls.SetChildIndex(lblArticleName, 0);
            Controls.SetChildIndex(labelExtended1, 0);
            Controls.SetChildIndex(txtReservation, 0);
            Controls.SetChildIndex(chkAddToStock, 0);
            ResumeLayout(false);
        }

        #endregion

        #region ViewModel

        /// <summary>
        /// Assigned once in the constructor; every binding targets it, so it must exist before
        /// SetDataBindings runs.
        /// </summary>
        public VMGoodsReceiptReservation ViewModel { get; private set; }

        #endregion

        #region Constructor / Deconstructor

        /// <summary>
        /// IsProcessing stays true for the whole setup and is reset in finally. An exception is
        /// logged and shown, not rethrown, so the form is still created in a partly initialised
        /// state.
        /// </summary>
        public FormGoodsReceiptReservation(Aviso aviso, string ArticleNumber)
        {
            try
            {
                IsProcessing = true;

                // Has to come before SetDataBindings and before any focus calls, because it
                // creates the controls they use.
                InitializeComponent();

                // Aviso is set here because the constructor reads IsUnannouncedArticleAllowed and
                // ID from it below; a null aviso throws there and is handled by the catch.
                ViewModel = new VMGoodsReceiptReservation { Aviso = aviso };

                // Preselects the package type with ID "KP". If the list has no such entry, the
                // selection is null.
                ViewModel.PackageTypeSelected = ViewModel.PackageTypeList.FirstOrDefault(x => x.ID == "KP");

                // Runs after the package type is preselected, so the picker starts on that
                // selection.
                SetDataBindings();

                // Replaces the designer caption with the resource caption.
                Text = Caption.FRM_GoodsReceiptBatch;

                // If unannounced articles are not allowed, lookups are limited to this aviso, with
                // its ID as the context value.
                if (!ViewModel.Aviso.IsUnannouncedArticleAllowed)
                {
                    ViewModel.Context = ContextType.Aviso;
                    ViewModel.ContextValue = ViewModel.Aviso.ID.ToString();
                }

                // With an article number passed in, the lookup starts at once, so the completion
                // handler may run before the form is shown.
                if (!string.IsNullOrEmpty(ArticleNumber))
                {
                    // The new article carries only the number; the lookup is expected to fill in
                    // the rest, including the ID that the completion handler checks.
                    ViewModel.ColloArticle.Article = new Article { Number = ArticleNumber };
                    ViewModel.LookupArticle(1, true);
                }
            }
            catch (Exception ex)
            {

                // The exception is written to the log first and then shown to the user in full,
                // including its stack trace.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the designer label texts with the resource strings for the current language.
        /// </summary>
        public override void ApplyResources()
        {
            // Only these four labels are translated. The other designer texts, such as those of
            // labelExtended1, chkAddToStock, lblArtPT and lblExpirationDate, keep their fixed
            // values.
            lblAvisoNr.Text = Warehouse.Field_AvisoNumber + ":";
            lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";
            lblPackageType.Text = Common.Field_PackageType_Short + ":";
        }


        /// <summary>
        /// The form's IsProcessing and IsActivated follow the view model. Reservation and
        /// add-to-stock are only editable while FieldsEnabled is true.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated state follows IsScannerEnabled, so the view model decides
            // when this form is active.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // The status bar shows the view model's StatusText and refreshes whenever that
            // property changes.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            txtAvisoNumber.DataBindings.Add(new XBinding("Text", ViewModel, "Aviso.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // txtArticleNumber is disabled in the designer, so this binding only displays the
            // looked-up number.
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            lblArticleName.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Name", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // Shows the view model's ArticleDetails text in the details label.
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtReservation.DataBindings.Add(new XBinding("Text", ViewModel, "PlannedColloQuantity", true, DataSourceUpdateMode.OnPropertyChanged));
            txtReservation.DataBindings.Add(new XBinding("Enabled", ViewModel, "FieldsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            chkAddToStock.DataBindings.Add(new XBinding("Checked", ViewModel, "AddToStock", true, DataSourceUpdateMode.OnPropertyChanged));
            chkAddToStock.DataBindings.Add(new XBinding("Enabled", ViewModel, "FieldsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            // The quantity entered here is the value that GoodsReceipt books when Enter is
            // pressed.
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));


            // The list is bound before the selection, so it is already in place when SelectedItem
            // is applied.
            lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }


        /// <summary>
        /// Closes the form without booking anything.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An article ID of 0 means the lookup found nothing. The single-requirement field is
        /// hidden and unbound first, so the previous article's binding does not carry over.
        /// </summary>
        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            lblReq.Visible = false;
            txtReq.Visible = false;
            txtReq.DataBindings.Clear();

            if (ViewModel.ColloArticle.Article.ID != 0)
            {
                // The requirement count selects the branch: more than one uses the detail form,
                // exactly one uses the inline field, and zero goes straight to the reservation
                // quantity.
                int intReqCount = ViewModel.CountRequirements();

                // With several requirements, either continue as if the detail form had closed (all
                // already met), or open the form and continue from its Closing event.
                if (intReqCount > 1)
                {
                    if (ViewModel.CheckRequirements())
                    {
                        // Passes this form as the sender, so the continuation runs the same way as
                        // when the detail form closes.
                        FrmArticleDetailOnClosed(this, EventArgs.Empty);
                    }
                    else
                    {
                        var frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);

                        // The continuation is attached to Closing, so it runs as soon as the
                        // detail form starts to close.
                        frmArticleDetail.Closing += FrmArticleDetailOnClosed;

                        ShowForm(frmArticleDetail);
                    }
                }
                else if (intReqCount == 1)
                {
                    lblReq.Visible = true;
                    txtReq.Visible = true;

                    txtReq.DataBindings.Clear();
                    // Resetting the validator stops a date validator from a previous article
                    // staying active; only the two date branches below add one again.
                    txtReq.FieldValidator = null;

                    // Only the first required flag in this order gets bound: charge, serial
                    // number, best-before date, expiry date, then variant codes 1 to 4.
                    if (ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        lblReq.Text = Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        lblReq.Text = Warehouse.Field_SerialNumber + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        // Date requirements also get the view model's date validator, unlike the
                        // text ones.
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
                    {
                        lblReq.Text = Warehouse.Field_ExpirationDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode1Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode2Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode3Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode4Required)
                    {
                        lblReq.Text = Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }

                    // If none of the listed flags is set, the field is still shown and focused,
                    // but without a binding.
                    txtReq.Focus();
                }
                else
                {
                    // No requirements, so input goes straight to the reservation quantity.
                    txtReservation.Focus();
                }
            }
            else
            {
                // Not found: the article number is refocused and selected, so the next entry
                // replaces it.
                txtArticleNumber.Focus();
                txtArticleNumber.SelectAll();
                txtArticleNumber.DisableNextEnter();
            }
        }

        /// <summary>
        /// Enter in the quantity field books the receipt. Focus then goes to the reservation field
        /// if it is enabled, otherwise back to quantity for the next entry.
        /// </summary>
        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character that the Enter key produces.
            if (e.KeyChar == '\r')
            {
                // Books the receipt with the current view model values before the focus moves on.
                ViewModel.GoodsReceipt();

                // The single-requirement field is hidden once the receipt is booked, so it stays
                // hidden until the next lookup shows it again.
                lblReq.Visible = false;
                txtReq.Visible = false;

                // txtReservation.Enabled is bound to FieldsEnabled, so this branch follows the
                // view model's state after GoodsReceipt.
                if (txtReservation.Enabled)
                {
                    txtReservation.Focus();
                }
                else
                {
                    txtQuantity.Focus();
                    txtQuantity.DisableNextEnter();
                }
            }
        }


        #endregion
    }
}

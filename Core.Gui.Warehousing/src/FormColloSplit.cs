/*
 * Binds the controls of a collo split screen to a VMColloSplit view model and hands each user
 * action to it. Typing in the source field and pressing Enter calls LookupColloSrc. When
 * ColloSrcLookupCompleted fires, the form picks where input continues: the source field again, the
 * article number, a detail form, the single reused txtReq field, or the quantity. Done calls
 * ArticleStockMovement and Print calls PrintColloLabel, while mapped keys open info forms. The
 * constructor creates the view model and attaches the lookup handler before SetDataBindings,
 * because every binding reads from ViewModel.
 */
namespace Core.Gui.Warehousing {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Base;
    using ViewModel.Warehousing;
    using ViewModel.Warehousing.Base;
    using Core.Controls;
    using Core.Base;
    using Core.Gui.Base;
    using Core.Resource;
    using Core.Gui.Base.Information;

    /// <summary>
    /// Screen for splitting goods off a scanned source collo into a new destination collo. The
    /// source number is scanned, any single required article detail is entered, then the quantity
    /// and the new collo's package type, dimensions and weight. Done books the movement, and Print
    /// becomes available once the destination exists.
    /// </summary>
    public class FormColloSplit : FormWarehouseBase {
        private IContainer components;
        /// <summary>
        /// Shows the view model's StatusText through a binding, so messages from the view model
        /// reach the user here.
        /// </summary>
        private StatusBarExtended StatusBar;
        /// <summary>
        /// Its designer text is replaced in ApplyResources by the resource source caption plus a
        /// colon.
        /// </summary>
        private LabelExtended lblColloSrcNumber;
        private TextBoxExtended txtColloSrcNumber;
        private ButtonExtended btnMenuArticleInfo;
        /// <summary>
        /// Visible only while ColloDestCreated is true, through a one-way binding set up in
        /// SetDataBindings.
        /// </summary>
        private ButtonExtended btnPrintColloLabel;
        /// <summary>
        /// Visible only while NotRelocated is true, the same flag that enables the source field.
        /// </summary>
        private ButtonExtended btnBack;
        private ButtonExtended btnDone;
        /// <summary>
        /// Together with labelExtended1 it places a "*" between the length, width and height boxes,
        /// at x 163 between width and height.
        /// </summary>
        private LabelExtended labelExtended2;
        /// <summary>
        /// Sits at x 108, between the length box and the width box.
        /// </summary>
        private LabelExtended labelExtended1;
        /// <summary>
        /// Writes straight into ColloDest.Weight. Length, width and height likewise write into
        /// ColloDest.
        /// </summary>
        private TextBoxExtended txtWeight;
        private LabelExtended lblWeight;
        private TextBoxExtended txtHeight;
        private TextBoxExtended txtWidth;
        private TextBoxExtended txtLength;
        private LabelExtended lblDimensions;
        private LabelExtended lblPackageType;
        /// <summary>
        /// Holds the package count of the new collo, bound to ColloDest.QtyPackageType. The picker
        /// to its right chooses the type.
        /// </summary>
        private TextBoxExtended txtQtyPackageType;
        /// <summary>
        /// Lists PackageTypeList by Name and writes the chosen entry to PackageTypeSelected.
        /// </summary>
        private ListPickerExtended lpPackageType;

        /// <summary>
        /// Assigned once in the constructor and never replaced. If construction throws before it is
        /// created, it stays null.
        /// </summary>
        public VMColloSplit ViewModel { get; private set; }
        #region Constructors ------------------------------------------------

        public FormColloSplit() {
            try {
                // The form counts as busy while it is built. The finally block resets the flag
                // even when construction throws, so the form never stays locked.
                IsProcessing = true;

                InitializeComponent();

                // Must exist before the handler and the bindings below, since both read from it.
                ViewModel = new VMColloSplit();

                // The handler is attached before the bindings exist, so a lookup started through
                // them is already observed.
                this.ViewModel.ColloSrcLookupCompleted += ViewModel_ColloSrcLookupCompleted;

                SetDataBindings();
                // Replaces the designer caption with the resource caption.
                Text = Resource.Caption.BTN_ArticleRelocate;

                // Context is set only after the bindings exist.
                ViewModel.Context = ContextType.Relocate;
            }
            catch (Exception ex) {
                // Errors are logged and then shown as the full exception text. The form is still
                // returned, possibly with only part of its setup done.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show( ex.ToString());
            }
            finally {
                IsProcessing = false;
            }
        }
        #endregion

        #region Methods -----------------------------------------------------

        /// <summary>
        /// Overrides the designer texts of the labels with resource strings. The three Warehouse
        /// fields get a colon appended, while the Common fields are used as they are.
        /// </summary>
        public override void ApplyResources() {
            lblColloSrcNumber.Text = Warehouse.Field_Source + ":";
            lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";

            lblPackageType.Text = Common.Field_PackageType_Short;
            lblDimensions.Text = Common.Field_Dimensions;
            lblWeight.Text = Common.Field_Weight;
        }

        void SetDataBindings() {
            // Binds the form's own IsProcessing to the view model in both directions, with writes
            // back on validation.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The form's IsActivated follows the view model's IsScannerEnabled, with formatting
            // turned off.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            txtColloSrcNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSrcNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The source number can be edited only while NotRelocated is true. btnBack is hidden
            // under the same condition.
            txtColloSrcNumber.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotRelocated", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // The nested path reads the number from the article inside ColloArticle, so a new
            // ColloArticle after a lookup refreshes the field.
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));

            lpPackageType.DisplayMember = "Name";
            lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.ResetForm = true;
            // The five destination fields write into properties of ColloDest, not into properties
            // of the view model itself.
            txtQtyPackageType.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "ColloDest.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // DataSourceUpdateMode.Never makes this binding one-way: the control shows
            // ColloDestCreated but never writes it.
            this.btnPrintColloLabel.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloDestCreated", true, DataSourceUpdateMode.Never));
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Enables the details label only while RequirementsEnabled is true.
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));

            // The label, the quantity box and the picker for the article package type share
            // ShowArticlePackageType. With ControlUpdateMode.OnPropertyChanged and no write-back,
            // the three appear and vanish together whenever the flag changes.
            lblArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Text", ViewModel, "QtyArticlePackageType", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // Both members are set so the picker's list and its selection form show
            // PackageTypeName.
            lpArticlePackageType.FormDisplayMember = lpArticlePackageType.DisplayMember = "PackageTypeName";
            // The list comes from the current article, so it follows each new
            // ColloArticle.Article.
            lpArticlePackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticle.Article.ArticlePackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpArticlePackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticlePackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.btnBack.DataBindings.Add(new XBinding("Visible", ViewModel, "NotRelocated", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// Opened by the Status key. Passes the article ID plus the collo article's charge, serial
        /// number and expiration date to the info form. ColloArticle and its Article must be set,
        /// because the ID is read without a check.
        /// </summary>
        public void ShowArticleInfoForm() {
            FormArticleInfo frmMenu = new FormArticleInfo();
            frmMenu.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
            frmMenu.ViewModel.ArticleCharge = ViewModel.ColloArticle.Charge;
            frmMenu.ViewModel.ArticleSerialNumber = ViewModel.ColloArticle.SerialNumber;
            DateTime expirationDate;
            // An expiration date that is empty or cannot be parsed is passed on as null rather
            // than throwing.
            frmMenu.ViewModel.ArticleExpirationDate = DateTime.TryParse(ViewModel.ExpirationDate, out expirationDate) ? expirationDate : (DateTime?)null;
            ShowForm(frmMenu);
        }

        /// <summary>
        /// Opened by the Scan key, so that key shows the current source collo instead of scanning
        /// into a field.
        /// </summary>
        public void ShowColloInfoForm() {
            FormColloInfo frmMenu = new FormColloInfo();
            // The info form loads data only for an existing source collo with a positive ID.
            // Otherwise it opens empty.
            if(ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0) {
                frmMenu.ViewModel.Load(ViewModel.ColloSrc.ID);
            }
            ShowForm(frmMenu);
        }

        /// <summary>
        /// Opened by the Next key and shown without loading any data.
        /// </summary>
        public void ShowLocationInfoForm() {
            FormLocationInfo frmMenu = new FormLocationInfo();
            ShowForm(frmMenu);
        }

        /// <summary>
        /// Opened by the Menu key.
        /// </summary>
        public void ShowSystemInfoForm() {
            FormMenuSystemInfo frmMenu = new FormMenuSystemInfo();
            ShowForm(frmMenu);
        }
#endregion

        #region Events ------------------------------------------------------

        /// <summary>
        /// Each listed key command opens one info form through its Show method.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) {
            // Key commands not listed here are ignored.
            KeyCommands command = KeyCommandExecuter.Current.LookupCommand(this, e);
            switch(command) {
                case KeyCommands.Scan: { ShowColloInfoForm(); break; }
                case KeyCommands.Status: { ShowArticleInfoForm(); break; }
                case KeyCommands.Next: { ShowLocationInfoForm(); break; }
                case KeyCommands.Menu: { ShowSystemInfoForm(); break; }
            }
        }

        void TxtColloSrcNumberKeyPress(object sender, KeyPressEventArgs e) {
            // Any key in the source field clears ColloDestCreated. The print button's visibility
            // is bound to this flag, so it stops offering the label of the previous split.
            if(ViewModel.ColloDestCreated) {
                ViewModel.ColloDestCreated = false;
            }
            // Only Enter starts the lookup. The result arrives through ColloSrcLookupCompleted,
            // not as a return value.
            if(e.KeyChar == '\r') {
            ViewModel.LookupColloSrc();
        }
        }

        /// <summary>
        /// Unlike ShowArticleInfoForm, it passes only the article ID and shows the form modally
        /// with ShowDialog instead of ShowForm.
        /// </summary>
        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            FormArticleInfo frmMenu = new FormArticleInfo();
            frmMenu.ViewModel.Load(ViewModel.ColloArticle.Article.ID);

            frmMenu.ShowDialog();
        }

        /// <summary>
        /// Runs after each source lookup and chooses where input continues. Example: a found collo
        /// whose article has exactly one requirement, ChargeRequired, ends with lblReq showing the
        /// charge caption and focus in txtReq bound to ColloArticle.Charge.
        /// </summary>
        void ViewModel_ColloSrcLookupCompleted(object sender, EventArgs e) {
            // An ID of zero or less means the lookup found no source collo, so focus goes back to
            // the source field for a rescan and no article handling runs.
            if(ViewModel.ColloSrc.ID <= 0) {
               txtColloSrcNumber.Focus();
                return;
            }

            if(ViewModel.ColloArticle.Article.ID > 0) {
                // The count picks one of three paths: above one opens the detail form, exactly one
                // uses the inline field, zero goes to the quantity.
                int requirementCount = ViewModel.CountRequirements();

                // only open this form if there are multiple requirements
                if(requirementCount > 1) {
                    FormArticleDetail frmFormDetail = new FormArticleDetail(ViewModel.ColloArticle, false);

                    // Input resumes in FrmArticleDetailOnClosed once the detail form closes.
                    frmFormDetail.Closing +=FrmArticleDetailOnClosed;
                    ShowForm(frmFormDetail);
                } else if(requirementCount == 1) {
                    lblReq.Visible = true;
                    txtReq.Visible = true;
                    // txtReq is reused for whichever detail this article needs, so bindings from
                    // an earlier lookup are dropped first. Otherwise the field would still write
                    // into the previous property.
                    txtReq.DataBindings.Clear();
                    // The validator is cleared too. Otherwise a DateTimeValidator from an earlier
                    // date requirement would still check a charge or variant text.
                    txtReq.FieldValidator = null;

                    // The flags are tested in this fixed order and only the first one that is set
                    // gets bound.
                    if(ViewModel.ColloArticle.Article.ChargeRequired) {
                        lblReq.Text = Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    } else if(ViewModel.ColloArticle.Article.SerialNumberRequired) {
                        lblReq.Text = Warehouse.Field_SerialNumberRequired + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    } else if(ViewModel.ColloArticle.Article.BestBeforeDateRequired) {
                        lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
                        // Both date requirements bind to view model properties, not to
                        // ColloArticle. ExpirationDate is text, which ShowArticleInfoForm parses
                        // with DateTime.TryParse.
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        // Only the two date fields get DateTimeValidator. The text fields have no
                        // validator.
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    } else if(ViewModel.ColloArticle.Article.ExpirationDateRequired) {
                        lblReq.Text = Warehouse.Field_ExpirationDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    } else if(ViewModel.ColloArticle.Article.VariantCode1Required) {
                        lblReq.Text = Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    } else if(ViewModel.ColloArticle.Article.VariantCode2Required) {
                        lblReq.Text = Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    } else if(ViewModel.ColloArticle.Article.VariantCode3Required) {
                        lblReq.Text = Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    } else if(ViewModel.ColloArticle.Article.VariantCode4Required) {
                        lblReq.Text = Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }

                    // Focus moves to the field whichever requirement was bound.
                    txtReq.Focus();
                } else {
                    // With no requirements there is nothing to ask for, so input continues at the
                    // quantity.
                    txtQuantity.Focus();
                }
            } else {
                // The collo was found but carries no article with a positive ID, so the article
                // number field gets focus.
                txtArticleNumber.Focus();
            }
        }

        private void btnPrintColloLabel_Click(object sender, EventArgs e){
            // Offered only while ColloDestCreated is true, through the bound Visible of the
            // button.
            ViewModel.PrintColloLabel();
        }

        private void btnBack_Click(object sender, EventArgs e) {
            // Reachable only while NotRelocated is true, since the button's visibility is bound to
            // that flag.
            Close();
        }

        private void btnDone_Click(object sender, EventArgs e) {
            // The movement is booked on each press. Nothing in this form blocks a second press.
            ViewModel.ArticleStockMovement();
        }

        #endregion
        #region IContainer --------------------------------------------------

        /// <summary>
        /// Disposes components only when called with disposing true, then always lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent -----------------------------------------

        /// <summary>
        /// Creates and lays out this form's own controls in a 240 by 294 client area. It also sets
        /// the font, position and size of the inherited article, requirement, quantity and package
        /// type controls without creating them. Button images come from the form's resource file.
        /// Each SetChildIndex call with 0 brings one control to the front, so the last call,
        /// txtQtyPackageType, ends on top. Layout is suspended for the whole setup and resumed
        /// without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColloSplit));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblColloSrcNumber = new Core.Controls.LabelExtended();
            this.txtColloSrcNumber = new Core.Controls.TextBoxExtended();
            this.btnMenuArticleInfo = new Core.Controls.ButtonExtended();
            this.btnPrintColloLabel = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.labelExtended2 = new Core.Controls.LabelExtended();
            this.labelExtended1 = new Core.Controls.LabelExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.lblDimensions = new Core.Controls.LabelExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.txtQtyPackageType = new Core.Controls.TextBoxExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(69, 58);
            this.txtReq.Size = new System.Drawing.Size(146, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(4, 58);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(69, 35);
            this.txtArticleNumber.Size = new System.Drawing.Size(146, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(5, 35);
            this.lblArticleNumber.Size = new System.Drawing.Size(58, 18);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(5, 58);
            this.lblReq.Size = new System.Drawing.Size(64, 18);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(69, 108);
            this.txtQuantity.Size = new System.Drawing.Size(146, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(3, 108);
            // 
            // lpArticlePackageType
            // 
            this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lpArticlePackageType.Location = new System.Drawing.Point(109, 83);
            this.lpArticlePackageType.Size = new System.Drawing.Size(106, 21);
            // 
            // txtQtyArticlePackageType
            // 
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Location = new System.Drawing.Point(69, 83);
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            // 
            // lblArticlePackageType
            // 
            this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticlePackageType.Location = new System.Drawing.Point(3, 83);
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
            // lblColloSrcNumber
            // 
            this.lblColloSrcNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblColloSrcNumber.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblColloSrcNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloSrcNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSrcNumber.Location = new System.Drawing.Point(5, 10);
            this.lblColloSrcNumber.Name = "lblColloSrcNumber";
            this.lblColloSrcNumber.Rotate = false;
            this.lblColloSrcNumber.Size = new System.Drawing.Size(58, 20);
            this.lblColloSrcNumber.StyleName = "LabelDefault";
            this.lblColloSrcNumber.TabIndex = 1005;
            this.lblColloSrcNumber.TabStop = false;
            this.lblColloSrcNumber.Text = "Src. Cll:";
            this.lblColloSrcNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblColloSrcNumber.WordWrap = false;
            // 
            // txtColloSrcNumber
            // 
            this.txtColloSrcNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtColloSrcNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloSrcNumber.FieldValidator = null;
            this.txtColloSrcNumber.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtColloSrcNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloSrcNumber.IsNumeric = false;
            this.txtColloSrcNumber.Location = new System.Drawing.Point(69, 10);
            this.txtColloSrcNumber.Name = "txtColloSrcNumber";
            this.txtColloSrcNumber.Size = new System.Drawing.Size(146, 21);
            this.txtColloSrcNumber.StyleName = "TextBoxDefault";
            this.txtColloSrcNumber.TabIndex = 1;
            this.txtColloSrcNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloSrcNumberKeyPress);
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
            this.btnMenuArticleInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new System.Drawing.Point(133, 226);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.PressedImage")));
            this.btnMenuArticleInfo.Size = new System.Drawing.Size(40, 40);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "MenuButtonArticleInfo";
            this.btnMenuArticleInfo.TabIndex = 1010;
            this.btnMenuArticleInfo.Click += new System.EventHandler(this.BtnMenuArticleInfoClick);
            // 
            // btnPrintColloLabel
            // 
            this.btnPrintColloLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnPrintColloLabel.Attention = false;
            this.btnPrintColloLabel.AttentionImage = null;
            this.btnPrintColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.BackgroundImage")));
            this.btnPrintColloLabel.Caption = "";
            this.btnPrintColloLabel.CaptionMargin = 0;
            this.btnPrintColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintColloLabel.DisabledImage = null;
            this.btnPrintColloLabel.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnPrintColloLabel.LabelWidth = 0;
            this.btnPrintColloLabel.Location = new System.Drawing.Point(69, 226);
            this.btnPrintColloLabel.Name = "btnPrintColloLabel";
            this.btnPrintColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.PressedImage")));
            this.btnPrintColloLabel.Size = new System.Drawing.Size(40, 40);
            this.btnPrintColloLabel.StretchImage = true;
            this.btnPrintColloLabel.StyleName = "ButtonDefault";
            this.btnPrintColloLabel.TabIndex = 1016;
            this.btnPrintColloLabel.Click += new System.EventHandler(this.btnPrintColloLabel_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1017;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 226);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 16;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // labelExtended2
            // 
            this.labelExtended2.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelExtended2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended2.Location = new System.Drawing.Point(163, 165);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new System.Drawing.Size(10, 10);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 1123;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "*";
            this.labelExtended2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended2.WordWrap = false;
            // 
            // labelExtended1
            // 
            this.labelExtended1.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelExtended1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.labelExtended1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.labelExtended1.Location = new System.Drawing.Point(108, 165);
            this.labelExtended1.Name = "labelExtended1";
            this.labelExtended1.Rotate = false;
            this.labelExtended1.Size = new System.Drawing.Size(10, 10);
            this.labelExtended1.StyleName = "LabelDefault";
            this.labelExtended1.TabIndex = 1124;
            this.labelExtended1.TabStop = false;
            this.labelExtended1.Text = "*";
            this.labelExtended1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.labelExtended1.WordWrap = false;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWeight.FieldValidator = null;
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(69, 187);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(146, 21);
            this.txtWeight.StyleName = "TextBoxDefault";
            this.txtWeight.TabIndex = 15;
            this.txtWeight.Text = "xxx";
            // 
            // lblWeight
            // 
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(4, 186);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(70, 21);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 1125;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblWeight.WordWrap = false;
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtHeight.FieldValidator = null;
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(175, 160);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(40, 21);
            this.txtHeight.StyleName = "TextBoxDefault";
            this.txtHeight.TabIndex = 14;
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWidth.FieldValidator = null;
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(121, 160);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(40, 21);
            this.txtWidth.StyleName = "TextBoxDefault";
            this.txtWidth.TabIndex = 13;
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLength.FieldValidator = null;
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(69, 160);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(40, 21);
            this.txtLength.StyleName = "TextBoxDefault";
            this.txtLength.TabIndex = 12;
            // 
            // lblDimensions
            // 
            this.lblDimensions.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblDimensions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDimensions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDimensions.Location = new System.Drawing.Point(4, 160);
            this.lblDimensions.Name = "lblDimensions";
            this.lblDimensions.Rotate = false;
            this.lblDimensions.Size = new System.Drawing.Size(82, 20);
            this.lblDimensions.StyleName = "LabelDefault";
            this.lblDimensions.TabIndex = 1126;
            this.lblDimensions.TabStop = false;
            this.lblDimensions.Text = "L*W*H:";
            this.lblDimensions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDimensions.WordWrap = false;
            // 
            // lblPackageType
            // 
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(4, 134);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new System.Drawing.Size(82, 21);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 1127;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "Pac. Type:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPackageType.WordWrap = false;
            // 
            // txtQtyPackageType
            // 
            this.txtQtyPackageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtQtyPackageType.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQtyPackageType.FieldValidator = null;
            this.txtQtyPackageType.Font = new System.Drawing.Font("Verdana", 10F);
            this.txtQtyPackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQtyPackageType.IsNumeric = false;
            this.txtQtyPackageType.Location = new System.Drawing.Point(69, 135);
            this.txtQtyPackageType.Name = "txtQtyPackageType";
            this.txtQtyPackageType.Size = new System.Drawing.Size(30, 21);
            this.txtQtyPackageType.StyleName = "TextBoxDefault";
            this.txtQtyPackageType.TabIndex = 10;
            // 
            // lpPackageType
            // 
            this.lpPackageType.DataSource = null;
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(103, 135);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.SelectedItem = null;
            this.lpPackageType.Size = new System.Drawing.Size(112, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 11;
            // 
            // FormColloSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtQtyPackageType);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.labelExtended2);
            this.Controls.Add(this.labelExtended1);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.lblDimensions);
            this.Controls.Add(this.lblPackageType);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrintColloLabel);
            this.Controls.Add(this.btnMenuArticleInfo);
            this.Controls.Add(this.lblColloSrcNumber);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.txtColloSrcNumber);
            this.Name = "FormColloSplit";
            this.Text = "Relocate Article";
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtColloSrcNumber, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.lblColloSrcNumber, 0);
            this.Controls.SetChildIndex(this.btnMenuArticleInfo, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.btnPrintColloLabel, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.lblPackageType, 0);
            this.Controls.SetChildIndex(this.lblDimensions, 0);
            this.Controls.SetChildIndex(this.txtLength, 0);
            this.Controls.SetChildIndex(this.txtWidth, 0);
            this.Controls.SetChildIndex(this.txtHeight, 0);
            this.Controls.SetChildIndex(this.lblWeight, 0);
            this.Controls.SetChildIndex(this.txtWeight, 0);
            this.Controls.SetChildIndex(this.labelExtended1, 0);
            this.Controls.SetChildIndex(this.labelExtended2, 0);
            this.Controls.SetChildIndex(this.lpPackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyPackageType, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

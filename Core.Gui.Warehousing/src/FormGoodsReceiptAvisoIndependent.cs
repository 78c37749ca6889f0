/*
 * Books goods receipts for notice lines on a 240 by 294 pixel form whose controls are bound
 * through XBinding to a VMGoodsReceiptAvisoIndependent view model. Most state lives in that view
 * model, and the form mostly reacts to keys. Pressing Enter in the article number box looks up the
 * article and then the notice line. Pressing Enter in the article label count box runs the variant
 * code check and then GoodsReceipt. When the view model raises QuantityWarning, the form either
 * asks the user or refuses, and passes the answer back through ProceedGoodsReceipt, while mapped
 * keys and a button print or reprint labels.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Warehousing.Base;
using Core.Resource;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// The class is not partial, so the controls used here but not declared, such as
    /// txtArticleNumber, txtQuantity, lblReq, txtReq and lpArticlePackageType, come from
    /// FormWarehouseBase or its ancestors.
    /// </summary>
    public class FormGoodsReceiptAvisoIndependent : FormWarehouseBase
    {
        #region Fields ...
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// InitializeComponent fills this list with four images read from the form's resources.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.LabelExtended lblAvisoNr;
        private Core.Controls.TextBoxExtended txtColloNr;
        private Core.Controls.LabelExtended lblColloNr;
        /// <summary>
        /// The designer starts this box at "1", and pressing Enter here is what books the receipt.
        /// </summary>
        private Core.Controls.TextBoxExtended txtNumberOfArticleLabels;
        private Core.Controls.LabelExtended lblNumberOfArticleLabels;
        private Core.Controls.LabelExtended lblPackageType;
        /// <summary>
        /// This box is enabled and disabled together with lpPackageType through the shared
        /// PackageTypeSelectable binding.
        /// </summary>
        private Core.Controls.TextBoxExtended txtQtyPackageType;
        private Core.Controls.ButtonExtended btnAvisoPosList;
        private Core.Controls.LabelExtended lblDimensions;
        private Core.Controls.LabelExtended lblX;
        private Core.Controls.LabelExtended lblX2;
        private Core.Controls.TextBoxExtended txtLength;
        private Core.Controls.TextBoxExtended txtWidth;
        private Core.Controls.TextBoxExtended txtHeight;
        private Core.Controls.TextBoxExtended txtWeight;
        private Core.Controls.LabelExtended lblWeight;
        private Core.Controls.LabelExtended lblDamage;
        /// <summary>
        /// The combo box shows the Name of each item in DMGSubStatusList.
        /// </summary>
        private Core.Controls.ComboBoxExtended cbDamagedStatus;
        private Core.Controls.LabelExtended lblExpirationDate;
        private Core.Controls.TextBoxExtended txtSerialNumber;
        /// <summary>
        /// The picker lists the notice lines from AvisoPosList, and its selection drives
        /// AvisoPosSelected, which ValidateVC1 reads.
        /// </summary>
        private Core.Controls.ListPickerExtended lpAviso;
        private ButtonExtended btnBack;
        private ListPickerExtended lpPackageType;
        private ButtonExtended btnReprintLabel;
        private TextBoxExtended txtColloReference1;
        private LabelExtended lblColloReference1;
        
        #endregion


        #region Constructor, Initialization, Dispose

        public FormGoodsReceiptAvisoIndependent()
        {
            try
            {
                // The finally block clears this even when construction throws.
                IsProcessing = true;

                // Windows Form Designer support
                this.InitializeComponent();

                // The bindings below use this.ViewModel as their source, so it has to be assigned
                // before SetDataBindings runs.
                this.ViewModel = new VMGoodsReceiptAvisoIndependent();
                // The handler answers the warning by setting ProceedGoodsReceipt on this same view
                // model instance.
                this.ViewModel.QuantityWarning += new EventHandler<EventArgs>(ViewModel_QuantityWarning);

                SetDataBindings();

                // The resource caption replaces the text the designer set on the form.
                this.Text = Caption.FRM_GoodsReceiptAvisoIndependent;

                // These package type controls are hidden here; this form uses lpPackageType and
                // txtQtyPackageType instead.
                this.lblArticlePackageType.Visible = this.txtQtyArticlePackageType.Visible =
                    this.lpArticlePackageType.Visible = false;
                    
                // Visible is also bound to ShowColloReference1, so a later change of that property
                // can override this.
                if (ConfigurationBase.ClientID != 2220)
                {
                    this.lblColloReference1.Visible = false;
                    this.txtColloReference1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and shown, but the form is still created and returned.
                LogManagerBase.WriteToLog(ex);
                // The message box has an empty caption, and ex.ToString() shows the exception
                // type, message and stack trace.
                ShowFormModal(new MessageBoxExtended("", ex.ToString()));
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The constructor assigns this once, and every binding and handler in the form reads this
        /// same instance.
        /// </summary>
        public VMGoodsReceiptAvisoIndependent ViewModel { get; private set; }
        #endregion

        #region Methods ...

        /// <summary>
        /// The decision goes back to the view model through ProceedGoodsReceipt. Within the
        /// over-delivery limit the user chooses Yes or No. Beyond it, the answer is always false
        /// and an error is shown.
        /// </summary>
        void ViewModel_QuantityWarning(object sender, EventArgs e)
        {
            //send warning if too many articles.
            if (this.ViewModel.QuantityFitsOverdelivery())
            {
                // ShowFormModal returns the DialogResult, so only Yes gives true. No, or any other
                // way of closing the box, gives false.
                this.ViewModel.ProceedGoodsReceipt = this.ShowFormModal(
                    new MessageBoxExtended("", SystemMessage.Confirmation_Overdelivery, MessageBoxButtons.YesNo)) == DialogResult.Yes;
            }
            else
            {
                // The flag is set to false before the error box opens, so it is already false
                // while the message is shown.
                this.ViewModel.ProceedGoodsReceipt = false;
                this.ShowFormModal(new MessageBoxExtended("", SystemMessage.Error_QuantityExceedsOverdelivery));
            }
        }
        #region Button Handler
        /// <summary>
        /// Labels not set here, such as lblColloReference1 and lblExpirationDate, keep their
        /// designer text.
        /// </summary>
        public override void ApplyResources()
        {
            // Each label gets its resource string with a colon appended.
            lblAvisoNr.Text = Core.Resource.Warehouse.Field_AvisoNumber + ":";
            lblArticleNumber.Text = Core.Resource.Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Core.Resource.Warehouse.Field_Quantity + ":";
            lblColloNr.Text = Core.Resource.Common.Field_ColloNumber + ":";

            // This replaces the designer text "Qty PT:" with the localized package type quantity
            // label.
            lblPackageType.Text = Core.Resource.Warehouse.Field_QtyPackageType + ":";
            lblDimensions.Text = Core.Resource.Common.Field_Dimensions + ":";
            lblWeight.Text = Core.Resource.Common.Field_Weight + ":";
            lblDamage.Text = Core.Resource.Common.Field_damaged + ":";
            
            lblNumberOfArticleLabels.Text = Core.Resource.Common.Field_NumberOfArticleLabels + ":";
        }

        /// <summary>
        /// Each XBinding links a control property to a view model member, and dotted paths such as
        /// "Collo.Length" reach properties of nested objects. Bindings with
        /// DataSourceUpdateMode.Never only carry values from the view model to the control.
        /// </summary>
        private void SetDataBindings()
        {
            #region Bind Format
            // The form's processing and scanner state follow the view model.
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated property follows the view model's IsScannerEnabled flag.
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Status text set by the view model or by ValidateVC1, for example for an unparseable
            // variant code, appears in this bar.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // The article number typed or scanned here is what LookupArticle works on when Enter
            // is pressed.
            this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // This display member replaces the "Name" that the designer set on lpAviso.
            this.lpAviso.DisplayMember = "OrderNumberFormatted";
            this.lpAviso.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "AvisoPosList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Two-way binding: picking a line sets AvisoPosSelected, and a view model change moves
            // the picker.
            this.lpAviso.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "AvisoPosSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lpAviso.ResetForm = true;

            this.txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));
            // The quantity box takes its validator from the view model, so the rules for valid
            // input are defined there.
            this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator", true, DataSourceUpdateMode.OnPropertyChanged));
            
            // The collo number reaches the view model only on validation, not on every keystroke
            // like the other fields.
            this.txtColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnValidation, ""));
            // The package type quantity is written into the current Collo object, not into a
            // top-level view model property.
            this.txtQtyPackageType.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged));
            // The quantity box and the picker share PackageTypeSelectable and must stay in step.
            // With Never, the control never writes the property back.
            this.txtQtyPackageType.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "PackageTypeSelectable", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            
            // The picker's list and its selection both come from the view model, and a change in
            // PackageTypeList replaces the list the user can pick from.
            this.lpPackageType.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lpPackageType.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lpPackageType.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "PackageTypeSelectable", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The label count is pushed on every change, unlike the collo number, which waits for
            // validation.
            this.txtNumberOfArticleLabels.DataBindings.Add(new XBinding("Text", this.ViewModel, "NumberOfArticleLabels", true, DataSourceUpdateMode.OnPropertyChanged));
            
            // All five dimension controls follow ShowColloDimensions, so a new dimension control
            // needs the same binding.
            this.lblDimensions.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.lblX.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.lblX2.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtLength.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtLength.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtWidth.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtWidth.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtHeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtHeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // The weight label and box appear only while ShowColloWeight is true.
            this.lblWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloWeight", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloWeight", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtWeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // The damage row sits at almost the same position as the weight row. If
            // ShowColloWeight and ShowDamagedSubStatus are both true, the two rows overlap.
            this.lblDamage.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowDamagedSubStatus", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.cbDamagedStatus.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowDamagedSubStatus", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The list of damage sub-statuses flows only from the view model to the combo box,
            // while the selection flows both ways.
            this.cbDamagedStatus.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "DMGSubStatusList", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.cbDamagedStatus.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "DMGSubStatusSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // Collo reference 1 is written into the current Collo object as it is typed.
            this.txtColloReference1.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Reference1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtColloReference1.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloReference1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblColloReference1.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloReference1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            
            #endregion
        }
        #endregion
        #region Events ...
        /// <summary>
        /// Closing here books nothing, so anything entered but not yet confirmed with Enter in the
        /// label count box is left unbooked.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The base class's version of this handler is not called, so this override replaces its
        /// key handling for the article number box.
        /// </summary>
        protected override void txtArticleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (char 13) triggers the lookups. Article lookup runs before the notice
            // lookup.
            if (e.KeyChar == 13)
            {
                this.ViewModel.LookupArticle(0, true);
                this.ViewModel.LookupAviso();
            }
        }

        private void TxtNumberOfArticleLabelsKeyPress(object sender, KeyPressEventArgs e)
        {
            // The && chain short-circuits, so GoodsReceipt is never called when the variant check
            // fails. The fields reset and focus returns only after a successful booking.
            if (e.KeyChar == 13 && ValidateVC1() && this.ViewModel.GoodsReceipt())
            {
                // lblReq and txtReq sit in the same row as lblArticleDetails, so hiding them
                // leaves the article details text visible for the next article.
                this.lblReq.Visible = this.txtReq.Visible = false;
                // Focus returns to the article number box so the next article can be scanned right
                // away.
                this.txtArticleNumber.Focus();
            }
        }
        
        private void btnReprintLabel_Click(object sender, EventArgs e)
        {
            // The button goes through the view model, unlike the ReprintLastLabel key in
            // OnKeyDown, which calls PrinterManager directly.
            this.ViewModel.ReprintLastLabel();
        }
        /// <summary>
        /// Gate before booking. Returns true when the receipt may be booked.
        /// </summary>
        private bool ValidateVC1()
        {
            // The variant check applies only to client 2220 and to articles flagged
            // VariantCode1Required. Every other case passes at once.
            if (Core.Base.ConfigurationBase.ClientID == 2220 && this.ViewModel.ColloArticle.Article.VariantCode1Required)
            {
                // A notice line with a variant code demands an exact match with the scanned one,
                // and a mismatch rejects without setting any status text here. A null or empty
                // code on the line skips this comparison.
                if (!string.IsNullOrEmpty(this.ViewModel.AvisoPosSelected.ArticleVC1) &&
                    this.ViewModel.ColloArticle.VariantCode1 != this.ViewModel.AvisoPosSelected.ArticleVC1)
                    return false;

                // The value is parsed with the view model's TryParse, not decimal.TryParse. Which
                // formats count as numbers is decided there. For example, "-99" passes without a
                // prompt and "-7" prompts.
                decimal tolerance;
                // A code that does not parse as a number only sets the status text and ends in the
                // final return false.
                if (!this.ViewModel.TryParse(this.ViewModel.ColloArticle.VariantCode1, out tolerance))
                {
                    this.ViewModel.StatusText = SystemMessage.Message_ArticleInvalidVariantCode1;
                }
                else
                {
                    // Parsed codes of -99 or from -6 to 6 inclusive pass without a prompt. Any
                    // other number needs OK in the confirmation box. For example, "4" passes at
                    // once and "8" prompts, where Cancel falls through to return false.
                    if (tolerance == -99 || (tolerance >= -6 && tolerance <= 6) || ShowFormModal(new MessageBoxExtended(SystemMessage.Message_InvalidToleranceAccept, SystemMessage.Message_AcceptTolerance, MessageBoxButtons.OKCancel)) == DialogResult.OK)
                        return true;
                }
            }
            else
                return true;

            // Reached after a failed parse or after Cancel in the tolerance prompt. In both cases
            // TxtNumberOfArticleLabelsKeyPress skips GoodsReceipt and leaves the fields as they
            // are.
            return false;
        }
        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base handler runs first, then the mapped command. Unmapped keys fall through the
            // switch.
            base.OnKeyDown(e);

            // The executer maps the pressed key to a command for this form, and keys without a
            // mapped command match neither case below.
            KeyCommands command = KeyCommandExecuter.Current.LookupCommand(this, e);
            switch (command)
            {
                case KeyCommands.ReprintLastLabel:
                    // This key reprints one copy straight from LastColloLabels, unlike the button,
                    // which goes through ReprintLastLabel.
                    PrinterManager.PrintLabels(this.ViewModel.LastColloLabels, 1, true);
                    break;
                case KeyCommands.PrintArticleLabel:
                    // The article label key goes through the view model, with an argument of 1.
                    this.ViewModel.ArticleLabelPrint(1);
                    break;                
            }
        }
        #endregion
        #region System-Methods

        /// <summary>
        /// Es werden alle verwendeten Ressourcen bereinigt.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, so the container is not touched
            // during finalization.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The base class always gets its dispose call, whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Diese Methode wird vom Formular-Designer benötigt.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsReceiptAvisoIndependent));
            this.imageList = new System.Windows.Forms.ImageList();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblAvisoNr = new Core.Controls.LabelExtended();
            this.txtColloNr = new Core.Controls.TextBoxExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.txtNumberOfArticleLabels = new Core.Controls.TextBoxExtended();
            this.lblNumberOfArticleLabels = new Core.Controls.LabelExtended();
            this.lblPackageType = new Core.Controls.LabelExtended();
            this.txtQtyPackageType = new Core.Controls.TextBoxExtended();
            this.btnAvisoPosList = new Core.Controls.ButtonExtended();
            this.lblDimensions = new Core.Controls.LabelExtended();
            this.lblX = new Core.Controls.LabelExtended();
            this.lblX2 = new Core.Controls.LabelExtended();
            this.txtLength = new Core.Controls.TextBoxExtended();
            this.txtWidth = new Core.Controls.TextBoxExtended();
            this.txtHeight = new Core.Controls.TextBoxExtended();
            this.txtWeight = new Core.Controls.TextBoxExtended();
            this.lblWeight = new Core.Controls.LabelExtended();
            this.lblDamage = new Core.Controls.LabelExtended();
            this.cbDamagedStatus = new Core.Controls.ComboBoxExtended();
            this.lblExpirationDate = new Core.Controls.LabelExtended();
            this.txtSerialNumber = new Core.Controls.TextBoxExtended();
            this.lpAviso = new Core.Controls.ListPickerExtended();
            this.lpPackageType = new Core.Controls.ListPickerExtended();
            this.btnReprintLabel = new Core.Controls.ButtonExtended();
            this.txtColloReference1 = new Core.Controls.TextBoxExtended();
            this.lblColloReference1 = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // txtReq
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(69, 47);
            this.txtReq.Size = new System.Drawing.Size(153, 21);
            this.txtReq.TabIndex = 6;

            // lblArticleDetails
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(4, 47);
            this.lblArticleDetails.Size = new System.Drawing.Size(218, 21);

            // txtArticleNumber
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(69, 1);
            this.txtArticleNumber.Size = new System.Drawing.Size(153, 21);
            // lblArticleNumber
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(3, 1);
            // lblReq
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(3, 47);
            this.lblReq.Size = new System.Drawing.Size(66, 18);
            // txtQuantity
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(69, 69);
            this.txtQuantity.Size = new System.Drawing.Size(153, 21);
            // lblQuantity
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(3, 69);
            // lpArticlePackageType
            this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lpArticlePackageType.Location = new System.Drawing.Point(86, 11);
            // txtQtyArticlePackageType
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Location = new System.Drawing.Point(46, 11);
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            // lblArticlePackageType
            this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticlePackageType.Location = new System.Drawing.Point(-20, 11);
            // imageList
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // StatusBar
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(28, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
            // btnBack
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 229);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1001;
            this.btnBack.Click += new System.EventHandler(BtnBackClick);
            // lblAvisoNr
            this.lblAvisoNr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAvisoNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblAvisoNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblAvisoNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblAvisoNr.Location = new System.Drawing.Point(4, 27);
            this.lblAvisoNr.Name = "lblAvisoNr";
            this.lblAvisoNr.Rotate = false;
            this.lblAvisoNr.Size = new System.Drawing.Size(71, 18);
            this.lblAvisoNr.StyleName = "LabelDefault";
            this.lblAvisoNr.TabIndex = 1076;
            this.lblAvisoNr.TabStop = false;
            this.lblAvisoNr.Text = "Aviso#:";
            this.lblAvisoNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblAvisoNr.WordWrap = false;
            // txtColloNr
            this.txtColloNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloNr.FieldValidator = null;
            this.txtColloNr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloNr.IsNumeric = false;
            this.txtColloNr.Location = new System.Drawing.Point(69, 92);
            this.txtColloNr.Name = "txtColloNr";
            this.txtColloNr.Size = new System.Drawing.Size(153, 19);
            this.txtColloNr.StayInBoxAfterEnter = false;
            this.txtColloNr.StyleName = "TextBoxSmallDefault";
            this.txtColloNr.TabIndex = 10;
            this.txtColloNr.Text = "01234567890123456789";
            // lblColloNr
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNr.Location = new System.Drawing.Point(3, 92);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(71, 18);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1092;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Collo#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNr.WordWrap = false;
            // txtNumberOfArticleLabels
            this.txtNumberOfArticleLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumberOfArticleLabels.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtNumberOfArticleLabels.FieldValidator = null;
            this.txtNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtNumberOfArticleLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtNumberOfArticleLabels.IsNumeric = false;
            this.txtNumberOfArticleLabels.Location = new System.Drawing.Point(178, 203);
            this.txtNumberOfArticleLabels.Name = "txtNumberOfArticleLabels";
            this.txtNumberOfArticleLabels.Size = new System.Drawing.Size(44, 21);
            this.txtNumberOfArticleLabels.StayInBoxAfterEnter = false;
            this.txtNumberOfArticleLabels.TabIndex = 20;
            this.txtNumberOfArticleLabels.StyleName = "TextBoxDefault";
            this.txtNumberOfArticleLabels.Text = "1";
            this.txtNumberOfArticleLabels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumberOfArticleLabelsKeyPress);
            // lblNumberOfArticleLabels
            this.lblNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblNumberOfArticleLabels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNumberOfArticleLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberOfArticleLabels.Location = new System.Drawing.Point(4, 203);
            this.lblNumberOfArticleLabels.Name = "lblNumberOfArticleLabels";
            this.lblNumberOfArticleLabels.Rotate = false;
            this.lblNumberOfArticleLabels.Size = new System.Drawing.Size(147, 21);
            this.lblNumberOfArticleLabels.StyleName = "LabelDefault";
            this.lblNumberOfArticleLabels.TabIndex = 1113;
            this.lblNumberOfArticleLabels.TabStop = false;
            this.lblNumberOfArticleLabels.Text = "No. Article Labels";
            this.lblNumberOfArticleLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNumberOfArticleLabels.WordWrap = false;
            // lblPackageType
            this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPackageType.Location = new System.Drawing.Point(3, 115);
            this.lblPackageType.Name = "lblPackageType";
            this.lblPackageType.Rotate = false;
            this.lblPackageType.Size = new System.Drawing.Size(71, 18);
            this.lblPackageType.StyleName = "LabelDefault";
            this.lblPackageType.TabIndex = 1117;
            this.lblPackageType.TabStop = false;
            this.lblPackageType.Text = "Qty PT:";
            this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblPackageType.WordWrap = false;
            // txtQtyPackageType
            this.txtQtyPackageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyPackageType.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtQtyPackageType.FieldValidator = null;
            this.txtQtyPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtQtyPackageType.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtQtyPackageType.IsNumeric = false;
            this.txtQtyPackageType.Location = new System.Drawing.Point(69, 112);
            this.txtQtyPackageType.Name = "txtQtyPackageType";
            this.txtQtyPackageType.Size = new System.Drawing.Size(31, 21);
            this.txtQtyPackageType.StayInBoxAfterEnter = false;
            this.txtQtyPackageType.TabIndex = 11;
            this.txtQtyPackageType.StyleName = "TextBoxDefault";
            // btnAvisoPosList
            this.btnAvisoPosList.Attention = false;
            this.btnAvisoPosList.AttentionImage = null;
            this.btnAvisoPosList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoPosList.BackgroundImage")));
            this.btnAvisoPosList.Caption = "";
            this.btnAvisoPosList.CaptionMargin = 0;
            this.btnAvisoPosList.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnAvisoPosList.DisabledImage = null;
            this.btnAvisoPosList.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnAvisoPosList.LabelWidth = 0;
            this.btnAvisoPosList.Location = new System.Drawing.Point(69, 229);
            this.btnAvisoPosList.Name = "btnAvisoPosList";
            this.btnAvisoPosList.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnAvisoPosList.PressedImage")));
            this.btnAvisoPosList.Size = new System.Drawing.Size(40, 40);
            this.btnAvisoPosList.StretchImage = true;
            this.btnAvisoPosList.StyleName = "ButtonDefault";
            this.btnAvisoPosList.TabIndex = 1118;
            this.btnAvisoPosList.Visible = false;
            // lblDimensions
            this.lblDimensions.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDimensions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDimensions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDimensions.Location = new System.Drawing.Point(3, 138);
            this.lblDimensions.Name = "lblDimensions";
            this.lblDimensions.Rotate = false;
            this.lblDimensions.Size = new System.Drawing.Size(71, 18);
            this.lblDimensions.StyleName = "LabelDefault";
            this.lblDimensions.TabIndex = 1119;
            this.lblDimensions.TabStop = false;
            this.lblDimensions.Text = "LxWxH";
            this.lblDimensions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDimensions.WordWrap = false;
            // lblX
            this.lblX.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblX.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblX.Location = new System.Drawing.Point(109, 137);
            this.lblX.Name = "lblX";
            this.lblX.Rotate = false;
            this.lblX.Size = new System.Drawing.Size(14, 18);
            this.lblX.StyleName = "LabelDefault";
            this.lblX.TabIndex = 1120;
            this.lblX.TabStop = false;
            this.lblX.Text = "x";
            this.lblX.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblX.WordWrap = false;
            // lblX2
            this.lblX2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblX2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblX2.Location = new System.Drawing.Point(167, 135);
            this.lblX2.Name = "lblX2";
            this.lblX2.Rotate = false;
            this.lblX2.Size = new System.Drawing.Size(14, 18);
            this.lblX2.StyleName = "LabelDefault";
            this.lblX2.TabIndex = 1121;
            this.lblX2.TabStop = false;
            this.lblX2.Text = "x";
            this.lblX2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblX2.WordWrap = false;
            // txtLength
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLength.FieldValidator = null;
            this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLength.IsNumeric = false;
            this.txtLength.Location = new System.Drawing.Point(69, 134);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(40, 21);
            this.txtLength.StayInBoxAfterEnter = false;
            this.txtLength.TabIndex = 13;
            this.txtLength.StyleName = "TextBoxDefault";
            // txtWidth
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWidth.FieldValidator = null;
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWidth.IsNumeric = false;
            this.txtWidth.Location = new System.Drawing.Point(123, 135);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(38, 21);
            this.txtWidth.StayInBoxAfterEnter = false;
            this.txtWidth.TabIndex = 14;
            this.txtWidth.StyleName = "TextBoxDefault";
            // txtHeight
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtHeight.FieldValidator = null;
            this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtHeight.IsNumeric = false;
            this.txtHeight.Location = new System.Drawing.Point(178, 135);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(44, 21);
            this.txtHeight.StayInBoxAfterEnter = false;
            this.txtHeight.TabIndex = 15;
            this.txtHeight.StyleName = "TextBoxDefault";
            // txtWeight
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWeight.FieldValidator = null;
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWeight.IsNumeric = false;
            this.txtWeight.Location = new System.Drawing.Point(69, 157);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(153, 21);
            this.txtWeight.StayInBoxAfterEnter = false;
            this.txtWeight.TabIndex = 13;
            this.txtWeight.StyleName = "TextBoxDefault";
            // lblWeight
            this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWeight.Location = new System.Drawing.Point(3, 159);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Rotate = false;
            this.lblWeight.Size = new System.Drawing.Size(60, 18);
            this.lblWeight.StyleName = "LabelDefault";
            this.lblWeight.TabIndex = 1125;
            this.lblWeight.TabStop = false;
            this.lblWeight.Text = "Weight";
            this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWeight.WordWrap = false;
            // lblDamage
            this.lblDamage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDamage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDamage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDamage.Location = new System.Drawing.Point(3, 159);
            this.lblDamage.Name = "lblDamage";
            this.lblDamage.Rotate = false;
            this.lblDamage.Size = new System.Drawing.Size(71, 18);
            this.lblDamage.StyleName = "LabelDefault";
            this.lblDamage.TabIndex = 1126;
            this.lblDamage.TabStop = false;
            this.lblDamage.Text = "Damaged:";
            this.lblDamage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDamage.WordWrap = false;
            // cbDamagedStatus
            this.cbDamagedStatus.DisplayMember = "Name";
            this.cbDamagedStatus.Location = new System.Drawing.Point(69, 156);
            this.cbDamagedStatus.Name = "cbDamagedStatus";
            this.cbDamagedStatus.Size = new System.Drawing.Size(153, 22);
            this.cbDamagedStatus.StyleName = "ComboBoxDefault";
            this.cbDamagedStatus.TabIndex = 16;
            // lblExpirationDate
            this.lblExpirationDate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblExpirationDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblExpirationDate.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblExpirationDate.Location = new System.Drawing.Point(3, 53);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Rotate = false;
            this.lblExpirationDate.Size = new System.Drawing.Size(71, 18);
            this.lblExpirationDate.StyleName = "LabelDefault";
            this.lblExpirationDate.TabIndex = 1088;
            this.lblExpirationDate.TabStop = false;
            this.lblExpirationDate.Text = "Exp. Date:";
            this.lblExpirationDate.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblExpirationDate.WordWrap = false;
            // txtSerialNumber
            this.txtSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSerialNumber.FieldValidator = null;
            this.txtSerialNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSerialNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSerialNumber.IsNumeric = false;
            this.txtSerialNumber.Location = new System.Drawing.Point(69, 53);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(123, 21);
            this.txtSerialNumber.StayInBoxAfterEnter = false;
            this.txtSerialNumber.TabIndex = 3;
            this.txtSerialNumber.StyleName = "TextBoxDefault";

            // lpAviso
            this.lpAviso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lpAviso.DataSource = null;
            this.lpAviso.DisplayMember = "Name";
            this.lpAviso.FormDisplayMember = null;
            this.lpAviso.Location = new System.Drawing.Point(70, 24);
            this.lpAviso.Name = "lpAviso";
            this.lpAviso.SelectedItem = null;
            this.lpAviso.Size = new System.Drawing.Size(152, 21);
            this.lpAviso.StyleName = "ListPickerDefault";
            this.lpAviso.TabIndex = 5;
            // lpPackageType
            this.lpPackageType.DataSource = null;
            this.lpPackageType.DisplayMember = "Name";
            this.lpPackageType.FormDisplayMember = "Name";
            this.lpPackageType.Location = new System.Drawing.Point(106, 112);
            this.lpPackageType.Name = "lpPackageType";
            this.lpPackageType.SelectedItem = null;
            this.lpPackageType.Size = new System.Drawing.Size(116, 21);
            this.lpPackageType.StyleName = "ListPickerDefault";
            this.lpPackageType.TabIndex = 12;
            // btnReprintLabel
            this.btnReprintLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReprintLabel.Attention = false;
            this.btnReprintLabel.AttentionImage = null;
            this.btnReprintLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabel.BackgroundImage")));
            this.btnReprintLabel.Caption = "";
            this.btnReprintLabel.CaptionMargin = 2;
            this.btnReprintLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnReprintLabel.DisabledImage = null;
            this.btnReprintLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnReprintLabel.LabelWidth = 0;
            this.btnReprintLabel.Location = new System.Drawing.Point(141, 229);
            this.btnReprintLabel.Name = "btnReprintLabel";
            this.btnReprintLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnReprintLabel.PressedImage")));
            this.btnReprintLabel.Size = new System.Drawing.Size(40, 40);
            this.btnReprintLabel.StretchImage = true;
            this.btnReprintLabel.StyleName = "ButtonDefault";
            this.btnReprintLabel.TabIndex = 1213;
            this.btnReprintLabel.Click += new System.EventHandler(this.btnReprintLabel_Click);
            // txtColloReference1
            this.txtColloReference1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColloReference1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtColloReference1.FieldValidator = null;
            this.txtColloReference1.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtColloReference1.IsNumeric = false;
            this.txtColloReference1.Location = new System.Drawing.Point(69, 180);
            this.txtColloReference1.Name = "txtColloReference1";
            this.txtColloReference1.Size = new System.Drawing.Size(153, 21);
            this.txtColloReference1.StayInBoxAfterEnter = false;
            this.txtColloReference1.TabIndex = 17;
            this.txtColloReference1.StyleName = "TextBoxSmallDefault";
            // lblColloReference1
            this.lblColloReference1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloReference1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblColloReference1.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloReference1.Location = new System.Drawing.Point(3, 180);
            this.lblColloReference1.Name = "lblColloReference1";
            this.lblColloReference1.Rotate = false;
            this.lblColloReference1.Size = new System.Drawing.Size(71, 18);
            this.lblColloReference1.StyleName = "LabelDefault";
            this.lblColloReference1.TabIndex = 1223;
            this.lblColloReference1.TabStop = false;
            this.lblColloReference1.Text = "CRef1:";
            this.lblColloReference1.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloReference1.WordWrap = false;
            // FormGoodsReceiptAvisoIndependent
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtColloReference1);
            this.Controls.Add(this.lblColloReference1);
            this.Controls.Add(this.btnReprintLabel);
            this.Controls.Add(this.lpPackageType);
            this.Controls.Add(this.lpAviso);
            this.Controls.Add(this.cbDamagedStatus);
            this.Controls.Add(this.lblDamage);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.lblX2);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.lblDimensions);
            this.Controls.Add(this.btnAvisoPosList);
            this.Controls.Add(this.txtQtyPackageType);
            this.Controls.Add(this.txtNumberOfArticleLabels);
            this.Controls.Add(this.lblNumberOfArticleLabels);
            this.Controls.Add(this.txtColloNr);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.lblAvisoNr);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblPackageType);
            this.Name = "FormGoodsReceiptAvisoIndependent";
            this.Text = "Stapel - Warenübernahme";
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lblPackageType, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.lblAvisoNr, 0);
            this.Controls.SetChildIndex(this.lblColloNr, 0);
            this.Controls.SetChildIndex(this.txtColloNr, 0);
            this.Controls.SetChildIndex(this.lblNumberOfArticleLabels, 0);
            this.Controls.SetChildIndex(this.txtNumberOfArticleLabels, 0);
            this.Controls.SetChildIndex(this.txtQtyPackageType, 0);
            this.Controls.SetChildIndex(this.btnAvisoPosList, 0);
            this.Controls.SetChildIndex(this.lblDimensions, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblX, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblX2, 0);
            this.Controls.SetChildIndex(this.txtHeight, 0);
            this.Controls.SetChildIndex(this.txtLength, 0);
            this.Controls.SetChildIndex(this.txtWeight, 0);
            this.Controls.SetChildIndex(this.txtWidth, 0);
            this.Controls.SetChildIndex(this.lblWeight, 0);
            this.Controls.SetChildIndex(this.lblDamage, 0);
            this.Controls.SetChildIndex(this.cbDamagedStatus, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lpAviso, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.lpPackageType, 0);
            this.Controls.SetChildIndex(this.btnReprintLabel, 0);
            this.Controls.SetChildIndex(this.lblColloReference1, 0);
            this.Controls.SetChildIndex(this.txtColloReference1, 0);
            this.ResumeLayout(false);

        }
        #endregion ... System-Methods

        #endregion ... Methods
    }
}

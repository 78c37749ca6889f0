/*
 * Drives a scanner-style goods receipt screen bound to a VMShipmentGoodsReceipt. Enter in each
 * input box starts a lookup in the view model, and the view model's completion events move the
 * focus on: gate, shipment, collo, article, then requirements, quantity and label count. The
 * article step branches on how many requirements the article has. One requirement gets an inline
 * field, several get a separate detail form, and none goes straight to quantity. Enter in the
 * label count box books the line through ShipmentGoodsReceipt and, on success, replaces only the
 * article line. The screen values flow through bindings set up once in the constructor, so the
 * view model is the state that every handler reads and replaces.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    /// <summary>
    /// Goods receipt screen that walks the worker from gate to shipment, collo and article, then to
    /// quantity and label count. Each lookup's completion event moves the focus to the next field.
    /// </summary>
    public class FormShipmentGoodsReceipt : FormBase
    {
        #region Private Declarations

        private IContainer components;
        private LabelExtended lblGateNr;
        /// <summary>
        /// Shows the view model's StatusText through the binding added in SetDataBindings.
        /// </summary>
        private StatusBarExtended StatusBar;
        private TextBoxExtended txtGateNr;
        private LabelExtended lblFreightPayer;
        private ButtonExtended btnBack;
        private ButtonExtended btnNewMasterCollo;
        private LabelExtended lblShipmentNr;
        private TextBoxExtended txtShipmentNr;
        private LabelExtended lblColloNr;
        private TextBoxExtended txtColloNr;
        private LabelExtended lblArticleNr;
        private TextBoxExtended txtArticleNr;
        /// <summary>
        /// lblReq and txtReq form the single inline requirement input. Both start hidden, and
        /// ViewModelArticleLookupCompleted relabels and rebinds them for each article.
        /// </summary>
        private LabelExtended lblReq;
        private TextBoxExtended txtReq;
        private LabelExtended lblQty;
        private TextBoxExtended txtQty;
        /// <summary>
        /// Sits at the same position as lblReq, so the handlers hide one before they show the
        /// other.
        /// </summary>
        private LabelExtended lblArticleDetails;
        /// <summary>
        /// Starts with the text "1" and is bound to NumberOfArticleLabels. Enter in this box books
        /// the receipt.
        /// </summary>
        private TextBoxExtended txtNumberOfArticleLabels;
        private LabelExtended lblNumberOfArticleLabels;

        #endregion

        /// <summary>
        /// The private setter is used only in the constructor, so the event subscriptions and
        /// bindings made there stay tied to this one instance.
        /// </summary>
        public VMShipmentGoodsReceipt ViewModel { get; private set; }

        #region Constructor

        /// <summary>
        /// InitializeComponent must run before SetDataBindings, and the view model must exist
        /// before it, because every binding needs both the control and its source. Any failure is
        /// shown to the user and the form closes.
        /// </summary>
        public FormShipmentGoodsReceipt()
        {
            try
            {
                // With Escape closing turned off and no control box, btnBack is the exit this form
                // itself offers.
                CloseOnEscapeKey = false;
                ControlBox = false;
                InitializeComponent();

                // Created after InitializeComponent and before any handler is attached, so the
                // subscriptions below and SetDataBindings both find a live view model.
                ViewModel = new VMShipmentGoodsReceipt();
                // MoreThanOne lets the user choose among several matches. The four completion
                // events drive the focus chain from one field to the next.
                ViewModel.MoreThanOne += ViewModel_MoreThanOne;
                ViewModel.ArticleLookupCompleted += ViewModelArticleLookupCompleted;
                ViewModel.LocationLookupCompleted += ViewModel_LocationLookupCompleted;
                ViewModel.ShipmentLookupCompleted += ViewModel_ShipmentLookupCompleted;
                ViewModel.ColloLookupCompleted += ViewModel_ColloLookupCompleted;

                // Assigned after InitializeComponent, which sets its own Text, so the resource
                // caption is the one that stays.
                Text = Caption.BTN_ShipmentGoodsReceipt;
                SetDataBindings();
            }
            catch (Exception ex)
            {
                // ToString includes the exception type, message and stack trace, so the full error
                // reaches the screen before Close runs during construction.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                Close();
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces the fixed label texts set in InitializeComponent with resource strings.
        /// </summary>
        public override void ApplyResources()
        {
            // The back button's label width shrinks as the multiplicator grows: with a value of 2
            // it becomes 150 / 2 = 75.
            btnBack.LabelWidth = 150 / DataStoreManager.Multiplicator;
            btnBack.Caption = Caption.BTN_Back;
            
            lblGateNr.Text = Common.Field_Gate;
            lblShipmentNr.Text = Common.Field_ShipmentNumberShort;
            lblColloNr.Text = Common.Field_ColloNumber;
            lblArticleNr.Text = Warehouse.Field_ArticleNumberShort;
            lblQty.Text = Warehouse.Field_Quantity;
            lblNumberOfArticleLabels.Text = Common.Field_NumberOfArticleLabels;
        }

        private void SetDataBindings()
        {
            // The form's own IsProcessing and IsActivated follow the view model's IsProcessing and
            // IsScannerEnabled. The IsProcessing binding writes back only on validation, while
            // scanner activation follows every property change.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
            
            // Nested paths such as Location.Name mean each box shows a member of whatever object
            // the view model currently holds under that name.
            txtGateNr.DataBindings.Add(new XBinding("Text", ViewModel, "Location.Name", true, DataSourceUpdateMode.OnPropertyChanged));
            txtShipmentNr.DataBindings.Add(new XBinding("Text", ViewModel, "Shipment.Number", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtColloNr.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            txtArticleNr.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQty.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Quantity", true, DataSourceUpdateMode.OnPropertyChanged));

            // Shows the ArticleDetails summary. FrmArticleDetailOnClosed refreshes it by raising
            // that name.
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            
            // The freight payer name comes from Shipment, so this label fills once the shipment
            // lookup has set it.
            lblFreightPayer.DataBindings.Add(new XBinding("Text", ViewModel, "Shipment.FreightPayerName", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNumberOfArticleLabels.DataBindings.Add(new XBinding("Text", ViewModel, "NumberOfArticleLabels", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region Public Events

        /// <summary>
        /// Enter ends the field and starts the lookup. Other keys type normally.
        /// </summary>
        private void txtGateNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter cast to char is the carriage return (13) that ends a typed or scanned
            // code.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The typed text has already reached Location.Name through its OnPropertyChanged
                // binding. The next step happens in ViewModel_LocationLookupCompleted.
                ViewModel.LookupLocation();
            }
        }

        private void txtShipmentNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The next step happens in ViewModel_ShipmentLookupCompleted, which chooses
                // between the collo field and the article field.
                ViewModel.LookupShipment();
            }
        }

        private void txtColloNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The next step happens in ViewModel_ColloLookupCompleted.
                ViewModel.LookupCollo();
            }
        }

        private void txtArticleNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // ViewModelArticleLookupCompleted decides the next field from the article this
                // lookup leaves in ColloArticle.
                ViewModel.LookupArticle();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNewMasterCollo_Click(object sender, EventArgs e)
        {
            // Sets a placeholder display number with ID 0. Collo is raised by hand so the boxes
            // bound to Collo.DisplayNumber show the change.
            ViewModel.Collo.DisplayNumber = "XXXXXXXXXXXXXXXXXXXX";
            ViewModel.Collo.ID = 0;
            ViewModel.RaisePropertyChanged("Collo");
            // No collo lookup runs here, so the focus goes straight to the article field, as it
            // does after a collo lookup.
            txtArticleNr.Focus();
        }

        private void ViewModel_ColloLookupCompleted(object sender, EventArgs e)
        {
            // A completed collo lookup leads to the article field.
            txtArticleNr.Focus();
        }

        private void ViewModel_ShipmentLookupCompleted(object sender, EventArgs e)
        {
            // When the shipment already supplies a collo number, the collo field is skipped.
            if (String.IsNullOrEmpty(ViewModel.Collo.DisplayNumber))
            {
                txtColloNr.Focus();
                return;
            }

            txtArticleNr.Focus();
        }

        private void ViewModel_LocationLookupCompleted(object sender, EventArgs e)
        {
            // The gate is done, so the shipment field is next.
            txtShipmentNr.Focus();
        }

        /// <summary>
        /// Decides what to ask next after an article lookup. The requirement field is hidden and
        /// unbound first, so a previous article's label, binding or validator never carries over.
        /// </summary>
        public virtual void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            lblReq.Visible = false;
            txtReq.Visible = false;
            txtReq.DataBindings.Clear();

            // ID 0 means no article was found. The text is selected so the next scan replaces it.
            if (ViewModel.ColloArticle.Article.ID != 0)
            {
                // The count picks the branch. A result of 2 or more takes the detail path, exactly
                // 1 uses the inline field, and 0 or less goes to quantity.
                var numberOfRequirements = ViewModel.CountRequirements();
                if (numberOfRequirements > 1)
                {
                    // When all requirements are already met, the detail form is skipped and the
                    // flow continues as if it had closed.
                    if (ViewModel.CheckRequirements())
                    {
                        FrmArticleDetailOnClosed(this, EventArgs.Empty);
                        return;
                    }

                    var frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
                    // The closing handler moves the focus on to the quantity field.
                    frmArticleDetail.Closing += FrmArticleDetailOnClosed;
                    // The method returns right after ShowForm, so the quantity focus comes only
                    // when FrmArticleDetailOnClosed runs from the Closing event.
                    ShowForm(frmArticleDetail);
                    return;
                }

                // A single requirement is entered inline. Only the first flag that is set, in this
                // order, gets bound.
                if (numberOfRequirements == 1)
                {
                    lblReq.Visible = true;
                    txtReq.Visible = true;
                    txtReq.DataBindings.Clear();
                    // Clears a date validator left from an earlier article before a text
                    // requirement is bound.
                    txtReq.FieldValidator = null;

                    // Example: if ChargeRequired is false and SerialNumberRequired is true, the
                    // serial number is bound and no later flag in the chain is checked.
                    if (ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        lblReq.Text = Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        lblReq.Text = Warehouse.Field_SerialNumberRequired + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
                        // Both date fields bind to the view model rather than to ColloArticle, and
                        // they add the view model's date validator.
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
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
                    
                    txtReq.Focus();
                    return;
                }

                // With no requirements the flow goes straight to the quantity field.
                txtQty.Focus();
                return;
            }

            // Reached when the article ID is 0. The focus is set before SelectAll so the selection
            // lands in the box the next scan types into, and DisableNextEnter is then called on
            // that same box.
            txtArticleNr.Focus();
            txtArticleNr.SelectAll();
            txtArticleNr.DisableNextEnter();
        }

        /// <summary>
        /// Sender holds the candidates. IsProcessing is cleared before the modal picker opens.
        /// </summary>
        public void ViewModel_MoreThanOne(object sender, EventArgs e)
        {
            IsProcessing = false;

            // The picker lists the objects passed as sender by their InfoFormatted member, using
            // the grid style named in the last argument.
            var frm = new ListPickerForm(sender, null, "InfoFormatted", "DataGridListPickerForm120");
            // ShowFormModal blocks until the picker closes, so SelectedItem is read only after the
            // user has chosen or cancelled.
            ShowFormModal(frm);

            if (frm.SelectedItem != null)
            {
                // Each selected item must be an Article, or the cast throws.
                ViewModel.ColloArticle.Article = (Core.ViewModel.DataService.Article)frm.SelectedItem;
                return;
            }

            // With nothing picked, CancelLookup tells the view model to abandon the lookup.
            ViewModel.CancelLookup = true;
        }

        /// <summary>
        /// lblArticleDetails sits at the same spot as lblReq and txtReq, so they are hidden before
        /// it is shown. Both properties are raised so the summary reflects what the detail form
        /// changed.
        /// </summary>
        public virtual void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
        {
            txtReq.Visible = false;
            lblReq.Visible = false;
            lblArticleDetails.Visible = true;

            ViewModel.RaisePropertyChanged("ArticleDetails");
            ViewModel.RaisePropertyChanged("RequirementsEnabled");

            txtQty.Focus();
        }

        /// <summary>
        /// Enter books the receipt. The &amp;&amp; means the booking runs only on Enter.
        /// </summary>
        private void TxtNumberOfArticleLabelsKeyPress(object sender, KeyPressEventArgs e)
        {
            // The article line is reset only when booking succeeds. Gate, shipment, collo and
            // label count stay, so the next article goes into the same collo.
            if (e.KeyChar == (char)Keys.Enter && ViewModel.ShipmentGoodsReceipt())
            {
                // A new Article goes with the new line so that the ColloArticle.Article.Number
                // path and the ID check in ViewModelArticleLookupCompleted find an object rather
                // than null.
                ViewModel.ColloArticle = new Core.ViewModel.DataService.ColloArticle { Article = new Core.ViewModel.DataService.Article() };
                // A fresh line starts with quantity 1.
                ViewModel.ColloArticle.Quantity = 1;

                // Refreshes the boxes bound to ColloArticle paths, which are the article number
                // and the quantity.
                ViewModel.RaisePropertyChanged("ColloArticle");

                // Hides the inline requirement field and the details summary, which belonged to
                // the article just booked.
                lblReq.Visible = false;
                txtReq.Visible = false;
                lblArticleDetails.Visible = false;
                txtArticleNr.Focus();
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentGoodsReceipt));
            this.lblGateNr = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtGateNr = new Core.Controls.TextBoxExtended();
            this.lblFreightPayer = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnNewMasterCollo = new Core.Controls.ButtonExtended();
            this.lblShipmentNr = new Core.Controls.LabelExtended();
            this.txtShipmentNr = new Core.Controls.TextBoxExtended();
            this.lblColloNr = new Core.Controls.LabelExtended();
            this.txtColloNr = new Core.Controls.TextBoxExtended();
            this.lblArticleNr = new Core.Controls.LabelExtended();
            this.txtArticleNr = new Core.Controls.TextBoxExtended();
            this.lblReq = new Core.Controls.LabelExtended();
            this.txtReq = new Core.Controls.TextBoxExtended();
            this.lblQty = new Core.Controls.LabelExtended();
            this.txtQty = new Core.Controls.TextBoxExtended();
            this.lblArticleDetails = new Core.Controls.LabelExtended();
            this.txtNumberOfArticleLabels = new Core.Controls.TextBoxExtended();
            this.lblNumberOfArticleLabels = new Core.Controls.LabelExtended();
            this.SuspendLayout();
            // 
            // lblGateNr
            // 
            this.lblGateNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblGateNr.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblGateNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblGateNr.Location = new System.Drawing.Point(3, 3);
            this.lblGateNr.Name = "lblGateNr";
            this.lblGateNr.Rotate = false;
            this.lblGateNr.Size = new System.Drawing.Size(52, 21);
            this.lblGateNr.StyleName = "LabelDefault";
            this.lblGateNr.TabIndex = 1132;
            this.lblGateNr.TabStop = false;
            this.lblGateNr.Text = "Tor:";
            this.lblGateNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblGateNr.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (95)))), ((int) (((byte) (89)))), ((int) (((byte) (85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1131;
            this.StatusBar.TabStop = false;
            // 
            // txtGateNr
            // 
            this.txtGateNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.txtGateNr.FieldValidator = null;
            this.txtGateNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtGateNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (0)))));
            this.txtGateNr.IsNumeric = false;
            this.txtGateNr.Location = new System.Drawing.Point(61, 3);
            this.txtGateNr.Name = "txtGateNr";
            this.txtGateNr.Size = new System.Drawing.Size(171, 21);
            this.txtGateNr.StayInBoxAfterEnter = false;
            this.txtGateNr.StyleName = "TextBoxDefault";
            this.txtGateNr.TabIndex = 1;
            this.txtGateNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGateNr_KeyPress);
            // 
            // lblFreightPayer
            // 
            this.lblFreightPayer.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblFreightPayer.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblFreightPayer.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblFreightPayer.Location = new System.Drawing.Point(3, 48);
            this.lblFreightPayer.Name = "lblFreightPayer";
            this.lblFreightPayer.Rotate = false;
            this.lblFreightPayer.Size = new System.Drawing.Size(188, 39);
            this.lblFreightPayer.StyleName = "LabelDefault";
            this.lblFreightPayer.TabIndex = 1134;
            this.lblFreightPayer.TabStop = false;
            this.lblFreightPayer.Text = "Frachtzahler:";
            this.lblFreightPayer.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblFreightPayer.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = (Image) resources.GetObject("btnBack.AttentionImage");
            this.btnBack.BackgroundImage = (Image) resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 211);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image) resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1135;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNewMasterCollo
            // 
            this.btnNewMasterCollo.Attention = false;
            this.btnNewMasterCollo.AttentionImage = (Image) resources.GetObject("btnNewMasterCollo.AttentionImage");
            this.btnNewMasterCollo.BackgroundImage = (Image) resources.GetObject("btnNewMasterCollo.BackgroundImage");
            this.btnNewMasterCollo.Caption = "";
            this.btnNewMasterCollo.CaptionMargin = 5;
            this.btnNewMasterCollo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNewMasterCollo.DisabledImage = null;
            this.btnNewMasterCollo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNewMasterCollo.LabelWidth = 0;
            this.btnNewMasterCollo.Location = new System.Drawing.Point(197, 63);
            this.btnNewMasterCollo.Name = "btnNewMasterCollo";
            this.btnNewMasterCollo.PressedImage = (Image) resources.GetObject("btnNewMasterCollo.PressedImage");
            this.btnNewMasterCollo.Size = new System.Drawing.Size(40, 42);
            this.btnNewMasterCollo.StretchImage = true;
            this.btnNewMasterCollo.StyleName = "ButtonSmallCaption";
            this.btnNewMasterCollo.TabIndex = 1136;
            this.btnNewMasterCollo.Click += new System.EventHandler(this.btnNewMasterCollo_Click);
            // 
            // lblShipmentNr
            // 
            this.lblShipmentNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblShipmentNr.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblShipmentNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblShipmentNr.Location = new System.Drawing.Point(3, 30);
            this.lblShipmentNr.Name = "lblShipmentNr";
            this.lblShipmentNr.Rotate = false;
            this.lblShipmentNr.Size = new System.Drawing.Size(52, 21);
            this.lblShipmentNr.StyleName = "LabelDefault";
            this.lblShipmentNr.TabIndex = 1138;
            this.lblShipmentNr.TabStop = false;
            this.lblShipmentNr.Text = "Sdg:";
            this.lblShipmentNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblShipmentNr.WordWrap = false;
            // 
            // txtShipmentNr
            // 
            this.txtShipmentNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.txtShipmentNr.FieldValidator = null;
            this.txtShipmentNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtShipmentNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (0)))));
            this.txtShipmentNr.IsNumeric = false;
            this.txtShipmentNr.Location = new System.Drawing.Point(61, 30);
            this.txtShipmentNr.Name = "txtShipmentNr";
            this.txtShipmentNr.Size = new System.Drawing.Size(171, 21);
            this.txtShipmentNr.StayInBoxAfterEnter = false;
            this.txtShipmentNr.StyleName = "TextBoxDefault";
            this.txtShipmentNr.TabIndex = 2;
            this.txtShipmentNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShipmentNr_KeyPress);
            // 
            // lblColloNr
            // 
            this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloNr.Location = new System.Drawing.Point(3, 84);
            this.lblColloNr.Name = "lblColloNr";
            this.lblColloNr.Rotate = false;
            this.lblColloNr.Size = new System.Drawing.Size(40, 21);
            this.lblColloNr.StyleName = "LabelDefault";
            this.lblColloNr.TabIndex = 1140;
            this.lblColloNr.TabStop = false;
            this.lblColloNr.Text = "Cll#:";
            this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloNr.WordWrap = false;
            // 
            // txtColloNr
            // 
            this.txtColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.txtColloNr.FieldValidator = null;
            this.txtColloNr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (0)))));
            this.txtColloNr.IsNumeric = false;
            this.txtColloNr.Location = new System.Drawing.Point(61, 84);
            this.txtColloNr.Name = "txtColloNr";
            this.txtColloNr.Size = new System.Drawing.Size(130, 19);
            this.txtColloNr.StayInBoxAfterEnter = false;
            this.txtColloNr.StyleName = "TextBoxSmall";
            this.txtColloNr.TabIndex = 3;
            this.txtColloNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNr_KeyPress);
            // 
            // lblArticleNr
            // 
            this.lblArticleNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleNr.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblArticleNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleNr.Location = new System.Drawing.Point(3, 111);
            this.lblArticleNr.Name = "lblArticleNr";
            this.lblArticleNr.Rotate = false;
            this.lblArticleNr.Size = new System.Drawing.Size(52, 21);
            this.lblArticleNr.StyleName = "LabelDefault";
            this.lblArticleNr.TabIndex = 1142;
            this.lblArticleNr.TabStop = false;
            this.lblArticleNr.Text = "Art#:";
            this.lblArticleNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleNr.WordWrap = false;
            // 
            // txtArticleNr
            // 
            this.txtArticleNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.txtArticleNr.FieldValidator = null;
            this.txtArticleNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (0)))));
            this.txtArticleNr.IsNumeric = false;
            this.txtArticleNr.Location = new System.Drawing.Point(61, 111);
            this.txtArticleNr.Name = "txtArticleNr";
            this.txtArticleNr.Size = new System.Drawing.Size(171, 21);
            this.txtArticleNr.StayInBoxAfterEnter = false;
            this.txtArticleNr.StyleName = "TextBoxDefault";
            this.txtArticleNr.TabIndex = 4;
            this.txtArticleNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArticleNr_KeyPress);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblReq.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblReq.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblReq.Location = new System.Drawing.Point(3, 138);
            this.lblReq.Name = "lblReq";
            this.lblReq.Rotate = false;
            this.lblReq.Size = new System.Drawing.Size(52, 21);
            this.lblReq.StyleName = "LabelDefault";
            this.lblReq.TabIndex = 1144;
            this.lblReq.TabStop = false;
            this.lblReq.Text = "Req:";
            this.lblReq.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblReq.Visible = false;
            this.lblReq.WordWrap = false;
            // 
            // txtReq
            // 
            this.txtReq.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.txtReq.FieldValidator = null;
            this.txtReq.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (0)))));
            this.txtReq.IsNumeric = false;
            this.txtReq.Location = new System.Drawing.Point(61, 138);
            this.txtReq.Name = "txtReq";
            this.txtReq.Size = new System.Drawing.Size(171, 21);
            this.txtReq.StayInBoxAfterEnter = false;
            this.txtReq.StyleName = "TextBoxDefault";
            this.txtReq.TabIndex = 5;
            this.txtReq.Visible = false;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblQty.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblQty.Location = new System.Drawing.Point(3, 165);
            this.lblQty.Name = "lblQty";
            this.lblQty.Rotate = false;
            this.lblQty.Size = new System.Drawing.Size(52, 21);
            this.lblQty.StyleName = "LabelDefault";
            this.lblQty.TabIndex = 1146;
            this.lblQty.TabStop = false;
            this.lblQty.Text = "Qty:";
            this.lblQty.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblQty.WordWrap = false;
            // 
            // txtQty
            // 
            this.txtQty.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.txtQty.FieldValidator = null;
            this.txtQty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtQty.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (0)))));
            this.txtQty.IsNumeric = false;
            this.txtQty.Location = new System.Drawing.Point(61, 165);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(76, 21);
            this.txtQty.StayInBoxAfterEnter = false;
            this.txtQty.StyleName = "TextBoxDefault";
            this.txtQty.TabIndex = 6;
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblArticleDetails.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleDetails.Location = new System.Drawing.Point(3, 138);
            this.lblArticleDetails.Name = "lblArticleDetails";
            this.lblArticleDetails.Rotate = false;
            this.lblArticleDetails.Size = new System.Drawing.Size(229, 21);
            this.lblArticleDetails.StyleName = "LabelDefault";
            this.lblArticleDetails.TabIndex = 1147;
            this.lblArticleDetails.TabStop = false;
            this.lblArticleDetails.Text = "Requirements:";
            this.lblArticleDetails.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleDetails.Visible = false;
            this.lblArticleDetails.WordWrap = false;
            // 
            // txtNumberOfArticleLabels
            // 
            this.txtNumberOfArticleLabels.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumberOfArticleLabels.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.txtNumberOfArticleLabels.FieldValidator = null;
            this.txtNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtNumberOfArticleLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (0)))));
            this.txtNumberOfArticleLabels.IsNumeric = false;
            this.txtNumberOfArticleLabels.Location = new System.Drawing.Point(100, 191);
            this.txtNumberOfArticleLabels.Name = "txtNumberOfArticleLabels";
            this.txtNumberOfArticleLabels.Size = new System.Drawing.Size(37, 21);
            this.txtNumberOfArticleLabels.StayInBoxAfterEnter = false;
            this.txtNumberOfArticleLabels.StyleName = "TextBoxDefault";
            this.txtNumberOfArticleLabels.TabIndex = 7;
            this.txtNumberOfArticleLabels.Text = "1";
            this.txtNumberOfArticleLabels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumberOfArticleLabelsKeyPress);
            // 
            // lblNumberOfArticleLabels
            // 
            this.lblNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblNumberOfArticleLabels.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))), ((int) (((byte) (220)))));
            this.lblNumberOfArticleLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblNumberOfArticleLabels.Location = new System.Drawing.Point(3, 191);
            this.lblNumberOfArticleLabels.Name = "lblNumberOfArticleLabels";
            this.lblNumberOfArticleLabels.Rotate = false;
            this.lblNumberOfArticleLabels.Size = new System.Drawing.Size(91, 21);
            this.lblNumberOfArticleLabels.StyleName = "LabelDefault";
            this.lblNumberOfArticleLabels.TabIndex = 1222;
            this.lblNumberOfArticleLabels.TabStop = false;
            this.lblNumberOfArticleLabels.Text = "No. Art. Lbls";
            this.lblNumberOfArticleLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblNumberOfArticleLabels.WordWrap = false;
            // 
            // FormShipmentGoodsReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtNumberOfArticleLabels);
            this.Controls.Add(this.lblNumberOfArticleLabels);
            this.Controls.Add(this.lblArticleDetails);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblReq);
            this.Controls.Add(this.txtReq);
            this.Controls.Add(this.lblArticleNr);
            this.Controls.Add(this.txtArticleNr);
            this.Controls.Add(this.lblColloNr);
            this.Controls.Add(this.txtColloNr);
            this.Controls.Add(this.lblShipmentNr);
            this.Controls.Add(this.txtShipmentNr);
            this.Controls.Add(this.btnNewMasterCollo);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblFreightPayer);
            this.Controls.Add(this.lblGateNr);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.txtGateNr);
            this.Name = "FormShipmentGoodsReceipt";
            this.Text = "Start";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

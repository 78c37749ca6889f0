/*
 * Runs a pick-on-sight screen where the user picks a customer unit, then for each position enters
 * an article, a quantity, any requirement data and the source container. The constructor builds
 * the controls, creates one VMPickOnSight, subscribes to its completion events and binds the
 * fields to its properties. The view model holds the entered data, while the form opens dialogs
 * and decides where focus goes next. Pressing Enter in a field calls the view model for the next
 * step: customer unit lookup, quantity save, source container lookup, then recording the pick. The
 * completion handlers and the article lookup override move focus onward, and a position is closed
 * once the picked total equals the requested quantity.
 */
namespace Core.Gui.Warehousing
{
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.Gui.Warehousing.Base;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Warehousing;
    using Core.ViewModel.Warehousing.Base;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VerticalAlignment = Core.Controls.Styling.VerticalAlignment;

    /// <summary>
    /// Pick-on-sight screen. The user chooses a customer unit, then per position an article,
    /// quantity, any requirement data and the source container. Completion events from
    /// VMPickOnSight move focus between those steps.
    /// </summary>
    public class FormPickOnSight : FormWarehouseBase
    {
        private IContainer components;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.ButtonExtended btnDone;
        private Core.Controls.ButtonExtended btnOrderComplete;
        private Core.Controls.ButtonExtended btnPossibleSources;
        private Core.Controls.LabelExtended labelExtended2;
        /// <summary>
        /// Bound to QuantityAlreadyPicked in SetDataBindings, which is the value
        /// ViewModel_PickOnSightCompleted compares against Quantity.
        /// </summary>
        private Core.Controls.LabelExtended lblAlreadyPicked;
        private Core.Controls.LabelExtended lblReason;
        private Core.Controls.LabelExtended lblSrc;
        private Panel panel1;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.TextBoxExtended txtCurrentQuantity;
        private Core.Controls.TextBoxExtended txtSoldTo;
        private Core.Controls.TextBoxExtended txtSrcCollo;

        /// <summary>
        /// The order of steps matters: InitializeComponent must run before SetDataBindings, because
        /// the bindings are attached to the controls it creates and positions.
        /// </summary>
        public FormPickOnSight()
        {
            try
            {
                // IsProcessing stays set while controls and bindings are built. The finally block
                // resets it even when construction fails.
                base.IsProcessing = true;
                this.InitializeComponent();
                // Only this constructor assigns ViewModel, because its setter is private. Every
                // handler in the form therefore works on this one instance.
                this.ViewModel = new VMPickOnSight();
                // Handlers are attached before bindings are set, so completion events raised
                // afterwards reach this form.
                this.ViewModel.PickOnSightCompleted += new EventHandler<EventArgs>(this.ViewModel_PickOnSightCompleted);
                this.ViewModel.LookupColloCompleted += new EventHandler<EventArgs>(this.ViewModel_LookupColloCompleted);
                // This is set after InitializeComponent, so the resource caption replaces the
                // title that InitializeComponent assigns.
                base.Text = Resource.Caption.BTN_PickOnSight;
                // Bindings are attached last, after the event handlers and the caption, so the
                // view model is fully wired before the first values flow into the controls.
                this.SetDataBindings();
            }
            catch (Exception exception)
            {
                // The error is logged and shown rather than rethrown, so the constructor still
                // returns normally. If InitializeComponent threw, ViewModel stays null and no
                // bindings exist.
                LogManagerBase.WriteToLog(exception);
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                base.IsProcessing = false;
            }
        }

        private void btnOrderComplete_Click(object sender, EventArgs e)
        {
            // The order is completed only on Yes. Focus then returns to the customer unit field to
            // start the next order.
            if (this.ShowFormModal(new MessageBoxExtended(Resource.Caption.FRM_Information, Resource.SystemMessage.Confirmation_FinishCapture, MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                this.ViewModel.CompleteOrder();
                this.txtSoldTo.Focus();
            }
        }

        private void btnPossibleSources_Click(object sender, EventArgs e)
        {
            // Possible sources are looked up by the number of the current article.
            this.ShowFormModal(new FormPossibleSources(this.ViewModel.ColloArticle.Article.Number));
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // A destination ID above 0 means picks were already recorded for this order. Leaving
            // then needs a confirmation that also completes the order. Answering No keeps the form
            // open.
            if (this.ViewModel.ColloDest.ID > 0)
            {
                if (this.ShowFormModal(new MessageBoxExtended(Resource.Caption.FRM_Information, Resource.SystemMessage.Confirmation_FinishCaptureAndLeave, MessageBoxButtons.YesNo)) == DialogResult.Yes)
                {
                    this.ViewModel.CompleteOrder();
                    // Close runs only after CompleteOrder has returned, so the order is finished
                    // before the form goes away.
                    base.Close();
                }
            }
            else
            {
                base.Close();
            }
        }

        private void BtnDoneClick(object sender, EventArgs e)
        {
            // This takes the same path as a pick that reaches the full quantity, but the position
            // is closed on demand, whatever has been picked so far.
            this.CompleteOrderPos();
        }

        /// <summary>
        /// Standard dispose pattern: the components container is released only on explicit disposal
        /// (disposing true), and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void ApplyResources()
        {
            // Captions come from resources with a trailing colon appended.
            this.lblArticleNumber.Text = Resource.Warehouse.Field_ArticleNumber + ":";
            this.lblQuantity.Text = Resource.Warehouse.Field_Quantity + ":";
            this.lblSrc.Text = Resource.Warehouse.Field_Source + ":";
        }

        /// <summary>
        /// Completes the current position and returns focus to the article number for the next
        /// article.
        /// </summary>
        private void CompleteOrderPos()
        {
            this.ViewModel.CompleteOrderPos();
            this.txtArticleNumber.Focus();
        }

        /// <summary>
        /// Builds the controls declared in this class and adjusts the font, position, size and tab
        /// order of the article, quantity, requirement and package type controls it uses. The three
        /// package type controls are hidden. The tab indexes (customer unit 1, quantity 7, source
        /// 8, requirement 9, current quantity 10, Done 12) set the order that SelectNextControl
        /// follows. Each SetChildIndex(control, 0) moves that control to the front, so the last one
        /// listed ends up on top. ResumeLayout(false) ends the suspended layout without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPickOnSight));
            this.StatusBar = new StatusBarExtended();
            this.btnBack = new ButtonExtended();
            this.btnDone = new ButtonExtended();
            this.lblReason = new LabelExtended();
            this.txtSrcCollo = new TextBoxExtended();
            this.lblSrc = new LabelExtended();
            this.txtCurrentQuantity = new TextBoxExtended();
            this.labelExtended2 = new LabelExtended();
            this.panel1 = new Panel();
            this.txtSoldTo = new TextBoxExtended();
            this.btnOrderComplete = new ButtonExtended();
            this.lblAlreadyPicked = new LabelExtended();
            this.btnPossibleSources = new ButtonExtended();
            base.SuspendLayout();
            this.txtReq.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.txtReq.Location = new Point(0x43, 100);
            this.txtReq.Size = new Size(0x90, 0x15);
            this.txtReq.TabIndex = 9;
            this.lblArticleDetails.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.lblArticleDetails.Location = new Point(2, 100);
            this.txtArticleNumber.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.txtArticleNumber.Location = new Point(0x43, 0x17);
            this.txtArticleNumber.Size = new Size(0x7c, 0x15);
            this.lblArticleNumber.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.lblArticleNumber.Location = new Point(3, 0x17);
            this.lblArticleNumber.Size = new Size(0x3a, 0x12);
            this.lblReq.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.lblReq.Location = new Point(3, 100);
            this.lblReq.Size = new Size(0x40, 0x12);
            this.txtQuantity.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.txtQuantity.Location = new Point(0x43, 0x2e);
            this.txtQuantity.Size = new Size(0x49, 0x15);
            this.txtQuantity.TabIndex = 7;
            this.lblQuantity.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.lblQuantity.Location = new Point(1, 0x2e);
            this.lpArticlePackageType.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.lpArticlePackageType.Location = new Point(0x68, 0xb1);
            this.lpArticlePackageType.Size = new Size(0x57, 0x15);
            this.lpArticlePackageType.TabIndex = 6;
            this.lpArticlePackageType.Visible = false;
            this.txtQtyArticlePackageType.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.txtQtyArticlePackageType.Location = new Point(0x43, 0xb1);
            this.txtQtyArticlePackageType.Size = new Size(0x22, 0x15);
            this.txtQtyArticlePackageType.TabIndex = 5;
            this.txtQtyArticlePackageType.Visible = false;
            this.lblArticlePackageType.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.lblArticlePackageType.Location = new Point(1, 0xb1);
            this.lblArticlePackageType.Visible = false;
            this.StatusBar.BorderColor = Color.FromArgb(0x5f, 0x59, 0x55);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 0x110);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 0x16);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 0x135;
            this.StatusBar.TabStop = false;
            this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = (Image) resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new Font("Verdana", 9f, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(5, 0xe2);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image) resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 0x3f9;
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            this.btnDone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = (Image) resources.GetObject("btnDone.BackgroundImage");
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new Font("Verdana", 9f, FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new Point(0xc5, 4);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = (Image) resources.GetObject("btnDone.PressedImage");
            this.btnDone.Size = new Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 12;
            this.btnDone.Click += new EventHandler(this.BtnDoneClick);
            this.lblReason.Anchor = AnchorStyles.None;
            this.lblReason.Font = new Font("Verdana", 9f, FontStyle.Regular);
            this.lblReason.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblReason.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblReason.Location = new Point(1, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Rotate = false;
            this.lblReason.Size = new Size(0x38, 20);
            this.lblReason.StyleName = "LabelDefault";
            this.lblReason.TabIndex = 1;
            this.lblReason.TabStop = false;
            this.lblReason.Text = "OU:";
            this.lblReason.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblReason.WordWrap = false;
            this.txtSrcCollo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSrcCollo.DisabledBackColor = Color.FromArgb(0x80, 0x80, 0x80);
            this.txtSrcCollo.FieldValidator = null;
            this.txtSrcCollo.Font = new Font("Verdana", 10f, FontStyle.Regular);
            this.txtSrcCollo.InvalidValueBackColor = Color.FromArgb(0xff, 0xff, 0);
            this.txtSrcCollo.IsNumeric = false;
            this.txtSrcCollo.Location = new Point(0x43, 0x4e);
            this.txtSrcCollo.Name = "txtSrcCollo";
            this.txtSrcCollo.Size = new Size(0xa6, 0x15);
            this.txtSrcCollo.StayInBoxAfterEnter = false;
            this.txtSrcCollo.StyleName = "TextBoxDefault";
            this.txtSrcCollo.TabIndex = 8;
            this.txtSrcCollo.KeyPress += new KeyPressEventHandler(this.txtSrcCollo_KeyPress);
            this.lblSrc.Font = new Font("Verdana", 10f, FontStyle.Regular);
            this.lblSrc.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblSrc.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblSrc.Location = new Point(3, 0x4e);
            this.lblSrc.Name = "lblSrc";
            this.lblSrc.Rotate = false;
            this.lblSrc.Size = new Size(0x3a, 20);
            this.lblSrc.StyleName = "LabelDefault";
            this.lblSrc.TabIndex = 0x4ca;
            this.lblSrc.TabStop = false;
            this.lblSrc.Text = "Src:";
            this.lblSrc.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblSrc.WordWrap = false;
            this.txtCurrentQuantity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCurrentQuantity.DisabledBackColor = Color.FromArgb(0x80, 0x80, 0x80);
            this.txtCurrentQuantity.FieldValidator = null;
            this.txtCurrentQuantity.Font = new Font("Verdana", 10f, FontStyle.Regular);
            this.txtCurrentQuantity.InvalidValueBackColor = Color.FromArgb(0xff, 0xff, 0);
            this.txtCurrentQuantity.IsNumeric = false;
            this.txtCurrentQuantity.Location = new Point(0x43, 0x7e);
            this.txtCurrentQuantity.Name = "txtCurrentQuantity";
            this.txtCurrentQuantity.Size = new Size(0x90, 0x15);
            this.txtCurrentQuantity.StayInBoxAfterEnter = false;
            this.txtCurrentQuantity.StyleName = "TextBoxDefault";
            this.txtCurrentQuantity.TabIndex = 10;
            this.txtCurrentQuantity.KeyPress += new KeyPressEventHandler(this.txtCurrentQuantity_KeyPress);
            this.labelExtended2.Font = new Font("Verdana", 10f, FontStyle.Regular);
            this.labelExtended2.ForeColor = Color.FromArgb(220, 220, 220);
            this.labelExtended2.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.labelExtended2.Location = new Point(3, 0x7e);
            this.labelExtended2.Name = "labelExtended2";
            this.labelExtended2.Rotate = false;
            this.labelExtended2.Size = new Size(0x3a, 20);
            this.labelExtended2.StyleName = "LabelDefault";
            this.labelExtended2.TabIndex = 0x4cc;
            this.labelExtended2.TabStop = false;
            this.labelExtended2.Text = "Menge:";
            this.labelExtended2.VerticalContentAlignment = VerticalAlignment.Top;
            this.labelExtended2.WordWrap = false;
            this.panel1.Location = new Point(5, 0x4a);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xe4, 1);
            this.txtSoldTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSoldTo.DisabledBackColor = Color.FromArgb(0x80, 0x80, 0x80);
            this.txtSoldTo.FieldValidator = null;
            this.txtSoldTo.Font = new Font("Verdana", 10f, FontStyle.Regular);
            this.txtSoldTo.InvalidValueBackColor = Color.FromArgb(0xff, 0xff, 0);
            this.txtSoldTo.IsNumeric = false;
            this.txtSoldTo.Location = new Point(0x43, 0);
            this.txtSoldTo.Name = "txtSoldTo";
            this.txtSoldTo.Size = new Size(0x7c, 0x15);
            this.txtSoldTo.StayInBoxAfterEnter = false;
            this.txtSoldTo.StyleName = "TextBoxDefault";
            this.txtSoldTo.TabIndex = 1;
            this.txtSoldTo.KeyPress += new KeyPressEventHandler(this.txtSoldTo_KeyPress);
            this.btnOrderComplete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOrderComplete.Attention = false;
            this.btnOrderComplete.AttentionImage = null;
            this.btnOrderComplete.BackgroundImage = (Image) resources.GetObject("btnOrderComplete.BackgroundImage");
            this.btnOrderComplete.Caption = "";
            this.btnOrderComplete.CaptionMargin = 0;
            this.btnOrderComplete.DisabledForeColor = Color.Gray;
            this.btnOrderComplete.DisabledImage = null;
            this.btnOrderComplete.Font = new Font("Verdana", 9f, FontStyle.Regular);
            this.btnOrderComplete.LabelWidth = 0;
            this.btnOrderComplete.Location = new Point(0xc5, 0xe2);
            this.btnOrderComplete.Name = "btnOrderComplete";
            this.btnOrderComplete.PressedImage = (Image) resources.GetObject("btnOrderComplete.PressedImage");
            this.btnOrderComplete.Size = new Size(40, 40);
            this.btnOrderComplete.StretchImage = true;
            this.btnOrderComplete.StyleName = "ButtonDefault";
            this.btnOrderComplete.TabIndex = 0x4d0;
            this.btnOrderComplete.Click += new EventHandler(this.btnOrderComplete_Click);
            this.lblAlreadyPicked.Font = new Font("Verdana", 10f, FontStyle.Regular);
            this.lblAlreadyPicked.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblAlreadyPicked.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblAlreadyPicked.Location = new Point(0x8e, 0x2e);
            this.lblAlreadyPicked.Name = "lblAlreadyPicked";
            this.lblAlreadyPicked.Rotate = false;
            this.lblAlreadyPicked.Size = new Size(0x31, 20);
            this.lblAlreadyPicked.StyleName = "LabelDefault";
            this.lblAlreadyPicked.TabIndex = 0x4d2;
            this.lblAlreadyPicked.TabStop = false;
            this.lblAlreadyPicked.Text = "(100)";
            this.lblAlreadyPicked.VerticalContentAlignment = VerticalAlignment.Top;
            this.lblAlreadyPicked.WordWrap = false;
            this.btnPossibleSources.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPossibleSources.Attention = false;
            this.btnPossibleSources.AttentionImage = null;
            this.btnPossibleSources.BackgroundImage = (Image) resources.GetObject("btnPossibleSources.BackgroundImage");
            this.btnPossibleSources.Caption = "";
            this.btnPossibleSources.CaptionMargin = 0;
            this.btnPossibleSources.DisabledForeColor = Color.Gray;
            this.btnPossibleSources.DisabledImage = (Image) resources.GetObject("btnPossibleSources.DisabledImage");
            this.btnPossibleSources.Font = new Font("Verdana", 9f, FontStyle.Regular);
            this.btnPossibleSources.LabelWidth = 0;
            this.btnPossibleSources.Location = new Point(100, 0xe2);
            this.btnPossibleSources.Name = "btnPossibleSources";
            this.btnPossibleSources.PressedImage = (Image) resources.GetObject("btnPossibleSources.PressedImage");
            this.btnPossibleSources.Size = new Size(40, 40);
            this.btnPossibleSources.StretchImage = true;
            this.btnPossibleSources.StyleName = "ButtonDefault";
            this.btnPossibleSources.TabIndex = 0x4d4;
            this.btnPossibleSources.Click += new EventHandler(this.btnPossibleSources_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(240, 0x126);
            base.Controls.Add(this.btnPossibleSources);
            base.Controls.Add(this.lblAlreadyPicked);
            base.Controls.Add(this.btnOrderComplete);
            base.Controls.Add(this.txtSoldTo);
            base.Controls.Add(this.txtCurrentQuantity);
            base.Controls.Add(this.labelExtended2);
            base.Controls.Add(this.txtSrcCollo);
            base.Controls.Add(this.lblSrc);
            base.Controls.Add(this.lblReason);
            base.Controls.Add(this.btnDone);
            base.Controls.Add(this.btnBack);
            base.Controls.Add(this.StatusBar);
            base.Controls.Add(this.panel1);
            base.Name = "FormPickOnSight";
            this.Text = "Relocate Article";
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.StatusBar, 0);
            base.Controls.SetChildIndex(this.btnBack, 0);
            base.Controls.SetChildIndex(this.btnDone, 0);
            base.Controls.SetChildIndex(this.lblReason, 0);
            base.Controls.SetChildIndex(this.lblSrc, 0);
            base.Controls.SetChildIndex(this.txtSrcCollo, 0);
            base.Controls.SetChildIndex(this.labelExtended2, 0);
            base.Controls.SetChildIndex(this.txtCurrentQuantity, 0);
            base.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            base.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            base.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            base.Controls.SetChildIndex(this.lblArticleDetails, 0);
            base.Controls.SetChildIndex(this.txtReq, 0);
            base.Controls.SetChildIndex(this.lblQuantity, 0);
            base.Controls.SetChildIndex(this.lblReq, 0);
            base.Controls.SetChildIndex(this.txtQuantity, 0);
            base.Controls.SetChildIndex(this.txtArticleNumber, 0);
            base.Controls.SetChildIndex(this.lblArticleNumber, 0);
            base.Controls.SetChildIndex(this.txtSoldTo, 0);
            base.Controls.SetChildIndex(this.btnOrderComplete, 0);
            base.Controls.SetChildIndex(this.lblAlreadyPicked, 0);
            base.Controls.SetChildIndex(this.btnPossibleSources, 0);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after the view model has looked up an article, and decides how the article's
        /// requirement data will be captured before a source is scanned.
        /// </summary>
        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            this.lblReq.Visible = false;
            this.txtReq.Visible = false;
            // The requirement field is reset on every lookup. It becomes visible again only in the
            // single-requirement branch.
            this.txtReq.DataBindings.Clear();
            // An article ID of 0 means the lookup found no article. The final else branch keeps
            // the user in the article field instead of moving on.
            if (this.ViewModel.ColloArticle.Article.ID != 0)
            {
                // CountRequirements is called once per lookup, and its result picks one of three
                // branches: more than one, exactly one, or none.
                int requirementCount = this.ViewModel.CountRequirements();
                // With more than one requirement, the detail form is shown only if
                // CheckRequirements fails. Otherwise its closing handler is called directly, so
                // both paths continue in the same place.
                if (requirementCount > 1)
                {
                    if (this.ViewModel.CheckRequirements())
                    {
                        this.FrmArticleDetailOnClosed(this, EventArgs.Empty);
                    }
                    else
                    {
                        FormArticleDetail form = new FormArticleDetail(this.ViewModel.ColloArticle, false);
                        // The continuation is hooked to the detail form's Closing event, so it
                        // runs when that form starts to close rather than when this call returns.
                        form.Closing += new CancelEventHandler(this.FrmArticleDetailOnClosed);
                        this.ShowForm(form);
                    }
                }
                else if (requirementCount == 1)
                {
                    // With exactly one requirement, a single inline field is used. Only the first
                    // flag in this order (charge, serial, best-before, expiration, variant 1 to 4)
                    // gets bound.
                    this.lblReq.Visible = true;
                    this.txtReq.Visible = true;
                    // Clearing again before binding stops bindings from an earlier article piling
                    // up on the same field.
                    this.txtReq.DataBindings.Clear();
                    this.txtReq.FieldValidator = null;
                    if (this.ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_Charge + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_SerialNumber + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_BestBeforeDate + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        // The date fields also take their validator from the view model. The other
                        // requirement fields keep the validator cleared above.
                        this.txtReq.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "DateTimeValidator"));
                    }
                    else if (this.ViewModel.ColloArticle.Article.ExpirationDateRequired)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_ExpirationDate + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        this.txtReq.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "DateTimeValidator"));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode1Required)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_VariantCode1 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode2Required)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_VariantCode2 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode3Required)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_VariantCode3 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (this.ViewModel.ColloArticle.Article.VariantCode4Required)
                    {
                        this.lblReq.Text = Resource.Warehouse.Field_VariantCode4 + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    // The arguments mean forward, tab stops only, nested controls included, wrap
                    // around. Focus therefore goes to the next enabled, visible tab stop after the
                    // article number.
                    base.SelectNextControl(this.txtArticleNumber, true, true, true, true);
                }
                else
                {
                    // With no requirements, the requirement field stays hidden and cleared, so the
                    // same forward move skips it.
                    base.SelectNextControl(this.txtArticleNumber, true, true, true, true);
                }
            }
            else
            {
                // Focus and SelectAll leave the rejected number selected, so the next entry or
                // scan replaces it instead of being appended.
                this.txtArticleNumber.Focus();
                this.txtArticleNumber.SelectAll();
                this.txtArticleNumber.DisableNextEnter();
            }
        }

        /// <summary>
        /// Every binding targets the single ViewModel instance. Most of them update on property
        /// change, so the enable state and the displayed values follow the view model as it
        /// changes.
        /// </summary>
        private void SetDataBindings()
        {
            // This binding ties the form's IsProcessing to the view model's IsProcessing value.
            base.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // IsActivated follows IsScannerEnabled in the view model.
            base.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Article and quantity entry are enabled only while OrderPosEnabled is true.
            this.txtArticleNumber.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "OrderPosEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The same QuantityValidator is bound to both quantity fields: the requested quantity
            // here and the per-pick quantity on txtCurrentQuantity.
            this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator"));
            this.txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtQuantity.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "OrderPosEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));
            // The customer unit box shows OUSoldTo.Name. Choosing a unit in txtSoldTo_KeyPress
            // assigns OUSoldTo, which is the data this binding reads.
            this.txtSoldTo.DataBindings.Add(new XBinding("Text", this.ViewModel, "OUSoldTo.Name", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The customer unit field is enabled only while OrderEnabled is true.
            this.txtSoldTo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "OrderEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The source field shows ColloSrc.DisplayNumber. Pressing Enter there runs LookupCollo
            // in txtSrcCollo_KeyPress.
            this.txtSrcCollo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloSrc.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.txtCurrentQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator"));
            this.txtCurrentQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "CurrentQuantity", true, DataSourceUpdateMode.OnPropertyChanged));
            // The already-picked figure is shown next to the requested quantity, so the user can
            // see how far the position has progressed.
            this.lblAlreadyPicked.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityAlreadyPicked", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Only Enter triggers an action. The handler does not set e.Handled, so every key still
        /// reaches the text box normally.
        /// </summary>
        private void txtCurrentQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the current quantity field records the pick.
                // ViewModel_PickOnSightCompleted then decides the next step.
                this.ViewModel.PickOnSight();
            }
        }

        private void txtSoldTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // LookupOrgUnit is expected to fill OUList, which is read straight after the call
                // to decide between the picker and the message.
                this.ViewModel.LookupOrgUnit();
                // A null or empty result shows a message instead of the picker.
                if ((this.ViewModel.OUList != null) && (this.ViewModel.OUList.Count > 0))
                {
                    ListPickerForm form = new ListPickerForm(this.ViewModel.OUList, null, "NameAndNumber", "DataGridListPickerForm120");
                    this.ShowFormModal(form);
                    // A null selection from the picker leaves OUSoldTo unchanged and focus in the
                    // customer unit field.
                    if (form.SelectedItem != null)
                    {
                        this.ViewModel.OUSoldTo = (OrgUnit) form.SelectedItem;
                        // Focus moves on to the article number only after a unit is chosen, which
                        // starts position entry for that customer.
                        this.txtArticleNumber.Focus();
                    }
                }
                else
                {
                    this.ShowFormModal(new MessageBoxExtended(Resource.SystemMessage.Message_NoSelection, Resource.SystemMessage.Message_NoOrgUnitFound, MessageBoxButtons.OK));
                }
            }
        }

        private void txtSrcCollo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the source field looks up the container. ViewModel_LookupColloCompleted
                // picks the next field from whether a requirement field is shown.
                this.ViewModel.LookupCollo();
                // Both this move and ViewModel_LookupColloCompleted aim at the same field. By tab
                // index, the stop after the source (8) is the requirement field (9) when it is
                // visible, and otherwise the current quantity (10).
                base.SelectNextControl(this.txtSrcCollo, true, true, true, true);
            }
        }

        private void ViewModel_LookupColloCompleted(object sender, EventArgs e)
        {
            // txtReq is visible only when the article has exactly one requirement. Otherwise entry
            // goes straight to the current quantity.
            if (this.txtReq.Visible)
            {
                this.txtReq.Focus();
            }
            else
            {
                this.txtCurrentQuantity.Focus();
            }
        }

        private void ViewModel_PickOnSightCompleted(object sender, EventArgs e)
        {
            decimal? quantity = this.ViewModel.Quantity;
            decimal? nullable2 = this.ViewModel.QuantityAlreadyPicked;
            // Nullable equality expanded: true when both hold the same value, or when both are
            // null. Example: Quantity 10 and QuantityAlreadyPicked 10 complete the position; 10
            // against 6 sends focus back to the source container for the next pick.
            if ((quantity.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (quantity.HasValue == nullable2.HasValue))
            {
                // A pick that brings QuantityAlreadyPicked up to Quantity closes the position
                // without the Done button.
                this.CompleteOrderPos();
            }
            else
            {
                // Focus goes back to the source field rather than the quantity field, so the
                // remaining amount is taken from another container.
                this.txtSrcCollo.Focus();
            }
        }

        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The base handler sees every key first. The extra steps below then run on top of its
            // result.
            base.txtQuantity_KeyPress(sender, e);
            // Any key other than Enter clears the package type quantity and selection, so a typed
            // quantity is not combined with an earlier package type choice. The base handler runs
            // first.
            if (e.KeyChar != '\r')
            {
                this.ViewModel.QtyArticlePackageType = null;
                this.ViewModel.ArticlePackageTypeSelected = null;
            }
            // Enter saves the order with the quantity as entered.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.OrderSave();
            }
        }

        /// <summary>
        /// Assigned once in the constructor and read by every handler and binding. It is null only
        /// if construction failed before the assignment.
        /// </summary>
        public VMPickOnSight ViewModel { get; private set; }
    }
}

/*
 * Runs a handheld relocation screen that moves article stock from a source collo to a destination
 * collo or location, with VMArticleStockMovement doing the work and holding all shared state. The
 * controls and ViewModel exchange values through XBindings, so the handlers mostly call view model
 * methods and move focus. A scan of the source collo runs LookupColloSrc, and
 * ViewModel_ColloSrcLookupCompleted then picks the next field from the article's requirements; an
 * article lookup ends in the overridden ViewModelArticleLookupCompleted. A destination scan runs
 * LookupDest, and a found destination triggers ArticleStockMovement, whose completion sends focus
 * back to the source field. Controls must exist and ViewModel must be created before the bindings
 * and handlers are attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Core.Gui.Base;
using Core.Gui.Base.Information;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Relocation screen. txtReq, txtArticleNumber, txtQuantity and the package-type controls are
    /// not declared here; they come from FormWarehouseBase, and InitializeComponent only sets their
    /// font and position.
    /// </summary>
    public class FormArticleStockMovement : Base.FormWarehouseBase
    {
        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Shows the view model's StatusText through the binding set in SetDataBindings.
        /// </summary>
        private StatusBarExtended StatusBar;
        private LabelExtended lblColloSrcNumber;
        /// <summary>
        /// Enter in this box starts the source collo lookup.
        /// </summary>
        private TextBoxExtended txtColloSrcNumber;
        private ButtonExtended btnMenuArticleInfo;
        /// <summary>
        /// Enter in this box starts the destination lookup; it is enabled only while NotForced is
        /// true.
        /// </summary>
        private TextBoxExtended txtDestination;
        private LabelExtended lblDestination;
        /// <summary>
        /// Visible only while ColloDestCreated is true; any key in the source field clears that
        /// flag.
        /// </summary>
        private ButtonExtended btnPrintColloLabel;
        private ButtonExtended btnBack;
        private ButtonExtended btnDone;
        /// <summary>
        /// Shows ColloArticle.Article.Name from the view model.
        /// </summary>
        private LabelExtended lblArticleName;
               
        /// <summary>
        /// Set once in the parameterless constructor. Every binding and the three view model event
        /// handlers attach to this one instance, so it must exist before SetDataBindings runs.
        /// </summary>
        public VMArticleStockMovement ViewModel { get; private set; } 

        #region Designer

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// and then the base form disposes its own resources.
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
        /// Creates this form's own controls, repositions the inherited ones and wires the KeyPress
        /// and Click handlers, all inside SuspendLayout and ResumeLayout(false) so layout runs
        /// once. Rows run top to bottom at y 10 (source), 35 (article), 59 (name), 81
        /// (requirement), 105 (package type), 129 (quantity) and 153 (destination), with buttons at
        /// 226 and the status bar docked at the bottom of the 294-pixel client area. Each
        /// SetChildIndex(…, 0) puts a control at the front of the z-order, so the last one,
        /// lblArticleName, ends frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormArticleStockMovement));
            this.StatusBar = new StatusBarExtended();
            this.lblColloSrcNumber = new LabelExtended();
            this.txtColloSrcNumber = new TextBoxExtended();
            this.btnMenuArticleInfo = new ButtonExtended();
            this.txtDestination = new TextBoxExtended();
            this.lblDestination = new LabelExtended();
            this.btnPrintColloLabel = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.btnDone = new ButtonExtended();
            this.lblArticleName = new LabelExtended();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.txtReq.Location = new Point(69, 81);
            this.txtReq.Size = new Size(120, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lblArticleDetails.Location = new Point(4, 81);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.txtArticleNumber.Location = new Point(69, 35);
            this.txtArticleNumber.Size = new Size(120, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lblArticleNumber.Location = new Point(5, 35);
            this.lblArticleNumber.Size = new Size(58, 18);
            // 
            // lblReq
            // 
            this.lblReq.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lblReq.Location = new Point(5, 81);
            this.lblReq.Size = new Size(64, 18);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.txtQuantity.Location = new Point(69, 129);
            this.txtQuantity.Size = new Size(120, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lblQuantity.Location = new Point(3, 129);
            // 
            // lpArticlePackageType
            // 
            this.lpArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lpArticlePackageType.Location = new Point(106, 105);
            // 
            // txtQtyArticlePackageType
            // 
            this.txtQtyArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.txtQtyArticlePackageType.Location = new Point(69, 105);
            this.txtQtyArticlePackageType.Size = new Size(34, 21);
            // 
            // lblArticlePackageType
            // 
            this.lblArticlePackageType.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.lblArticlePackageType.Location = new Point(3, 105);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.Location = new Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 309;
            this.StatusBar.TabStop = false;
            // 
            // lblColloSrcNumber
            // 
            this.lblColloSrcNumber.Anchor = AnchorStyles.None;
            this.lblColloSrcNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblColloSrcNumber.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblColloSrcNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblColloSrcNumber.Location = new Point(5, 10);
            this.lblColloSrcNumber.Name = "lblColloSrcNumber";
            this.lblColloSrcNumber.Rotate = false;
            this.lblColloSrcNumber.Size = new Size(58, 20);
            this.lblColloSrcNumber.StyleName = "LabelDefault";
            this.lblColloSrcNumber.TabIndex = 1005;
            this.lblColloSrcNumber.TabStop = false;
            this.lblColloSrcNumber.Text = "Src. Cll:";
            this.lblColloSrcNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblColloSrcNumber.WordWrap = false;
            // 
            // txtColloSrcNumber
            // 
            this.txtColloSrcNumber.Anchor = AnchorStyles.None;
            this.txtColloSrcNumber.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtColloSrcNumber.FieldValidator = null;
            this.txtColloSrcNumber.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtColloSrcNumber.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtColloSrcNumber.IsNumeric = false;
            this.txtColloSrcNumber.Location = new Point(69, 10);
            this.txtColloSrcNumber.Name = "txtColloSrcNumber";
            this.txtColloSrcNumber.Size = new Size(120, 21);
            this.txtColloSrcNumber.StayInBoxAfterEnter = false;
            this.txtColloSrcNumber.StyleName = "TextBoxDefault";
            this.txtColloSrcNumber.TabIndex = 1;
            this.txtColloSrcNumber.KeyPress += new KeyPressEventHandler(this.TxtColloSrcNumberKeyPress);
            // 
            // btnMenuArticleInfo
            // 
            this.btnMenuArticleInfo.Attention = false;
            this.btnMenuArticleInfo.AttentionImage = null;
            this.btnMenuArticleInfo.BackgroundImage = (Image)resources.GetObject("btnMenuArticleInfo.BackgroundImage");
            this.btnMenuArticleInfo.Caption = "";
            this.btnMenuArticleInfo.CaptionMargin = 0;
            this.btnMenuArticleInfo.DisabledForeColor = Color.Gray;
            this.btnMenuArticleInfo.DisabledImage = null;
            this.btnMenuArticleInfo.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new Point(197, 10);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = (Image)resources.GetObject("btnMenuArticleInfo.PressedImage");
            this.btnMenuArticleInfo.Size = new Size(40, 40);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "MenuButtonArticleInfo";
            this.btnMenuArticleInfo.TabIndex = 1010;
            this.btnMenuArticleInfo.Click += new EventHandler(this.BtnMenuArticleInfoClick);
            // 
            // txtDestination
            // 
            this.txtDestination.Anchor = AnchorStyles.None;
            this.txtDestination.DisabledBackColor = Color.FromArgb(128, 128, 128);
            this.txtDestination.FieldValidator = null;
            this.txtDestination.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.txtDestination.InvalidValueBackColor = Color.FromArgb(255, 255, 0);
            this.txtDestination.IsNumeric = false;
            this.txtDestination.Location = new Point(69, 153);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new Size(120, 21);
            this.txtDestination.StayInBoxAfterEnter = false;
            this.txtDestination.StyleName = "TextBoxDefault";
            this.txtDestination.TabIndex = 10;
            this.txtDestination.KeyPress += new KeyPressEventHandler(this.TxtDestinationKeyPress);
            // 
            // lblDestination
            // 
            this.lblDestination.Anchor = AnchorStyles.None;
            this.lblDestination.Font = new Font("Verdana", 10F, FontStyle.Regular);
            this.lblDestination.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblDestination.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblDestination.Location = new Point(5, 154);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new Size(58, 20);
            this.lblDestination.StyleName = "LabelDefault";
            this.lblDestination.TabIndex = 1015;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Dst.:";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblDestination.WordWrap = false;
            // 
            // btnPrintColloLabel
            // 
            this.btnPrintColloLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrintColloLabel.Attention = false;
            this.btnPrintColloLabel.AttentionImage = null;
            this.btnPrintColloLabel.BackgroundImage = (Image)resources.GetObject("btnPrintColloLabel.BackgroundImage");
            this.btnPrintColloLabel.Caption = "";
            this.btnPrintColloLabel.CaptionMargin = 0;
            this.btnPrintColloLabel.DisabledForeColor = Color.Gray;
            this.btnPrintColloLabel.DisabledImage = null;
            this.btnPrintColloLabel.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnPrintColloLabel.LabelWidth = 0;
            this.btnPrintColloLabel.Location = new Point(101, 226);
            this.btnPrintColloLabel.Name = "btnPrintColloLabel";
            this.btnPrintColloLabel.PressedImage = (Image)resources.GetObject("btnPrintColloLabel.PressedImage");
            this.btnPrintColloLabel.Size = new Size(40, 40);
            this.btnPrintColloLabel.StretchImage = true;
            this.btnPrintColloLabel.StyleName = "ButtonDefault";
            this.btnPrintColloLabel.TabIndex = 1016;
            this.btnPrintColloLabel.Click += new EventHandler(this.BtnPrintColloLabelClick);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new Point(5, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
            this.btnBack.Size = new Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1017;
            this.btnBack.Click += new EventHandler(this.BtnBackClick);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = (Image)resources.GetObject("btnDone.BackgroundImage");
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new Point(197, 226);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = (Image)resources.GetObject("btnDone.PressedImage");
            this.btnDone.Size = new Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 1018;
            this.btnDone.Click += new EventHandler(this.BtnDoneClick);
            // 
            // lblArticleName
            // 
            this.lblArticleName.Font = new Font("Verdana", 9F, FontStyle.Regular);
            this.lblArticleName.ForeColor = Color.FromArgb(220, 220, 220);
            this.lblArticleName.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.lblArticleName.Location = new Point(1, 59);
            this.lblArticleName.Name = "lblArticleName";
            this.lblArticleName.Rotate = false;
            this.lblArticleName.Size = new Size(188, 18);
            this.lblArticleName.StyleName = "LabelSmall";
            this.lblArticleName.TabIndex = 1222;
            this.lblArticleName.TabStop = false;
            this.lblArticleName.Text = "ArticleName";
            this.lblArticleName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblArticleName.WordWrap = false;
            // 
            // FormArticleStockMovement
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(240, 294);
            this.Controls.Add(this.lblArticleName);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrintColloLabel);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.btnMenuArticleInfo);
            this.Controls.Add(this.lblColloSrcNumber);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.txtColloSrcNumber);
            this.Controls.Add(this.txtDestination);
            this.Name = "FormArticleStockMovement";
            this.Text = "Relocate Article";
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtDestination, 0);
            this.Controls.SetChildIndex(this.txtColloSrcNumber, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.lblColloSrcNumber, 0);
            this.Controls.SetChildIndex(this.btnMenuArticleInfo, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblDestination, 0);
            this.Controls.SetChildIndex(this.btnPrintColloLabel, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.lblArticleName, 0);
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructors
        /// <summary>
        /// The work is done in a fixed order: controls, then view model, then handlers, then
        /// bindings. SetDataBindings needs both the controls and ViewModel.
        /// </summary>
        public FormArticleStockMovement()
        {
            try
            {
                // IsProcessing stays true while the form is built and is reset in finally even if
                // setup throws. The exception is logged and shown but not rethrown, so the form is
                // still created.
                IsProcessing = true;

                // Must run first, because the handlers and bindings below refer to the controls it
                // creates or positions.
                InitializeComponent();

                // Each form gets its own view model, so no lookup state is carried over from an
                // earlier relocation screen.
                this.ViewModel = new VMArticleStockMovement();               
                // Handlers are attached before the chained constructor calls LookupColloSrc, so
                // its completion reaches ViewModel_ColloSrcLookupCompleted.
                this.ViewModel.ArticleStockMovementCompleted += ViewModelArticleStockMovementCompleted;
                this.ViewModel.ColloSrcLookupCompleted += ViewModel_ColloSrcLookupCompleted;
                // Raised after LookupDest, which TxtDestinationKeyPress calls when Enter is
                // pressed.
                this.ViewModel.DestLookupCompleted += ViewModelDestLookupCompleted;

                // Must follow the view model's creation; binding to a null ViewModel would fail.
                SetDataBindings(); 

                // Replaces the designer caption with the resource text.
                Text = Caption.BTN_ArticleRelocate;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);

                // ToString includes the exception type and stack trace, not only the message.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }

        }

        /// <summary>
        /// Opens the screen with a source collo already known. The chained parameterless
        /// constructor runs first, so ViewModel and its handlers are in place before the lookup.
        /// </summary>
        public FormArticleStockMovement(string colloNumber)
            :this()
        {

            // The source collo is set and looked up before the user types, so the scan can start
            // at the article.
            this.ViewModel.ColloSrcNumber = colloNumber;
            // Its completion is handled by ViewModel_ColloSrcLookupCompleted, which can hide or
            // show the requirement row and move focus.
            this.ViewModel.LookupColloSrc();
            // Comes after the lookup call, so if the completion handler has already run, this
            // focus replaces the one it chose.
            txtArticleNumber.Focus();
        }

        #endregion

        /// <summary>
        /// Each label gets its field name from the warehouse resources plus a trailing colon, e.g.
        /// Field_Source becomes "Field_Source text:".
        /// </summary>
        public override void ApplyResources()
        {


            // These resource texts replace the designer label texts.
            lblColloSrcNumber.Text = Resource.Warehouse.Field_Source + ":";
            // lblArticleNumber is inherited from FormWarehouseBase, so its text is set here even
            // though this form does not declare it.
            lblArticleNumber.Text = Resource.Warehouse.Field_ArticleNumber + ":";           
            lblQuantity.Text = Resource.Warehouse.Field_Quantity + ":";
            lblDestination.Text = Resource.Warehouse.Field_Destination + ":";
        }

        /// <summary>
        /// Each XBinding names the control property, the view model, the view model member (dotted
        /// paths reach nested objects), a formatting flag, when the control writes back, and
        /// optionally a null value or when the control refreshes.
        /// </summary>
        private void SetDataBindings()
        {
            
            // The constructor sets IsProcessing directly, before this binding exists; after it,
            // the form and view model keep the flag in step.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The form's IsActivated follows the view model's IsScannerEnabled, without
            // formatting.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Updates the status bar as the view model reports progress; a null status shows as
            // empty.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // A null source number shows as empty text.
            txtColloSrcNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSrcNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));            
            // The article number comes from the collo article loaded by a lookup, so a new source
            // collo or article refreshes the box.
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));            
            lblArticleName.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Name", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));            
            // The quantity box takes its validator from the view model instead of one set in the
            // designer.
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));
            // Written back on every change, so FillQuantity and manual typing both meet in the
            // same Quantity property.
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));     
            // Two-way: text typed here reaches DestNumber at once, and a value the view model sets
            // is shown without a refocus.
            txtDestination.DataBindings.Add(new XBinding("Text", ViewModel, "DestNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The destination can be edited only while NotForced is true.
            txtDestination.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotForced", true, DataSourceUpdateMode.OnPropertyChanged));

            // The print button shows only while a destination collo has just been created. Never
            // means the control never writes Visible back.
            btnPrintColloLabel.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloDestCreated", true, DataSourceUpdateMode.Never));   

            // The package-type label, count box and picker share ShowArticlePackageType and appear
            // or hide together.
            lblArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // This count is cleared by txtQuantity_KeyPress whenever a quantity is typed by hand.
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Text", ViewModel, "QtyArticlePackageType", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The picker shows PackageTypeName both in the list and in its pick form.
            lpArticlePackageType.FormDisplayMember = lpArticlePackageType.DisplayMember = "PackageTypeName";            
            // The picker's choices follow the current article's package-type list, so a new
            // article replaces them.
            lpArticlePackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticle.Article.ArticlePackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Two-way selection; like the count, it is set to null when the quantity is typed by
            // hand.
            lpArticlePackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticlePackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

            // The details text is shown blank when ArticleDetails is null.
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Null RequirementsEnabled shows as disabled.
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));           

        }       

        /// <summary>
        /// Reached through the ShowArticleInfoForm key command. It opens through the base ShowForm,
        /// unlike the modal button handler.
        /// </summary>
        public void ShowArticleInfoForm()
        {
            FormArticleInfo frm = new FormArticleInfo();

            // The info form gets the collo's charge and serial number, not only the article.
            frm.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
            // Charge and serial number come from the collo article, so they describe the scanned
            // stock, not the article master.
            frm.ViewModel.ArticleCharge = ViewModel.ColloArticle.Charge;
            frm.ViewModel.ArticleSerialNumber = ViewModel.ColloArticle.SerialNumber;
            DateTime expirationDate;
            // ExpirationDate is text. Empty or unparseable text, such as "n/a", gives no date
            // rather than an error.
            frm.ViewModel.ArticleExpirationDate = DateTime.TryParse(ViewModel.ExpirationDate, out expirationDate) ? expirationDate : (DateTime?)null;
           
            // Shown through the base form's ShowForm, as with the other info forms.
            ShowForm(frm);
        }

        /// <summary>
        /// Overrides the base quantity key handler and keeps its behaviour by calling it first.
        /// </summary>
        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.txtQuantity_KeyPress(sender, e);
            // Typing a quantity by hand drops the package-type count and selection so the two
            // don't disagree. Enter alone keeps them, so confirming the field doesn't discard
            // them. The base handler runs first.
            if (e.KeyChar != '\r')
            {
                ViewModel.QtyArticlePackageType = null;
                ViewModel.ArticlePackageTypeSelected = null;
            }
        }

        /// <summary>
        /// Reached through the ShowColloInfoForm key command.
        /// </summary>
        public void ShowColloInfoForm()
        {
            FormColloInfo frm = new FormColloInfo();                     

            // The collo info form opens empty unless a source collo with a positive ID is loaded.
            if (ViewModel.ColloSrc != null && ViewModel.ColloSrc.ID > 0)
            {
                // Only a source with a positive ID is loaded; e.g. an ID of 0 after a failed
                // lookup leaves the info form empty.
                frm.ViewModel.Load(ViewModel.ColloSrc.ID);
            }

            ShowForm(frm);
        }

        /// <summary>
        /// Opens the location info form without loading any location from this screen.
        /// </summary>
        public void ShowLocationInfoForm()
        {
            FormLocationInfo frm = new FormLocationInfo();

            ShowForm(frm);
        }

        /// <summary>
        /// Opens the system info menu form; it takes nothing from the view model.
        /// </summary>
        public void ShowSystemInfoForm()
        {
            FormMenuSystemInfo frm = new FormMenuSystemInfo();

            ShowForm(frm);
        }

        /// <summary>
        /// Keys are first translated to commands for this form, so the same key can mean different
        /// things on other screens.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keys map to commands through KeyCommandExecuter. Commands not listed here do nothing
            // on this screen.
            switch (KeyCommandExecuter.Current.LookupCommand(this, e))
            {
                case KeyCommands.ShowColloInfoForm:
                    ShowColloInfoForm();
                    break;
                case KeyCommands.ShowArticleInfoForm:
                    ShowArticleInfoForm();
                    break;
                case KeyCommands.ShowLocationInfoForm:
                    ShowLocationInfoForm();
                    break;
                case KeyCommands.ShowSystemInfoForm:
                    ShowSystemInfoForm();
                    break;
                // Any change FillQuantity makes to Quantity reaches txtQuantity through the
                // binding.
                case KeyCommands.FillQuantity:
                    ViewModel.FillQuantity();
                    break;
            }
        }
        #region Event Handlers        

        /// <summary>
        /// Handles ArticleStockMovementCompleted, subscribed in the constructor.
        /// </summary>
        private void ViewModelArticleStockMovementCompleted(object sender, EventArgs e)
        {            
            // After a move, focus returns to the source field for the next move, and the
            // requirement row is hidden.
            txtColloSrcNumber.Focus();
            lblReq.Visible = false;
            txtReq.Visible = false;
        }     

        /// <summary>
        /// Wired in InitializeComponent as the source box's KeyPress handler.
        /// </summary>
        private void TxtColloSrcNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            // This runs before the Enter check, so any key in the source field, Enter included,
            // hides the print-label button.
            if (ViewModel.ColloDestCreated) { ViewModel.ColloDestCreated = false; }
            // (char)Keys.Enter is '\r', the same character txtQuantity_KeyPress tests.
            if (e.KeyChar != (char)Keys.Enter) { return; }
            // The ColloSrcNumber binding writes back on every change, so the view model already
            // holds the typed number when Enter arrives.
            ViewModel.LookupColloSrc();
        }

        /// <summary>
        /// Wired as the click handler of the article info menu button.
        /// </summary>
        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            // Unlike ShowArticleInfoForm, this opens modally and loads only the article ID,
            // without charge, serial or date.
            FormArticleInfo frm = new FormArticleInfo();

            frm.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
            // ShowDialog blocks this screen until the info form closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs after LookupColloSrc, from the source box or the collo-number constructor, and
        /// routes focus by outcome: source not found goes back to the source box, no article goes
        /// to the article box, and otherwise the requirement count decides. For example, a count of
        /// 2 opens the detail form, 1 shows one requirement field, and 0 goes to the package-type
        /// count.
        /// </summary>
        private void ViewModel_ColloSrcLookupCompleted(object sender, EventArgs e)
        {
            // Hidden first, so the row reappears only when exactly one requirement is found below.
            lblReq.Visible = false;
            txtReq.Visible = false;

            // Requirement bindings from an earlier article must go before the new article rebinds
            // txtReq, or an old field would stay bound.
            txtReq.DataBindings.Clear();

            // A nonpositive ID means the source collo was not found, so the user rescans it.
            if (ViewModel.ColloSrc.ID <= 0)
            {
                txtColloSrcNumber.Focus();
                return;
            }

            // The source was found but holds no article with a positive ID, so the user is sent to
            // the article number.
            if (ViewModel.ColloArticle.Article.ID > 0)
            {

                // The count chooses among the detail form, a single inline field, or no
                // requirement at all.
                int c = ViewModel.CountRequirements();

                // Several requirements open the detail form. Its Closing event, not Closed,
                // continues the flow.
                if (c > 1)
                {
                    // The detail form edits the same ColloArticle instance the view model holds.
                    FormArticleDetail frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
                    frmArticleDetail.Closing += FrmArticleDetailOnClosed;

                    ShowForm(frmArticleDetail);
                }
                else if (c == 1)
                {
                    // The requirement row shares the label and box that
                    // ViewModelArticleStockMovementCompleted hides again.
                    lblReq.Visible = true;
                    txtReq.Visible = true;

                    txtReq.DataBindings.Clear();
                    // Clearing the bindings does not reset the validator property, so a
                    // DateTimeValidator left from an earlier date field is removed here before a
                    // text field is bound.
                    txtReq.FieldValidator = null;

                    // Only one requirement is set when c is 1, so the first matching flag picks
                    // the single field shown. The date fields also get DateTimeValidator.
                    if (ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_SerialNumberRequired + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_BestBeforeDate + ":";
                        // The best-before date binds to a view model property, not to
                        // ColloArticle, and is checked by DateTimeValidator.
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));

                    }
                    else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_ExpirationDate + ":";
                        // The same ExpirationDate text that ShowArticleInfoForm later parses.
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode1Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode2Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode3Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode4Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    // Focus goes to whichever single requirement field was bound above.
                    txtReq.Focus();
                }
                else
                {
                    // An article without requirements goes straight to the package-type quantity.
                    txtQtyArticlePackageType.Focus();
                }
            }
            else
            {
                // A found source with no valid article sends the user to scan the article.
                txtArticleNumber.Focus();
            }

        }

        /// <summary>
        /// Unlike the source lookup, several requirements first go through CheckRequirements. If
        /// they are already met, the closing handler runs directly and the detail form is skipped.
        /// </summary>
        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            // The requirement row is hidden first, so it reappears only when exactly one
            // requirement applies.
            lblReq.Visible = false;
            txtReq.Visible = false;

            txtReq.DataBindings.Clear();


            // Any nonzero ID counts as a found article here, while the source lookup tests
            // ColloSrc.ID <= 0.
            if (ViewModel.ColloArticle.Article.ID != 0)
            {
                // Same routing as the source lookup: more than one requirement, one, or none.
                int c = ViewModel.CountRequirements();

                if (c > 1)
                {
                    // When the collo article already meets all its requirements, no detail form is
                    // opened.
                    if (ViewModel.CheckRequirements())
                    {
                        // Called directly with this form as sender and empty arguments, so the
                        // handler runs the same way as when the detail form closes.
                        FrmArticleDetailOnClosed(this, EventArgs.Empty);
                        return;
                    }
                    else
                    {
                        FormArticleDetail frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);

                        // Closing on the detail form continues the flow in the same handler used
                        // above.
                        frmArticleDetail.Closing += FrmArticleDetailOnClosed;

                        ShowForm(frmArticleDetail);
                    }
                }
                else if (c == 1)
                {
                    lblReq.Visible = true;
                    txtReq.Visible = true;

                    txtReq.DataBindings.Clear();
                    txtReq.FieldValidator = null;

                    // Same flag order as in ViewModel_ColloSrcLookupCompleted; a change to one
                    // ladder applies equally to the other.
                    if (ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_Charge + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_SerialNumberRequired + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_BestBeforeDate + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));

                    }
                    else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
                    {
                        lblReq.Text = Resource.Warehouse.Field_ExpirationDate + ":";
                        // Bound as text on the view model, then checked by DateTimeValidator.
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode1Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode1 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode2Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode2 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode3Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode3 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else if (ViewModel.ColloArticle.Article.VariantCode4Required)
                    {
                        lblReq.Text = Resource.Warehouse.Field_VariantCode4 + ":";
                        txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    // Focus goes to the single bound requirement field.
                    txtReq.Focus();
                }
                else
                {
                    // Moves forward to the next tab stop after the article number, without
                    // wrapping. The forward search does not include the article number itself.
                    SelectNextControl(txtArticleNumber, true, true, false, false);
                }
            }
            else
            {
                // An ID of 0 means the article was not found, so the user stays on the article
                // number.
                txtArticleNumber.Focus();
                // Selecting the rejected number lets the next scan overwrite it instead of
                // appending to it.
                txtArticleNumber.SelectAll();
                txtArticleNumber.DisableNextEnter();
            }
        }
        

        /// <summary>
        /// Handles DestLookupCompleted after LookupDest. For example, with ColloDest.ID 0 and
        /// Location.Name null nothing was found, and focus goes back to the destination box.
        /// </summary>
        private void ViewModelDestLookupCompleted(object sender, EventArgs e)
        {

            // A found destination collo, or a location with a name, completes the move at once, so
            // a valid destination scan needs no press of Done.
            if (ViewModel.ColloDest.ID != 0 || ViewModel.Location.Name != null)
            {
                // Its completion is handled by ViewModelArticleStockMovementCompleted, which
                // returns focus to the source field.
                ViewModel.ArticleStockMovement();

            }
            else
            {
                // Leaves the unmatched destination in the box for a rescan or correction.
                txtDestination.Focus();
            }
        }

        /// <summary>
        /// Only reachable while the button is visible, that is while ColloDestCreated is true.
        /// </summary>
        private void BtnPrintColloLabelClick(object sender, EventArgs e)
        {
            // The view model prints the label for the collo it just created.
            ViewModel.PrintColloLabel();
        }

        /// <summary>
        /// Closes the screen without running a move.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnDoneClick(object sender, EventArgs e)
        {
            // Done runs the move with whatever destination is already in the view model, without a
            // new destination lookup.
            ViewModel.ArticleStockMovement();
        }

        /// <summary>
        /// Wired in InitializeComponent as the destination box's KeyPress handler.
        /// </summary>
        private void TxtDestinationKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts the destination lookup.
            if (e.KeyChar != (char) Keys.Enter) { return; }
            // DestNumber is bound with OnPropertyChanged, so the view model already holds the
            // typed destination when Enter arrives.
            ViewModel.LookupDest();
        }
        #endregion
    }
}

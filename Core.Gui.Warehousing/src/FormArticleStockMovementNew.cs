/*
 * Runs a compact stock relocation screen: a designer-built layout of inherited base-form fields
 * plus this form's own source, destination, grid and button controls, all bound to one
 * VMArticleStockMovementNew instance. The constructor must build the controls, create the view
 * model, attach its events, set the bindings and only then style the grid, because the grid style
 * reads the bound list. Keypresses and buttons call lookup and posting methods on the view model,
 * and its completion events come back here to choose which field gets focus and whether a
 * requirement field or the article detail form is shown. The single requirement box txtReq is
 * shared by both article lookup handlers, which clear and rebuild its bindings for each new
 * article.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Gui.Warehousing.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;
using Core.ViewModel.Warehousing.Base;

namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Moves stock from a scanned source container to a scanned destination. Source lookup, article
    /// and detail entry, destination lookup and posting run in that order and are driven by view
    /// model events.
    /// </summary>
    public class FormArticleStockMovementNew : FormWarehouseBase
    {
        #region Controls
        /// <summary>
        /// Container that Dispose releases when it is non-null; InitializeComponent here does not
        /// assign it.
        /// </summary>
        private IContainer components;
        private StatusBarExtended StatusBar;
        private LabelExtended lblColloSrcNumber;
        /// <summary>
        /// Source container entry; Enter in this box starts LookupColloSrc, and its text is written
        /// straight into ColloSrcNumber through SetDataBindings.
        /// </summary>
        private TextBoxExtended txtColloSrcNumber;
        private ButtonExtended btnMenuArticleInfo;
        /// <summary>
        /// Destination entry; Enter calls LookupDest, and its Enabled state follows the view
        /// model's NotForced flag.
        /// </summary>
        private TextBoxExtended txtDestination;
        private LabelExtended lblDestination;
        /// <summary>
        /// Calls PrintColloLabel on the view model; its visibility comes from the ColloDestCreated
        /// binding.
        /// </summary>
        private ButtonExtended btnPrintColloLabel;
        private ButtonExtended btnBack;
        private ButtonExtended btnDone;
        /// <summary>
        /// Lists the source container's articles from ColloArticleList; columns are defined in
        /// ApplyTablePackedListLayoutDataFound, not in the designer code.
        /// </summary>
        private DataGridExtended gridColloArticles;

        /// <summary>
        /// Frees the component container only on an explicit dispose, not from a finalizer, then
        /// lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: disposing is false during finalization, and components may
            // never have been created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls that this class uses but does not declare (txtReq, lblArticleDetails,
        /// txtArticleNumber, lblArticleNumber, lblReq, txtQuantity, lblQuantity and the three
        /// package-type controls) come from the base form and are only moved and refonted here.
        /// This form's own controls are created, styled and wired to their handlers. Each
        /// SetChildIndex(control, 0) call brings that control to the front, so the order of those
        /// calls sets the z-order, and the grid, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleStockMovementNew));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblColloSrcNumber = new Core.Controls.LabelExtended();
            this.txtColloSrcNumber = new Core.Controls.TextBoxExtended();
            this.btnMenuArticleInfo = new Core.Controls.ButtonExtended();
            this.txtDestination = new Core.Controls.TextBoxExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.btnPrintColloLabel = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnDone = new Core.Controls.ButtonExtended();
            this.gridColloArticles = new Core.Controls.DataGridExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloArticles)).BeginInit();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(69, 49);
            this.txtReq.Size = new System.Drawing.Size(120, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(4, 49);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(69, 26);
            this.txtArticleNumber.Size = new System.Drawing.Size(120, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(5, 26);
            this.lblArticleNumber.Size = new System.Drawing.Size(58, 18);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(5, 49);
            this.lblReq.Size = new System.Drawing.Size(64, 18);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(69, 206);
            this.txtQuantity.Size = new System.Drawing.Size(120, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(3, 206);
            // 
            // lpArticlePackageType
            // 
            this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lpArticlePackageType.Location = new System.Drawing.Point(106, 182);
            // 
            // txtQtyArticlePackageType
            // 
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Location = new System.Drawing.Point(69, 182);
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            // 
            // lblArticlePackageType
            // 
            this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticlePackageType.Location = new System.Drawing.Point(3, 182);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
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
            this.lblColloSrcNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblColloSrcNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblColloSrcNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblColloSrcNumber.Location = new System.Drawing.Point(5, 1);
            this.lblColloSrcNumber.Name = "lblColloSrcNumber";
            this.lblColloSrcNumber.Rotate = false;
            this.lblColloSrcNumber.Size = new System.Drawing.Size(58, 20);
            this.lblColloSrcNumber.StyleName = "LabelDefault";
            this.lblColloSrcNumber.TabIndex = 1005;
            this.lblColloSrcNumber.TabStop = false;
            this.lblColloSrcNumber.Text = "Src. Cll:";
            this.lblColloSrcNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblColloSrcNumber.WordWrap = false;
            // 
            // txtColloSrcNumber
            // 
            this.txtColloSrcNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtColloSrcNumber.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtColloSrcNumber.FieldValidator = null;
            this.txtColloSrcNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtColloSrcNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtColloSrcNumber.IsNumeric = false;
            this.txtColloSrcNumber.Location = new System.Drawing.Point(69, 1);
            this.txtColloSrcNumber.Name = "txtColloSrcNumber";
            this.txtColloSrcNumber.Size = new System.Drawing.Size(120, 21);
            this.txtColloSrcNumber.StayInBoxAfterEnter = false;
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
            this.btnMenuArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new System.Drawing.Point(197, 1);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.PressedImage")));
            this.btnMenuArticleInfo.Size = new System.Drawing.Size(40, 40);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "MenuButtonArticleInfo";
            this.btnMenuArticleInfo.TabIndex = 1010;
            this.btnMenuArticleInfo.Click += new System.EventHandler(this.BtnMenuArticleInfoClick);
            // 
            // txtDestination
            // 
            this.txtDestination.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDestination.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.txtDestination.FieldValidator = null;
            this.txtDestination.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDestination.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
            this.txtDestination.IsNumeric = false;
            this.txtDestination.Location = new System.Drawing.Point(115, 241);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(77, 21);
            this.txtDestination.StayInBoxAfterEnter = false;
            this.txtDestination.StyleName = "TextBoxDefault";
            this.txtDestination.TabIndex = 10;
            this.txtDestination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDestinationKeyPress);
            // 
            // lblDestination
            // 
            this.lblDestination.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestination.Location = new System.Drawing.Point(51, 242);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(58, 20);
            this.lblDestination.StyleName = "LabelDefault";
            this.lblDestination.TabIndex = 1015;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Dst.:";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
            this.lblDestination.WordWrap = false;
            // 
            // btnPrintColloLabel
            // 
            this.btnPrintColloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintColloLabel.Attention = false;
            this.btnPrintColloLabel.AttentionImage = null;
            this.btnPrintColloLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.BackgroundImage")));
            this.btnPrintColloLabel.Caption = "";
            this.btnPrintColloLabel.CaptionMargin = 0;
            this.btnPrintColloLabel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnPrintColloLabel.DisabledImage = null;
            this.btnPrintColloLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnPrintColloLabel.LabelWidth = 0;
            this.btnPrintColloLabel.Location = new System.Drawing.Point(197, 186);
            this.btnPrintColloLabel.Name = "btnPrintColloLabel";
            this.btnPrintColloLabel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnPrintColloLabel.PressedImage")));
            this.btnPrintColloLabel.Size = new System.Drawing.Size(40, 40);
            this.btnPrintColloLabel.StretchImage = true;
            this.btnPrintColloLabel.StyleName = "ButtonDefault";
            this.btnPrintColloLabel.TabIndex = 1016;
            this.btnPrintColloLabel.Click += new System.EventHandler(this.BtnPrintColloLabelClick);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 232);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1017;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDone.Attention = false;
            this.btnDone.AttentionImage = null;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDone.BackgroundImage")));
            this.btnDone.Caption = "";
            this.btnDone.CaptionMargin = 0;
            this.btnDone.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDone.DisabledImage = null;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnDone.LabelWidth = 0;
            this.btnDone.Location = new System.Drawing.Point(197, 232);
            this.btnDone.Name = "btnDone";
            this.btnDone.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDone.PressedImage")));
            this.btnDone.Size = new System.Drawing.Size(40, 40);
            this.btnDone.StretchImage = true;
            this.btnDone.StyleName = "ButtonDefault";
            this.btnDone.TabIndex = 1018;
            this.btnDone.Click += new System.EventHandler(this.BtnDoneClick);
            // 
            // gridColloArticles
            // 
            this.gridColloArticles.BackColor = System.Drawing.SystemColors.Control;
            this.gridColloArticles.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.gridColloArticles.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridColloArticles.Location = new System.Drawing.Point(0, 73);
            this.gridColloArticles.Name = "gridColloArticles";
            this.gridColloArticles.SelectedItem = null;
            this.gridColloArticles.Size = new System.Drawing.Size(240, 107);
            this.gridColloArticles.StyleName = "DataGridDefault";
            this.gridColloArticles.TabIndex = 1222;
            this.gridColloArticles.CurrentCellChanged += new System.EventHandler(this.gridColloArticles_CurrentCellChanged);
            // 
            // FormArticleStockMovementNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.gridColloArticles);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPrintColloLabel);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.btnMenuArticleInfo);
            this.Controls.Add(this.lblColloSrcNumber);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.txtColloSrcNumber);
            this.Controls.Add(this.txtDestination);
            this.Name = "FormArticleStockMovementNew";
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
            this.Controls.SetChildIndex(this.gridColloArticles, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridColloArticles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region ViewModel

        /// <summary>
        /// Assigned once in the constructor; every binding and event handler in this form refers to
        /// this one instance, and the private setter keeps other classes from swapping it.
        /// </summary>
        public VMArticleStockMovementNew ViewModel { get; private set; }

        #endregion

        #region CTR

        /// <summary>
        /// IsProcessing stays true for the whole setup and is reset in finally, even if setup
        /// throws. Any exception is logged and shown, and the form is still constructed.
        /// </summary>
        public FormArticleStockMovementNew()
        {
            // The whole setup shares one try, so a failure at any step skips the remaining steps,
            // such as the handlers, the bindings or the grid layout.
            try
            {
                // The form's IsProcessing is later bound to the view model's property, so after
                // SetDataBindings the two can affect each other.
                IsProcessing = true;

                // Init UI components
                InitializeComponent();

                //Creating the ViewModel
                ViewModel = new VMArticleStockMovementNew();
                // Handlers are attached before the bindings are set, so events raised while
                // binding already reach the form.
                ViewModel.ArticleStockMovementCompleted += ViewModelArticleStockMovementCompleted;
                // Fires after the source lookup; the handler picks between the detail form, the
                // single requirement box or the package count.
                ViewModel.ColloSrcLookupCompleted += ViewModel_ColloSrcLookupCompleted;
                // Fires after the destination lookup; the handler posts the move when a
                // destination was found.
                ViewModel.DestLookupCompleted += ViewModelDestLookupCompleted;
                // This attaches ViewModel_ArticleLookupCompleted; the overridden
                // ViewModelArticleLookupCompleted further down is a separate method and is not
                // attached here.
                ViewModel.ArticleLookupCompleted += ViewModel_ArticleLookupCompleted;
                // Fires when the view model moves the current article, so the grid highlight can
                // follow.
                ViewModel.ColloArticleCurrentUpdate += ViewModel_ColloArticleCurrentUpdate;
                //Setting data bindings
                SetDataBindings();

                // Must run after SetDataBindings. The table style's MappingName is taken from
                // gridColloArticles.DataSource, which only the ColloArticleList binding fills, so
                // a null source here would throw. The reflection step after the next line reads
                // the grid's protected VertScrollBar and widens its vertical scrollbar to 60 /
                // Multiplicator.
                ApplyTablePackedListLayoutDataFound();

                // Replaces the designer's fixed caption with the localized one.
                Text = Caption.BTN_ArticleRelocate;
                ((VScrollBar)gridColloArticles.GetType().GetProperty("VertScrollBar", System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(gridColloArticles)).Width=60/DataStoreManager.Multiplicator;
            }
            catch (Exception ex)
            {
                // The exception goes to the log and then, in full with its stack trace, to a
                // message box. After that the form still opens. If the failure happened before
                // ViewModel was assigned, ViewModel stays null.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs on success and on failure, so the form never stays in the processing state
                // because of construction.
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Leaves exactly one highlighted row, the current one, after the view model moves the
        /// current article. A CurrentRowIndex below zero leaves nothing highlighted.
        /// </summary>
        void ViewModel_ColloArticleCurrentUpdate(object sender, EventArgs e)
        {
            // Unselects every row first. For example, with three rows and the current row at 1,
            // rows 0, 1 and 2 are unselected, and then row 1 is selected again.
            for (int i = 0; i < this.gridColloArticles.Count; i++)
            {
                this.gridColloArticles.UnSelect(i);
            }
            if (this.gridColloArticles.CurrentRowIndex >= 0)
            {
                this.gridColloArticles.Select(this.gridColloArticles.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Once an article is resolved, the matching row among the container contents is selected.
        /// </summary>
        void ViewModel_ArticleLookupCompleted(object sender, EventArgs e)
        {
            // txtReq_KeyPress makes the same call on Enter, so a requirement value typed in later
            // runs the match again.
            this.ViewModel.SelectColloArticle();
        }

        /// <summary>
        /// Builds one table style with nine text columns, in this order: article number, quantity,
        /// unit, charge, serial number, best before date, expiration date, variant code 1 and
        /// variant code 2. Each width is a base pixel value divided by Multiplicator. The base
        /// widths add up to 760. With Multiplicator 2 they give 75+20+20+90+35*5 = 380. With
        /// Multiplicator 3 they give 50+13+13+60+23*5 = 251, which is less than 760/3 because each
        /// column is truncated separately.
        /// </summary>
        private void ApplyTablePackedListLayoutDataFound()
        {
            // This divides the current height rather than a fixed one, so each call shrinks the
            // rows again; it is only called once, from the constructor. Multiplicator is integral
            // here (the results go into int widths), so every division truncates and a zero would
            // throw. With Multiplicator 2, the article column's 150 becomes 75 and the 70 columns
            // become 35.
            gridColloArticles.PreferredRowHeight = gridColloArticles.PreferredRowHeight / DataStoreManager.Multiplicator;
            // Only one style is created, so every column the grid shows must be added to it below.
            DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
            // DataGrid applies a table style only when MappingName matches the bound list's type
            // name, so this ties the columns to whatever type ColloArticleList holds at
            // construction.
            dataGridTableStyle.MappingName = gridColloArticles.DataSource.GetType().Name;

            //Article number
            DataGridTextBoxColumn textBoxColumn = new DataGridTextBoxColumn();
            // Each MappingName names a property of the list items that the column reads; the
            // quantity column reads QuantityFormatted, a text property, rather than a numeric one.
            textBoxColumn.MappingName = "ArticleNumber";
            textBoxColumn.HeaderText = Warehouse.Field_ArticleNumber;
            // An empty NullText shows a blank cell for a null value instead of the column style's
            // default null text.
            textBoxColumn.NullText = "";
            textBoxColumn.Width = 150 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);


            //Quantity
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "QuantityFormatted";
            textBoxColumn.HeaderText = Common.Field_Quantity_Short;
            textBoxColumn.NullText = "";
            textBoxColumn.Width = 40 / DataStoreManager.Multiplicator; 
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);


            //System unit
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "ArticleSystemUnitShortName";
            // The unit column has no header and no NullText of its own, so it keeps the default
            // null text.
            textBoxColumn.HeaderText = "";
            textBoxColumn.Width = 40 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);


            //Charge
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "Charge";
            textBoxColumn.HeaderText = Warehouse.Field_Charge;
            textBoxColumn.NullText = "";
            // Charge has the widest column: 180, which is 90 at Multiplicator 2.
            textBoxColumn.Width = 180 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);

            //Serial number
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "SerialNumber";
            textBoxColumn.HeaderText = Warehouse.Field_SerialNumber;
            textBoxColumn.NullText = "";
            textBoxColumn.Width = 70 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn); 
            
            //Best before date
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "BestBeforeDate";
            textBoxColumn.HeaderText = Warehouse.Field_BBD;
            textBoxColumn.NullText = "";
            textBoxColumn.Width = 70 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);


            //ExpirationDate
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "ExpirationDate";
            textBoxColumn.HeaderText = Warehouse.Field_ExpirationDate;
            textBoxColumn.NullText = "";
            textBoxColumn.Width = 70 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);

            //Variant Code1
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "VariantCode1";
            textBoxColumn.HeaderText = Warehouse.Field_VariantCode1;
            textBoxColumn.NullText = "";
            textBoxColumn.Width = 70 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);

            //Variant Code2
            textBoxColumn = new DataGridTextBoxColumn();
            textBoxColumn.MappingName = "VariantCode2";
            textBoxColumn.HeaderText = Warehouse.Field_VariantCode2;
            textBoxColumn.NullText = "";
            textBoxColumn.Width = 70 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(textBoxColumn);


            // Any existing styles are removed first, so this style is the only one whose
            // MappingName the grid can match.
            gridColloArticles.TableStyles.Clear();
            gridColloArticles.TableStyles.Add(dataGridTableStyle);
        }

        #endregion

        /// <summary>
        /// Overrides the designer texts of these labels with localized ones.
        /// </summary>
        public override void ApplyResources()
        {
            // Each label gets the resource text with a colon added here, in the same way the
            // lookup handlers set lblReq.
            lblColloSrcNumber.Text = Warehouse.Field_Source + ":";
            lblArticleNumber.Text = Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Warehouse.Field_Quantity + ":";
            lblDestination.Text = Warehouse.Field_Destination + ":";
        }

        private void SetDataBindings()
        {
            // The form's busy state follows the view model; changes from the form side are written
            // back only on validation.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // The form's IsActivated follows IsScannerEnabled, with formatting turned off and
            // updates on every property change.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, String.Empty));
            // Written back on every text change, so the typed source number is already in the view
            // model when Enter triggers LookupColloSrc.
            txtColloSrcNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloSrcNumber", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            // A nested path: the box shows the number of the current ColloArticle's Article and
            // follows it when ColloArticle is replaced.
            txtArticleNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            // The quantity rules come from the view model's QuantityValidator, not from the
            // control; the Text binding on the next line is separate.
            txtQuantity.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "QuantityValidator"));
            txtQuantity.DataBindings.Add(new XBinding("Text", ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));
            // The destination text is pushed back to the box whenever the view model changes it,
            // and not only on user input.
            txtDestination.DataBindings.Add(new XBinding("Text", ViewModel, "DestNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // The destination cannot be edited while NotForced is false.
            txtDestination.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotForced", true, DataSourceUpdateMode.OnPropertyChanged));
            // The print button is shown only while ColloDestCreated is true and never writes back
            // to the view model.
            btnPrintColloLabel.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloDestCreated", true, DataSourceUpdateMode.Never));
            
            // Bindings ArticlePackageType
            lblArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The package count box is shown and hidden together with the package type label and
            // list, all through ShowArticlePackageType.
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Text", ViewModel, "QtyArticlePackageType", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The package type list shows PackageTypeName both in the control and in its pick
            // form.
            lpArticlePackageType.FormDisplayMember = lpArticlePackageType.DisplayMember = "PackageTypeName";
            // The list's items come from the current article's package types, so changing the
            // article changes the choices.
            lpArticlePackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticle.Article.ArticlePackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            // The choice is written back to ArticlePackageTypeSelected, which txtQuantity_KeyPress
            // sets to null when a quantity is typed directly.
            lpArticlePackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ArticlePackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged,String.Empty));
            lpArticlePackageType.DataBindings.Add(new XBinding("Visible", ViewModel, "ShowArticlePackageType", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));


            // The details label shows the view model's ArticleDetails text.
            lblArticleDetails.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            // Falls back to disabled when RequirementsEnabled cannot be read.
            lblArticleDetails.DataBindings.Add(new XBinding("Enabled", ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));

            // This binding fills the grid's DataSource, which ApplyTablePackedListLayoutDataFound
            // reads for the table style's MappingName.
            gridColloArticles.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticleList", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            // Binding SelectedItem both ways keeps the grid row and ColloArticleCurrent in step.
            gridColloArticles.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ColloArticleCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }


        #region Button Click Functions

        /// <summary>
        /// Opened through ShowForm by the ArticleInfo key. It passes the charge, serial number and
        /// parsed expiration date, while BtnMenuArticleInfoClick opens the info form modally with
        /// the article ID only.
        /// </summary>
        public void ShowArticleInfoForm()
        {
            FormArticleInfo frmArticleInfo = new FormArticleInfo();
            // ColloArticle.Article must be set. ExpirationDate must hold a date string that
            // DateTime.Parse accepts, because nothing here catches a parse exception.
            frmArticleInfo.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
            // The charge and serial number come from the current container article; the expiration
            // date comes from the view model's own ExpirationDate string.
            frmArticleInfo.ViewModel.ArticleCharge = ViewModel.ColloArticle.Charge;
            frmArticleInfo.ViewModel.ArticleSerialNumber = ViewModel.ColloArticle.SerialNumber;
            frmArticleInfo.ViewModel.ArticleExpirationDate = DateTime.Parse(ViewModel.ExpirationDate);
            ShowForm(frmArticleInfo);
        }

        /// <summary>
        /// The base handler runs first. Any key other than Enter clears the package count and
        /// package type, so a quantity typed directly replaces a package-based entry.
        /// </summary>
        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The base handling runs before the package entry is cleared, so it still sees the old
            // package values.
            base.txtQuantity_KeyPress(sender, e);
            // Character 13 is the carriage return that Enter produces; Enter keeps the package
            // entry, and any other key clears it.
            if (e.KeyChar != 13)
            {
                // Both the package count and the package type selection are cleared, so no
                // package-based value is left to combine with the typed quantity.
                ViewModel.QtyArticlePackageType = null;
                ViewModel.ArticlePackageTypeSelected = null;
            }
        }

        /// <summary>
        /// The container details are loaded only for a source with a positive ID; otherwise the
        /// info form opens empty.
        /// </summary>
        public void ShowColloInfoForm()
        {
            FormColloInfo frmColloInfo = new FormColloInfo();
            // ColloSrc is checked for null before its ID is read, so this command also works
            // before any source scan.
            if (ViewModel.ColloSrc != null)
            {
                if (ViewModel.ColloSrc.ID > 0)
                {
                    frmColloInfo.ViewModel.Load(ViewModel.ColloSrc.ID);
                }
            }
            ShowForm(frmColloInfo);
        }

        /// <summary>
        /// Opens the location info form without loading or passing any data.
        /// </summary>
        public void ShowLocationInfoForm()
        {
            FormLocationInfo frmLocationInfo = new FormLocationInfo();
            ShowForm(frmLocationInfo);
        }

        /// <summary>
        /// Opens the system info form without passing any data.
        /// </summary>
        public void ShowSystemInfoForm()
        {
            FormMenuSystemInfo frmMenuSystemInfo = new FormMenuSystemInfo();
            ShowForm(frmMenuSystemInfo);
        }

        #endregion

        /// <summary>
        /// Maps the pressed key to a command through the shared KeyCommandExecuter. Only the five
        /// listed commands do anything here, and every other key is ignored by this override.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The lookup gets this form and the key event, so which command a key maps to can
            // depend on the form.
            KeyCommands keyCommand = KeyCommandExecuter.Current.LookupCommand(this, e);

            switch (keyCommand)
            {
                case KeyCommands.ColloInfo:
                    ShowColloInfoForm();
                    break;
                case KeyCommands.ArticleInfo:
                    // Reads ColloArticle.Article and parses ExpirationDate, so this key needs an
                    // article that is already resolved.
                    ShowArticleInfoForm();
                    break;
                case KeyCommands.LocationInfo:
                    ShowLocationInfoForm();
                    break;
                case KeyCommands.SystemInfo:
                    ShowSystemInfoForm();
                    break;
                // The form key fills the quantity instead of posting the move.
                case KeyCommands.FormOk:
                    ViewModel.FillQuantity();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// After a completed move the screen is ready for the next source scan, and the single
        /// requirement field is hidden until the next article needs it.
        /// </summary>
        private void ViewModelArticleStockMovementCompleted(object sender, EventArgs e)
        {
            //Set focus
            this.txtColloSrcNumber.Focus();
            // Both the label and the box are hidden, matching the reset at the start of each
            // lookup handler.
            this.lblReq.Visible = false;
            this.txtReq.Visible = false;
        }

        /// <summary>
        /// Any keypress in the source field hides the label print button for the previously created
        /// container. Enter starts the source lookup.
        /// </summary>
        private void TxtColloSrcNumberKeyPress(object sender, KeyPressEventArgs e)
        {

            // Written only when set, so normal typing does not reassign the flag on every key.
            if (ViewModel.ColloDestCreated)
            {
                // Clearing ColloDestCreated hides the print button through its Visible binding.
                ViewModel.ColloDestCreated = false;
            }

            // Enter is character 13; other keys only edit the number through the Text binding.
            if (e.KeyChar == 13)
            {
                this.ViewModel.LookupColloSrc();
            }
        }

        /// <summary>
        /// Opens a modal article info form with only the article loaded by ID. ColloArticle.Article
        /// must be set, because its ID is read without a null check.
        /// </summary>
        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            FormArticleInfo frmArticleInfo = new FormArticleInfo();
            frmArticleInfo.ViewModel.Load(ViewModel.ColloArticle.Article.ID);
            frmArticleInfo.ShowDialog();
        }

        /// <summary>
        /// Runs after the source container is scanned. The single requirement field is hidden and
        /// unbound first, so a binding left from the previous article cannot write into the new
        /// one. If the container is found and an article is selected, CountRequirements picks the
        /// path: more than one requirement opens the detail form, exactly one shows txtReq, and
        /// none moves on to the package count. An unknown article sends focus to the article
        /// number, and an unknown container sends it back to the source field.
        /// </summary>
        private void ViewModel_ColloSrcLookupCompleted(object sender, EventArgs e)
        {
            // The reset runs on every source lookup, found or not, so an earlier requirement field
            // never stays on screen.
            lblReq.Visible = false;
            txtReq.Visible = false;
            txtReq.DataBindings.Clear();
            // ColloSrc must be non-null here; an ID of zero or less is treated as not found.
            if (this.ViewModel.ColloSrc.ID > 0)
            {
                //Check if there are additional required fields for the selected article
                if (ViewModel.ColloArticle.Article.ID > 0)
                {
                    // For example, with a count of 2 the detail form opens, a count of 1 with only
                    // ChargeRequired set shows txtReq bound to ColloArticle.Charge, and a count of
                    // 0 moves focus to the package count.
                    int countRequirement = ViewModel.CountRequirements();
                    if (countRequirement > 1)
                    {
                        //Article detail form because of multiple properties that are required at the same time
                        FormArticleDetail frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
                        // Closing fires before the detail form closes, and
                        // FrmArticleDetailOnClosed, a handler this class calls but does not
                        // declare, continues the flow from there.
                        frmArticleDetail.Closing += FrmArticleDetailOnClosed;
                        this.ShowForm(frmArticleDetail);
                    }
                    else
                    {
                        if (countRequirement == 1)
                        {
                            lblReq.Visible = true;
                            txtReq.Visible = true;
                            // Cleared again and the validator reset to null, so a
                            // DateTimeValidator left from an earlier date article does not check a
                            // text field such as charge; clearing a binding does not reset the
                            // value it had set.
                            txtReq.DataBindings.Clear();
                            txtReq.FieldValidator = null;

                            // Only the first required flag in this order is shown: charge, serial
                            // number, best before date, expiration date, variant codes 1 to 4.
                            // Only the two date fields get DateTimeValidator.
                            if (ViewModel.ColloArticle.Article.ChargeRequired)
                            {
                                // The label text is built as the resource text plus a colon, as in
                                // ApplyResources.
                                lblReq.Text = Warehouse.Field_Charge + ":";
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.Charge", true,
                                                                     DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                            }
                            else if (ViewModel.ColloArticle.Article.SerialNumberRequired)
                            {
                                lblReq.Text = Warehouse.Field_SerialNumberRequired + ":";
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.SerialNumber",
                                                                     true, DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                            }
                            else if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                            {
                                lblReq.Text = Warehouse.Field_BestBeforeDate + ":";
                                // This binds to the view model's BestBeforeDate, not to a
                                // ColloArticle property, and DateTimeValidator checks what is
                                // typed.
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true,
                                                                     DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                                txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel,
                                                                     "DateTimeValidator"));
                            }
                            else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
                            {
                                lblReq.Text = Warehouse.Field_ExpirationDate + ":";
                                // The same ExpirationDate string that ShowArticleInfoForm later
                                // passes to DateTime.Parse.
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true,
                                                                     DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                                txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel,
                                                                     "DateTimeValidator"));
                            }
                            else if (ViewModel.ColloArticle.Article.VariantCode1Required)
                            {
                                lblReq.Text = Warehouse.Field_VariantCode1 + ":";
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode1",
                                                                     true, DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                            }
                            else if (ViewModel.ColloArticle.Article.VariantCode2Required)
                            {
                                lblReq.Text = Warehouse.Field_VariantCode2 + ":";
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode2",
                                                                     true, DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                            }
                            else if (ViewModel.ColloArticle.Article.VariantCode3Required)
                            {
                                lblReq.Text = Warehouse.Field_VariantCode3 + ":";
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode3",
                                                                     true, DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                            }
                            else if (ViewModel.ColloArticle.Article.VariantCode4Required)
                            {
                                lblReq.Text = Warehouse.Field_VariantCode4 + ":";
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ColloArticle.VariantCode4",
                                                                     true, DataSourceUpdateMode.OnPropertyChanged,
                                                                     ControlUpdateMode.OnPropertyChanged));
                            }
                            // Focus goes to txtReq even if none of the listed flags matched, in
                            // which case the box is visible with no binding.
                            txtReq.Focus();
                        }
                        else
                        {
                            // With no requirement, entry continues at the package count.
                            this.txtQtyArticlePackageType.Focus();
                        }
                    }
                }
                else
                {
                    // The container was found but no article was resolved, so the article number
                    // is asked for next.
                    this.txtArticleNumber.Focus();
                }
            }
            else
            {
                // The container was not found, so focus goes back to the source field for a new
                // scan.
                this.txtColloSrcNumber.Focus();
            }
        }

        /// <summary>
        /// Same flow as ViewModel_ColloSrcLookupCompleted, with two differences. When several
        /// requirements are already satisfied (CheckRequirements), the detail form is skipped and
        /// its close handler runs directly. Here an article counts as found when its ID is
        /// non-zero, while the source path needs an ID above zero.
        /// </summary>
        public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
        {
            //Check if there are additional required fields for the selected article
            lblReq.Visible = false;
            // Same reset as in the source handler, so each article starts with no requirement
            // binding.
            txtReq.Visible = false;
            txtReq.DataBindings.Clear();
            // Only an ID of exactly zero means not found; a negative ID still takes the found
            // path.
            if (ViewModel.ColloArticle.Article.ID != 0)
            {
                int countRequirement = ViewModel.CountRequirements();
                if (countRequirement > 1)
                {
                    // When CheckRequirements returns true, the close handler is called directly
                    // with this form as sender and empty event arguments, instead of a detail
                    // form.
                    if (ViewModel.CheckRequirements())
                    {
                        FrmArticleDetailOnClosed(this, EventArgs.Empty);
                    }
                    else
                    {
                        //Article detail form because of multiple properties that are required at the same time
                        FormArticleDetail frmArticleDetail = new FormArticleDetail(ViewModel.ColloArticle, false);
                        // Closing is used as in the source handler, so the flow continues before
                        // the detail form is gone.
                        frmArticleDetail.Closing += FrmArticleDetailOnClosed;
                        this.ShowForm(frmArticleDetail);
                    }
                }
                else
                {
                    if (countRequirement == 1)
                    {
                        lblReq.Visible = true;
                        txtReq.Visible = true;
                        txtReq.DataBindings.Clear();
                        // The validator is reset for the same reason as in the source handler, so
                        // a date validator does not stay on a text field.
                        txtReq.FieldValidator = null;

                        // The same priority as in the source handler: only the first required
                        // flag, starting with charge, gets the box.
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
                            txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                            // Only the two date requirements attach DateTimeValidator.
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
                        // As in the source handler, focus goes to txtReq even when no flag matched
                        // and no binding was added.
                        txtReq.Focus();
                    }
                    else
                    {
                        // No extra details are needed, so focus moves forward from the article
                        // number to the next tab stop, without entering nested containers and
                        // without wrapping.
                        base.SelectNextControl(this.txtArticleNumber, true, true, false, false);
                    }
                }
            }
            else
            {
                // Unknown article: the text is selected so the next scan replaces it.
                txtArticleNumber.Focus();
                // Selecting all the text lets the next scan overwrite the unknown article number.
                txtArticleNumber.SelectAll();
                txtArticleNumber.DisableNextEnter();
            }
        }

        /// <summary>
        /// Posts the move as soon as the destination resolves to a container or to a location with
        /// a name. Enter in the destination field is therefore enough, and Done is not needed.
        /// </summary>
        private void ViewModelDestLookupCompleted(object sender, EventArgs e)
        {
            // ColloDest and Location must both be non-null here. For example, a ColloDest ID of 0
            // together with a null Location Name means nothing was found, and focus goes back to
            // the destination box.
            if (this.ViewModel.ColloDest.ID != 0 ||
                this.ViewModel.Location.Name != null)
            {
                // Input completed
                this.ViewModel.ArticleStockMovement();
            }
            else
            {
                // Focus goes back to the destination box without clearing it, so the entry can be
                // corrected.
                this.txtDestination.Focus();
            }
        }

        private void BtnPrintColloLabelClick(object sender, EventArgs e)
        {
            // Printing goes entirely through the view model; the button is shown only while
            // ColloDestCreated is true.
            this.ViewModel.PrintColloLabel();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Closes the form without posting.
            this.Close();
        }

        /// <summary>
        /// Posts with the current input without running a destination lookup first.
        /// </summary>
        private void BtnDoneClick(object sender, EventArgs e)
        {
            // Unlike ViewModelDestLookupCompleted, no found check runs here, so the view model
            // gets whatever destination it holds at that moment.
            this.ViewModel.ArticleStockMovement();
        }

        private void TxtDestinationKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) starts the destination lookup; when it is found,
            // ViewModelDestLookupCompleted posts the move.
            if (e.KeyChar == 13)
            {
                this.ViewModel.LookupDest();
            }
        }

        /// <summary>
        /// Same as ViewModel_ColloArticleCurrentUpdate, for moves made by the user in the grid.
        /// </summary>
        private void gridColloArticles_CurrentCellChanged(object sender, EventArgs e)
        {
            // Unselects every row by index, from 0 to Count - 1.
            for (int i = 0; i < this.gridColloArticles.Count; i++)
            {
                this.gridColloArticles.UnSelect(i);
            }
            // A negative CurrentRowIndex is never passed to Select, so nothing stays highlighted.
            if (this.gridColloArticles.CurrentRowIndex >= 0)
            {
                this.gridColloArticles.Select(this.gridColloArticles.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Enter in the requirement field runs SelectColloArticle again with the value just
        /// entered, after the base handling.
        /// </summary>
        protected override void txtReq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The base handling runs first, so what it does with the key comes before the match.
            base.txtReq_KeyPress(sender, e);
            // Only Enter runs the match again; other keys just edit the requirement value.
            if (e.KeyChar == 13)
            {
                ViewModel.SelectColloArticle();
            }
        }
    }
}

/*
 * Provides a screen that moves articles from a source collo to a destination collo. The
 * constructor builds the controls, creates the view model, subscribes to its three completion
 * events and binds the controls to it. The article number, quantity and requirement controls come
 * from the base form. Pressing Enter in the source or destination box starts a lookup, and
 * pressing Enter in the quantity box starts the movement. Each completion handler then moves the
 * focus to the next field. Key commands open the collo, article, location and system info forms,
 * or fill in the quantity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Gui.Warehousing.Base;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
    public class FormArticleStockMovementBatch : FormWarehouseBase
    {
        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private LabelExtended lblSrcCollo;
        private TextBoxExtended txtSrcCollo;
        private ButtonExtended btnMenuArticleInfo;
        private TextBoxExtended txtDstCollo;
        private LabelExtended lblDstCollo;
        private ButtonExtended btnBack;
        private ToggleButtonExtended btnColloPutDown;
        private ToggleButtonExtended btnColloPickUp;
        private LabelExtended lblArticleInfo;
        private DataGridExtended gridArticleList;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; everything else is left to the base
            // form.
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
        /// BeginInit/EndInit around the grid and SuspendLayout/ResumeLayout hold back layout until
        /// every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormArticleStockMovementBatch));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.lblSrcCollo = new Core.Controls.LabelExtended();
            this.txtSrcCollo = new Core.Controls.TextBoxExtended();
            this.btnMenuArticleInfo = new Core.Controls.ButtonExtended();
            this.txtDstCollo = new Core.Controls.TextBoxExtended();
            this.lblDstCollo = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnColloPutDown = new Core.Controls.ToggleButtonExtended();
            this.btnColloPickUp = new Core.Controls.ToggleButtonExtended();
            this.lblArticleInfo = new Core.Controls.LabelExtended();
            this.gridArticleList = new Core.Controls.DataGridExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtReq
            // 
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(71, 49);
            this.txtReq.Size = new System.Drawing.Size(120, 21);
            // 
            // lblArticleDetails
            // 
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(6, 49);
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(71, 26);
            this.txtArticleNumber.Size = new System.Drawing.Size(120, 21);
            // 
            // lblArticleNumber
            // 
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(5, 26);
            // 
            // lblReq
            // 
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(5, 50);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(71, 72);
            this.txtQuantity.Size = new System.Drawing.Size(120, 21);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(5, 72);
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
            // lblSrcCollo
            // 
            this.lblSrcCollo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSrcCollo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblSrcCollo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSrcCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSrcCollo.Location = new System.Drawing.Point(5, 3);
            this.lblSrcCollo.Name = "lblSrcCollo";
            this.lblSrcCollo.Rotate = false;
            this.lblSrcCollo.Size = new System.Drawing.Size(70, 20);
            this.lblSrcCollo.StyleName = "LabelDefault";
            this.lblSrcCollo.TabIndex = 1005;
            this.lblSrcCollo.TabStop = false;
            this.lblSrcCollo.Text = "Src. Cll:";
            this.lblSrcCollo.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblSrcCollo.WordWrap = false;
            // 
            // txtSrcCollo
            // 
            this.txtSrcCollo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSrcCollo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtSrcCollo.FieldValidator = null;
            this.txtSrcCollo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtSrcCollo.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtSrcCollo.IsNumeric = false;
            this.txtSrcCollo.Location = new System.Drawing.Point(71, 3);
            this.txtSrcCollo.Name = "txtSrcCollo";
            this.txtSrcCollo.Size = new System.Drawing.Size(120, 21);
            this.txtSrcCollo.StyleName = "TextBoxDefault";
            this.txtSrcCollo.TabIndex = 1;
            this.txtSrcCollo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloSrcNumberKeyPress);
            // 
            // btnMenuArticleInfo
            // 
            this.btnMenuArticleInfo.Attention = false;
            this.btnMenuArticleInfo.AttentionImage = null;
            this.btnMenuArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.BackgroundImage")));
            this.btnMenuArticleInfo.Caption = "Info";
            this.btnMenuArticleInfo.CaptionMargin = 5;
            this.btnMenuArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnMenuArticleInfo.DisabledImage = null;
            this.btnMenuArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnMenuArticleInfo.LabelWidth = 0;
            this.btnMenuArticleInfo.Location = new System.Drawing.Point(197, 114);
            this.btnMenuArticleInfo.Name = "btnMenuArticleInfo";
            this.btnMenuArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMenuArticleInfo.PressedImage")));
            this.btnMenuArticleInfo.Size = new System.Drawing.Size(40, 52);
            this.btnMenuArticleInfo.StretchImage = true;
            this.btnMenuArticleInfo.StyleName = "ButtonSmallCaption";
            this.btnMenuArticleInfo.TabIndex = 102;
            this.btnMenuArticleInfo.Click += new System.EventHandler(this.BtnMenuArticleInfoClick);
            // 
            // txtDstCollo
            // 
            this.txtDstCollo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDstCollo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDstCollo.FieldValidator = null;
            this.txtDstCollo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDstCollo.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDstCollo.IsNumeric = false;
            this.txtDstCollo.Location = new System.Drawing.Point(71, 95);
            this.txtDstCollo.Name = "txtDstCollo";
            this.txtDstCollo.Size = new System.Drawing.Size(120, 21);
            this.txtDstCollo.StyleName = "TextBoxDefault";
            this.txtDstCollo.TabIndex = 11;
            this.txtDstCollo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtColloDstNumberKeyPress);

            // 
            // lblDstCollo
            // 
            this.lblDstCollo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDstCollo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDstCollo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDstCollo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDstCollo.Location = new System.Drawing.Point(5, 95);
            this.lblDstCollo.Name = "lblDstCollo";
            this.lblDstCollo.Rotate = false;
            this.lblDstCollo.Size = new System.Drawing.Size(85, 20);
            this.lblDstCollo.StyleName = "LabelDefault";
            this.lblDstCollo.TabIndex = 1015;
            this.lblDstCollo.TabStop = false;
            this.lblDstCollo.Text = "Dst. Cll:";
            this.lblDstCollo.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDstCollo.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Back";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(5, 216);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 52);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1000;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnColloPutDown
            // 
            this.btnColloPutDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloPutDown.BackgroundImage")));
            this.btnColloPutDown.Caption = "Abstellen";
            this.btnColloPutDown.CaptionMargin = 5;
            this.btnColloPutDown.Location = new System.Drawing.Point(197, 58);
            this.btnColloPutDown.Name = "btnColloPutDown";
            this.btnColloPutDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloPutDown.PressedImage")));
            this.btnColloPutDown.Size = new System.Drawing.Size(40, 52);
            this.btnColloPutDown.StretchImage = true;
            this.btnColloPutDown.StyleName = "ButtonSmallCaption";
            this.btnColloPutDown.TabIndex = 101;

            // 
            // btnColloPickUp
            // 
            this.btnColloPickUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloPickUp.BackgroundImage")));
            this.btnColloPickUp.Caption = "Aufnehmen";
            this.btnColloPickUp.CaptionMargin = 5;
            this.btnColloPickUp.Location = new System.Drawing.Point(197, 3);
            this.btnColloPickUp.Name = "btnColloPickUp";
            this.btnColloPickUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloPickUp.PressedImage")));
            this.btnColloPickUp.Size = new System.Drawing.Size(40, 52);
            this.btnColloPickUp.StretchImage = true;
            this.btnColloPickUp.StyleName = "ButtonSmallCaption";
            this.btnColloPickUp.TabIndex = 100;
            // 
            // lblArticleInfo
            // 
            this.lblArticleInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblArticleInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblArticleInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblArticleInfo.Location = new System.Drawing.Point(5, 117);
            this.lblArticleInfo.Name = "lblArticleInfo";
            this.lblArticleInfo.Rotate = false;
            this.lblArticleInfo.Size = new System.Drawing.Size(186, 20);
            this.lblArticleInfo.StyleName = "LabelDefault";
            this.lblArticleInfo.TabIndex = 1020;
            this.lblArticleInfo.TabStop = false;
            this.lblArticleInfo.Text = "Artikel in Transportcollo";
            this.lblArticleInfo.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblArticleInfo.WordWrap = false;
            // 
            // gridArticleList
            // 
            this.gridArticleList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridArticleList.ColumnHeadersVisible = false;
            this.gridArticleList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gridArticleList.Location = new System.Drawing.Point(5, 132);
            this.gridArticleList.Name = "gridArticleList";
            this.gridArticleList.PreferredRowHeight = 66;
            this.gridArticleList.RowHeadersVisible = false;
            this.gridArticleList.SelectedItem = null;
            this.gridArticleList.Size = new System.Drawing.Size(186, 81);
            this.gridArticleList.StyleName = "DataGridColloArticleList";
            this.gridArticleList.TabIndex = 999;
            this.gridArticleList.TabStop = false;
            // 
            // FormArticleStockMovementBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.gridArticleList);
            this.Controls.Add(this.lblArticleInfo);
            this.Controls.Add(this.btnColloPutDown);
            this.Controls.Add(this.btnColloPickUp);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtDstCollo);
            this.Controls.Add(this.lblDstCollo);
            this.Controls.Add(this.btnMenuArticleInfo);
            this.Controls.Add(this.txtSrcCollo);
            this.Controls.Add(this.lblSrcCollo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormArticleStockMovementBatch";
            this.Text = "Relocate Article";
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.lblSrcCollo, 0);
            this.Controls.SetChildIndex(this.txtSrcCollo, 0);
            this.Controls.SetChildIndex(this.btnMenuArticleInfo, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.lblDstCollo, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtDstCollo, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.btnColloPickUp, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.btnColloPutDown, 0);
            this.Controls.SetChildIndex(this.lblArticleInfo, 0);
            this.Controls.SetChildIndex(this.gridArticleList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Gets or sets VMArticleStockMovementBatch screen.
        /// </summary>
        public Core.ViewModel.Warehousing.VMArticleStockMovementBatch ViewModel { get; set; }

        
        /// <summary>
        /// Constructor. Creates the view model and sets the databindings for the screen.
        /// </summary>
        public FormArticleStockMovementBatch()
        {
            try
            {
                // Marks the form busy while it is being built; the finally block clears the flag
                // even if setup throws.
                IsProcessing = true;

                InitializeComponent();

                this.ViewModel = new Core.ViewModel.Warehousing.VMArticleStockMovementBatch();
                // The handlers are attached before any lookup can run, so no completion event is
                // missed.
                this.ViewModel.ArticleStockMovementCompleted += this.ViewModelArticleStockMovementCompleted;
                this.ViewModel.ColloSrcLookupCompleted += this.ViewModelColloSrcLookupCompleted;
                this.ViewModel.ColloDstLookupCompleted += this.ViewModelColloDstLookupCompleted;
                this.ViewModel.Context = Core.ViewModel.Warehousing.Base.ContextType.Collo;

                // Bindings must exist before the grid layout is applied, because the layout reads
                // the grid's bound DataSource.
                SetDataBindings();

                // Replaces the designer title with the localized caption.
                this.Text = Core.Resource.Caption.FRM_Relocate;

                // The view model's ArticleList must be non-null here: its runtime type name
                // becomes the table style's MappingName. Otherwise the call throws, and the catch
                // below logs the error.
                ApplyTableLayoutDataFoundArticleList();

                // Package-type controls from the base form are not used on this screen.
                this.lblArticlePackageType.Visible = false;
                this.txtQtyArticlePackageType.Visible = false;
                this.lpArticlePackageType.Visible = false;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                // Shows the full exception text, including the stack trace, to the user.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #region Methods
        /// <summary>
        /// Overwrites the designer texts with localized resources. Field labels get a trailing
        /// colon, but the article-in-collo label does not.
        /// </summary>
        public override void ApplyResources()
        {
            this.lblSrcCollo.Text = Core.Resource.Warehouse.Field_Source + ":";
            this.lblDstCollo.Text = Core.Resource.Warehouse.Field_Destination + ":";
            lblArticleNumber.Text = Core.Resource.Warehouse.Field_ArticleNumber + ":";
            this.lblQuantity.Text = Core.Resource.Warehouse.Field_Quantity + ":";
            this.lblArticleInfo.Text = Core.Resource.Warehouse.Field_ArticleInTransportCollo;
            btnBack.Caption = Core.Resource.Caption.BTN_Back;
            btnColloPickUp.Caption = Core.Resource.Caption.BTN_PickUp;
            btnColloPutDown.Caption = Core.Resource.Caption.BTN_PutDown;
            btnMenuArticleInfo.Caption = Core.Resource.Caption.BTN_ArticleInfo;
        }

        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            // IsActivated follows IsScannerEnabled and is the only binding here created with
            // formatting turned off.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, String.Empty));
            // The buttons are cross-bound. Pick-up is shown pressed when IsPickUp is true and is
            // enabled only when IsPutDown is true. Put-down mirrors this.
            this.btnColloPickUp.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsPutDown", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnColloPickUp.DataBindings.Add(new XBinding("IsPressed", this.ViewModel, "IsPickUp", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnColloPutDown.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsPickUp", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnColloPutDown.DataBindings.Add(new XBinding("IsPressed", this.ViewModel, "IsPutDown", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtSrcCollo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloSrcNumber", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.txtDstCollo.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloDstNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            // The destination box can be edited only while NotForced is true.
            this.txtDstCollo.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "NotForced", true, DataSourceUpdateMode.OnPropertyChanged));
            // Nested path: the article number text follows ColloArticle.Article.Number and falls
            // back to an empty string.
            this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            // The quantity box takes its validator from the view model, so the validation rules
            // can change with the loaded article.
            this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator"));
            this.txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gridArticleList.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ArticleList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "RequirementsEnabled", true, DataSourceUpdateMode.OnPropertyChanged, false));
        }

        private void ApplyTableLayoutDataFoundArticleList()
        {
            // Row height and column widths are divided by the same integer Multiplicator, using
            // integer division. With a value of 2, the row height 66 becomes 33 and the widths
            // become 90, 40 and 47.
            this.gridArticleList.PreferredRowHeight /= Core.ViewModel.DataStoreManager.Multiplicator;

            DataGridTableStyle tableStyle = new DataGridTableStyle()
            {
                MappingName = gridArticleList.DataSource.GetType().Name,
            };
            DataGridTextBoxColumn colProperty = new DataGridTextBoxColumn();
            colProperty.MappingName = "ArticleNumber";
            colProperty.HeaderText = Core.Resource.Warehouse.Field_ArticleNumber;
            colProperty.Width = 180 / Core.ViewModel.DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(colProperty);

            colProperty = new DataGridTextBoxColumn();
            colProperty.MappingName = "Quantity";
            colProperty.HeaderText = Core.Resource.Warehouse.Field_Quantity;
            // Shows at most two decimals and at least one integer digit. For example, 0 shows as
            // "0", 3.5 as "3.5" and 12.345 as "12.35".
            colProperty.Format = "####0.##";
            colProperty.Width = 80 / Core.ViewModel.DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(colProperty);

            colProperty = new DataGridTextBoxColumn();
            colProperty.MappingName = "ArticleSystemUnitName";
            colProperty.HeaderText = Core.Resource.Warehouse.Field_SystemUnit_Short;
            colProperty.Width = 95 / Core.ViewModel.DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(colProperty);

            // finally add table style
            gridArticleList.TableStyles.Clear();
            // Clearing first leaves exactly one table style, which matches the bound list type.
            gridArticleList.TableStyles.Add(tableStyle);
        }

        public void ShowArticleInfoForm()
        {
            // Open Form
            FormArticleInfo frmArticleInfo = new FormArticleInfo();
            // ColloArticle and its Article must be non-null, because both are dereferenced here.
            frmArticleInfo.ViewModel.Load(this.ViewModel.ColloArticle.Article.ID);
            frmArticleInfo.ViewModel.ArticleCharge = this.ViewModel.ColloArticle.Charge;
            frmArticleInfo.ViewModel.ArticleSerialNumber = this.ViewModel.ColloArticle.SerialNumber;
            // An empty expiration date maps to DateTime.MinValue. Any other value goes through
            // DateTime.Parse with the current culture, which throws on text it cannot read.
            frmArticleInfo.ViewModel.ArticleExpirationDate = string.IsNullOrEmpty(this.ViewModel.ExpirationDate) ? DateTime.MinValue : DateTime.Parse(this.ViewModel.ExpirationDate);
            ShowForm(frmArticleInfo);
        }

        public void ShowColloInfoForm()
        {
            // Open Form
            FormColloInfo frmColloInfo = new FormColloInfo();
            // The collo info form is loaded only for a source collo with a positive ID; otherwise
            // it opens without data.
            if (this.ViewModel.ColloSrc != null && this.ViewModel.ColloSrc.ID > 0)
            {
                frmColloInfo.ViewModel.Load(this.ViewModel.ColloSrc.ID);
            }

            ShowForm(frmColloInfo);
        }

        public void ShowLocationInfoForm()
        {
            // Open Form
            FormLocationInfo frmLocationInfo = new FormLocationInfo();
            ShowForm(frmLocationInfo);
        }

        public void ShowSystemInfoForm()
        {
            // Open Form
            FormMenuSystemInfo frmSystemInfo = new FormMenuSystemInfo();
            ShowForm(frmSystemInfo);
        }
        #endregion

        #region Event-/KeyHandling
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The key is mapped to a command first. Anything other than the five handled commands
            // falls through to the base handler.
            KeyCommands enmKeyCommand = KeyCommandExecuter.Current.LookupCommand(this, e);

            switch (enmKeyCommand)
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
                case KeyCommands.SET_QTY:
                    // SET_QTY lets the view model fill in the quantity.
                    this.ViewModel.FillQuantity();
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        private void TxtColloSrcNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter starts the source lookup; ViewModelColloSrcLookupCompleted then decides
                // where the focus goes.
                this.ViewModel.LookupColloSrc();
            }
        }

        protected override void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter moves stock only in pick-up mode with a destination collo that has a
                // positive ID. Otherwise the key is ignored.
                if (this.ViewModel.IsPickUp && this.ViewModel.ColloDst != null && this.ViewModel.ColloDst.ID > 0)
                    this.ViewModel.ArticleStockMovement();
            }
        }

        private void TxtColloDstNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter starts the destination lookup; ViewModelColloDstLookupCompleted then sets
                // the focus.
                this.ViewModel.LookupColloDst();
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            ShowArticleInfoForm();
        }

        private void ViewModelArticleStockMovementCompleted(object sender, EventArgs e)
        {
            // The grid is redrawn to show the changed list, and the focus goes back to the article
            // number for the next scan.
            gridArticleList.Refresh();
            txtArticleNumber.Focus();
        }

        void ViewModelColloSrcLookupCompleted(object sender, EventArgs e)
        {
            // The focus goes to the article number if a source collo was found, or in put-down
            // mode, where no source is needed. Otherwise it stays on the source box for another
            // try.
            if ((this.ViewModel.ColloSrc != null && this.ViewModel.ColloSrc.ID > 0) || this.ViewModel.IsPutDown)
                this.txtArticleNumber.Focus();
            else
                this.txtSrcCollo.Focus();
        }

        void ViewModelColloDstLookupCompleted(object sender, EventArgs e)
        {
            // This mirrors the source case. A found destination, or pick-up mode, moves on to the
            // article number; otherwise the destination box keeps the focus.
            if ((this.ViewModel.ColloDst != null && this.ViewModel.ColloDst.ID > 0) || this.ViewModel.IsPickUp)
                this.txtArticleNumber.Focus();
            else
                this.txtDstCollo.Focus();
        }
        #endregion
    }
}

/*
 * Runs the screen where a worker sorts the articles of one warehouse transport. The constructor
 * wraps the given transport in a VMWarehouseTransportSort, subscribes to its completion events and
 * binds its properties to the labels and text boxes. After an article scan,
 * ViewModelArticleLookupCompleted counts the article's required fields and chooses the route to
 * ViewModel.LookupDestinations: through the detail form's Closing handler, through Enter in the
 * single inline field, or directly. Enter in the destination box calls SortingScan, and the two
 * view model events either return focus to the article field or close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Resource;
using Core.ViewModel.Warehousing;
using Core.ViewModel.DataService;

namespace Core.Gui.Warehousing
{
	/// <summary>
	/// Derives from FormWarehouseBase, which supplies the article, quantity, required-field and
	/// package type controls that this form repositions, and the overridable handlers for article
	/// lookup, detail form closing and key presses in txtReq.
	/// </summary>
	public class FormWarehouseTransportSort : Core.Gui.Warehousing.Base.FormWarehouseBase
	{
		private IContainer components;

		private ImageList imageList;

		/// <summary>
		/// Shows the view model's StatusText through a one-way binding set in SetDataBindings.
		/// </summary>
		private StatusBarExtended StatusBar;

		private ButtonExtended btnBack;

		/// <summary>
		/// Its design-time text is replaced by the bound WarehouseTransport.PicklistNumber once
		/// bindings are active.
		/// </summary>
		private LabelExtended lblPicklistValue;

		private LabelExtended lblPicklist;

		private LabelExtended lblDestination;

		/// <summary>
		/// Displays the view model's RemainingArticles below the progress caption.
		/// </summary>
		private LabelExtended lblProgressDelivered;

		private LabelExtended lblProgressLabel;

		private ButtonExtended btnArticleInfo;

		private System.Windows.Forms.Panel panel1;
        private LabelExtended lblLocationValue;
        private LabelExtended lblLocation;
        /// <summary>
        /// Shows CllListFormatted in the large area at the bottom of the screen.
        /// </summary>
        private LabelExtended lblDestinationCll;
        private LabelExtended lblDestinationCllHeader;
        private LabelExtended lblSourceValue;
        private LabelExtended lblSource;
        private LabelExtended lblOrderValue;
        private LabelExtended lblOrder;
        /// <summary>
        /// Two-way bound to WarehouseLocationDestName; pressing Enter here submits the sorting
        /// scan.
        /// </summary>
        private TextBoxExtended txtDestination;
        private LabelExtended lblNeededQuantity;
        /// <summary>
        /// Shows QNeededFormatted; the design text is only a placeholder until the binding fills
        /// it.
        /// </summary>
        private LabelExtended lblNeededQuantityValue;
        /// <summary>
        /// Visible only while the view model's HasInstructions is true, through a binding on
        /// Visible.
        /// </summary>
        private ButtonExtended btnInstructions;

        /// <summary>
        /// Assigned once in the constructor. Every binding captures this instance as its data
        /// source, so assigning a new view model later would leave the bindings attached to the old
        /// one.
        /// </summary>
        public Core.ViewModel.Warehousing.VMWarehouseTransportSort ViewModel
        {
			get;
            private set;
		}

		/// <summary>
		/// Busy state covers the whole setup. Any exception is logged and shown, and the finally
		/// block always clears the busy flag.
		/// </summary>
		public FormWarehouseTransportSort(Core.ViewModel.DataService.WarehouseTransport wt)
		{
			try
			{
                // Marks the form busy before any control exists, so the whole setup counts as one
                // busy period.
                base.IsProcessing = true;
                InitializeComponent();

                var viewModel = new VMWarehouseTransportSort();
				
                viewModel.WarehouseTransport = wt;

                // The context is the transport, keyed by the source collo's ID as a string.
                viewModel.Context = Core.ViewModel.Warehousing.Base.ContextType.WarehouseTransport;
                // Reads wt.ColloSrc.ID, so wt and its ColloSrc must not be null here.
                viewModel.ContextValue = wt.ColloSrc.ID.ToString();
                
                // ViewModel must be assigned before SetDataBindings, because every binding uses it
                // as its data source.
                this.ViewModel = viewModel;

                // Events are hooked before bindings are added, so any completion raised afterwards
                // reaches this form.
                this.ViewModel.SortingScanCompleted += new EventHandler<EventArgs>(this.ViewModel_SortingScanCompleted);
                this.ViewModel.WarehouseTransportCompleted += new EventHandler<EventArgs>(this.ViewModel_WarehouseTransportCompleted);

                // Must follow InitializeComponent, because the bindings attach to controls created
                // there.
                this.SetDataBindings();
				this.Text = Core.Resource.Caption.FRM_WarehouseTransportSort;

                // The package type controls are hidden on this screen.
                this.lblArticlePackageType.Visible = false;
                // These inherited controls stay in the layout but are never shown on this screen.
                this.txtQtyArticlePackageType.Visible = false;
			    this.lpArticlePackageType.Visible = false;
			}
			catch (Exception exception)
			{
				Core.Base.LogManagerBase.WriteToLog(exception);
				// Shows the full exception text, stack trace included, to the user.
				System.Windows.Forms.MessageBox.Show(exception.ToString());
			}
            finally
            {
                // Runs whether setup succeeded or threw, so a failed construction never leaves the
                // form busy.
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Field captions come from resources and replace the texts set in InitializeComponent.
        /// </summary>
        public override void ApplyResources()
        {
            // Field captions get a trailing colon; the header captions further down do not.
            this.lblPicklist.Text = Core.Resource.Warehouse.Field_Picklist + ":";
            this.lblLocation.Text = Core.Resource.Warehouse.Field_Location + ":";
            this.lblSource.Text = Core.Resource.Warehouse.Field_Source + ":";
            this.lblOrder.Text = Core.Resource.Warehouse.Field_OrderSearchString + ":";
            // lblArticleNumber and lblQuantity are inherited from the base form.
            this.lblArticleNumber.Text = Core.Resource.Warehouse.Field_ArticleNumber + ":";
            this.lblQuantity.Text = Core.Resource.Warehouse.Field_Quantity + ":";
            this.lblDestination.Text = Core.Resource.Warehouse.Field_Destination + ":";
            // Header labels use the resource text as is, without a colon.
            this.lblDestinationCllHeader.Text = Core.Resource.Warehouse.Field_Collo_Dest;
            this.lblProgressLabel.Text = Core.Resource.Warehouse.Field_Remaining_Article;
            this.lblNeededQuantity.Text = Core.Resource.Warehouse.Field_QNeeded;
        }

        /// <summary>
        /// Requires ViewModel to be set and InitializeComponent to have run. Display labels bind
        /// with DataSourceUpdateMode.Never, while input boxes push every change back with
        /// OnPropertyChanged.
        /// </summary>
        private void SetDataBindings()
        {
            // The form's busy state follows the view model's IsProcessing, so work started in the
            // view model shows as busy here too.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows the view model's IsScannerEnabled.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled",false, DataSourceUpdateMode.OnPropertyChanged));
            
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Labels use DataSourceUpdateMode.Never because they only display view model values.
            this.lblPicklistValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "WarehouseTransport.PicklistNumber", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.lblLocationValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "WarehouseTransport.LocationSrcName", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // Unlike the other display labels, this one uses OnValidation and the default control
            // update mode.
            this.lblSourceValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "WarehouseTransport.ColloSrc.DisplayNumber", true, DataSourceUpdateMode.OnValidation));            
            // The article text box writes straight into ColloArticle.Article.Number, so the
            // scanned number is in the view model when the lookup result comes back.
            this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lblOrderValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "WTOrder.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Quantity entry takes its validator from QuantityValidator and picks up a new one
            // whenever that property changes.
            this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity",true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            this.lblProgressDelivered.DataBindings.Add(new XBinding("Text", this.ViewModel, "RemainingArticles", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            this.lblDestinationCll.DataBindings.Add(new XBinding("Text", this.ViewModel, "CllListFormatted", true, DataSourceUpdateMode.OnPropertyChanged));
            // Every keystroke updates WarehouseLocationDestName, so the view model already holds
            // the typed destination when Enter calls SortingScan.
            this.txtDestination.DataBindings.Add(new XBinding("Text", this.ViewModel, "WarehouseLocationDestName", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.lblNeededQuantityValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "QNeededFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            this.btnInstructions.DataBindings.Add(new XBinding("Visible", this.ViewModel, "HasInstructions",true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after the article lookup. The number of required fields decides the next step:
        /// several open the detail form, one shows the single input row, none goes straight to
        /// destination lookup.
        /// </summary>
        public override void ViewModelArticleLookupCompleted(object sender, System.EventArgs e)
        {
            this.lblReq.Visible = false;
            this.txtReq.Visible = false;
            // The optional field is hidden and unbound first, so only the branch below that
            // applies can show it again.
            this.txtReq.DataBindings.Clear();
            // An article ID of 0 means the lookup found no article, so control falls to the end
            // and the article field is set up for a new scan.
            if (this.ViewModel.ColloArticle.Article.ID != 0)
            {
                // Example: an article needing both charge and serial number gives 2 and opens the
                // detail form, while one needing only a charge gives 1 and shows the inline row.
                int requirementCount = this.ViewModel.CountRequirements();
                // With more than one required field, all of them are collected in the detail form.
                // Returning here defers the destination lookup to FrmArticleDetailOnClosed.
                if (requirementCount > 1)
                {
                    // The detail form receives the view model's own ColloArticle instance, so
                    // values entered there are in the view model when it closes.
                    FormArticleDetail formArticleDetail = new FormArticleDetail(this.ViewModel.ColloArticle, false);
                    formArticleDetail.Closing += new System.ComponentModel.CancelEventHandler(this.FrmArticleDetailOnClosed);
                    base.ShowForm(formArticleDetail);
                    return;
                }

                // With exactly one required field it is edited inline in txtReq. Destinations are
                // looked up only when Enter is pressed there (see txtReq_KeyPress).
                if (requirementCount == 1)
                {
                    this.lblReq.Visible = true;
                    this.txtReq.Visible = true;
                    // Bindings are cleared again so a binding left from a previous article never
                    // stays on txtReq next to the new one.
                    this.txtReq.DataBindings.Clear();
                    // Resets the validator as well, because clearing DataBindings does not undo a
                    // DateTimeValidator applied for an earlier date field.
                    this.txtReq.FieldValidator = null;
                    // Only the first required flag in this order is bound: charge, serial number,
                    // best-before date, expiration date, then variant codes 1 to 4.
                    if (this.ViewModel.ColloArticle.Article.ChargeRequired)
                    {
                        // Charge, serial number and variant codes bind to ColloArticle fields.
                        this.lblReq.Text = Core.Resource.Warehouse.Field_Charge + ":";
                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Charge", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                    }
                    else
                    {
                        if (this.ViewModel.ColloArticle.Article.SerialNumberRequired)
                        {
                            this.lblReq.Text = Core.Resource.Warehouse.Field_SerialNumberRequired + ":";
                            this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                        }
                        else
                        {
                            if (ViewModel.ColloArticle.Article.BestBeforeDateRequired)
                            {
                                lblReq.Text = Core.Resource.Warehouse.Field_BestBeforeDate + ":";
                                // Dates bind to view model properties rather than ColloArticle
                                // fields.
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "BestBeforeDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                                // Date entries also get a field validator; the other inputs are
                                // bound as plain text.
                                txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                            }
                            else if (ViewModel.ColloArticle.Article.ExpirationDateRequired)
                            {
                                lblReq.Text = Core.Resource.Warehouse.Field_ExpirationDate + ":";
                                txtReq.DataBindings.Add(new XBinding("Text", ViewModel, "ExpirationDate", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                                txtReq.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "DateTimeValidator"));
                            }
                            else
                            {
                                if (this.ViewModel.ColloArticle.Article.VariantCode1Required)
                                {
                                    this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode1 + ":";
                                    this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode1", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                                }
                                else
                                {
                                    if (this.ViewModel.ColloArticle.Article.VariantCode2Required)
                                    {
                                        this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode2 + ":";
                                        this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode2", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                                    }
                                    else
                                    {
                                        if (this.ViewModel.ColloArticle.Article.VariantCode3Required)
                                        {
                                            this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode3 + ":";
                                            this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode3", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                                        }
                                        else
                                        {
                                            if (this.ViewModel.ColloArticle.Article.VariantCode4Required)
                                            {
                                                this.lblReq.Text = Core.Resource.Warehouse.Field_VariantCode4 + ":";
                                                this.txtReq.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.VariantCode4", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Focus moves to the required field, so the next scan or entry fills it before
                    // Enter triggers the destination lookup.
                    this.txtReq.Focus();
                    return;
                }

                // No required fields: destinations can be looked up at once and the worker
                // continues with the quantity.
                this.ViewModel.LookupDestinations();
                // Quantity is the next entry once destinations are known.
                this.txtQuantity.Focus();
                return;
            }

            // Selecting the text lets the next scan replace the unknown article number.
            this.txtArticleNumber.Focus();
            this.txtArticleNumber.SelectAll();
            this.txtArticleNumber.DisableNextEnter();
        }

        /// <summary>
        /// After a destination scan has been processed, focus returns to the article field for the
        /// next item.
        /// </summary>
        private void ViewModel_SortingScanCompleted(object sender, EventArgs e)
        {
            txtArticleNumber.Focus();
        }
        
        /// <summary>
        /// Busy state is cleared before closing once the whole transport has been sorted.
        /// </summary>
        private void ViewModel_WarehouseTransportCompleted(object sender, EventArgs e)
        {
            IsProcessing = false;
            this.Close();
        }
        
        private void btnArticleInfo_Click(object sender, EventArgs e)
        {
            // Uses the currently loaded article's number, charge and serial number, plus the view
            // model's ExpirationDate rather than a ColloArticle field.
            ShowForm(new FormArticleInfo(ViewModel.ColloArticle.Article.Number, ViewModel.ColloArticle.Charge, ViewModel.ColloArticle.SerialNumber, ViewModel.ExpirationDate));
        }

        /// <summary>
        /// Called when the detail form closes, through the Closing handler set above.
        /// </summary>
        public override void FrmArticleDetailOnClosed(object sender, EventArgs eventArgs)
        {
            // The inline row is hidden because the detail form has already collected the required
            // values.
            this.txtReq.Visible = false;
            this.lblReq.Visible = false;
            // lblArticleDetails occupies the same row as lblReq and txtReq (y 73), which is why
            // those two are hidden here.
            this.lblArticleDetails.Visible = true;
            
            // Raising the change refreshes lblArticleDetails with the values entered in the detail
            // form.
            this.ViewModel.RaisePropertyChanged("ArticleDetails");
            this.ViewModel.LookupDestinations();
            this.txtQuantity.Focus();
        }
        
        /// <summary>
        /// Enter in the destination field submits the sorting scan.
        /// </summary>
        private void txtDestination_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character sent for Enter, including by scanners that end a read with a
            // carriage return.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.SortingScan();
            }
        }

        /// <summary>
        /// Enter confirms the single required value and starts the destination lookup.
        /// </summary>
        protected override void txtReq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Other keys pass through untouched and edit the bound required value.
            if (e.KeyChar == '\r')
            {
                this.ViewModel.LookupDestinations();
                // Marking the key handled keeps the Enter from being processed further by the text
                // box.
                e.Handled = true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Base key handling runs first; only the article info command is handled on top of it.
            base.OnKeyDown(e);

            // Maps the key to a command for this form; only ArticleInfo is handled here, and every
            // other command is left to the base handling above.
            KeyCommands keyCommands = KeyCommandExecuter.Current.LookupCommand(this, e);
            if (keyCommands != KeyCommands.ArticleInfo)
            {
                return;
            }

            // The key event arguments are passed on as the click handler's EventArgs.
            this.btnArticleInfo_Click(this, e);
        }

        private void btnInstructions_Click(object sender, EventArgs e)
        {
            // Shows the transport's Instruction text modally, with an OK button and the
            // instructions caption from Common.
            ShowFormModal(new MessageBoxExtended(Common.Field_Instructions, ViewModel.WarehouseTransport.Instruction, MessageBoxButtons.OK));
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; controls and bindings are released
            // through the base form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates this form's own controls and repositions the inherited ones onto one
        /// 240-pixel-wide layout. Tab order runs article 1, required field 2, quantity 3,
        /// destination 4. The German design texts are placeholders that ApplyResources and the
        /// bindings overwrite. Each SetChildIndex call moves a control to index 0, so the last
        /// control moved, btnInstructions, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarehouseTransportSort));
            this.imageList = new System.Windows.Forms.ImageList();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblPicklistValue = new Core.Controls.LabelExtended();
            this.lblPicklist = new Core.Controls.LabelExtended();
            this.lblDestination = new Core.Controls.LabelExtended();
            this.lblProgressDelivered = new Core.Controls.LabelExtended();
            this.lblProgressLabel = new Core.Controls.LabelExtended();
            this.btnArticleInfo = new Core.Controls.ButtonExtended();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLocationValue = new Core.Controls.LabelExtended();
            this.lblLocation = new Core.Controls.LabelExtended();
            this.lblDestinationCll = new Core.Controls.LabelExtended();
            this.lblDestinationCllHeader = new Core.Controls.LabelExtended();
            this.lblSourceValue = new Core.Controls.LabelExtended();
            this.lblSource = new Core.Controls.LabelExtended();
            this.lblOrderValue = new Core.Controls.LabelExtended();
            this.lblOrder = new Core.Controls.LabelExtended();
            this.txtDestination = new Core.Controls.TextBoxExtended();
            this.lblNeededQuantity = new Core.Controls.LabelExtended();
            this.lblNeededQuantityValue = new Core.Controls.LabelExtended();
            this.btnInstructions = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            this.txtReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtReq.Location = new System.Drawing.Point(69, 73);
            this.txtReq.Size = new System.Drawing.Size(123, 21);
            this.txtReq.TabIndex = 2;
            this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleDetails.Location = new System.Drawing.Point(4, 73);
            this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtArticleNumber.Location = new System.Drawing.Point(69, 51);
            this.txtArticleNumber.Size = new System.Drawing.Size(123, 21);
            this.txtArticleNumber.TabIndex = 1;
            this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblArticleNumber.Location = new System.Drawing.Point(4, 53);
            this.lblReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReq.Location = new System.Drawing.Point(3, 73);
            this.lblReq.Size = new System.Drawing.Size(65, 18);
            this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQuantity.Location = new System.Drawing.Point(69, 95);
            this.txtQuantity.Size = new System.Drawing.Size(123, 21);
            this.txtQuantity.TabIndex = 3;
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblQuantity.Location = new System.Drawing.Point(3, 95);
            this.lpArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyArticlePackageType.Size = new System.Drawing.Size(34, 21);
            this.lblArticlePackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(-12, 354);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 11;
            this.StatusBar.TabStop = false;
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
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.lblPicklistValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblPicklistValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPicklistValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPicklistValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPicklistValue.Location = new System.Drawing.Point(69, -1);
            this.lblPicklistValue.Name = "lblPicklistValue";
            this.lblPicklistValue.Rotate = false;
            this.lblPicklistValue.Size = new System.Drawing.Size(123, 21);
            this.lblPicklistValue.StyleName = "LabelDefaultSmall";
            this.lblPicklistValue.TabIndex = 1075;
            this.lblPicklistValue.TabStop = false;
            this.lblPicklistValue.Text = "2011/01/00001";
            this.lblPicklistValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPicklistValue.WordWrap = false;
            this.lblPicklist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblPicklist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPicklist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblPicklist.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblPicklist.Location = new System.Drawing.Point(3, -1);
            this.lblPicklist.Name = "lblPicklist";
            this.lblPicklist.Rotate = false;
            this.lblPicklist.Size = new System.Drawing.Size(74, 20);
            this.lblPicklist.StyleName = "LabelDefaultSmall";
            this.lblPicklist.TabIndex = 1076;
            this.lblPicklist.TabStop = false;
            this.lblPicklist.Text = "Pickliste:";
            this.lblPicklist.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblPicklist.WordWrap = false;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestination.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestination.Location = new System.Drawing.Point(4, 118);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Rotate = false;
            this.lblDestination.Size = new System.Drawing.Size(73, 20);
            this.lblDestination.StyleName = "LabelDefault";
            this.lblDestination.TabIndex = 1092;
            this.lblDestination.TabStop = false;
            this.lblDestination.Text = "Ziel:";
            this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestination.WordWrap = false;
            this.lblProgressDelivered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblProgressDelivered.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.lblProgressDelivered.ForeColor = System.Drawing.Color.White;
            this.lblProgressDelivered.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressDelivered.Location = new System.Drawing.Point(192, 111);
            this.lblProgressDelivered.Name = "lblProgressDelivered";
            this.lblProgressDelivered.Rotate = false;
            this.lblProgressDelivered.Size = new System.Drawing.Size(48, 23);
            this.lblProgressDelivered.StyleName = "LabelCenterLarge";
            this.lblProgressDelivered.TabIndex = 1098;
            this.lblProgressDelivered.TabStop = false;
            this.lblProgressDelivered.Text = "4";
            this.lblProgressDelivered.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblProgressDelivered.WordWrap = false;
            this.lblProgressLabel.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblProgressLabel.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.lblProgressLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblProgressLabel.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblProgressLabel.Location = new System.Drawing.Point(193, 90);
            this.lblProgressLabel.Name = "lblProgressLabel";
            this.lblProgressLabel.Rotate = false;
            this.lblProgressLabel.Size = new System.Drawing.Size(45, 15);
            this.lblProgressLabel.StyleName = "LabelCenterExtraSmall";
            this.lblProgressLabel.TabIndex = 1097;
            this.lblProgressLabel.TabStop = false;
            this.lblProgressLabel.Text = "Fortschritt";
            this.lblProgressLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblProgressLabel.WordWrap = false;
            this.btnArticleInfo.Attention = false;
            this.btnArticleInfo.AttentionImage = null;
            this.btnArticleInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfo.BackgroundImage")));
            this.btnArticleInfo.Caption = "";
            this.btnArticleInfo.CaptionMargin = 0;
            this.btnArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnArticleInfo.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfo.DisabledImage")));
            this.btnArticleInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnArticleInfo.LabelWidth = 0;
            this.btnArticleInfo.Location = new System.Drawing.Point(196, 3);
            this.btnArticleInfo.Name = "btnArticleInfo";
            this.btnArticleInfo.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnArticleInfo.PressedImage")));
            this.btnArticleInfo.Size = new System.Drawing.Size(40, 40);
            this.btnArticleInfo.StretchImage = true;
            this.btnArticleInfo.StyleName = "ButtonDefault";
            this.btnArticleInfo.TabIndex = 1003;
            this.btnArticleInfo.Click += new System.EventHandler(this.btnArticleInfo_Click);
            this.panel1.Location = new System.Drawing.Point(34, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 100);
            this.lblLocationValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblLocationValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblLocationValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLocationValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocationValue.Location = new System.Drawing.Point(69, 15);
            this.lblLocationValue.Name = "lblLocationValue";
            this.lblLocationValue.Rotate = false;
            this.lblLocationValue.Size = new System.Drawing.Size(123, 21);
            this.lblLocationValue.StyleName = "LabelDefaultSmall";
            this.lblLocationValue.TabIndex = 1123;
            this.lblLocationValue.TabStop = false;
            this.lblLocationValue.Text = "0088880009";
            this.lblLocationValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblLocationValue.WordWrap = false;
            this.lblLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLocation.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLocation.Location = new System.Drawing.Point(3, 15);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Rotate = false;
            this.lblLocation.Size = new System.Drawing.Size(74, 20);
            this.lblLocation.StyleName = "LabelDefaultSmall";
            this.lblLocation.TabIndex = 1124;
            this.lblLocation.TabStop = false;
            this.lblLocation.Text = "Lagerplatz:";
            this.lblLocation.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblLocation.WordWrap = false;
            this.lblDestinationCll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblDestinationCll.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblDestinationCll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationCll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblDestinationCll.Location = new System.Drawing.Point(49, 210);
            this.lblDestinationCll.Name = "lblDestinationCll";
            this.lblDestinationCll.Rotate = false;
            this.lblDestinationCll.Size = new System.Drawing.Size(187, 59);
            this.lblDestinationCll.StyleName = "LabelLarge";
            this.lblDestinationCll.TabIndex = 1126;
            this.lblDestinationCll.TabStop = false;
            this.lblDestinationCll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationCll.WordWrap = false;
            this.lblDestinationCllHeader.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblDestinationCllHeader.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblDestinationCllHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDestinationCllHeader.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDestinationCllHeader.Location = new System.Drawing.Point(49, 194);
            this.lblDestinationCllHeader.Name = "lblDestinationCllHeader";
            this.lblDestinationCllHeader.Rotate = false;
            this.lblDestinationCllHeader.Size = new System.Drawing.Size(143, 15);
            this.lblDestinationCllHeader.StyleName = "LabelCenterSmall";
            this.lblDestinationCllHeader.TabIndex = 1127;
            this.lblDestinationCllHeader.TabStop = false;
            this.lblDestinationCllHeader.Text = "Ziel Cll";
            this.lblDestinationCllHeader.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDestinationCllHeader.WordWrap = false;
            this.lblSourceValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSourceValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSourceValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSourceValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSourceValue.Location = new System.Drawing.Point(69, 31);
            this.lblSourceValue.Name = "lblSourceValue";
            this.lblSourceValue.Rotate = false;
            this.lblSourceValue.Size = new System.Drawing.Size(123, 21);
            this.lblSourceValue.StyleName = "LabelDefaultSmall";
            this.lblSourceValue.TabIndex = 1128;
            this.lblSourceValue.TabStop = false;
            this.lblSourceValue.Text = "0088880009";
            this.lblSourceValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSourceValue.WordWrap = false;
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblSource.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblSource.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblSource.Location = new System.Drawing.Point(3, 31);
            this.lblSource.Name = "lblSource";
            this.lblSource.Rotate = false;
            this.lblSource.Size = new System.Drawing.Size(74, 20);
            this.lblSource.StyleName = "LabelDefaultSmall";
            this.lblSource.TabIndex = 1129;
            this.lblSource.TabStop = false;
            this.lblSource.Text = "Quelle:";
            this.lblSource.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblSource.WordWrap = false;
            this.lblOrderValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblOrderValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblOrderValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblOrderValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblOrderValue.Location = new System.Drawing.Point(70, 139);
            this.lblOrderValue.Name = "lblOrderValue";
            this.lblOrderValue.Rotate = false;
            this.lblOrderValue.Size = new System.Drawing.Size(123, 21);
            this.lblOrderValue.StyleName = "LabelDefaultSmall";
            this.lblOrderValue.TabIndex = 1130;
            this.lblOrderValue.TabStop = false;
            this.lblOrderValue.Text = "0088880009";
            this.lblOrderValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblOrderValue.WordWrap = false;
            this.lblOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblOrder.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblOrder.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblOrder.Location = new System.Drawing.Point(4, 139);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Rotate = false;
            this.lblOrder.Size = new System.Drawing.Size(74, 20);
            this.lblOrder.StyleName = "LabelDefaultSmall";
            this.lblOrder.TabIndex = 1131;
            this.lblOrder.TabStop = false;
            this.lblOrder.Text = "Auftrag:";
            this.lblOrder.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblOrder.WordWrap = false;
            this.txtDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDestination.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDestination.FieldValidator = null;
            this.txtDestination.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtDestination.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDestination.IsNumeric = false;
            this.txtDestination.Location = new System.Drawing.Point(69, 117);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(123, 21);
            this.txtDestination.StyleName = "TextBoxDefault";
            this.txtDestination.TabIndex = 4;
            this.txtDestination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDestination_KeyPress);
            this.lblNeededQuantity.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lblNeededQuantity.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.lblNeededQuantity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblNeededQuantity.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNeededQuantity.Location = new System.Drawing.Point(49, 159);
            this.lblNeededQuantity.Name = "lblNeededQuantity";
            this.lblNeededQuantity.Rotate = false;
            this.lblNeededQuantity.Size = new System.Drawing.Size(143, 15);
            this.lblNeededQuantity.StyleName = "LabelCenterSmall";
            this.lblNeededQuantity.TabIndex = 1133;
            this.lblNeededQuantity.TabStop = false;
            this.lblNeededQuantity.Text = "Ziel Cll";
            this.lblNeededQuantity.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblNeededQuantity.WordWrap = false;
            this.lblNeededQuantityValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
            this.lblNeededQuantityValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
            this.lblNeededQuantityValue.ForeColor = System.Drawing.Color.White;
            this.lblNeededQuantityValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNeededQuantityValue.Location = new System.Drawing.Point(49, 174);
            this.lblNeededQuantityValue.Name = "lblNeededQuantityValue";
            this.lblNeededQuantityValue.Rotate = false;
            this.lblNeededQuantityValue.Size = new System.Drawing.Size(143, 18);
            this.lblNeededQuantityValue.StyleName = "LabelCenterLarge";
            this.lblNeededQuantityValue.TabIndex = 1134;
            this.lblNeededQuantityValue.TabStop = false;
            this.lblNeededQuantityValue.Text = "Zone";
            this.lblNeededQuantityValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblNeededQuantityValue.WordWrap = false;
            this.btnInstructions.Attention = false;
            this.btnInstructions.AttentionImage = null;
            this.btnInstructions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.BackgroundImage")));
            this.btnInstructions.Caption = "";
            this.btnInstructions.CaptionMargin = 0;
            this.btnInstructions.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInstructions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.DisabledImage")));
            this.btnInstructions.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnInstructions.LabelWidth = 0;
            this.btnInstructions.Location = new System.Drawing.Point(196, 49);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInstructions.PressedImage")));
            this.btnInstructions.Size = new System.Drawing.Size(40, 40);
            this.btnInstructions.StretchImage = true;
            this.btnInstructions.StyleName = "ButtonDefault";
            this.btnInstructions.TabIndex = 1227;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnInstructions);
            this.Controls.Add(this.lblNeededQuantityValue);
            this.Controls.Add(this.lblNeededQuantity);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lblOrderValue);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.lblSourceValue);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblDestinationCll);
            this.Controls.Add(this.lblDestinationCllHeader);
            this.Controls.Add(this.btnArticleInfo);
            this.Controls.Add(this.lblProgressDelivered);
            this.Controls.Add(this.lblProgressLabel);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.lblPicklistValue);
            this.Controls.Add(this.lblPicklist);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.lblLocationValue);
            this.Controls.Add(this.lblLocation);
            this.Name = "FormWarehouseTransportSort";
            this.Text = "Sortierte Warenübernahme";
            this.Controls.SetChildIndex(this.lblArticlePackageType, 0);
            this.Controls.SetChildIndex(this.txtQtyArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lpArticlePackageType, 0);
            this.Controls.SetChildIndex(this.lblLocation, 0);
            this.Controls.SetChildIndex(this.lblLocationValue, 0);
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.lblPicklist, 0);
            this.Controls.SetChildIndex(this.lblPicklistValue, 0);
            this.Controls.SetChildIndex(this.lblDestination, 0);
            this.Controls.SetChildIndex(this.lblProgressLabel, 0);
            this.Controls.SetChildIndex(this.lblProgressDelivered, 0);
            this.Controls.SetChildIndex(this.btnArticleInfo, 0);
            this.Controls.SetChildIndex(this.lblDestinationCllHeader, 0);
            this.Controls.SetChildIndex(this.lblDestinationCll, 0);
            this.Controls.SetChildIndex(this.lblSource, 0);
            this.Controls.SetChildIndex(this.lblSourceValue, 0);
            this.Controls.SetChildIndex(this.lblOrder, 0);
            this.Controls.SetChildIndex(this.lblArticleDetails, 0);
            this.Controls.SetChildIndex(this.txtReq, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblReq, 0);
            this.Controls.SetChildIndex(this.lblOrderValue, 0);
            this.Controls.SetChildIndex(this.txtDestination, 0);
            this.Controls.SetChildIndex(this.lblNeededQuantity, 0);
            this.Controls.SetChildIndex(this.lblArticleNumber, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtArticleNumber, 0);
            this.Controls.SetChildIndex(this.lblNeededQuantityValue, 0);
            this.Controls.SetChildIndex(this.btnInstructions, 0);
            this.ResumeLayout(false);
        }
    }
}

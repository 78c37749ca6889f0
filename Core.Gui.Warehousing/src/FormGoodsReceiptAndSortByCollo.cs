/*
 * Records goods received from one source package of a delivery notice and shows, for each scanned
 * article, where it belongs and how much has been delivered against the announced quantity. The
 * constructor builds a VMGoodsReceiptAndSort view model, subscribes to its over-delivery warning
 * and completion events, and binds the controls to it, so nearly all state lives in the view model
 * and the form mostly forwards input. Typed package numbers are wrapped as scanner data and handed
 * to the view model's ScannerManagerDataReceived. Label printing, article info and the position
 * list are reached through buttons, Enter keys or key commands. Finishing goes through a
 * difference review, whose result decides whether the form closes with OK.
 */
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Gui.Base.Information;
using Core.Gui.Warehousing.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing.Base;
using System;
using System.Windows.Forms;

namespace Core.Gui.Warehousing
{
	/// <summary>
	/// Goods receipt for one source package of a delivery notice. It shows the target zone, package
	/// and pick location for each scanned article, plus delivered against announced quantities.
	/// </summary>
	public class FormGoodsReceiptAndSortByCollo : FormWarehouseBase
	{
		/// <summary>
		/// Disposed together with the form in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Filled with four images from the form's resources in InitializeComponent.
		/// </summary>
		private ImageList imageList;

		private StatusBarExtended StatusBar;

		private ButtonExtended btnBack;

		/// <summary>
		/// A read-only label bound one way to Aviso.Number, so the view model is never written from
		/// it.
		/// </summary>
		private LabelExtended txtAvisoNumber;

		private LabelExtended lblAvisoNr;

		/// <summary>
		/// Typed package number. Enter in this box sends the text to the view model as scanner
		/// data.
		/// </summary>
		private TextBoxExtended txtColloNr;

		private LabelExtended lblColloNr;

		private LabelExtended lblDestinationZone;

		private LabelExtended lblDestinationCollo;

		private LabelExtended lblDestinationColloLabel;

		private LabelExtended lblProgressDelivered;

		private LabelExtended lblProgressLabel;

		private LabelExtended lblProgressLabelOf;

		private LabelExtended lblProgressAnnounced;

		private LabelExtended lblDestination;

		private ButtonExtended btnAvisoInfo;

		private ButtonExtended btnArticleInfo;

		private ButtonExtended btnOK;

		private Panel panel1;

		private ButtonExtended btnAvisoPosList;

		/// <summary>
		/// Bound both ways to NumberOfArticleLabels. Enter here prints that many labels.
		/// </summary>
		private TextBoxExtended txtNumberOfArticleLabels;

		private LabelExtended lblNumberOfArticleLabels;

		private LabelExtended lblLocationPick;

		private LabelExtended txtColloSrc;

		private LabelExtended lblColloSrc;

		private LabelExtended lblQNeeded;

		private LabelExtended lblQNeededHeader;

		/// <summary>
		/// Created once in the constructor. The private setter keeps callers from swapping it after
		/// the bindings point at it.
		/// </summary>
		public Core.ViewModel.Warehousing.VMGoodsReceiptAndSort ViewModel
		{
			get;
			private set;
		}

		/// <summary>
		/// Takes the delivery notice and the source package from an announced-package entry.
		/// </summary>
		public FormGoodsReceiptAndSortByCollo(AvisoPosColloAnnouncedInfo avisoPosColloAnnouncedInfo) : this(avisoPosColloAnnouncedInfo.Aviso, avisoPosColloAnnouncedInfo.Collo)
		{
		}

		public FormGoodsReceiptAndSortByCollo(Core.ViewModel.DataService.Aviso aviso, Core.ViewModel.DataService.Collo colloSrc)
		{
			try
			{
				// IsProcessing stays set during setup, and the finally block resets it even when
				// setup throws.
				base.IsProcessing = true;
				this.InitializeComponent();
				// The view model has to exist before SetDataBindings, which binds every control to
				// it. Aviso and ColloSrc are set in the initializer, so they are present when the
				// bindings first read Aviso.Number and ColloSrc.DisplayNumber.
				this.ViewModel = new Core.ViewModel.Warehousing.VMGoodsReceiptAndSort()
				{
					Aviso = aviso,
					ColloSrc = colloSrc
				};
				// ProceedGoodsReceipt is set only in the QuantityWarning handler, so this
				// subscription is what lets the user answer an over-delivery prompt.
				this.ViewModel.QuantityWarning += new EventHandler<EventArgs>(this.ViewModel_QuantityWarning);
				this.ViewModel.GoodsReceiptCompleted += new EventHandler<EventArgs>(this.ViewModel_GoodsReceiptCompleted);
				this.SetDataBindings();
				this.Text = Core.Resource.Caption.FRM_GoodsReceiptAndSort;
				// The view model's context is this delivery notice, identified by its ID as text.
				this.ViewModel.Context = new Core.ViewModel.Warehousing.Base.ContextType?(Core.ViewModel.Warehousing.Base.ContextType.Aviso);
				// A null aviso makes this line throw, and the catch below then logs the error and
				// shows it.
				this.ViewModel.ContextValue = this.ViewModel.Aviso.ID.ToString();
				// These package-type controls come from the base form and are not used on this
				// screen.
				this.lblArticlePackageType.Visible = false;
				this.txtQtyArticlePackageType.Visible = false;
				this.lpArticlePackageType.Visible = false;
			}
			catch (Exception exception)
			{
				// Errors are logged and shown, not rethrown, so the form is still created.
				LogManagerBase.WriteToLog(exception);
				// Shows the full exception text, stack trace included.
				MessageBox.Show(exception.ToString());
			}
			finally
			{
				base.IsProcessing = false;
			}
		}

		private void ViewModel_GoodsReceiptCompleted(object sender, EventArgs e)
		{
			// Focus returns to the article field so the next scan goes there.
			this.txtArticleNumber.Focus();
		}

		/// <summary>
		/// Replaces the captions set in InitializeComponent with localized texts. Field labels get
		/// a trailing colon, so a quantity caption "Quantity" becomes "Quantity:", while
		/// header-style labels take the text as it is.
		/// </summary>
		public override void ApplyResources()
		{
			this.lblAvisoNr.Text = string.Concat(Core.Resource.Warehouse.Field_AvisoNumber, ":");
			this.lblColloSrc.Text = string.Concat(Core.Resource.Warehouse.Field_Source, ":");
			this.lblArticleNumber.Text = string.Concat(Core.Resource.Warehouse.Field_ArticleNumber, ":");
			this.lblQuantity.Text = string.Concat(Core.Resource.Warehouse.Field_Quantity, ":");
			this.lblColloNr.Text = string.Concat(Core.Resource.Warehouse.Field_ColloNumber, ":");
			this.lblDestination.Text = Core.Resource.Warehouse.Field_DestinationZone;
			this.lblDestinationColloLabel.Text = Core.Resource.Common.Field_DestCollo_SHORT;
			this.lblQNeededHeader.Text = Core.Resource.Warehouse.Field_QNeeded;
			this.lblNumberOfArticleLabels.Text = string.Concat(Core.Resource.Common.Field_NumberOfArticleLabels, ":");
			this.lblProgressLabel.Text = Core.Resource.Warehouse.Field_Progress;
			this.lblProgressLabelOf.Text = Core.Resource.Warehouse.Field_ProgressOf;
		}

		/// <summary>
		/// Binds the form and its controls to view model properties by path. Entry fields such as
		/// article number, quantity and label count write back on every change. Most display labels
		/// use DataSourceUpdateMode.Never and only follow the view model. The form's IsProcessing
		/// and IsActivated follow the view model's IsProcessing and IsScannerEnabled.
		/// </summary>
		private void SetDataBindings()
		{
			base.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			base.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtAvisoNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "Aviso.Number", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtColloSrc.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloSrc.DisplayNumber", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			this.lblArticleDetails.DataBindings.Add(new XBinding("Text", this.ViewModel, "ArticleDetails", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// The quantity box takes its validator from QuantityValidator, one way from the view
			// model.
			this.txtQuantity.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "QuantityValidator", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			// The package number reaches the view model only on validation. The Enter handler
			// below therefore reads the text box directly instead of the bound value.
			this.txtColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnValidation));
			this.txtNumberOfArticleLabels.DataBindings.Add(new XBinding("Text", this.ViewModel, "NumberOfArticleLabels", true, DataSourceUpdateMode.OnPropertyChanged));
			this.lblDestinationZone.DataBindings.Add(new XBinding("Text", this.ViewModel, "DestinationZone.Name", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.lblDestinationCollo.DataBindings.Add(new XBinding("Text", this.ViewModel, "DestinationCollo.DisplayNumber", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.lblLocationPick.DataBindings.Add(new XBinding("Text", this.ViewModel, "LocationPick.Name", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.lblProgressDelivered.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityDeliveredFormatted", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.lblProgressAnnounced.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityAnnouncedFormatted", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.lblQNeeded.DataBindings.Add(new XBinding("Text", this.ViewModel, "QNeeded", true, DataSourceUpdateMode.OnPropertyChanged));
			// The header is shown or hidden through QNeededVisible.
			this.lblQNeededHeader.DataBindings.Add(new XBinding("Visible", this.ViewModel, "QNeededVisible", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		private void ViewModel_QuantityWarning(object sender, EventArgs e)
		{
			// Event handlers run synchronously, so ProceedGoodsReceipt already holds the user's
			// answer when the view model's raise call returns. Only an explicit Yes lets the
			// over-delivery go through.
			this.ViewModel.ProceedGoodsReceipt = (base.ShowFormModal(new Core.Controls.MessageBoxExtended("", Core.Resource.SystemMessage.Confirmation_Overdelivery, MessageBoxButtons.YesNo)) == DialogResult.Yes);
		}

		/// <summary>
		/// Closes without setting DialogResult, unlike the path through btnOK_Click.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void txtColloNr_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// The barcode type is left unknown, so the text is matched against
				// ScannerManager.NumberTypeRegExpList to decide what kind of number it is.
				ScannerDataReceivedEventArgs scanArgs = new ScannerDataReceivedEventArgs(BarcodeType.UNKNOWN, this.txtColloNr.Text, ScannerManager.NumberTypeRegExpList);
				// When the parser recognises neither a location nor a package number, the raw text
				// is passed on as a package number, so hand-typed numbers still reach the view
				// model.
				if (string.IsNullOrEmpty(scanArgs.Barcode.BarcodeData.WarehouseLocationNumber) && string.IsNullOrEmpty(scanArgs.Barcode.BarcodeData.ColloNumber))
				{
					scanArgs.Barcode.BarcodeData.ColloNumber = this.txtColloNr.Text;
				}
				// For example, text that matches no pattern arrives with ColloNumber equal to the
				// typed text. Text that parses as a location keeps its location number, and the
				// typed text is not copied into ColloNumber.
				this.ViewModel.ScannerManagerDataReceived(this, scanArgs);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The review gets the same delivery notice and source package this screen works on.
			FormGoodsReceiptDifferencesByCollo formGoodsReceiptDifferencesByCollo = new FormGoodsReceiptDifferencesByCollo(this.ViewModel.Aviso, this.ViewModel.ColloSrc);
			// The form closes with OK only when the difference review confirms. Any other result
			// leaves the user on this screen to keep scanning.
			if (base.ShowFormModal(formGoodsReceiptDifferencesByCollo) == DialogResult.OK)
			{
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void btnArticleInfo_Click(object sender, EventArgs e)
		{
			// ColloArticle and its Article must be set when this runs, and that includes the call
			// from the ShowFormArticleInfo key command.
			FormArticleInfo formArticleInfo = new FormArticleInfo(this.ViewModel.ColloArticle.Article.Number, this.ViewModel.ColloArticle.Charge, this.ViewModel.ColloArticle.SerialNumber, this.ViewModel.ExpirationDate);
			this.ShowForm(formArticleInfo);
		}

		private void btnAvisoPosList_Click(object sender, EventArgs e)
		{
			FormAvisoPosList formAvisoPosList = new FormAvisoPosList(this.ViewModel.Aviso);
			// The chosen entry comes back through the Finished event, not as a return value.
			formAvisoPosList.Finished += new EventHandler<ObjectEventArgs>(this.AvisoPosList_Finished);
			this.ShowForm(formAvisoPosList);
		}

		private void AvisoPosList_Finished(object sender, ObjectEventArgs e)
		{
			// Reloads the view model with the entry picked in the position list.
			this.ViewModel.Load(e.Object);
		}

		private void txtNumberOfArticleLabels_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Prints only on Enter, with a positive count and an article number present. The count
			// then drops to 0, so a second Enter does not print again.
			if (e.KeyChar == '\r' && this.ViewModel.NumberOfArticleLabels > 0 && !string.IsNullOrEmpty(this.ViewModel.ColloArticle.Article.Number))
			{
				// For example, with a count of 3 this prints three labels, and the bound field
				// then shows 0.
				this.ViewModel.ArticleLabelPrint(this.ViewModel.NumberOfArticleLabels);
				this.ViewModel.NumberOfArticleLabels = 0;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Base key handling runs first, and commands other than these two are ignored here.
			KeyCommands keyCommand = KeyCommandExecuter.Current.LookupCommand(this, e);
			switch (keyCommand)
			{
				case KeyCommands.PrintArticleLabel:
					// The shortcut always prints exactly one label and ignores the count field.
					this.ViewModel.ArticleLabelPrint(1);
					return;
				case KeyCommands.ShowFormArticleInfo:
					// Reuses the button handler, so the key command and the button open the same
					// info form with the same data.
					this.btnArticleInfo_Click(this, e);
					return;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, and the base form is always
			// given the chance to release the rest.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates this form's own controls and repositions several controls inherited from the
		/// base form, such as txtArticleNumber, txtQuantity and txtReq. Most placeholder texts set
		/// here are replaced at runtime by ApplyResources or by the data bindings. Each
		/// SetChildIndex call with 0 brings a control to the front in turn, so the last control set
		/// ends up on top.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsReceiptAndSortByCollo));
			this.imageList = new ImageList();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.txtAvisoNumber = new Core.Controls.LabelExtended();
			this.lblAvisoNr = new Core.Controls.LabelExtended();
			this.txtColloNr = new Core.Controls.TextBoxExtended();
			this.lblColloNr = new Core.Controls.LabelExtended();
			this.lblDestinationZone = new Core.Controls.LabelExtended();
			this.lblDestinationCollo = new Core.Controls.LabelExtended();
			this.lblDestinationColloLabel = new Core.Controls.LabelExtended();
			this.lblProgressDelivered = new Core.Controls.LabelExtended();
			this.lblProgressLabel = new Core.Controls.LabelExtended();
			this.lblProgressLabelOf = new Core.Controls.LabelExtended();
			this.lblProgressAnnounced = new Core.Controls.LabelExtended();
			this.lblDestination = new Core.Controls.LabelExtended();
			this.btnAvisoInfo = new Core.Controls.ButtonExtended();
			this.btnArticleInfo = new Core.Controls.ButtonExtended();
			this.btnOK = new Core.Controls.ButtonExtended();
			this.panel1 = new Panel();
			this.btnAvisoPosList = new Core.Controls.ButtonExtended();
			this.txtNumberOfArticleLabels = new Core.Controls.TextBoxExtended();
			this.lblNumberOfArticleLabels = new Core.Controls.LabelExtended();
			this.lblLocationPick = new Core.Controls.LabelExtended();
			this.txtColloSrc = new Core.Controls.LabelExtended();
			this.lblColloSrc = new Core.Controls.LabelExtended();
			this.lblQNeeded = new Core.Controls.LabelExtended();
			this.lblQNeededHeader = new Core.Controls.LabelExtended();
			base.SuspendLayout();
			this.txtReq.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.txtReq.Location = new System.Drawing.Point(69, 56);
			this.txtReq.Size = new System.Drawing.Size(123, 21);
			this.lblArticleDetails.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.lblArticleDetails.Location = new System.Drawing.Point(4, 56);
			this.txtArticleNumber.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.txtArticleNumber.Location = new System.Drawing.Point(69, 32);
			this.txtArticleNumber.Size = new System.Drawing.Size(123, 21);
			this.lblArticleNumber.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.lblArticleNumber.Location = new System.Drawing.Point(3, 33);
			this.lblArticleNumber.Size = new System.Drawing.Size(66, 18);
			this.lblReq.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.lblReq.Location = new System.Drawing.Point(3, 58);
			this.lblReq.Size = new System.Drawing.Size(66, 18);
			this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.txtQuantity.Location = new System.Drawing.Point(69, 82);
			this.txtQuantity.Size = new System.Drawing.Size(123, 21);
			this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.lblQuantity.Location = new System.Drawing.Point(3, 82);
			this.imageList.Images.Clear();
			this.imageList.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("resource"));
			this.imageList.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("resource1"));
			this.imageList.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("resource2"));
			this.imageList.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("resource3"));
			this.StatusBar.Anchor = AnchorStyles.Bottom;
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
			this.StatusBar.Dock = DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(-12, 354);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 11;
			this.StatusBar.TabStop = false;
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnBack.BackgroundImage");
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 229);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("btnBack.PressedImage");
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1001;
			this.btnBack.Click += new EventHandler(this.btnBack_Click);
			this.txtAvisoNumber.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.txtAvisoNumber.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
			this.txtAvisoNumber.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.txtAvisoNumber.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.txtAvisoNumber.Location = new System.Drawing.Point(69, -1);
			this.txtAvisoNumber.Name = "txtAvisoNumber";
			this.txtAvisoNumber.Rotate = false;
			this.txtAvisoNumber.Size = new System.Drawing.Size(123, 21);
			this.txtAvisoNumber.StyleName = "LabelDefaultSmall";
			this.txtAvisoNumber.TabIndex = 1075;
			this.txtAvisoNumber.TabStop = false;
			this.txtAvisoNumber.Text = "2011/01/00001";
			this.txtAvisoNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.txtAvisoNumber.WordWrap = false;
			this.lblAvisoNr.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblAvisoNr.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
			this.lblAvisoNr.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblAvisoNr.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.lblAvisoNr.Location = new System.Drawing.Point(3, -1);
			this.lblAvisoNr.Name = "lblAvisoNr";
			this.lblAvisoNr.Rotate = false;
			this.lblAvisoNr.Size = new System.Drawing.Size(74, 20);
			this.lblAvisoNr.StyleName = "LabelDefaultSmall";
			this.lblAvisoNr.TabIndex = 1076;
			this.lblAvisoNr.TabStop = false;
			this.lblAvisoNr.Text = "Aviso#:";
			this.lblAvisoNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblAvisoNr.WordWrap = false;
			this.txtColloNr.Anchor = AnchorStyles.None;
			this.txtColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtColloNr.FieldValidator = null;
			this.txtColloNr.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
			this.txtColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtColloNr.IsNumeric = false;
			this.txtColloNr.Location = new System.Drawing.Point(69, 131);
			this.txtColloNr.Name = "txtColloNr";
			this.txtColloNr.Size = new System.Drawing.Size(123, 19);
			this.txtColloNr.StyleName = "TextBoxSmallDefault";
			this.txtColloNr.TabIndex = 11;
			this.txtColloNr.Text = "01234567890123456789";
			this.txtColloNr.KeyPress += new KeyPressEventHandler(this.txtColloNr_KeyPress);
			this.lblColloNr.Anchor = AnchorStyles.None;
			this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Regular);
			this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblColloNr.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.lblColloNr.Location = new System.Drawing.Point(4, 131);
			this.lblColloNr.Name = "lblColloNr";
			this.lblColloNr.Rotate = false;
			this.lblColloNr.Size = new System.Drawing.Size(73, 20);
			this.lblColloNr.StyleName = "LabelDefault";
			this.lblColloNr.TabIndex = 1092;
			this.lblColloNr.TabStop = false;
			this.lblColloNr.Text = "Collo#:";
			this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblColloNr.WordWrap = false;
			this.lblDestinationZone.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblDestinationZone.Font = new System.Drawing.Font("Verdana", 13f, System.Drawing.FontStyle.Regular);
			this.lblDestinationZone.ForeColor = System.Drawing.Color.White;
			this.lblDestinationZone.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblDestinationZone.Location = new System.Drawing.Point(49, 199);
			this.lblDestinationZone.Name = "lblDestinationZone";
			this.lblDestinationZone.Rotate = false;
			this.lblDestinationZone.Size = new System.Drawing.Size(143, 23);
			this.lblDestinationZone.StyleName = "LabelCenterLarge";
			this.lblDestinationZone.TabIndex = 1094;
			this.lblDestinationZone.TabStop = false;
			this.lblDestinationZone.Text = "Zone";
			this.lblDestinationZone.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblDestinationZone.WordWrap = false;
			this.lblDestinationCollo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblDestinationCollo.Font = new System.Drawing.Font("Verdana", 13f, System.Drawing.FontStyle.Regular);
			this.lblDestinationCollo.ForeColor = System.Drawing.Color.White;
			this.lblDestinationCollo.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblDestinationCollo.Location = new System.Drawing.Point(49, 249);
			this.lblDestinationCollo.Name = "lblDestinationCollo";
			this.lblDestinationCollo.Rotate = false;
			this.lblDestinationCollo.Size = new System.Drawing.Size(143, 23);
			this.lblDestinationCollo.StyleName = "LabelCenterLarge";
			this.lblDestinationCollo.TabIndex = 1095;
			this.lblDestinationCollo.TabStop = false;
			this.lblDestinationCollo.Text = "01234568790123456789";
			this.lblDestinationCollo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
			this.lblDestinationCollo.WordWrap = false;
			this.lblDestinationColloLabel.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblDestinationColloLabel.Font = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Regular);
			this.lblDestinationColloLabel.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblDestinationColloLabel.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblDestinationColloLabel.Location = new System.Drawing.Point(49, 237);
			this.lblDestinationColloLabel.Name = "lblDestinationColloLabel";
			this.lblDestinationColloLabel.Rotate = false;
			this.lblDestinationColloLabel.Size = new System.Drawing.Size(143, 15);
			this.lblDestinationColloLabel.StyleName = "LabelCenterSmall";
			this.lblDestinationColloLabel.TabIndex = 1096;
			this.lblDestinationColloLabel.TabStop = false;
			this.lblDestinationColloLabel.Text = "Gesamt";
			this.lblDestinationColloLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblDestinationColloLabel.WordWrap = false;
			this.lblProgressDelivered.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblProgressDelivered.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
			this.lblProgressDelivered.ForeColor = System.Drawing.Color.White;
			this.lblProgressDelivered.HorizontalContentAlignment = HorizontalAlignment.Right;
			this.lblProgressDelivered.Location = new System.Drawing.Point(191, 103);
			this.lblProgressDelivered.Name = "lblProgressDelivered";
			this.lblProgressDelivered.Rotate = false;
			this.lblProgressDelivered.Size = new System.Drawing.Size(48, 23);
			this.lblProgressDelivered.StyleName = "LabelCenterDefault";
			this.lblProgressDelivered.TabIndex = 1098;
			this.lblProgressDelivered.TabStop = false;
			this.lblProgressDelivered.Text = "123,45";
			this.lblProgressDelivered.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblProgressDelivered.WordWrap = false;
			this.lblProgressLabel.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblProgressLabel.Font = new System.Drawing.Font("Tahoma", 6f, System.Drawing.FontStyle.Regular);
			this.lblProgressLabel.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblProgressLabel.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblProgressLabel.Location = new System.Drawing.Point(193, 90);
			this.lblProgressLabel.Name = "lblProgressLabel";
			this.lblProgressLabel.Rotate = false;
			this.lblProgressLabel.Size = new System.Drawing.Size(45, 15);
			this.lblProgressLabel.StyleName = "LabelCenterSmall";
			this.lblProgressLabel.TabIndex = 1097;
			this.lblProgressLabel.TabStop = false;
			this.lblProgressLabel.Text = "Fortschritt";
			this.lblProgressLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblProgressLabel.WordWrap = false;
			this.lblProgressLabelOf.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblProgressLabelOf.Font = new System.Drawing.Font("Tahoma", 6f, System.Drawing.FontStyle.Regular);
			this.lblProgressLabelOf.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblProgressLabelOf.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblProgressLabelOf.Location = new System.Drawing.Point(193, 125);
			this.lblProgressLabelOf.Name = "lblProgressLabelOf";
			this.lblProgressLabelOf.Rotate = false;
			this.lblProgressLabelOf.Size = new System.Drawing.Size(45, 15);
			this.lblProgressLabelOf.StyleName = "LabelCenterSmall";
			this.lblProgressLabelOf.TabIndex = 1099;
			this.lblProgressLabelOf.TabStop = false;
			this.lblProgressLabelOf.Text = "von";
			this.lblProgressLabelOf.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblProgressLabelOf.WordWrap = false;
			this.lblProgressAnnounced.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblProgressAnnounced.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular);
			this.lblProgressAnnounced.ForeColor = System.Drawing.Color.White;
			this.lblProgressAnnounced.HorizontalContentAlignment = HorizontalAlignment.Right;
			this.lblProgressAnnounced.Location = new System.Drawing.Point(191, 137);
			this.lblProgressAnnounced.Name = "lblProgressAnnounced";
			this.lblProgressAnnounced.Rotate = false;
			this.lblProgressAnnounced.Size = new System.Drawing.Size(48, 23);
			this.lblProgressAnnounced.StyleName = "LabelCenterDefault";
			this.lblProgressAnnounced.TabIndex = 1100;
			this.lblProgressAnnounced.TabStop = false;
			this.lblProgressAnnounced.Text = "999,99";
			this.lblProgressAnnounced.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblProgressAnnounced.WordWrap = false;
			this.lblDestination.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblDestination.Font = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Regular);
			this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblDestination.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblDestination.Location = new System.Drawing.Point(49, 188);
			this.lblDestination.Name = "lblDestination";
			this.lblDestination.Rotate = false;
			this.lblDestination.Size = new System.Drawing.Size(143, 15);
			this.lblDestination.StyleName = "LabelCenterSmall";
			this.lblDestination.TabIndex = 1101;
			this.lblDestination.TabStop = false;
			this.lblDestination.Text = "Gesamt";
			this.lblDestination.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblDestination.WordWrap = false;
			this.btnAvisoInfo.Attention = false;
			this.btnAvisoInfo.AttentionImage = null;
			this.btnAvisoInfo.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnAvisoInfo.BackgroundImage");
			this.btnAvisoInfo.Caption = "";
			this.btnAvisoInfo.CaptionMargin = 0;
			this.btnAvisoInfo.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnAvisoInfo.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("btnAvisoInfo.DisabledImage");
			this.btnAvisoInfo.Enabled = false;
			this.btnAvisoInfo.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular);
			this.btnAvisoInfo.LabelWidth = 0;
			this.btnAvisoInfo.Location = new System.Drawing.Point(196, 3);
			this.btnAvisoInfo.Name = "btnAvisoInfo";
			this.btnAvisoInfo.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("btnAvisoInfo.PressedImage");
			this.btnAvisoInfo.Size = new System.Drawing.Size(40, 40);
			this.btnAvisoInfo.StretchImage = true;
			this.btnAvisoInfo.StyleName = "ButtonDefault";
			this.btnAvisoInfo.TabIndex = 1002;
			this.btnArticleInfo.Attention = false;
			this.btnArticleInfo.AttentionImage = null;
			this.btnArticleInfo.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnArticleInfo.BackgroundImage");
			this.btnArticleInfo.Caption = "";
			this.btnArticleInfo.CaptionMargin = 0;
			this.btnArticleInfo.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnArticleInfo.DisabledImage = (System.Drawing.Image)componentResourceManager.GetObject("btnArticleInfo.DisabledImage");
			this.btnArticleInfo.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular);
			this.btnArticleInfo.LabelWidth = 0;
			this.btnArticleInfo.Location = new System.Drawing.Point(196, 46);
			this.btnArticleInfo.Name = "btnArticleInfo";
			this.btnArticleInfo.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("btnArticleInfo.PressedImage");
			this.btnArticleInfo.Size = new System.Drawing.Size(40, 40);
			this.btnArticleInfo.StretchImage = true;
			this.btnArticleInfo.StyleName = "ButtonDefault";
			this.btnArticleInfo.TabIndex = 1003;
			this.btnArticleInfo.Click += new EventHandler(this.btnArticleInfo_Click);
			this.btnOK.Attention = false;
			this.btnOK.AttentionImage = null;
			this.btnOK.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnOK.BackgroundImage");
			this.btnOK.Caption = "";
			this.btnOK.CaptionMargin = 0;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnOK.DisabledImage = null;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular);
			this.btnOK.LabelWidth = 0;
			this.btnOK.Location = new System.Drawing.Point(196, 229);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("btnOK.PressedImage");
			this.btnOK.Size = new System.Drawing.Size(40, 40);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonDefault";
			this.btnOK.TabIndex = 1004;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.panel1.Location = new System.Drawing.Point(34, 90);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(100, 100);
			this.btnAvisoPosList.Attention = false;
			this.btnAvisoPosList.AttentionImage = null;
			this.btnAvisoPosList.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnAvisoPosList.BackgroundImage");
			this.btnAvisoPosList.Caption = "";
			this.btnAvisoPosList.CaptionMargin = 0;
			this.btnAvisoPosList.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnAvisoPosList.DisabledImage = null;
			this.btnAvisoPosList.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular);
			this.btnAvisoPosList.LabelWidth = 0;
			this.btnAvisoPosList.Location = new System.Drawing.Point(196, 183);
			this.btnAvisoPosList.Name = "btnAvisoPosList";
			this.btnAvisoPosList.PressedImage = (System.Drawing.Image)componentResourceManager.GetObject("btnAvisoPosList.PressedImage");
			this.btnAvisoPosList.Size = new System.Drawing.Size(40, 40);
			this.btnAvisoPosList.StretchImage = true;
			this.btnAvisoPosList.StyleName = "ButtonDefault";
			this.btnAvisoPosList.TabIndex = 1119;
			this.btnAvisoPosList.Click += new EventHandler(this.btnAvisoPosList_Click);
			this.txtNumberOfArticleLabels.Anchor = AnchorStyles.None;
			this.txtNumberOfArticleLabels.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtNumberOfArticleLabels.FieldValidator = null;
			this.txtNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Regular);
			this.txtNumberOfArticleLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtNumberOfArticleLabels.IsNumeric = false;
			this.txtNumberOfArticleLabels.Location = new System.Drawing.Point(157, 106);
			this.txtNumberOfArticleLabels.Name = "txtNumberOfArticleLabels";
			this.txtNumberOfArticleLabels.Size = new System.Drawing.Size(35, 21);
			this.txtNumberOfArticleLabels.StyleName = "TextBoxDefault";
			this.txtNumberOfArticleLabels.TabIndex = 10;
			this.txtNumberOfArticleLabels.Text = "1";
			this.txtNumberOfArticleLabels.KeyPress += new KeyPressEventHandler(this.txtNumberOfArticleLabels_KeyPress);
			this.lblNumberOfArticleLabels.Anchor = AnchorStyles.None;
			this.lblNumberOfArticleLabels.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Regular);
			this.lblNumberOfArticleLabels.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblNumberOfArticleLabels.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.lblNumberOfArticleLabels.Location = new System.Drawing.Point(4, 106);
			this.lblNumberOfArticleLabels.Name = "lblNumberOfArticleLabels";
			this.lblNumberOfArticleLabels.Rotate = false;
			this.lblNumberOfArticleLabels.Size = new System.Drawing.Size(147, 21);
			this.lblNumberOfArticleLabels.StyleName = "LabelDefault";
			this.lblNumberOfArticleLabels.TabIndex = 1121;
			this.lblNumberOfArticleLabels.TabStop = false;
			this.lblNumberOfArticleLabels.Text = "No. Article Labels";
			this.lblNumberOfArticleLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblNumberOfArticleLabels.WordWrap = false;
			this.lblLocationPick.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblLocationPick.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
			this.lblLocationPick.ForeColor = System.Drawing.Color.White;
			this.lblLocationPick.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblLocationPick.Location = new System.Drawing.Point(49, 216);
			this.lblLocationPick.Name = "lblLocationPick";
			this.lblLocationPick.Rotate = false;
			this.lblLocationPick.Size = new System.Drawing.Size(143, 23);
			this.lblLocationPick.StyleName = "LabelCenterSmall";
			this.lblLocationPick.TabIndex = 1122;
			this.lblLocationPick.TabStop = false;
			this.lblLocationPick.Text = "42004";
			this.lblLocationPick.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblLocationPick.WordWrap = false;
			this.txtColloSrc.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.txtColloSrc.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
			this.txtColloSrc.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.txtColloSrc.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.txtColloSrc.Location = new System.Drawing.Point(69, 15);
			this.txtColloSrc.Name = "txtColloSrc";
			this.txtColloSrc.Rotate = false;
			this.txtColloSrc.Size = new System.Drawing.Size(123, 21);
			this.txtColloSrc.StyleName = "LabelDefaultSmall";
			this.txtColloSrc.TabIndex = 1123;
			this.txtColloSrc.TabStop = false;
			this.txtColloSrc.Text = "0088880009";
			this.txtColloSrc.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.txtColloSrc.WordWrap = false;
			this.lblColloSrc.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblColloSrc.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular);
			this.lblColloSrc.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblColloSrc.HorizontalContentAlignment = HorizontalAlignment.Left;
			this.lblColloSrc.Location = new System.Drawing.Point(3, 15);
			this.lblColloSrc.Name = "lblColloSrc";
			this.lblColloSrc.Rotate = false;
			this.lblColloSrc.Size = new System.Drawing.Size(74, 20);
			this.lblColloSrc.StyleName = "LabelDefaultSmall";
			this.lblColloSrc.TabIndex = 1124;
			this.lblColloSrc.TabStop = false;
			this.lblColloSrc.Text = "Quellcollo";
			this.lblColloSrc.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblColloSrc.WordWrap = false;
			this.lblQNeeded.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			this.lblQNeeded.Font = new System.Drawing.Font("Verdana", 13f, System.Drawing.FontStyle.Regular);
			this.lblQNeeded.ForeColor = System.Drawing.Color.White;
			this.lblQNeeded.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblQNeeded.Location = new System.Drawing.Point(49, 165);
			this.lblQNeeded.Name = "lblQNeeded";
			this.lblQNeeded.Rotate = false;
			this.lblQNeeded.Size = new System.Drawing.Size(143, 23);
			this.lblQNeeded.StyleName = "LabelCenterLarge";
			this.lblQNeeded.TabIndex = 1126;
			this.lblQNeeded.TabStop = false;
			this.lblQNeeded.Text = "Zone";
			this.lblQNeeded.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblQNeeded.WordWrap = false;
			this.lblQNeededHeader.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblQNeededHeader.Font = new System.Drawing.Font("Verdana", 7f, System.Drawing.FontStyle.Regular);
			this.lblQNeededHeader.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblQNeededHeader.HorizontalContentAlignment = HorizontalAlignment.Center;
			this.lblQNeededHeader.Location = new System.Drawing.Point(49, 151);
			this.lblQNeededHeader.Name = "lblQNeededHeader";
			this.lblQNeededHeader.Rotate = false;
			this.lblQNeededHeader.Size = new System.Drawing.Size(143, 15);
			this.lblQNeededHeader.StyleName = "LabelCenterSmall";
			this.lblQNeededHeader.TabIndex = 1127;
			this.lblQNeededHeader.TabStop = false;
			this.lblQNeededHeader.Text = "Gesamt";
			this.lblQNeededHeader.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
			this.lblQNeededHeader.WordWrap = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new System.Drawing.Size(240, 294);
			base.Controls.Add(this.lblQNeeded);
			base.Controls.Add(this.lblQNeededHeader);
			base.Controls.Add(this.txtNumberOfArticleLabels);
			base.Controls.Add(this.lblNumberOfArticleLabels);
			base.Controls.Add(this.btnAvisoPosList);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnArticleInfo);
			base.Controls.Add(this.btnAvisoInfo);
			base.Controls.Add(this.lblProgressAnnounced);
			base.Controls.Add(this.lblProgressLabelOf);
			base.Controls.Add(this.lblProgressDelivered);
			base.Controls.Add(this.lblProgressLabel);
			base.Controls.Add(this.txtColloNr);
			base.Controls.Add(this.lblColloNr);
			base.Controls.Add(this.txtAvisoNumber);
			base.Controls.Add(this.lblAvisoNr);
			base.Controls.Add(this.btnBack);
			base.Controls.Add(this.StatusBar);
			base.Controls.Add(this.lblDestinationCollo);
			base.Controls.Add(this.lblDestinationZone);
			base.Controls.Add(this.lblDestination);
			base.Controls.Add(this.lblDestinationColloLabel);
			base.Controls.Add(this.lblLocationPick);
			base.Controls.Add(this.txtColloSrc);
			base.Controls.Add(this.lblColloSrc);
			base.Name = "FormGoodsReceiptAndSortByCollo";
			this.Text = "Sortierte Warenübernahme";
			base.Controls.SetChildIndex(this.lblColloSrc, 0);
			base.Controls.SetChildIndex(this.txtColloSrc, 0);
			base.Controls.SetChildIndex(this.lblLocationPick, 0);
			base.Controls.SetChildIndex(this.lblDestinationColloLabel, 0);
			base.Controls.SetChildIndex(this.lblDestination, 0);
			base.Controls.SetChildIndex(this.lblDestinationZone, 0);
			base.Controls.SetChildIndex(this.lblDestinationCollo, 0);
			base.Controls.SetChildIndex(this.StatusBar, 0);
			base.Controls.SetChildIndex(this.btnBack, 0);
			base.Controls.SetChildIndex(this.lblAvisoNr, 0);
			base.Controls.SetChildIndex(this.txtAvisoNumber, 0);
			base.Controls.SetChildIndex(this.lblColloNr, 0);
			base.Controls.SetChildIndex(this.txtColloNr, 0);
			base.Controls.SetChildIndex(this.lblProgressLabel, 0);
			base.Controls.SetChildIndex(this.lblProgressDelivered, 0);
			base.Controls.SetChildIndex(this.lblProgressLabelOf, 0);
			base.Controls.SetChildIndex(this.lblProgressAnnounced, 0);
			base.Controls.SetChildIndex(this.btnAvisoInfo, 0);
			base.Controls.SetChildIndex(this.btnArticleInfo, 0);
			base.Controls.SetChildIndex(this.btnOK, 0);
			base.Controls.SetChildIndex(this.txtReq, 0);
			base.Controls.SetChildIndex(this.txtArticleNumber, 0);
			base.Controls.SetChildIndex(this.lblArticleDetails, 0);
			base.Controls.SetChildIndex(this.lblQuantity, 0);
			base.Controls.SetChildIndex(this.btnAvisoPosList, 0);
			base.Controls.SetChildIndex(this.lblNumberOfArticleLabels, 0);
			base.Controls.SetChildIndex(this.txtNumberOfArticleLabels, 0);
			base.Controls.SetChildIndex(this.lblQNeededHeader, 0);
			base.Controls.SetChildIndex(this.lblReq, 0);
			base.Controls.SetChildIndex(this.txtQuantity, 0);
			base.Controls.SetChildIndex(this.lblArticleNumber, 0);
			base.Controls.SetChildIndex(this.lblQNeeded, 0);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Overrides the base handler so this screen also resolves where the looked-up article
		/// goes.
		/// </summary>
		public override void ViewModelArticleLookupCompleted(object sender, EventArgs e)
		{
			base.ViewModelArticleLookupCompleted(sender, e);
			// The base lookup runs first so the article is in place before its destination zone,
			// package and pick location are fetched.
			this.ViewModel.GetArticleDestination();
		}
	}
}

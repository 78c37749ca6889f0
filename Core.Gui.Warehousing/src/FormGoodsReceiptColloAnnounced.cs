/*
 * Builds a Windows Forms screen for one Aviso and binds its controls to a
 * VMGoodsReceiptColloAnnounced view model that the constructor creates. XBinding links each
 * control to a view-model property. Text and combo selections write back as they change, while
 * visibility and the damage list only flow from the view model to the controls. User actions call
 * view-model methods: Enter in the package number box, the goods-receipt and OK buttons, key
 * commands, picture button events, and double-click or Enter on the grid. A successful finish
 * raises GoodsReceiptFinished and then closes the form. ApplyResources sets the localized captions
 * and builds the grid's only table style, which reads the list type that SetDataBindings bound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Base;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.Resource;

namespace Core.Gui.Warehousing
{
	/// <summary>
	/// Keeps no business state of its own; everything shown or edited lives on ViewModel.
	/// </summary>
	public class FormGoodsReceiptColloAnnounced : FormBase
	{
		#region Properties

		/// <summary>
		/// Assigned once in the constructor. The private setter keeps callers from replacing it,
		/// which would leave every binding pointing at the old instance.
		/// </summary>
		public VMGoodsReceiptColloAnnounced ViewModel { get; private set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Builds the screen for one delivery notice. IsProcessing stays true while the controls
		/// and bindings are created and is always reset in finally. Any exception is logged and
		/// shown, and the form is still returned.
		/// </summary>
		public FormGoodsReceiptColloAnnounced(Aviso aviso)
		{
			try
			{
				this.IsProcessing = true;
				// Must run first, because it creates every control that the following lines
				// configure or bind.
				InitializeComponent();
				// The view model must exist before SetDataBindings, because every binding below
				// reads from it.
				ViewModel = new VMGoodsReceiptColloAnnounced
				{
					Aviso = aviso
				};
				this.TakePictureButton.Type = "Collo";
				SetDataBindings();
				// Replaces the title set in InitializeComponent with the localized caption.
				this.Text = Caption.FRM_GoodsReceiptColloAnnounced;
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
				// ToString includes the exception type, message and stack trace, so the user sees
				// all of it.
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				this.IsProcessing = false;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Replaces the designer placeholder texts with resource strings. The field labels get a
		/// trailing colon, and the three progress labels do not.
		/// </summary>
		public override void ApplyResources()
		{
			lblAvisoNr.Text = Resource.Warehouse.Field_AvisoNumber + ":";
			lblColloNr.Text = Resource.Common.Field_ColloNumber + ":";

			lblPackageType.Text = Resource.Caption.FRM_TransportPackageTypeTraded + ":";

			lblDimensions.Text = Resource.Common.Field_Dimensions + ":";
			lblWeight.Text = Resource.Common.Field_Weight + ":";
			lblDamage.Text = Resource.Common.Field_damaged + ":";

			lblProgressLabel.Text = Resource.Warehouse.Field_Progress;
			lblProgressLabelOf.Text = Resource.Warehouse.Field_ProgressOf;
			lblProgressLabelColli.Text = Resource.Common.Field_Colli;

			// The photo button is shown only when this client setting is on. Otherwise it is
			// hidden and the caption is never set.
			if (Configuration.IsClientConfigSet(ClientConfigNames.ArticleRegistrationWithPlanDimensions))
			{
				this.TakePictureButton.Caption = Caption.BTN_Photo;
			}
			else
			{
				this.TakePictureButton.Visible = false;
			}

			// Depends on SetDataBindings having already bound ArticleList to the grid.
			ApplyTableLayoutDataFound();
		}

		/// <summary>
		/// Reads the runtime type of the grid's DataSource, so ArticleList must already be bound to
		/// a non-null value. Otherwise GetType throws.
		/// </summary>
		private void ApplyTableLayoutDataFound()
		{
			// A fresh style is built on each call and replaces the existing one below.
			DataGridTableStyle  tableStyle = new DataGridTableStyle ();
			// A table style only applies when its MappingName matches the bound list's type name.
			// If ArticleList changes type, the column style below stops applying.
			tableStyle.MappingName = this.gridArticleList.DataSource.GetType().Name;
			// Divides whatever height the grid currently has, so this must run only once per form.
			// For example, with a Multiplicator of 3, the designer height of 75 becomes 25.
			this.gridArticleList.PreferredRowHeight = gridArticleList.PreferredRowHeight / DataStoreManager.Multiplicator;

			DataGridTextBoxColumn column;

			column = new DataGridTextBoxColumn ();
			// Each row shows only the item's AvisoInformation property; the designer already hides
			// the column and row headers.
			column.MappingName = "AvisoInformation";
			// Integer division. For example, with a Multiplicator of 3, the width is 800 / 3 =
			// 266.
			column.Width = 800 / DataStoreManager.Multiplicator;
			// A null AvisoInformation is drawn as a dash instead of an empty cell.
			column.NullText = "-";
			tableStyle.GridColumnStyles.Add(column);


			// Clearing first leaves exactly one style on the grid.
			this.gridArticleList.TableStyles.Clear();
			this.gridArticleList.TableStyles.Add(tableStyle);

		}

		private void SetDataBindings()
		{
			// The form's IsActivated follows the view model's IsScannerEnabled, so scanning is
			// switched through the view model.
			this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged ));
			// The switch in OnKeyDown and the text box handlers still run whether or not scanning
			// is active; only IsActivated follows the view model.
			this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			// A nested path, so the label shows the Number of the Aviso given to the constructor.
			this.txtAvisoNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "Aviso.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));

			this.txtColloNr.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));

			// The combo draws each entry's Name, per the DisplayMember set in the designer.
			this.cboPackageType.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
			this.cboPackageType.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, "") );

			// Visibility bindings use DataSourceUpdateMode.Never, so showing or hiding a control
			// never writes back to the view model.
			this.lblDimensions.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.lblX.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.lblX2.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtLength.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			// Each dimension box writes to the matching property of the view model's Collo. The
			// designer sets IsNumeric to false, so the boxes do no numeric check of their own.
			this.txtLength.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			this.txtWidth.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtWidth.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			this.txtHeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloDimensions", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtHeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

			this.lblWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloWeight", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowColloWeight", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.txtWeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

			this.lblDamage.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowDamagedSubStatus", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.cbDamagedStatus.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShowDamagedSubStatus", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			// The damage sub-status list is only read from the view model; the combo never pushes
			// its DataSource back.
			this.cbDamagedStatus.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "DMGSubStatusList", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
			this.cbDamagedStatus.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "DMGSubStatusSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
			
			// The delivered and announced labels together form the progress display, shown as
			// delivered of announced colli.
			this.lblProgressDelivered.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityDeliveredFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			this.lblProgressAnnounced.DataBindings.Add(new XBinding("Text", this.ViewModel, "QuantityAnnouncedFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));

			// This DataSource is what ApplyTableLayoutDataFound inspects to name the table style.
			this.gridArticleList.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ArticleList", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		private void BtnBackClick(object sender, EventArgs e)
		{
			// Closes without a prompt or a finish call, so GoodsReceiptFinished is not raised on
			// this path.
			Close();
		}

		/// <summary>
		/// The YesNo dialog defaults to Yes. The form closes only when GoodsReceiptFinish returns
		/// true; on false it stays open.
		/// </summary>
		private void BtnOKClick(object sender, EventArgs e)
		{
			// Anything other than Yes, including closing the dialog, leaves the form open with no
			// change.
			if (MessageBox.Show(SystemMessage.Message_FinishGoodsReceipt, SystemMessage.Message_FinishGoodsReceiptTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				if (ViewModel.GoodsReceiptFinish() == true)
				{
					if (GoodsReceiptFinished != null)
					{
						// Raised before Close, so subscribers run while this form is still open
						// and receive the same Aviso instance.
						GoodsReceiptFinished(this, new GoodsReceiptFinishedEventArgs { Aviso = ViewModel.Aviso });
					}
					Close();
				}
			}
		}


		/// <summary>
		/// Raised only from BtnOKClick, and only after GoodsReceiptFinish returned true. It is null
		/// when nothing has subscribed, which the caller checks.
		/// </summary>
		public event EventHandler<GoodsReceiptFinishedEventArgs> GoodsReceiptFinished;


		/// <summary>
		/// The base handler runs first. Keys that map to no command, or to other commands, are
		/// ignored here.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			// Maps the key to a command for this form; keys with no mapping fall through the
			// switch unchanged.
			var command = KeyCommandExecuter.Current.LookupCommand(this, e);

			switch (command)
			{
				case KeyCommands.GoodsReceiptAutoFillCharge:
					// Fills the charge with its default value through the view model; nothing on
					// this form is set directly.
					ViewModel.SetChargeToDefault();
					break;

				case KeyCommands.PrintColloLabel:
					// Prints a single package label per key press.
					ViewModel.ColloLabelPrint(1);
					break;

			}
		}
		#endregion

		private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
		{
			// The file name must be stored before SetPicture, which runs right after it.
			ViewModel.PictureFileName = e.FileName;
			ViewModel.SetPicture();
		}

		private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
		{
			// Cancels the capture before it starts whenever the view model reports the picture
			// button as disabled.
			e.Cancel = !ViewModel.IsPictureButtonEnabled();
		}

		/// <summary>
		/// Only Enter triggers the lookup. Other keys just edit the package number.
		/// </summary>
		private void txtColloNr_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys.Enter cast to char is 13, the carriage return that the text box reports for the
			// Enter key.
			if (e.KeyChar == (char)Keys.Enter)
			{
				ViewModel.LookupColloNumber();
			}
		}

		private void btnGoodsReceipt_Click(object sender, EventArgs e)
		{
			// Unlike BtnOKClick, this runs without a confirmation and leaves the form open.
			ViewModel.GoodsReceipt();
		}

		private void gridArticleList_DoubleClick(object sender, EventArgs e)
		{
			// Double-click and Enter on the grid both lead to the same detail view.
			OpenDetails();
		}

		private void gridArticleList_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				// Uses the same Enter check as txtColloNr_KeyPress, so both keys open the details
				// of the currently selected row.
				OpenDetails();
			}
		}
		private void OpenDetails()
		{
			// The as cast yields null when the selected item is not an AvisoPosColloAnnounced, and
			// that null is passed to the detail form.
			FormGoodsReceiptColloAnnouncedArticleDetail form = new FormGoodsReceiptColloAnnouncedArticleDetail(this.gridArticleList.SelectedItem as AvisoPosColloAnnounced);
			this.ShowForm(form);
			// Re-raises ArticleList after the detail form has been shown, so the grid binding
			// re-reads the list.
			ViewModel.RaisePropertyChanged("ArticleList");
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not from a finalizer, where
			// disposing is false.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class is always called, whether or not disposing is true, so it can release
			// its own resources.
			base.Dispose(disposing);
		}
		#endregion Dispose

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsReceiptColloAnnounced));
			this.imageList = new System.Windows.Forms.ImageList();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.txtAvisoNumber = new Core.Controls.LabelExtended();
			this.lblAvisoNr = new Core.Controls.LabelExtended();
			this.txtColloNr = new Core.Controls.TextBoxExtended();
			this.lblColloNr = new Core.Controls.LabelExtended();
			this.lblProgressDelivered = new Core.Controls.LabelExtended();
			this.lblProgressLabel = new Core.Controls.LabelExtended();
			this.lblProgressLabelOf = new Core.Controls.LabelExtended();
			this.lblProgressAnnounced = new Core.Controls.LabelExtended();
			this.btnOK = new Core.Controls.ButtonExtended();
			this.lblPackageType = new Core.Controls.LabelExtended();
			this.cboPackageType = new Core.Controls.ComboBoxExtended();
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
			this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
			this.gridArticleList = new Core.Controls.DataGridExtended();
			this.btnGoodsReceipt = new Core.Controls.ButtonExtended();
			this.lblProgressLabelColli = new Core.Controls.LabelExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.Images.Clear();
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			// 
			// StatusBar
			// 
			this.StatusBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(-17, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 11;
			this.StatusBar.TabStop = false;
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 229);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1001;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// txtAvisoNumber
			// 
			this.txtAvisoNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.txtAvisoNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.txtAvisoNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.txtAvisoNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtAvisoNumber.Location = new System.Drawing.Point(69, 4);
			this.txtAvisoNumber.Name = "txtAvisoNumber";
			this.txtAvisoNumber.Rotate = false;
			this.txtAvisoNumber.Size = new System.Drawing.Size(123, 21);
			this.txtAvisoNumber.StyleName = "LabelDefault";
			this.txtAvisoNumber.TabIndex = 1075;
			this.txtAvisoNumber.TabStop = false;
			this.txtAvisoNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.txtAvisoNumber.WordWrap = false;
			// 
			// lblAvisoNr
			// 
			this.lblAvisoNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.lblAvisoNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblAvisoNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblAvisoNr.Location = new System.Drawing.Point(3, 4);
			this.lblAvisoNr.Name = "lblAvisoNr";
			this.lblAvisoNr.Rotate = false;
			this.lblAvisoNr.Size = new System.Drawing.Size(71, 18);
			this.lblAvisoNr.StyleName = "LabelDefault";
			this.lblAvisoNr.TabIndex = 1076;
			this.lblAvisoNr.TabStop = false;
			this.lblAvisoNr.Text = "Aviso#:";
			this.lblAvisoNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblAvisoNr.WordWrap = false;
			// 
			// txtColloNr
			// 
			this.txtColloNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtColloNr.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtColloNr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtColloNr.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtColloNr.IsNumeric = false;
			this.txtColloNr.Location = new System.Drawing.Point(69, 24);
			this.txtColloNr.Name = "txtColloNr";
			this.txtColloNr.Size = new System.Drawing.Size(123, 19);
			this.txtColloNr.StyleName = "TextBoxSmallDefault";
			this.txtColloNr.TabIndex = 7;
			this.txtColloNr.Text = "01234567890123456789";
			this.txtColloNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColloNr_KeyPress);
			// 
			// lblColloNr
			// 
			this.lblColloNr.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblColloNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblColloNr.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColloNr.Location = new System.Drawing.Point(3, 24);
			this.lblColloNr.Name = "lblColloNr";
			this.lblColloNr.Rotate = false;
			this.lblColloNr.Size = new System.Drawing.Size(71, 18);
			this.lblColloNr.StyleName = "LabelDefault";
			this.lblColloNr.TabIndex = 1092;
			this.lblColloNr.TabStop = false;
			this.lblColloNr.Text = "Collo#:";
			this.lblColloNr.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblColloNr.WordWrap = false;
			// 
			// lblProgressDelivered
			// 
			this.lblProgressDelivered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblProgressDelivered.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.lblProgressDelivered.ForeColor = System.Drawing.Color.White;
			this.lblProgressDelivered.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblProgressDelivered.Location = new System.Drawing.Point(192, 31);
			this.lblProgressDelivered.Name = "lblProgressDelivered";
			this.lblProgressDelivered.Rotate = false;
			this.lblProgressDelivered.Size = new System.Drawing.Size(48, 23);
			this.lblProgressDelivered.StyleName = "LabelCenterDefault";
			this.lblProgressDelivered.TabIndex = 1098;
			this.lblProgressDelivered.TabStop = false;
			this.lblProgressDelivered.Text = "123,45";
			this.lblProgressDelivered.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblProgressDelivered.WordWrap = false;
			// 
			// lblProgressLabel
			// 
			this.lblProgressLabel.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblProgressLabel.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
			this.lblProgressLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblProgressLabel.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblProgressLabel.Location = new System.Drawing.Point(194, 18);
			this.lblProgressLabel.Name = "lblProgressLabel";
			this.lblProgressLabel.Rotate = false;
			this.lblProgressLabel.Size = new System.Drawing.Size(45, 15);
			this.lblProgressLabel.StyleName = "LabelCenterSmall";
			this.lblProgressLabel.TabIndex = 1097;
			this.lblProgressLabel.TabStop = false;
			this.lblProgressLabel.Text = "Fortschritt";
			this.lblProgressLabel.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblProgressLabel.WordWrap = false;
			// 
			// lblProgressLabelOf
			// 
			this.lblProgressLabelOf.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblProgressLabelOf.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
			this.lblProgressLabelOf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblProgressLabelOf.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblProgressLabelOf.Location = new System.Drawing.Point(194, 53);
			this.lblProgressLabelOf.Name = "lblProgressLabelOf";
			this.lblProgressLabelOf.Rotate = false;
			this.lblProgressLabelOf.Size = new System.Drawing.Size(45, 15);
			this.lblProgressLabelOf.StyleName = "LabelCenterSmall";
			this.lblProgressLabelOf.TabIndex = 1099;
			this.lblProgressLabelOf.TabStop = false;
			this.lblProgressLabelOf.Text = "von";
			this.lblProgressLabelOf.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblProgressLabelOf.WordWrap = false;
			// 
			// lblProgressAnnounced
			// 
			this.lblProgressAnnounced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblProgressAnnounced.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.lblProgressAnnounced.ForeColor = System.Drawing.Color.White;
			this.lblProgressAnnounced.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblProgressAnnounced.Location = new System.Drawing.Point(192, 65);
			this.lblProgressAnnounced.Name = "lblProgressAnnounced";
			this.lblProgressAnnounced.Rotate = false;
			this.lblProgressAnnounced.Size = new System.Drawing.Size(48, 23);
			this.lblProgressAnnounced.StyleName = "LabelCenterDefault";
			this.lblProgressAnnounced.TabIndex = 1100;
			this.lblProgressAnnounced.TabStop = false;
			this.lblProgressAnnounced.Text = "999,99";
			this.lblProgressAnnounced.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblProgressAnnounced.WordWrap = false;
			// 
			// btnOK
			// 
			this.btnOK.Attention = false;
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Caption = "";
			this.btnOK.CaptionMargin = 0;
			this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnOK.LabelWidth = 0;
			this.btnOK.Location = new System.Drawing.Point(196, 229);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
			this.btnOK.Size = new System.Drawing.Size(40, 40);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonDefault";
			this.btnOK.TabIndex = 1004;
			this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
			// 
			// lblPackageType
			// 
			this.lblPackageType.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblPackageType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblPackageType.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblPackageType.Location = new System.Drawing.Point(3, 52);
			this.lblPackageType.Name = "lblPackageType";
			this.lblPackageType.Rotate = false;
			this.lblPackageType.Size = new System.Drawing.Size(71, 18);
			this.lblPackageType.StyleName = "LabelDefault";
			this.lblPackageType.TabIndex = 1117;
			this.lblPackageType.TabStop = false;
			this.lblPackageType.Text = "Qty PT:";
			this.lblPackageType.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblPackageType.WordWrap = false;
			// 
			// cboPackageType
			// 
			this.cboPackageType.DisplayMember = "Name";
			this.cboPackageType.Location = new System.Drawing.Point(69, 49);
			this.cboPackageType.Name = "cboPackageType";
			this.cboPackageType.Size = new System.Drawing.Size(123, 22);
			this.cboPackageType.StyleName = "ComboBoxDefault";
			this.cboPackageType.TabIndex = 9;
			// 
			// lblDimensions
			// 
			this.lblDimensions.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDimensions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblDimensions.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDimensions.Location = new System.Drawing.Point(3, 80);
			this.lblDimensions.Name = "lblDimensions";
			this.lblDimensions.Rotate = false;
			this.lblDimensions.Size = new System.Drawing.Size(71, 18);
			this.lblDimensions.StyleName = "LabelDefault";
			this.lblDimensions.TabIndex = 1119;
			this.lblDimensions.TabStop = false;
			this.lblDimensions.Text = "LxWxH";
			this.lblDimensions.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDimensions.WordWrap = false;
			// 
			// lblX
			// 
			this.lblX.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblX.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblX.Location = new System.Drawing.Point(103, 79);
			this.lblX.Name = "lblX";
			this.lblX.Rotate = false;
			this.lblX.Size = new System.Drawing.Size(14, 18);
			this.lblX.StyleName = "LabelDefault";
			this.lblX.TabIndex = 1120;
			this.lblX.TabStop = false;
			this.lblX.Text = "x";
			this.lblX.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblX.WordWrap = false;
			// 
			// lblX2
			// 
			this.lblX2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblX2.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblX2.Location = new System.Drawing.Point(147, 79);
			this.lblX2.Name = "lblX2";
			this.lblX2.Rotate = false;
			this.lblX2.Size = new System.Drawing.Size(14, 18);
			this.lblX2.StyleName = "LabelDefault";
			this.lblX2.TabIndex = 1121;
			this.lblX2.TabStop = false;
			this.lblX2.Text = "x";
			this.lblX2.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblX2.WordWrap = false;
			// 
			// txtLength
			// 
			this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLength.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtLength.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtLength.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtLength.IsNumeric = false;
			this.txtLength.Location = new System.Drawing.Point(69, 76);
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(34, 21);
			this.txtLength.StyleName = "TextBoxDefault";
			this.txtLength.TabIndex = 10;
			// 
			// txtWidth
			// 
			this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtWidth.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtWidth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtWidth.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtWidth.IsNumeric = false;
			this.txtWidth.Location = new System.Drawing.Point(114, 77);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(34, 21);
			this.txtWidth.StyleName = "TextBoxDefault";
			this.txtWidth.TabIndex = 11;
			// 
			// txtHeight
			// 
			this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtHeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtHeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtHeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtHeight.IsNumeric = false;
			this.txtHeight.Location = new System.Drawing.Point(158, 77);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(34, 21);
			this.txtHeight.StyleName = "TextBoxDefault";
			this.txtHeight.TabIndex = 12;
			// 
			// txtWeight
			// 
			this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtWeight.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtWeight.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtWeight.IsNumeric = false;
			this.txtWeight.Location = new System.Drawing.Point(69, 101);
			this.txtWeight.Name = "txtWeight";
			this.txtWeight.Size = new System.Drawing.Size(123, 21);
			this.txtWeight.StyleName = "TextBoxDefault";
			this.txtWeight.TabIndex = 13;
			// 
			// lblWeight
			// 
			this.lblWeight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblWeight.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblWeight.Location = new System.Drawing.Point(3, 103);
			this.lblWeight.Name = "lblWeight";
			this.lblWeight.Rotate = false;
			this.lblWeight.Size = new System.Drawing.Size(71, 18);
			this.lblWeight.StyleName = "LabelDefault";
			this.lblWeight.TabIndex = 1125;
			this.lblWeight.TabStop = false;
			this.lblWeight.Text = "Weight";
			this.lblWeight.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblWeight.WordWrap = false;
			// 
			// lblDamage
			// 
			this.lblDamage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblDamage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblDamage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblDamage.Location = new System.Drawing.Point(3, 103);
			this.lblDamage.Name = "lblDamage";
			this.lblDamage.Rotate = false;
			this.lblDamage.Size = new System.Drawing.Size(71, 18);
			this.lblDamage.StyleName = "LabelDefault";
			this.lblDamage.TabIndex = 1126;
			this.lblDamage.TabStop = false;
			this.lblDamage.Text = "Damaged:";
			this.lblDamage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblDamage.WordWrap = false;
			// 
			// cbDamagedStatus
			// 
			this.cbDamagedStatus.DisplayMember = "Name";
			this.cbDamagedStatus.Location = new System.Drawing.Point(69, 100);
			this.cbDamagedStatus.Name = "cbDamagedStatus";
			this.cbDamagedStatus.Size = new System.Drawing.Size(123, 22);
			this.cbDamagedStatus.StyleName = "ComboBoxDefault";
			this.cbDamagedStatus.TabIndex = 14;
			// 
			// TakePictureButton
			// 
			this.TakePictureButton.Caption = "";
			this.TakePictureButton.CaptionMargin = 0;
			this.TakePictureButton.Location = new System.Drawing.Point(99, 229);
			this.TakePictureButton.Name = "TakePictureButton";
			this.TakePictureButton.Size = new System.Drawing.Size(40, 40);
			this.TakePictureButton.TabIndex = 1127;
			this.TakePictureButton.PictureTakenCompleted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakenCompleted);
			this.TakePictureButton.PictureTakeStarted += new System.EventHandler<Core.Gui.Base.PictureTakenEventArgs>(this.TakePictureButton_PictureTakeStarted);
			// 
			// gridArticleList
			// 
			this.gridArticleList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.gridArticleList.ColumnHeadersVisible = false;
			this.gridArticleList.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.gridArticleList.Location = new System.Drawing.Point(5, 128);
			this.gridArticleList.Name = "gridArticleList";
			this.gridArticleList.PreferredRowHeight = 75;
			this.gridArticleList.RowHeadersVisible = false;
			this.gridArticleList.Size = new System.Drawing.Size(231, 95);
			this.gridArticleList.StyleName = "DataGridDefault";
			this.gridArticleList.TabIndex = 1128;
			this.gridArticleList.DoubleClick += new System.EventHandler(this.gridArticleList_DoubleClick);
			this.gridArticleList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridArticleList_KeyPress);
			// 
			// btnGoodsReceipt
			// 
			this.btnGoodsReceipt.Attention = false;
			this.btnGoodsReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGoodsReceipt.BackgroundImage")));
			this.btnGoodsReceipt.Caption = "";
			this.btnGoodsReceipt.CaptionMargin = 0;
			this.btnGoodsReceipt.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnGoodsReceipt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnGoodsReceipt.LabelWidth = 0;
			this.btnGoodsReceipt.Location = new System.Drawing.Point(147, 229);
			this.btnGoodsReceipt.Name = "btnGoodsReceipt";
			this.btnGoodsReceipt.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnGoodsReceipt.PressedImage")));
			this.btnGoodsReceipt.Size = new System.Drawing.Size(40, 40);
			this.btnGoodsReceipt.StretchImage = true;
			this.btnGoodsReceipt.StyleName = "ButtonDefault";
			this.btnGoodsReceipt.TabIndex = 1004;
			this.btnGoodsReceipt.Click += new System.EventHandler(this.btnGoodsReceipt_Click);
			// 
			// lblProgressLabelColli
			// 
			this.lblProgressLabelColli.BackColor = System.Drawing.SystemColors.HotTrack;
			this.lblProgressLabelColli.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
			this.lblProgressLabelColli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblProgressLabelColli.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblProgressLabelColli.Location = new System.Drawing.Point(194, 88);
			this.lblProgressLabelColli.Name = "lblProgressLabelColli";
			this.lblProgressLabelColli.Rotate = false;
			this.lblProgressLabelColli.Size = new System.Drawing.Size(45, 15);
			this.lblProgressLabelColli.StyleName = "LabelCenterSmall";
			this.lblProgressLabelColli.TabIndex = 1097;
			this.lblProgressLabelColli.TabStop = false;
			this.lblProgressLabelColli.Text = "Colli";
			this.lblProgressLabelColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblProgressLabelColli.WordWrap = false;
			// 
			// FormGoodsReceiptColloAnnounced
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.gridArticleList);
			this.Controls.Add(this.TakePictureButton);
			this.Controls.Add(this.cbDamagedStatus);
			this.Controls.Add(this.lblDamage);
			this.Controls.Add(this.txtWeight);
			this.Controls.Add(this.lblWeight);
			this.Controls.Add(this.txtHeight);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.txtLength);
			this.Controls.Add(this.lblX2);
			this.Controls.Add(this.lblX);
			this.Controls.Add(this.lblDimensions);
			this.Controls.Add(this.cboPackageType);
			this.Controls.Add(this.btnGoodsReceipt);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblProgressAnnounced);
			this.Controls.Add(this.lblProgressLabelOf);
			this.Controls.Add(this.lblProgressDelivered);
			this.Controls.Add(this.lblProgressLabelColli);
			this.Controls.Add(this.lblProgressLabel);
			this.Controls.Add(this.txtColloNr);
			this.Controls.Add(this.lblColloNr);
			this.Controls.Add(this.txtAvisoNumber);
			this.Controls.Add(this.lblAvisoNr);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.lblPackageType);
			this.Name = "FormGoodsReceiptColloAnnounced";
			this.Text = "Stapel - Warenübernahme";
			((System.ComponentModel.ISupportInitialize)(this.gridArticleList)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Checked for null in Dispose before being disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.ButtonExtended btnBack;
		/// <summary>
		/// Despite its prefix, this is a LabelExtended, so the Aviso number is shown but cannot be
		/// typed.
		/// </summary>
		private Core.Controls.LabelExtended txtAvisoNumber;
		private Core.Controls.LabelExtended lblAvisoNr;
		/// <summary>
		/// Enter here triggers LookupColloNumber; other keys only edit the bound ColloNumber.
		/// </summary>
		private Core.Controls.TextBoxExtended txtColloNr;
		private Core.Controls.LabelExtended lblColloNr;
		/// <summary>
		/// Shows QuantityDeliveredFormatted from the view model.
		/// </summary>
		private Core.Controls.LabelExtended lblProgressDelivered;
		private Core.Controls.LabelExtended lblProgressLabel;
		private Core.Controls.LabelExtended lblProgressLabelOf;
		/// <summary>
		/// Shows QuantityAnnouncedFormatted from the view model.
		/// </summary>
		private Core.Controls.LabelExtended lblProgressAnnounced;
		private Core.Controls.ButtonExtended btnOK;
		private Core.Controls.LabelExtended lblPackageType;
		private Core.Controls.ComboBoxExtended cboPackageType;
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
		/// Shown or hidden together with lblDamage through ShowDamagedSubStatus.
		/// </summary>
		private Core.Controls.ComboBoxExtended cbDamagedStatus;
		/// <summary>
		/// ApplyResources hides this unless the plan-dimensions client setting is on. Its start and
		/// completion events are forwarded to the view model.
		/// </summary>
		private Core.Gui.Base.TakePictureButton TakePictureButton;
		/// <summary>
		/// OpenDetails reads its SelectedItem. ApplyTableLayoutDataFound divides its row height
		/// once.
		/// </summary>
		private Core.Controls.DataGridExtended gridArticleList;
		private Core.Controls.ButtonExtended btnGoodsReceipt;
		private Core.Controls.LabelExtended lblProgressLabelColli;
	}
}

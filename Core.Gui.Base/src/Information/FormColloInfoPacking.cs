/*
 * Shows the articles of one collo and acts on the selected one through the VMColloInfo view model,
 * which holds all shared state. The constructor builds the controls, binds them to the view model,
 * builds the grid's column layout from the bound list, and may run a first lookup. Enter in the
 * search box runs LookupCollo. The print button passes the grid's selected item to
 * PrintColloArticleLabel. The not-available button asks for confirmation and a quantity, then
 * calls WarehouseGoodsNotFound. The grid's selection and the view model's ColloArticleCurrent stay
 * in step through a two-way binding.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
	/// <summary>
	/// Collo info screen that looks up a collo and lists its articles. From here the user can print
	/// article labels or report a missing quantity.
	/// </summary>
	public class FormColloInfoPacking : FormBase
	{
		#region Private Components

		private System.ComponentModel.IContainer components;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.TextBoxExtended txtColloSearchString;
		private Core.Controls.LabelExtended lblColloSearchString;
		public Core.Controls.TextBoxExtended txtNumberOfLabels;
		private Core.Controls.LabelExtended lblNumberOfLabels;
		private Core.Controls.ButtonExtended btnPrintArticleWithInfoLabel;
		private Core.Controls.DataGridExtended gridPackingList;
		private Core.Controls.ButtonExtended btnBack;
		private Core.Controls.ButtonExtended btnArticleNotAvailable;

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and wires the Enter-key handler and the three click handlers.
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the property setting so the grid
		/// and the layout are not updated after each property. Fixed texts such as "#/Code:" set
		/// here are replaced later by ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(FormColloInfoPacking));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.txtColloSearchString = new Core.Controls.TextBoxExtended();
			this.lblColloSearchString = new Core.Controls.LabelExtended();
			this.txtNumberOfLabels = new Core.Controls.TextBoxExtended();
			this.lblNumberOfLabels = new Core.Controls.LabelExtended();
			this.btnPrintArticleWithInfoLabel = new Core.Controls.ButtonExtended();
			this.gridPackingList = new Core.Controls.DataGridExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.btnArticleNotAvailable = new Core.Controls.ButtonExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridPackingList)).BeginInit();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 272);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 106;
			this.StatusBar.TabStop = false;
			// 
			// txtColloSearchString
			// 
			this.txtColloSearchString.AcceptsReturn = true;
			this.txtColloSearchString.Anchor =
				((System.Windows.Forms.AnchorStyles)
					(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtColloSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtColloSearchString.FieldValidator = null;
			this.txtColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtColloSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtColloSearchString.IsNumeric = false;
			this.txtColloSearchString.Location = new System.Drawing.Point(58, 3);
			this.txtColloSearchString.Name = "txtColloSearchString";
			this.txtColloSearchString.Size = new System.Drawing.Size(175, 21);
			this.txtColloSearchString.StayInBoxAfterEnter = false;
			this.txtColloSearchString.StyleName = "TextBoxDefault";
			this.txtColloSearchString.TabIndex = 1;
			this.txtColloSearchString.KeyPress +=
				new System.Windows.Forms.KeyPressEventHandler(this.TxtColloSearchStringKeyPress);
			// 
			// lblColloSearchString
			// 
			this.lblColloSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblColloSearchString.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblColloSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColloSearchString.Location = new System.Drawing.Point(4, 3);
			this.lblColloSearchString.Name = "lblColloSearchString";
			this.lblColloSearchString.Rotate = false;
			this.lblColloSearchString.Size = new System.Drawing.Size(83, 21);
			this.lblColloSearchString.StyleName = "LabelDefault";
			this.lblColloSearchString.TabIndex = 2;
			this.lblColloSearchString.TabStop = false;
			this.lblColloSearchString.Text = "#/Code:";
			this.lblColloSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblColloSearchString.WordWrap = false;
			// 
			// txtNumberOfLabels
			// 
			this.txtNumberOfLabels.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtNumberOfLabels.FieldValidator = null;
			this.txtNumberOfLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.txtNumberOfLabels.InvalidValueBackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			this.txtNumberOfLabels.IsNumeric = false;
			this.txtNumberOfLabels.Location = new System.Drawing.Point(153, 197);
			this.txtNumberOfLabels.Name = "txtNumberOfLabels";
			this.txtNumberOfLabels.Size = new System.Drawing.Size(33, 21);
			this.txtNumberOfLabels.StayInBoxAfterEnter = false;
			this.txtNumberOfLabels.StyleName = "TextBoxDefault";
			this.txtNumberOfLabels.TabIndex = 310;
			// 
			// lblNumberOfLabels
			// 
			this.lblNumberOfLabels.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			this.lblNumberOfLabels.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.lblNumberOfLabels.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblNumberOfLabels.Location = new System.Drawing.Point(38, 197);
			this.lblNumberOfLabels.Name = "lblNumberOfLabels";
			this.lblNumberOfLabels.Rotate = false;
			this.lblNumberOfLabels.Size = new System.Drawing.Size(110, 21);
			this.lblNumberOfLabels.StyleName = "LabelDefault";
			this.lblNumberOfLabels.TabIndex = 312;
			this.lblNumberOfLabels.TabStop = false;
			this.lblNumberOfLabels.Text = "Number of Lbls:";
			this.lblNumberOfLabels.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblNumberOfLabels.WordWrap = false;
			// 
			// btnPrintArticleWithInfoLabel
			// 
			this.btnPrintArticleWithInfoLabel.Attention = false;
			this.btnPrintArticleWithInfoLabel.AttentionImage = null;
			this.btnPrintArticleWithInfoLabel.BackgroundImage =
				((System.Drawing.Image)(resources.GetObject("btnPrintArticleWithInfoLabel.BackgroundImage")));
			this.btnPrintArticleWithInfoLabel.Caption = "";
			this.btnPrintArticleWithInfoLabel.CaptionMargin = 0;
			this.btnPrintArticleWithInfoLabel.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnPrintArticleWithInfoLabel.DisabledImage = null;
			this.btnPrintArticleWithInfoLabel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnPrintArticleWithInfoLabel.LabelWidth = 0;
			this.btnPrintArticleWithInfoLabel.Location = new System.Drawing.Point(197, 226);
			this.btnPrintArticleWithInfoLabel.Name = "btnPrintArticleWithInfoLabel";
			this.btnPrintArticleWithInfoLabel.PressedImage =
				((System.Drawing.Image)(resources.GetObject("btnPrintArticleWithInfoLabel.PressedImage")));
			this.btnPrintArticleWithInfoLabel.Size = new System.Drawing.Size(40, 40);
			this.btnPrintArticleWithInfoLabel.StretchImage = true;
			this.btnPrintArticleWithInfoLabel.StyleName = "ButtonDefault";
			this.btnPrintArticleWithInfoLabel.TabIndex = 311;
			this.btnPrintArticleWithInfoLabel.Click += new System.EventHandler(this.BtnPrintArticleWithInfoLabelClick);
			// 
			// gridPackingList
			// 
			this.gridPackingList.BackgroundColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.gridPackingList.ColumnHeadersVisible = false;
			this.gridPackingList.Location = new System.Drawing.Point(0, 30);
			this.gridPackingList.Name = "gridPackingList";
			this.gridPackingList.SelectedItem = null;
			this.gridPackingList.Size = new System.Drawing.Size(240, 160);
			this.gridPackingList.StyleName = "DataGridDefault";
			this.gridPackingList.TabIndex = 309;
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "";
			this.btnBack.CaptionMargin = 0;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(4, 226);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 40);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 313;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// btnArticleNotAvailable
			// 
			this.btnArticleNotAvailable.Anchor =
				((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnArticleNotAvailable.Attention = false;
			this.btnArticleNotAvailable.AttentionImage = null;
			this.btnArticleNotAvailable.BackgroundImage =
				((System.Drawing.Image)(resources.GetObject("btnArticleNotAvailable.BackgroundImage")));
			this.btnArticleNotAvailable.Caption = "";
			this.btnArticleNotAvailable.CaptionMargin = 0;
			this.btnArticleNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnArticleNotAvailable.DisabledImage = null;
			this.btnArticleNotAvailable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnArticleNotAvailable.LabelWidth = 0;
			this.btnArticleNotAvailable.Location = new System.Drawing.Point(108, 224);
			this.btnArticleNotAvailable.Name = "btnArticleNotAvailable";
			this.btnArticleNotAvailable.PressedImage = null;
			this.btnArticleNotAvailable.Size = new System.Drawing.Size(40, 40);
			this.btnArticleNotAvailable.StretchImage = true;
			this.btnArticleNotAvailable.StyleName = "ButtonDefault";
			this.btnArticleNotAvailable.TabIndex = 314;
			this.btnArticleNotAvailable.Text = "A# NA";
			this.btnArticleNotAvailable.Click += new System.EventHandler(this.btnArticleNotAvailable_Click);
			// 
			// FormColloInfoPacking
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.btnArticleNotAvailable);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.txtNumberOfLabels);
			this.Controls.Add(this.lblNumberOfLabels);
			this.Controls.Add(this.btnPrintArticleWithInfoLabel);
			this.Controls.Add(this.gridPackingList);
			this.Controls.Add(this.txtColloSearchString);
			this.Controls.Add(this.lblColloSearchString);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormColloInfoPacking";
			this.Text = "Colloinfo";
			((System.ComponentModel.ISupportInitialize)(this.gridPackingList)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Constructors

		public FormColloInfoPacking(VMColloInfo viewmodel)
		{
			// Any failure while building the form is logged and shown to the user, and the form is
			// still returned.
			try {
				// The InitializeComponent() call is required for Windows Forms designer support.
				InitializeComponent();

				// The view model is assigned before SetDataBindings because every binding there
				// uses it as its data source.
				ViewModel = viewmodel;

				// Bindings must exist before ApplyTableLayoutDataFound, which reads the grid's
				// bound DataSource.
				SetDataBindings();

				ApplyTableLayoutDataFound();
				// When the view model already holds a collo with a display number, the search box
				// is filled with it and the lookup runs at once, so the list is shown without a
				// scan.
				if (ViewModel != null && ViewModel.Collo != null && !string.IsNullOrEmpty(ViewModel.Collo.DisplayNumber)) {
					// Setting ColloSearchString also updates the search box through its binding,
					// so the user sees which collo was looked up. The lookup is then called the
					// same way an Enter key press calls it.
					ViewModel.ColloSearchString = ViewModel.Collo.DisplayNumber;
					ViewModel.LookupCollo();
				}
			} catch (Exception ex) {
				// ex.ToString() includes the stack trace, so the message box shows the full
				// exception text, not only its message.
				LogManagerBase.WriteToLog(ex);
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Replaces the designer's fixed texts with localized resource strings.
		/// </summary>
		public override void ApplyResources()
		{
			// The search label gets a colon added, while the number-of-labels text is used exactly
			// as the resource gives it.
			Text = Caption.FRM_ColloInfo;
			lblColloSearchString.Text = Common.Field_ColloSearchString + ":";
			lblNumberOfLabels.Text = Common.Field_NumberOfLabels;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Set only once, in the constructor. Every binding and handler in this form reads its data
		/// from this object.
		/// </summary>
		public VMColloInfo ViewModel { get; private set; }

		#endregion

		#region Private Methods

		private void SetDataBindings()
		{
			// The form's IsProcessing follows the view model's IsProcessing. Values are written
			// back only on validation.
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
			// The form's IsActivated follows the view model's IsScannerEnabled.
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			// The status bar shows the view model's StatusText.
			StatusBar.DataBindings.Add(new XBinding(
				"Text",
				ViewModel,
				"StatusText",
				true,
				System.Windows.Forms.DataSourceUpdateMode.OnValidation,
				""));
			// OnPropertyChanged writes each text change to ColloSearchString at once, so the typed
			// or scanned text is already in the view model when Enter calls LookupCollo.
			txtColloSearchString.DataBindings.Add(new XBinding(
				"Text",
				ViewModel,
				"ColloSearchString",
				true,
				System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

			// Datagrid
			gridPackingList.DataBindings.Add(new XBinding(
				"DataSource",
				ViewModel,
				"ArticleList",
				true,
				System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			// Because of this binding, the print handler, which reads the grid's SelectedItem, and
			// the not-available handler, which reads ColloArticleCurrent, act on the same row.
			gridPackingList.DataBindings.Add(new XBinding(
				"SelectedItem",
				ViewModel,
				"ColloArticleCurrent",
				true,
				System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

			// The validator binding is added before the Text binding. NumberOfArticleLabels holds
			// the label count, and the print handler does not pass it, so the view model must read
			// it itself.
			txtNumberOfLabels.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "NumberValidator"));
			txtNumberOfLabels.DataBindings.Add(new XBinding(
				"Text",
				ViewModel,
				"NumberOfArticleLabels"));
		}

		/// <summary>
		/// Builds a single DataGridTableStyle with four text columns. The article number and system
		/// unit columns appear in both branches, but their widths differ.
		/// </summary>
		private void ApplyTableLayoutDataFound()
		{
			var grid = new System.Windows.Forms.DataGridTableStyle();

			// The table style only applies when its MappingName matches the bound list's type
			// name, so this reads DataSource and needs SetDataBindings to have run first. A null
			// ArticleList throws here, and the constructor's catch handles it.
			grid.MappingName = gridPackingList.DataSource.GetType().Name;

			// For this client ID the grid shows QuantityWithDelimiter and FIFODate. All others get
			// QuantityFormatted and Charge.
			if (ConfigurationBase.ClientID == 40120) {
				// In this branch the widths are 120+120+80+120 = 440 pixels, wider than the
				// 240-pixel grid, so the user scrolls sideways to see the later columns. Each
				// column shows "-" for a null value.
				System.Windows.Forms.DataGridTextBoxColumn gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "ArticleNumber";
				gridColumnItemNumber.HeaderText = Warehouse.Field_ArticleNumber;
				gridColumnItemNumber.Width = 120;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);

				gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "QuantityWithDelimiter";
				gridColumnItemNumber.HeaderText = Warehouse.Field_Quantity;
				gridColumnItemNumber.Width = 120;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);

				gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "ArticleSystemUnitName";
				gridColumnItemNumber.HeaderText = Warehouse.Field_SystemUnit_Short;
				gridColumnItemNumber.Width = 80;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);

				gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "FIFODate";
				gridColumnItemNumber.HeaderText = Warehouse.Field_FIFODate;
				gridColumnItemNumber.Width = 120;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);
			} else {
				// The widths here also add up to 440 (100+50+70+220). Most of that space goes to
				// Charge.
				System.Windows.Forms.DataGridTextBoxColumn gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "ArticleNumber";
				gridColumnItemNumber.HeaderText = Warehouse.Field_ArticleNumber;
				gridColumnItemNumber.Width = 100;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);

				gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "QuantityFormatted";
				gridColumnItemNumber.HeaderText = Warehouse.Field_Quantity;
				gridColumnItemNumber.Width = 50;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);

				gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "ArticleSystemUnitName";
				gridColumnItemNumber.HeaderText = Warehouse.Field_SystemUnit_Short;
				gridColumnItemNumber.Width = 70;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);

				gridColumnItemNumber = new System.Windows.Forms.DataGridTextBoxColumn();
				gridColumnItemNumber.MappingName = "Charge";
				gridColumnItemNumber.HeaderText = Warehouse.Field_Charge;
				gridColumnItemNumber.Width = 220;
				gridColumnItemNumber.NullText = "-";
				grid.GridColumnStyles.Add(gridColumnItemNumber);
			}

			// Existing styles are cleared so that only this layout is used.
			gridPackingList.TableStyles.Clear();
			gridPackingList.TableStyles.Add(grid);
		}


		#endregion

		#region EventHandlers

		/// <summary>
		/// (char)Keys.Return is the carriage-return character, 13. Any other key is left to the
		/// text box's normal handling.
		/// </summary>
		private void TxtColloSearchStringKeyPress(object sender, KeyPressEventArgs e)
		{
			// AcceptsReturn lets the search box receive Enter, which starts the lookup for the
			// typed or scanned text.
			if (e.KeyChar == (char)Keys.Return) {
				ViewModel.LookupCollo();
			}
		}

		private void BtnPrintArticleWithInfoLabelClick(object sender, EventArgs e)
		{
			// Printing uses the grid's selection, which is bound two-way to ColloArticleCurrent.
			// With nothing selected, an error is shown instead.
			if (gridPackingList.SelectedItem != null) {
				// Only the selected row is passed. The number of copies comes from the view
				// model's bound NumberOfArticleLabels.
				ViewModel.PrintColloArticleLabel(gridPackingList.SelectedItem);
			} else {
				System.Windows.Forms.MessageBox.Show(SystemMessage.Error_InvalidInput);
			}
		}

		private void BtnBackClick(object sender, EventArgs e)
		{
			// Closes the form without calling the view model.
			Close();
		}
		
		#endregion

        /// <summary>
        /// Uses two modal dialogs in a row, and cancelling either one ends the handler without
        /// changing anything.
        /// </summary>
        private void btnArticleNotAvailable_Click(object sender, EventArgs e)
        {
            // With no current article, or one without an Article, this returns without any
            // message.
            if (this.ViewModel.ColloArticleCurrent == null || this.ViewModel.ColloArticleCurrent.Article == null)
                return;

            // Are you sure?
            if (ShowFormModal(new MessageBoxExtended("", string.Format(SystemMessage.Confirmation_ArticleDifference, this.ViewModel.ColloArticleCurrent.ArticleNumber), MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                // How many?
                var frmInput = new InputMessageBoxExtended("", string.Format(SystemMessage.Message_ArticleDifferenceHowMany, this.ViewModel.ColloArticleCurrent.ArticleNumber), Common.Field_NumberOfResults, this.ViewModel.ColloArticleCurrent.Quantity.RemoveTrailingZeros().ToString(), InputMessageBoxExtended.InputTypes.Decimal, MessageBoxButtons.OKCancel);
                // The input is prefilled with the current quantity without trailing zeros (for
                // example 5.000 becomes 5). The value is sent only when OK is pressed.
                if(this.ShowFormModal(frmInput) == DialogResult.OK)
                {
                    // Convert.ToDecimal parses ReturnValue with the current culture's number
                    // format.
                    ViewModel.WarehouseGoodsNotFound(Convert.ToDecimal(frmInput.ReturnValue));
                }
            }

        }

	}
}

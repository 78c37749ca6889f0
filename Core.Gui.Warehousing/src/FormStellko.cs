/*
 * A Windows Forms screen that looks up a warehouse location code and lists the collos stored there
 * in a grid bound to a VMStellko view model. Pressing Enter in the code box asks the view model to
 * look up the location. The view model then raises ColloListLoaded, which rebuilds the grid layout
 * and resyncs ColloCurrent, and ColloLookupCompleted, which opens the FormStellkoCollo detail form
 * for the current collo. Buttons open that detail form, confirm a collo as not found, or open a
 * relocation screen, after which the list reloads. Row height and column widths are divided by
 * DataStoreManager.Multiplicator, so the layout scales with that factor.
 */
namespace Core.Gui.Warehousing
{
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Core.ViewModel.Warehousing;

#endregion


	public class FormStellko : FormBase
	{
		private IContainer components;
		private Core.Controls.StatusBarExtended StatusBar;
		private Core.Controls.TextBoxExtended txtWarehouseLocationSearchString;
		private Core.Controls.LabelExtended lblWarehouseLocationSearchString;
		private Core.Controls.ButtonExtended btnBack;
		public Core.Controls.DataGridExtended gridColloList;
		private Core.Controls.ButtonExtended btnCollobla;
		private Core.Controls.ButtonExtended btnColloNotAvailable;
		private Core.Controls.ButtonExtended btnColloRelocate;
		/// <summary>
		/// A value of -1 means the designer row height has not been captured yet. Keeping the
		/// original lets each layout divide the same base: 40 with Multiplicator 2 gives 20 on
		/// every reload, not 20 and then 10.
		/// </summary>
		private int baseRowHeight = -1;

		#region Properties

		/// <summary>
		/// Created once in the constructor and used as the source of every data binding on this
		/// form.
		/// </summary>
		public VMStellko ViewModel { get; private set; }

		#endregion //Properties

		#region Constructors

		public FormStellko()
		{
			try
			{
				InitializeComponent();

				// Must exist before SetDataBindings, which binds the form and its controls to this
				// instance.
				ViewModel = new VMStellko();

				// Must run before ApplyTableLayoutDataFoundColloList, which needs the grid's
				// DataSource bound to ColloList.
				SetDataBindings();

				this.ApplyTableLayoutDataFoundColloList();

				// Subscribed after the first layout; each reload rebuilds the layout in
				// ViewModel_ColloListLoaded.
				this.ViewModel.ColloListLoaded += this.ViewModel_ColloListLoaded;
                this.ViewModel.ColloLookupCompleted += this.ViewModel_ColloLookupCompleted;
			}
			catch (Exception exception)
			{
				// Construction errors are logged and shown.
				LogManagerBase.WriteToLog(exception);

				MessageBox.Show(exception.ToString());
			}
		}

		#endregion //Constructors

		#region Event Handling

        /// <summary>
        /// Lookup completion opens the same detail form as btnCollobla, without a button press.
        /// </summary>
        private void ViewModel_ColloLookupCompleted(object sender, EventArgs e)
        {
            this.OpenColloMask();
        }

		private void ViewModel_ColloListLoaded(object sender, EventArgs e)
		{
			this.ApplyTableLayoutDataFoundColloList();
            // After a reload, the view model's current parcel is reset to whatever row the grid
            // now selects, which may be null.
            this.ViewModel.ColloCurrent = (Collo)this.gridColloList.SelectedItem;
        }

		#endregion //Event Handling

		#region FormBase Override

		/// <summary>
		/// Replaces the designer placeholder label text with the localized field name plus a colon.
		/// </summary>
		public override void ApplyResources()
		{
			this.lblWarehouseLocationSearchString.Text = Warehouse.Field_Code + ":";
		}

		#endregion //FormBase Override

		#region GUI

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Designer layout for a 240 by 294 client area, with the back, not-available, relocate and
		/// btnCollobla buttons along the bottom row; the control event handlers are wired up here.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStellko));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.txtWarehouseLocationSearchString = new Core.Controls.TextBoxExtended();
            this.lblWarehouseLocationSearchString = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.gridColloList = new Core.Controls.DataGridExtended();
            this.btnCollobla = new Core.Controls.ButtonExtended();
            this.btnColloNotAvailable = new Core.Controls.ButtonExtended();
            this.btnColloRelocate = new Core.Controls.ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
            this.StatusBar.TabStop = false;
            // 
            // txtWarehouseLocationSearchString
            // 
            this.txtWarehouseLocationSearchString.AcceptsReturn = true;
            this.txtWarehouseLocationSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right))));
            this.txtWarehouseLocationSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtWarehouseLocationSearchString.FieldValidator = null;
            this.txtWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtWarehouseLocationSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtWarehouseLocationSearchString.IsNumeric = false;
            this.txtWarehouseLocationSearchString.Location = new System.Drawing.Point(79, 4);
            this.txtWarehouseLocationSearchString.Name = "txtWarehouseLocationSearchString";
            this.txtWarehouseLocationSearchString.Size = new System.Drawing.Size(141, 21);
            this.txtWarehouseLocationSearchString.StyleName = "TextBoxDefault";
            this.txtWarehouseLocationSearchString.TabIndex = 1;
            this.txtWarehouseLocationSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtWarehouseLocationSearchStringKeyPress);
            // 
            // lblWarehouseLocationSearchString
            // 
            this.lblWarehouseLocationSearchString.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblWarehouseLocationSearchString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblWarehouseLocationSearchString.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblWarehouseLocationSearchString.Location = new System.Drawing.Point(4, 7);
            this.lblWarehouseLocationSearchString.Name = "lblWarehouseLocationSearchString";
            this.lblWarehouseLocationSearchString.Rotate = false;
            this.lblWarehouseLocationSearchString.Size = new System.Drawing.Size(85, 17);
            this.lblWarehouseLocationSearchString.StyleName = "LabelDefault";
            this.lblWarehouseLocationSearchString.TabIndex = 111;
            this.lblWarehouseLocationSearchString.TabStop = false;
            this.lblWarehouseLocationSearchString.Text = "#/Code:";
            this.lblWarehouseLocationSearchString.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblWarehouseLocationSearchString.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(4, 221);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1079;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // gridColloList
            //
            this.gridColloList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridColloList.Location = new System.Drawing.Point(0, 27);
            this.gridColloList.Name = "gridColloList";
            this.gridColloList.RowHeadersVisible = false;
            this.gridColloList.SelectedItem = null;
            this.gridColloList.Size = new System.Drawing.Size(240, 190);
            this.gridColloList.StyleName = "DataGrid60LargeFont";
            this.gridColloList.TabIndex = 1080;
            // 
            // btnCollobla
            // 
            this.btnCollobla.Attention = false;
            this.btnCollobla.AttentionImage = null;
            this.btnCollobla.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCollobla.BackgroundImage")));
            this.btnCollobla.Caption = "";
            this.btnCollobla.CaptionMargin = 0;
            this.btnCollobla.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCollobla.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnCollobla.DisabledImage")));
            this.btnCollobla.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnCollobla.LabelWidth = 0;
            this.btnCollobla.Location = new System.Drawing.Point(197, 221);
            this.btnCollobla.Name = "btnCollobla";
            this.btnCollobla.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCollobla.PressedImage")));
            this.btnCollobla.Size = new System.Drawing.Size(40, 40);
            this.btnCollobla.StretchImage = true;
            this.btnCollobla.StyleName = "ButtonDefault";
            this.btnCollobla.TabIndex = 1081;
            this.btnCollobla.Click += new System.EventHandler(this.btnCollobla_Click);
            // 
            // btnColloNotAvailable
            // 
            this.btnColloNotAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColloNotAvailable.Attention = false;
            this.btnColloNotAvailable.AttentionImage = null;
            this.btnColloNotAvailable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloNotAvailable.BackgroundImage")));
            this.btnColloNotAvailable.Caption = "";
            this.btnColloNotAvailable.CaptionMargin = 0;
            this.btnColloNotAvailable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloNotAvailable.DisabledImage = null;
            this.btnColloNotAvailable.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloNotAvailable.LabelWidth = 0;
            this.btnColloNotAvailable.Location = new System.Drawing.Point(100, 221);
            this.btnColloNotAvailable.Name = "btnColloNotAvailable";
            this.btnColloNotAvailable.PressedImage = null;
            this.btnColloNotAvailable.Size = new System.Drawing.Size(40, 40);
            this.btnColloNotAvailable.StretchImage = true;
            this.btnColloNotAvailable.StyleName = "ButtonDefault";
            this.btnColloNotAvailable.TabIndex = 1082;
            this.btnColloNotAvailable.Text = "C# NA";
            this.btnColloNotAvailable.Click += new System.EventHandler(this.btnColloNotAvailable_Click);
            // 
            // btnColloRelocate
            // 
            this.btnColloRelocate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColloRelocate.Attention = false;
            this.btnColloRelocate.AttentionImage = null;
            this.btnColloRelocate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColloRelocate.BackgroundImage")));
            this.btnColloRelocate.Caption = "";
            this.btnColloRelocate.CaptionMargin = 0;
            this.btnColloRelocate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnColloRelocate.DisabledImage = null;
            this.btnColloRelocate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnColloRelocate.LabelWidth = 0;
            this.btnColloRelocate.Location = new System.Drawing.Point(148, 221);
            this.btnColloRelocate.Name = "btnColloRelocate";
            this.btnColloRelocate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnColloRelocate.PressedImage")));
            this.btnColloRelocate.Size = new System.Drawing.Size(40, 40);
            this.btnColloRelocate.StretchImage = true;
            this.btnColloRelocate.StyleName = "ButtonDefault";
            this.btnColloRelocate.TabIndex = 1087;
            this.btnColloRelocate.Click += new System.EventHandler(this.btnColloRelocate_Click);
            // 
            // FormStellko
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnColloRelocate);
            this.Controls.Add(this.btnColloNotAvailable);
            this.Controls.Add(this.btnCollobla);
            this.Controls.Add(this.gridColloList);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtWarehouseLocationSearchString);
            this.Controls.Add(this.lblWarehouseLocationSearchString);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormStellko";
            this.Text = "Location Info";
            ((System.ComponentModel.ISupportInitialize)(this.gridColloList)).EndInit();
            this.ResumeLayout(false);
        }

        private void SetDataBindings()
		{
			// The form's IsActivated follows the view model's IsScannerEnabled, so scanner input
			// can be switched on and off from the view model.
			this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // Updates on each property change in both directions, so LocationSearchString holds
            // the typed code by the time Enter calls LookupLocation.
            this.txtWarehouseLocationSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "LocationSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

			// Binding DataSource to ColloList is what ApplyTableLayoutDataFoundColloList later
			// reads to name the table style.
			this.gridColloList.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Two-way binding, so a row picked in the grid becomes ColloCurrent and a ColloCurrent
            // set in code moves the grid selection.
            this.gridColloList.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "ColloCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // Pushes the grid's initial selection into the view model so ColloCurrent starts in
            // sync with the grid.
            this.ViewModel.ColloCurrent = (Collo)this.gridColloList.SelectedItem;
		}

		/// <summary>
		/// Builds one table style with a symbol column and a display-number column, sizing every
		/// width by integer division with Multiplicator.
		/// </summary>
		private void ApplyTableLayoutDataFoundColloList()
		{
			if (this.baseRowHeight < 0)
			{
				this.baseRowHeight = this.gridColloList.PreferredRowHeight;
			}
			// Integer division: a base of 40 with Multiplicator 2 gives 20, and with Multiplicator
			// 3 it gives 13.
			this.gridColloList.PreferredRowHeight = this.baseRowHeight / DataStoreManager.Multiplicator;

			DataGridTableStyle ts = new DataGridTableStyle();
			ColloLigthsSymbolDataGridColumn columnSymbol = new ColloLigthsSymbolDataGridColumn();

			// The style only applies when its MappingName matches the type name of the bound list,
			// so DataSource must already be set here or this line throws.
			ts.MappingName = gridColloList.DataSource.GetType().Name;

			columnSymbol.MappingName = "ColloRef";
			columnSymbol.HeaderText = "";
			columnSymbol.NullText = "-";
			// With Multiplicator 2 the column is 10 wide and the symbol is 7 by 7, since 15 / 2
			// truncates to 7.
			columnSymbol.Width = 20/DataStoreManager.Multiplicator;
			columnSymbol.SymbolWidth = 15/DataStoreManager.Multiplicator;
			columnSymbol.SymbolHeight = 15/DataStoreManager.Multiplicator;

			ts.GridColumnStyles.Add(columnSymbol);

			DataGridTextBoxColumn columnDisplayNumber = new DataGridTextBoxColumn();

			columnDisplayNumber.MappingName = "DisplayNumber";
			columnDisplayNumber.HeaderText = Resource.Common.Field_DisplayNumber;
			// Reads the grid's protected vertical scroll bar by reflection. The number column
			// is narrower when that bar is visible so the row still fits; with Multiplicator 2 the
			// width is 185 instead of 225.
			columnDisplayNumber.Width = ((VScrollBar)(gridColloList.GetType().GetProperty("VertScrollBar", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField).GetValue(gridColloList))).Visible 
				? 370/DataStoreManager.Multiplicator : 450/DataStoreManager.Multiplicator;
			ts.GridColumnStyles.Add(columnDisplayNumber);

			((VScrollBar)(gridColloList.GetType().GetProperty("VertScrollBar", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField).GetValue(gridColloList))).Width = 80/DataStoreManager.Multiplicator;

			// Clearing first keeps exactly one table style on the grid across repeated layouts.
			this.gridColloList.TableStyles.Clear();
			this.gridColloList.TableStyles.Add(ts);
		}

		private void TxtWarehouseLocationSearchStringKeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter starts the lookup; other keys just edit the location code.
			if (e.KeyChar.Equals('\r'))
			{
				// The lookup is left entirely to the view model, whose completion and reload
				// events update the grid.
				this.ViewModel.LookupLocation();
			}
		}

		#endregion //GUI

		#region Control Events

		private void BtnBackClick(object sender, System.EventArgs e)
		{
			// The view model is disposed before the form closes.
			this.ViewModel.Dispose();
			this.Close();
		}

        private void btnColloNotAvailable_Click(object sender, EventArgs e)
        {
            // Nothing to confirm without a parcel and a display number, since the prompt shows
            // that number.
            if (this.ViewModel.ColloCurrent == null || String.IsNullOrEmpty(this.ViewModel.ColloCurrent.DisplayNumber))
            {
                return;
            }

            // Only a Yes answer reports the current collo as not found; No leaves everything
            // unchanged.
            if (this.ShowFormModal(new MessageBoxExtended("", String.Format(SystemMessage.Confirmation_ColloDifference, this.ViewModel.ColloCurrent.DisplayNumber), MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                this.ViewModel.WarehouseGoodsNotFound();
            }
        }

		private void btnCollobla_Click(object sender, EventArgs e)
		{
			// Without a selected collo there is nothing to open, so the click is ignored.
			if (this.ViewModel.ColloCurrent != null)
			{
                this.OpenColloMask();
			}
		}


		private void btnColloRelocate_Click(object sender, EventArgs e)
		{
            // Modal, so the reload runs only after the relocate screen closes and shows the moved
            // parcels.
            this.ShowFormModal(new FormWarehouseColloRelocate());
            // The reload replaces ColloList, which raises ColloListLoaded and rebuilds the layout.
            this.ViewModel.LoadColloList();
		}

		#endregion //Control Events

        #region methods

        /// <summary>
        /// Passes the current collo to the detail form and handles its result in fsc_Closed rather
        /// than after ShowForm returns.
        /// </summary>
        public void OpenColloMask()
        {
            FormStellkoCollo fsc = new FormStellkoCollo(this.ViewModel.ColloCurrent);
            fsc.MyClosed += this.fsc_Closed;

            this.ShowForm(fsc);
        }

		#endregion //methods

        #region event handlers

        /// <summary>
        /// The sender is the FormStellkoCollo whose MyClosed event was subscribed in OpenColloMask,
        /// so the cast matches that form.
        /// </summary>
        private void fsc_Closed(object sender, EventArgs e)
        {
            // Only an OK result marks the parcel as scanned; the list reloads either way.
            if (((FormStellkoCollo)sender).DialogResult == DialogResult.OK)
            {
                this.ViewModel.ColloCurrent.Scanned = true;
            }
            this.ViewModel.LoadColloList();
        }

        #endregion

	}
}

/*
 * Lists carriers for unloading scans on a small form. The constructor creates a VMUnloadingScan,
 * binds the status bar, grid and Next button to it, builds a one-column grid style and preselects
 * the first carrier. Next, a double-click or Enter on the grid opens
 * FormUnloadingScanTransportList modally with the same view model, so that form sees the chosen
 * CarrierCurrent. An empty list shows the refresh button, which reloads the list, and a list of
 * exactly one carrier opens the next form as soon as the form loads.
 */
namespace Core.Gui.Shipping
{
    using Core.Base;
    using Core.Controls;
    using Core.Gui.Base;
    using Core.Resource;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Shipping;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FormUnloadingScanCarrierList : FormBase
    {
        private IContainer components;
        private ButtonExtended btnBack;
        private ButtonExtended btnNext;
        private ButtonExtended btnRefresh;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private DataGridExtended gridCarrier;
        private StatusBarExtended StatusBar;

        public FormUnloadingScanCarrierList()
        {
            try
            {
				// The finally block clears IsProcessing even if setup throws, so the busy state
				// never stays on after a failure.
				this.IsProcessing = true;

                InitializeComponent();

                this.ViewModel = new VMUnloadingScan();
                this.SetDataBindings();
                // This must run after SetDataBindings, because it reads gridCarrier.DataSource,
                // which only the CarrierList binding supplies.
                this.ApplyTableLayoutDataFound();

                this.ViewModel.CarrierCurrent = this.ViewModel.CarrierList.FirstOrDefault();

                this.ViewModel.StatusText = "";
                this.Text = Caption.FRM_UnloadingScan;

                if (this.ViewModel.CarrierList.Count > 0)
                {
                    // CarrierCurrent set above does not reach the grid, because the SelectedItem
                    // binding never updates the control, so the first row is selected here
                    // explicitly.
                    this.gridCarrier.Select(0);
                }
                else
                {
                    this.ViewModel.StatusText = SystemMessage.Message_CarrierLoadingFailed;

                    // The refresh button starts hidden and is shown only when no carriers were
                    // loaded.
                    this.btnRefresh.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
			finally
			{
				this.IsProcessing = false;
			}
        }

         private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUnloadingScanCarrierList));
            this.StatusBar = new StatusBarExtended();
            this.gridCarrier = new DataGridExtended();
            this.btnNext = new ButtonExtended();
            this.btnScrollDown = new ButtonExtended();
            this.btnScrollUp = new ButtonExtended();
            this.btnBack = new ButtonExtended();
            this.btnRefresh = new ButtonExtended();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarrier)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 2;
            this.StatusBar.TabStop = false;
            // 
            // gridCarrier
            // 
            this.gridCarrier.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.gridCarrier.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.gridCarrier.Location = new System.Drawing.Point(6, 16);
            this.gridCarrier.Name = "gridCarrier";
            this.gridCarrier.SelectedItem = null;
            this.gridCarrier.Size = new System.Drawing.Size(185, 188);
            this.gridCarrier.StyleName = "DataGrid60";
            this.gridCarrier.TabIndex = 6;
            this.gridCarrier.DoubleClick += new System.EventHandler(this.GridCarrierDoubleClick);
            this.gridCarrier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridCarrierKeyPress);
            // 
            // btnNext
            // 
            this.btnNext.Attention = false;
            this.btnNext.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnNext.AttentionImage")));
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.Caption = "1";
            this.btnNext.CaptionMargin = 5;
            this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnNext.DisabledImage = null;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnNext.LabelWidth = 0;
            this.btnNext.Location = new System.Drawing.Point(197, 210);
            this.btnNext.Name = "btnNext";
            this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
            this.btnNext.Size = new System.Drawing.Size(40, 55);
            this.btnNext.StretchImage = true;
            this.btnNext.StyleName = "ButtonSmallCaption";
            this.btnNext.TabIndex = 10;
            this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.AttentionImage = null;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = null;
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(197, 164);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 1069;
            this.btnScrollDown.Click += new System.EventHandler(this.BtnScrollDownClick);
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.Attention = false;
            this.btnScrollUp.AttentionImage = null;
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = null;
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(197, 16);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 1068;
            this.btnScrollUp.Click += new System.EventHandler(this.BtnScrollUpClick);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "1";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(6, 210);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonSmallCaption";
            this.btnBack.TabIndex = 1070;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Attention = false;
            this.btnRefresh.AttentionImage = null;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.Caption = "Neu Laden";
            this.btnRefresh.CaptionMargin = 5;
            this.btnRefresh.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnRefresh.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.DisabledImage")));
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.LabelWidth = 0;
            this.btnRefresh.Location = new System.Drawing.Point(103, 209);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.PressedImage")));
            this.btnRefresh.Size = new System.Drawing.Size(40, 55);
            this.btnRefresh.StretchImage = true;
            this.btnRefresh.StyleName = "ButtonSmallCaption";
            this.btnRefresh.TabIndex = 1101;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FormUnloadingScanCarrierList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.gridCarrier);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormUnloadingScanCarrierList";
            this.Text = "CarrierList";
            ((System.ComponentModel.ISupportInitialize)(this.gridCarrier)).EndInit();
            this.ResumeLayout(false);

        }

        public VMUnloadingScan ViewModel { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // Barcode scanning is switched off while the carrier list is shown.
            this.ViewModel.IsScannerEnabled = false;
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", false, DataSourceUpdateMode.OnPropertyChanged));
            this.gridCarrier.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "CarrierList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Selection flows only from the grid into CarrierCurrent, which BtnNextClick then
            // reads.
            this.gridCarrier.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "CarrierCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.Never));
            this.btnNext.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }
		#region Methods

		public override void ApplyResources()
		{
			this.btnBack.Caption = Caption.BTN_Back;
			this.btnNext.Caption = Caption.BTN_Next;
            this.btnRefresh.Caption = Caption.BTN_Refresh;
		}

		#endregion Methods
        private void ApplyTableLayoutDataFound()
        {
            // Row height and column width are divided by Multiplicator with integer division, so a
            // Multiplicator of 2 turns the 335 width into 167.
            this.gridCarrier.PreferredRowHeight = this.gridCarrier.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator;
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The style only applies if its MappingName matches the type name of the bound list.
            tableStyle.MappingName = this.gridCarrier.DataSource.GetType().Name;

            DataGridTextBoxColumn colName = new DataGridTextBoxColumn();
            colName.MappingName = "Name";
            colName.HeaderText = Warehouse.Field_Carrier;
            colName.Width = 335/ Core.ViewModel.DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(colName);

            gridCarrier.TableStyles.Clear();
            gridCarrier.TableStyles.Add(tableStyle);
        }

        private void GridCarrierDoubleClick(object sender, EventArgs e)
        {
            BtnNextClick(this, new EventArgs());
        }

        private void GridCarrierKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                BtnNextClick(this, new EventArgs());
            }
        }

        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            // Each scroll button moves the current row by one within 0 to Count - 1, unselecting
            // the old row first. At either end the click does nothing.
            if (gridCarrier.CurrentRowIndex > 0)
            {
                gridCarrier.UnSelect(gridCarrier.CurrentRowIndex);
                gridCarrier.CurrentRowIndex--;
            }
        }

        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            if (gridCarrier.CurrentRowIndex < gridCarrier.Count - 1)
            {
                gridCarrier.UnSelect(gridCarrier.CurrentRowIndex);
                gridCarrier.CurrentRowIndex++;
            }
        }

        private void BtnNextClick(object sender, EventArgs e)
        {
            // Without a current carrier whose ID is positive, the click is ignored with no
            // message.
            if (this.ViewModel.CarrierCurrent != null && this.ViewModel.CarrierCurrent.ID > 0)
            {
                var f = new FormUnloadingScanTransportList(this.ViewModel);
                this.ShowFormModal(f);
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A reload that finds carriers selects the first row, hides the button and clears the
            // status. Otherwise it leaves the button visible with a failure message.
            this.ViewModel.LoadCarrierList();

            if (this.ViewModel.CarrierList.Count > 0)
            {
                this.gridCarrier.Select(0);
                this.btnRefresh.Visible = false;
                this.ViewModel.StatusText = "";
            }
            else
            {
                this.ViewModel.StatusText = SystemMessage.Message_DataLoadingFailed;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
			base.OnLoad(e);

			// Exactly one carrier leaves nothing to choose, so the form advances at once. Zero or
			// several carriers keep the list open.
			if ((this.ViewModel.CarrierList != null) && (this.ViewModel.CarrierList.Count == 1))
			{
				BtnNextClick(this, new EventArgs());
			}
		}
    }
}

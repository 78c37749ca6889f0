/*
 * Lists the order positions of the current pickup stop from a VMShipmentPickupProcess passed in by
 * the caller, and binds the goods description, the total colli to pick and the status text to
 * labels and the status bar. The constructor builds the controls, binds them, then builds the
 * grid's column style and warns if the stop's geo position fails validation. The scroll buttons
 * move the grid's current row one step within its bounds. The next button either opens the colli
 * scan form or a modal confirm dialog, and the same view model instance is handed to each of these
 * forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
	public class FormShipmentPickupOrderPosList : FormBase
	{
		#region Initialization

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private StatusBarExtended StatusBar;
		private DataGridExtended gridOrderPos;
		private LabelExtended lblAllValue;
		private ButtonExtended btnScrollDown;
		private ButtonExtended btnScrollUp;
		private LabelExtended lblAll;
		private ButtonExtended btnScanFinish;
		private ButtonExtended btnBack;
		private LabelExtended lblShipmentInfo;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPickupOrderPosList));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.gridOrderPos = new Core.Controls.DataGridExtended();
			this.lblAllValue = new Core.Controls.LabelExtended();
			this.btnScrollDown = new Core.Controls.ButtonExtended();
			this.btnScrollUp = new Core.Controls.ButtonExtended();
			this.lblAll = new Core.Controls.LabelExtended();
			this.btnScanFinish = new Core.Controls.ButtonExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.lblShipmentInfo = new Core.Controls.LabelExtended();
			((System.ComponentModel.ISupportInitialize)(this.gridOrderPos)).BeginInit();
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
			// gridOrderPos
			// 
			this.gridOrderPos.BackColor = System.Drawing.Color.White;
			this.gridOrderPos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.gridOrderPos.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.gridOrderPos.ForeColor = System.Drawing.Color.Black;
			this.gridOrderPos.Location = new System.Drawing.Point(6, 45);
			this.gridOrderPos.Name = "gridOrderPos";
			this.gridOrderPos.PreferredRowHeight = 32;
			this.gridOrderPos.SelectedItem = null;
			this.gridOrderPos.SelectionBackColor = System.Drawing.Color.GreenYellow;
			this.gridOrderPos.SelectionForeColor = System.Drawing.Color.Black;
			this.gridOrderPos.Size = new System.Drawing.Size(185, 164);
			this.gridOrderPos.StyleName = "DataGridHeaderInvisible40";
			this.gridOrderPos.TabIndex = 6;
			// 
			// lblAllValue
			// 
			this.lblAllValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblAllValue.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
			this.lblAllValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblAllValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblAllValue.Location = new System.Drawing.Point(201, 122);
			this.lblAllValue.Name = "lblAllValue";
			this.lblAllValue.Rotate = false;
			this.lblAllValue.Size = new System.Drawing.Size(31, 23);
			this.lblAllValue.StyleName = "LabelLarge";
			this.lblAllValue.TabIndex = 1075;
			this.lblAllValue.TabStop = false;
			this.lblAllValue.Text = "53";
			this.lblAllValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblAllValue.WordWrap = false;
			// 
			// btnScrollDown
			// 
			this.btnScrollDown.Attention = false;
			this.btnScrollDown.AttentionImage = null;
			this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
			this.btnScrollDown.Caption = "";
			this.btnScrollDown.CaptionMargin = 0;
			this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnScrollDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.DisabledImage")));
			this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnScrollDown.LabelWidth = 0;
			this.btnScrollDown.Location = new System.Drawing.Point(195, 169);
			this.btnScrollDown.Name = "btnScrollDown";
			this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
			this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
			this.btnScrollDown.StretchImage = true;
			this.btnScrollDown.StyleName = "ButtonDefault";
			this.btnScrollDown.TabIndex = 1069;
			this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
			// 
			// btnScrollUp
			// 
			this.btnScrollUp.Attention = false;
			this.btnScrollUp.AttentionImage = null;
			this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
			this.btnScrollUp.Caption = "";
			this.btnScrollUp.CaptionMargin = 0;
			this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnScrollUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.DisabledImage")));
			this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.btnScrollUp.LabelWidth = 0;
			this.btnScrollUp.Location = new System.Drawing.Point(195, 45);
			this.btnScrollUp.Name = "btnScrollUp";
			this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
			this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
			this.btnScrollUp.StretchImage = true;
			this.btnScrollUp.StyleName = "ButtonDefault";
			this.btnScrollUp.TabIndex = 1068;
			this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
			// 
			// lblAll
			// 
			this.lblAll.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
			this.lblAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblAll.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblAll.Location = new System.Drawing.Point(195, 105);
			this.lblAll.Name = "lblAll";
			this.lblAll.Rotate = false;
			this.lblAll.Size = new System.Drawing.Size(40, 15);
			this.lblAll.StyleName = "LabelSmall";
			this.lblAll.TabIndex = 1073;
			this.lblAll.TabStop = false;
			this.lblAll.Text = "Gesamt";
			this.lblAll.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblAll.WordWrap = false;
			// 
			// btnScanFinish
			// 
			this.btnScanFinish.Attention = false;
			this.btnScanFinish.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScanFinish.AttentionImage")));
			this.btnScanFinish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScanFinish.BackgroundImage")));
			this.btnScanFinish.Caption = "N";
			this.btnScanFinish.CaptionMargin = 5;
			this.btnScanFinish.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnScanFinish.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScanFinish.DisabledImage")));
			this.btnScanFinish.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnScanFinish.LabelWidth = 0;
			this.btnScanFinish.Location = new System.Drawing.Point(195, 215);
			this.btnScanFinish.Name = "btnScanFinish";
			this.btnScanFinish.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScanFinish.PressedImage")));
			this.btnScanFinish.Size = new System.Drawing.Size(40, 55);
			this.btnScanFinish.StretchImage = true;
			this.btnScanFinish.StyleName = "ButtonDefault";
			this.btnScanFinish.TabIndex = 1;
			this.btnScanFinish.Click += new System.EventHandler(this.btnScanFinish_Click);
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = null;
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "a";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(6, 215);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 1079;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// lblShipmentInfo
			// 
			this.lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Regular);
			this.lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblShipmentInfo.Location = new System.Drawing.Point(6, 5);
			this.lblShipmentInfo.Name = "lblShipmentInfo";
			this.lblShipmentInfo.Rotate = false;
			this.lblShipmentInfo.Size = new System.Drawing.Size(229, 34);
			this.lblShipmentInfo.StyleName = "LabelLarge";
			this.lblShipmentInfo.TabIndex = 1088;
			this.lblShipmentInfo.TabStop = false;
			this.lblShipmentInfo.Text = "53";
			this.lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblShipmentInfo.WordWrap = false;
			this.lblShipmentInfo.Click += new System.EventHandler(this.lblShipmentInfo_Click);
			// 
			// FormShipmentPickupOrderPosList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.lblShipmentInfo);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnScanFinish);
			this.Controls.Add(this.lblAllValue);
			this.Controls.Add(this.btnScrollDown);
			this.Controls.Add(this.btnScrollUp);
			this.Controls.Add(this.lblAll);
			this.Controls.Add(this.gridOrderPos);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormShipmentPickupOrderPosList";
			this.Text = "ShipmentOrderPos";
			((System.ComponentModel.ISupportInitialize)(this.gridOrderPos)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion Windows Form Designer generated code

		#endregion

		#region Properties

		public VMShipmentPickupProcess ViewModel { get; private set; }

		#endregion

		#region Construction and Destruction

		public FormShipmentPickupOrderPosList(VMShipmentPickupProcess viewmodel)
		{
			try
			{
				// IsProcessing stays true during construction, and the finally block resets it
				// even when a step throws.
				IsProcessing = true;
				DisposeViewModelOnFormDispose = false;

				InitializeComponent();

				ViewModel = viewmodel;

				Text = Caption.FRM_ShipmentColloScan;

				SetDataBindings();
				ApplyTableLayoutDataFound();

				ViewModel.StatusText = string.Empty;

				ValidateGeoPosition();
			}
			catch (Exception ex)
			{
				// Any failure is logged and shown, but the form is still created, possibly with
				// bindings or the column style missing.
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				IsProcessing = false;
			}
		}

		#endregion

		#region Methods

		private void SetDataBindings()
		{
			// The form-level bindings update the view model on change, while the grid and total
			// bindings below use Never and only flow from the view model.
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));

			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));

			lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "GoodsDescription", true, DataSourceUpdateMode.OnPropertyChanged));

			gridOrderPos.DataBindings.Add(new XBinding("DataSource", ViewModel, "ShipmentOrderPosList", true, DataSourceUpdateMode.Never));

			lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliToPick", true, DataSourceUpdateMode.Never));
		}

		public override void ApplyResources()
		{
			btnBack.Caption = Caption.BTN_Back;
			btnScanFinish.Caption = Caption.BTN_Next;
			lblAll.Text = Common.Field_All;
		}

		private void ApplyTableLayoutDataFound()
		{
			// Integer division comes first, so 32 with Multiplicator 2 stays 32, with 1 becomes
			// 64, and with 3 becomes 20.
			gridOrderPos.PreferredRowHeight = (gridOrderPos.PreferredRowHeight / DataStoreManager.Multiplicator) * 2;

			DataGridTableStyle tableStyle = new DataGridTableStyle();
			// The mapping name must equal the bound list's type name or the grid ignores this
			// style; the DataSource bound in SetDataBindings must therefore be non-null here.
			tableStyle.MappingName = gridOrderPos.DataSource.GetType().Name;

			DataGridTextBoxColumn colName = new DataGridTextBoxColumn();
			colName.MappingName = "OrderPosListInfo";
			colName.HeaderText = Common.Field_SM_ColloInfo;
			// With Multiplicator 2 this gives a width of 170.
			colName.Width = 340 / DataStoreManager.Multiplicator;
			tableStyle.GridColumnStyles.Add(colName);

			gridOrderPos.TableStyles.Clear();
			gridOrderPos.TableStyles.Add(tableStyle);
		}

		private void ValidateGeoPosition()
		{
			// StopCurrent must be non-null here, otherwise the exception is caught by the
			// constructor.
			if (!ViewModel.StopCurrent.ValidateGeoPosition())
				//show info message about the wrong geo coordinates
				ShowFormModal(new MessageBoxExtended(Common.Field_GeoCoordinates, SystemMessage.Message_GeoCoordinatesWrong, MessageBoxButtons.OK));
		}

		#endregion

		#region Event handlers

		private void btnBack_Click(object sender, EventArgs e)
		{
			CloseOnChildWindowClose();
		}

		private void btnScrollUp_Click(object sender, EventArgs e)
		{
			// Row 0 is the top bound. The highlight is cleared on the row being left before the
			// index moves.
			if (gridOrderPos.CurrentRowIndex > 0)
			{
				gridOrderPos.UnSelect(gridOrderPos.CurrentRowIndex);
				gridOrderPos.CurrentRowIndex -= 1;
			}
		}

		private void btnScrollDown_Click(object sender, EventArgs e)
		{
			// On an empty grid, Count - 1 is -1, so the row never moves.
			if (gridOrderPos.CurrentRowIndex < (gridOrderPos.Count - 1))
			{
				gridOrderPos.UnSelect(gridOrderPos.CurrentRowIndex);
				gridOrderPos.CurrentRowIndex += 1;
			}
		}

		private void btnScanFinish_Click(object sender, EventArgs e)
		{
			// When the client setting is present, the colli scan form opens non-modally and this
			// form stays open.
			if (Configuration.IsClientConfigSet(ClientConfigNames.ShowConfirmDetailDialogAfterFormScanArticles))
			{
				ShowForm(new FormShipmentPickupColloScan(ViewModel));
			}
			else
			{
				FormShipmentPickupConfirmDetails form = new FormShipmentPickupConfirmDetails(ViewModel);
				// The calculation object is seeded with the stop's total colli before the confirm
				// dialog is shown.
				ViewModel.ChangeTotalColliCalcObject(ViewModel.StopCurrent.TotalColliToPick);
				if (ShowFormModal(form) == DialogResult.Cancel)
				{
					// On cancel, every status entry sharing the current status ID is removed and
					// the current status is replaced by a new empty instance. Any other result
					// closes this form.
					ShipmentStatus current = ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent;
					if (current != null)
					{
						ViewModel.StopCurrent.CurrentShipment.ShipmentStatusList.RemoveAll(sss => sss.StatusID == current.StatusID);

						ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent = new ShipmentStatus();
					}
				}
				else
					CloseOnChildWindowClose();
			}
		}

		private void lblShipmentInfo_Click(object sender, EventArgs e)
		{
			// Nothing is shown when the current shipment has no delivery instruction.
			if (!string.IsNullOrEmpty(ViewModel.ShipmentCurrent.DeliveryInstruction))
			{
				MessageBoxExtended messageBox = new MessageBoxExtended(Common.Field_DeliveryInstruction + ": ", ViewModel.ShipmentCurrent.DeliveryInstruction, MessageBoxButtons.OK);
				ShowForm(messageBox);
			}
		}

		#endregion

		#region Methods

		public override bool CheckAutoCloseOnChildWindowClose()
		{
			// Returns true only when a view model and current stop exist and the stop is
			// completed.
			if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted)
				return true;

			return false;
		}

		#endregion
	}
}

/*
 * Edits how one collo is consolidated onto a destination collo and shipment, with its package
 * type, dimensions, weights, delivery carrier, service and relation, through data bindings to a
 * view model passed in by the caller. The constructor binds the controls and subscribes to the
 * view model's ScanFinished and SaveCompletedNew events. A scanner finish or the Enter key in the
 * destination collo box calls ColloScan(2). Done only asks the view model to save, and the form
 * closes when the save-completed event arrives. Both closing paths unsubscribe the two handlers.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel.Shipping;
using Core.Gui.Base;
using Core.Resource;

namespace Core.Gui.Shipping
{
	
	public partial class FormShipmentColloConsolidateCarrier : FormBase
	{
		#region Properties

		/// <summary>
		/// Shared with the caller and never replaced after construction; every binding and handler
		/// reads through it.
		/// </summary>
		public VMShipmentColloConsolidate ViewModel { get; private set; }

		#endregion

		#region Constructor, Destructor and Dispose

		public FormShipmentColloConsolidateCarrier(VMShipmentColloConsolidate viewModel)
		{
			try
			{
				// Held true while the form is built; the finally block clears it even when setup
				// throws.
				IsProcessing = true;

				InitializeComponent();

				// View Model
				DisposeViewModelOnFormDispose = false;
				// The flag set just above stops the form's disposal from disposing this view
				// model.
				ViewModel = viewModel;
				// These subscriptions keep the form reachable from the view model, so each path
				// that closes the form detaches them first.
				ViewModel.ScanFinished += ViewModelScanFinished;
				ViewModel.SaveCompletedNew += ViewModelSaveCompleted;

				// Needs ViewModel assigned, since every binding uses it as its source.
				SetDataBindings();

				// Caption Form
				Text = Caption.FRM_ColloConsolidate;

				ViewModel.StatusText = "";
			}
			catch (Exception ex)
			{
				// Construction errors are logged and shown but not rethrown, so the form can still
				// open with only part of its bindings in place.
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

		#region SetResourceStrings and SetDataBindings

		private void SetDataBindings()
		{
			// FormBase
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false));
			// Follows IsScannerEnabled on every property change, not only on validation.
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			// Status Bar
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", false));

			// ZielSendung
			cboDestShipment.DisplayMember = "Number";
			cboDestShipment.DataBindings.Add(new XBinding("DataSource", ViewModel, "ShipmentList", true));
			// Bound after DataSource so the selected item can be found in the bound list.
			cboDestShipment.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ShipmentSelected", true));
			
			cboPackageType.DisplayMember = "Name";
			cboPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true));
			cboPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true));
			
			txtDestCollo.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true));
			txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Length", true));
			txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Width", true));
			txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Height", true));
			txtNettoWeight.DataBindings.Add(new XBinding("Text", ViewModel, "NetWeight", true));
			txtBruttoWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Weight", true));
			
			chkAutoCarrier.DataBindings.Add(new XBinding("Checked", ViewModel, "AutoCarrier", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			// Carrier and service are only editable while automatic carrier choice is off.
			cboDeliveryCarrier.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotAutoCarrier", true));
			cboDeliveryCarrier.DisplayMember = "Name";
			cboDeliveryCarrier.DataBindings.Add(new XBinding("DataSource", ViewModel, "DeliveryCarrierList", true));
			cboDeliveryCarrier.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "DeliveryCarrierSelected", true));
			
			cboDeliveryService.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotAutoCarrier", true));
			cboDeliveryService.DisplayMember = "Name";
			cboDeliveryService.DataBindings.Add(new XBinding("DataSource", ViewModel, "DeliveryServiceList", true));
			cboDeliveryService.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "DeliveryServiceSelected", true));
			
			// AutoRelation can only be toggled when manual deliverer routing is allowed.
			chkAutoRelation.DataBindings.Add(new XBinding("Enabled", ViewModel, "AllowManualDelivererRouting", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			chkAutoRelation.DataBindings.Add(new XBinding("Checked", ViewModel, "AutoRelation", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			cboRelation.DataBindings.Add(new XBinding("Enabled", ViewModel, "NotAutoRelation", true));
			cboRelation.DisplayMember = "Name";
			cboRelation.DataBindings.Add(new XBinding("DataSource", ViewModel, "DeliveryRelationList", true));
			cboRelation.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "DeliveryRelationSelected", true));
		}

		/// <summary>
		/// Replaces the designer's fixed label texts with resource strings; labels gain a trailing
		/// colon here.
		/// </summary>
		public override void ApplyResources()
		{
			chkAutoCarrier.Text = Common.Field_AutoCarrier;
			chkAutoRelation.Text = Common.Field_AutoRelation;
			lblDeliveryCarrier.Text = Common.Field_DeliveryCarrier + ":";
			lblDeliveryService.Text = Common.Field_DeliveryService + ":";
			lblDestCollo.Text = Common.Field_DestCollo_SHORT + ":";
			lblDestShipment.Text = Common.Field_DestShipment + ":";
			lblPackageType.Text = Common.Field_PackageType_Short + ":";
			lblRelation.Text = Common.Field_Relation + ":";
			lblWeight.Text = Common.Field_Weight_Short + ":";
			lblLength.Text = Caption.LBL_ColloDimensions + ":";
		}
		
		#endregion

		#endregion

		#region Event Handling

		void BtnDoneClick(object sender, EventArgs e)
		{
			// Closing happens later, in ViewModelSaveCompleted, when the view model raises
			// SaveCompletedNew.
			ViewModel.Save();
		}

		void BtnBackClick(object sender, EventArgs e)
		{
			ViewModel.ScanFinished -= ViewModelScanFinished;
			ViewModel.SaveCompletedNew -= ViewModelSaveCompleted;

			Close();
		}

		void TxtDestColloKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				ViewModel.ColloScan(2);
			}
		}

		void ViewModelScanFinished(object sender, EventArgs e)
		{
			// A scan with an empty collo number is ignored; otherwise it runs the same
			// ColloScan(2) as the Enter key.
			if (ViewModel.ColloNumber != "")
			{
				ViewModel.ColloScan(2);
			}
		}

		void ViewModelSaveCompleted(object sender, EventArgs e)
		{
			// Reset runs before unsubscribing and closing.
			ViewModel.Reset();
			ViewModel.ScanFinished -= ViewModelScanFinished;
			ViewModel.SaveCompletedNew -= ViewModelSaveCompleted;

			Close();
		}

		#endregion
	}
}

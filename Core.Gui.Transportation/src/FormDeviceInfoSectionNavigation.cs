/*
 * Hosts an external navigation app beside the form and shows the current shipment's unloading
 * address. The constructor starts the navigation app if it is not running and subscribes to its
 * notifications, which, like every status message here, go to the status bar. The Start button
 * resolves the address to waypoints and starts a route to the first one. Minimize and Beenden push
 * the navigation app to the background. Closing the form unsubscribes and stops the navigation
 * app.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
	public partial class FormDeviceInfoSectionNavigation : FormBase
	{
		#region -Model-
		/// <summary>
		/// ViewModel referenced by this form.
		/// </summary>
		public VMDeviceInfoSection ViewModel { get; private set; }
		#endregion

		#region -Constructor-
		public FormDeviceInfoSectionNavigation(VMDeviceInfoSection viewModel)
		{
			try
			{
				// IsProcessing stays true until the finally block, so it is reset even if setup
				// throws.
				IsProcessing = true;
				this.InitializeComponent();

				this.ViewModel = viewModel;
			
				//Set Title
				this.Text = Caption.FRM_VehicleLog;

				// The form leaves the view model undisposed when it is disposed.
				this.DisposeViewModelOnFormDispose = false;

				// Removed again in the Closing handler, so each form instance subscribes once per
				// lifetime.
				SygicHandler.NotificationEvent += this.SygicHandler_NotificationEvent;

        // Launches the navigation app only when it is not already running, then stops any active
        // route so no earlier route keeps running.
        if (!SygicHandler.CkeckIfApplicationIsRunning())
          SygicHandler.StartDrive(new[] { 0, 0, 240, 240 });
        SygicHandler.StopNavigation();

				this.SetDataBindings();
			}
			catch (Exception exc)
			{
        // Setup errors are logged and shown, but the form is still created, possibly without data
        // bindings.
        LogManagerBase.WriteToLog(exc);
        MessageBox.Show(exc.ToString());
 			}
			finally
			{
				IsProcessing = false;
			}
		}
		#endregion

		#region -Apply Resources-
		/// <summary>
		/// Replaces the designer's fixed texts with localized strings.
		/// </summary>
		override public void ApplyResources()
		{
			this.lblTargetAddress.Text = Common.Field_Address + ":";
			this.chkNavi.Text = Common.Field_Navigation_Short;
			this.lblTo.Text = Common.Field_ToPlace + ":";
			this.lblShipmentNumberStart.Text = Warehouse.Field_ArticleNumberShort + ":";
			this.lblShipmentNumberEnd.Text = Warehouse.Field_ArticleNumberShort + ":";
			this.lblFrom.Text = Common.Field_FromPlace + ":";
			this.btnStart.Text = Caption.BTN_Start;
			this.btnEnd.Text = Caption.BTN_End;
			this.lblAdressInformation.Text = Common.Field_Street + ":";
			this.btnEndNavigation.Text = Common.Field_End;
			this.btnStartNavigation.Text = Caption.BTN_Start;
			this.btnMinimize.Text = Common.Field_Minimize;
        }
		#endregion

		#region -Set Data Bindings-
		private void SetDataBindings()
		{
			// The status bar is also bound to StatusText, so a later change there replaces text
			// written by WriteToTextbox.
			this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			this.lblAdressInformation.DataBindings.Add(new XBinding("Text", this.ViewModel, "TargetAddress", true, DataSourceUpdateMode.OnValidation, ""));
		}
		#endregion

		#region -Events-
		private void SygicHandler_NotificationEvent(string errorStringIn)
		{
			this.WriteToTextbox(errorStringIn);
		}

		private void BtnEndNavigationClick(object sender, EventArgs e)
		{
			// Close then raises the Closing handler, which stops the navigation app.
			SygicHandler.SendDriveToBackground(120);
			this.Close();
		}

    private void BtnMinimizeClick(object sender, EventArgs e)
    {
      SygicHandler.SendDriveToBackground(120);
    }

		private void FrmDeviceInfoSectionNavigationClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Unsubscribing first stops notifications arriving while the navigation app shuts
				// down.
				SygicHandler.NotificationEvent -= this.SygicHandler_NotificationEvent;
				SygicHandler.StopDrive(300);
				// Calls StopDrive a second time only if the app is still running after the first
				// call.
				if (SygicHandler.CkeckIfApplicationIsRunning())
					SygicHandler.StopDrive(300);
			}
			catch (Exception exc)
			{
				// Errors are only shown, so closing still proceeds.
				MessageBox.Show(exc.Message);
			}
		}
        
		private void BtnStartNavigationClick(object sender, EventArgs e)
		{
			if (this.ViewModel.Transport.ShipmentCurrent != null)
			{
        this.WriteToTextbox(SystemMessage.Message_SearchingForAddress);

        //Navigate to Destination
        ApplicationAPI.SError result; ApplicationAPI.SWayPoint[] wayPointOut;
        // Only the first waypoint is used.
        ApplicationAPI.CApplicationAPI.LocationFromAddressEx(out result, this.ViewModel.Transport.ShipmentCurrent.OUUnloadingPointAddress.AddressSygicNavigationFormatted, true, true, out wayPointOut, 300);
        if (wayPointOut.Any())
        {
          var destinationWaypoint = wayPointOut[0];
          ApplicationAPI.CApplicationAPI.StartNavigation(out result, ref destinationWaypoint, 8, true, true, 60);

          this.WriteToTextbox(SystemMessage.Message_AddressFound);
        }
        else
        {
          // With no route to start, the navigation app is brought to the front for manual entry.
          SygicHandler.SendDriveToForeground(120);
          this.WriteToTextbox(SystemMessage.Message_NoAddressFound);
        }
      }
      else
			{
        SygicHandler.SendDriveToForeground(120);
        this.WriteToTextbox(SystemMessage.Message_NoOrderAvailable);
			}
		}
		#endregion
        
        void WriteToTextbox(string sIn)
        {
            this.StatusBar.Text = sIn;
        }
	}
}

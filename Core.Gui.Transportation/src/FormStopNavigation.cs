/*
 * Shows a screen that controls an external navigation app through SygicHandler and CApplicationAPI
 * for the view model's current stop. Construction makes sure the app is running, clears any active
 * route and binds the status bar and address label to the view model. The start button finds a
 * waypoint for the current shipment's unloading point, from stored coordinates or by an address
 * lookup, and starts navigation. Cancel and minimize send the app to the background. Closing
 * unsubscribes from handler notifications and stops the app, so notifications reach the status bar
 * only while the form is open.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using Core.ViewModel.Transportation;
using Core.Base;
using Core.Resource;

using ApplicationAPI;

namespace Core.Gui.Transportation
{
    public partial class FormStopNavigation : Core.Gui.Base.FormBase
    {
        #region Properties

        public VMStopNavigation ViewModel
        {
            get;
            private set;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The form subscribes to the static SygicHandler event here, and only the Closing handler
        /// removes that subscription.
        /// </summary>
        public FormStopNavigation(VMStopNavigation viewModel)
        {
            try
            {
                // IsProcessing is true during setup and is reset in finally, even when an
                // exception is caught and shown.
                this.IsProcessing = true;
                InitializeComponent();

                this.ViewModel = viewModel;

                SygicHandler.NotificationEvent += new SygicHandler.NotificationDelegate(SygicHandler_NotificationEvent);

                this.Text = Caption.FRM_VehicleLog;

                // Starts the app only if it is not already running. StopNavigation then runs in
                // both cases, so the form always opens with no active route.
                if (!SygicHandler.CkeckIfApplicationIsRunning())
                {
                    SygicHandler.StartDrive(new Int32[4] { 0, 0, 480, 480 });
                }
                SygicHandler.StopNavigation();

                // Bindings are added last, after ViewModel is assigned, because each binding reads
                // from it.
                this.SetDataBindings();
            }
            catch (Exception e)
            {
                LogManagerBase.WriteToLog(e);
                MessageBox.Show(e.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        #endregion

        #region Implementations

        public override void ApplyResources()
        {
            btnEndNavigation.Caption = Resource.Caption.BTN_Cancel;
            btnStart.Caption = Resource.Caption.BTN_Start;
            btnMinimize.Caption = Resource.Caption.BTN_Minimize;

            lblTargetAddress.Text = Resource.Common.Field_Address + ":";
            chkNavi.Text = Resource.Common.Field_Navigation_Short;
            lblTo.Text = Resource.Common.Field_ToPlace + ":";
            lblShipmentNumberEnd.Text =  Resource.Warehouse.Field_ArticleNumberShort + ":";
            lblShipmentNumberStart.Text = Resource.Warehouse.Field_ArticleNumberShort + ":";
            lblFrom.Text = Resource.Common.Field_FromPlace + ":";
            btnEnd.Text = Resource.Caption.BTN_End;
            lblAdressInformation.Text = Resource.Common.Field_Street + ":";

            btnEndNavigation.Caption = Caption.BTN_Cancel;
        }

        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            lblAdressInformation.DataBindings.Add(new XBinding("Text", ViewModel, "TargetAddress", true, DataSourceUpdateMode.OnValidation, ""));
        }

        /// <summary>
        /// Every notification replaces the status bar text. It is not appended to earlier messages.
        /// </summary>
        private void SygicHandler_NotificationEvent(string errorStringIn)
        {
            WriteToTextbox(errorStringIn);
        }

        #endregion

        #region Events

        /// <summary>
        /// Cancel sends the app to the background before closing. The Closing handler then stops
        /// the app.
        /// </summary>
        private void BtnEndNavigationClick(object sender, EventArgs e)
        {
            SygicHandler.SendDriveToBackground(120);
            this.Close();
        }

        private void BtnMinimizeClick(object sender, EventArgs e)
        {
            SygicHandler.SendDriveToBackground(120);
        }

        private void FrmDeviceInfoSectionNavigationClosing(object sender, CancelEventArgs e)
        {
            try
            {
                // A new delegate for the same method and instance compares equal to the one added
                // in the constructor, so this removes that subscription.
                SygicHandler.NotificationEvent -= new SygicHandler.NotificationDelegate(SygicHandler_NotificationEvent);
                SygicHandler.StopDrive(300);
                // If the app is still running after the first StopDrive, the call is repeated
                // once.
                if (SygicHandler.CkeckIfApplicationIsRunning())
                {
                    // Double the stop drive, because sometimes it's not possible to stop the drive
                    //   with the first call.
                    SygicHandler.StopDrive(300);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnStartNavigationClick(object sender, EventArgs e)
        {
            // With no current shipment, nothing is looked up. The app is brought to the foreground
            // and the status bar shows that no order is available.
            if (this.ViewModel.CurrentStop.CurrentShipment != null)
            {
                SError error;
                SWayPoint[] waypoints;
                SWayPoint waypoint = null;

                WriteToTextbox(Resource.SystemMessage.Message_SearchingForAddress);

                // Stored coordinates are used first, scaled to integers by 100000. For example, a
                // latitude of 52.520008 gives 5252000.8, which Convert.ToInt32 rounds to 5252001.
                if (this.ViewModel.CurrentStop.CurrentShipment.OUUnloadingPointAddress.Longitude != null &&
                    this.ViewModel.CurrentStop.CurrentShipment.OUUnloadingPointAddress.Latitude != null)
                {
                    waypoint = new SWayPoint();
                    waypoint.Location.lX = Convert.ToInt32(this.ViewModel.CurrentStop.CurrentShipment.OUUnloadingPointAddress.Longitude * 100000d);
                    waypoint.Location.lY = Convert.ToInt32(this.ViewModel.CurrentStop.CurrentShipment.OUUnloadingPointAddress.Latitude * 100000d);
                }
                else
                {
                    // Without coordinates, the formatted address is looked up and the first
                    // returned waypoint is used. If the lookup returns no entries, waypoint stays
                    // null.
                    CApplicationAPI.LocationFromAddressEx(out error, this.ViewModel.CurrentStop.CurrentShipment.OUUnloadingPointAddress.AddressSygicNavigationFormatted, true, true, out waypoints, 300);
                    if (waypoints.Any())
                    {
                        waypoint = waypoints[0];
                    }
                }

                if (waypoint != null)
                {
                    CApplicationAPI.StartNavigation(out error, ref waypoint, 8,  true, true, 60);

                    WriteToTextbox(Resource.SystemMessage.Message_AddressFound);
                }
                else
                {
                    // If no waypoint was found, the app is brought to the foreground and the
                    // status bar reports that the address was not found.
                    SygicHandler.SendDriveToForeground(120);

                    WriteToTextbox(Resource.SystemMessage.Message_NoAddressFound);
                }
            }
            else
            {
                SygicHandler.SendDriveToForeground(120);

                WriteToTextbox(Resource.SystemMessage.Message_NoOrderAvailable);
            }
        }

        #endregion

        #region Methods

        private void WriteToTextbox(String sIn)
        {
            this.StatusBar.Text = sIn;
        }

        #endregion
    }
}

/*
 * Shows end-of-tour totals for a transport through a VMTourEnd built from it, and ends the
 * transport when the OK button is pressed. The constructor creates the view model before binding
 * the labels, the mileage box and the OK button's Enabled state to it. Depending on client
 * configuration, it then opens the package-type dialogs and hides the mileage input. While the
 * form is active it listens to DataStoreManager.DataSent, so the not-transferred count refreshes
 * after shipment-list replications. The subscription is dropped on deactivation. A successful end
 * updates and saves user settings before closing with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;


namespace Core.Gui.Transportation
{
    // ReSharper disable InconsistentNaming
    /// <summary>
    /// The form which is showing the end summary on a driver transport.
    /// </summary>
    public partial class FormTourEnd : FormBase
    {
        #region Fields

        /// <summary>
        /// The <see cref="FormTransportPackageTypeTraded"/> for the form.
        /// </summary>
        public FormTransportPackageTypeTraded Form;

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor of a tour end form.
        /// </summary>
        /// <param name="transport">The transport for the tour end summary.</param>
        public FormTourEnd(Transport transport)
        {
            try
            {
                // Processing is flagged for the whole setup; the finally block clears it even when
                // a step throws, and the catch only logs, so the form can still open partly
                // initialised.
                IsProcessing = true;

                InitializeComponent();

                // Must run before SetDataBindings, because every binding uses ViewModel as its
                // source.
                ViewModel = new VMTourEnd(transport);

                SetDataBindings();

                Text = Resource.Caption.FRM_TourEnd;

                // The package-type dialog is opened non-modally and kept in Form, which
                // CheckAutoCloseOnChildWindowClose later reads.
                if (Configuration.IsClientConfigSet(ClientConfigNames.EnableTransportPackageTypeTradedAdapters))
                {
                    ShowTransportPackageTypeTraded();
                }

                if (Configuration.IsClientConfigSet(ClientConfigNames.TransportShipmentPackageTypeTradedTracking))
                {
                    // Flattens the shipments of every stop in DataStoreTransport, not of the
                    // constructor's transport, and opens the modal sum dialog only if at least one
                    // shipment has a non-null traded list.
                    if (DataStoreTransport.StopList.SelectMany(x => x.ShipmentList).Any(y => y.TransportShipmentPackageTypeTradedList != null))
                    {
                        ShowTransportShipmentPackageTypeTraded();
                    }
                }

                if (!Configuration.IsClientConfigSet(ClientConfigNames.ShowMileageOnTourEnd))
                {
                    // Bindings already exist at this point, so with the mileage binding updating
                    // on property change, the fixed text below is written through to Milage even
                    // though the box is hidden.
                    lblMileage.Visible = false;
                    txtMileage.Visible = false;
                    txtMileage.Text = "2";
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The <see cref="VMTourEnd"/> of the form.
        /// </summary>
        public VMTourEnd ViewModel { get; private set; }

        #endregion

        #region Delegates

        /// <summary>
        /// Lets the DataSent handler hand the refresh to Control.Invoke.
        /// </summary>
        private delegate void RefreshNotReplicated();

        #endregion

        #region Methods

        private void DataStoreManager_DataSent(DataSentEventArgs e)
        {
            // Only shipment-list replications change the not-transferred count; every other
            // replication type is ignored.
            if (!e.Replication.Type.Equals("ShipmentList"))
                return;

            // Invoke runs the refresh on the form's UI thread and blocks the raising thread until
            // it finishes.
            Invoke(new RefreshNotReplicated(Refresh_Not_Replicated));
        }

        private void Refresh_Not_Replicated()
        {
            // Raising the change makes the bound lblNotReplicatedCountValue read the count again.
            ViewModel.RaisePropertyChanged("TotalGetNotReplicatedCount");
        }

        /// <summary>
        /// Shows the <see cref="FormTransportPackageTypeTraded"/> form for entering missing data to complete the transport summary.
        /// </summary>
        public void ShowTransportPackageTypeTraded()
        {
            Form = new FormTransportPackageTypeTraded(VMTransportPackageTypeTraded.Modus.TransportPackageTypeTraded);
            ShowForm(Form);
        }

        /// <summary>
        /// Shows the <see cref="FormTransportShipmentPackageTypeTradedSum"/> form for entering missing data to complete the transport summary.
        /// </summary>
        public void ShowTransportShipmentPackageTypeTraded()
        {
            FormTransportShipmentPackageTypeTradedSum form = new FormTransportShipmentPackageTypeTradedSum();
            ShowFormModal(form);
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));

            // Status text is pushed to the view model only on validation, and the empty string is
            // the binding's null value.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Two-way binding: each edit updates Milage at once, and changes to Milage update the
            // box; MileageValidator is bound as the box's validator.
            txtMileage.DataBindings.Add(new XBinding("Text", ViewModel, "Milage", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            txtMileage.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "MileageValidator"));

            lblPickupShipmentCount.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsPickupShipmentCount", true));
            lblPickupShipmentOK.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsPickupShipmentOK", true));
            lblPickupShipmentNOK.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsPickupShipmentNOK", true));

            lblDeliveryShipmentCount.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsDeliveryShipmentCount", true));
            lblDeliveryShipmentOK.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsDeliveryShipmentOK", true));
            lblDeliveryShipmentNOK.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsDeliveryShipmentNOK", true));

            lblCODActual.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCODActual", true));
            lblCODDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCODDebit", true));

            lblNotReplicatedCountValue.DataBindings.Add(new XBinding("Text", ViewModel, "TotalGetNotReplicatedCount", true, DataSourceUpdateMode.OnPropertyChanged));

            // The finish button stays disabled until the view model reports the transport as
            // finished.
            btnOK.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsTransportFinished", true));
        }

        /// <summary>
        /// Applies the resources for the current UI culture.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Resource.Caption.BTN_Back;
            btnCancel.Caption = Resource.Caption.BTN_Cancel;
            btnOK.Caption = Resource.Caption.BTN_Finish;

            // Back and Cancel sit at the same position, so exactly one of them is shown: Back if
            // the package-type adapters are enabled, otherwise Cancel.
            if (Configuration.IsClientConfigSet(ClientConfigNames.EnableTransportPackageTypeTradedAdapters))
            {
                btnBack.Visible = true;
                btnCancel.Visible = false;
            }
            else
            {
                btnBack.Visible = false;
                btnCancel.Visible = true;
            }

            lblDebit.Text = Resource.Common.Field_Debit;
            lblOff.Text = Resource.Common.Field_Of;
            lblCOD.Text = Resource.Common.Field_CashOnDelivery + " €";
            lblActual.Text = Resource.Common.Field_Actual;
            lblDiff.Text = Resource.Common.Field_Difference_Short;
            lblMileage.Text = Resource.Transportation.Field_EndMileage_Short;
            lblDeliveryShipment.Text = Resource.Transportation.Field_ShipmentsToDeliver_Short + ":";
            lblPickupShipments.Text = Resource.Transportation.Field_ShipmentsToPickUp_Short + ":";
            lblNotReplicatedCount.Text = Resource.Caption.LBL_NotTransferred + ":";
        }

        #region Event Handling

        #region Controls

        #region Buttons

        private void BtnEndClick(object sender, EventArgs e)
        {
            // If EndTransport fails, the form stays open and shows a transmission-failed message.
            // If it succeeds, the last transport is cleared and the entered mileage becomes the
            // default, and both are written to file before the form closes.
            if (ViewModel.EndTransport())
            {
                UserSettingsBase.LastTransport = "";
                UserSettingsBase.DefaultKM = ViewModel.Milage;
                UserSettingsBase.WriteToFile();
                // DialogResult is set before the auto-close call, so callers see OK once the form
                // closes.
                DialogResult = DialogResult.OK;
                CloseOnChildWindowClose();
            }
            else
            {
                ShowFormModal(new MessageBoxExtended(Resource.Common.Field_Info, Resource.SystemMessage.Message_DataTransmissionFailed, MessageBoxButtons.OK));
            }
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Opens a new package-type dialog, replacing the instance held in Form.
            ShowTransportPackageTypeTraded();
        }

        #endregion

        #endregion

        #region Overrides

        /// <summary>
        /// Checks if the Automatic closing mechanism (<see cref="FormBase.CloseOnChildWindowClose" />) 
        /// should close the underlying form or no.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Returns true only when the package-type dialog last stored in Form was cancelled;
            // any other result keeps this form open.
            if (Form.DialogResult == DialogResult.Cancel)
                return true;
            else
                return false;
        }

        #region Forms and Controls

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Refreshes the count on every activation, because replications that arrive while the
            // form is inactive raise no refresh.
            ViewModel.RaisePropertyChanged("TotalGetNotReplicatedCount");

            // Subscribed on every activation and removed on every deactivation, so at most one
            // handler is attached while the form is in front.
            DataStoreManager.DataSent += DataStoreManager_DataSent;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            DataStoreManager.DataSent -= DataStoreManager_DataSent;
        }

        #endregion

        #endregion

        #endregion

        #endregion
    }
    // ReSharper restore InconsistentNaming
}

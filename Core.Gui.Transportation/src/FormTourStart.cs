/*
 * Runs the tour-start form: it wraps the given Transport in a VMTourStart, binds mileage, licence
 * number, status text and scanner state to it, and prefills licence and mileage from
 * UserSettingsBase. Finish is reached from the start button, from Enter in the licence box, or
 * from the view model's ScanFinished event. Finish validates the mileage and calls StartTransport;
 * on success it stores both values as user defaults, writes them to file and closes with OK.
 */
namespace Core.Gui.Transportation
{
    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Controls;
    using Core.Controls.Styling;
    using Core.Gui.Base;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.DataService;
    using Core.ViewModel.Transportation;

    public partial class FormTourStart : FormBase
    {
        public FormTourStart()
            : this(new Transport())
        {
        }

        /// <summary>
        /// IsProcessing stays true for the whole setup and is reset in finally; any exception is
        /// logged and shown, not rethrown, so the caller can still get a partly built form.
        /// </summary>
        public FormTourStart(Transport transport)
        {
            try {
                IsProcessing = true;

                InitializeComponent();

                // The view model must exist before SetDataBindings, because every binding points
                // at it.
                ViewModel = new VMTourStart(transport);
                SetDataBindings();

                this.Text = Caption.FRM_TourStart;


                // With the mileage question turned off, the hidden field is set to "1" so that the
                // bound mileage still carries a value.
                if (!Configuration.IsClientConfigSet(Core.ViewModel.ClientConfigNames.TourStart_ASkKilometerMileage)) {
                    this.lblMileage.Visible = false;
                    this.txtMileage.Visible = false;
                    this.txtMileage.Text = "1";
                }

                // The stored licence number only fills an empty one and never overwrites a number
                // the Transport already has.
                if (!String.IsNullOrEmpty(UserSettingsBase.DefaultLicenceNumber) && String.IsNullOrEmpty(ViewModel.Transport.LicenceNumber1)) {
                    ViewModel.Transport.LicenceNumber1 = UserSettingsBase.DefaultLicenceNumber;
                }

                // A stored mileage replaces the "1" set above, but OnLoad sets the hidden field
                // back to "1" later.
                if (UserSettingsBase.DefaultKM != null) {
                    ViewModel.Milage = UserSettingsBase.DefaultKM;
                }

            } catch (Exception ex) {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            } finally {
                IsProcessing = false;
            }
        }

        public override void ApplyResources()
        {
            lblLicenceNumber.Text = Core.Resource.Common.Field_LicenceNumber;
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Text and FieldValidator both come from the view model; Finish uses the same
            // MileageValidator.
            txtMileage.DataBindings.Add(new XBinding("Text", ViewModel, "Milage", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtMileage.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "MileageValidator", true, DataSourceUpdateMode.OnPropertyChanged));

            txtLicenceNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "Transport.LicenceNumber1", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        #region Events

        private void ViewModelScanFinished(object sender, EventArgs e)
        {
            Finish();
        }

        #endregion

        #region Methods
        private void BtnStartClick(object sender, EventArgs e)
        {
            Finish();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TxtLicenceNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') starts the tour just like the start button.
            if (e.KeyChar == '\r') {
                Finish();
            }
        }

        private void Finish()
        {
            // On an invalid mileage Finish returns without saving, and the form stays open.
            if (!ViewModel.MileageValidator.Validate()) return;

            // User defaults are saved and the dialog closes only when StartTransport returns true.
            if (ViewModel.StartTransport()) {
                UserSettingsBase.DefaultKM = ViewModel.Milage;
                // A null Transport stores an empty licence number.
                UserSettingsBase.DefaultLicenceNumber = ViewModel.Transport != null ? ViewModel.Transport.LicenceNumber1 : "";
                UserSettingsBase.WriteToFile();

                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region Event Handling
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This runs after the constructor's defaults, so hiding the field always leaves "1",
            // and focus moves to the licence box.
            if (!Configuration.IsClientConfigSet(Core.ViewModel.ClientConfigNames.TourStart_ASkKilometerMileage)) {
                this.lblMileage.Visible = false;
                this.txtMileage.Visible = false;
                this.txtMileage.Text = "1";
                this.txtLicenceNumber.Focus();
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (ViewModel != null) {
                // ScanFinished is handled only while this form is active; OnDeactivate removes it
                // again, so each subscription is paired with one removal.
                ViewModel.ScanFinished += new EventHandler(ViewModelScanFinished);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (ViewModel != null) {
                ViewModel.ScanFinished -= new EventHandler(ViewModelScanFinished);
            }
        }
        #endregion
    }
}

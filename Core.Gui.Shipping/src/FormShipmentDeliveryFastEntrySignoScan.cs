/*
 * A fast-entry form for delivery shipments in which the user enters a shipment number, then a
 * signo, then package type, collo dimensions, weight and damage status, and saves. Every control
 * is bound in SetDataBindings to a VMShipmentDeliveryFastEntrySignoScan, which holds all entered
 * values and does the lookups, saving and printing, while the form only forwards Enter presses and
 * button clicks to it. Focus follows the entry order: the view model's completion events move the
 * cursor to the next field, and the result of saving decides where entry resumes.
 */
using System;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    public partial class FormShipmentDeliveryFastEntrySignoScan : FormBase
    {
        #region Constructor
        public FormShipmentDeliveryFastEntrySignoScan()
        {
            try
            {
                // IsProcessing stays true for the whole setup and is cleared in finally, whether
                // or not construction throws; exceptions are logged and shown in a message box
                // instead of being rethrown.
                IsProcessing = true;

                InitializeComponent();

                // The view model has to exist before the event subscriptions and SetDataBindings
                // below, since both dereference it.
                ViewModel = new VMShipmentDeliveryFastEntrySignoScan();

                Text = Caption.FRM_ShipmentDeliveryFastEntrySignoScan;

                ViewModel.SignoScanCompleted += ViewModelSignoScanCompleted;
                ViewModel.ShipmentLookupCompleted += ViewModelShipmentScanCompleted;

                SetDataBindings();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region Properties
        public VMShipmentDeliveryFastEntrySignoScan ViewModel { get; private set; }
        #endregion

        #region Methods

        /// <summary>
        /// Replaces the designer texts with localized strings; lblPLZValue is emptied so the
        /// designer's sample value is never shown, and its text then comes only from the PostalCode
        /// binding.
        /// </summary>
        public override void ApplyResources()
        {
            lblShipmentSearchString.Text = Common.Field_ShimpentShort + ":";
            lblPlz.Text = Common.Field_PostalCodeShort + ":";
            lblSignoLookup.Text = Common.Field_Sign + ":";
            lblPackageType.Text = Caption.FRM_PackageTypeShort + ":";
            lblLength.Text = Caption.LBL_ColloDimensions + ":";
            lblWeight.Text = Common.Field_Weight + ":";
            chkDamaged.Text = Common.Field_Damage;
            lblPLZValue.Text = "";
        }

        private void SetDataBindings()
        {
            #region ViewModel
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // The form's IsActivated follows the view model's IsScannerEnabled, so the view model
            // switches the form's activation state.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            #endregion

            #region StatusBar
            // Formatting is on with an empty null value, so a null StatusText shows as an empty
            // status bar.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            #endregion

            #region Sendungsnummerneingabefeld oben
            this.txtShipmentNumber.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            #endregion

            #region PLZ
            // The PLZ caption and its value share the PostalCodeVisible flag, so they appear and
            // disappear together.
            this.lblPlz.DataBindings.Add(new XBinding("Visible", ViewModel, "PostalCodeVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblPLZValue.DataBindings.Add(new XBinding("Visible", ViewModel, "PostalCodeVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblPLZValue.DataBindings.Add(new XBinding("Text", ViewModel, "PostalCode", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            #endregion PLZ

            #region Signo
            this.txtSignoLookup.DataBindings.Add(new XBinding("Text", ViewModel, "Signo", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The view model supplies the validator the signo text box uses.
            this.txtSignoLookup.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "SignoValidator"));
            #endregion Signo

            #region Colloabmessungen
            // The dimension and weight boxes bind through the nested Collo object, so these values
            // live on that object rather than directly on the view model.
            this.txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            #endregion Colloabmessungen

            #region Cololosegewicht
            this.txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            #endregion Cololosegewicht

            #region ColloDamaged
            this.chkDamaged.DataBindings.Add(new XBinding("Checked", ViewModel, "ColloDamaged", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            lpDMGSubStatus.DisplayMember = "Name";
            // The damage sub-status picker is shown only while ColloDamaged is true, the same flag
            // the checkbox writes.
            this.lpDMGSubStatus.DataBindings.Add(new XBinding("Visible", ViewModel, "ColloDamaged", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lpDMGSubStatus.DataBindings.Add(new XBinding("DataSource", ViewModel, "DMGSubStatusList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lpDMGSubStatus.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "DMGSubStatusSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            lpDMGSubStatus.ResetForm = true;

            #endregion ColloDamaged

            #region Packagetype
            lpPackageType.DisplayMember = "Name";
            this.lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.ResetForm = true;
            #endregion Packagetype

            #region Drucken UI enabled
            // The print button is shown only while the view model reports that reprinting is
            // possible.
            this.btnPrintColloLabel.DataBindings.Add(new XBinding("Visible", ViewModel, "IsReprintingPossible", true, DataSourceUpdateMode.OnPropertyChanged));
            #endregion
        }

        /// <summary>
        /// Only Enter triggers the lookup; when it finishes, ShipmentLookupCompleted moves focus to
        /// the signo field.
        /// </summary>
        private void TxtShipmentSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) Keys.Enter)
            {
                ViewModel.LookupShipment();
            }
        }

        private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
        {
            ViewModel.PrintColloTransportLabel();
        }

        /// <summary>
        /// Opens the package type form modally with the current list and selection; GetPackageType
        /// copies the user's choice back once that form raises FormCompleted.
        /// </summary>
        private void BtnHilfsgueterClick(object sender, EventArgs e)
        {
            var frm = new FormShipmentPackageType(ViewModel.ColloPackageTypeList, ViewModel.SelectedPackageType);
            frm.FormCompleted += GetPackageType;
            ShowFormModal(frm);
        }

        /// <summary>
        /// The cast relies on this handler being attached only to a FormShipmentPackageType
        /// instance, as BtnHilfsgueterClick does.
        /// </summary>
        private void GetPackageType(object sender, EventArgs e)
        {
            ViewModel.ColloPackageTypeList = ((FormShipmentPackageType) sender).ViewModel.ColloPackageTypeList;
            ViewModel.SelectedPackageType = ((FormShipmentPackageType) sender).ViewModel.SelectedPackageType;
        }

        /// <summary>
        /// A successful save returns focus to the shipment number for the next shipment; a failed
        /// one sends the user back to the signo field to correct it.
        /// </summary>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            if (ViewModel.SaveShipment())
            {
                txtShipmentNumber.Focus();
            }
            else
            {
                txtSignoLookup.Focus();
            }
        }

        /// <summary>
        /// After a signo lookup finishes, entry continues at the package type picker.
        /// </summary>
        void ViewModelSignoScanCompleted(object sender, EventArgs e)
        {
            lpPackageType.Focus();
        }

        void ViewModelShipmentScanCompleted(object sender, EventArgs e)
        {
            txtSignoLookup.Focus();
        }
        #endregion

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

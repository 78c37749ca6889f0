/*
 * Shows the shipment and involved-party summaries with a prompt to have the delivery note signed,
 * working on a viewmodel shared with the forms it opens. Pressing the receipt button records the
 * physical signature as a status and reveals the OK button, which starts hidden. OK then opens the
 * receiver-cleartext form, completes the stop, or opens the delivery completion form, depending on
 * client configuration and the stop's requirements. Back and stop completion both reset the stop's
 * CurrentlyShown requirement before this form closes.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Transportation;
using Core.ViewModel.DataService;

namespace Core.Gui.Transportation
{
    /// <summary>
    /// PODReq Physical Signature form
    /// </summary>
    public partial class FormShipmentPODReqSignaturePhysical : FormBase
    {
        #region Public Properties

        public VMShipmentDeliveryProcess ViewModel { get; private set; }

        #endregion

        #region Constructor and Initialization

        /// <summary>
        /// Constructor that takes a core viewmodel
        /// </summary>
        /// <param name="viewmodel">The viewmodel to set</param>
        public FormShipmentPODReqSignaturePhysical(VMShipmentDeliveryProcess viewmodel)
        {
            try
            {
                IsProcessing = true;
                // The viewmodel belongs to the caller and is passed on to the forms opened from
                // here, so this form must not dispose it.
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();
                ViewModel = viewmodel;
                Text = Caption.FRM_SignatureDigital;
                if (ViewModel.AutoModeIsSelected)
                {
                    ViewModel.StopCurrent.CurrentlyShown = StatusRequirements.Signature_Electronic;
                }

                SetDataBindings();
                ViewModel.StatusText = "";
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs on success and failure alike, so the form never stays flagged as
                // processing.
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Binds the form controls to the viewmodel
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form counts as activated only while the viewmodel has the scanner enabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // The empty string is the fallback shown when StatusText is null.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            
            lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoShipmentData", true, DataSourceUpdateMode.OnPropertyChanged));
            lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoInvolvedPartiesSignatureDigital", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Applies the culture-specific resources
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnOK.Caption = Caption.BTN_Next;
            btnReceipt.Caption = Caption.BTN_Signed;

            // This is integer division: with a Multiplicator of 2 the width becomes 87.
            btnReceipt.LabelWidth = 175 / DataStoreManager.Multiplicator;
            lblSignatureInfo.Text = Common.Field_LetSignOnDeliveryNote_Row1 + Environment.NewLine + Common.Field_LetSignOnDeliveryNote_Row2;
        }

        /// <summary>
        /// Common code to finish a stop
        /// </summary>
        public void CompleteStop()
        {
            // Completes the stop before counting other shipments, so the counts are taken after
            // completion.
            ViewModel.StopComplete();

            //Show further shipments existing for the same recipient
            System.Collections.Generic.List<int> datacnt = ViewModel.ShipmentsWithSameRecipient();
            // Index 0 holds the delivery count and index 1 the pickup count. For example, [2, 0]
            // shows "Pickups: 0" and "Deliverys: 2"; [0, 0] shows nothing.
            if ((datacnt[0] > 0) || (datacnt[1] > 0))
            {
                SoundManager.PlayError();
                ShowFormModal(new MessageBoxExtended(Common.Field_Info,
                    SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine
                    + Common.Field_Pickups + ": " + datacnt[1] + Environment.NewLine
                    + Common.Field_Deliverys + ": " + datacnt[0], MessageBoxButtons.OK));
            }
            ViewModel.StopCurrent.CurrentlyShown = StatusRequirements.NoRequirements;
            // The stop is now completed, so CheckAutoCloseOnChildWindowClose returns true for this
            // form.
            CloseOnChildWindowClose();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {

            if (Configuration.IsClientConfigSet(ClientConfigNames.Distribution))
            {
                // The && binds tighter than ||, so the cleartext form opens when text is required
                // and the selected substatus is null, has ID 0 or needs receiver cleartext, or
                // whenever auto mode requires text.
                if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Text) &&
                    (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement) ||
                    ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.Text))
                {
                    ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
                    return;
                }

                // Once the cleartext check is passed, both branches choose the same way:
                // Transportation clients complete the stop here, and all others continue to the
                // delivery completion form.
                if (Configuration.IsClientConfigSet(ClientConfigNames.Transportation) )
                {
                    CompleteStop();
                }
                else
                {
                    ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
                }
            }
            else
            {
                if (Configuration.IsClientConfigSet(ClientConfigNames.Transportation))
                {
                    CompleteStop();
                }
                else
                {
                    ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
                }
            }
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            ViewModel.IsEnabled = false;
            ViewModel.StopCurrent.CurrentlyShown = StatusRequirements.NoRequirements;
            Close();
        }

        private void lblShipmentInfo_Click(object sender, EventArgs e)
        {
            // For client ID 30 the click does nothing.
            if (ConfigurationBase.ClientID != 30)
            {
                if (Configuration.IsClientConfigSet(ClientConfigNames.Belvator))
                {
                    // Outside auto mode the second argument is null.
                    ShowForm(new FormShipmentDeliverySigDigInfo(ViewModel.StopCurrent, ViewModel.AutoModeIsSelected ? ViewModel.StopCurrent.AutoModeShipmentRequires(StatusRequirements.Signature_Electronic) : null));
                }
                else
                {
                    ShowForm(new MessageBoxExtended(Caption.BTN_Shipment + ":", ViewModel.GetShipmentInfo(), MessageBoxButtons.OK));
                }
            }
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            ViewModel.ShipmentSetStatusINF("Physical Signature present");
            // OK stays hidden until this status has been recorded, so the stop cannot be finished
            // before that.
            btnOK.Visible = true;
        }

        #endregion

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // The null checks let this be asked safely even when construction failed before the
            // viewmodel was set.
            if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted)
            {
                return true;
            }

            return false;
        }
    }
}

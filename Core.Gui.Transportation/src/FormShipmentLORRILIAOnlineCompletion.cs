/*
 * Shows the debit, actual and difference totals for shipments, colli and scanned colli, plus one
 * further colli count, from a view model supplied by the caller, and lets the user either finish
 * or go back. The constructor builds the designer controls, stores the view model and only then
 * binds labels, status bar and form state to it. OK runs up to two confirmation prompts before
 * calling FinishLORRILIA on the view model and closes only on success, while Back just closes.
 * Auto-closing after a child window closes depends on the shared transport's LoadingScanFinished
 * flag.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.Base;
using Core.ViewModel.Transportation;
using Core.ViewModel;
using Core.Controls.Styling;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentLORRILIAOnlineCompletion : FormBase
    {
        public VMShipmentLORRILIAOnlineProcess ViewModel { get; private set; }

        public FormShipmentLORRILIAOnlineCompletion(VMShipmentLORRILIAOnlineProcess viewmodel)
        {
            try
            {
                // The processing flag stays set while the form is built and is cleared in the
                // finally block, so it is reset even when construction throws.
                IsProcessing = true;
                // The view model comes from the caller rather than being created here, so the form
                // is set not to dispose it along with itself.
                DisposeViewModelOnFormDispose = false;
                InitializeComponent();
                ViewModel = viewmodel;
                Text = Caption.FRM_LORRILIACompletion;
                // Must run after ViewModel is assigned, because every binding uses ViewModel as
                // its data source.
                SetDataBindings();
                // Cleared after binding so the empty text reaches the status bar through the
                // StatusText binding.
                ViewModel.StatusText = "";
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


        /// <summary>
        /// Replaces the fixed designer texts with resource strings; the shipments and last colli
        /// captions get a trailing colon appended here.
        /// </summary>
        public override void ApplyResources()
        {
            lblSum.Text = Common.Field_Sums;
            lblDebit.Text = Common.Field_Debit;
            lblActual.Text = Common.Field_Actual;
            lblDiff.Text = Common.Field_Difference_Short;
            lblShipments.Text = Common.Field_Shipments + ":";
            lblColli.Text = Caption.LBL_Colli;
            lblColliSCN.Text = Caption.LBL_ScannedColli_Short;
            lblColliSPN.Text = Caption.LBL_SPN_Colli + ":";
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated state follows the view model's IsScannerEnabled value.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            lblShpDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsShpDebit", true, DataSourceUpdateMode.OnPropertyChanged));
            lblShpActual.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsShpActual", true, DataSourceUpdateMode.OnPropertyChanged));          
            // Each Diff label has two bindings, one for its colour and one for its text, so the
            // colour and the value are updated separately.
            lblShpDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsShpDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblShpDiff.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsShpDiff", true, DataSourceUpdateMode.OnPropertyChanged));

            lblCllDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllDebit", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllActual.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllActual", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllDiff.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllDiff", true, DataSourceUpdateMode.OnPropertyChanged));

            lblCllSCNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSCNDebit", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllSCNActual.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSCNActual", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllSCNDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllSCNDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblCllSCNDiff.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSCNDiff", true, DataSourceUpdateMode.OnPropertyChanged));

            // This row shows a single value only, with no debit, actual or difference split.
            lblCllSPNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsCllSPN", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // For client ID 250 only, an extra Yes/No prompt comes first; any answer other than
            // Yes returns without finishing.
            if(ConfigurationBase.ClientID == 250)
            {
                if (ShowFormModal(new Core.Controls.MessageBoxExtended("", "Beladung fertig?  Ja    Nein" + Environment.NewLine + "Utovar gotov?     Da    Ne" + Environment.NewLine + "Yükleme biti mi?  Evet  Hayir", MessageBoxButtons.YesNo)) != DialogResult.Yes)
                    return;
            }

                // The short-circuit matters: with ValidateLoading set, the improper-loading
                // warning is never shown and FinishLORRILIA runs directly; otherwise it runs only after
                // the user presses OK on that warning.
                if (Configuration.IsClientConfigSet(ClientConfigNames.ValidateLoading)
                || ShowFormModal(new MessageBoxExtended("", SystemMessage.Message_LORRILIANotProperly, MessageBoxButtons.OKCancel)) == DialogResult.OK)
            {
                // The form closes only when FinishLORRILIA reports success; on false it stays open so
                // the totals and status text remain visible.
                if (ViewModel.FinishLORRILIA())
                    CloseOnChildWindowClose();
            }
          
        }

        /// <summary>
        /// Returns the shared transport's LoadingScanFinished flag, so the form reports auto-close
        /// only once the loading scan is marked finished.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if (DataStoreTransport.Transport.LoadingScanFinished)
                return true;
            else
            {
                // Scanning NOT finished
                return false;
            }
        }

    }
}

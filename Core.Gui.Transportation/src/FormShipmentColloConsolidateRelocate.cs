/*
 * Scans a source collo and a destination, which the view model then saves. Pressing Enter in the
 * source box runs ViewModel.ColloScan and moves focus to the destination box. Pressing Enter there
 * runs ViewModel.Save and returns focus to the source box, so the next scan can start. Both mode
 * buttons flip ViewModel.IsColloScan, and bindings show one button or the other.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Gui.Base;
using Core.ViewModel.Transportation;
using VMBase = Core.ViewModel.VMBase;

namespace Core.Gui.Transportation {

    public partial class FormShipmentColloConsolidateRelocate : FormBase {

        public VMShipmentColloConsolidateRelocate ViewModel { get; private set; }

        public FormShipmentColloConsolidateRelocate() {
            try {
                // IsProcessing stays true during setup, and the finally block clears it even when
                // setup fails.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new VMShipmentColloConsolidateRelocate();
                // Bindings need the view model created first, and IsColloScan is set afterwards so
                // the bound button visibility picks up the initial mode.
                SetDataBindings();
                ViewModel.IsColloScan = true;
                ViewModel.StatusText = "";
                txtSource.Focus();
            } catch (Exception ex) {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            } finally {
                IsProcessing = false;
            }
        }

        private void SetDataBindings() {
            DataBindings.Add(new XBinding(@"IsProcessing", ViewModel, @"IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated follows the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding(@"IsActivated", ViewModel, @"IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding(@"Text", ViewModel, @"StatusText", false, DataSourceUpdateMode.OnPropertyChanged));
            txtDest.DataBindings.Add(new XBinding(@"Text", ViewModel, @"Destination", true, DataSourceUpdateMode.OnPropertyChanged));
            txtSource.DataBindings.Add(new XBinding(@"Text", ViewModel, @"ColloNumberSource", true, DataSourceUpdateMode.OnPropertyChanged));
            lblInfo.DataBindings.Add(new XBinding(@"Text", ViewModel, @"ColloInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            // Both mode buttons sit at the same position in the designer, and these two bindings
            // decide which of them is visible.
            btnColloConsolidate.DataBindings.Add(new XBinding(@"Visible", ViewModel, @"IsNotColloScan", true, DataSourceUpdateMode.OnPropertyChanged));
            btnColloMovement.DataBindings.Add(new XBinding(@"Visible", ViewModel, @"IsColloScan", true, DataSourceUpdateMode.OnPropertyChanged));
        }




        public override void ApplyResources() {
            Text = Core.Resource.Caption.FRM_ColloConsolidate;
            btnBack.Caption = Core.Resource.Caption.BTN_Back;
            btnColloConsolidate.Caption = Core.Resource.Caption.BTN_ColloConsolidate;
            btnColloMovement.Caption = Core.Resource.Caption.BTN_ColloRelocate;
            lblSource.Text = Core.Resource.Common.Field_Source + ":";
            lblDestination.Text = Core.Resource.Common.Field_Destination + ":";
            lblInfo.Text = Core.Resource.Caption.FRM_ColloInfo;
        }

        private void TxtColloNumberKeyPress(object sender, KeyPressEventArgs e) {
            // KeyChar 13 is the carriage return sent by Enter, which ends a scan or a typed entry.
            if(e.KeyChar == 13) {
                ViewModel.ColloScan();
                txtDest.Focus();
            }
        }

        private void BtnBackClick(object sender, EventArgs e) {
            Close();
        }

        private void BtnNextClick(object sender, EventArgs e) {
            // Both buttons share this handler, so either one flips between the consolidate and
            // relocate modes.
            ViewModel.IsColloScan = !ViewModel.IsColloScan;
        }

        private void txtDest_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == 13) {
                ViewModel.Save();
                txtSource.Focus();
            }
        }
    }
}

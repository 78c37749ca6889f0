/*
 * Shows and edits printer settings held in a VMSystemInfo view model. The constructor builds the
 * controls, stores the view model and binds the form's processing and activation state, the status
 * bar, the transport-label checkbox, both printer pickers and both test-button enabled states to
 * view model properties. The test buttons call the view model's test-print methods, and OK and
 * Back both just close the form.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls.Styling;
using Core.Resource;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
    public partial class FormSystemInfoPrinter : FormBase
    {
        public VMSystemInfo ViewModel { get; private set; }

        /// <summary>
        /// Any exception during setup is logged and shown in a message box instead of being
        /// rethrown, so construction still returns. IsProcessing stays true only while setup runs.
        /// </summary>
        public FormSystemInfoPrinter(VMSystemInfo viewmodel)
        {
            try
            {
                IsProcessing = true;
                InitializeComponent();
                // ViewModel must be assigned before SetDataBindings, because every binding uses it
                // as its source.
                ViewModel = viewmodel;
                DisposeViewModelOnFormDispose = false;
                SetDataBindings();
            }
            catch (Exception err)
            {
                LogManagerBase.WriteToLog(err);
                MessageBox.Show(err.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Replaces the designer's fixed texts with strings from the Caption and Common resources.
        /// </summary>
        public override void ApplyResources()
        {
            Text = Caption.FRM_SystemInfo;
            cbPrintTransportLabels.Text = Common.Field_PrintTransportLabels;
            lblLocalPrinterSelected.Text = Common.Field_LocalPrinter;
            lblMobilePrinterSelected.Text = Common.Field_MobilePrinter;
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            cbPrintTransportLabels.DataBindings.Add(new XBinding("Checked", ViewModel, "PrintTransportLabels", true, DataSourceUpdateMode.OnPropertyChanged));

            // Each picker shows the Name property of its list items. Its list and its selection
            // are bound as two separate properties.
            lpLocalPrinter.DisplayMember = "Name";
            lpLocalPrinter.DataBindings.Add(new XBinding("DataSource", ViewModel, "LocalPrinterList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpLocalPrinter.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "LocalPrinterSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpLocalPrinter.ResetForm = true;
            
            btnLocalPrinterTest.DataBindings.Add(new XBinding("Enabled", ViewModel, "PrintLocalTestPageEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            lpMobilePrinter.DisplayMember = "Name";
            lpMobilePrinter.DataBindings.Add(new XBinding("DataSource", ViewModel, "MobilePrinterList", false, DataSourceUpdateMode.OnPropertyChanged));
            lpMobilePrinter.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "MobilePrinterSelected", false, DataSourceUpdateMode.OnPropertyChanged));
            lpMobilePrinter.ResetForm = true;  

            btnMobilePrinterTest.DataBindings.Add(new XBinding("Enabled", ViewModel, "PrintMobileTestPageEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void BtnLocalPrinterTestClick(object sender, EventArgs e)
        {
            ViewModel.LocalPrinterTestprint();
        }

        private void BtnMobilePrinterTestClick(object sender, EventArgs e)
        {
            ViewModel.MobilePrinterTestprint();
        }

        /// <summary>
        /// Neither OK nor Back saves anything here. The checkbox and picker bindings use
        /// OnPropertyChanged, so their values reach the view model as soon as they change.
        /// </summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Shows a warehouse transport's instruction text above two buttons. Done asks the view model to
 * mark the transport completed, and back asks it to cancel; each button closes the form only when
 * that call returns true. The constructor wraps the given transport in a new view model and binds
 * the form's processing and activation state, the status bar and the instruction label to it.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel.Warehousing;
using Core.ViewModel.DataService;
using Resources = Core.Resource;

namespace Core.Gui.Warehousing
{
    public partial class FormWarehouseTransportWorkInstruction : FormBase
    {
        public VMWarehouseTransportWorkInstruction  ViewModel { get; private set; }

        public FormWarehouseTransportWorkInstruction(WarehouseTransport transport)
        {
            try
            {
                InitializeComponent();

                this.ViewModel = new VMWarehouseTransportWorkInstruction()
                {
                    WarehouseTransport = transport
                };

                // The view model is left undisposed when the form closes, so the public ViewModel
                // property still refers to a live object afterwards.
                base.DisposeViewModelOnFormDispose = false;                

                SetDataBindings();

                this.Text = Resources.Caption.FRM_WarehouseTransportWorkInstruction;
            }
            catch (Exception ex)
            {
                // Setup errors are logged and shown, not rethrown, so construction still returns a
                // form.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));
            // The nested path makes the label show the Instruction of the transport held by the
            // view model.
            this.lblInstruction.DataBindings.Add(new XBinding("Text", this.ViewModel, "WarehouseTransport.Instruction", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        }

        #region Control event methods
        private void btnDone_Click(object sender, EventArgs e)
        {
            // If completion returns false, the form stays open for another try.
            if (this.ViewModel.WarehouseTransportSetCompleted())
                this.Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (this.ViewModel.WarehouseTransportCancel())
                this.Close();
        }
        #endregion
    }
}

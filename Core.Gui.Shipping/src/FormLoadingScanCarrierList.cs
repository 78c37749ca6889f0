/*
 * Shows a list of carriers from a VMLoadingScan view model in a grid, lets the user move the
 * selection with the scroll buttons, and opens the transport list for the chosen carrier. The
 * constructor builds the controls, binds them to the view model and then styles the grid. If the
 * list is empty, it shows a failure message and reveals the refresh button, which reloads the list
 * and hides itself once rows arrive. Double-click, Enter and the next button all go through
 * BtnNextClick.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Gui.Base;
using Core.Resource;
using Core.Controls;
using Core.ViewModel;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    public partial class FormLoadingScanCarrierList : FormBase
    {
        /// <summary>
        /// This same instance is passed to FormLoadingScanTransportList, so the child sees the
        /// carrier selected here.
        /// </summary>
        public VMLoadingScan ViewModel { get; private set; }

        public FormLoadingScanCarrierList()
        {
            try
            {
                // The finally block resets this flag, so it is cleared even when setup throws.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = new VMLoadingScan();
                // Bindings come before ApplyTableLayoutDataFound because the table style reads the
                // type of gridCarrier.DataSource, which the CarrierList binding supplies.
                SetDataBindings();
                ApplyTableLayoutDataFound();
                ViewModel.StatusText = "";
                this.Text = Caption.FRM_CarrierList;
                // Row 0 is selected only when the list has rows.
                if (ViewModel.CarrierList.Count > 0)
                    this.gridCarrier.Select(0);
                 else  {
                    ViewModel.StatusText = Core.Resource.SystemMessage.Message_CarrierLoadingFailed;
                    btnRefresh.Visible = true; }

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

        private void SetDataBindings()
        {
            // Keeps the form's IsProcessing in step with the view model's property.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));

            this.ViewModel.IsScannerEnabled = false;
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", false, DataSourceUpdateMode.OnPropertyChanged));
            gridCarrier.DataBindings.Add(new XBinding("DataSource", ViewModel, "CarrierList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Picking a row writes CarrierCurrent, and setting CarrierCurrent in code, as
            // SelectFirst does, updates the grid's selection.
            gridCarrier.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "CarrierCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            btnNext.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnNext.Caption = Caption.BTN_Next;
            btnRefresh.Caption = Caption.BTN_Refresh;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Integer arithmetic: with a preferred height of 20 and Multiplicator 2, the row
            // height becomes 20 * 3 / 2 = 30.
            gridCarrier.PreferredRowHeight = gridCarrier.PreferredRowHeight * (3) / DataStoreManager.Multiplicator;

            DataGridTableStyle tableLayout = new DataGridTableStyle();
            // A table style only applies when its MappingName matches the bound list's type name.
            tableLayout.MappingName = gridCarrier.DataSource.GetType().Name;

            DataGridTextBoxColumn columnName = new DataGridTextBoxColumn();
            columnName.MappingName = "Name";
            columnName.HeaderText = Warehouse.Field_Carrier;
            // With Multiplicator 2, the column is 335 / 2 = 167 pixels wide.
            columnName.Width = 335 / DataStoreManager.Multiplicator;
            tableLayout.GridColumnStyles.Add(columnName);

            gridCarrier.TableStyles.Clear();
            gridCarrier.TableStyles.Add(tableLayout);
        }

        private void GridCarrierDoubleClick(object sender, EventArgs e)
        {
            BtnNextClick(this, new EventArgs());
        }

        private void GridCarrierKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                BtnNextClick(this, new EventArgs());
        }

        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            // The current row is unselected before the index moves, so only one row stays
            // highlighted; the first row is the upper stop.
            if (gridCarrier.CurrentRowIndex > 0)
            {
                gridCarrier.UnSelect(this.gridCarrier.CurrentRowIndex);
                gridCarrier.CurrentRowIndex--;
            }
        }

        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            // Count - 1 is the last row, so scrolling stops there.
            if (gridCarrier.CurrentRowIndex < gridCarrier.Count - 1)
            {
                gridCarrier.UnSelect(this.gridCarrier.CurrentRowIndex);
                gridCarrier.CurrentRowIndex++;
            }
        }

        private void BtnNextClick(object sender, EventArgs e)
        {
            // A null selection or one with an ID of zero or less does nothing.
            if (ViewModel.CarrierCurrent != null && ViewModel.CarrierCurrent.ID > 0)
            {
                FormLoadingScanTransportList child = new FormLoadingScanTransportList(ViewModel);
                // When the child raises Reload, the selection here returns to the first carrier.
                child.Reload += SelectFirst;
                ShowForm(child);
            }
        }

        private void SelectFirst(object sender, EventArgs e)
        {
            // The Any() guard leaves CarrierCurrent unchanged on an empty list.
            if (ViewModel.CarrierList.Any())
                ViewModel.CarrierCurrent = ViewModel.CarrierList.FirstOrDefault();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.LoadCarrierList();
            // If there are still no carriers, the button stays visible and a data-loading failure
            // message is shown.
            if (ViewModel.CarrierList.Count > 0) {
                gridCarrier.Select(0);
                btnRefresh.Visible = false;
                ViewModel.StatusText = "";
            }
            else
                ViewModel.StatusText = Core.Resource.SystemMessage.Message_DataLoadingFailed;
        }

       
    }
}

/*
 * Lists the free locations for an optional strategy ID in a grid, with a status bar and a back
 * button. The constructor creates its own view model and binds the form, status bar and grid to
 * it. It then styles the grid columns and asks the view model to load the list. The back button
 * disposes that view model and closes the form.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
    public partial class FormFreeLocationInfo : FormBase
    {
        public VMFreeLocationInfo ViewModel { get; private set; }

        public FormFreeLocationInfo(int? strategyID)
        {
            try
            {
                InitializeComponent();

                // This form creates the view model and so owns it, which is why BtnBackClick
                // disposes it.
                ViewModel = new VMFreeLocationInfo {StrategyID = strategyID};
                SetDataBindings();

                // Must follow SetDataBindings, because the table style's MappingName is taken from
                // the type of the grid's DataSource, which the FreeLocationList binding supplies.
                ApplyTableLayoutDataFound();
                //Requery
                ViewModel.GetList();
            }
            catch (Exception ex)
            {
                // Failures are logged and also shown in full to the user in a message box.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        #region SetDataBindings

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            gridLocations.DataBindings.Add(new XBinding("DataSource", ViewModel, "FreeLocationList", true, DataSourceUpdateMode.OnPropertyChanged));
            gridLocations.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "FreeLocationSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region ApplyTableLayoutDataFound

        private void ApplyTableLayoutDataFound()
        {
            // With a row height of 40 and Multiplicator 2, for example, rows become 20 high.
            gridLocations.PreferredRowHeight =
                gridLocations.PreferredRowHeight/DataStoreManager.Multiplicator;
            var style = new DataGridTableStyle
            {
                MappingName = gridLocations.DataSource.GetType().Name
            };
            //Header
            var col = new DataGridTextBoxColumn
            {
                MappingName = "BinTypeName",
                HeaderText = Resource.Common.Field_PackageType,
                Width = 270/DataStoreManager.Multiplicator
            };
            style.GridColumnStyles.Add(col);
            col = new DataGridTextBoxColumn
            {
                MappingName = "Quantity",
                HeaderText = Resource.Warehouse.Field_Quantity,
                Width = 90/DataStoreManager.Multiplicator,
                NullText = "-"
            };
            style.GridColumnStyles.Add(col);
            //Add style
            gridLocations.TableStyles.Clear();
            // Existing styles are cleared first, so this style is the only one on the grid.
            gridLocations.TableStyles.Add(style);
        }
        #endregion

        private void BtnBackClick(object sender, EventArgs e)
        {
            ViewModel.Dispose();
            Close();
        }


    }
}

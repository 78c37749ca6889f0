/*
 * Shows a grid of package types with received, delivered and difference quantities taken from a
 * VMTransportShipmentPackageTypeTradedSum view model, plus one button that closes the form. The
 * constructor creates the view model, binds the form, status bar and grid to it, and then builds
 * the grid's table style. That order matters because the style's mapping name comes from the
 * runtime type of the grid's bound DataSource. Pressing Enter in the grid moves focus to the done
 * button.
 */
#region

using System;
using System.Windows.Forms;
using Core.Base;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.Transportation;
using Core.Controls;

#endregion

namespace Core.Gui.Transportation
{
    public partial class FormTransportShipmentPackageTypeTradedSum : FormBase
    {
        #region Constructors

        public FormTransportShipmentPackageTypeTradedSum()
        {
            try
            {
                // IsProcessing stays true for the whole setup and is reset in finally, so it is
                // cleared even when setup throws.
                IsProcessing = true;
                InitializeComponent();

                // The view model must exist before SetDataBindings, because every binding uses it
                // as its source.
                ViewModel = new VMTransportShipmentPackageTypeTradedSum();
                Text = Resource.Caption.FRM_TransportPackageTypeTraded;

                SetDataBindings();
                // Must run after SetDataBindings, since the table style reads
                // gridPackageTypes.DataSource; if that is still null the call throws and the catch
                // below logs and shows the exception.
                ApplyTableLayoutDataFound();
            }
            catch (Exception ex)
            {
                // Errors are not rethrown, so the form is still created even when setup fails part
                // way.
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

        public VMTransportShipmentPackageTypeTradedSum ViewModel { get; private set; }

        #endregion

        #region Methods

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // Formatting is on with an empty string as the null value, so a null StatusText shows
            // as an empty status bar.
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Never writes back, so the grid only receives the list from the view model and never
            // replaces it.
            gridPackageTypes.DataBindings.Add(new XBinding("DataSource", ViewModel, "TransportPackageTypeTradedList", false, DataSourceUpdateMode.Never));
            // SelectedItem is pushed both ways on property change, so the grid selection and the
            // view model's SelectedItem stay in step.
            gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            btnDone.Caption = Resource.Caption.BTN_OK;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Höhe der Zeilen verringern bzw. vergrößern
            // Ist ein Hardware-Issue, da auf dem MC9090 die Zeilen so sehr groß sind.
            gridPackageTypes.PreferredRowHeight = gridPackageTypes.PreferredRowHeight / DataStoreManager.Multiplicator;

            var myCs = new DataGridTableStyle();
            // A DataGridTableStyle applies only when its MappingName matches the name of the bound
            // list's type, so it is taken from the live DataSource.
            myCs.MappingName = gridPackageTypes.DataSource.GetType().Name;

            // Add a first column
            var dataGridTextBoxColumn01 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn01.MappingName = "PackageTypeName";
            dataGridTextBoxColumn01.HeaderText = Resource.Common.Field_Name;
            // With a Multiplicator of 2 the widths become 130, 30, 30 and 30.
            dataGridTextBoxColumn01.Width = 260 / DataStoreManager.Multiplicator;
            dataGridTextBoxColumn01.NullText = "-";
            myCs.GridColumnStyles.Add(dataGridTextBoxColumn01);

            // Add a second column
            var dataGridTextBoxColumn02 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn02.MappingName = "QuantityReceived";
            dataGridTextBoxColumn02.HeaderText = Resource.Caption.BTN_PickupShipments;
            dataGridTextBoxColumn02.Width = 60 / DataStoreManager.Multiplicator;
            dataGridTextBoxColumn02.NullText = "-";
            myCs.GridColumnStyles.Add(dataGridTextBoxColumn02);

            // Add a third column
            var dataGridTextBoxColumn03 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn03.MappingName = "QuantityDelivered";
            dataGridTextBoxColumn03.HeaderText = Resource.Caption.BTN_DeliveryShipments;
            dataGridTextBoxColumn03.Width = 60 / DataStoreManager.Multiplicator;
            dataGridTextBoxColumn03.NullText = "-";
            myCs.GridColumnStyles.Add(dataGridTextBoxColumn03);

            // Add a fourth column
            var dataGridTextBoxColumn04 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn04.MappingName = "QuantityDiff";
            dataGridTextBoxColumn04.HeaderText = Resource.Common.Field_SUM;
            dataGridTextBoxColumn04.Width = 60 / DataStoreManager.Multiplicator;
            dataGridTextBoxColumn04.NullText = "-";
            myCs.GridColumnStyles.Add(dataGridTextBoxColumn04);
            // Clearing first leaves this style as the grid's only table style.
            gridPackageTypes.TableStyles.Clear();
            gridPackageTypes.TableStyles.Add(myCs);
        }

        #endregion

        #region EventHandler

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        private void gridPackageTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter does not select anything here; it only moves focus to the done button, so a
            // second press can confirm.
            if (e.KeyChar == (char)Keys.Return)
            {
                btnDone.Focus();
            }
        }
    }
}

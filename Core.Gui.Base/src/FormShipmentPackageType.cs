/*
 * Lets the user set a quantity for each package type in a list and then confirm. The list and
 * current selection live in a VMShipmentPackageType that the grid is data-bound to, and the
 * one-argument constructor preselects the entry with the highest quantity, ties broken by name.
 * Quantities change through the increase and decrease buttons, which call ChangeNumberOfPT with +1
 * or -1, or by typing digits on the grid. After each change the grid's current row is moved back
 * to the view model's selection. The Done button and the Enter key raise FormCompleted and then
 * close the form, while the close button closes without raising it.
 */
namespace Core.Gui.Base
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Core.Base;
    using Core.Resource;
    using Core.ViewModel.Base;
    using Core.ViewModel.DataService;
    using Core.Controls;

    using XBinding = Core.Base.XBinding;
    using System.Linq;

    /// <summary>
    /// Form voor het invoeren van verpakkingstypes
    /// </summary>
    public partial class FormShipmentPackageType : FormBase
    {
        #region fields

        /// <summary>
        /// Contains the viewmodel
        /// </summary>
        public VMShipmentPackageType ViewModel { get; private set; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the FormShipmentPackageType class.
        /// </summary>
        public FormShipmentPackageType(BindingList<ColloPackageType> colloPackageTypeList)
            : this(colloPackageTypeList, colloPackageTypeList.OrderByDescending(x => x.Quantity).ThenBy(x => x.PackageTypeName).FirstOrDefault())
        {
        }

        /// <summary>
        /// Initializes a new instance of the FormShipmentPackageType class.
        /// </summary>
        public FormShipmentPackageType(BindingList<ColloPackageType> colloPackageTypeList, ColloPackageType selectedPackageType)
        {
            // Failures during setup are logged and shown rather than rethrown, so the form is
            // still constructed.
            try
            {
                // IsProcessing stays true for the whole setup and is reset in the finally block
                // even when setup fails.
                this.IsProcessing = true;

                this.InitializeComponent();

                // The list and selection are set before SetDataBindings, so the grid receives the
                // list as soon as it is bound.
                this.ViewModel = new VMShipmentPackageType();
                this.ViewModel.ColloPackageTypeList = colloPackageTypeList;
                this.ViewModel.SelectedPackageType = selectedPackageType;
                this.Text = Resource.Caption.FRM_ShipmentDeliveryFastEntry;
                // This must run before the table layout, because the table style's MappingName is
                // read from the grid's DataSource, which only exists once it is bound.
                this.SetDataBindings();
                this.ApplyTableLayoutDataFoundGridPackageType();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// Assigns field bindings for the UI controls
        /// </summary>
        private void SetDataBindings()
        {
            // Binds the form's IsProcessing flag to the view model, updating on validation.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Binds the form's IsActivated to the view model's IsScannerEnabled, updating as soon
            // as the property changes.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));

            // Uses DataSourceUpdateMode.Never, so the grid never writes a list back to the view
            // model.
            this.gridPackageTypes.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "ColloPackageTypeList", false, DataSourceUpdateMode.Never)); 
            // Two-way binding that pushes a new grid selection into SelectedPackageType as soon as
            // it changes.
            this.gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "SelectedPackageType", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Apply the tablelayout for the Found grid.
        /// </summary>
        private void ApplyTableLayoutDataFoundGridPackageType()
        {
            // Heights and widths in this method are divided by Multiplicator using integer
            // division, so a multiplier of 2 turns row height 60 into 30, the name column 310 into
            // 155 and the quantity column 70 into 35.
            gridPackageTypes.PreferredRowHeight /= Core.ViewModel.DataStoreManager.Multiplicator;

            // A DataGridTableStyle only applies when its MappingName matches the type name of the
            // bound list.
            var tableStyle = new DataGridTableStyle { MappingName = gridPackageTypes.DataSource.GetType().Name };
            var textColumn = new DataGridTextBoxColumn()
            {
                MappingName = "PackageTypeName",
                HeaderText = Core.Resource.Common.Field_Name,
                Width = 155 * 2 / Core.ViewModel.DataStoreManager.Multiplicator,
                NullText = "-"
            };
            tableStyle.GridColumnStyles.Add(textColumn);


            textColumn = new DataGridTextBoxColumn
            {
                MappingName = "Quantity",
                HeaderText = Resource.Warehouse.Field_Quantity,
                Width = 35 * 2 / Core.ViewModel.DataStoreManager.Multiplicator,
                NullText = "-"
            };
            // The vertical scrollbar is reached by reflection through the grid's non-public
            // VertScrollBar property and resized with the same scaling.
            tableStyle.GridColumnStyles.Add(textColumn);

            // set scrollbar gelijk aan rowheight
            ((VScrollBar)(this.gridPackageTypes.GetType().GetProperty("VertScrollBar", System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this.gridPackageTypes))).Width = 40 * 2 / Core.ViewModel.DataStoreManager.Multiplicator;
            // Removes any existing styles so that only this one remains on the grid.
            this.gridPackageTypes.TableStyles.Clear();
            this.gridPackageTypes.TableStyles.Add(tableStyle);
        }

        /// <summary>
        /// Increase quantity button is clicked.
        /// </summary>
        /// <param name="sender">
        /// Sender info
        /// </param>
        /// <param name="e">
        /// Eventsparameters
        /// </param>
        private void BtnIncreaseClick(object sender, EventArgs e)
        {
            // Reads the highlighted row into the view model first, so the change applies to the
            // row the user sees.
            this.ViewModel.SelectedPackageType = (ColloPackageType)gridPackageTypes.SelectedItem;
            this.ViewModel.ChangeNumberOfPT(1);
            // After the change, the current row is found again by looking the selected entry up in
            // the list and is then highlighted.
            this.gridPackageTypes.CurrentRowIndex = this.ViewModel.ColloPackageTypeList.IndexOf(this.ViewModel.SelectedPackageType);
            this.gridPackageTypes.Select(gridPackageTypes.CurrentRowIndex);
        }

        /// <summary>
        /// Decrease quantity button is clicked.
        /// </summary>
        /// <param name="sender">
        /// Sender info
        /// </param>
        /// <param name="e">
        /// Eventsparameters
        /// </param>
        private void BtnDecreaseClick(object sender, EventArgs e)
        {
            this.ViewModel.SelectedPackageType = (ColloPackageType)gridPackageTypes.SelectedItem;
            this.ViewModel.ChangeNumberOfPT(-1);
            this.gridPackageTypes.CurrentRowIndex = this.ViewModel.ColloPackageTypeList.IndexOf(this.ViewModel.SelectedPackageType);
            this.gridPackageTypes.Select(gridPackageTypes.CurrentRowIndex);
        }

        /// <summary>
        /// Raised by the Done button and the Enter key just before the form closes, so handlers can
        /// still read ViewModel.
        /// </summary>
        public event EventHandler<EventArgs> FormCompleted;

        /// <summary>
        /// Standaard event om de controls te disposen
        /// </summary>
        /// <param name="disposing">Status van disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing
                && (this.components != null))
            {
                // The components container is disposed only on an explicit dispose and only when
                // it exists.
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void BtnDoneClick(object sender, EventArgs e)
        {
            // Handlers run before Close, while the form and its view model are still available.
            this.FormCompleted(this, new EventArgs());

            this.Close();
        }

        private void GridPackageTypesCurrentCellChanged(object sender, EventArgs e)
        {
            // Clears the highlight on every row and then highlights the current one, so that only
            // one row appears selected; an empty list is skipped.
            if (this.ViewModel.ColloPackageTypeList.Count > 0)
            {
                for (int i = 0; i < gridPackageTypes.Count; i++)
                {
                    this.gridPackageTypes.UnSelect(i);
                }
                this.gridPackageTypes.Select(gridPackageTypes.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Checks for a numeric key.
        /// Port to ignore unwanted key presses
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">Parameters for the event</param>
        private void gridPackageTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // filter return key
            if (e.KeyChar == '\r')
            {
                // form afsluiten
                this.FormCompleted(this, new EventArgs());

                this.Close();
            }
            else
            {
                // Digits edit the selected quantity, and any other character jumps to a package
                // type by its first letter.
                if (Core.ViewModel.Extensions.isNumeric(e.KeyChar.ToString()))
                {
                    // keep track of the oldvalues to find out which character was entered...
                    if (this.ViewModel.SelectedPackageType != null)
                    {
                        int quantity = this.ViewModel.SelectedPackageType.Quantity;
                        // Only quantities of at most three digits accept another digit, which caps
                        // typed values at four digits.
                        if (quantity.ToString().Length < 4)
                        {
                            // When PackageTypeChanged is set, the digit replaces the quantity;
                            // otherwise it is appended. For example, quantity 12 and key 5 give
                            // 125, or 5 right after a type change.
                            this.ViewModel.SetQuantity(Convert.ToInt32(this.ViewModel.PackageTypeChanged ? e.KeyChar.ToString() : this.ViewModel.SelectedPackageType.Quantity.ToString() + e.KeyChar));
                        }
                    }
                }

                else
                {
                    // go to first packagetype with character
                    if (this.ViewModel.ColloPackageTypeList.FirstOrDefault(x => x.PackageTypeName.ToLower().StartsWith(e.KeyChar.ToString().ToLower())) != null)
                    {
                        // Picks the first entry in list order whose name starts with the typed
                        // character, ignoring case; nothing changes when there is no match.
                        this.ViewModel.SelectedPackageType = this.ViewModel.ColloPackageTypeList.FirstOrDefault(x => x.PackageTypeName.ToLower().StartsWith(e.KeyChar.ToString().ToLower()));
                    }
                }
                // Runs after both branches so the grid's current row follows the view model's
                // selection.
                this.gridPackageTypes.CurrentRowIndex = this.ViewModel.ColloPackageTypeList.IndexOf(this.ViewModel.SelectedPackageType);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without raising FormCompleted.
            this.Close();
        }
    }
}

/*
 * Edits one resource package instance through a view model built from it. The constructor creates
 * the controls, binds them to view model properties, then adds grid columns; this order matters
 * because the column setup reads the grid's DataSource, which only the binding supplies. The
 * buttons hand off to the view model: the two add buttons set a search type and open a child form
 * that gets the same view model, delete goes to the view model, and Ok runs ProceedData before
 * closing. The view model is disposed with the form only through a handler attached in
 * ShowAddResourceForm.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using System.Drawing;
using Core.ViewModel.DataService;

namespace Core.Gui.Base
{
    public partial class FormResourcePackageInstanceEditor : FormBase
    {
        #region Properties
        public VMResourcePackageInstanceEditor ViewModel { get; private set; }
        #endregion

        #region Constructor
        public FormResourcePackageInstanceEditor(ResourcePackageInstance resourecPackageInstance)
        {
            try
            {
                // The controls are created here, so this runs before any binding touches them.
                InitializeComponent();

                // VM
                ViewModel = new VMResourcePackageInstanceEditor(resourecPackageInstance);
                // Bindings go first so the grid has a DataSource when the table style below reads
                // its type.
                SetDataBindings();

                // Adjust Table Layout
                ApplyTableLayoutDataFound();
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown as full exception text, and the form is still
                // created, possibly with only part of its bindings or layout.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString()); 
            }
        }
        #endregion

        #region Methods
        private void SetDataBindings()
        {
            // Header
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // The form's IsActivated follows the view model's IsScannerEnabled on each property
            // change.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            // Status Bar
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, String.Empty));

            //ComboBoxes
            cboResourcePackageTemplate.DisplayMember = "Name";
            cboResourcePackageTemplate.ValueMember = "ID";
            cboResourcePackageTemplate.DataBindings.Add(new XBinding("DataSource", ViewModel, "ResourcePackageTemplateList", false, DataSourceUpdateMode.OnValidation));
            // SelectedItem is pushed back on each change, so choosing a template updates
            // ResourcePackageTemplateSelected at once.
            cboResourcePackageTemplate.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ResourcePackageTemplateSelected", true, DataSourceUpdateMode.OnPropertyChanged));

            // Grid
            gridResources.DataBindings.Add(new XBinding("DataSource", ViewModel, "ResourcePackageInstance.ResourcePackageInstanceItemList", true, DataSourceUpdateMode.OnPropertyChanged));
            // The view model's SelectedItem follows the grid row selection.
            gridResources.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));

            // Buttons
            btnAddUser.DataBindings.Add(new XBinding("Visible", ViewModel, "AddUserEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // The add buttons are shown or hidden, not disabled, while delete is enabled or
            // disabled.
            btnAddTransportUnit.DataBindings.Add(new XBinding("Visible", ViewModel, "AddTransportUnitEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            btnDeleteItem.DataBindings.Add(new XBinding("Enabled", ViewModel, "DeleteItemEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void ApplyTableLayoutDataFound()
        {
            // Every size here is divided by Multiplicator in integer division; with a value of 2
            // the image column drops from 52 to 26 pixels and the name column from 380 to 190.
            gridResources.PreferredRowHeight = gridResources.PreferredRowHeight / DataStoreManager.Multiplicator;

            // Init layout of DataGrid
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // A DataGrid applies a table style only when MappingName equals the name of the bound
            // list's type.
            tableStyle.MappingName = gridResources.DataSource.GetType().Name;
            
            // Add Picture Columns
            var columnImage = new DataGridImageColumn();
            imageList.ImageSize = new Size(32 / DataStoreManager.Multiplicator, 32 / DataStoreManager.Multiplicator);
            columnImage.ImageList = imageList;
            // Each row's IconIndex picks one of the four images loaded into imageList.
            columnImage.MappingName = "IconIndex";
            columnImage.HeaderText = "";
            columnImage.Width = 52 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(columnImage);


            // Add Columns
            var column = new DataGridTextBoxColumn();
            column.MappingName = "Name";
            column.HeaderText = Resource.Warehouse.Field_Name;
            column.Width = 380 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(column);


            // Set table Layout
            gridResources.TableStyles.Clear();
            gridResources.TableStyles.Add(tableStyle);
        }

        public void ShowAddResourceForm(int resourceTypeID)
        {
            // The child form reads the type from the shared view model; the buttons pass 1 for
            // users and 3 for transport units.
            ViewModel.SearchType = new ResourceType() { ID = resourceTypeID };
            _FormAddResource = new FormResourcePackageInstanceAddResource(ViewModel);

            // Dispose event
            Disposed += FrmResourcePackageInstanceEditorDisposed;


            ShowForm(_FormAddResource);
        }
        #endregion

        #region Events
        private void GridResourcesCurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRowIndex is negative when no row is current, and then nothing is selected.
            if (gridResources.CurrentRowIndex >= 0)
            {
                // Selecting the whole row makes the current cell's row show as highlighted.
                gridResources.Select(gridResources.CurrentRowIndex);
            }
        }

        private void BtnAddUserClick(object sender, EventArgs e)
        {
            ShowAddResourceForm(1);
        }

        private void BtnAddTransportUnitClick(object sender, EventArgs e)
        {
            ShowAddResourceForm(3);
        }

        private void BtnDeleteClick(object sender, EventArgs e)
        {
            ViewModel.DeleteSelecedItem();
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            // Data is handed on before Close, so it is processed while the form still exists.
            ViewModel.ProceedData();
            Close();
        }

        void FrmResourcePackageInstanceEditorDisposed(object sender, EventArgs e)
        {
            ViewModel.Dispose();
        }

        public override void ApplyResources()
        {
            // Replaces the designer's fixed texts with localized ones.
            lblResourcePackageTemplate.Text = Resource.Common.Field_ResourcePackageTemplate + ":";
            btnDeleteItem.Text = Resource.Common.Field_DeleteEntry;
            btnOk.Text = Caption.BTN_OK;
        }
        #endregion
    }
}

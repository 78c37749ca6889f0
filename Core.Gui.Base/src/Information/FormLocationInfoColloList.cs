/*
 * Lists the collos of a warehouse location and lets the user look up a location, open a collo's
 * details or report it missing. The constructor builds the controls, binds them to the
 * VMLocationInfo view model, then styles the grid columns. Grid selection flows into
 * ViewModel.ColloCurrent through a binding, and both buttons act on that value. The layout step
 * reads the grid's DataSource, which only the bindings set, so it must run after SetDataBindings.
 */
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using System;
using System.Windows.Forms;

namespace Core.Gui.Base.Information
{
  public partial class FormLocationInfoColloList : FormBase
  {
    public VMLocationInfo ViewModel { get; private set; }
    public FormLocationInfoColloList(VMLocationInfo viewmodel)
    {
      try
      {
        InitializeComponent();
        ViewModel = viewmodel;
        SetDataBindings();
        ApplyTableLayoutDataFoundColloList();
      }
      catch (Exception ex)
      {
        // Any failure during construction, such as a null ColloList making DataSource.GetType()
        // throw, is shown as a message and the form is still created.
        MessageBox.Show(ex.ToString());
      }
    }

    public override void ApplyResources()
    {
      lblWarehouseLocationSearchString.Text = Warehouse.Field_Code + ":";
    }
    private void SetDataBindings()
    {
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled",false, DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
      txtWarehouseLocationSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "LocationSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));
      gridColloList.DataBindings.Add("DataSource", ViewModel, "ColloList", true, DataSourceUpdateMode.OnPropertyChanged);
      gridColloList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ColloCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      // Copies the grid's starting selection, which may be null, into the view model once so
      // ColloCurrent matches the grid before any user input.
      ViewModel.ColloCurrent = (Collo)gridColloList.SelectedItem;
      lblColloCount.DataBindings.Add(new XBinding("Text", ViewModel, "ColloCountFormatted", true, DataSourceUpdateMode.OnPropertyChanged, ""));
    }
    private void ApplyTableLayoutDataFoundColloList()
    {
      // Row height and each column width are divided by the same factor; for example, a factor of
      // 2 turns the widths 260, 60 and 100 into 130, 30 and 50.
      gridColloList.PreferredRowHeight = gridColloList.PreferredRowHeight / DataStoreManager.Multiplicator;
      DataGridTextBoxColumn gridColumn;
      DataGridTableStyle tableStyle = new DataGridTableStyle();
      // The style only applies when MappingName equals the bound list's type name, so it is taken
      // from the actual data source.
      tableStyle.MappingName = gridColloList.DataSource.GetType().Name;

      gridColumn = new DataGridTextBoxColumn();
      gridColumn.MappingName = "DisplayNumber";
      gridColumn.HeaderText = Resource.Common.Field_DisplayNumber;
      gridColumn.Width = 260 / DataStoreManager.Multiplicator;
      tableStyle.GridColumnStyles.Add(gridColumn);

      gridColumn = new DataGridTextBoxColumn();
      gridColumn.MappingName = "PackageTypeID";
      gridColumn.HeaderText = Resource.Common.Field_PackageType;
      gridColumn.Width = 60 / DataStoreManager.Multiplicator;
      tableStyle.GridColumnStyles.Add(gridColumn);

      gridColumn = new DataGridTextBoxColumn();
      gridColumn.MappingName = "Weight";
      gridColumn.HeaderText = Resource.Common.Field_Weight;
      gridColumn.Width = 100 / DataStoreManager.Multiplicator;
      tableStyle.GridColumnStyles.Add(gridColumn);

      // Clearing first leaves this style as the only one on the grid.
      gridColloList.TableStyles.Clear();
      gridColloList.TableStyles.Add(tableStyle);
    }
    private void TxtWarehouseLocationSearchStringKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        ViewModel.LookupLocation();
      }
    }
    private void GridColloListKeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter on a selected row opens the details by collo ID, while the info button opens them by
      // display number.
      if (e.KeyChar == (char)Keys.Enter && this.gridColloList.SelectedItem != null)
      {
        var formColloInfo = new FormColloInfo();
        var collo = gridColloList.SelectedItem as Collo;
        if (collo != null) formColloInfo.ViewModel.Load(collo.ID);
        ShowForm(formColloInfo);
      }
    }
    private void gridColloList_CurrentCellChanged(object sender, EventArgs e)
    {
      // Highlights the whole row of the current cell.
      gridColloList.Select(gridColloList.CurrentRowIndex);
    }

    private void BtnBackClick(object sender, EventArgs e)
    {
      Close();
    }

    private void btnColloNotAvailable_Click(object sender, EventArgs e)
    {
      // Nothing happens without a selected collo that has a display number.
      if (ViewModel.ColloCurrent == null || string.IsNullOrEmpty(ViewModel.ColloCurrent.DisplayNumber))
        return;
      // Only a Yes answer to the confirmation calls WarehouseGoodsNotFound.
      if (ShowFormModal(new MessageBoxExtended("", string.Format(SystemMessage.Confirmation_ColloDifference, ViewModel.ColloCurrent.DisplayNumber), MessageBoxButtons.YesNo)) == DialogResult.Yes)
      {
        ViewModel.WarehouseGoodsNotFound();
      }
    }

    private void btnColloInfo_Click(object sender, EventArgs e)
    {
      if (ViewModel.ColloCurrent == null)
        return;
      ShowForm(new FormColloInfo(ViewModel.ColloCurrent.DisplayNumber));
    }
  }
}

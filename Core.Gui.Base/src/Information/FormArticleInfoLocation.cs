using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
	public partial class FormArticleInfoLocation : FormBase
	{
		/// <summary>
		/// Storage for the ViewModel
		/// </summary>
		public VMArticleInfo ViewModel { get; private set; }

		/// <summary>
		/// Defines the Start-Form for the Location Detail Process.
		/// This Form contains all items for the Article-Information.
		/// </summary>
		/// <param name="viewmodel"></param>
		public FormArticleInfoLocation(VMArticleInfo viewmodel)
		{
			// A failure here is only logged, so the form can still open without bindings or grid
			// styling.
			try
			{
				InitializeComponent();

				ViewModel = viewmodel;

				// Set all Databindings
				SetDataBindings();
				// Apply the Tablelayout-Modifier depending on the Project
				ApplyTableLayoutData();
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
			}
		}

		/// <summary>
		/// Apply all resources to the shown control
		/// </summary>
		public override void ApplyResources()
		{
			Text = Resource.Caption.FRM_ArticleInfo;
			lblArticleSearchString.Text = Resource.Warehouse.Field_SearchString + ":";
		}

		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			// UI-Controls
			txtArticleSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
			gridLocationList.DataBindings.Add(new Binding("DataSource", ViewModel, "ArticleInventoryList", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Apply the grid-preperations depending on the target driver
		/// </summary>
		private void ApplyTableLayoutData()
		{
			//  Calculate the row height - depending on the multiplicator
			gridLocationList.PreferredRowHeight = gridLocationList.PreferredRowHeight/DataStoreManager.Multiplicator;

			// Requires the DataSource bound in SetDataBindings, so this must run after it. If it
			// is null, GetType throws, the constructor logs the error, and the grid keeps its
			// default style. The style only applies to lists of the same type as the one bound
			// here.
			var tableStyle = new DataGridTableStyle // Build a datagrid tablestyle named like the type of the data source
			{
				MappingName = gridLocationList.DataSource.GetType().Name
			};
			
			// Widths are integer-divided by the multiplicator, e.g. 160/2 = 80 and 310/2 = 155. A
			// multiplicator of zero throws, which the constructor logs.
			var column = new DataGridTextBoxColumn // one column for the location name
			{
				MappingName     = "LocationName",
				HeaderText      = Resource.Warehouse.Field_Location_SHORT,
				Width           = 160/DataStoreManager.Multiplicator,
			};
			tableStyle.GridColumnStyles.Add(column);

			//ColloArticleQuantity
			column = new DataGridTextBoxColumn
			{
				MappingName 		= "ColloArticleQuantity",
                Format              = "####0.##",
				HeaderText 			= Resource.Warehouse.Field_Quantity,
				Width 				= 100/DataStoreManager.Multiplicator,
			};
			// The quantity shows at most two decimals: 3.456 becomes "3.46" and 7 shows as "7".
			tableStyle.GridColumnStyles.Add(column);

			//ArticleUnitName
			column = new DataGridTextBoxColumn
			{
				MappingName = "ArticleUnitName",
				HeaderText = Resource.Warehouse.Field_SystemUnit_Short,
				Width = 100 / DataStoreManager.Multiplicator,
			};
			tableStyle.GridColumnStyles.Add(column);

			//ColloArticleFIFODate
			column = new DataGridTextBoxColumn
			{
				MappingName         = "ColloArticleFIFODate",
				HeaderText          = Resource.Warehouse.Field_FIFODate,
				Width               = 120/DataStoreManager.Multiplicator,
			};
			tableStyle.GridColumnStyles.Add(column);

			//ColloDisplayNumber
			column = new DataGridTextBoxColumn
			{
				MappingName = "ColloDisplayNumber",
				HeaderText = Resource.Warehouse.Field_ColloNumber_Short,
				Width = 310/DataStoreManager.Multiplicator,
			};
			tableStyle.GridColumnStyles.Add(column);
			
			// Add this information to the Table-Style Colletion 
			gridLocationList.TableStyles.Clear();
			gridLocationList.TableStyles.Add(tableStyle);
		}

		#region Eventhandling

		private void TxtArticleSearchStringKeyPress(object sender, KeyPressEventArgs e)
		{
			// AcceptsReturn is set, so Enter arrives here as '\r' and starts the lookup.
			if (e.KeyChar == '\r')
			{ViewModel.LookupArticle(0);}
		}

		private void txtArticleSearchString_LostFocus(object sender, EventArgs e)
		{
			// A null article or ID 0 means not found. Selecting the text lets the next input
			// replace it.
			if (ViewModel.Article == null || ViewModel.Article.ID == 0) // Markiert den Artikel selbst, wenn er nicht gefunden wurde
			{txtArticleSearchString.SelectAll();}// Allows to type a complete text below the selected areas
		}

        private void gridLocationList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the whole row of the current cell.
            gridLocationList.Select(gridLocationList.CurrentRowIndex);
        }

		private void BtnBackClick(object sender, EventArgs e)
		{
			Close();
		}
		
		#endregion
	}
}

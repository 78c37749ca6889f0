/*
 * Shows the articles held at a warehouse location, with a search box and a grid that are both
 * bound to a VMLocationInfo view model. The constructor binds the controls first and then builds
 * the grid's column layout, and the layout step depends on the grid's data source already being
 * set. Pressing Enter in the search box asks the view model to look up the location. Pressing
 * Enter on a grid row opens an article detail form for that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;

using Core.ViewModel;
using Core.ViewModel.Information;
using System.Linq;
using Core.ViewModel.DataService;

namespace Core.Gui.Base.Information
{
	/// <summary>
	/// Description of FormLocationInfoArticleList.
	/// </summary>
	public partial class FormLocationInfoArticleList : FormBase
	{
		public VMLocationInfo ViewModel { get; private set; }
		
		public FormLocationInfoArticleList(VMLocationInfo viewmodel)
		{
			// Any failure during setup is logged and shown in a message box, but the form is still
			// created, possibly without bindings or columns.
			try {
				InitializeComponent();
				ViewModel = viewmodel;

                List<IGrouping<Article,ColloArticle>> groups = ViewModel.ColloList.Where(x => x.ColloArticleList != null).ToList().SelectMany(t=>t.ColloArticleList).GroupBy(y=>y.Article).ToList();

                List<ColloArticle> cal = groups.Select(z => new ColloArticle { Article = z.Key, Quantity = z.Sum(q=>q.Quantity) }).ToList();
				
				SetDataBindings();
				ApplyTableLayoutDataFoundArticleList();
			}
			catch (Exception ex) {
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			}
		}

		#region Resourcen aendern
		/// <summary>
		/// Lokalisierung
		/// </summary>
		public override void ApplyResources()
		{
			//Informationen betreffend Informationen erhalten
			this.lblWarehouseLocationSearchString.Text = Warehouse.Field_Code + ":";
		}
		#endregion Resourcen aendern
		
		#region DataBindings
		/// <summary>
		/// This must run before ApplyTableLayoutDataFoundArticleList, which reads the grid's
		/// DataSource that the last binding here supplies.
		/// </summary>
		void SetDataBindings()
		{
			this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
			this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

			// OnPropertyChanged pushes each edit to LocationSearchString at once, so the search
			// string is already current when Enter triggers LookupLocation.
			this.txtWarehouseLocationSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "LocationSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));
			
			this.gridArticleList.DataBindings.Add(new Binding("DataSource",this.ViewModel,"ArticleList", true, DataSourceUpdateMode.OnPropertyChanged));
		}
		#endregion DataBindings
		
		/// <summary>
		/// Add-Method for UI-Tables
		/// </summary>
		void ApplyTableLayoutDataFoundArticleList()
		{
			//Zeilenhoehe (height) anpassen
			this.gridArticleList.PreferredRowHeight = this.gridArticleList.PreferredRowHeight / DataStoreManager.Multiplicator;
			
			DataGridTableStyle tableStyle = new DataGridTableStyle();
			// A DataGridTableStyle applies only when its MappingName matches the bound list's type
			// name, so a null DataSource here throws and lands in the constructor's catch.
			tableStyle.MappingName = this.gridArticleList.DataSource.GetType().Name;
			
			DataGridTextBoxColumn boxColumn;
			
			//Artikelnummer
			boxColumn = new DataGridTextBoxColumn();
			// Column MappingNames must match property names on the list's items, or the column
			// stays empty.
			boxColumn.MappingName = "ArticleNumber";
			boxColumn.HeaderText = Warehouse.Field_ArticleNumber;
			// The integer division scales widths down, so a Multiplicator of 2 turns 180 into 90.
			boxColumn.Width = 180 / DataStoreManager.Multiplicator;
			tableStyle.GridColumnStyles.Add(boxColumn);
			
			//Quantity
			boxColumn = new DataGridTextBoxColumn();
			boxColumn.MappingName = "Quantity";
			boxColumn.HeaderText = Warehouse.Field_Quantity;
			boxColumn.Width = 100 / DataStoreManager.Multiplicator;
			tableStyle.GridColumnStyles.Add(boxColumn);
			
			//Systemmeinheit
			boxColumn = new DataGridTextBoxColumn();
			boxColumn.MappingName = "ArticleSystemUnitName";
			boxColumn.HeaderText = Warehouse.Field_SystemUnit_Short;
			boxColumn.Width = 100 / DataStoreManager.Multiplicator;
			tableStyle.GridColumnStyles.Add(boxColumn);
			
			//Info
			boxColumn = new DataGridTextBoxColumn();
			boxColumn.MappingName = "Info";
			boxColumn.HeaderText = Common.Field_SM_Info;
			boxColumn.Width = 150 / DataStoreManager.Multiplicator;
			tableStyle.GridColumnStyles.Add(boxColumn);
			
			// Clearing first leaves tableStyle as the only style.
			this.gridArticleList.TableStyles.Clear();

			this.gridArticleList.TableStyles.Add(tableStyle);
		}
		
		#region Events
		void TxtWarehouseLocationSearchStringKeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r') {
				this.ViewModel.LookupLocation();
			}
		}
		
		void GridArticleListKeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r' && gridArticleList.SelectedItem != null) {
				FormArticleInfo f = new FormArticleInfo();
                ColloArticle row = gridArticleList.SelectedItem as ColloArticle;
                // The detail form opens even when the selected item is not a ColloArticle, just
                // without any article loaded.
                if (row != null) { f.ViewModel.Load(row.Article.ID); }
				ShowForm(f);
			}
		}

		void BtnBackClick(object sender, EventArgs e)
		{
			this.Close();
		}

		void gridArticleList_CurrentCellChanged(object sender, EventArgs e)
		{
			// Selecting the whole row when the current cell moves keeps the highlighted row in
			// step with the cell cursor.
			this.gridArticleList.Select(this.gridArticleList.CurrentRowIndex);
		}
		#endregion Events
	}
}

/*
 * Shows the articles of a collo for stock correction and hands the chosen one on to the correction
 * forms. The constructor creates a VMStockCorrectionColloArticleList, binds the form and its
 * controls to it, then builds the grid columns. Enter in the search box asks the view model to
 * look up articles. Next, or Enter on the grid, opens FormStockCorrection with the selected
 * article and the last scanned collo number. New opens FormStockCorrectionAddArticle for the
 * source collo. When either child form closes, the lookup runs again so the list shows the
 * changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Core.Controls;
using Core.Base;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Core.Resource;

namespace Core.Gui.Warehousing
{    
    public partial class FormStockCorrectionColloArticleList : FormBase
    {
        /// <summary>
        /// Set once in the constructor; every binding, lookup and child form reads from this same
        /// instance.
        /// </summary>
        public VMStockCorrectionColloArticleList ViewModel { get; private set; }

        public FormStockCorrectionColloArticleList()
        {
            try
            {
                // The finally block resets this flag even when construction fails.
                this.IsProcessing = true;

                InitializeComponent();

            // The view model must exist before SetDataBindings, which binds to it.
            ViewModel = new VMStockCorrectionColloArticleList() ;
            ViewModel.ScanCompleted += ViewModelScanCompleted;
            SetDataBindings();
            
            this.Text = Caption.FRM_ColloArticleList;

            // Reads the type of the grid's DataSource, which the ColloArticleList binding
            // supplies, so this must come after SetDataBindings.
            ApplyTableLayoutDataFound();

                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown as full exception text, and the form is still
                // created.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        


        /// <summary>
        /// Initialises data bindings.
        /// </summary>
        private void SetDataBindings()
        {
            // The form's IsProcessing and IsActivated follow the view model's IsProcessing and
            // IsScannerEnabled as they change.
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // The list flows only from view model to grid (Never). SelectedItem writes the user's
            // row back to ColloArticleSelected, which the Next paths read.
            gridColloArticleList.DataBindings.Add(new XBinding("DataSource", ViewModel, "ColloArticleList", false, DataSourceUpdateMode.Never));
            gridColloArticleList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ColloArticleSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            txtSearch.DataBindings.Add(new XBinding("Text", ViewModel, "SearchString", false, DataSourceUpdateMode.OnPropertyChanged));
            // Next is enabled only while the list has elements, and New only while
            // SourceColloNotNull is true.
            btnNext.DataBindings.Add(new XBinding("Enabled", ViewModel, "HasElements", false, DataSourceUpdateMode.OnPropertyChanged));
            btnNew.DataBindings.Add(new XBinding("Enabled", ViewModel, "SourceColloNotNull", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Applies table layout set for the data found grid.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            // Integer division scales the designer's 70 pixel row height; with a Multiplicator of
            // 2 it becomes 35. A second call would divide the height again, so this runs once.
            gridColloArticleList.PreferredRowHeight = gridColloArticleList.PreferredRowHeight / DataStoreManager.Multiplicator;
            DataGridTableStyle styleTable = new DataGridTableStyle();
            // The grid uses a table style only when its MappingName equals the data source's type
            // name. Column MappingNames must match property names of the list items.
            styleTable.MappingName = gridColloArticleList.DataSource.GetType().Name;

            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.HeaderText = Common.Field_Quantity_Short;
            column.MappingName = "QuantityFormatted";
            // Each width is divided the same way; with a Multiplicator of 2 this column is 40
            // pixels and the 150 columns are 75.
            column.Width = 80 / DataStoreManager.Multiplicator;
            // Null values show as "-".
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_ArticleNumberShort;
            column.MappingName = "ArticleNumber";
            column.Width = 150 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_ArticleName;
            column.MappingName = "ArticleName";
            column.Width = 180 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_SerialNumber;
            column.MappingName = "SerialNumber";
            column.Width = 150 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_Charge;
            column.MappingName = "Charge";
            column.Width = 150 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_BBD;
            column.MappingName = "BestBeforeDateFormatted";
            column.Width = 170 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_ExpirationDate;
            column.MappingName = "ExpirationDateFormatted";
            column.Width = 170 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_VariantCode1;
            column.MappingName = "VariantCode1";
            column.Width = 150 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.HeaderText = Warehouse.Field_VariantCode2;
            column.MappingName = "VariantCode2";
            column.Width = 150 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            styleTable.GridColumnStyles.Add(column);

            // Clearing first leaves this style as the only one.
            gridColloArticleList.TableStyles.Clear();
            gridColloArticleList.TableStyles.Add(styleTable);
        }

        /// <summary>
        /// After a scan completes, the current row is highlighted again; -1 means no current row,
        /// so nothing is selected.
        /// </summary>
        private void ViewModelScanCompleted(object sender, EventArgs e)
        {
            if (gridColloArticleList.CurrentRowIndex != -1)
                gridColloArticleList.Select(gridColloArticleList.CurrentRowIndex);
        }

        /// <summary>
        /// Moves the highlight up one row, unselecting the old row first; on the first row (index
        /// 0) it does nothing.
        /// </summary>
        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            if (gridColloArticleList.CurrentRowIndex > 0)
            {
                gridColloArticleList.UnSelect(gridColloArticleList.CurrentRowIndex);
                gridColloArticleList.CurrentRowIndex--;
                gridColloArticleList.Select(gridColloArticleList.CurrentRowIndex);
            }
        }

        private void BtnNewClick(object sender, EventArgs e)
        {
            // The add form receives the view model's source collo.
            FormStockCorrectionAddArticle frm = new FormStockCorrectionAddArticle(ViewModel.ColloSrc);

            // Refreshes the list when the add form closes.
            frm.Closing +=frm_Closing;
            
            ShowForm(frm);
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }


        private void TxtSearchKeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; the lookup uses SearchString, which the binding has already
            // updated.
            if (e.KeyChar == '\r')
            {
                ViewModel.LookupColloArticles();
            }
        }

        private void gridColloArticleList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the whole current row whenever the current cell moves.
            if (gridColloArticleList.CurrentRowIndex >= 0)
                gridColloArticleList.Select(gridColloArticleList.CurrentRowIndex);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Reachable only while the bound Enabled state (HasElements) allows the button.
            FormStockCorrection frm = new FormStockCorrection(ViewModel.ColloArticleSelected, ViewModel.LastScannedColloNumber);

            frm.Closing += frm_Closing;
            
            ShowForm(frm);
        }

        /// <summary>
        /// Runs on Closing, before the child form is gone, and reloads the articles of the collo.
        /// </summary>
        private void frm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ViewModel.LookupColloArticles();
        }

        private void gridColloArticleList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keyboard path matching Next; here HasElements is checked directly, because the grid
            // has no disabled state to stop the key.
            if (e.KeyChar == '\r' && ViewModel.HasElements)
            {
                FormStockCorrection frm = new FormStockCorrection(ViewModel.ColloArticleSelected, ViewModel.LastScannedColloNumber);

                frm.Closing += frm_Closing;

                ShowForm(frm);
            }
        }
    }
}

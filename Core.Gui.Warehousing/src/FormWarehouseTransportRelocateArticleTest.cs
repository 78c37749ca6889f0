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
    /// <summary>
    /// Relocate-article transports one after another: source collo, article, quantity and
    /// destination collo; after the last transport the screen closes.
    /// </summary>
    public partial class FormWarehouseTransportRelocateArticleTest : FormBase
    {
        public VMWarehouseTransportRelocateArticleTest ViewModel { get; private set; }

        /// <summary>
        /// Errors while building the screen are logged and shown, not rethrown, so the caller still
        /// gets a form. After such an error the view model may lack its event handler and the
        /// controls may lack their bindings.
        /// </summary>
        public FormWarehouseTransportRelocateArticleTest(WarehouseTransport transport, string direction, WarehouseTransport previousWarehouseTransport)
        {
            try
            {
                // IsProcessing is raised before the controls are built and cleared in finally, so
                // it is reset even when construction throws.
                IsProcessing = true;
                InitializeComponent();

                this.ViewModel = new VMWarehouseTransportRelocateArticleTest();
                this.ViewModel.Init(transport, direction, previousWarehouseTransport);
                // The handler is attached only after Init, so a completion raised inside Init does
                // not reach this form.
                this.ViewModel.ArticleStockMovementCompleted += ViewModel_ArticleStockMovementCompleted;

                // The view model is not disposed with the form: the assignment screen reads the
                // next transport from it after Close.
                base.DisposeViewModelOnFormDispose = false;

                // Bindings are added only after the view model exists, since every binding uses it
                // as its data source.
                SetDataBindings();

                // This replaces the caption set by the designer with the resource text.
                this.Text = Resources.Caption.FRM_WarehouseTransportRelocateArticle;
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

        public override void ApplyResources()
        {
            lblColloNumber.Text = Resources.Warehouse.Field_Source + ":";
            lblArticleNumber.Text = Resources.Warehouse.Field_ArticleNumber + ":";
            lblQuantity.Text = Resources.Warehouse.Field_Quantity + ":";
            lblDestination.Text = Resources.Warehouse.Field_Destination + ":";
        }

        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));

            this.lblPriority.DataBindings.Add(new XBinding("Text", this.ViewModel, "WTPriority", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.lblPriority.DataBindings.Add(new XBinding("ForeColor", this.ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblSourceLocation.DataBindings.Add(new XBinding("Text", this.ViewModel, "SourceLocation", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.lblArticleInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "WarehouseTransport.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.lblDestinationInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "Destination", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));

            this.txtColloNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.txtArticleNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.txtQuantity.DataBindings.Add(new XBinding("Text", this.ViewModel, "Quantity", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.txtDestination.DataBindings.Add(new XBinding("Text", this.ViewModel, "DestNumber", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        }

        #region Control event methods
        private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ends a scanned or typed entry. Marking the key as handled keeps the text box
            // from processing it.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Focus moves on only when the lookup succeeds. Otherwise the cursor stays in the
                // collo field for another scan.
                if (this.ViewModel.LookupColloSrc())
                    this.txtArticleNumber.Focus();
            }
        }

        private void txtArticleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                if (this.ViewModel.LookupArticle())
                    this.txtQuantity.Focus();
            }
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // No lookup runs for the quantity. Enter only moves on to the destination field.
                this.txtDestination.Focus();
            }
        }

        private void txtDestination_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Enter in the destination field and the done button start the same movement.
                this.ViewModel.ArticleStockMovement();
            }
        }

        private void ViewModel_ArticleStockMovementCompleted(object sender, EventArgs e)
        {
            // With no transport left the run is over; the assignment screen takes it from here.
            if (this.ViewModel.WarehouseTransport == null)
                this.Close();
            else
                this.txtColloNumber.Focus();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            this.ViewModel.ArticleStockMovement();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Cancel is the result the caller sees when this screen is left with the back button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}

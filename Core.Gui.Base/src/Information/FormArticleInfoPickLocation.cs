/*
 * Edits an article's pick location: Enter in the search box asks the view model for the article,
 * and Enter in the location box asks it for the location. The view model answers through events.
 * MoreThanOne opens a modal picker, and the two completion events move focus to the next input.
 * Two-way bindings keep the text boxes, name label and status bar in step with the view model, so
 * the save button needs no arguments. The form depends on the view model being set before bindings
 * and handlers are attached.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
    public partial class FormArticleInfoPickLocation : FormBase
    {
        public VMArticleInfo ViewModel { get; private set; }

        public FormArticleInfoPickLocation(VMArticleInfo viewModel)
        {
            // An exception here is logged and not rethrown, so the steps after the failing one are
            // skipped.
            try
            {
                //Initialize Form
                this.InitializeComponent();

                //Initialize ViewModel
                ViewModel = viewModel;

                //Set Form Bindings
                SetDataBindings();

                //Set Form Title
                Text = Caption.FRM_ArticleInfo;

                //Event Handler
                ViewModel.MoreThanOne += ViewModel_MoreThanOne;
                ViewModel.ArticleLookupCompleted += ViewModel_ArticleLookupCompleted;
                ViewModel.LocationLookupCompleted += ViewModel_LocationLookupCompleted;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
        }

        /// <summary>
        /// Runs after a location lookup and moves the cursor to the first editable quantity.
        /// </summary>
        private void ViewModel_LocationLookupCompleted(object sender, EventArgs e)
        {
            txtReplenishmentPoint.Focus();
        }

        /// <summary>
        /// Runs after an article lookup and moves the cursor to the location input, the next step
        /// of the flow.
        /// </summary>
        private void ViewModel_ArticleLookupCompleted(object sender, EventArgs e)
        {
            txtLocationPick.Focus();
        }

        /// <summary>
        /// The sender is handed to the picker as its item source. Cancelling leaves Article as it
        /// was, while a chosen item replaces it and so refreshes every control bound to an Article
        /// path.
        /// </summary>
        public void ViewModel_MoreThanOne(object sender, EventArgs e)
        {
            IsProcessing = false;
            var LPF = new ListPickerForm(sender, null, "InfoFormatted", "DataGridListPickerForm120");
            ShowFormModal(LPF);
            if (LPF.SelectedItem != null)
            {
                ViewModel.Article = (Article)LPF.SelectedItem;
            }
        }

        public override void ApplyResources()
        {
            lblArticleSearchString.Text = Core.Resource.Warehouse.Field_SearchString + ":";
            lblReplenishmentPoint.Text = Core.Resource.Warehouse.Field_ReplenishmentPoint + ":";
            lblMaximumStock.Text = Core.Resource.Common.Field_MaximumStock + ":";
            lblLocation.Text = Core.Resource.Warehouse.Field_KPlatz + ":";
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Ties the form's scanner activation to the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            //Input Data
            txtArticleSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ArticleSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
            lblNameValue.DataBindings.Add(new XBinding("Text", ViewModel, "Article.Name", true, DataSourceUpdateMode.OnValidation, ""));
            
            //Location Data
            txtLocationPick.DataBindings.Add(new XBinding("Text", ViewModel, "LocationSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // With OnPropertyChanged, typing writes straight into the current Article's fields,
            // which later reach SaveLocationPick.
            txtReplenishmentPoint.DataBindings.Add(new XBinding("Text", ViewModel, "Article.ReplenishmentPoint", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtMaximumStockOnPickLocation.DataBindings.Add(new XBinding("Text", ViewModel, "Article.MaximumStockOnPickLocation", true, DataSourceUpdateMode.OnPropertyChanged, ""));

        }

        private void TxtArticleSearchStringKeyPress(Object sender, KeyPressEventArgs e)
        {
            // An enum's GetHashCode returns its value, 13, so this tests the same Enter key as the
            // '\r' check in the location handler.
            if (e.KeyChar == System.Windows.Forms.Keys.Enter.GetHashCode())
            {
                ViewModel.LookupArticle(0);
            }
        }

        /// <summary>
        /// Detaches the focus handlers so later events from the view model no longer move focus on
        /// this form.
        /// </summary>
        private void BtnBackClick(Object sender, EventArgs e)
        {
            //Remove Event Handler
            ViewModel.ArticleLookupCompleted -= ViewModel_ArticleLookupCompleted;
            ViewModel.LocationLookupCompleted -= ViewModel_LocationLookupCompleted;

            Close();
        }

        private void txtLocationPick_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ViewModel.LookupLocation();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ViewModel.SaveLocationPick();
        }
    }
}

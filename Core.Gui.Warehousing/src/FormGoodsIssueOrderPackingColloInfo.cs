/*
 * Shows a dialog for entering the package type, quantity, dimensions and weight of one batch collo
 * built from the given collo articles. The constructor creates a view model holding a new Collo,
 * an order ID and a location name, then binds every input to it. The finish button asks the view
 * model to process the batch and closes with OK only if that succeeds. The back button closes with
 * Cancel, and the reprint button passes the request to the view model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel.DataService;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
    public partial class FormGoodsIssueOrderPackingColloInfo : FormBase
    {
        #region events

        public EventHandler<ObjectEventArgs> ColloToMainForm;
        
        #endregion

        #region properties

        /// <summary>
        /// Set only in the constructor; all bindings and button handlers work through this
        /// instance.
        /// </summary>
        public VMGoodsIssueOrderPackingColloInfo ViewModel
        {
            get;
            private set;
        }

        public bool CloseAfterSaved
        {
            get;
            set;
        }
        #endregion

        #region constuctor/destructor


        public FormGoodsIssueOrderPackingColloInfo(List<ColloArticle> colloArticleList, int orderID, string locationName)
        {
            try
            {
                // Set before any setup; the finally block clears it even if construction throws.
                IsProcessing = true;

                InitializeComponent();

                // This must run before SetDataBindings, because every binding path starts at this
                // instance or its BatchCollo.
                this.ViewModel= new VMGoodsIssueOrderPackingColloInfo{ BatchCollo = new Collo() { ColloArticleList = colloArticleList, QtyPackageType = 1 }, OrderID = orderID, LocationName=locationName };

                SetDataBindings();

                Text = Caption.FRM_ColloEditor_Edit;
                txtQtyCll.Focus();
            }
            catch (Exception err)
            {
                LogManagerBase.WriteToLog(err);
                // The error is logged and shown, but the form is still created and can be
                // displayed.
                MessageBox.Show(err.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion
        #region methods

        public override void ApplyResources()
        {
            // Replaces the designer's fixed label texts with texts from the resource classes.
            lblDimensions.Text = Common.Field_Dimensions;
            lblWeight.Text = Common.Field_Weight + ":";
            lblQtyPT.Text = Warehouse.Field_QtyPackageType + ":";
        }

        private void SetDataBindings()
        {
            // Page Bindings
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            // The form's IsActivated flag follows the view model's IsScannerEnabled.
            DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            lpPackageType.DisplayMember = "Name";

            lpPackageType.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Nested paths bind each text box to a property of BatchCollo, so edits go into the
            // collo that DoBatch will process.
            txtQtyCll.DataBindings.Add(new XBinding("Text", ViewModel, "BatchCollo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLength.DataBindings.Add(new XBinding("Text", this.ViewModel, "BatchCollo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "BatchCollo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "BatchCollo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "BatchCollo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // The reprint button is shown only while the view model's IsReprintPossible is true.
            btnReprintLabels.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsReprintPossible", true,DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        #endregion
        #region events handlers

        private void BtnBackClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnColloFinishClick(object sender, EventArgs e)
        {
            // If DoBatch returns false, the form stays open so the entries can be corrected.
            if (ViewModel.DoBatch())
            {
                DialogResult = DialogResult.OK;
                
                Close();
            }
        }
        #endregion

        private void btnReprintLabels_Click(object sender, EventArgs e)
        {
            ViewModel.ReprintLastLabelData();
        }

    }
}

/*
 * Shows a menu of information buttons that each open a separate information form through ShowForm,
 * plus a back button that closes the menu. The caller supplies the view model. Bindings tie the
 * form's busy state and the visibility of three buttons to it. ApplyResources sets the localized
 * captions and label widths scaled by DataStoreManager.Multiplicator.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.Gui.Base.Information;

namespace Core.Gui.Base
{
    public partial class FormMenuInfo : FormBase
    {
        public VMStartMenu ViewModel { get; private set; }

        public FormMenuInfo(VMStartMenu viewmodel)
        {
            try
            {
                // Raised before the controls are built and lowered in the finally block, so it is
                // reset even when construction throws.
                IsProcessing = true;
                InitializeComponent();

                ViewModel = viewmodel;

                // The view model comes from the caller and is not created here, so the flag that
                // ties its disposal to this form is cleared.
                DisposeViewModelOnFormDispose = false;

                //Datenbindungen herstellen
                SetDataBindings();
            }
            catch (Exception ex)
            {
                // Errors are only logged, not rethrown, so a form that failed part-way still
                // reaches the caller.
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        public override void ApplyResources()
        {
            btnMenuColloInfo.Caption = Common.Field_SM_ColloInfo;
            btnMenuArticleInfo.Caption = Caption.BTN_SM_ArticleInfo;
            btnMenuOrderInfo.Caption = Caption.BTN_SM_OrderInfo;
            btnMenuWarehouseLocationInfo.Caption = Caption.BTN_SM_LocationInfo;
            btnMenuShipmentInfo.Caption = Caption.BTN_SM_ShipmentInfo;
            btnBack.Caption = Caption.BTN_Back;

            // Each label width is scaled down by the multiplicator; with Multiplicator 2, for
            // example, 150 becomes 75.
            btnMenuColloInfo.LabelWidth = 150/DataStoreManager.Multiplicator;
            btnMenuArticleInfo.LabelWidth = 150/DataStoreManager.Multiplicator;
            btnMenuOrderInfo.LabelWidth = 150/DataStoreManager.Multiplicator;
            btnMenuWarehouseLocationInfo.LabelWidth = 150/DataStoreManager.Multiplicator;
            btnMenuShipmentInfo.LabelWidth = 150/DataStoreManager.Multiplicator;
            btnBack.LabelWidth = 150/DataStoreManager.Multiplicator;
        }

        #region SetDataBindings

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

            // Only these three buttons follow the view model; the order and shipment buttons get
            // no binding, so the shipment button keeps Visible = false from the designer file.
            btnMenuArticleInfo.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuArticleInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuColloInfo.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuColloInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            btnMenuWarehouseLocationInfo.DataBindings.Add(new XBinding("Visible", ViewModel, "MenuWarehouseLocationInfoVisible", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        #endregion

        #region EventHandling

        private void BtnMenuArticleInfoClick(object sender, EventArgs e)
        {
            ShowForm(new FormArticleInfo());
        }

        private void BtnMenuOrderInfoClick(object sender, EventArgs e)
        {
            ShowForm(new FormOrderInfo());
        }

        private void BtnMenuColloInfoClick(object sender, EventArgs e)
        {
            ShowForm(new FormColloInfo());
        }

        private void BtnMenuWarehouseLocationInfoClick(object sender, EventArgs e)
        {
            // Unlike the other targets, this form has its view model disposal flag cleared.
            ShowForm(new FormLocationInfo() { DisposeViewModelOnFormDispose = false });
        }

        private void btnMenuShipmentInfo_Click(object sender, EventArgs e)
        {
            ShowForm(new FormShipmentInfo());
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Closes only this menu; unlike the back handler of FormFreeLocationInfo, it does not
            // dispose the view model passed in.
            Close();
        }

        #endregion
    }
}

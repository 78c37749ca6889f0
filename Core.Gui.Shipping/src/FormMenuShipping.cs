/*
 * Shows a menu of shipment and scan buttons where each click opens another form through ShowForm,
 * and Back closes this one. The constructor builds the designer controls, stores the view model
 * and binds the processing flag and six buttons' visibility to it, so the view model decides which
 * entries appear. The view model is not owned here: it stays alive when the form is disposed and
 * is passed on to the loading-scan menu. ApplyResources replaces the single-letter designer
 * captions with localized text and sets one label width for all eleven buttons.
 */
namespace Core.Gui.Shipping
{
    using System;
    using System.Windows.Forms;
    using Core.Base;
    using Core.Gui.Base;
    using Core.Resource;
    using Core.ViewModel;
    using Core.ViewModel.Base;
    using Core.ViewModel.Shipping;

    /// <summary>
    /// Menu form for Shipment
    /// </summary>
    public partial class FormMenuShipping : FormBase
    {
        #region # Properties and class members

        /// <summary>
        /// Gets the view model for start menu.
        /// </summary>
        public VMStartMenu ViewModel { get; private set; }

        #endregion

        #region # constructor and overwrite methods

        /// <summary>
        /// Initializes a new instance of the <see cref="FormMenuShipping" /> class.
        /// </summary>
        public FormMenuShipping()
            : this(new VMStartMenu())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormMenuShipping" /> class.
        /// </summary>
        /// <param name="viewmodel">The view model.</param>
        public FormMenuShipping(VMStartMenu viewmodel)
        {
            try
            {
                // Raised for the whole setup; the finally block lowers it again even if a step
                // throws.
                IsProcessing = true;
                this.InitializeComponent();
                this.ViewModel = viewmodel;
                // The instance may come from the caller and is also handed to FormLoadingScanMenu,
                // so it must outlive this form's disposal.
                this.DisposeViewModelOnFormDispose = false;
                // Must follow both InitializeComponent and the ViewModel assignment, because the
                // bindings read the created buttons and this.ViewModel.
                this.SetDataBindings();

                // Overrides the "Start Menu" text set in the designer code.
                this.Text = Caption.FRM_ShipmentManager;
            }
            catch (Exception e)
            {
                // A failure is logged and shown, but construction still completes, leaving
                // whatever setup steps ran before the exception.
                LogManagerBase.WriteToLog(e);
                MessageBox.Show(e.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// This method will applay form resources.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnDeliveryFastEntry.Caption = Caption.BTN_SM_DeliveryFastEntry;
            this.btnDeliveryFastEntryShipmentLookup.Caption = Caption.BTN_SM_DeliveryFastEntryShipmentLookup;
            this.btnColloUnloadingScan.Caption = Caption.FRM_UnloadingScan;
            this.btnColloLoadingScan.Caption = Caption.FRM_LoadingScan;
            this.btnColloConsolidate.Caption = Caption.BTN_ColloConsolidate;
            this.btnColloScan.Caption = Caption.BTN_InventoryScan;
            this.btnColloBundelingScan.Caption = Caption.BTN_ColloBundelingScan;
            this.btnBack.Caption = Caption.BTN_Back;
            this.btnShipmentDeliveryFastEntrySignScan.Caption = Caption.BTN_DeliveryFastEntryShipmentSignScan;
            this.btnShipmentGoodsReceipt.Caption = Caption.BTN_ShipmentGoodsReceipt;
            this.btnScanStation.Caption = Caption.BTN_ScanStation;

            // Integer division scales the label width down: Multiplicator 2 gives 75, 3 gives 50
            // (truncated), and 0 would throw DivideByZeroException.
            int captionWidth = 150 / DataStoreManager.Multiplicator;
            this.btnColloConsolidate.LabelWidth = captionWidth;
            this.btnColloUnloadingScan.LabelWidth = captionWidth;
            this.btnColloLoadingScan.LabelWidth = captionWidth;

            this.btnDeliveryFastEntry.LabelWidth = captionWidth;
            this.btnDeliveryFastEntryShipmentLookup.LabelWidth = captionWidth;

            this.btnColloScan.LabelWidth = captionWidth;
            this.btnColloBundelingScan.LabelWidth = captionWidth;
            
            this.btnBack.LabelWidth = captionWidth;
            this.btnShipmentDeliveryFastEntrySignScan.LabelWidth = captionWidth;
            this.btnShipmentGoodsReceipt.LabelWidth = captionWidth;
            this.btnScanStation.LabelWidth = captionWidth;
        }

        #endregion

        #region # private methods

        /// <summary>
        /// Sets the data bindings.
        /// </summary>
        private void SetDataBindings()
        {
            // Links the form's IsProcessing to the view model so both report the same busy state.
            DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            // Only these six buttons are bound; consolidate, unloading, loading, back and sign
            // scan stay visible unless the test-mode block below hides them.
            this.btnDeliveryFastEntryShipmentLookup.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuDeliveryFastEntryShipmentLookupVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnDeliveryFastEntry.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuDeliveryFastEntryVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnColloScan.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuColloScanVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnColloBundelingScan.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuColloBundelingScanVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnShipmentGoodsReceipt.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuShipmentGoodsReceiptVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            this.btnScanStation.DataBindings.Add(new XBinding("Visible", this.ViewModel, "MenuScanStationVisible", true, DataSourceUpdateMode.OnPropertyChanged));

            // These three buttons have no visibility binding, so nothing shown here makes them
            // visible again once test mode hides them.
            if (ConfigurationBase.IsTestMode)
            {
                this.btnColloConsolidate.Visible = false;
                this.btnColloUnloadingScan.Visible = false;
                this.btnShipmentDeliveryFastEntrySignScan.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Button click event for "Lieferschnelleingabe" button.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event info</param>
        private void BtnDeliveryFastEntryClick(object sender, EventArgs e)
        {
            // open Lieferschnelleingabe-form
            this.ShowForm(new FormShipmentDeliveryFastEntry());
        }

        /// <summary>
        /// Opens the unloading carrier list; no configuration check, unlike the loading scan.
        /// </summary>
        private void BtnColloUnloadingScanClick(object sender, EventArgs e)
        {
            // open form for Entladescan
            this.ShowForm(new FormUnloadingScanCarrierList());
        }

        /// <summary>
        /// Button click event for "Beladescan" button.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event info</param>
        private void BtnColloLoadingScan_Click(object sender, EventArgs e)
        {
            // Open Ladeliste-Form
            if (Configuration.IsClientConfigSet(ClientConfigNames.LoadingScan))
            {
                // The client configuration chooses the loading-scan flow; the menu variant shares
                // this view model and leaves it undisposed, because this form's bindings still use
                // it.
                this.ShowForm(new FormLoadingScanMenu(this.ViewModel) { DisposeViewModelOnFormDispose = false }); 
            }
            else
            {
                // Without the LoadingScan client setting, the carrier list opens directly and
                // receives no view model.
                this.ShowForm(new FormLoadingScanCarrierList()); 
            }
        }

        /// <summary>
        /// Opens the shipment lookup variant of fast entry, a different form from
        /// BtnDeliveryFastEntryClick.
        /// </summary>
        private void BtnDeliveryFastEntryShipmentLookupClick(object sender, EventArgs e)
        {
            // open Lieferschnelleingabe-form
            this.ShowForm(new FormShipmentDeliveryFastEntryShipmentLookup());
        }

        private void BtnColloConsolidateClick(object sender, EventArgs e)
        {
            // No visibility binding; test mode hides this button instead.
            this.ShowForm(new FormShipmentColloConsolidate());
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Closes only this menu; any form opened from it is handled by ShowForm.
            Close();
        }

        private void btnColloScan_Click(object sender, EventArgs e)
        {
            // Wired to btnColloScan, whose caption comes from BTN_InventoryScan.
            this.ShowForm(new FormColloScan()); 
        }

        /// <summary>
        /// Wired to btnColloBundelingScan in the designer code and opens the bundling scan form.
        /// </summary>
        private void btnLORRILIATest_Click(object sender, EventArgs e)
        {
            this.ShowForm(new FormColloBundelingScan());
        }

        private void btnShipmentDeliveryFastEntrySpecial_Click(object sender, EventArgs e)
        {
            // Wired to btnShipmentDeliveryFastEntrySignScan; that button is hidden in test mode.
            this.ShowForm(new FormShipmentDeliveryFastEntrySignoScan());
        }

        private void btnShipmentGoodsReceipt_Click(object sender, EventArgs e)
        {
            // Reachable only while MenuShipmentGoodsReceiptVisible keeps the button shown.
            this.ShowForm(new FormShipmentGoodsReceipt()); 
        }

        private void btnScanStation_Click(object sender, EventArgs e)
        {
            // Reachable only while MenuScanStationVisible keeps the button shown.
            this.ShowForm(new FormScanStation()); 
        }
    }
}

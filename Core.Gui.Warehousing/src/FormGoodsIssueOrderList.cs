/*
 * Shows the orders for a gate and opens a packing form for the one the user picks. The constructor
 * creates the view model, binds the controls to it and sets up the grid columns. Pressing Enter in
 * the gate box starts LookupLocation. Its completion event starts LookupOrderList only when a gate
 * was found, and that lookup's completion event selects the first row. NextWindow is reached from
 * the Next button, a double-click or Enter on the grid, or automatically for a single result; it
 * opens the packing form modally and then resets the view model.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Warehousing;

namespace Core.Gui.Warehousing
{
    public partial class FormGoodsIssueOrderList : FormBase
    {
        public VMGoodsIssueOrderList ViewModel { get; private set; }

        public FormGoodsIssueOrderList()
        {
            try
            {
                // IsProcessing stays true for the whole setup and is cleared in the finally block,
                // so it is reset even when setup throws.
                IsProcessing = true;

                InitializeComponent();

                //create viewmodel for logic
                ViewModel = new VMGoodsIssueOrderList();
                // Matches the checkbox, which the designer creates already checked.
                ViewModel.ShowAllOrders = true;
                
                //Set gate number with ClientConfig if exists
                string gateNo = Configuration.GetClientConfig(ClientConfigNames.General_GateNo);
                // The gate number from the client configuration is applied only when one is
                // configured; otherwise the view model keeps its own value.
                if (gateNo != null)
                    ViewModel.LocationgateNumber = gateNo;

                //if finished and result are given, go ahead and find order
                ViewModel.LocationLookupCompleted += new EventHandler<EventArgs>(ViewModel_LocationLookupCompleted);
                // Both handlers are attached before any lookup can run, so the first completed
                // lookup is already handled.
                ViewModel.OrderListLookupCompleted += new EventHandler<EventArgs>(ViewModel_OrderListLookupCompleted);

                //set the databindings to the dynamic controls
                SetDataBindings();

                //set dynamic control values
                this.Text = Caption.FRM_GoodsIssueOrderPacking;

                // This must run after SetDataBindings, because it reads the grid's bound
                // DataSource to name the table style.
                ApplyTableOrderListLayoutDataFound();

                txtGate.Focus();

            }
            catch (Exception ex)
            {
                // A failure is logged and shown to the user, but the form is still created.
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;

            }
        }

        private void ViewModel_OrderListLookupCompleted(object sender, EventArgs e)
        {
            // A null list is ignored and changes neither the selection nor the focus.
            if (ViewModel.OrderList == null)
                return;

            if (ViewModel.OrderList.Count > 0)
                gridOrderList.Select(0);

            // With exactly one order and this client option set, the packing form opens without
            // the user choosing; in every other case the user picks from the grid.
            if (ViewModel.OrderList.Count == 1 && Configuration.IsClientConfigSet(ClientConfigNames.WareHousingPickuplist_EnableGotoOrderListIfOnlyOneFoundPickupList))
                NextWindow();
            else
                gridOrderList.Focus();         
        }

        #region Overrides

        /// <summary>
        /// Replaces the fixed designer texts with localized captions.
        /// </summary>
        public override void ApplyResources()
        {
            lblGate.Text = Warehouse.Field_Gate + ":";
            lblOrderSearchString.Text = Common.Field_Search + ":";
            btnBack.Caption = Caption.BTN_Back;
            btnNext.Caption = Caption.BTN_Next;
            chkShowAllOrders.Text = Caption.BTN_ShowAllOrders;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the data bindings with the viewmodel
        /// </summary>
        private void SetDataBindings()
        {
            //Activated
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            this.txtGate.DataBindings.Add(new XBinding("Text", ViewModel, "LocationgateNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtOrderSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "OrderSearchString", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The grid's rows and its selected item follow OrderList and OrderCurrent, which is
            // the order NextWindow later passes on.
            this.gridOrderList.DataBindings.Add(new XBinding("DataSource", ViewModel, "OrderList", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gridOrderList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "OrderCurrent", true, DataSourceUpdateMode.OnPropertyChanged));
            // Next is enabled only while the view model reports a selected item.
            this.btnNext.DataBindings.Add(new XBinding("Enabled", ViewModel, "HasSelectedItem", true, DataSourceUpdateMode.OnPropertyChanged));
            this.chkShowAllOrders.DataBindings.Add(new XBinding("Checked", ViewModel, "ShowAllOrders", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            this.lblUnloadingPoint.DataBindings.Add(new XBinding("Text", ViewModel, "OUUnloadingPointName", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Table Layout for OrderListFound DataGrid
        /// </summary>
        private void ApplyTableOrderListLayoutDataFound()
        {
            // Row height and the symbol column sizes are divided by
            // DataStoreManager.Multiplicator; for example, with a value of 5 the 20-pixel width
            // becomes 4.
            this.gridOrderList.PreferredRowHeight = this.gridOrderList.PreferredRowHeight / DataStoreManager.Multiplicator;

            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The table style only takes effect when its MappingName equals the type name of the
            // bound list, so it is taken from DataSource; a null DataSource would throw here.
            tableStyle.MappingName = this.gridOrderList.DataSource.GetType().Name; //OrderList

            OrderSymbolDataGridColumn clmProcessingStatus = new OrderSymbolDataGridColumn();
            clmProcessingStatus.MappingName = "PicklistStatusID";
            clmProcessingStatus.HeaderText = "";
            clmProcessingStatus.Width = 30;
            clmProcessingStatus.SymbolWidth = 32;
            clmProcessingStatus.SymbolHeight = 16;
            clmProcessingStatus.NullText = "-";
            tableStyle.GridColumnStyles.Add(clmProcessingStatus);

            OrderShortInfoLigthsSymbolDataGridColumn clmPlaceholdersShortInfo = new OrderShortInfoLigthsSymbolDataGridColumn();
            clmPlaceholdersShortInfo.MappingName = "OrderShortInfoRef";
            clmPlaceholdersShortInfo.HeaderText = "";
            clmPlaceholdersShortInfo.NullText = "-";
            clmPlaceholdersShortInfo.Width = 20 / DataStoreManager.Multiplicator;
            clmPlaceholdersShortInfo.SymbolWidth = 15 / DataStoreManager.Multiplicator;
            clmPlaceholdersShortInfo.SymbolHeight = 15 / DataStoreManager.Multiplicator;
            tableStyle.GridColumnStyles.Add(clmPlaceholdersShortInfo);

            DataGridTextBoxColumn clmordernr = new DataGridTextBoxColumn();
            clmordernr.MappingName = "OrderNumber";
            clmordernr.HeaderText = Resource.Warehouse.Field_OrderSearchString;
            clmordernr.Width = 150;
            tableStyle.GridColumnStyles.Add(clmordernr);

            clmordernr = new DataGridTextBoxColumn();
            clmordernr.MappingName = "CarrierName";
            clmordernr.HeaderText = "Frächter";
            clmordernr.Width = 200;
            tableStyle.GridColumnStyles.Add(clmordernr);

            //QuantityToPack
            DataGridTextBoxColumn clmEC = new DataGridTextBoxColumn();
            clmEC.MappingName = "QuantityToPack";
            clmEC.HeaderText = "zu verpacken";
            clmEC.Width = 40;
            tableStyle.GridColumnStyles.Add(clmEC);

            // Clearing first leaves this style as the only one, so no earlier style with the same
            // mapping remains.
            this.gridOrderList.TableStyles.Clear();
            this.gridOrderList.TableStyles.Add(tableStyle);


        }

        /// <summary>
        /// Cycles the gate box through a fixed sequence of names and then looks up the chosen
        /// location; for example, "GWSpar" becomes "TNordZustellung", and "TNordSPAR", an empty box
        /// or any unknown text becomes "Abholer".
        /// </summary>
        public void LoadComLocation()
        {
            switch (txtGate.Text)
            {
                case "Abholer":
                    txtGate.Text = "GWNextDay";
                    break;
                case "GWNextDay":
                    txtGate.Text = "GWSpar";
                    break;
                case "GWSpar":
                    txtGate.Text = "TNordZustellung";
                    break;
                case "TNordZustellung":
                    txtGate.Text = "TNordExpress";
                    break;
                case "TNordExpress":
                    txtGate.Text = "TNordSPAR";
                    break;               
                default:
                    txtGate.Text = "Abholer";
                    break;
            }
            txtGate.Focus();
            ViewModel.LookupLocation();
        }

        public void NextWindow()
        {
            // Nothing happens unless an order is selected and has a non-empty order number.
            if (this.ViewModel.OrderCurrent != null && !string.IsNullOrEmpty(this.ViewModel.OrderCurrent.OrderNumber))
            {
                // Client ID 40120 gets the alternative packing form; both forms receive the
                // current order and the gate number.
                if (ConfigurationBase.ClientID == 40120)
                {
                    this.ShowFormModal(new FormGoodsIssueOrderPackingAlternative(this.ViewModel.OrderCurrent, this.ViewModel.LocationgateNumber));                    
                }
                else
                {
                    this.ShowFormModal(new FormGoodsIssueOrderPacking(this.ViewModel.OrderCurrent, this.ViewModel.LocationgateNumber));                    
                }
                    // The view model is reset after the ShowFormModal call, so the list is ready
                    // for the next order.
                    this.ViewModel.Reset();
            }                
        }
        #endregion

        #region Eventhandlers
 
        private void ViewModel_LocationLookupCompleted(object sender, EventArgs e)
        {
            // A gate ID of 0 counts as not found, and focus returns to the gate box so the user
            // can enter it again.
            if (this.ViewModel.LocationGate.ID != 0)
            {
                this.ViewModel.LookupOrderList();
                // The handler is called directly to highlight the current row after loading; it
                // uses neither argument, so null is passed for both.
                this.gridOrderList_CurrentCellChanged(null, null);
                this.txtOrderSearchString.Focus();
            }
            else
                this.txtGate.Focus();
        }

        private void txtGate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts the lookup; every other key is typed normally.
            if (e.KeyChar != (char)Keys.Enter)
                return;

            this.ViewModel.LookupLocation();
        }

        private void txtOrderSearchString_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                return;
            this.ViewModel.LookupOrderList();
        }

        private void gridOrderList_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRowIndex is negative when the grid has no current row, and in that case
            // nothing is selected.
            if (this.gridOrderList.CurrentRowIndex >= 0)
                this.gridOrderList.Select(this.gridOrderList.CurrentRowIndex);
        }


        private void btnBack_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            NextWindow();
        }

        /// <summary>
        /// A double-click behaves like the Next button.
        /// </summary>
        private void gridOrderList_DoubleClick(object sender, EventArgs e)
        {
            NextWindow();
        }

        private void gridOrderList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                NextWindow();
		}
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base form handles the key first, and then the command mapped to this form and
            // key is looked up.
            base.OnKeyDown(e);

            KeyCommands com = KeyCommandExecuter.Current.LookupCommand(this, e);
        }
        #endregion     
    }
}

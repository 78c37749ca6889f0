/*
 * Lists transports for the unloading scan and hands the selected one on, working through a
 * VMUnloadingScan that it binds to its controls and shares with the next form. The constructor
 * builds the controls, binds them, adds one grid column style and, if a client setting is on,
 * loads the list. Enter in the search box reloads the list and moves on at once when exactly one
 * transport is found. Enter in the gate box looks up a gate. Next opens the collo scan form with
 * the same view model, and view model events are handled only while this form is active.
 */
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Shipping;
using System;
using System.Windows.Forms;
using Core.ViewModel.DataService;

namespace Core.Gui.Shipping
{
    public partial class FormUnloadingScanTransportList : FormBase
    {
        /// <summary>
        /// Set once in the constructor and passed as-is to FormUnloadingScanColloScan, so both
        /// forms work on the same view model state.
        /// </summary>
        public VMUnloadingScan ViewModel { get; private set; }

        #region Constructor
        public FormUnloadingScanTransportList(VMUnloadingScan viewmodel)
        {
            try
            {
                // The finally block clears IsProcessing even if a step throws, but the exception
                // is only logged, so the form can still open only partly set up.
                IsProcessing = true;
                InitializeComponent();

                // The view model outlives this form: BtnBackClick only resets its transport, and
                // the next form keeps using it.
                DisposeViewModelOnFormDispose = false;
                ViewModel = viewmodel;

                // Set before the grid has its list: this framework's grid ends the edit of its current
                // cell when the height changes, and the check box column of the empty list's first
                // property (a bool) ends it on a row 0 the grid lacks (IndexOutOfRange).
                gridTransportList.PreferredRowHeight = gridTransportList.PreferredRowHeight / DataStoreManager.Multiplicator;
                SetDataBindings();
                // Reads gridTransportList.DataSource, so it must run after SetDataBindings has
                // bound DataSource to TransportList.
                ApplyTableLayoutDataFound();

                Text = Caption.FRM_UnloadingScan;
                if (Configuration.IsClientConfigSet(ClientConfigNames.VIS_UL_AutoLoadTransportList))
                {
                    // Without this client setting the list stays unloaded until Refresh or Enter
                    // in the search box.
                    ViewModel.LoadTransportList();
                }

                ViewModel.StatusText = "";
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            // Property names are passed as strings, so renaming a view model property is not
            // caught at compile time.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            lblCarrier.DataBindings.Add(new XBinding("Text", ViewModel, "CarrierName", true, DataSourceUpdateMode.OnPropertyChanged));


            txtTransportSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "TransportSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
            txtGate.DataBindings.Add(new XBinding("Text", ViewModel, "GateNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            gridTransportList.DataBindings.Add(new XBinding("DataSource", ViewModel, "TransportList", true, DataSourceUpdateMode.OnPropertyChanged));
            // Updates in both directions on property change, so picking a row sets
            // TransportCurrent, which BtnNextClick checks.
            gridTransportList.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "TransportCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            btnNext.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region ApplyResources
        /// <summary>
        /// Applying resources for the active culture.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnNext.Caption = Caption.BTN_Next;
            // Shows the transport and number field names joined by a hyphen.
            lblCarrier.Text = Common.Field_Transport + "-" + Common.Field_Number;
            lblGate.Text = Common.Field_Gate;
        }

        /// <summary>
        /// Applying tablelayout and datafound
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
            // The DataGrid applies a table style only when MappingName matches the bound list's
            // type name, so it is taken from the live DataSource.
            dataGridTableStyle.MappingName = gridTransportList.DataSource.GetType().Name;

            DataGridTextBoxColumn dataGridColumnOrder = new DataGridTextBoxColumn();
            // Requires CarrierCurrent to be set, and picks which property the single column shows.
            if (ViewModel.CarrierCurrent.ExpandInDispo)
                dataGridColumnOrder.MappingName = "InfoWithRelation";
            else
                dataGridColumnOrder.MappingName = "InfoWithOUEndPointName";
            dataGridColumnOrder.HeaderText = Caption.BTN_Info;
            // Integer division: a Multiplicator of 2 gives a width of 167.
            dataGridColumnOrder.Width = 335 / DataStoreManager.Multiplicator;
            dataGridTableStyle.GridColumnStyles.Add(dataGridColumnOrder);

            gridTransportList.TableStyles.Clear();
            gridTransportList.TableStyles.Add(dataGridTableStyle);
        }
        #endregion

        #region Textbox

        private void txtTransportSearchString_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                ViewModel.LoadTransportList();
                // Called directly after loading, so a single match moves straight on to the next
                // form.
                ViewModel_TransportListLoaded(this, new EventArgs());
            }
        }
        #endregion

        #region btnRefresh_Click
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.LoadTransportList();
        }
        #endregion

        #region Grid events
        private void GridTransportListDoubleClick(object sender, EventArgs e)
        {
            BtnNextClick(this, new EventArgs());
        }

        private void GridTransportListKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                BtnNextClick(this, new EventArgs());
            }
        }
        #endregion

        #region Buttons Click

        private void BtnScrollUpClick(object sender, EventArgs e)
        {
            // Stops at row 0; the current row is unselected first so that only the new row stays
            // highlighted.
            if (gridTransportList.CurrentRowIndex > 0)
            {
                gridTransportList.UnSelect(gridTransportList.CurrentRowIndex);
                gridTransportList.CurrentRowIndex -= 1;
            }
        }

        private void BtnScrollDownClick(object sender, EventArgs e)
        {
            // With Count 5 the index moves down only while it is below 4.
            if (gridTransportList.CurrentRowIndex < gridTransportList.Count - 1)
            {
                gridTransportList.UnSelect(gridTransportList.CurrentRowIndex);
                gridTransportList.CurrentRowIndex += 1;
            }
        }

        private void BtnNextClick(object sender, EventArgs e)
        {
            // Nothing happens without a selected transport whose ID is positive.
            if (ViewModel.TransportCurrent != null && ViewModel.TransportCurrent.ID > 0)
            {
                // With this setting on, a gate with a positive ID must be looked up first;
                // otherwise only a status prompt appears.
                if (Configuration.IsClientConfigSet(ClientConfigNames.LOG_UnloadingScan_MasterBAR_Gate) &&
                    ViewModel.Gate.ID <= 0)
                {
                    ViewModel.StatusText = SystemMessage.Message_ScanGate;
                }
                else
                {
                    // Clears the search text before the next form opens.
                    ViewModel.TransportSearchString = "";
                    ShowForm(new FormUnloadingScanColloScan(ViewModel));
                }

            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Resets the transport on the shared view model before closing, because the view model
            // outlives this form.
            ViewModel.ResetTransport();
            Close();
        }
        #endregion

        #region ViewModel_TransportListLoaded
        void ViewModel_TransportListLoaded(object sender, EventArgs e)
        {
            // Moves on automatically only for exactly one result; a null or larger list waits for
            // the user.
            if (ViewModel.TransportList != null &&
                ViewModel.TransportList.Count == 1)
            {
                BtnNextClick(this, e);
            }
        }
        #endregion

        #region ViewModel_ScanFinished
        void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // After a scan finishes, reloads the list to bring it up to date.
            ViewModel.LoadTransportList();
        }
        #endregion 


        private void txtGate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                // Enter in the gate box fills Gate, which BtnNextClick checks.
                ViewModel.LookupGate();
            }
        }

        #region OnActivated, OnDeactivate
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (ViewModel != null)
            {
                // Subscribed here and removed in OnDeactivate, so each activation adds exactly one
                // handler and events reach this form only while it is active.
                ViewModel.ScanFinished += ViewModel_ScanFinished;
                ViewModel.TransportListLoaded += ViewModel_TransportListLoaded;
            }
        }
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (ViewModel != null)
            {
                ViewModel.ScanFinished -= ViewModel_ScanFinished;
                ViewModel.TransportListLoaded -= ViewModel_TransportListLoaded;
            }
        }
        #endregion 


    }
}

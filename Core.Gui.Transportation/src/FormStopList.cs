/*
 * Shows the stops of the current tour in a grid bound to a VMStopList view model, and opens a
 * pickup or delivery start form for the chosen stop. The constructor wires view-model events, the
 * DataStoreTransport.StopListChanged notification and the data bindings, then builds the grid's
 * column layout; the notification is unsubscribed again in OnClosing. When the data store reports
 * new shipment IDs, the user accepts or rejects each one and the list is refreshed. Scans,
 * double-clicks and the Enter key all lead into ProceedActualStop, which chooses the follow-up
 * form by the current shipment's routing type.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using Valbevia.Tour;

namespace Core.Gui.Transportation
{
    /// <summary>
    /// Form listing the stops of the current tour.
    /// </summary>
    public partial class FormStopList : FormBase
    {
        public VMStopList ViewModel { get; private set; }

        #region Initialisation
        public FormStopList()
        {
            try
            {
                // Marks the form busy during setup; the finally block resets it even if a step
                // below throws.
                IsProcessing = true;

                InitializeComponent();

                ViewModel = new VMStopList();
                ViewModel.ScanFinished += ViewModelScanFinished;

                Text = Core.Resource.Caption.FRM_ShipmentList;

                // Removed again in OnClosing, so a closed form no longer handles stop list
                // notifications.
                DataStoreTransport.StopListChanged += GetNewData;

                ViewModel.CreateSPNCollo += CreateSPNCollo;

                // The order matters: ApplyTableLayoutDataFound reads gridShipments.DataSource,
                // which gets its value through the StopList binding made here. If DataSource is
                // still null, GetType throws and the exception ends up in the catch block.
                SetDataBindings();
                ApplyTableLayoutDataFound();

                ViewModel.StatusText = "";
                // Gives SelectedItem a non-null value, because GridShipmentsKeyPress and
                // ViewModelScanFinished read SelectedItem.ID without checking for null.
                ViewModel.SelectedItem = new Stop();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                // Shows the full exception text to the user after logging it; the form stays open,
                // possibly only partly set up.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            gridShipments.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopList", true, DataSourceUpdateMode.OnPropertyChanged));
            gridShipments.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "SelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountAll", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDoneValue.DataBindings.Add(new XBinding("Text", ViewModel, "CountDone", true, DataSourceUpdateMode.OnPropertyChanged));

            // Each toggle button is enabled only while the other mode is active, and it shows
            // pressed while its own mode is active. For example, with IsPickup true the pickup
            // button is pressed and disabled, and the delivery button is enabled.
            btnShowPickupShipments.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsDelivery", true, DataSourceUpdateMode.OnPropertyChanged));
            btnShowPickupShipments.DataBindings.Add(new XBinding("IsPressed", ViewModel, "IsPickup", true, DataSourceUpdateMode.OnPropertyChanged));
            btnShowDeliveryShipments.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsPickup", true, DataSourceUpdateMode.OnPropertyChanged));
            btnShowDeliveryShipments.DataBindings.Add(new XBinding("IsPressed", ViewModel, "IsDelivery", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            lblAll.Text = Core.Resource.Caption.BTN_All;
            lblDone.Text = Core.Resource.Caption.BTN_Done;
        }

        private void ApplyTableLayoutDataFound()
        {
	        // Integer division of the designer row height, for example 60 / 2 = 30. This runs only
	        // once, from the constructor; calling it again would shrink the rows further.
	        gridShipments.PreferredRowHeight = gridShipments.PreferredRowHeight / Core.ViewModel.DataStoreManager.Multiplicator;

            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The style only applies if MappingName matches the type name of the list bound as
            // DataSource.
            tableStyle.MappingName = gridShipments.DataSource.GetType().Name;

            StopSymbolDataGridColumn columnStatus = new StopSymbolDataGridColumn();
            columnStatus.MappingName = "StopRef";
            columnStatus.HeaderText = Core.Resource.Common.Field_Status;
            // All sizes are base pixel values divided by Multiplicator with integer division, for
            // example 295 / 2 = 147.
            columnStatus.Width = 60 / Core.ViewModel.DataStoreManager.Multiplicator;
            columnStatus.SymbolWidth = 64 / Core.ViewModel.DataStoreManager.Multiplicator;
            columnStatus.SymbolHeight = 32 / Core.ViewModel.DataStoreManager.Multiplicator;
            columnStatus.NullText = "-";
            columnStatus.LORRILIAFinished = true;
            tableStyle.GridColumnStyles.Add(columnStatus);

            DataGridTextBoxColumn columnInfo = new DataGridTextBoxColumn();
            columnInfo.MappingName = "StopInformation";
            columnInfo.HeaderText = Core.Resource.Common.Field_SM_Info;
            columnInfo.Width = 295 / Core.ViewModel.DataStoreManager.Multiplicator;
            columnInfo.NullText = "-";
            tableStyle.GridColumnStyles.Add(columnInfo);

            // Clears existing styles so this table style is the only one the grid holds.
            gridShipments.TableStyles.Clear();
            gridShipments.TableStyles.Add(tableStyle);
        }
        #endregion

        #region Member

        /// <summary>
        /// Routine for creating a new SPN code for an existing STOP from a Scanning Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void CreateSPNCollo(object sender, StringEventArgs eventArgs)
        {
            // If the user answers No, nothing happens. Yes passes the scanned text to the view
            // model's Scan and then opens the SPN list form for the same text.
            if (ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_ColloSPN, Core.Resource.SystemMessage.Message_ColloSPN, MessageBoxButtons.YesNo)) == DialogResult.Yes)
            {
                ViewModel.Scan(eventArgs.Text);

                FormShipmentSPNList form = new FormShipmentSPNList(eventArgs.Text);
                ShowForm(form);
            }
        }

        /******************************/
        /********** EVENT HANDLING ********/
        /******************************/

        /// <summary>
        /// Called whenever a new Data are loaded from the backoffice
        /// </summary>
        private void GetNewData(object sender, StringEventArgs e)
        {
	        // The notification may arrive on another thread. Invoke re-runs this handler on the UI
	        // thread and blocks until it finishes, and the return stops the rest from running
	        // twice.
	        if (InvokeRequired)
	        {
		        EventHandler<StringEventArgs> c = GetNewData;
		        Invoke(c, new object[] {sender, e});
		        return;
	        }

            if (!string.IsNullOrEmpty(e.Text))
            {
                // e.Text holds shipment IDs separated by '|'. For example, "12|34" gives two
                // lookups. A part that is not a number makes int.Parse throw, and nothing in this
                // handler catches it.
                List<string> shipmentToStopIDs = e.Text.Split('|').ToList();
                foreach (string shipmentID in shipmentToStopIDs)
                {
                    // Searches the shipments of every stop and takes the first whose ID matches.
                    // An ID that isn't found, or a shipment with an ID of 0 or less, is skipped
                    // without a prompt.
                    Shipment foundShipment = DataStoreTransport.StopList.SelectMany(s => s.ShipmentList)
                                                             .FirstOrDefault(s => s.ID == int.Parse(shipmentID));
                    if (foundShipment != null && foundShipment.ID > 0)
                    {
                        SoundManager.PlayIncoming();

                        var form = new MessageBoxExtended(Core.Resource.SystemMessage.Message_Question, Core.Resource.Common.Field_NewOrder + ":" + Environment.NewLine + foundShipment.ShipmentInfoInvolvedParties + Environment.NewLine + Core.Resource.SystemMessage.Message_AcceptOrder, MessageBoxButtons.YesNo);
                        ShowFormModal(form);
                        // Only an explicit No rejects the shipment; any other dialog result
                        // accepts it.
                        if(form.DialogResult == DialogResult.No)
                        {
                            DataStoreTransport.RejectShipment(foundShipment);
                        }
                        else
                        {
                            DataStoreTransport.AcceptShipment(foundShipment);
                        }
                    }
                }
            }
            // Refreshes after all prompts have been answered, whether or not any IDs came with the
            // notification.
            BtnRefreshClick(sender, e);

            // An empty notification with no IDs only plays the info sound, after the refresh.
            if (string.IsNullOrEmpty(e.Text))
            {
                SoundManager.PlayInfo();
            }
        }

        /// <summary>
        /// Proceed with given StopData
        /// </summary>
        private void GridShipmentsDoubleClick(object sender, EventArgs e)
        {
	        // Accepts ID 0, while ViewModelScanFinished needs an ID greater than 0.
	        if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.ID >= 0)
	        {
                ProceedActualStop();
	        }
        }

        private void GridShipmentsKeyPress(object sender, KeyPressEventArgs e)
        {
	        // Unlike the double-click handler, this has no null check on SelectedItem.
	        if (e.KeyChar == (char)Keys.Enter && ViewModel.SelectedItem.ID >= 0)
            {
                ProceedActualStop();
	        }
        }

        /// <summary>
        /// Renew information
        /// </summary>
        private void BtnRefreshClick(object sender, EventArgs e)
        {
            ViewModel.Refresh();
        }

        /// <summary>
        /// Scroll up in DataGrid
        /// </summary>
        private void BtnScrollUpClick(object sender, EventArgs e)
        {
	        // Stops at the first row. The old row is unselected first, so only the new current row
	        // stays highlighted.
	        if (gridShipments.CurrentRowIndex > 0)
	        {
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
		        gridShipments.CurrentRowIndex = gridShipments.CurrentRowIndex - 1;
	        }
        }

        /// <summary>
        /// Scroll down in DataGrid
        /// </summary>
        private void BtnScrollDownClick(object sender, EventArgs e)
        {
	        // Stops at the last row, index Count - 1.
	        if (gridShipments.CurrentRowIndex < gridShipments.Count - 1)
	        {
                gridShipments.UnSelect(gridShipments.CurrentRowIndex);
		        gridShipments.CurrentRowIndex = gridShipments.CurrentRowIndex + 1;
	        }
        }

        /// <summary>
        /// Close Form and proceed to parentform
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
	        Close();
        }
        #endregion

        #region ViewModel Event Handling
        /// <summary>
        /// Proceeds with the scanned stop if one was found
        /// </summary>
        private void ViewModelScanFinished(object sender, EventArgs e)
        {
            // Only proceeds when the scan selected a stop with a positive ID.
            if (ViewModel.SelectedItem.ID > 0)
	        {
                ProceedActualStop();
	        }
        }

        /// <summary>
        /// Selects to proceed with Pickup or Delivery
        /// </summary>
        private void ProceedActualStop()
        {
            // Needs both a selected stop and a current shipment; otherwise nothing is shown.
            if (ViewModel.SelectedItem != null && ViewModel.SelectedItem.CurrentShipment != null)
            {
		        ViewModel.StatusText = "";

                if (ViewModel.SelectedItem.CurrentShipment.IsCompleted)
		        {
                    // On Yes the routing type switches to pickup and the method calls itself. That
                    // call reads CurrentShipment again; if the shipment is still completed, the
                    // information form appears again.
                    if(ShowFormModal(new FormStopCompletedInformation(ViewModel)) == DialogResult.Yes)
                    {
                        ViewModel.CurrentRoutingType = RoutingTypeE.Pickup;
                        ProceedActualStop();
                    }
		        }
                else
		        {
                    FormExtended forms = null;

                    // A routing type other than delivery or pickup leaves forms null, so no form
                    // opens. Each start form gets the result of Clone() rather than the selected
                    // stop itself.
                    if (ViewModel.SelectedItem.CurrentShipment.RoutingTypeID == (int) RoutingTypeE.Delivery)
                    {
                        forms = new FormShipmentDeliveryStart(ViewModel.SelectedItem.Clone());
                    }
                    else if (ViewModel.SelectedItem.CurrentShipment.RoutingTypeID == (int) RoutingTypeE.Pickup)
                    {
                        forms = new FormShipmentPickupStart(ViewModel.SelectedItem.Clone());
                    }

                    if (forms != null)
                    {
                        ShowFormModal(forms);
                        // The modal form is disposed here, once it has closed.
                        forms.Dispose();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Resets the stop list whenever the form is activated
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Clears the view model's stop list on every activation of the form.
            ViewModel.StopList = null;
        }

        /// <summary>
        /// Unsubscribes from stop list changes when the form closes
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Unsubscribes before the base closing logic runs, so no stop list notification
            // reaches this form after that point.
            DataStoreTransport.StopListChanged -= GetNewData;
            base.OnClosing(e);
        }
    }
}

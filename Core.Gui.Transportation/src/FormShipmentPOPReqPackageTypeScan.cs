/*
 * Lets the user set quantities of traded package types for the current pickup stop and then routes
 * to the next step of the flow. The constructor binds the grid to
 * StopCurrent.PackageTypeTradedList and its selected item, builds the column layout, selects the
 * first entry and moves the grid to it. Plus/minus buttons, typed digits and the specific scan
 * dialog change quantities through StopCurrent, and each is followed by Select so the grid row
 * matches the selected item. btnDone chooses a signature, receiver-cleartext or completion form
 * from the POP requirements and the selected sub status, checking in swapped order for client IDs
 * 30 and 110.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentPOPReqPackageTypeScan : Core.Gui.Base.FormBase
    {
        #region Properties

        /// <summary>
        /// The same instance is handed to every follow-up form opened from here.
        /// </summary>
        public VMShipmentPickupProcess ViewModel { get; private set; }
        #endregion

        public FormShipmentPOPReqPackageTypeScan(VMShipmentPickupProcess viewModel)
        {
            try
            {
                // Set while the form is being built; the finally block clears it even when setup
                // throws.
                this.IsProcessing = true;

                // The view model comes from the caller and is passed on to the next forms, so
                // closing this form must not dispose it.
                this.DisposeViewModelOnFormDispose = false;

                InitializeComponent();
                // Must be set before SetDataBindings and the table layout, which both read it.
                this.ViewModel = viewModel;

                this.Text = Caption.FRM_TransportPackageTypeTraded;

                this.SetDataBindings();
                // Runs after SetDataBindings because it reads gridPackageTypes.DataSource, which
                // the DataSource binding fills.
                this.ApplyTableLayoutDataFound();

                // Gives Select a target item; FirstOrDefault yields null for an empty list.
                this.ViewModel.StopCurrent.PackageTypeTradedSelected = this.ViewModel.StopCurrent.PackageTypeTradedList.FirstOrDefault();

                Select();
            }
            catch (Exception ex)
            {
                // Setup errors are logged and the full exception text is shown, and the form is
                // still constructed.
                LogManagerBase.WriteToLog(ex);

                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        #region Methods

        #region Private Methods
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            // Formatted binding whose null value is shown as an empty string.
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            // The list is bound before SelectedItem so the selected item refers to a row already
            // in the grid.
            this.gridPackageTypes.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "StopCurrent.PackageTypeTradedList", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            this.gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "StopCurrent.PackageTypeTradedSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Replaces the designer placeholder captions with resource texts.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnBack.Caption = Caption.BTN_Back;
            this.btnDone.Caption = Caption.BTN_Next;
            this.btnScanPackageType.Caption = Caption.BTN_ScanBoxNr;
            this.btnDecrease.Caption = Caption.BTN_Minus;
            this.btnIncrease.Caption = Caption.BTN_Plus;
            this.lblDeliveredExplanation.Text = Caption.LBL_DeliveredExplanation;
            this.lblPickedUpExplanation.Text = Caption.LBL_PickedUpExplanation;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Row height and column widths are divided by DataStoreManager.Multiplicator with
            // integer division; for a value of 2 the row height 60 becomes 30, the name column 320
            // becomes 160 and the quantity column 40 becomes 20.
            this.gridPackageTypes.PreferredRowHeight = (this.gridPackageTypes.PreferredRowHeight / DataStoreManager.Multiplicator);

            var tableStyle = new DataGridTableStyle();
            // The style applies only if MappingName equals the type name of the bound list.
            tableStyle.MappingName = this.gridPackageTypes.DataSource.GetType().Name;

            var column = new DataGridTextBoxColumn();
            column.MappingName = "PackageTypeName";
            column.HeaderText = Core.Resource.Common.Field_Name;
            column.Width = 320 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "QuantityDelivered";
            column.HeaderText = Core.Resource.Common.Field_NumberOfResults;
            column.Width = 40 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            tableStyle.GridColumnStyles.Add(column);

            // Clearing first leaves this style as the only one on the grid.
            this.gridPackageTypes.TableStyles.Clear();
            this.gridPackageTypes.TableStyles.Add(tableStyle);
        }

        public void Select()
        {
            // The row index is the number of items before the first one whose PackageTypeName
            // equals the selected name; for [A, B, C] with B selected, TakeWhile yields A, so the
            // index is 1. With no match the count equals the list length.
            this.gridPackageTypes.CurrentRowIndex = this.ViewModel.StopCurrent.PackageTypeTradedList.TakeWhile(
                    t => t.PackageTypeName != this.ViewModel.StopCurrent.PackageTypeTradedSelected.PackageTypeName).Count();
        }

        /// <summary>
        /// Completes the stop, warns if the same shipper still has deliveries or pickups, then
        /// closes via the child-window close path.
        /// </summary>
        public void CompleteStop()
        {
            this.ViewModel.StopComplete();

            // The result is an array indexed by ShipmentTypes values.
            var shipmentCount = this.ViewModel.ShipmentsWithSameShipper();
            if (shipmentCount[(int)ShipmentTypes.POD] > 0 ||
                shipmentCount[(int)ShipmentTypes.POP] > 0)
            {
                SoundManager.PlayError();
                this.ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine +
                                                                          Common.Field_Pickups + ": " + shipmentCount[(int)ShipmentTypes.POP] + Environment.NewLine +
                                                                          Common.Field_Deliverys + ": " + shipmentCount[(int)ShipmentTypes.POD], MessageBoxButtons.OK));
            }
            // Runs whether or not the warning was shown.
            this.CloseOnChildWindowClose();
        }

        #endregion

        #endregion


        #region Events

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            // Adds one to the selected package type, then resyncs the grid row with the selection.
            this.ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(1);

            this.Select();
        }

        private void btnDecrease_Click(object sender, EventArgs e)
        {
            this.ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(-1);

            this.Select();
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Stops at the first row; the old row is unselected before the index moves.
            if (gridPackageTypes.CurrentRowIndex > 0)
            {
                gridPackageTypes.UnSelect(gridPackageTypes.CurrentRowIndex);
                gridPackageTypes.CurrentRowIndex -= 1;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Stops at the last row.
            if (gridPackageTypes.CurrentRowIndex < (this.gridPackageTypes.Count - 1))
            {
                gridPackageTypes.UnSelect(gridPackageTypes.CurrentRowIndex);
                gridPackageTypes.CurrentRowIndex += 1;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller the user went back instead of finishing.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Both branches hold the same checks; only the order of the receiver-number and
            // receiver-cleartext checks differs.
            if (ConfigurationBase.ClientID == 30 || ConfigurationBase.ClientID == 110) //Hack um bei diesen Mandanten die Reihenfolge zu ändern.
            {
                // A met requirement opens the signature form only when no sub status is selected,
                // its ID is 0 or it demands a digital signature; otherwise the next check runs.
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverNumber))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null ||
                        this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
                        this.ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement)
                    {
                        this.ShowForm(new FormShipmentPOPReqSignatureDigital(this.ViewModel));
                        // Returning keeps each click to a single follow-up form.
                        return;
                    }
                }
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartext))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null ||
                        this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
                        this.ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement)
                    {
                        this.ShowForm(new FormShipmentPOPReqReceiverCleartext(this.ViewModel));
                        return;
                    }
                }

                // With this client setting the stop completes here; otherwise the completion form
                // handles it.
                if (Configuration.IsClientConfigSet(ClientConfigNames.FP_HideButtonComplete))
                {
                    this.CompleteStop();
                }
                else
                {
                    this.ShowForm(new FormShipmentPickupCompletion(this.ViewModel));
                }
            }
            else
            {
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartext))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null ||
                        this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
                        this.ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement)
                    {
                        this.ShowForm(new FormShipmentPOPReqReceiverCleartext(this.ViewModel));
                        return;
                    }
                }
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverNumber))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null ||
                        this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
                        this.ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement)
                    {
                        this.ShowForm(new FormShipmentPOPReqSignatureDigital(this.ViewModel));
                        return;
                    }
                }

                if (Configuration.IsClientConfigSet(ClientConfigNames.FP_HideButtonComplete))
                {
                    this.CompleteStop();
                }
                else
                {
                    this.ShowForm(new FormShipmentPickupCompletion(this.ViewModel));
                }
            }
        }

        private void btnScanPackageType_Click(object sender, EventArgs e)
        {
            // Shown modally, so Select runs only after the dialog closes and picks up any
            // selection it changed.
            var scanPackageType = new FormShipmentPOPReqPackageTypeScanSpecific(this.ViewModel);

            this.ViewModel.SetQuantity();

            this.ShowFormModal(scanPackageType);

            this.Select();
        }

        private void gridPackageTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            var val = this.ViewModel.StopCurrent.PackageTypeTradedSelected.QuantityDelivered;
            // A digit is appended to the current quantity while it has fewer than 3 characters;
            // when PackageTypeChanged is set the digit replaces it. With quantity 12, pressing 5
            // gives 125; pressing 3 next is ignored unless PackageTypeChanged is set, which makes
            // it 3.
            if (val.ToString().Length < 3 || this.ViewModel.StopCurrent.PackageTypeChanged)
            {
                if (isNumeric(e.KeyChar.ToString()))
                {
                    this.ViewModel.StopCurrent.SetQuantityTransportPackageTypeTraded(Convert.ToInt32(this.ViewModel.StopCurrent.PackageTypeChanged ? e.KeyChar.ToString() : this.ViewModel.StopCurrent.PackageTypeTradedSelected.QuantityDelivered + e.KeyChar.ToString()));
                    this.Select();
                }
            }
        }

        /// <summary>
        /// True when Convert.ToInt32 parses the text, such as a single digit key like "7"; any
        /// parse exception gives false.
        /// </summary>
        private bool isNumeric(string s)
        {
            try
            {
                Convert.ToInt32(s);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion


        #region Overries

        /// <summary>
        /// Returns true only when the view model and its current stop exist and the stop is
        /// completed, so the form closes after a child form finishes the stop.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if ((this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted))
            {
                return true;
            }
            return false;
        }
        #endregion

    }


}

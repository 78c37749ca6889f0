/*
 * Shows, for the current stop's traded package types, how many were delivered and picked up, lets
 * the user change those counts, and then moves on to the next proof step. The constructor binds
 * the grid to StopCurrent.TransportPackageTypeTradedList and selects its first entry. Each plus or
 * minus button passes a signed step and a delivery-or-pickup flag to
 * ChangeQuantityTransportPackageTypeTraded, then Select() highlights the current row again. The
 * Done button opens a signature or receiver-name form, or finishes the stop, and when a child form
 * closes, CheckAutoCloseOnChildWindowClose closes this form once the stop is completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Transportation;
using Core.Gui.Base;
using Core.ViewModel.DataService;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentPOPReqPackageTypeScanNew : FormBase
    {
        private ButtonExtended btnIncreaseDelivery;
        private ButtonExtended btnDecreaseDelivery;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnScrollUp;
        private DataGridExtended gridPackageTypes;
        private ButtonExtended btnDone;
        private ButtonExtended btnBack;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnIncreasePickup;
        private ButtonExtended btnDecreasePickup;
        private LabelExtended lblDelivered;
        private LabelExtended lblPickedUp;

        public VMShipmentPickupProcess ViewModel { get; private set; }

        /// <summary>
        /// Takes a view model that this form passes on unchanged to every follow-up form it opens.
        /// </summary>
        public FormShipmentPOPReqPackageTypeScanNew(VMShipmentPickupProcess viewModel)
            : base()
        {
            // IsProcessing is true during setup and the finally block clears it. Any exception is
            // logged and swallowed, so the form can still open with only part of its setup done.
            try
            {
                this.IsProcessing = true;
                // The view model was handed in and is passed on to the next forms, so closing this
                // form must not dispose it.
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();

                this.ViewModel = viewModel;

                this.Text = Caption.FRM_TransportPackageTypeTraded;

                SetDataBindings();

                // Must run after SetDataBindings, because it reads the type of the grid's bound
                // DataSource. If that is still null, the exception lands in the catch below.
                ApplyTableLayoutDataFound();

                // On an empty list FirstOrDefault gives null, so no row is selected.
                this.ViewModel.StopCurrent.TransportPackageTypeTradedSelected = this.ViewModel.StopCurrent.TransportPackageTypeTradedList.FirstOrDefault();

                Select();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// The form's IsActivated follows the view model's IsScannerEnabled. SelectedItem is bound
        /// in both directions, so the grid's selection and
        /// StopCurrent.TransportPackageTypeTradedSelected stay in step. DataSource is never written
        /// back.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            this.gridPackageTypes.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "StopCurrent.TransportPackageTypeTradedList", true,
                DataSourceUpdateMode.Never));
            this.gridPackageTypes.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "StopCurrent.TransportPackageTypeTradedSelected", true,
                DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Replaces the "11" placeholder captions from the designer with localized texts.
        /// </summary>
        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnDone.Caption = Caption.BTN_Next;
            btnScrollDown.Caption = Caption.BTN_Down;
            btnScrollUp.Caption = Caption.BTN_Up;

            lblDelivered.Text = Common.Field_Delivered;
            lblPickedUp.Text = Common.Field_PickedUp;
        }

        private void ApplyTableLayoutDataFound()
        {
            // Integer division shrinks the designer's row height. For example, 60 with a
            // Multiplicator of 2 gives 30. Calling this method a second time would shrink the
            // height again.
            this.gridPackageTypes.PreferredRowHeight = this.gridPackageTypes.PreferredRowHeight / DataStoreManager.Multiplicator;

            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // The DataGrid applies a table style only when MappingName matches the name of the
            // bound list's type, so the columns below depend on this.
            tableStyle.MappingName = this.gridPackageTypes.DataSource.GetType().Name;

            DataGridTextBoxColumn column = new DataGridTextBoxColumn();
            column.MappingName = "PackageTypeName";
            column.HeaderText = Common.Field_Name;
            // Widths are scaled the same way: with a Multiplicator of 2, the name column is 150
            // wide and each quantity column is 30.
            column.Width = 300 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "QuantityDelivered";
            column.HeaderText = Caption.BTN_DeliveryShipments;
            column.Width = 60 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            tableStyle.GridColumnStyles.Add(column);

            column = new DataGridTextBoxColumn();
            column.MappingName = "QuantityReceived";
            column.HeaderText = Caption.BTN_PickupShipments;
            column.Width = 60 / DataStoreManager.Multiplicator;
            column.NullText = "-";
            tableStyle.GridColumnStyles.Add(column);

            this.gridPackageTypes.TableStyles.Clear();
            this.gridPackageTypes.TableStyles.Add(tableStyle);
            this.gridPackageTypes.ColumnHeadersVisible = true;
        }

        /// <summary>
        /// Clears the highlight from every row and then highlights only the current one, so exactly
        /// one row looks selected after the grid changes.
        /// </summary>
        public void Select()
        {
            for (int i = 0; i < gridPackageTypes.Count; i++)
            {
                this.gridPackageTypes.UnSelect((i));
            }
            this.gridPackageTypes.Select((this.gridPackageTypes.CurrentRowIndex));
        }

        /// <summary>
        /// Finishes the stop in the view model. It then warns when the same shipper still has open
        /// work: index 0 of the returned list is printed as deliveries and index 1 as pickups, so
        /// the list needs at least two entries.
        /// </summary>
        public void CompleteStop()
        {
            this.ViewModel.StopComplete();

            List<int> subsequentShipments = this.ViewModel.ShipmentsWithSameShipper();
            if ((subsequentShipments[0] > 0) || (subsequentShipments[1] > 0))
            {
                SoundManager.PlayError();
                ShowFormModal(new MessageBoxExtended(Common.Field_Info,
                   SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine +
                   Common.Field_Pickups + ": " + subsequentShipments[1] + Environment.NewLine +
                   Common.Field_Deliverys + ": " + subsequentShipments[0], MessageBoxButtons.OK));
            }


            // Closing goes through the parent chain rather than a plain Close().
            this.CloseOnChildWindowClose();
        }

        /// <summary>
        /// A step of +1 with true changes the delivered count; the pickup handlers pass false.
        /// </summary>
        private void btnIncreaseDelivery_Click(object sender, EventArgs e)
        {
            this.ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(+1, true);
            Select();
        }

        private void btnDecreaseDelivery_Click(object sender, EventArgs e)
        {
            this.ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(-1, true);
            Select();
        }

        private void btnIncreasePickup_Click(object sender, EventArgs e)
        {
            this.ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(+1, false);
            Select();
        }

        private void btnDecreasePickup_Click(object sender, EventArgs e)
        {
            this.ViewModel.StopCurrent.ChangeQuantityTransportPackageTypeTraded(-1, false);
            Select();
        }

        /// <summary>
        /// Stops at row 0. The old row's highlight is cleared before moving, so only the new
        /// current row stays highlighted.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            if (this.gridPackageTypes.CurrentRowIndex > 0)
            {
                this.gridPackageTypes.UnSelect((this.gridPackageTypes.CurrentRowIndex));
                this.gridPackageTypes.CurrentRowIndex--;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Stops at the last row, Count - 1.
            if (this.gridPackageTypes.CurrentRowIndex < (this.gridPackageTypes.Count - 1))
            {
                this.gridPackageTypes.UnSelect((this.gridPackageTypes.CurrentRowIndex));
                this.gridPackageTypes.CurrentRowIndex++;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that the user went back without finishing.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Client IDs 30 and 110 check the digital signature before the receiver name; other
            // clients check them in the reverse order. A requirement's form opens only when no
            // sub-status is selected, its ID is 0, or that sub-status itself demands the
            // requirement. Each such branch returns, so one press opens at most one follow-up
            // form.
            if (ConfigurationBase.ClientID == 30 || ConfigurationBase.ClientID == 110)
            {
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.DigitalSignature))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null || this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 || this.ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement)
                    {
                        ShowForm(new FormShipmentPOPReqSignatureDigital(this.ViewModel));
                        return;
                    }
                }
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartext))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null || this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 || this.ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement)
                    {
                        ShowForm(new FormShipmentPOPReqReceiverCleartext(this.ViewModel));
                        return;
                    }
                }
                // When neither requirement applies, the client setting decides between finishing
                // the stop here and opening the pickup completion form.
                if (Configuration.IsClientConfigSet(ClientConfigNames.BinbulkCodeCheck_ManualTourConfirmation))
                {
                    CompleteStop();
                }
                else
                {
                    ShowForm(new FormShipmentPickupCompletion(this.ViewModel));
                }
            }
            else
            {
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartext))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null || this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 || this.ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement)
                    {
                        ShowForm(new FormShipmentPOPReqReceiverCleartext(this.ViewModel));
                        return;
                    }
                }
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.DigitalSignature))
                {
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null || this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 || this.ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement)
                    {
                        ShowForm(new FormShipmentPOPReqSignatureDigital(this.ViewModel));
                        return;
                    }
                }
                if (Configuration.IsClientConfigSet(ClientConfigNames.BinbulkCodeCheck_ManualTourConfirmation))
                {
                    CompleteStop();
                }
                else
                {
                    ShowForm(new FormShipmentPickupCompletion(this.ViewModel));
                }
            }

        }

        /// <summary>
        /// Called when a child form closes. It returns true, so this form closes too, once the
        /// current stop is completed. Otherwise the form stays open and the current grid row is
        /// highlighted again.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if (this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted)
            {
                return true;
            }

            Select();

            return false;
        }
    }
}

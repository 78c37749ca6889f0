/*
 * Lets the user pick a sub-status reason for a not-OK pickup, add a comment and take a photo, all
 * bound to a VMShipmentPickupProcess the caller keeps ownership of. The constructor binds the
 * grid, comment box, Done button and status bar to the view model, then sizes the grid rows from
 * the sub-status text. Done calls ViewModel.PickupNOK, reports other shipments of the same shipper
 * and closes with OK, while Back closes with Cancel. Picture handlers are attached only while the
 * form is active.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.ClientData.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentPickupNOKReason : FormBase
    {
        /// <summary>
        /// Set once in the constructor and read by every handler and binding below.
        /// </summary>
        public VMShipmentPickupProcess ViewModel { get; private set; }

        public FormShipmentPickupNOKReason(VMShipmentPickupProcess viewmodel)
        {
            try
            {
                // IsProcessing stays true during setup and is reset in finally; any exception is
                // logged and swallowed, so the form can open partly set up.
                IsProcessing = true;
                // The view model outlives this form, so disposing the form must not dispose it.
                DisposeViewModelOnFormDispose = false;
                InitializeComponent();
                this.ViewModel = viewmodel;
                // A fresh SubStatus clears any earlier pick before the bindings are made; Select
                // pushes it into the grid only when its ID is above zero.
                ViewModel.NOKSubStatusListSelectedItem = new SubStatus();

                Text = Caption.FRM_PickupNOK;
                
                // Bindings must come first: ApplyTableLayoutDataFound reads the grid's DataSource,
                // which the NOKSubStatusList binding supplies.
                SetDataBindings();                
                ApplyTableLayoutDataFound();
                                
                ViewModel.StatusText = "";
                TakePictureButton.Type = "Shipment";
                TakePictureButton.toTempDirectory = true;

                Select();
            }
            catch(Exception ex)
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
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
           
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));

            gridPickupNOKReasons.DataBindings.Add(new XBinding("DataSource", ViewModel, "NOKSubStatusList", false, DataSourceUpdateMode.Never));
            // Two-way, so picking a row updates NOKSubStatusListSelectedItem and a view model
            // change moves the grid selection.
            gridPickupNOKReasons.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "NOKSubStatusListSelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            btnDone.DataBindings.Add(new XBinding("Visible", ViewModel, "NOKDoneVisible", true, DataSourceUpdateMode.OnPropertyChanged));
            // Done is visible per NOKDoneVisible but only clickable while IsDescriptionNotRequired
            // is true.
            btnDone.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsDescriptionNotRequired", true, DataSourceUpdateMode.OnPropertyChanged));

            txtComment.DataBindings.Add(new XBinding("Text", ViewModel, "Description", true, DataSourceUpdateMode.OnPropertyChanged));
            txtComment.DataBindings.Add(new XBinding("FieldValidator", ViewModel, "TextValidator"));
        }

        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnComment.Caption = Caption.BTN_SM_Comment;
            btnDone.Caption = Caption.BTN_OK;
            TakePictureButton.Caption = Caption.BTN_Photo;
            lblComment.Text = Common.Field_Info + ":";
        }

        /// <summary>
        /// Sets row height to fit the wrapped sub-status text and maps one text column onto the
        /// data source type. Example: a 240-pixel screen and a 12-pixel "M" give 20 characters per
        /// line; 3 lines give 84, the picture config makes it 109 (truncated from 109.2), and a
        /// Multiplicator of 2 gives 54 by integer division.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            if(ConfigurationBase.ClientID != ClientIDs.Telderen)
            {
                var graphics = CreateGraphics();
                var length = (int)(Screen.PrimaryScreen.Bounds.Width / graphics.MeasureString("M", gridPickupNOKReasons.Font).Width);
                ViewModel.SetGridTextLength(length);
                // The line count is the number of '\n'-separated parts, so text with no newline
                // counts as one line.
                var subStatusTexts = ViewModel.GetSubStatusText().Split(new char[] { '\n' });
                var subStatusCount = subStatusTexts.Count();
                gridPickupNOKReasons.PreferredRowHeight = 28 * subStatusCount;
            }
            if (Configuration.IsClientConfigSet(ClientConfigNames.OKandNOKwithSubStatusAndPictureOnCommission))
            {
                gridPickupNOKReasons.PreferredRowHeight = (int)(gridPickupNOKReasons.PreferredRowHeight * 1.3);
            }
            gridPickupNOKReasons.PreferredRowHeight = gridPickupNOKReasons.PreferredRowHeight / DataStoreManager.Multiplicator;
            
            var tableStyle = new DataGridTableStyle();
            // A DataGrid applies a table style only when its MappingName equals the type name of
            // the bound list.
            tableStyle.MappingName = gridPickupNOKReasons.DataSource.GetType().Name;
            var columnStyle = new DataGridTextBoxColumn();
            columnStyle.MappingName = ConfigurationBase.ClientID != ClientIDs.Telderen ? "FormattedName" : "Name";
            columnStyle.HeaderText = Common.Field_Shipmentdetails;
            columnStyle.Width = 340 / DataStoreManager.Multiplicator;
            columnStyle.NullText = "-";
            tableStyle.GridColumnStyles.Add(columnStyle);
            // Cleared first so repeated calls do not leave older styles ahead of the new one.
            gridPickupNOKReasons.TableStyles.Clear();
            gridPickupNOKReasons.TableStyles.Add(tableStyle);
        }
                      
        private void Select()
        {
            // Null or non-positive IDs leave the grid selection as it is; focus is given either
            // way.
            if ((ViewModel.NOKSubStatusListSelectedItem != null) && (ViewModel.NOKSubStatusListSelectedItem.ID > 0))
            {
                gridPickupNOKReasons.SelectedItem = ViewModel.NOKSubStatusListSelectedItem;
            }
            gridPickupNOKReasons.Focus();
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Stops at row 0; the old row is unselected before moving so only one row stays
            // highlighted.
            if (gridPickupNOKReasons.CurrentRowIndex > 0)
            {
                gridPickupNOKReasons.UnSelect(gridPickupNOKReasons.CurrentRowIndex);
                gridPickupNOKReasons.CurrentRowIndex = gridPickupNOKReasons.CurrentRowIndex - 1;
            }
        }        

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Count - 1 is the last row index, so scrolling stops there.
            if (gridPickupNOKReasons.CurrentRowIndex < (gridPickupNOKReasons.Count - 1))
            {
                gridPickupNOKReasons.UnSelect(gridPickupNOKReasons.CurrentRowIndex);
                gridPickupNOKReasons.CurrentRowIndex = gridPickupNOKReasons.CurrentRowIndex + 1;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Bindings are dropped before closing so the grid no longer exchanges values with the
            // shared view model.
            gridPickupNOKReasons.DataBindings.Clear();
            DialogResult = DialogResult.Cancel;
            CloseOnChildWindowClose();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Enter in the grid also lands here, so this check guards the path where the button
            // itself is hidden.
            if (ViewModel.NOKDoneVisible)
            {
                ViewModel.PickupNOK();

                // Index 0 holds deliveries and index 1 pickups, as the message text below shows.
                var deliveryPickupCounts = ViewModel.ShipmentsWithSameShipper();

                if(deliveryPickupCounts[0] > 0 || deliveryPickupCounts[1] > 0)
                {
                    SoundManager.PlayError();
                    ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine +
                         Common.Field_Pickups + ": " + deliveryPickupCounts[1] + Environment.NewLine +
                         Common.Field_Deliverys + ": " + deliveryPickupCounts[0], MessageBoxButtons.OK));
                }
                // Closes with OK whether or not the warning was shown.
                DialogResult = DialogResult.OK;
                CloseOnChildWindowClose();
            }
            else
            {
                ViewModel.StatusText = SystemMessage.Message_InsertValidReason;
            }                        
        }

        private void btnComment_Click(object sender, EventArgs e)
        {
            // The input dialog requires text when the selected sub-status demands a description;
            // with no selection it does not.
            var dlg = ViewModel.NOKSubStatusListSelectedItem != null ? new ExtendedInputForm(lblComment.Text, txtComment.Text, true, ViewModel.NOKSubStatusListSelectedItem.DescriptionRequirement) : new ExtendedInputForm(lblComment.Text, txtComment.Text, true, false);
            dlg.Finished += ChangeText;
            ShowFormModal(dlg);
            // Unsubscribed after the modal dialog returns, so ChangeText is attached only while
            // the dialog is open.
            dlg.Finished -= ChangeText;

        }

        public void ChangeText(object sender, StringEventArgs e)
        {
                txtComment.Text = e.Text;
        }

        private void gridPickupNOKReasons_Click(object sender, EventArgs e)
        {
            // Only a click while row 0 is current copies the grid selection here; other rows reach
            // the view model through the SelectedItem binding.
            if(gridPickupNOKReasons.CurrentRowIndex == 0)
            {
                ViewModel.NOKSubStatusListSelectedItem = (SubStatus)gridPickupNOKReasons.SelectedItem;
            }
        }

        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            ViewModel.PictureFileName = e.FileName;
            // The file name must be set before SetPicture is called.
            ViewModel.SetPicture();
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Cancels the capture whenever the view model reports the picture button as not
            // enabled.
            e.Cancel = !ViewModel.IsPictureButtonEnabled();
        }

        private void gridPickupNOKReasons_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Carriage return acts as pressing Done, including its NOKDoneVisible check.
            if (e.KeyChar == '\r')
            {
                btnDone_Click(sender, new EventArgs());
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Subscribed on activate and removed on deactivate, so handlers are never attached
            // twice and only the active form reacts to pictures.
            if (TakePictureButton != null)
            {
                TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
                TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (TakePictureButton != null)
            {
                TakePictureButton.PictureTakenCompleted -= TakePictureButton_PictureTakenCompleted;
                TakePictureButton.PictureTakeStarted -= TakePictureButton_PictureTakeStarted;
            }
        }

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Auto-closes only once the current stop is completed; a missing view model or stop
            // yields false.
            return ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted;
        }
    }
}

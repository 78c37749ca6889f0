/*
 * Runs the collo scanning screen for a pickup stop, working on a view model that is passed in and
 * also handed on to the confirm forms. Scans arrive either from the view model's ScanFinished
 * event or from Enter in the text box; both go through ViewModel_ScanFinished, which asks the view
 * model to match the collo and then resolves any mismatch with the user. The grid, counters and
 * status bar are data-bound to the view model, so most handlers only call a view model method and
 * then refresh selection and focus. Finishing opens one confirm dialog for all shipments or one
 * per shipment, and the form closes once confirmation succeeds. View model and picture-button
 * events are attached in OnActivated and detached in OnDeactivate, so they only fire while this
 * form is the active one.
 */
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using System;
using System.Linq;
using System.Windows.Forms;
using Core.ClientData.Base;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentPickupColloScan : FormBase
    {
        /// <summary>
        /// Set once in the constructor and never replaced; every handler reads StopCurrent,
        /// ColloCurrent and ShipmentCurrent through it.
        /// </summary>
        public VMShipmentPickupProcess ViewModel { get; private set; }

        public FormShipmentPickupColloScan(VMShipmentPickupProcess viewmodel)
        {
            try
            {
                // IsProcessing stays true for the whole setup and is reset in finally, so it is
                // cleared even when setup throws.
                IsProcessing = true;
                // The view model is shared with the confirm forms opened later, so disposing this
                // form leaves it alone.
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();

                // databinding
                this.ViewModel = viewmodel;
                if (viewmodel.ColloCurrent != null)
                {
                    // Swaps the incoming ColloCurrent for the matching item in
                    // StopCurrent.ColloList, matched by display number or by one of an item's
                    // collo codes, so the current collo is an element of the list the grid shows.
                    // If nothing matches, ColloCurrent becomes null and the initial Selection
                    // below is skipped.
                    this.ViewModel.ColloCurrent = this.ViewModel.StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == viewmodel.ColloCurrent.DisplayNumber
                        || (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == viewmodel.ColloCurrent.DisplayNumber)));
                }
                Text = Caption.FRM_ShipmentPickupColloScan;
                SetDataBindings();
                // Must run after SetDataBindings, because the table style's mapping name comes
                // from the type of the grid's bound DataSource.
                ApplyTableLayoutDataFound();

                // init multimedia
                TakePictureButton.Type = "Collo";
                TakePictureButton.toTempDirectory = true;

                this.ViewModel.StatusText = "";

                if (this.ViewModel.ColloCurrent != null)
                    Selection();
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

        /// <summary>
        /// The two bindings on the form itself tie IsProcessing and IsActivated to the view model.
        /// ScanFinished only accepts scans while IsActivated is true, which mirrors
        /// IsScannerEnabled.
        /// </summary>
        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
            lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "CCLabelText", true, DataSourceUpdateMode.OnPropertyChanged));
            txtValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            // The grid's rows and its selected item both follow the view model, so changing
            // ColloCurrent there moves the grid highlight, and clicking a row writes ColloCurrent
            // back.
            gridColli.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopCurrent.ColloList", true, DataSourceUpdateMode.OnPropertyChanged));
            gridColli.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ColloCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

            // The counters use DataSourceUpdateMode.Never because they only display view model
            // values and never write back.
            lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjects", true, DataSourceUpdateMode.Never));
            lblDoneValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjectsDeliveredPicked", true, DataSourceUpdateMode.Never));

            // Damage marking and photos both need a selected collo, so both buttons follow
            // IsColloSelected.
            btnColloDamaged.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsColloSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            TakePictureButton.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsColloSelected", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnDeleteCollo.Caption = Caption.BTN_Delete;
            btnColloDamaged.Caption = Caption.BTN_SM_Damaged;
            btnScanFinish.Caption = Caption.BTN_Next;
            TakePictureButton.Caption = Caption.BTN_Photo;

            lblAll.Text = Common.Field_All;
            lblDone.Text = Common.Field_Edited;
        }

        /// <summary>
        /// All pixel sizes are divided by DataStoreManager.Multiplicator using integer division.
        /// For example, a multiplicator of 2 gives a 144-pixel info column from 288, and a 32×16
        /// symbol from 64×32.
        /// </summary>
        private void ApplyTableLayoutDataFound()
        {
            gridColli.PreferredRowHeight = gridColli.PreferredRowHeight / DataStoreManager.Multiplicator;

            DataGridTableStyle tsb = new DataGridTableStyle();
            tsb.MappingName = gridColli.DataSource.GetType().Name;

            ColloSymbolDataGridColumn csdgc = new ColloSymbolDataGridColumn();
            csdgc.MappingName = "ColloRef";
            csdgc.HeaderText = Common.Field_Status;
            csdgc.Width = 50 / DataStoreManager.Multiplicator;
            csdgc.SymbolWidth = 64 / DataStoreManager.Multiplicator;
            csdgc.SymbolHeight = 32 / DataStoreManager.Multiplicator;
            csdgc.NullText = "-";
            tsb.GridColumnStyles.Add(csdgc);

            DataGridTextBoxColumn dgtbcBarcode = new DataGridTextBoxColumn();

            // A client setting decides whether the text column shows ShortNumber or DisplayNumber
            // for each collo.
            if (Configuration.IsClientConfigSet(ClientConfigNames.Change_ColloInfo_DataGridHeader_To_ColliCode))
                dgtbcBarcode.MappingName = "ShortNumber";
            else
                dgtbcBarcode.MappingName = "DisplayNumber";

            dgtbcBarcode.HeaderText = Common.Field_SM_ColloInfo;
            dgtbcBarcode.Width = 288 / DataStoreManager.Multiplicator;
            tsb.GridColumnStyles.Add(dgtbcBarcode);

            // Clearing first makes sure the grid is left with exactly one table style, the one
            // built here.
            gridColli.TableStyles.Clear();
            gridColli.TableStyles.Add(tsb);
        }

        /// <summary>
        /// Clears the highlight on every row, then highlights only the current row, so after a scan
        /// or relink the row the view model moved to is the only one marked.
        /// </summary>
        private void Selection()
        {
            if (this.gridColli.Count > 0)
            {
                for (int i = 0; i < this.gridColli.Count; i++)
                    gridColli.UnSelect(i);

                gridColli.Select(gridColli.CurrentRowIndex);
            }
        }

        /// <summary>
        /// Once every collo is scanned, focus moves to the finish button. Otherwise focus goes back
        /// to the text box so the next number can be entered straight away.
        /// </summary>
        private void RefreshControls()
        {
            gridColli.Refresh();
            if (!this.ViewModel.StopCurrent.ColloNotAllScanned)
                this.btnScanFinish.Focus();
            else
            {
                this.btnScanFinish.Refresh();
                txtValue.Focus();
            }
        }

        private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the text box takes the same path as a scanner read.
            if (e.KeyChar == '\r')
                ViewModel_ScanFinished(sender, new EventArgs());
        }

        private void gridColli_Click(object sender, EventArgs e)
        {
            // Clicking a row sets the collo's pickup status, except for the VELNEZA client or
            // when the click is not on a valid row.
            if (this.ViewModel.StopCurrent == null || gridColli.Count <= gridColli.CurrentRowIndex
                || this.ViewModel.ColloCurrent == null || ConfigurationBase.ClientID == ClientIDs.VELNEZA)
                return;

            // The view model decides the status for ColloCurrent; the refresh then repaints the
            // grid and may move focus to the finish button.
            this.ViewModel.SetColloPUC();
            RefreshControls();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            CloseOnChildWindowClose();
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Stays within row 0 and clears the highlight of the row being left, so moving does
            // not leave two rows marked.
            if (gridColli.CurrentRowIndex > 0)
            {
                gridColli.UnSelect(gridColli.CurrentRowIndex);
                gridColli.CurrentRowIndex -= 1;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Stops at the last row (Count - 1); on an empty grid Count - 1 is -1, so nothing
            // moves.
            if (gridColli.CurrentRowIndex < gridColli.Count - 1)
            {
                gridColli.UnSelect(gridColli.CurrentRowIndex);
                gridColli.CurrentRowIndex += 1;
            }
        }

        private void btnColloDamaged_Click(object sender, EventArgs e)
        {
            this.ViewModel.ColloSetStatusDMG();
            RefreshControls();
        }

        /// <summary>
        /// With aggregation on, one dialog confirms all shipments of the stop. Otherwise each
        /// shipment gets its own dialog in list order, and the loop stops as soon as
        /// OpenPickupConfirm reports that the sequence has ended.
        /// </summary>
        private void btnScanFinish_Click(object sender, EventArgs e)
        {
            if (ConfigurationBase.AggregatePickupShipments)
            {
                OpenPickupConfirmForAggregateShipments();
            }
            else
            {
                for (int i = 0; i < this.ViewModel.StopCurrent.ShipmentList.Count(); i++)
                {
                    if (OpenPickupConfirm(ref i))
                        break;
                }
            }
        }

        private void OpenPickupConfirmForAggregateShipments()
        {
            FormBase form;
            // The details form is only used when comments are configured and scanning is finished;
            // in this path PickupDetailsRequired is not checked.
            if (Configuration.IsClientConfigSet(ClientConfigNames.PICKUP_SHOW_COMMENT) && (this.ViewModel.StopCurrent.ColloScanFinished()))
                form = new FormShipmentPickupConfirmDetails(this.ViewModel);
            else form = new FormShipmentPickupConfirm(this.ViewModel, true);

            // Cancelling discards the status the dialog added: every entry with the same StatusID
            // is removed, and a fresh ShipmentStatus is put in its place. Confirming closes this
            // form.
            if (this.ShowFormModal(form) == DialogResult.Cancel)
            {
                if (this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent != null)
                {
                    var ss = this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent;
                    this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusList.RemoveAll(sss => sss.StatusID == ss.StatusID);
                    this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent = new ShipmentStatus();
                }
            }
            else
                this.CloseOnChildWindowClose();
        }

        /// <summary>
        /// Returns true when the sequence is over, either because the last shipment was confirmed
        /// or because the first shipment was cancelled. Cancelling a later shipment steps i back
        /// and reopens the previous one through recursion. For example, with three shipments,
        /// cancelling at i=1 reopens shipment 0. If that is then confirmed, false comes back, the
        /// caller's loop raises i to 1 again, and shipment 1 is shown once more.
        /// </summary>
        private bool OpenPickupConfirm(ref int i)
        {
            bool isLastOne = this.ViewModel.StopCurrent.ShipmentList.Count() == (i + 1);
            // CurrentShipment must be set before the dialog opens, because the dialog and the
            // cancel cleanup both read it.
            this.ViewModel.StopCurrent.CurrentShipment = this.ViewModel.StopCurrent.ShipmentList.ElementAt(i);
            FormBase form;
            if (Configuration.IsClientConfigSet(ClientConfigNames.PICKUP_SHOW_COMMENT) && this.ViewModel.StopCurrent.ColloScanFinished() && ConfigurationBase.PickupDetailsRequired)
                form = new FormShipmentPickupConfirmDetails(this.ViewModel);
            else form = new FormShipmentPickupConfirm(this.ViewModel, isLastOne);

            if (this.ShowFormModal(form) == DialogResult.Cancel)
            {
                if (this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent != null)
                {
                    var ss = this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent;
                    this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusList.RemoveAll(sss => sss.StatusID == ss.StatusID);
                    this.ViewModel.StopCurrent.CurrentShipment.ShipmentStatusCurrent = new ShipmentStatus();
                }

                if (i > 0)
                {
                    i -= 1;
                    if (OpenPickupConfirm(ref i))
                        return true;
                }
                else return true;
            }
            else if (isLastOne)
            {
                CloseOnChildWindowClose();
                return true;
            }
            return false;
        }

        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // Ignores scans while the form is inactive or the scanner is disabled, and ignores an
            // empty collo number.
            if (this.IsActivated && !string.IsNullOrEmpty(this.ViewModel.ColloNumber))
            {
                var resultScan = this.ViewModel.ColloScan();
                LogManagerBase.WriteToLog(resultScan.ToString());

                // When the master mode matches "both" or "pickup" (case-insensitive), the yes/no
                // relink prompt for result 3 is skipped; results 4 and 5 are handled the same
                // either way.
                string masterMode = Configuration.GetClientConfig(ClientConfigNames.Config_MasterMode);

                if (resultScan == 4) // warning different shipment
                    this.ShowFormModal(new MessageBoxExtended(Common.Field_WrongShipment, SystemMessage.Message_ColloDifferentShipment, MessageBoxButtons.OK));
                else if (resultScan == 5) //shipment was deleted already: relink the shipment
                    this.ViewModel.ColloScanRelinkShipment();
                else if (string.IsNullOrEmpty(masterMode) || !masterMode.ToLower().In("both", "pickup"))
                {
                    if (resultScan == 3 && this.ShowFormModal(new MessageBoxExtended(Common.Field_WrongShipment, SystemMessage.Message_PackageDifferentShipment, MessageBoxButtons.YesNo)) == DialogResult.Yes)
                    {
                        this.ViewModel.ColloScanRelinkShipment();
                    }
                }

                // Runs after every accepted scan, whatever the result, so the grid highlight and
                // focus match the view model's new state.
                Selection();
                RefreshControls();
            }
        }

        private void btnDeleteCollo_Click(object sender, EventArgs e)
        {
            // Deleting needs a selected collo with a display number; otherwise the user is asked
            // to select one. Answering No in the confirmation leaves the list unchanged.
            if (this.ViewModel.ColloCurrent != null && !string.IsNullOrEmpty(this.ViewModel.ColloCurrent.DisplayNumber))
            {
                if (this.ShowFormModal(new MessageBoxExtended(SystemMessage.Message_Question, string.Format(SystemMessage.Confirmation_ColloDelete, this.ViewModel.ColloCurrent.DisplayNumber), MessageBoxButtons.YesNo)) == DialogResult.No)
                    return;

                this.ViewModel.ColloDelete();

                if (this.gridColli.Count > 0 && this.gridColli.Count < this.gridColli.CurrentRowIndex && this.gridColli.CurrentRowIndex > 0)
                {
                    this.gridColli.CurrentRowIndex = this.gridColli.CurrentRowIndex - 1;
                }
            }
            else
                this.ShowFormModal(new MessageBoxExtended(SystemMessage.Message_NoSelection, SystemMessage.Message_SelectCollo, MessageBoxButtons.OK));
        }

        private void lblShipmentInfo_Click(object sender, EventArgs e)
        {
            // Only one thing is shown, chosen in this order: the scan info form when that client
            // setting is on, else the pickup instruction, else the goods description. If none
            // applies, nothing happens.
            if (Configuration.IsClientConfigSet(ClientConfigNames.PICKUPHUB_OUT_HIDE_LASTMILE_SHIPS))
                ShowForm(new FormShipmentColloScanInfo(this.ViewModel.StopCurrent));
            else if (!string.IsNullOrEmpty(this.ViewModel.ShipmentCurrent.PickupInstruction))
            {
                var MsgBox = new MessageBoxExtended(Common.Field_PickupInstruction + ": ", this.ViewModel.ShipmentCurrent.PickupInstruction, MessageBoxButtons.OK);
                ShowForm(MsgBox);
            }
            else if (!string.IsNullOrEmpty(this.ViewModel.ShipmentCurrent.GoodsDescription))
            {
                var MsgBox = new MessageBoxExtended(Common.Field_Description + ": ", this.ViewModel.ShipmentCurrent.GoodsDescription, MessageBoxButtons.OK);
                ShowForm(MsgBox);
            }
        }

        /// <summary>
        /// Handles photos from both the form's button and the temporary button used for damage
        /// photos. For a damage photo the flag makes it skip SetPicture. The file name is stored
        /// either way, and the flag is always reset so the next photo is handled normally.
        /// </summary>
        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            this.ViewModel.PictureFileName = e.FileName;
            if (!_LinkMultimediaFileToColloDMGStatus)
                this.ViewModel.SetPicture();
            _LinkMultimediaFileToColloDMGStatus = false;
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Lets the view model veto a photo before the camera opens.
            e.Cancel = !this.ViewModel.IsPictureButtonEnabled();
        }

        private bool _LinkMultimediaFileToColloDMGStatus = false;
        private void ViewModel_TakePictureForDMGStatus(object sender, PictureTakenEventArgs e)
        {
            // The flag must be set before TakePicture starts, because the completed handler reads
            // it. e.Cancel tells the view model whether the picture was taken.
            _LinkMultimediaFileToColloDMGStatus = true;
            TakePictureButton takePictureButton = new TakePictureButton();
            takePictureButton.toTempDirectory = true;
            takePictureButton.PictureTakenCompleted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
            bool returnRes = takePictureButton.TakePicture("Collo", e.Info);
            e.Cancel = !returnRes;
        }

        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Auto-closes only when the current stop reports it is completed; a missing view model
            // or stop counts as not completed.
            if ((this.ViewModel != null) && (this.ViewModel.StopCurrent != null) && (this.ViewModel.StopCurrent.IsCompleted))
                return true;
            return false;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (this.ViewModel != null)
            {
                // The subscriptions here are matched one for one by the removals in OnDeactivate.
                // Removing a new delegate for the same method and target detaches the earlier one,
                // so repeated activation does not pile up handlers.
                this.ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
                this.ViewModel.TakePictureForDMGStatus += new EventHandler<PictureTakenEventArgs>(ViewModel_TakePictureForDMGStatus);
            }
            if (this.TakePictureButton != null)
            {
                TakePictureButton.PictureTakenCompleted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
                TakePictureButton.PictureTakeStarted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (this.ViewModel != null)
            {
                this.ViewModel.ScanFinished -= new EventHandler(ViewModel_ScanFinished);
                this.ViewModel.TakePictureForDMGStatus -= new EventHandler<PictureTakenEventArgs>(ViewModel_TakePictureForDMGStatus);
            }
            if (this.TakePictureButton != null)
            {
                TakePictureButton.PictureTakenCompleted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
                TakePictureButton.PictureTakeStarted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);
            }
        }
    }
}

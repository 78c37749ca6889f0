using System;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    /// <summary>
    /// The collo scan of the unloading scan: each collo scanned comes off the current transport. A
    /// collo the server does not know is taken in with its routing from FormUnloadingScanColloInfo.
    /// </summary>
    public partial class FormUnloadingScanColloScan : FormBase
    {
        #region . Properties .

        public VMUnloadingScan ViewModel { get; private set; }

        #endregion

        #region . Constructors .

        public FormUnloadingScanColloScan(VMUnloadingScan viewmodel)
        {
            try
            {
                // Marks the form busy during setup. The finally block always clears the flag, even
                // if setup throws.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = viewmodel;
                // The view model is passed in by the caller and outlives this form, so disposing
                // the form must not dispose it.
                DisposeViewModelOnFormDispose = false;

                TakePictureButton.Type = "Collo";

                btnDamagedAndInfo.Mode = SubTypeMode.Collo;

                // Clears the previous number so the bound search box starts empty.
                ViewModel.ColloNumber = "";

                if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.DenyCopyColloData))
                    btnCopyColloData.Visible = false;

                // Exactly one of the two damage buttons is shown. They share the same screen
                // position.
                if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.UseDMGReasonsAsDamageInfo))
                {
                    btnDMG.Visible = true;
                    btnDamagedAndInfo.Visible = false;
                }
                else
                {
                    btnDMG.Visible = false;
                    btnDamagedAndInfo.Visible = true;
                }

                Text = Caption.FRM_UnloadingScan;
                SetDataBindings();

                txtColloSearchString.Focus();
            }
            catch (Exception ex)
            {
                Core.Base.LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        #endregion

        public override void ApplyResources()
        {
            lblPackageType.Text = Common.Field_PackageType_Short + ":";
            lblWeight.Text = Common.Field_GrossWeight_Short + ":";
            lblColloSearchString.Text = Common.Field_Collo + ":";
            lblLength.Text = Caption.LBL_ColloDimensions;
            lblLocation.Text = Common.Field_Location + ":";

            btnBack.Caption = Caption.BTN_Back;
            btnPrintTransportColloLabel.Caption = Caption.BTN_Print;
            btnFinish.Caption = Caption.BTN_Done;
            btnCopyColloData.Caption = Common.Field_CopyColloData;
            btnDMG.Caption = Caption.BTN_SM_Damaged;

            // The photo button is hidden unless the client config enables transport pictures.
            if (Configuration.IsClientConfigSet(ClientConfigNames.TransportTakePicture))
            {
                TakePictureButton.Caption = Caption.BTN_Photo;
            }
            else
            {
                TakePictureButton.Visible = false;
            }
        }

        private void SetDataBindings()
        {
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            txtColloSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            // Returns are flagged by the colour of the collo number.
            txtColloSearchString.DataBindings.Add(new XBinding("BackColor", ViewModel, "TextBackColor", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            lblShipment.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblRouting.DataBindings.Add(new XBinding("Text", ViewModel, "RelationInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblPLZ.DataBindings.Add(new XBinding("Text", ViewModel, "PlzInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblUnloaded.DataBindings.Add(new XBinding("Text", ViewModel, "UnloadedCount", true, DataSourceUpdateMode.OnPropertyChanged));
            lblRelation.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.ShipmentDeliveryRelationName", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            // Nested paths into Collo; a null value is shown as an empty text.
            txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpPackageType.DisplayMember = "Name";
            lpPackageType.ResetForm = true;
            lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyPackageType.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            txtLocation.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.WarehouseLocationName", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            ShowLocationField();

            // One-way binding: the button follows Collo.ID but never writes it back.
            btnDamagedAndInfo.DataBindings.Add(new XBinding("ReferenceID", ViewModel, "Collo.ID", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            btnPackageType.DataBindings.Add(new XBinding("Attention", ViewModel, "HasColloPackageTypes", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Works the collo of the number. A collo the server does not know is taken in with the
        /// country, postal code and shipment entered in FormUnloadingScanColloInfo; cancelling
        /// that form stops the question until the next reset.
        /// </summary>
        private void WorkCollo()
        {
            if (ViewModel.ColloWork() || string.IsNullOrEmpty(ViewModel.ColloNumber) || ViewModel.DontAskAgainForSPN)
                return;

            ViewModel.SPNActive = true;
            DialogResult res = ShowFormModal(new FormUnloadingScanColloInfo(ViewModel));
            ViewModel.SPNActive = false;

            if (res == DialogResult.OK)
                ViewModel.ColloWork(ColloScanMode.SpnInputRequired);
            else
                ViewModel.DontAskAgainForSPN = true;
        }

        private void TxtShipmentSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box starts the collo lookup, the same as a finished scan.
            if (e.KeyChar == '\r')
            {
                WorkCollo();
            }
        }

        private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
        {
            ViewModel.PrintColloTransportLabel();
        }

        /// <summary>
        /// The totals of the unloading are shown first; only their confirmation (Yes) completes
        /// the transport. Without a transport (independent unloading) the form just closes.
        /// </summary>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            try
            {
                ViewModel.SaveCollo();

                if (ViewModel.CheckForDelCarrier())
                {
                    ViewModel.StatusText = SystemMessage.Error_CarrierLocationRequired;
                    return;
                }

                if (ViewModel.IsIndependent)
                {
                    ViewModel.Reset();
                    CloseOnChildWindowClose();
                    return;
                }

                DialogResult res = ShowFormModal(new FormUSCLSCCompletion(ViewModel.TransportCurrent, "|USC|"));
                if (res == DialogResult.Yes && ViewModel.SetTransportUSC())
                {
                    ViewModel.LoadCarrierList();
                    CloseOnChildWindowClose();
                }
            }
            catch (Exception ex)
            {
                ViewModel.CheckException(ex);
            }
        }

        /// <summary>
        /// The view model outlives this form, so both collo and transport state are reset before
        /// closing.
        /// </summary>
        private void BtnBackClick(object sender, EventArgs e)
        {
            ViewModel.SaveCollo();
            ViewModel.Reset();
            ViewModel.ResetTransport();
            Close();
        }

        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // Empty scans are ignored, so no lookup runs on a blank number.
            if (!string.IsNullOrEmpty(ViewModel.ColloNumber))
            {
                WorkCollo();
                SelectFirstNotNull();
            }
        }

        /// <summary>
        /// The shipment was sent on another transport: its number and licence come as the sender.
        /// </summary>
        private void ViewModel_DifferentTransportInfo(object sender, EventArgs e)
        {
            string[] transport = ((string)sender).Split('|');
            SoundManager.PlayIncoming();
            ShowFormModal(new MessageBoxExtended(Caption.FRM_UnloadingScan,
                                                 Common.Field_Transport + ": " + transport[0] + Environment.NewLine + transport[1],
                                                 MessageBoxButtons.OK));
        }

        private void btnCopyColloData_Click(object sender, EventArgs e)
        {
            ViewModel.CopyColloData();
        }

        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            ViewModel.PictureFileName = e.FileName;
            ViewModel.SetPicture();
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Cancels the capture whenever the view model does not allow a picture.
            e.Cancel = !ViewModel.IsPictureButtonEnabled();
        }

        private void SelectFirstNotNull()
        {
            // Moves the focus past the leading run of filled controls in tab order.
            foreach (Control item in Controls.Cast<Control>().OrderBy(x => x.TabIndex).TakeWhile(c => !string.IsNullOrEmpty(c.Text)))
            {
                SelectNextControl(item, true, true, true, true);
            }
        }

        /// <summary>
        /// Scan, collo-work and transport events are wired only while this form is active, so the
        /// collo info form in front of it gets the scans. Keep the pairs balanced.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (ViewModel != null)
            {
                ViewModel.ScanFinished += ViewModel_ScanFinished;
                ViewModel.ColloWorkDone += ViewModel_ColloWorkDone;
                ViewModel.DifferentTransportInfo += ViewModel_DifferentTransportInfo;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (ViewModel != null)
            {
                ViewModel.ScanFinished -= ViewModel_ScanFinished;
                ViewModel.ColloWorkDone -= ViewModel_ColloWorkDone;
                ViewModel.DifferentTransportInfo -= ViewModel_DifferentTransportInfo;
            }
        }

        /// <summary>
        /// Repaints the package-type button so its attention state shows the result of the lookup,
        /// and shows the location field as the collo needs it.
        /// </summary>
        private void ViewModel_ColloWorkDone(object sender, EventArgs e)
        {
            btnPackageType.Refresh();
            ShowLocationField();
        }

        /// <summary>
        /// The warehouse location is asked only for a scanned collo whose carrier wants one.
        /// </summary>
        private void ShowLocationField()
        {
            bool visible = ViewModel.Collo != null && ViewModel.Collo.CarrierUnloadingScanLocationMode != null && ViewModel.LocationFieldVisible;
            txtLocation.Visible = visible;
            lblLocation.Visible = visible;
        }

        private void btnDMG_Click(object sender, EventArgs e)
        {
            // The sub-status form opens only for a collo with a positive ID.
            if (ViewModel.Collo != null && ViewModel.Collo.ID != null && ViewModel.Collo.ID > 0)
            {
                ShowFormModal(new FormSubStatus("DMG", ViewModel.Collo.ID.Value, SubTypeMode.Collo));
            }
        }

        private void lblShipment_Click(object sender, EventArgs e)
        {
            OpenUnloadingPointInfo();
        }

        private void lblRelation_Click(object sender, EventArgs e)
        {
            OpenUnloadingPointInfo();
        }

        private void lblUnloaded_Click(object sender, EventArgs e)
        {
            OpenUnloadingPointInfo();
        }

        private void lblPLZ_Click(object sender, EventArgs e)
        {
            OpenUnloadingPointInfo();
        }

        public void OpenUnloadingPointInfo()
        {
            // No dialog appears when there is no extended unloading-point text.
            if (!string.IsNullOrEmpty(ViewModel.InfoExtended))
            {
                MessageBoxExtended msgBox = new MessageBoxExtended(Common.Field_ShipmentUnloadingPoint, ViewModel.InfoExtended, MessageBoxButtons.OK);
                ShowForm(msgBox);
            }
        }

        private void btnPackageType_Click(object sender, EventArgs e)
        {
            ViewModel.StatusText = "";
            // The child edits a deep copy; the view model's list changes only when FormCompleted
            // fires.
            FormShipmentPackageType formPackageType = new FormShipmentPackageType(CloneFactory.Default.DeepClone(ViewModel.ColloPackageTypeList));
            formPackageType.FormCompleted += GetPackageType;
            ShowFormModal(formPackageType);
        }

        private void GetPackageType(object sender, EventArgs e)
        {
            ViewModel.ColloPackageTypeList = ((FormShipmentPackageType) sender).ViewModel.ColloPackageTypeList;
        }
    }
}

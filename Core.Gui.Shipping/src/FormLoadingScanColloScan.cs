/*
 * Runs the collo step of a loading scan. A collo number is typed or scanned, the shared
 * VMLoadingScan processes it, and the form shows the resulting shipment, routing and postcode data
 * along with editable dimensions, weight and package type. All state lives in the view model and
 * reaches the controls through XBinding, so most handlers only forward to view-model methods. Scan
 * events are handled only while the form is active. Done saves the collo and completes the
 * transport, closing the form only if that succeeds, while Back resets the view model and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;

namespace Core.Gui.Shipping
{
    public partial class FormLoadingScanColloScan : FormBase
    {
        #region . Data members .

        #endregion

        #region . Properties .

        /// <summary>
        /// Supplied by the caller and kept for the form's lifetime; every binding and handler reads
        /// and writes this instance.
        /// </summary>
        public VMLoadingScan ViewModel { get; private set; }

        #endregion

        #region . Constructors .

        public FormLoadingScanColloScan(VMLoadingScan viewmodel,Collo colloData)
        {
            try
            {
                // IsProcessing is raised for the whole setup and cleared in finally, so it drops
                // back even when setup throws. The exception is logged and shown, but the form is
                // still constructed.
                IsProcessing = true;
                InitializeComponent();
                ViewModel = viewmodel;
                DisposeViewModelOnFormDispose = false;

                TakePictureButton.Type = "Collo";

                btnDamagedAndInfo.Mode = SubTypeMode.Collo;

                // Clears the collo number before the bindings are created, so the search box
                // starts empty.
                ViewModel.ColloNumber = "";

                if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.DenyCopyColloData))
                    btnCopyColloData.Visible = false;

                // btnDMG and btnDamagedAndInfo sit at the same position (194,159), and exactly one
                // of them is made visible depending on this setting.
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

                Text = Caption.FRM_LoadingScan;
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

            btnBack.Caption = Caption.BTN_Back;
            btnPrintTransportColloLabel.Caption = Caption.BTN_Print;
            btnFinish.Caption = Caption.BTN_Done;
            btnCopyColloData.Caption = Common.Field_CopyColloData;
            btnDMG.Caption = Caption.BTN_SM_Damaged;

            // Without the TransportTakePicture setting the photo button is hidden and its caption
            // is left unchanged.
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
            // The form's IsProcessing and IsActivated follow the view model's IsProcessing and
            // IsScannerEnabled, so the view model controls the busy state and scanner state.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
            DataBindings.Add(new XBinding("IsActivated", ViewModel,"IsScannerEnabled",false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Insert
            txtColloSearchString.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            // These six labels share TextForeColor, so the view model recolours all of them with
            // one property.
            lblShipment.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblRouting.DataBindings.Add(new XBinding("Text", ViewModel, "RelationInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblPLZ.DataBindings.Add(new XBinding("Text", ViewModel, "PlzInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            lblLoaded.DataBindings.Add(new XBinding("Text", ViewModel, "LoadedCount", true, DataSourceUpdateMode.OnPropertyChanged));
            lblRelation.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentDeliveryRelationName", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDiffTransportNumber.DataBindings.Add(new XBinding("Text", ViewModel, "DifferentTransportNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            lblShipment.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblRouting.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblPLZ.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblLoaded.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblRelation.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged));
            lblDiffTransportNumber.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TextForeColor", true, DataSourceUpdateMode.OnPropertyChanged));

            // The dimension, weight and quantity boxes bind to nested Collo.* paths with "" as the
            // fallback text, so an empty entry maps to "".
            txtLength.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lpPackageType.DisplayMember = "Name";
            lpPackageType.ResetForm = true;
            lpPackageType.DataBindings.Add(new XBinding("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            txtQtyPackageType.DataBindings.Add(new XBinding("Text", ViewModel, "Collo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The binding is one-way (DataSourceUpdateMode.Never), so the button follows Collo.ID
            // but never writes back to it.
            btnDamagedAndInfo.DataBindings.Add(new XBinding("ReferenceID", ViewModel, "Collo.ID", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));
            // The package-type button's Attention flag tracks HasColloPackageTypes, which is why
            // ViewModel_ColloWorkDone repaints it.
            btnPackageType.DataBindings.Add(new XBinding("Attention", ViewModel, "HasColloPackageTypes", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        }

        private void TxtShipmentSearchStringKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') starts processing, and every other key types normally.
            // AcceptsReturn is set on this box in the designer.
            if (e.KeyChar == '\r')
            {
                ViewModel.ColloWork();
            }
        }
 
        private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
        {
            ViewModel.PrintColloTransportLabel();
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            DialogResult res;
            try
            {
                // Two paths decide res. With the completion-reason setting or in test mode, the
                // collo is saved first and the completion form's result is used. Otherwise a plain
                // Yes/No box asks. In both cases anything other than Yes does nothing further.
                if (Configuration.IsClientConfigSet(ClientConfigNames.TransportMustRecordCompletionReasonInLorrilia) ||
                    ConfigurationBase.IsTestMode)
                {
                    ViewModel.SaveCollo();
                    res = ShowFormModal(new FormUSCLSCCompletion(ViewModel.TransportCurrent, "|LORRILIA|"));

                }
                else
                {
                    res = ShowFormModal(new MessageBoxExtended(SystemMessage.Message_Question,
                                                               SystemMessage.Message_CompleteLORRILIA,
                                                               MessageBoxButtons.YesNo));
                }

                if (res == DialogResult.Yes)
                {
                    ViewModel.SaveCollo();
                    // Carrier reload and closing happen only when SetTransportLORRILIA returns true. On
                    // false the form stays open with the collo already saved.
                    if (ViewModel.SetTransportLORRILIA())
                    {
                        // With the package-deviation check enabled, a package-type summary is
                        // shown before closing.
                        if (Configuration.IsClientConfigSet(ClientConfigNames.TransportCheckLoadingPackageDeviations))
                        {
                            ShowFormModal(new FormPackageTypeSummary(ViewModel.TransportCurrent.ID, "LORRILIA"));
                        }

                        // The carrier list is reloaded for every client except RENVITEC.
                        if (ConfigurationBase.ClientID != (int)ClientID.RENVITEC)
                        {
                            ViewModel.LoadCarrierList();
                        }

                        CloseOnChildWindowClose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in saving or completing is passed to the view model, and the status
                // bar is set to the not-finished message. The form stays open.
                ViewModel.CheckException(ex);
                ViewModel.StatusText = SystemMessage.Message_LoadingScanNotFinished;
            }
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Both resets run before Close, so the shared view model is cleared of this collo and
            // transport when control returns to the caller.
            ViewModel.Reset();
            ViewModel.ResetTransport();
            Close();
        }

        private void ViewModel_ScanFinished(object sender, EventArgs e)
        {
            // An empty collo number after a scan is ignored.
            if (!string.IsNullOrEmpty(ViewModel.ColloNumber))
            {
                ViewModel.ColloWork();
                SelectFirstNotNull();
            }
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
            // Cancelling here stops the capture when the view model reports the picture button as
            // disabled.
            e.Cancel = !ViewModel.IsPictureButtonEnabled();
        }

        private void SelectFirstNotNull()
        {
            // Controls are ordered by TabIndex. Ties keep their Controls order because OrderBy is
            // stable. The loop covers the leading run of controls with non-empty Text and calls
            // SelectNextControl from each one, forward, tab stops only, with wrapping, so the last
            // call decides the focus. For example, if the collo box (TabIndex 1) holds a number
            // and the next control has empty text, the loop runs once and focus moves to the tab
            // stop after the collo box. If the first control is empty, focus does not change.
            foreach (Control item in Controls.Cast<Control>().OrderBy(x => x.TabIndex).TakeWhile(c => !string.IsNullOrEmpty(c.Text)))
            {
                SelectNextControl(item, true, true, true, true);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (ViewModel != null)
            {
                // Handlers are attached on activation and detached on deactivation. While another
                // form is in front, scans and collo-work events therefore do not reach this one,
                // and alternating the two calls keeps each handler attached once.
                ViewModel.ScanFinished += ViewModel_ScanFinished;
                ViewModel.ColloWorkDone += ViewModel_ColloWorkDone;
            }
        }
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (ViewModel != null)
            {
                ViewModel.ScanFinished -= ViewModel_ScanFinished;
                ViewModel.ColloWorkDone -= ViewModel_ColloWorkDone;
            }
        }

        private void ViewModel_ColloWorkDone(object sender, EventArgs e)
        {
            // Repaints the button so a changed Attention state from HasColloPackageTypes is drawn.
            btnPackageType.Refresh();
        }

        private void FormLoadingScanColloScan_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnDMG_Click(object sender, EventArgs e)
        {
            // The sub-status form opens only for a loaded collo with a positive ID, and otherwise
            // the click does nothing.
            if (ViewModel.Collo != null && ViewModel.Collo.ID != null && ViewModel.Collo.ID > 0)
            {
                ShowFormModal(new FormSubStatus("DMG", ViewModel.Collo.ID.Value, SubTypeMode.Collo));
            }
        }



        private void lblShipment_Click(object sender, EventArgs e)
        {
            // The designer wires lblShipment, lblRouting, lblLoaded and lblPLZ to these four
            // handlers, and all four lead to the same info box.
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
            // The info box is shown only when InfoExtended has text.
            if (!string.IsNullOrEmpty(ViewModel.InfoExtended))
            {
                MessageBoxExtended msgBox = new MessageBoxExtended(Common.Field_ShipmentUnloadingPoint, ViewModel.InfoExtended, MessageBoxButtons.OK);
                ShowForm(msgBox);
            }
        }


        private void btnPackageType_Click(object sender, EventArgs e)
        {
            ViewModel.StatusText = "";
            // The child form edits a deep clone, so the view model's list stays untouched unless
            // FormCompleted fires and GetPackageType copies the edited list back.
            FormShipmentPackageType formPackageType = new FormShipmentPackageType(CloneFactory.Default.DeepClone(ViewModel.ColloPackageTypeList));
            formPackageType.FormCompleted += GetPackageType;
            ShowFormModal(formPackageType);
        }

        private void GetPackageType(object sender, EventArgs e)
        {
            // Replaces the view model's list with the child form's edited list. If the child
            // closes without FormCompleted, the original list stays.
            ViewModel.ColloPackageTypeList = ((FormShipmentPackageType) sender).ViewModel.ColloPackageTypeList;
        }
    }
}

/*
 * Lets the user confirm the number of loaded colli for the view model's current shipment. The user
 * adjusts the count, may record damage or take a photo, and then confirms. The constructor binds
 * the labels, the count text box and the damaged notice to the view model. The button handlers
 * pass each action on to view model methods, and confirming calls ShipmentSetStatusLORRILIA(true)
 * and closes the form. The view model comes from the caller and is not disposed with the form, so
 * several forms can share it.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.Base;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentLORRILIAOnlineConfirm : FormBase
    {
        /// <summary>
        /// Disposed by the Dispose override in the designer part, but only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public VMShipmentLORRILIAOnlineProcess ViewModel { get; private set; }

        /// <summary>
        /// IsProcessing stays true during setup and is reset in finally even if setup fails. Any
        /// exception is logged and shown instead of being thrown, so the form can still open half
        /// initialized. InitializeComponent must run before SetDataBindings, because the bindings
        /// attach to the controls it creates.
        /// </summary>
        public FormShipmentLORRILIAOnlineConfirm(VMShipmentLORRILIAOnlineProcess viewmodel)
        {
            try
            {
                this.IsProcessing = true;
                this.DisposeViewModelOnFormDispose = false;
                this.InitializeComponent();
                this.ViewModel = viewmodel;
                this.SetDataBindings();
                // Set after the bindings exist, so the status bar starts out empty.
                ViewModel.StatusText = "";
                Text = Resource.Caption.FRM_ShipmentLORRILIAConfirm;

                // Fotobutton konfigurieren
                TakePictureButton.Type = "Stop";
                TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
                TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.IsProcessing = false;
            }
        }

        /// <summary>
        /// With OnPropertyChanged, typing in the count box writes NumberOfColliLORRILIA
        /// immediately, while the status bar updates only on validation. The dotted paths resolve
        /// through ShipmentCurrent, so the labels follow whichever shipment is current.
        /// </summary>
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            this.lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentCurrent.ShipmentInfoShort", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentCurrent.ShipmentInfoInvolvedParties", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtColloLORRILIA.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentCurrent.NumberOfColliLORRILIA", true, DataSourceUpdateMode.OnPropertyChanged));
            this.lblShipmentDamaged.DataBindings.Add(new XBinding("Visible", ViewModel, "ShipmentCurrent.IsDamaged", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            this.lblColloDVD.Text = Resource.Common.Field_ColloLORRILIA;
            this.btnBack.Caption = Resource.Caption.BTN_Cancel;
            this.btnDamaged.Caption = Resource.Caption.BTN_DMG_Short;
            this.TakePictureButton.Caption = Resource.Caption.BTN_Photo;
            this.btnOK.Caption = Resource.Caption.BTN_Next;
            this.lblShipmentDamaged.Text = Resource.SystemMessage.Message_ShipmentDamaged;
            this.btnLORRILIAFinish.Caption = Resource.Caption.BTN_Next;
        }

        #region 1. 1st line GUI control events

        /// <summary>
        /// Steps the count by one. Any lower or upper limit is left to the view model.
        /// </summary>
        private void btnDecrease_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeNumberOfColliLORRILIA(-1);
        }

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            ViewModel.ChangeNumberOfColliLORRILIA(1);
        }

        #endregion 1. 1st line GUI control events

        #region 3. 3rd line GUI control events

        /// <summary>
        /// Both btnOK and btnLORRILIAFinish use this handler, so either one confirms the shipment
        /// before the form closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ViewModel.ShipmentSetStatusLORRILIA(true);
            Close();
        }

        #endregion 3. 3rd line GUI control events

        #region 4. 4th line GUI control events

        private void btnDamaged_Click(object sender, EventArgs e)
        {
            // Opens the damage sub-status dialog for the current shipment's ID and waits for it to
            // close. The following Refresh reloads the data, so the damaged notice reflects any
            // change.
            ShowFormModal(new FormSubStatus("DMG", this.ViewModel.ShipmentCurrent.ID, SubTypeMode.Transport));
            ViewModel.Refresh();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name is assigned before SetPicture is called.
            this.ViewModel.PictureFileName = e.FileName;
            this.ViewModel.SetPicture();
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Cancels the capture when the view model disables pictures; otherwise the view model
            // supplies the picture type.
            e.Cancel = !this.ViewModel.IsPictureButtonEnabled();
            e.Type = this.ViewModel.GetPictureType();
        }

        #endregion 4. 4th line GUI control events

        private void txtColloLORRILIA_GotFocus(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the selection runs after the focus change has been
            // processed.
            BeginInvoke(new Action(txtColloLORRILIA.SelectAll));
        }

        #region 5. Overwritten events

        /// <summary>
        /// The form closes with its child window only once the shared transport reports the loading
        /// scan as finished.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if (Core.ViewModel.DataStoreTransport.Transport.LoadingScanFinished == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Clears the bindings after the base close so these controls stop tracking
            // ShipmentCurrent.
            base.OnClosed(e);
            this.lblShipmentInfo.DataBindings.Clear();
            this.lblShipmentInfoInvolvedPartys.DataBindings.Clear();
            this.txtColloLORRILIA.DataBindings.Clear();
            this.lblShipmentDamaged.DataBindings.Clear();
        }

        #endregion 5. Overwritten events
    }
}

/*
 * Editing form for one collo, a thin view over VMColloEditor. The constructor builds the view
 * model, subscribes to its save and lookup events, and binds every input to view-model properties,
 * so edits flow to the view model through bindings rather than code. Pressing Enter in the collo
 * number field starts a lookup, and Finish calls Save. When saving completes, the form either
 * closes, passing a newly added collo to ColloToMainForm, or reloads the collo by its ID. The
 * picture button is shown only when a service path is configured, and the view model decides
 * whether a photo may start.
 */
using System;
using System.Windows.Forms;
using Core.ViewModel;
using Core.ViewModel.Warehousing;
using Res_Common = Core.Resource.Common;
using Resx = Core.Resource;
using Core.Base;
using Core.Gui.Base;

namespace Core.Gui.Warehousing
{
    public partial class FormColloEditor : FormBase
    {
        /// <summary>
        /// Created once in the constructor; all bindings and handlers point at this instance.
        /// </summary>
        public VMColloEditor ViewModel { get; private set; }

        /// <summary>
        /// Raised only after a save, when CloseAfterSaved and AddNewCollo are both true; its
        /// ObjectEventArgs carry the saved Collo.
        /// </summary>
        public EventHandler<ObjectEventArgs> ColloToMainForm;

        /// <summary>
        /// True closes the form after a successful save; false keeps it open and reloads the saved
        /// collo.
        /// </summary>
        public bool CloseAfterSaved { get; set; }

        /// <summary>
        /// Edit mode that stays open after saving.
        /// </summary>
        public FormColloEditor() : this(false, false) { }

        public FormColloEditor(bool closeAfterSaved, bool addNewCollo)
        {
            // Errors during setup are logged and shown instead of thrown, so the form is still
            // constructed; IsProcessing is reset in finally either way.
            try
            {
                IsProcessing = true;
                CloseAfterSaved = closeAfterSaved;
                // Must run before SetDataBindings, which attaches bindings to the controls created
                // here.
                InitializeComponent();
                ViewModel = new VMColloEditor()
                {
                    AddNewCollo = addNewCollo
                };
                ViewModel.SaveCompleted += ViewModelSaveCompleted;
                ViewModel.ColloLookupCompleted +=
                    ViewModelColloLookupCompleted;
                SetDataBindings();
                Text = Resource.Caption.FRM_ColloEditor_Edit;
                TakePictureButton.Type = "Collo";
                TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
                TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
                lpPackageType.Focus();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Replaces the designer's fixed captions with localized resource texts.
        /// </summary>
        public override void  ApplyResources()
 {
        lblColloNr.Text = Res_Common.Field_ColloNumber;
        lblPackageType.Text = Res_Common.Field_PackageType_Short;
        lblDimensions.Text = Res_Common.Field_Dimensions;
        lblWeight.Text = Res_Common.Field_Weight;
        lblLocation.Text = Res_Common.Field_Location;
        btnBack.Caption = Resx.Caption.BTN_Back;
        btnColloFinish.Caption = Resx.Caption.BTN_Finish;
 }

        private void SetDataBindings()
        {
            // The form's IsProcessing and IsActivated follow the view model's IsProcessing and
            // IsScannerEnabled.
            DataBindings.Add(new XBinding
                       ("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding
                        ("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding
                       ("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            //TakePictureButton
            if (Configuration.IsClientConfigSet(ClientConfigNames.ServicePath))
            {
                // The photo caption is set only when ServicePath is configured; otherwise the
                // button is hidden.
                TakePictureButton.Caption = Resource.Caption.BTN_Photo;
            }
            else
            {
                TakePictureButton.Visible = false;
            }
            //Collonr
            txtColloNr.DataBindings.Add(new XBinding
                       ("Text", ViewModel, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The collo number can be typed only while the view model reports IsNew.
            txtColloNr.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsNew", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // In add-new mode NotAddNewCollo is false, which hides the number and the location
            // fields.
            lblColloNr.DataBindings.Add(new XBinding("Visible", ViewModel, "NotAddNewCollo", true, DataSourceUpdateMode.OnPropertyChanged));
            txtColloNr.DataBindings.Add(new XBinding("Visible", ViewModel, "NotAddNewCollo", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DisplayMember = "Name";
            lpPackageType.DataBindings.Add(new XBinding
                       ("DataSource", ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
            lpPackageType.DataBindings.Add(new XBinding
                       ("SelectedItem", ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged));
            txtLength.DataBindings.Add(new XBinding
                       ("Text", ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWidth.DataBindings.Add(new XBinding
                       ("Text", ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtHeight.DataBindings.Add(new XBinding
                       ("Text", ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtWeight.DataBindings.Add(new XBinding
                       ("Text", ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            txtLocation.DataBindings.Add(new XBinding
                       ("Text", ViewModel, "Collo.WarehouseLocationName", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            lblLocation.DataBindings.Add(new XBinding("Visible", ViewModel, "NotAddNewCollo", true, DataSourceUpdateMode.OnPropertyChanged));
            txtLocation.DataBindings.Add(new XBinding("Visible", ViewModel, "NotAddNewCollo", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Loads by id, then updates the header, because the loaded collo decides between the Edit
        /// and New captions.
        /// </summary>
        public void LoadCollo(object id)
        {
            ViewModel.Load(id);
            SetFormHeaderText();
        }

        private void SetFormHeaderText()
        {
            // A collo with ID 0 or none at all gets the New caption; any ID above 0, e.g. 17, gets
            // Edit.
            if (ViewModel.Collo != null && ViewModel.Collo.ID > 0)
            {
                this.Text = Resx.Caption.FRM_ColloEditor_Edit;
                return;
            }
            this.Text = Resx.Caption.FRM_ColloEditor_New;
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnColloFinishClick(object sender, EventArgs e)
        {
            ViewModel.Save();
        }

        private void ViewModelSaveCompleted(object sender, EventArgs e)
        {
            if (CloseAfterSaved)
            {
                if (ViewModel.AddNewCollo)
                {
                    // Hands the saved collo to the caller before the form closes.
                    ColloToMainForm(this, new ObjectEventArgs(ViewModel.Collo));
                }
                this.Close();
                return;
            }
            // Reloads the saved collo, so the fields show stored values and the header switches to
            // Edit once an ID above 0 is assigned.
            LoadCollo(ViewModel.Collo.ID);
        }

        private void ViewModelColloLookupCompleted(object sender, EventArgs e)
        {
            SetFormHeaderText();
        }

        #region Event handlers
        private void TxtColloNrKeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == 13)
            {
                ViewModel.LookupCollo();
            }
        }

        #region Picture Taken
        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name is handed to the view model before SetPicture is called.
            ViewModel.PictureFileName = e.FileName;
            ViewModel.SetPicture();
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Setting Cancel stops the photo from starting whenever the view model says the
            // picture button is not enabled.
            e.Cancel = !ViewModel.IsPictureButtonEnabled();
        }
        #endregion
        #endregion


    }
}

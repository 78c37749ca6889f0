/*
 * Lets the user type or scan a collo number, hands it to the view model for lookup, and shows the
 * shipment, relation and postal info with editable dimensions, weight and package type, all
 * through data bindings to the view model. The constructor creates the view model before it calls
 * SetDataBindings, because every binding points at it. Scan-finished, collo-work-done and picture
 * events are subscribed when the form activates and removed when it deactivates, so they reach
 * this form only while it is active. Damage status and package type editing open modal child
 * forms, and the package type form's result is copied back into the view model.
 */
namespace Core.Gui.Base
{
    using System;
    using System.Windows.Forms;

    using Core.Controls;
    using Core.Controls.Styling;
    using ViewModel.Base;
    using Core.Base;
    using Information;
    using Core.ViewModel;
    using Core.ViewModel.DataService;

    /// <summary>Used to scan codes</summary>
    public partial class FormColloScan : FormBase
  {
    #region Properties

    /// <summary>The view model</summary>
    public VMColloScan ViewModel { get; private set; }

    #endregion

    #region Construct + Init

    /// <summary>Constructor</summary>
    public FormColloScan()
    {
      try
      {
        // Processing is flagged for the whole construction, and the finally block clears it even
        // when a step throws. Exceptions are only logged, so the form can still open partly set
        // up.
        IsProcessing = true;

        InitializeComponent();

        this.ViewModel = new VMColloScan();
        this.TakePictureButton.Type = @"Collo";

        btnDamagedAndInfo.Mode = SubTypeMode.Collo;

        // Exactly one damage button is visible: the single DMG button when this client config is
        // set, otherwise the combined damaged/info button.
        if (Configuration.IsClientConfigSet(ClientConfigNames.DefaultFormat_Collo_DMG))
        {
          btnDMG.Visible = true;
          btnDamagedAndInfo.Visible = false;
        }
        else
        {
          btnDMG.Visible = false;
          btnDamagedAndInfo.Visible = true;
        }

        SetDataBindings();

        Text = Core.Resource.Caption.FRM_ColloScan;
        // Focus goes to the search box so that typed or scanned input lands there first.
        txtColloSearchString.Focus();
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
        /// Applies the Application resources to the control
        /// </summary>
        public override void ApplyResources()
        {
            // Each label caption gets a colon appended after the localized field name.
            lblPackageType.Text = Core.Resource.Common.Field_PackageType_Short + ":";
            lblWeight.Text = Core.Resource.Common.Field_Weight + ":";
            lblColloSearchString.Text = Core.Resource.Common.Field_Collo + ":";
            btnBack.Caption = Core.Resource.Caption.BTN_Back;
            btnFinish.Caption = Core.Resource.Caption.BTN_Done;
            TakePictureButton.Caption = Core.Resource.Caption.BTN_Photo;
            lblLength.Text = Core.Resource.Caption.LBL_ColloDimensions;
            btnDMG.Caption = Core.Resource.Caption.BTN_SM_Damaged;
            btnPrintTransportColloLabel.Caption = Core.Resource.Caption.BTN_Print;
        }
    /// <summary>
    /// Bind the MVC model to the GUI
    /// </summary>
    private void SetDataBindings()
    {
      DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));
      // The form's IsActivated property is tied to the view model's IsScannerEnabled.
      DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
        StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));
        // ColloNumber is pushed to the view model on every change, so ColloWork sees the current
        // text when Enter is pressed.
        txtColloSearchString.DataBindings.Add(new XBinding("Text", this.ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        lblShipment.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentInfo", true, DataSourceUpdateMode.OnPropertyChanged));
        lblRelation.DataBindings.Add(new XBinding("Text", this.ViewModel, "RelationInfo", true, DataSourceUpdateMode.OnPropertyChanged));
        lblPLZ.DataBindings.Add(new XBinding("Text", this.ViewModel, "PlzInfo", true, DataSourceUpdateMode.OnPropertyChanged));
        // Dimension and weight fields bind through the Collo sub-object, so they follow whichever
        // collo the view model currently holds.
        txtLength.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Length", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        txtWidth.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Width", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        txtHeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Height", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        txtWeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        txtQtyPackageType.DataBindings.Add(new XBinding("Text", this.ViewModel, "Collo.QtyPackageType", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
        // The display member is set before the list source is bound, so the entries are shown by
        // their Name.
        lpPackageType.DisplayMember = @"Name";
        lpPackageType.DataBindings.Add(new XBinding("DataSource", this.ViewModel, "PackageTypeList", true, DataSourceUpdateMode.OnPropertyChanged));
        lpPackageType.DataBindings.Add(new XBinding("SelectedItem", this.ViewModel, "PackageTypeSelected", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
        // The package type button's attention flag follows HasColloPackageTypes; the button is
        // repainted after each collo lookup in ViewModel_ColloWorkDone.
        btnPackageType.DataBindings.Add(new XBinding("Attention", this.ViewModel, "HasColloPackageTypes", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

        // This binding runs one way only: the button receives the current collo ID but never
        // writes it back.
        btnDamagedAndInfo.DataBindings.Add(new XBinding("ReferenceID", this.ViewModel, "Collo.ID", true, DataSourceUpdateMode.Never, ControlUpdateMode.OnPropertyChanged));

    }

    #endregion

        #region Public methods

        public void OpenUnloadingPointInfo()
        {
            // The shipment, relation and postal labels all route here; nothing opens when there is
            // no extended info.
            if (!string.IsNullOrEmpty(ViewModel.InfoExtended))
                ShowForm(new MessageBoxExtended(Core.Resource.Common.Field_ShipmentUnloadingPoint, ViewModel.InfoExtended, MessageBoxButtons.OK));
        }

        #endregion

    #region Events

    /// <summary>
    /// TextBox collo search string, Key Press Event.
    /// Starts the collo work on Enter.
    /// </summary>
    /// <param name="sender">The sender</param> 
    /// <param name="e">Key Press Event Args</param>
    private void TxtShipmentSearchStringKeyPress(object sender, KeyPressEventArgs e)
    {
      // '\r' is the Enter key; pressing it starts the lookup for the current ColloNumber.
      if (e.KeyChar == '\r')
      {
        this.ViewModel.ColloWork();
      }
    }

    /// <summary>
    /// Save Collo
    /// </summary>
    /// <param name="sender">The sender</param>
    /// <param name="e">EventArgs</param>
    private void BtnSaveClick(object sender, EventArgs e)
    {

      // The form closes straight after the save call returns.
      ViewModel.SaveCollo();
      
        Close();
    }

        /// <summary>
        /// Closes the form
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">EventArgs</param>
        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }


    private void ViewModel_ScanFinished(object sender, EventArgs e)
    {
      // A scan that leaves the collo number empty does not start a lookup.
      if (!string.IsNullOrEmpty(this.ViewModel.ColloNumber))
        this.ViewModel.ColloWork();
    }

    private void ViewModel_ColloWorkDone(object sender, EventArgs e)
    {
      //Refresh package type button
      btnPackageType.Refresh();
    }

    private void lblShipment_Click(object sender, EventArgs e)
    {
      OpenUnloadingPointInfo();

    }

    private void lblPLZ_Click(object sender, EventArgs e)
    {
      OpenUnloadingPointInfo();
    }

    private void lblRelation_Click(object sender, EventArgs e)
    {
      OpenUnloadingPointInfo();
    }


    private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
    {

      // The file name has to be set before SetPicture is called.
      ViewModel.PictureFileName=e.FileName;
      ViewModel.SetPicture();

    }

 
		/// <summary>
		/// Cancels the acquisition of a new picture if the picture button is not enabled.
		/// </summary>
		private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
		{
			// Picture taking is cancelled whenever the view model reports the picture button as
			// disabled.
			e.Cancel=!this.ViewModel.IsPictureButtonEnabled();
		}

      private void btnDMG_Click(object sender, EventArgs e)
        {
            // The dialog opens only for a loaded collo with a positive ID; otherwise the click
            // does nothing.
            if (this.ViewModel.Collo != null && this.ViewModel.Collo.ID != null && this.ViewModel.Collo.ID > 0)
            {
                DialogResult result = ShowFormModal(new FormSubStatus(@"DMG", this.ViewModel.Collo.ID.Value, SubTypeMode.Collo));

                // For one specific client ID, a Cancel result from the sub-status form is followed
                // by a rejection message.
                if (ConfigurationBase.ClientID == (int)ClientID.RENVITEC && result == DialogResult.Cancel)
                    ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_Info, Core.Resource.SystemMessage.Message_DMGStatusRejected, MessageBoxButtons.OK));
            }
        }


    #endregion

    #region Privates methods

    protected override void OnActivated(EventArgs e)
    {
      // Handlers are attached on each activation and detached in OnDeactivate, so repeated
      // activations do not stack duplicate subscriptions.
      base.OnActivated(e);

      if (this.ViewModel != null)
      {
        this.ViewModel.ScanFinished += ViewModel_ScanFinished;
        this.ViewModel.ColloWorkDone += ViewModel_ColloWorkDone;
      }

      if (this.TakePictureButton != null)
      {
        this.TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
        this.TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
      }

    }

    protected override void OnDeactivate(EventArgs e)
    {
      base.OnDeactivate(e);

      if (this.ViewModel != null)
      {
        this.ViewModel.ScanFinished -= ViewModel_ScanFinished;
        this.ViewModel.ColloWorkDone -= ViewModel_ColloWorkDone;
      }

      if (this.TakePictureButton != null)
      {
        this.TakePictureButton.PictureTakenCompleted -= TakePictureButton_PictureTakenCompleted;
        this.TakePictureButton.PictureTakeStarted -= TakePictureButton_PictureTakeStarted;
      }
    }
    #endregion

    #region extended methods

    /// <summary>
    /// Always answers true when asked whether to auto-close after a child window closes.
    /// </summary>
    public override bool CheckAutoCloseOnChildWindowClose()
    {
      return true;
    }

    #endregion
        
        private void btnPackageType_Click(object sender, EventArgs e)
        {
            // The child form gets a deep copy, so its edits reach the view model only when
            // GetPackageType copies the list back on FormCompleted; if that event is never raised,
            // the original list stays unchanged.
            var frmPT = new FormShipmentPackageType(CloneFactory.Default.DeepClone(this.ViewModel.ColloPackageTypeList));
            frmPT.FormCompleted += GetPackageType;
            ShowFormModal(frmPT);

        }

        private void GetPackageType(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler is valid only on
            // FormShipmentPackageType instances.
            this.ViewModel.ColloPackageTypeList = ((FormShipmentPackageType)sender).ViewModel.ColloPackageTypeList;
        }

        private void BtnPrintTransportColloLabelClick(object sender, EventArgs e)
        {
            // Label printing is left entirely to the view model.
            this.ViewModel.PrintColloTransportLabel();
        }

    }
}

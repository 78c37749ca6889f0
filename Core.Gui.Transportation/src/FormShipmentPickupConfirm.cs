/*
 * Confirms the pickup of the current shipment. It binds labels, the collo count, the weight box
 * and button states to a VMShipmentPickupProcess that is shared with every child form, and it
 * hands the plus/minus, comment, damaged and photo buttons to that view model. The OK handler
 * picks the next step: with no colli counted it first asks for a reason; for the last shipment it
 * opens the first required follow-up form or completes the stop; otherwise it closes with OK.
 * Photo events are wired only while the form is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using Core.ClientData.Base;


namespace Core.Gui.Transportation
{
  public partial class FormShipmentPickupConfirm : FormBase
  {
    /// <summary>
    /// Set once in the constructor. When true, OK runs the chain of follow-up checks; when false,
    /// OK only closes the form with DialogResult.OK.
    /// </summary>
    private bool _LastShipment;

    #region Construction and Destruction

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="viewmodel">The viewmodel to be used.</param>
    /// <returns>The created instance.</returns>
    public FormShipmentPickupConfirm(VMShipmentPickupProcess viewmodel, bool lastShipment)
    {
      try
      {
        IsProcessing = true;
        // The view model comes from the caller and is reused by the child forms opened below, so
        // disposing this form must not dispose it.
        DisposeViewModelOnFormDispose = false;

        // The controls must exist before the caption, the bindings and the photo button settings
        // below are applied to them.
        InitializeComponent();

        // Must be assigned before SetDataBindings, because every binding is created against
        // this.ViewModel.
        this.ViewModel = viewmodel;

        _LastShipment = lastShipment;

        // Replaces the designer text "Shipment Confirm" with the localized caption.
        this.Text = Core.Resource.Caption.FRM_ShipmentPickupConfirm;

        ViewModel.StatusText = string.Empty;

        this.SetDataBindings();

        TakePictureButton.Type = "Shipment";
        TakePictureButton.toTempDirectory = true;
      }
      catch (Exception ex)
      {
        // A failure is logged and shown as the full exception text, but the form is still created
        // and may lack some of its bindings.
        Core.Base.LogManagerBase.WriteToLog(ex);
        MessageBox.Show(ex.ToString());
      }
      finally
      {
        // Runs even after an exception, so the form is never left in the processing state.
        IsProcessing = false;
      }
    }

    /// <summary>
    /// Registers data binding expressions.
    /// </summary>
    private void SetDataBindings()
    {
      DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
      DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, string.Empty));
      // Dotted paths such as "StopCurrent.StopInfoCurrentShipment" read through the view model's
      // current stop and current shipment.
      lblShipmentInfo.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.StopInfoCurrentShipment", true, DataSourceUpdateMode.OnPropertyChanged));
      lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentCurrent.ShipmentInfoInvolvedParties", true, DataSourceUpdateMode.OnPropertyChanged));
      lblColloPUCValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.TotalColliDeliveredPickedInfo", true, DataSourceUpdateMode.OnPropertyChanged));
      // Two-way binding: the typed weight updates ShipmentCurrent.PickupWeightActual, and the +/-
      // weight buttons update the text. The next line attaches the view model's validator to the
      // same box.
      txtPickupWeight.DataBindings.Add(new XBinding("Text", this.ViewModel, "ShipmentCurrent.PickupWeightActual", true, DataSourceUpdateMode.OnPropertyChanged));
      txtPickupWeight.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "PickupWeightValidator"));
      lblShipmentDamaged.DataBindings.Add(new XBinding("Visible", this.ViewModel, "ShipmentCurrent.Damaged", true, DataSourceUpdateMode.OnPropertyChanged));
      // The collo +/- buttons appear only when the count may be changed. The four weight controls
      // below share PickupWeightActualVisible, so they show or hide together.
      btnDecrease.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsColloCountEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      btnIncrease.DataBindings.Add(new XBinding("Visible", this.ViewModel, "IsColloCountEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      btnIncreaseWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "PickupWeightActualVisible", true, DataSourceUpdateMode.OnPropertyChanged));
      btnDecreaseWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "PickupWeightActualVisible", true, DataSourceUpdateMode.OnPropertyChanged));
      txtPickupWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "PickupWeightActualVisible", true, DataSourceUpdateMode.OnPropertyChanged));
      lblWeight.DataBindings.Add(new XBinding("Visible", this.ViewModel, "PickupWeightActualVisible", true, DataSourceUpdateMode.OnPropertyChanged));
      // OK follows IsButtonEnabled. btnComment_Click raises this property again after the
      // description may have changed.
      btnOK.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "IsButtonEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
    }

    /// <summary>
    /// Applies the labels of the captions.
    /// </summary>
    public override void ApplyResources()
    {
      // Overwrites the designer's placeholder captions ("15", "5", "55") with localized text.
      btnBack.Caption = Core.Resource.Caption.BTN_Back;
      btnComment.Caption = Core.Resource.Caption.BTN_SM_Comment;
      btnDamaged.Caption = Core.Resource.Caption.BTN_SM_Damaged;
      btnOK.Caption = Core.Resource.Caption.BTN_OK;
      TakePictureButton.Caption = Core.Resource.Caption.BTN_Photo;

      lblShipmentDamaged.Text = Core.Resource.SystemMessage.Message_ShipmentDamaged_Short;
    }

    #endregion Construction and Destruction

    #region Event Handling

    /// <summary>
    /// Called from the OK handler when the client config allows combined pickup and delivery. The
    /// stop is completed first. ShipmentsWithSameShipper must return at least two entries: index 0
    /// is shown as deliveries and index 1 as pickups, so [2, 0] gives an error sound and a message
    /// listing 0 pickups and 2 deliveries. The form closes in every case.
    /// </summary>
    public void CompleteStop()
    {
      ViewModel.StopComplete();

      List<int> shipmentsWithSameShipper = ViewModel.ShipmentsWithSameShipper();
      if (shipmentsWithSameShipper[0] > 0 || shipmentsWithSameShipper[1] > 0)
      {
        SoundManager.PlayError();
        ShowFormModal(new MessageBoxExtended(
          Core.Resource.Common.Field_Info,
        Core.Resource.SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine +
          Core.Resource.Common.Field_Pickups + ": " + shipmentsWithSameShipper[1] + Environment.NewLine +
          Core.Resource.Common.Field_Deliverys + ": " + shipmentsWithSameShipper[0],
          MessageBoxButtons.OK));
      }
      CloseOnChildWindowClose();
    }

    private void btnDecrease_Click(object sender, EventArgs e)
    {
      // Steps the collo total by -1 or +1; any bounds are kept by the view model.
      ViewModel.ChangeTotalColliCalcObject(-1);
    }

    private void btnIncrease_Click(object sender, EventArgs e)
    {
      ViewModel.ChangeTotalColliCalcObject(1);
    }

    private void btnIncreaseWeight_Click(object sender, EventArgs e)
    {
      ViewModel.IncreasePickupWeightActual();
    }

    private void btnDecreaseWeight_Click(object sender, EventArgs e)
    {
      ViewModel.DecreasePickupWeightActual();
    }

    private void btnComment_Click(object sender, EventArgs e)
    {
      ExtendedInputForm frm =
        new ExtendedInputForm(string.Empty,
        ViewModel.ShipmentCurrent.Description, true, false);

      // Subscribed only for the duration of the modal dialog and removed afterwards, so ChangeText
      // cannot fire from this input form later. Removing with a new delegate works because
      // delegates with the same target and method are equal.
      frm.Finished += new EventHandler<StringEventArgs>(ChangeText);
      ShowFormModal(frm);
      frm.Finished -= new EventHandler<StringEventArgs>(ChangeText);

      ViewModel.RaisePropertyChanged("IsButtonEnabled");
    }

    public void ChangeText(object sender, StringEventArgs e)
    {
      // Writes the text entered in the input form back to the current shipment's description.
      ViewModel.ShipmentCurrent.Description = e.Text;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // With zero colli, a reason must be given first. OK there sets this form's result to OK and
      // then continues through the checks below; any other result returns and keeps this form
      // open.
      if (ViewModel.ShipmentCurrent.TotalColliDeliveredPicked == 0)
      {
        // if no colli picked up or delivered -> give reason
        FormShipmentPickupNOKReason form = new FormShipmentPickupNOKReason(this.ViewModel);
        if (this.ShowFormModal(form).Equals(DialogResult.OK))
        {
          this.DialogResult = DialogResult.OK;
        }
        else
        {
          return;
        }
      }
      // A stop with a single shipment that is already completed closes at once, without the
      // follow-up checks.
      if (ViewModel.StopCurrent.ShipmentList.Count() == 1 &&
        ViewModel.StopCurrent.CurrentShipment.IsCompleted == true)
      {
        this.CloseOnChildWindowClose();
        return;
      }
      // For the last shipment, each check opens the first required follow-up form non-modally and
      // returns, leaving this form open. The order is package type, pickup details, signature and
      // receiver cleartext for client N7, and package type, details, cleartext and signature for
      // other clients. If nothing is required, the stop is completed directly or the completion
      // form is shown.
      if (_LastShipment == true)
      {
        if (Core.Base.ConfigurationBase.ClientID == ClientIDs.N7)
        {
          if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.PackageTypeRequired))
          {
            FormShipmentPOPReqPackageTypeScan frm = new FormShipmentPOPReqPackageTypeScan(this.ViewModel);
            ShowForm(frm);
            return;
          }
          if (Core.Base.ConfigurationBase.PickupDetailsRequired)
          {
            FormShipmentPickupConfirmDetails frm = new FormShipmentPickupConfirmDetails(this.ViewModel);
            ShowForm(frm);
            return;
          }
          if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.DigitalSignatureRequired))
          {
            // The signature form is skipped only when a sub-status is selected with a nonzero ID
            // and no signature requirement. For example, ID 3 with DigitalSignatureRequirement
            // false skips it, while no selection or ID 0 always shows it.
            if (ViewModel.PUCSubStatusListSelectedItem == null ||
                ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
                ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement == true)
            {
              FormShipmentPOPReqSignatureDigital frm = new FormShipmentPOPReqSignatureDigital(this.ViewModel);
              ShowForm(frm);
              return;
            }
          }
          if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartextRequired))
          {
            if (ViewModel.PUCSubStatusListSelectedItem == null ||
                ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
                ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement == true)
            {
              FormShipmentPOPReqReceiverCleartext frm = new FormShipmentPOPReqReceiverCleartext(this.ViewModel);
              ShowForm(frm);
              return;
            }
          }
          // With combined pickup and delivery allowed, the stop is completed here and the
          // completion form is not shown.
          if (Configuration.IsClientConfigSet(ClientConfigNames.AllowCombinedPUCAndDEL))
          {
            this.CompleteStop();
            return;
          }
          FormShipmentPickupCompletion frmCompletion = new FormShipmentPickupCompletion(this.ViewModel);
          ShowForm(frmCompletion);
          return;
        }
        if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.PackageTypeRequired))
        {
          if (ConfigurationBase.ClientID != ClientIDs.N7)
          {
            // Clients other than N7 use the newer package type scan form.
            FormShipmentPOPReqPackageTypeScanNew frm = new FormShipmentPOPReqPackageTypeScanNew(this.ViewModel);
            this.ShowForm(frm);
            return;
          }
          FormShipmentPOPReqPackageTypeScan form = new FormShipmentPOPReqPackageTypeScan(this.ViewModel);
          this.ShowForm(form);
          return;
        }
        if (Core.Base.ConfigurationBase.PickupDetailsRequired)
        {
          FormShipmentPickupConfirmDetails frm = new FormShipmentPickupConfirmDetails(this.ViewModel);
          this.ShowForm(frm);
          return;
        }
        if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartextRequired))
        {
          // The same rule as for the signature: a selected sub-status with a nonzero ID and no
          // cleartext requirement skips this form.
          if (ViewModel.PUCSubStatusListSelectedItem == null ||
              ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
              ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement == true)
          {
            FormShipmentPOPReqReceiverCleartext form = new FormShipmentPOPReqReceiverCleartext(this.ViewModel);
            this.ShowForm(form);
            return;
          }
        }
        if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.DigitalSignatureRequired))
        {
          if (ViewModel.PUCSubStatusListSelectedItem == null ||
              ViewModel.PUCSubStatusListSelectedItem.ID == 0 ||
              ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement == true)
          {
            FormShipmentPOPReqSignatureDigital form = new FormShipmentPOPReqSignatureDigital(this.ViewModel);
            this.ShowForm(form);
            return;
          }
        }
        if (Configuration.IsClientConfigSet(ClientConfigNames.AllowCombinedPUCAndDEL))
        {
          this.CompleteStop();
          return;
        }
        FormShipmentPickupCompletion frmCompletion2 = new FormShipmentPickupCompletion(this.ViewModel);
        this.ShowForm(frmCompletion2);
        return;
      }
      else
      {
        // Not the last shipment: the caller receives OK and continues with the next shipment.
        this.DialogResult = DialogResult.OK;
        this.CloseOnChildWindowClose();
      }
    }


    private void btnDamaged_Click(object sender, EventArgs e)
    {
      ViewModel.ShipmentSetStatusDMG();
    }

    private void btnBack_Click(object sender, EventArgs e)
    {
      // Returns Cancel so the caller can tell that the user went back rather than confirmed.
      this.DialogResult = DialogResult.Cancel;
      this.CloseOnChildWindowClose();
    }

    #region TakePictureButton-EventHandling

    private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
    {
      // The file name must be stored before SetPicture, which runs right after it.
      ViewModel.PictureFileName = e.FileName;
      ViewModel.SetPicture();
    }

    private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
    {
      // Cancels the photo before it is taken whenever the view model disallows pictures.
      e.Cancel = !ViewModel.IsPictureButtonEnabled();
    }

    #endregion TakePictureButton-EventHandling

    #endregion Event Handling

    #region Overrides

    /// <summary>
    /// Activates the form.
    /// </summary>
    /// <param name="e">The event data.</param>
    protected override void OnActivated(EventArgs e)
    {
      base.OnActivated(e);

      // TakePictureButton
      if (this.TakePictureButton != null)
      {
        // Attached on every activation and detached on every deactivation, so the handlers are
        // never attached twice and fire only while this form is active.
        this.TakePictureButton.PictureTakenCompleted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
        this.TakePictureButton.PictureTakeStarted += new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);
      }
    }

    /// <summary>
    /// Deactivates the form.
    /// </summary>
    /// <param name="e">The event data.</param>
    protected override void OnDeactivate(EventArgs e)
    {
      base.OnDeactivate(e);

      // TakePictureButton
      if (this.TakePictureButton != null)
      {
        this.TakePictureButton.PictureTakenCompleted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakenCompleted);
        this.TakePictureButton.PictureTakeStarted -= new EventHandler<PictureTakenEventArgs>(TakePictureButton_PictureTakeStarted);
      }
    }

    public override bool CheckAutoCloseOnChildWindowClose()
    {
      // When a child form closes and the current stop is already completed, this form reports OK
      // and asks to be closed too. A null view model or stop keeps it open.
      if (this.ViewModel != null &&
          this.ViewModel.StopCurrent != null &&
          this.ViewModel.StopCurrent.IsCompleted == true)
      {
        DialogResult = DialogResult.OK;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Disposes all used resources.
    /// </summary>
    /// <param name="disposing"><value>True</value> to dispose all managed and unmanaged resources; <value>False</value> to dispose only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes only the designer's component container; the shared view model is deliberately
      // left alone.
      if (disposing && (components != null))
      {
        // Components
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Overrides

    #region Properties

    /// <summary>
    /// Gets the ViewModel.
    /// </summary>
    public VMShipmentPickupProcess ViewModel { get; private set; }

    #endregion Properties
  }
}

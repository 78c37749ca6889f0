using System;
using System.Linq;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using Core.Gui.Base;

namespace Core.Gui.Transportation
{
  public partial class FormShipmentDeliveryColloScan : FormBase
  {
    #region Properties
    public VMShipmentDeliveryProcess ViewModel { get; private set; }
    #endregion

    #region Private fields

		private bool _LinkMultimediaFileToColloDMGStatus;
		
    #endregion

    /// <summary>
    /// Ctor 
    /// </summary>
    public FormShipmentDeliveryColloScan(VMShipmentDeliveryProcess viewmodel)
      : base()
    {
      try
      {
        // IsProcessing is held true during setup and cleared in finally even if a step throws.
        // Exceptions are only logged, so the form still opens with whatever steps completed.
        IsProcessing = true;
        // The same view model is passed on to the confirm forms opened from here, so this form
        // must not dispose it.
        DisposeViewModelOnFormDispose = false;
        InitializeComponent();
        ViewModel = viewmodel;
        // This re-resolves the incoming current collo against this stop's list, matching on its
        // display number or on any of its codes. The grid's SelectedItem binding then points at an
        // item in the bound list. If nothing matches, ColloCurrent becomes null and no row is
        // preselected.
        if (viewmodel.ColloCurrent != null)
          ViewModel.ColloCurrent = ViewModel.StopCurrent.ColloList.FirstOrDefault(c => c.DisplayNumber == viewmodel.ColloCurrent.DisplayNumber ||
            (c.ColloCodeList != null && c.ColloCodeList.Exists(code => code.Code == viewmodel.ColloCurrent.DisplayNumber)));
        // Bindings must come before ApplyTableLayoutDataFound, because the table style's
        // MappingName reads gridColli.DataSource, which is set by the DataSource binding.
        SetDataBindings();
        ApplyTableLayoutDataFound();
        Text = Caption.FRM_ShipmentColloScan;
        TakePictureButton.Type = "Collo";
				TakePictureButton.toTempDirectory = true;
        // The status text is cleared so a message from an earlier screen does not carry over.
        ViewModel.StatusText = "";
				// A failed geo check only warns; the form stays usable.
				ValidateGeoPosition();
				// The initial highlight is applied only when a matching collo was found.
				if (this.ViewModel.ColloCurrent != null)
					this.Selection();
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

    private void SetDataBindings()
    {
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", true, DataSourceUpdateMode.OnPropertyChanged));
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged));
      lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "CCLabelText", true, DataSourceUpdateMode.OnPropertyChanged));
      txtValue.DataBindings.Add(new XBinding("Text", ViewModel, "ColloNumber", true, DataSourceUpdateMode.OnPropertyChanged));
      gridColli.DataBindings.Add(new XBinding("DataSource", ViewModel, "StopCurrent.ColloList", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      gridColli.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "ColloCurrent", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      lblAllValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjects", true, DataSourceUpdateMode.Never));
      lblDoneValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjectsDeliveredPicked", true, DataSourceUpdateMode.Never));
      btnDamaged.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsColloSelected", true, DataSourceUpdateMode.OnPropertyChanged));
      TakePictureButton.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsColloSelected", true, DataSourceUpdateMode.OnPropertyChanged));
      btnScanFinish.DataBindings.Add(new XBinding("Attention", ViewModel, "StopCurrent.ColloNotAllScanned", true, DataSourceUpdateMode.OnPropertyChanged));
    }

    public override void ApplyResources()
    {
      btnBack.Caption = Caption.BTN_Back;
      btnDamaged.Caption = Caption.BTN_SM_Damaged;
      btnScanFinish.Caption = Caption.BTN_Next;
      TakePictureButton.Caption = Caption.BTN_Photo;
      lblAll.Text = Resource.Common.Field_All;
      lblDone.Text = Resource.Common.Field_Edited;
    }

    private void ApplyTableLayoutDataFound()
    {
      // The division is applied to the current value, so it must run only once. It is called only
      // from the constructor. With a Multiplicator of 2, the row height goes from 32 to 16.
      gridColli.PreferredRowHeight /= DataStoreManager.Multiplicator;
      var ts = new DataGridTableStyle();
      ts.MappingName = gridColli.DataSource.GetType().Name;
      var dc = new ColloSymbolDataGridColumn();
      dc.MappingName = "ColloRef";
      dc.HeaderText = Resource.Common.Field_Status;
      // Sizes are divided by Multiplicator and truncated to int. With 2, the status width is 25,
      // the symbol 32x16, and the info column 144.
      dc.Width = (int)(50 / DataStoreManager.Multiplicator);
      dc.SymbolWidth = (int)(64 / DataStoreManager.Multiplicator);
      dc.SymbolHeight = (int)(32 / DataStoreManager.Multiplicator);
      dc.NullText = "-";
      ts.GridColumnStyles.Add(dc);
      var dc1 = new DataGridTextBoxColumn();
      dc1.MappingName = "ColloListInfo";
      dc1.HeaderText = Resource.Common.Field_SM_ColloInfo;
      dc1.Width = (int)(288 / DataStoreManager.Multiplicator);
      ts.GridColumnStyles.Add(dc1);
      gridColli.TableStyles.Clear();
      gridColli.TableStyles.Add(ts);
    }

		/// <summary>
		/// Every row is unselected first, so only the current row stays highlighted. With no rows,
		/// nothing is done.
		/// </summary>
		private void Selection()
		{
			if (gridColli.Count > 0)
			{
				for (int i = 0; i < gridColli.Count; i++)
					gridColli.UnSelect(i);
				gridColli.Select(gridColli.CurrentRowIndex);
			}
		}

    private void RefreshControls()
    {
      gridColli.Refresh();
      // Once all colli are scanned, focus moves to the Next button; otherwise it returns to the
      // text box for the next scan.
      if (!ViewModel.StopCurrent.ColloNotAllScanned)
      {
        btnScanFinish.Refresh();
        btnScanFinish.Focus();
      }
      else
      {
        btnScanFinish.Refresh();
        txtValue.Focus();
      }
    }

		private void ValidateGeoPosition()
		{
			if (!ViewModel.StopCurrent.ValidateGeoPosition())
			{
				ShowFormModal(new MessageBoxExtended(Resource.Common.Field_GeoCoordinates,Resource.SystemMessage.Message_GeoCoordinatesWrong,MessageBoxButtons.OK));
			}
		}

    #region Event Handling

    /// <summary>Catches text enter of Collo Number box to simulate "Scanner Event"</summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
    private void txtColloNumber_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter (character 13) in the text box is handled as a finished scan, so typed codes follow
      // the same path as scanned ones.
      if (e.KeyChar == 13)
        this.ViewModel_ScanFinished(sender, e);
    }

    /// <summary>
    /// Selects the Collo from the GRid
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void gridColli_Click(object sender, EventArgs e)
    {
      // A tap marks the current collo only when the row index is in range, a collo is current, the
      // tap-to-deliver config is set or test mode is on.
      if (ViewModel.StopCurrent != null && gridColli.Count > gridColli.CurrentRowIndex && ViewModel.ColloCurrent != null &&
        (Configuration.IsClientConfigSet(ClientConfigNames.BrariNor_SetDeliveredOnTap) || ConfigurationBase.IsTestMode))
      {
        ViewModel.SetColloDVD();
				RefreshControls();
      }
    }

    /// <summary>
    /// Cancels this form and returns to previous
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnBack_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Scrolls in list of the scanned Colli up
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnScrollUp_Click(object sender, EventArgs e)
    {
      // The old row is unselected before moving, so its highlight does not remain. Nothing happens
      // at the first row.
      if (gridColli.CurrentRowIndex > 0)
      {
				gridColli.UnSelect(gridColli.CurrentRowIndex);
				gridColli.CurrentRowIndex--;
			}
    }

    /// <summary>
    /// Scrolls in list of the scanned Colli down
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnScrollDown_Click(object sender, EventArgs e)
    {
      // Same as scrolling up; nothing happens at the last row.
      if (gridColli.CurrentRowIndex < gridColli.Count - 1)
      {
				gridColli.UnSelect(gridColli.CurrentRowIndex);
				gridColli.CurrentRowIndex++;
			}
    }

		/// <summary>
		/// Event records Collo as damaged
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnColloDamaged_Click(object sender, EventArgs e)
    {
      ViewModel.ColloSetStatusDMG();
			RefreshControls();
    }

    private void btnScanFinish_Click(object sender, EventArgs e)
    {
      // With colli still unscanned, the driver must confirm. No keeps the form open.
      if (ViewModel.StopCurrent.ColloNotAllScanned)
      {
        var messageBox = new MessageBoxExtended(Resource.Common.Field_DeliveryScan, Resource.SystemMessage.Message_DeliveryScanIncomplete,
          MessageBoxButtons.YesNo, true);
        ShowFormModal(messageBox);
        if (messageBox.DialogResult == DialogResult.No)
          return;
      }
			// The details form opens only when the config is set, ColloScanFinished is true and
			// details are required; otherwise the plain confirm form opens.
			if (Configuration.IsClientConfigSet(ClientConfigNames.BrariNor_ConfirmWithConfirmDetailsMask) &&
					ViewModel.StopCurrent.ColloScanFinished() && Core.Base.ConfigurationBase.DeliveryDetailsRequired)
				ShowForm(new FormShipmentDeliveryConfirmDetails(ViewModel));
			else
			  ShowForm(new FormShipmentDeliveryConfirm(ViewModel));
    }

    /// <summary>
    /// Triggers when a scan has finished
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void ViewModel_ScanFinished(object sender, EventArgs e)
    {
      // Scans are ignored while the form is not activated (bound to IsScannerEnabled) or when the
      // number is empty.
      if (IsActivated && !string.IsNullOrEmpty(ViewModel.ColloNumber))
      {
        int colloState = ViewModel.ColloScan();
        var animation = Configuration.GetClientConfig(ClientConfigNames.BrariNor_AnimateOnScan);
        // The previous scan's status text is cleared before this scan's outcome can set a new one.
        ViewModel.StatusText = "";
        // State 2 is handled whatever the animation setting. With the link-disabling config it
        // only sets a status text; otherwise the driver may create the collo.
        if (colloState == 2)
        {
          if (Configuration.IsClientConfigSet(ClientConfigNames.BrariNor_DisableAutomaticLinkingShipmentToUnknownSSC))
            ViewModel.StatusText = SystemMessage.Error_ColloNotFound;
          else if (ShowFormModal(new MessageBoxExtended(Resource.Common.Field_ColloSPN, Resource.SystemMessage.Message_ColloSPN,
            MessageBoxButtons.YesNo)) == DialogResult.Yes)
            ViewModel.ColloScanCreateSPNCollo();
        }
        else if (string.IsNullOrEmpty(animation) || !animation.ToLower().In("both", "delivery"))
        {
          if (colloState == 3)
          {
            //ST0015 Collo already assigned to a different SPN
            if (ShowFormModal(new MessageBoxExtended(Resource.Common.Field_WrongShipment, Resource.SystemMessage.Message_PackageDifferentShipment,
             MessageBoxButtons.YesNo)) == DialogResult.Yes)
              ViewModel.ColloScanRelinkShipment();
          }
          if (colloState == 4)
          {
            //ST0022 Receiver of SPN does not equals Receiver of SPN of the scanned collo
            if (Configuration.IsClientConfigSet(ClientConfigNames.BrariNor_DisplayOldReceiver))
            {
              // The old receiver is shown, and relinking offered, only with this config; otherwise
              // the message is informational and nothing is relinked.
              if (ShowFormModal(new MessageBoxExtended(Resource.Common.Field_WrongShipment,
                Resource.SystemMessage.Message_PackageDifferentReceiver + Environment.NewLine + Resource.SystemMessage.Message_OldReceiver + ":" +
                Environment.NewLine + this.ViewModel.OldReceiver + Environment.NewLine + Resource.SystemMessage.Message_PackageDifferentReceiverQuestion,
                MessageBoxButtons.YesNo)) == DialogResult.Yes)
                ViewModel.ColloScanRelinkShipment();
            }
            else
            ShowFormModal(new MessageBoxExtended(Resource.Common.Field_WrongShipment, Resource.SystemMessage.Message_PackageDifferentReceiver,
              MessageBoxButtons.OK));
          }
          if (colloState == 5)
          {
            //ST0027 SPN is already completed
            ShowFormModal(new MessageBoxExtended("", Resource.Common.Field_AlreadyCompleted, MessageBoxButtons.OK));
          }
          if (colloState == 6)
          {
            //ST0028 Collo already assigned to a different SPN
            if (ShowFormModal(new MessageBoxExtended(Resource.Common.Field_WrongShipment, Resource.SystemMessage.Message_ShipmentDifferentShipment,
              MessageBoxButtons.YesNo)) == DialogResult.Yes)
              ViewModel.ColloScanRelinkShipment();
          }
          if (colloState == 7)
          {
            //ST0029 Receiver of SPN does not equals Receiver of SPN of the scanned collo
            if (Configuration.IsClientConfigSet(ClientConfigNames.BrariNor_DisplayOldReceiver))
            {
              // Same as state 4, with the shipment-level message when the config is set. Without
              // it, the package-level message is shown.
              if (ShowFormModal(new MessageBoxExtended(Resource.Common.Field_WrongShipment,
                Resource.SystemMessage.Message_ShipmentDifferentReceiver + Environment.NewLine + Resource.SystemMessage.Message_OldReceiver + ":" +
              Environment.NewLine + this.ViewModel.OldReceiver + Environment.NewLine + Resource.SystemMessage.Message_PackageDifferentReceiverQuestion,
              MessageBoxButtons.YesNo)) == DialogResult.Yes)
                ViewModel.ColloScanRelinkShipment();
            }
            else
            ShowFormModal(new MessageBoxExtended(Resource.Common.Field_WrongShipment, Resource.SystemMessage.Message_PackageDifferentReceiver,
              MessageBoxButtons.OK));
          }
          if (colloState == 8)
          {
            //ST0036 SPN is already in the process of being delivered / collected
            ShowFormModal(new MessageBoxExtended("", Resource.SystemMessage.Message_ShipmentAlreadyProcessing, MessageBoxButtons.OK));
          }
        }
        // Selection and refresh run after every handled scan, whatever the state or answer.
        Selection();
        RefreshControls();
      }
    }

		/// <summary>
		/// Event, raised when Damaged Collo should get a picture
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ViewModel_TakePictureForDMGStatus(object sender, PictureTakenEventArgs e)
		{
			// The flag must be set before TakePicture, so that
			// TakePictureButton_PictureTakenCompleted skips SetPicture for this photo. That
			// handler resets the flag afterwards.
			_LinkMultimediaFileToColloDMGStatus = true;
			var tpb = new TakePictureButton();
			tpb.toTempDirectory = true;
			tpb.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
			bool success = tpb.TakePicture("Collo", e.Info);
			if (!success)
				_LinkMultimediaFileToColloDMGStatus = false; // If it was canceled or there was a problem, don't create a foto link.
			// Setting e.Cancel reports back to whoever raised TakePictureForDMGStatus. A cancelled
			// or failed picture cancels storing the damage.
			e.Cancel = !success; // If no success, we cancel the damage storage.
		}

    private void TakePictureButton_PictureTakenCompleted(Object sender, PictureTakenEventArgs e)
    {
      ViewModel.PictureFileName = e.FileName;
			if (!_LinkMultimediaFileToColloDMGStatus) // If we want to store picture under DMG status code, we will do so at button pressed,
				// and must have a new chance of filling a value for damage code if the picture was not taken for damaged collo
				ViewModel.SetPicture();
			// The flag is reset every time, so a later photo from the form's own picture button
			// goes through SetPicture again.
			_LinkMultimediaFileToColloDMGStatus = false;
    }

		/// <summary>
		/// Event, to check if picture button should be enabled
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
    private void TakePictureButton_PictureTakeStarted(Object sender, PictureTakenEventArgs e)
    {
      // A picture start is cancelled when the view model reports the button as disabled.
      e.Cancel = !ViewModel.IsPictureButtonEnabled();
    }

    private void lblShipmentInfo_Click(object sender, EventArgs e)
    {
      // With the extra-boxes config, an info form opens. Otherwise the delivery instruction takes
      // precedence over the goods description; if both are empty, nothing is shown.
      if (Configuration.IsClientConfigSet(ClientConfigNames.BrariNor_UseExtraBoxes))
        ShowForm(new FormShipmentColloScanInfo(ViewModel.StopCurrent));
      else
        if (!string.IsNullOrEmpty(ViewModel.ShipmentCurrent.DeliveryInstruction))
        {
          var messageBox = new MessageBoxExtended(Resource.Common.Field_DeliveryInstruction + ": ",
            ViewModel.ShipmentCurrent.DeliveryInstruction + Environment.NewLine + ViewModel.ShipmentCurrent.OUUnloadingPointAddress.AddressFormatted,
            MessageBoxButtons.OK);
          ShowForm(messageBox);
        }
        else if (!string.IsNullOrEmpty(ViewModel.ShipmentCurrent.GoodsDescription))
        {
          var messageBox = new MessageBoxExtended(Resource.Common.Field_Description + ": ",
            ViewModel.ShipmentCurrent.GoodsDescription, MessageBoxButtons.OK);
          ShowForm(messageBox);
        }
    }
    #endregion

    #region Genaral Utilities
    protected override void OnActivated(EventArgs e)
    {
      base.OnActivated(e);
      if (ViewModel != null)
      {
        // Handlers are added on activate and removed on deactivate, so only the foreground form
        // reacts to scans and photos. Both lists must stay in step, or handlers run twice.
        ViewModel.ScanFinished += new EventHandler(ViewModel_ScanFinished);
				ViewModel.TakePictureForDMGStatus += new EventHandler<PictureTakenEventArgs>(ViewModel_TakePictureForDMGStatus);
			}
      if (TakePictureButton != null)
      {
        TakePictureButton.PictureTakenCompleted += TakePictureButton_PictureTakenCompleted;
			  TakePictureButton.PictureTakeStarted += TakePictureButton_PictureTakeStarted;
      }
    }

    protected override void OnDeactivate(EventArgs e)
    {
      base.OnDeactivate(e);
      if (ViewModel != null)
      {
        ViewModel.ScanFinished -= ViewModel_ScanFinished;
        ViewModel.TakePictureForDMGStatus -= ViewModel_TakePictureForDMGStatus;
      }
      if (TakePictureButton != null)
      {
        TakePictureButton.PictureTakenCompleted -= TakePictureButton_PictureTakenCompleted;
				TakePictureButton.PictureTakeStarted -= TakePictureButton_PictureTakeStarted;
      }
    }

    /// <summary>
    /// This method is called if a child form was closed and should decice if a automatic close of this form should be triggered.
    /// </summary>
    /// <remarks>
    /// In order to allow the automatic close of the form the must be a preceeding call to TouchLastActivityTime() whep a action was
    /// performed.
    /// </remarks>
    public override bool CheckAutoCloseOnChildWindowClose()
    {
      // Returning true lets the framework close this form after a child closes, but only once the
      // current stop is completed.
      if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted)
        return true;
      return false;
    }

    #endregion
  }
}

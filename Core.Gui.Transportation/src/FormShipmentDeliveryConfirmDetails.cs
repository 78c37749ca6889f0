/*
 * Runs the delivery-confirmation details dialog, where the user picks a delivery sub-status from a
 * grid, can add a comment or photo, and then confirms. The grid, OK button, status bar and comment
 * box are bound to a VMShipmentDeliveryProcess that is passed in. Confirming checks the
 * automatic-mode rules. It then opens the next proof-of-delivery form (package type scan, cash on
 * delivery, receiver name or signature) or completes the stop directly, handing the same view
 * model to each follow-up form. The photo button's event handlers are attached only while this
 * form is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using JetBrains.Annotations;

namespace Core.Gui.Transportation
{
  public class FormShipmentDeliveryConfirmDetails : FormBase
  {
    private System.ComponentModel.IContainer components;
    private Core.Controls.LabelExtended lblComment;
    private Core.Controls.ButtonExtended btnScrollUp;
    private Core.Controls.ButtonExtended btnScrollDown;
    private Core.Controls.ButtonExtended btnBack;
    private Core.Controls.ButtonExtended btnComment;
    private Core.Controls.TextBoxExtended txtComment;
    private Core.Controls.DataGridExtended gridDVDSubStati;
    private Core.Controls.ButtonExtended btnOK;
    private Core.Controls.StatusBarExtended StatusBar;
    private Core.Gui.Base.TakePictureButton TakePictureButton;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliveryConfirmDetails));
      this.lblComment = new Core.Controls.LabelExtended();
      this.btnScrollUp = new Core.Controls.ButtonExtended();
      this.btnScrollDown = new Core.Controls.ButtonExtended();
      this.btnBack = new Core.Controls.ButtonExtended();
      this.btnComment = new Core.Controls.ButtonExtended();
      this.txtComment = new Core.Controls.TextBoxExtended();
      this.gridDVDSubStati = new Core.Controls.DataGridExtended();
      this.btnOK = new Core.Controls.ButtonExtended();
      this.StatusBar = new Core.Controls.StatusBarExtended();
      this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
      ((System.ComponentModel.ISupportInitialize)(this.gridDVDSubStati)).BeginInit();
      this.SuspendLayout();
      // 
      // lblComment
      // 
      this.lblComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.lblComment.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
      this.lblComment.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.lblComment.Location = new System.Drawing.Point(3, 127);
      this.lblComment.Name = "lblComment";
      this.lblComment.Rotate = false;
      this.lblComment.Size = new System.Drawing.Size(44, 21);
      this.lblComment.StyleName = "LabelDefault";
      this.lblComment.TabIndex = 1064;
      this.lblComment.TabStop = false;
      this.lblComment.Text = "Info:";
      this.lblComment.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
      this.lblComment.WordWrap = false;
      // 
      // btnScrollUp
      // 
      this.btnScrollUp.Attention = false;
      this.btnScrollUp.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.AttentionImage")));
      this.btnScrollUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.BackgroundImage")));
      this.btnScrollUp.Caption = "";
      this.btnScrollUp.CaptionMargin = 0;
      this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnScrollUp.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.DisabledImage")));
      this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnScrollUp.LabelWidth = 0;
      this.btnScrollUp.Location = new System.Drawing.Point(194, 3);
      this.btnScrollUp.Name = "btnScrollUp";
      this.btnScrollUp.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollUp.PressedImage")));
      this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
      this.btnScrollUp.StretchImage = true;
      this.btnScrollUp.StyleName = "ButtonDefault";
      this.btnScrollUp.TabIndex = 3;
      this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
      // 
      // btnScrollDown
      // 
      this.btnScrollDown.Attention = false;
      this.btnScrollDown.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.AttentionImage")));
      this.btnScrollDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.BackgroundImage")));
      this.btnScrollDown.Caption = "";
      this.btnScrollDown.CaptionMargin = 0;
      this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnScrollDown.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.DisabledImage")));
      this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
      this.btnScrollDown.LabelWidth = 0;
      this.btnScrollDown.Location = new System.Drawing.Point(194, 81);
      this.btnScrollDown.Name = "btnScrollDown";
      this.btnScrollDown.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnScrollDown.PressedImage")));
      this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
      this.btnScrollDown.StretchImage = true;
      this.btnScrollDown.StyleName = "ButtonDefault";
      this.btnScrollDown.TabIndex = 4;
      this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
      // 
      // btnBack
      // 
      this.btnBack.Attention = false;
      this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
      this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
      this.btnBack.Caption = "2";
      this.btnBack.CaptionMargin = 5;
      this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
      this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnBack.LabelWidth = 0;
      this.btnBack.Location = new System.Drawing.Point(3, 214);
      this.btnBack.Name = "btnBack";
      this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
      this.btnBack.Size = new System.Drawing.Size(40, 55);
      this.btnBack.StretchImage = true;
      this.btnBack.StyleName = "ButtonDefault";
      this.btnBack.TabIndex = 7;
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
      // 
      // btnComment
      // 
      this.btnComment.Attention = false;
      this.btnComment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnComment.BackgroundImage")));
      this.btnComment.Caption = "Text";
      this.btnComment.CaptionMargin = 5;
      this.btnComment.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnComment.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnComment.DisabledImage")));
      this.btnComment.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnComment.LabelWidth = 0;
      this.btnComment.Location = new System.Drawing.Point(130, 214);
      this.btnComment.Name = "btnComment";
      this.btnComment.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnComment.PressedImage")));
      this.btnComment.Size = new System.Drawing.Size(40, 55);
      this.btnComment.StretchImage = true;
      this.btnComment.StyleName = "ButtonDefault";
      this.btnComment.TabIndex = 5;
      this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
      // 
      // txtComment
      // 
      this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtComment.DisabledBackColor = System.Drawing.Color.FromArgb(128, 128, 128);
      this.txtComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
      this.txtComment.InvalidValueBackColor = System.Drawing.SystemColors.Window;
      this.txtComment.IsNumeric = false;
      this.txtComment.Location = new System.Drawing.Point(3, 145);
      this.txtComment.Multiline = true;
      this.txtComment.Name = "txtComment";
      this.txtComment.Size = new System.Drawing.Size(231, 65);
      this.txtComment.StyleName = "TextBoxDefault";
      this.txtComment.TabIndex = 5;
      // 
      // gridDVDSubStati
      // 
      this.gridDVDSubStati.BackColor = System.Drawing.Color.White;
      this.gridDVDSubStati.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
      this.gridDVDSubStati.ForeColor = System.Drawing.Color.Black;
      this.gridDVDSubStati.Location = new System.Drawing.Point(3, 0);
      this.gridDVDSubStati.Name = "gridDVDSubStati";
      this.gridDVDSubStati.SelectionBackColor = System.Drawing.Color.GreenYellow;
      this.gridDVDSubStati.SelectionForeColor = System.Drawing.Color.Black;
      this.gridDVDSubStati.Size = new System.Drawing.Size(185, 121);
      this.gridDVDSubStati.StyleName = "DataGridHeaderInvisible60";
      this.gridDVDSubStati.TabIndex = 1;
      this.gridDVDSubStati.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridDVDSubStati_KeyPress);
      // 
      // btnOK
      // 
      this.btnOK.Attention = false;
      this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
      this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
      this.btnOK.Caption = "1";
      this.btnOK.CaptionMargin = 5;
      this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
      this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
      this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
      this.btnOK.LabelWidth = 0;
      this.btnOK.Location = new System.Drawing.Point(194, 214);
      this.btnOK.Name = "btnOK";
      this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
      this.btnOK.Size = new System.Drawing.Size(40, 55);
      this.btnOK.StretchImage = true;
      this.btnOK.StyleName = "ButtonDefault";
      this.btnOK.TabIndex = 2;
      this.btnOK.Click += new System.EventHandler(this.btnDone_Click);
      // 
      // StatusBar
      // 
      this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
      this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.StatusBar.Location = new System.Drawing.Point(0, 270);
      this.StatusBar.Name = "StatusBar";
      this.StatusBar.Size = new System.Drawing.Size(240, 22);
      this.StatusBar.StyleName = "StatusBarDefault";
      this.StatusBar.TabIndex = 1079;
      this.StatusBar.TabStop = false;
      // 
      // TakePictureButton
      // 
      this.TakePictureButton.Caption = "p";
      this.TakePictureButton.CaptionMargin = 5;
      this.TakePictureButton.Location = new System.Drawing.Point(67, 214);
      this.TakePictureButton.Name = "TakePictureButton";
      this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
      this.TakePictureButton.TabIndex = 6;
      // 
      // FormShipmentDeliveryConfirmDetails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 294);
      this.Controls.Add(this.TakePictureButton);
      this.Controls.Add(this.StatusBar);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.gridDVDSubStati);
      this.Controls.Add(this.txtComment);
      this.Controls.Add(this.btnComment);
      this.Controls.Add(this.btnBack);
      this.Controls.Add(this.btnScrollDown);
      this.Controls.Add(this.btnScrollUp);
      this.Controls.Add(this.lblComment);
      this.Name = "FormShipmentDeliveryConfirmDetails";
      this.Text = "Zustelldetails";
      ((System.ComponentModel.ISupportInitialize)(this.gridDVDSubStati)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Set once in the constructor. The form does not dispose it, because the follow-up forms
    /// opened from btnDone_Click keep using the same instance.
    /// </summary>
    public VMShipmentDeliveryProcess ViewModel{ get; private set; }
    /// <summary>
    /// Konstruktor für die Maske zur Bestätigung der Zustellung von Sendungen inkl. POD-Pflichreferenzen
    /// </summary>
    public FormShipmentDeliveryConfirmDetails([JetBrains.Annotations.NotNull]VMShipmentDeliveryProcess viewmodel)
    {
      // Order matters: controls must exist before bindings are added, and the table style needs
      // the grid's bound DataSource to read its type name. Exceptions are only logged, so the form
      // can still open partly initialized; IsProcessing is cleared in every case.
      try
      {
        IsProcessing = true;
        DisposeViewModelOnFormDispose = false;
        InitializeComponent();
        ViewModel = viewmodel;
        SetDataBindings();
        ApplyTableLayoutDataFound();
        Text = Caption.FRM_ShipmentConfirmDetail;
        TakePictureButton.Type = "Shipment";
        TakePictureButton.toTempDirectory = true;
        ViewModel.StatusText = "";
        // Clears the initial highlight on row 0; OnLoad later selects row 0 again once the grid
        // has focus.
        if (gridDVDSubStati.VisibleRowCount > 0)
        {
          gridDVDSubStati.UnSelect(0);
        }
       ViewModel.InitDVDSubStatus();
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
      // IsActivated follows the view model's IsScannerEnabled. The grid's SelectedItem is two-way,
      // so moving the cursor updates DVDSubStatusListSelectedItem. The comment box binds the
      // nested path StopCurrent.Description.
      DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
      DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
      StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
      gridDVDSubStati.DataBindings.Add(new XBinding("DataSource", ViewModel, "DVDSubStatusList", false, DataSourceUpdateMode.Never));
      gridDVDSubStati.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "DVDSubStatusListSelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
      btnOK.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsButtonEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
      txtComment.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.Description", true, DataSourceUpdateMode.OnPropertyChanged));
    }

    /// <summary>
    /// Replaces the designer captions with localized ones.
    /// </summary>
    public override void ApplyResources()
    {
      btnBack.Caption = Caption.BTN_Back;
      btnComment.Caption = Caption.BTN_SM_Comment;
      btnOK.Caption = Caption.BTN_OK;
      TakePictureButton.Caption = Caption.BTN_Photo;
      lblComment.Text = Common.Field_Info + ":";
    }

    private void ApplyTableLayoutDataFound()
    {
      // Sizes are divided by DataStoreManager.Multiplicator using integer division; for example, a
      // multiplicator of 2 gives a column width of 340 / 2 = 170.
      gridDVDSubStati.PreferredRowHeight /= DataStoreManager.Multiplicator;
      const int statusFoundWidth = 340;
      // A null DataSource throws here, and the constructor's catch logs it.
      var dataGridTableStyle = new DataGridTableStyle { MappingName = (gridDVDSubStati.DataSource).GetType().Name };
      var columnStatus = new DataGridTextBoxColumn
                           {
                             MappingName = "Name",
                             HeaderText = Common.Field_Shipmentdetails,
                             Width = statusFoundWidth / DataStoreManager.Multiplicator,
                             NullText = "-",
                           };
      dataGridTableStyle.GridColumnStyles.Add(columnStatus);
      // Clearing first leaves exactly one table style, with the single "Name" column.
      gridDVDSubStati.TableStyles.Clear();
      gridDVDSubStati.TableStyles.Add(dataGridTableStyle);
      gridDVDSubStati.Refresh();
    }

    /// <summary>
    /// In test mode the view model is not touched, but CloseOnChildWindowClose still runs.
    /// </summary>
    public void CompleteStop()
    {
      if (!ConfigurationBase.IsTestMode)
      {
        ViewModel.StopComplete();
        // Index 0 is shown as the delivery count and index 1 as the pickup count. For example, [2,
        // 0] plays the error sound and shows Pickups: 0 and Deliveries: 2, and DialogResult is not
        // set to OK.
        List<int> noShipments = ViewModel.ShipmentsWithSameRecipient();
        if(noShipments[0] > 0 || noShipments[1] > 0)
        {
          SoundManager.PlayError();
          ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting+": "+
                        Environment.NewLine + Common.Field_Pickups+": " + noShipments[1] +
                        Environment.NewLine + Common.Field_Deliverys + ": " + noShipments[0],MessageBoxButtons.OK));
        }
        else
        {
          DialogResult=DialogResult.OK;
        }
      }
      CloseOnChildWindowClose();
    }

    private void btnScrollUp_Click(object sender, EventArgs e)
    {
      // Moves up only from index 1 or higher, first unselecting the current row so that only one
      // row stays highlighted.
      if(gridDVDSubStati.CurrentRowIndex > 0)
      {
        gridDVDSubStati.UnSelect(gridDVDSubStati.CurrentRowIndex);
        gridDVDSubStati.CurrentRowIndex--;
      }
    }

    private void btnScrollDown_Click(object sender, EventArgs e)
    {
      // The upper bound is Count - 1; with 5 rows the cursor stops at index 4.
      if(gridDVDSubStati.CurrentRowIndex < (gridDVDSubStati.Count-1))
      {
          gridDVDSubStati.UnSelect(gridDVDSubStati.CurrentRowIndex);
      gridDVDSubStati.CurrentRowIndex++;
      }
    }

    /// <summary>
    /// Cancels and resets the stop's selected sub-status to an empty SubStatus before closing.
    /// </summary>
    private void btnBack_Click(object sender, EventArgs e)
    {
      DialogResult=DialogResult.Cancel;
      ViewModel.StopCurrent.DVDSubStatusListSelectedItem = new SubStatus();
      ViewModel.StatusText = "";
      Close();
    }

    /// <summary>
    /// Confirm flow. First it settles automatic-mode sub-statuses. It stops early if a photo or
    /// description is still required or the not-OK reason dialog is cancelled. Otherwise it routes
    /// to the first applicable proof-of-delivery form, in the order the branches below are checked.
    /// </summary>
    private void btnDone_Click(object sender, EventArgs e)
    {
      if (!ViewModel.SubstatiAutomaticallyCalculated)
      {
        // Removes any automatically created statuses before they are recalculated.
        ViewModel.DeleteAutomaticallyCreatedStati();
      }
      if (ViewModel.AutoModeIsSelected && !ViewModel.SubstatiAutomaticallyCalculated) ViewModel.ShipmentsNOK = ViewModel.CalculateSubstatiAutomatically();
      // The user must provide the photo or comment first; re-raising IsButtonEnabled refreshes the
      // OK button's bound Enabled state.
      if ((ViewModel.AutoModeIsSelected && (ViewModel.IsDVDPhotoRequired || ViewModel.IsDVDDescriptionRequired))) 
      {
        ViewModel.RaisePropertyChanged("IsButtonEnabled");
        return;
      }

      if(ViewModel.AutoModeIsSelected &&( ViewModel.ShipmentsNOK?.Count > 0 && (ShowFormModal(new FormShipmentDeliveryNOKReason(ViewModel)) == DialogResult.Cancel))) return;

      // A valid sub-status needs an ID above 0; otherwise the user gets the status message in the
      // else branch.
      if ((ViewModel.StopCurrent != null) && (ViewModel.DVDSubStatusListSelectedItem != null) && (ViewModel.DVDSubStatusListSelectedItem.ID > 0))
      {
          // Priority order: package type scan, then a COD value above 0, then receiver checks, and
          // otherwise completion.
          if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PackageTypeScan))
          {
              // Only these two client IDs get FormShipmentPODReqPackageTypeScan; all others get
              // the New variant.
              if (ConfigurationBase.ClientID == 30 || ConfigurationBase.ClientID == 99020)
              {
                ShowForm(new FormShipmentPODReqPackageTypeScan(ViewModel));
              }
              else
              {
                ShowForm(new FormShipmentPODReqPackageTypeScanNew(ViewModel));
              }
          }
          else if (ViewModel.StopCurrent.ValueOfGoodsCOD > 0)
          {
            ShowForm(new FormShipmentPODReqCODCollect(ViewModel));
          }
          else if (ViewModel.DVDSubStatusListSelectedItem.IsReceiverRequired)
          {
            // With this client setting, signatures are checked before the receiver name. Without
            // it, the receiver name comes first. Digital signature and receiver name need both the
            // stop requirement and the sub-status flag (or the auto-mode requirement), while a
            // physical signature needs any one of its three conditions.
            if (Configuration.IsClientConfigSet(ClientConfigNames.ShipmentSignatureOrderChanged))
            {
              if ((ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.SignatureDigital) && ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement) || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.SignatureDigital))
              {
                ShowForm(new FormShipmentPODReqSignatureDigital(ViewModel));
              }
              else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.SignaturePhysical) || ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.SignaturePhysical))
              {
                ShowForm(new FormShipmentPODReqSignaturePhysical(ViewModel));
              }
              else if ((ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext) && ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement) || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.ReceiverCleartext))
              {
                ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
              }
              else
              {
                // With DialogScreenOff the stop is completed here, without the completion form.
                if (Configuration.IsClientConfigSet(ClientConfigNames.DialogScreenOff))
                {
                  CompleteStop();
                }
                else
                {
                  ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
                }
              }
            }
            else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext) && ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.ReceiverCleartext))
            {
              ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
            }
            else if ((ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.SignatureDigital) && ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement) || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.SignatureDigital))
            {
              ShowForm(new FormShipmentPODReqSignatureDigital(ViewModel));
            }
            else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.SignaturePhysical) || ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement || ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.SignaturePhysical))
            {
              ShowForm(new FormShipmentPODReqSignaturePhysical(ViewModel));
            }
            else
            {
              if (Configuration.IsClientConfigSet(ClientConfigNames.DialogScreenOff))
              {
                CompleteStop();
              }
              else
              {
                ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
              }
            }
          }
          else
          {
            if (Configuration.IsClientConfigSet(ClientConfigNames.DialogScreenOff))
            {
              CompleteStop();
            }
            else
            {
              ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
            }
          }
      }
      else
      {
        ViewModel.StatusText = SystemMessage.Message_InsertValidReason;
      }
    }

    /// <summary>
    /// The description-required flag is read from StopCurrent's selected sub-status; without a stop
    /// or selection the comment is optional.
    /// </summary>
    private void btnComment_Click(object sender, EventArgs e)
    {
      ExtendedInputForm comment;
      if (ViewModel.StopCurrent != null && ViewModel.StopCurrent.DVDSubStatusListSelectedItem != null)
      {
        comment = new ExtendedInputForm(lblComment.Text, txtComment.Text, true, ViewModel.StopCurrent.DVDSubStatusListSelectedItem.DescriptionRequirement);
      }
      else
      {
        comment = new ExtendedInputForm(lblComment.Text, txtComment.Text, true, false);
      }
      
      // The handler is removed after the modal form returns, so repeated clicks do not stack
      // handlers.
      comment.Finished += ChangeText;
      ShowFormModal(comment);
      comment.Finished -= ChangeText;
    }

    private void gridDVDSubStati_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Char 13 is Enter, which confirms only while OK would be enabled, so the keyboard cannot
      // bypass a disabled button.
      if ((e.KeyChar == 13) && (ViewModel.IsButtonEnabled))
      {
        btnDone_Click(sender, new EventArgs());
      }
    }

    /// <summary>
    /// Writing txtComment pushes the text into StopCurrent.Description through its binding.
    /// Re-raising IsButtonEnabled lets a now-satisfied description requirement enable OK.
    /// </summary>
    public void ChangeText(object sender, StringEventArgs e)
    {
      txtComment.Text = e.Text;
      ViewModel.RaisePropertyChanged("IsButtonEnabled");
    }

    #region Eventhandler for TakePictureButton

    /// <summary>
    /// A cancelled capture leaves the view model's picture unchanged.
    /// </summary>
    void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
    {
      if (!e.Cancel)
      {
        ViewModel.PictureFileName = e.FileName;
        ViewModel.SetPicture();
      }
    }

    /// <summary>
    /// Blocks the capture whenever the view model reports the picture button as not enabled.
    /// </summary>
    void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
    {
        e.Cancel = !ViewModel.IsPictureButtonEnabled();
    }

    #endregion

    /// <summary>
    /// Subscribing here and unsubscribing in OnDeactivate keeps exactly one subscription per
    /// activation, and child forms that are opened do not trigger these handlers.
    /// </summary>
    protected override void OnActivated(EventArgs e)
    {
      base.OnActivated(e);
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

    /// <summary>
    /// Gives the grid keyboard focus so that Enter reaches gridDVDSubStati_KeyPress.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      gridDVDSubStati.Focus();
      if (gridDVDSubStati.VisibleRowCount > 0)
      {
        gridDVDSubStati.Select(0);
      }
    }

    /// <summary>
    /// Called when a child form closes. A completed stop closes this form with OK, which passes the
    /// result back up the chain.
    /// </summary>
    public override bool CheckAutoCloseOnChildWindowClose()
    {
      if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted)
      {
        DialogResult = DialogResult.OK;
        return true;
      }
      return false;
    }
  }
}

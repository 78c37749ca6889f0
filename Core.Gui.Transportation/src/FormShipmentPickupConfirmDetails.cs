/*
 * Shows a pickup-confirmation screen where the user picks a sub-status from a grid, can edit a
 * comment and take a photo, and then moves on to the next proof-of-pickup step. The constructor
 * binds the controls to a VMShipmentPickupProcess, styles the grid and has the view model fill the
 * sub-status list. btnDone_Click picks the next form from the current stop's POP requirements, the
 * selected sub-status flags and the client ID, or finishes the stop directly through CompleteStop.
 * CheckAutoCloseOnChildWindowClose returns OK once the stop is completed. Picture events are wired
 * only while the form is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
    public class FormShipmentPickupConfirmDetails : FormBase
    {
        private IContainer components = null;
        private LabelExtended lblComment;
        private ButtonExtended btnScrollUp;
        private ButtonExtended btnScrollDown;
        private ButtonExtended btnBack;
        private ButtonExtended btnComment;
        private TextBoxExtended txtComment;
        private ButtonExtended btnOK;

        private DataGridExtended gridPUCSubStati;
        private StatusBarExtended StatusBar;
        private TakePictureButton TakePictureButton;

        /// <summary>
        /// The same instance is passed to every follow-up form created in btnDone_Click, so
        /// selections and stop state carry across the whole pickup flow.
        /// </summary>
        public VMShipmentPickupProcess ViewModel { get; private set; }

        public FormShipmentPickupConfirmDetails(VMShipmentPickupProcess viewmodel)
        {
            try
            {
                // IsProcessing stays true during setup and is reset in finally even on failure.
                // Exceptions are only logged, so the form can still open partly initialized.
                IsProcessing = true;
                DisposeViewModelOnFormDispose = false;

                InitializeComponent();
                // Assigned before SetDataBindings, because every binding uses ViewModel as its
                // source.
                ViewModel = viewmodel;
                Text = Caption.FRM_ShipmentPickupConfirmDetail;
                SetDataBindings();

                // Runs after the bindings, because it reads the grid's DataSource type name, which
                // only exists once PUCSubStatusList has been bound.
                ApplyTableLayoutDataFound();
                TakePictureButton.Type = "Shipment";
                TakePictureButton.toTempDirectory = true;

                // Clears the initial highlight on row 0 so no sub-status looks chosen before the
                // user picks one.
                if (gridPUCSubStati.VisibleRowCount > 0)
                {
                    gridPUCSubStati.UnSelect(0);
                }

                //Fill data grid with substati
                ViewModel.InitPUCSubStatus();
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
            // The form's IsProcessing and IsActivated follow the view model's IsProcessing and
            // IsScannerEnabled, and the status bar shows StatusText.
            DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.Never, ""));

            gridPUCSubStati.DataBindings.Add(new XBinding("DataSource", ViewModel, "PUCSubStatusList", false, DataSourceUpdateMode.OnValidation));
            // Two-way binding: a grid selection writes PUCSubStatusListSelectedItem, and
            // view-model changes move the grid selection.
            gridPUCSubStati.DataBindings.Add(new XBinding("SelectedItem", ViewModel, "PUCSubStatusListSelectedItem", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
            btnOK.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsButtonEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            // Binds the comment box to the current stop's Description, so text set here, including
            // by ChangeText, is written back on property change.
            txtComment.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.Description", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        public override void ApplyResources()
        {
            btnBack.Caption = Caption.BTN_Back;
            btnComment.Caption = Caption.BTN_SM_Comment;
            btnOK.Caption = Caption.BTN_Next;
            TakePictureButton.Caption = Caption.BTN_Photo;
            lblComment.Text = Common.Field_Info + ":";
        }

        //Die Gridsalten abhängig der Auflösung gestalten
        private void ApplyTableLayoutDataFound()
        {
            // Integer division scales for the display. With a Multiplicator of 2, the 340 column
            // width below becomes 170.
            gridPUCSubStati.PreferredRowHeight = gridPUCSubStati.PreferredRowHeight / DataStoreManager.Multiplicator;
            //Header Layout
            DataGridTableStyle DataGridLayout = new DataGridTableStyle();
            // A DataGrid applies a table style only when MappingName matches the bound list's type
            // name, so the "Name" column style depends on this.
            DataGridLayout.MappingName = gridPUCSubStati.DataSource.GetType().Name;

            DataGridTextBoxColumn dataGridNameColumnStyle = new DataGridTextBoxColumn();
            dataGridNameColumnStyle.MappingName = "Name";
            dataGridNameColumnStyle.HeaderText = Common.Field_Shipmentdetails;
            dataGridNameColumnStyle.Width = 340 / DataStoreManager.Multiplicator;
            dataGridNameColumnStyle.NullText = "-";
            DataGridLayout.GridColumnStyles.Add(dataGridNameColumnStyle);

            gridPUCSubStati.TableStyles.Clear();
            gridPUCSubStati.TableStyles.Add(DataGridLayout);
        }

        public void CompleteStop()
        {
            // The stop is completed before the same-shipper counts are read.
            ViewModel.StopComplete();

            List<int> shipmentPieceCounts = ViewModel.ShipmentsWithSameShipper();
            // Per the message text, index 0 holds deliveries and index 1 holds pickups. A result
            // of [2, 0] shows "Pickups: 0" and "Deliveries: 2" with an error sound.
            if (shipmentPieceCounts[0] > 0 || shipmentPieceCounts[1] > 0) // PopupText for further Shipments with same Shipper
            {
                SoundManager.PlayError();
                ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine + Common.Field_Pickups + ": " + shipmentPieceCounts[1] + Environment.NewLine + Common.Field_Deliverys + ": " + shipmentPieceCounts[0], MessageBoxButtons.OK));
            }

            CloseOnChildWindowClose();
        }



        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Stops at the first row. The current row is unselected first so the old highlight
            // does not stay behind.
            if (gridPUCSubStati.CurrentRowIndex > 0)
            {
                gridPUCSubStati.UnSelect(gridPUCSubStati.CurrentRowIndex);
                gridPUCSubStati.CurrentRowIndex -= 1;
            }
        }

        private void gridPUCSubStati_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the grid acts like the Next button.
            if (e.KeyChar == '\r')
            {
                btnDone_Click(sender, new EventArgs());
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // The upper bound is Count - 1. With 3 rows the index can reach 2 at most.
            if (gridPUCSubStati.CurrentRowIndex < gridPUCSubStati.Count - 1)
            {
                gridPUCSubStati.UnSelect(gridPUCSubStati.CurrentRowIndex);
                gridPUCSubStati.CurrentRowIndex += 1;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Replaces the selection with a new SubStatus object and clears the status text before
            // closing with Cancel.
            ViewModel.PUCSubStatusListSelectedItem = new SubStatus();
            this.ViewModel.StatusText = "";
            CloseOnChildWindowClose();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Needs a current stop and a selected sub-status with a positive ID. Otherwise only a
            // status message asks for a valid reason.
            if (ViewModel.StopCurrent != null && ViewModel.PUCSubStatusListSelectedItem != null && ViewModel.PUCSubStatusListSelectedItem.ID > 0)
            {
                // A scan requirement takes priority over every other step. Client 30 gets
                // FormShipmentPOPReqPackageTypeScan and all other clients get the ...New variant.
                if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.Scan))
                {
                    if (ConfigurationBase.ClientID == 30)
                        this.ShowForm(new FormShipmentPOPReqPackageTypeScan(ViewModel));
                    else
                        this.ShowForm(new FormShipmentPOPReqPackageTypeScanNew(ViewModel));
                }
                else
                {
                    // For clients 30 and 110 the signature is checked before the receiver
                    // cleartext. All other clients use the reverse order. Each step needs both the
                    // stop's requirement and the matching flag on the selected sub-status.
                    if (ConfigurationBase.ClientID == 30 ||
                        ConfigurationBase.ClientID == 110)
                    {
                        // Receiver Cleartext and Signature
                        if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.Signature) && ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement)
                        {
                            this.ShowForm(new FormShipmentPOPReqSignatureDigital(ViewModel));
                        }
                        else
                            // Receiver Cleartext and Signature
                            if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartext) && ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement)
                        {
                            this.ShowForm(new FormShipmentPOPReqReceiverCleartext(ViewModel));
                        }
                        else
                        {
                            // With SkipCompletionMessage set, the stop is finished here at once
                            // instead of showing FormShipmentPickupCompletion.
                            if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.SkipCompletionMessage))
                            {
                                CompleteStop();
                            }
                            else
                            {
                                // Zustellung abgeschlossen
                                this.ShowForm(new FormShipmentPickupCompletion(ViewModel));
                            }
                        }
                    }
                    else
                    {
                        // Receiver Cleartext and Signature
                        if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.ReceiverCleartext) && ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement)
                        {
                            this.ShowForm(new FormShipmentPOPReqReceiverCleartext(ViewModel));
                        }
                        else
                            // Receiver Cleartext and Signature
                            if (ViewModel.StopCurrent.ValidatePOPRequirements(POPRequirements.Signature) && ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement)
                        {
                            this.ShowForm(new FormShipmentPOPReqSignatureDigital(ViewModel));
                        }
                        else
                        {
                            // Same fallback as the client 30/110 branch: finish directly or show
                            // the completion form.
                            if (Core.ViewModel.Configuration.IsClientConfigSet(ClientConfigNames.SkipCompletionMessage))
                            {
                                CompleteStop();
                            }
                            else
                            {
                                // Zustellung abgeschlossen
                                this.ShowForm(new FormShipmentPickupCompletion(ViewModel));
                            }
                        }
                    }
                }
            }
            else
            {
                ViewModel.StatusText = SystemMessage.Message_InsertValidReason;
            }
        }

        private void btnComment_Click(object sender, EventArgs e)
        {
            // The input form gets the current label and comment text. Its last argument comes from
            // the sub-status's DescriptionRequirement when a stop and a selection exist, and is
            // false otherwise.
            ExtendedInputForm InputForm;
            //Comment nur unbedingt für den Empfänger notwendig
            if (ViewModel.StopCurrent != null && ViewModel.PUCSubStatusListSelectedItem != null)
                InputForm = new ExtendedInputForm(lblComment.Text, txtComment.Text, true, ViewModel.PUCSubStatusListSelectedItem.DescriptionRequirement);
            else
                InputForm = new ExtendedInputForm(lblComment.Text, txtComment.Text, true, false);

            // The handler is attached only around the modal display and removed once ShowFormModal
            // returns, so repeated clicks do not add handlers.
            InputForm.Finished += new EventHandler<StringEventArgs>(ChangeText);
            ShowFormModal(InputForm);
            InputForm.Finished -= new EventHandler<StringEventArgs>(ChangeText);

            // Forces IsButtonEnabled to be read again so btnOK's Enabled binding reflects the
            // edited comment.
            ViewModel.RaisePropertyChanged("IsButtonEnabled");
        }

        public void ChangeText(object sender, StringEventArgs e)
        {
            // Setting the text flows through the binding into StopCurrent.Description.
            txtComment.Text = e.Text;
        }

        private void TakePictureButton_PictureTakenCompleted(object sender, PictureTakenEventArgs e)
        {
            // The file name is stored before SetPicture is called.
            ViewModel.PictureFileName = e.FileName;
            ViewModel.SetPicture();
        }

        private void TakePictureButton_PictureTakeStarted(object sender, PictureTakenEventArgs e)
        {
            // Cancels the capture before it starts whenever the view model reports the picture
            // button as disabled.
            e.Cancel = !ViewModel.IsPictureButtonEnabled();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Handlers are added on each activation and removed in OnDeactivate. This pairing
            // keeps them from stacking and limits picture events to the active form.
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
            // Reports OK and true only when the current stop is completed. A missing view model or
            // stop returns false.
            if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted)
            {
                DialogResult = DialogResult.OK;
                return true;
            }

            return false;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the fixed 240x294 client area. The captions set here are replaced by
        /// ApplyResources, and btnOK's click runs btnDone_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (FormShipmentPickupConfirmDetails));
            this.lblComment = new Core.Controls.LabelExtended();
            this.btnScrollUp = new Core.Controls.ButtonExtended();
            this.btnScrollDown = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.btnComment = new Core.Controls.ButtonExtended();
            this.txtComment = new Core.Controls.TextBoxExtended();
            this.btnOK = new Core.Controls.ButtonExtended();
            this.gridPUCSubStati = new Core.Controls.DataGridExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.TakePictureButton = new Core.Gui.Base.TakePictureButton();
            ((System.ComponentModel.ISupportInitialize) (this.gridPUCSubStati)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComment
            // 
            this.lblComment.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblComment.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (220)))),
                ((int) (((byte) (220)))));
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
            this.btnScrollUp.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnScrollUp.BackgroundImage")));
            this.btnScrollUp.Caption = "";
            this.btnScrollUp.CaptionMargin = 0;
            this.btnScrollUp.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollUp.DisabledImage = ((System.Drawing.Image) (resources.GetObject("btnScrollUp.DisabledImage")));
            this.btnScrollUp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollUp.LabelWidth = 0;
            this.btnScrollUp.Location = new System.Drawing.Point(194, 3);
            this.btnScrollUp.Name = "btnScrollUp";
            this.btnScrollUp.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnScrollUp.PressedImage")));
            this.btnScrollUp.Size = new System.Drawing.Size(40, 40);
            this.btnScrollUp.StretchImage = true;
            this.btnScrollUp.StyleName = "ButtonDefault";
            this.btnScrollUp.TabIndex = 3;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.Attention = false;
            this.btnScrollDown.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnScrollDown.BackgroundImage")));
            this.btnScrollDown.Caption = "";
            this.btnScrollDown.CaptionMargin = 0;
            this.btnScrollDown.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnScrollDown.DisabledImage = ((System.Drawing.Image) (resources.GetObject("btnScrollDown.DisabledImage")));
            this.btnScrollDown.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnScrollDown.LabelWidth = 0;
            this.btnScrollDown.Location = new System.Drawing.Point(194, 81);
            this.btnScrollDown.Name = "btnScrollDown";
            this.btnScrollDown.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnScrollDown.PressedImage")));
            this.btnScrollDown.Size = new System.Drawing.Size(40, 40);
            this.btnScrollDown.StretchImage = true;
            this.btnScrollDown.StyleName = "ButtonDefault";
            this.btnScrollDown.TabIndex = 4;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "Back";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image) (resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 214);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 7;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnComment
            // 
            this.btnComment.Attention = false;
            this.btnComment.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnComment.BackgroundImage")));
            this.btnComment.Caption = "Comment";
            this.btnComment.CaptionMargin = 5;
            this.btnComment.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnComment.DisabledImage = ((System.Drawing.Image) (resources.GetObject("btnComment.DisabledImage")));
            this.btnComment.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnComment.LabelWidth = 0;
            this.btnComment.Location = new System.Drawing.Point(132, 214);
            this.btnComment.Name = "btnComment";
            this.btnComment.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnComment.PressedImage")));
            this.btnComment.Size = new System.Drawing.Size(40, 55);
            this.btnComment.StretchImage = true;
            this.btnComment.StyleName = "ButtonDefault";
            this.btnComment.TabIndex = 6;
            this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.DisabledBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))), ((int) (((byte) (128)))),
                ((int) (((byte) (128)))));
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
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image) (resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "Next";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image) (resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(194, 214);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image) (resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // gridPUCSubStati
            // 
            this.gridPUCSubStati.BackColor = System.Drawing.Color.White;
            this.gridPUCSubStati.BackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (128)))),
                ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.gridPUCSubStati.ForeColor = System.Drawing.Color.Black;
            this.gridPUCSubStati.Location = new System.Drawing.Point(3, 0);
            this.gridPUCSubStati.Name = "gridPUCSubStati";
            this.gridPUCSubStati.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.gridPUCSubStati.SelectionForeColor = System.Drawing.Color.Black;
            this.gridPUCSubStati.Size = new System.Drawing.Size(185, 121);
            this.gridPUCSubStati.StyleName = "DataGridHeaderInvisible60";
            this.gridPUCSubStati.TabIndex = 1;
            this.gridPUCSubStati.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridPUCSubStati_KeyPress);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (95)))), ((int) (((byte) (89)))),
                ((int) (((byte) (85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1081;
            this.StatusBar.TabStop = false;
            // 
            // TakePictureButton
            // 
            this.TakePictureButton.Caption = "p";
            this.TakePictureButton.CaptionMargin = 5;
            this.TakePictureButton.Location = new System.Drawing.Point(70, 214);
            this.TakePictureButton.Name = "TakePictureButton";
            this.TakePictureButton.Size = new System.Drawing.Size(40, 55);
            this.TakePictureButton.TabIndex = 1088;
            // 
            // FormShipmentPickupConfirmDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.TakePictureButton);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.gridPUCSubStati);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnComment);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnScrollDown);
            this.Controls.Add(this.btnScrollUp);
            this.Controls.Add(this.lblComment);
            this.Name = "FormShipmentPickupConfirmDetails";
            this.Text = "Zustelldetails";
            ((System.ComponentModel.ISupportInitialize) (this.gridPUCSubStati)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

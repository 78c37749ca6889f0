/*
 * Collects the receiver's name for the current stop of a delivery process and then sends the user
 * on to the next delivery step. The text box is bound two-way to StopCurrent.ReceiverClearText and
 * can be filled in three ways: by typing, from an on-screen letter keyboard built at runtime, or
 * from an auto-complete list taken from shipment custom data. OK checks the name's length and then
 * opens a digital-signature form, a physical-signature form or the delivery completion form, or it
 * completes the stop directly, depending on client configuration and POD requirements. The same
 * view model is passed to every child form, and this form does not dispose it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Base;
using Core.Gui.Base;
using System.Linq;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Transportation;
using DataService = Core.ViewModel.DataService;
using Core.Controls;

namespace Core.Gui.Transportation
{
    public partial class FormShipmentPODReqReceiverCleartext : FormBase
    {
        /// <summary>
        /// Set once in the constructor and shared with every form opened from here, so anything a
        /// child form changes is visible here.
        /// </summary>
        public VMShipmentDeliveryProcess ViewModel { get; private set; }

        public FormShipmentPODReqReceiverCleartext(VMShipmentDeliveryProcess viewmodel)
            :base()
        {
            // Setup errors are logged and shown in a message box instead of being thrown, so the
            // form may open partly initialized; IsProcessing is still reset in finally.
            try
            {
                this.IsProcessing = true;
                this.DisposeViewModelOnFormDispose = false;

                // Initialize Component
                InitializeComponent();

                // Support ViewModel
                this.ViewModel = viewmodel;

                //Enable auto-complete feature for text box
                this.txtReceiverCleartext.IsAutoCompleteEnabled = true;

                //// Check If Auto-Complete is Enabled
                if (Configuration.IsClientConfigSet(ClientConfigNames.UsingAutoCompleteReceiverCleartext))
                {
                    // With auto-complete configured, the receiver text is prefilled from the first
                    // suggestion; otherwise the view model sets its initial value itself.
                    InitTextBox();
                }
                else
                    this.ViewModel.InitReceiverCleartext();

                // Init Captions of Controls
                this.Text = Resource.Caption.FRM_ReceiverCleartext;

                // DataBindings
                this.SetDataBindings();
                // Builds 26 letter keys plus the Leer and BackSp keys that RenderControls appends,
                // in rows of six. This uses the form Width, so it must run after
                // InitializeComponent.
                this.RenderControls("A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z", 6);
                this.ViewModel.StatusText = "";

                // Only the client whose ID is 2040 sees the receipt button; the designer hides it
                // for everyone else.
                if (ConfigurationBase.ClientID == 2040)
                {
                    this.btnReceipt.Visible = true;
                }
                
                // Set Focus to text box
                this.txtReceiverCleartext.Focus();
                this.txtReceiverCleartext.SelectAll();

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
        /// OK and Receipt take their Enabled and Attention states from the stop's empty/not-empty
        /// flags, so both buttons follow the bound receiver text as it changes.
        /// </summary>
        private void SetDataBindings()
        {
            // IsProcessing of the ViewModel will be used
            // to enable / disable the form
            this.DataBindings.Add(
                new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false,
                    DataSourceUpdateMode.OnPropertyChanged));
            // The form's activation follows the view model's scanner-enabled flag.
            this.DataBindings.Add(
              new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false,
                  DataSourceUpdateMode.OnPropertyChanged));

            this.StatusBar.DataBindings.Add(
                new XBinding("Text", this.ViewModel, "StatusText", true,
                    DataSourceUpdateMode.Never, ""));

            this.txtReceiverCleartext.DataBindings.Add(
                new XBinding("Text", this.ViewModel, "StopCurrent.ReceiverClearText", true,
                    DataSourceUpdateMode.OnPropertyChanged));

            this.btnReceipt.DataBindings.Add(
                new XBinding("Attention", this.ViewModel, "StopCurrent.ReceiverClearTextEmpty", true,
                    DataSourceUpdateMode.OnPropertyChanged));

            this.btnReceipt.DataBindings.Add(
                new XBinding("Enabled", this.ViewModel, "StopCurrent.ReceiverClearTextNotEmpty", true,
                    DataSourceUpdateMode.OnPropertyChanged));

            this.btnOK.DataBindings.Add(
              new XBinding("Attention", this.ViewModel, "StopCurrent.ReceiverClearTextEmpty", true,
                  DataSourceUpdateMode.OnPropertyChanged));

            this.btnOK.DataBindings.Add(
                new XBinding("Enabled", this.ViewModel, "StopCurrent.ReceiverClearTextNotEmpty", true,
                    DataSourceUpdateMode.OnPropertyChanged));
        }


        /// <summary>
        /// Replaces the captions set in the designer with localized ones.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnBack.Caption = Resource.Caption.BTN_Back;
            this.btnOK.Caption = Resource.Caption.BTN_OK;
            this.btnReceipt.Caption = Caption.BTN_Document;
            this.btnResetReceiver.Caption = Caption.BTN_Delete;
        }

        /// <summary>
        /// Places buttons left to right from (5,30) and starts a new row after numberOfCells
        /// buttons. Leer and BackSp are twice as wide but still count as one cell. Integer division
        /// applies: if Width is 240, a cell is 230/6 = 38 wide and 34 high, and a wide key is 38*2
        /// = 76. The 28 keys fill four rows of A–X, then a fifth row of Y, Z, Leer at x=81 and
        /// BackSp at x=157, which ends at 233.
        /// </summary>
        public void RenderControls(string buttons, int numberOfCells)
        {
            buttons += ",Leer,BackSp";
           
            int tempint = 1;
            int locx = 5;
            int locy = 30;
            int cellWidth = (this.Width - 10) / numberOfCells;
            int cellHeight = cellWidth - 4;

            string[] dataName = buttons.Split(',');
            Button buttonProc;

            foreach (string s in dataName)
            {
                buttonProc = new System.Windows.Forms.Button();

                buttonProc.Location = new System.Drawing.Point(locx, locy);
                // Every key gets the same Name and TabIndex; buttonDraw_Click tells the keys apart
                // only by their Text.
                buttonProc.Name = "button1";
                if (s == "Leer" || s == "BackSp")
                {
                     cellWidth = ((this.Width - 10)) / numberOfCells * 2;//for the space button
                }
                else
                {
                    cellWidth = ((this.Width - 10)) / numberOfCells;
                }

                buttonProc.Size = new System.Drawing.Size(cellWidth, cellHeight);
                buttonProc.TabIndex = 1;
                buttonProc.Text = s;
                buttonProc.Click += new System.EventHandler(buttonDraw_Click);
                buttonProc.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
                buttonProc.ForeColor = System.Drawing.Color.White;
                this.Controls.Add(buttonProc);

                if (tempint == numberOfCells)
                {
                    locy += cellHeight;
                    locx = 5;
                    tempint = 1;
                }
                else
                {
                    locx += cellWidth;
                    tempint++;
                }
            }


        }

        /// <summary>
        /// Splits the shipment's CustomDataVC1 on '|' into suggestions and selects the first one,
        /// so "x|y" gives two entries and the text "x". A null or empty value leaves both the list
        /// and the text unchanged.
        /// </summary>
        public void InitTextBox()
        {
            if(!string.IsNullOrEmpty(this.ViewModel.StopCurrent.CurrentShipment.CustomDataVC1))
            {
                var list = this.ViewModel.StopCurrent.CurrentShipment.CustomDataVC1.Split('|').ToList();

                txtReceiverCleartext.AutoCompleteList = list;

                this.ViewModel.StopCurrent.ReceiverClearText = 
                    txtReceiverCleartext.AutoCompleteList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Completes the stop, then asks for the counts of other shipments to the same recipient.
        /// Index 0 is shown as deliveries and index 1 as pickups. If either count is above zero, an
        /// error sound plays and a modal notice appears before this form closes.
        /// </summary>
        public void CompleteStop()
        {
            ViewModel.StopComplete();
            List<int> checkFurther = ViewModel.ShipmentsWithSameRecipient();
            if (checkFurther[0] > 0 || checkFurther[1] > 0)
            {
                SoundManager.PlayError();
                this.ShowFormModal(new MessageBoxExtended(
                Resource.Common.Field_Info,
                Resource.SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine +
                Resource.Common.Field_Pickups + ": " + checkFurther[1] + Environment.NewLine +
                Resource.Common.Field_Deliverys + ": " + checkFurther[0]));
            }
            this.CloseOnChildWindowClose();
        }

        /// <summary>
        /// Enter only moves focus to OK; it does not click it.
        /// </summary>
        private void txtReceiverCleartext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check pressed key
            if (e.KeyChar == (char)Keys.Enter)
            {
               btnOK.Focus();
            }
        }

        /// <summary>
        /// Names under three characters are rejected, so "Al" fails and "Ali" passes. When the
        /// GNDTransactionOnHOST setting is on, both signature branches are skipped. With no
        /// sub-status selected, or with ID 0, a digital POD requirement alone leads to the digital
        /// form. A sub-status with ID above 0 leads there only if it also requires a digital
        /// signature. A physical signature is required by the POD, by a selected sub-status with ID
        /// above 0, or by auto mode. If no signature is needed, the AutoCompleteReceiverCleartext
        /// setting decides between completing the stop here and opening the completion form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ViewModel.StopCurrent.ReceiverClearText.Length < 3)
            {
                ViewModel.StatusText = SystemMessage.Message_NameTooShort;
                return;
            }

            if (!Configuration.IsClientConfigSet(ClientConfigNames.GNDTransactionOnHOST) && (
                (ViewModel.StopCurrent.ValidatePODRequirements(DataService.PODRequirements.DigitalSignature) &&
                (ViewModel.DVDSubStatusListSelectedItem == null
                || ViewModel.DVDSubStatusListSelectedItem.ID == 0
                || ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement)) ||
                (ViewModel.StopCurrent.AutoModeRequires(DataService.StatusRequirements.DigitalSignature))))
            {
                ShowForm(new FormShipmentPODReqSignatureDigital(ViewModel));
            }
            else 
                if (!Configuration.IsClientConfigSet(ClientConfigNames.GNDTransactionOnHOST) && (
                ViewModel.StopCurrent.ValidatePODRequirements(DataService.PODRequirements.PhysicalSignature) ||
                (ViewModel.DVDSubStatusListSelectedItem != null
                && ViewModel.DVDSubStatusListSelectedItem.ID > 0
                && ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement) ||
                ViewModel.StopCurrent.AutoModeRequires(DataService.StatusRequirements.PhysicalSignature)))
            {
                ShowForm(new FormShipmentPODReqSignaturePhysical(ViewModel));
            }
            else if (Configuration.IsClientConfigSet(ClientConfigNames.AutoCompleteReceiverCleartext))
            {
                CompleteStop();
            }
            else
            ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only Leer is turned into a space; BackSp and the letter keys pass their own text to
        /// InsertString. Focus then returns to the text box so typing can continue.
        /// </summary>
        void buttonDraw_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            switch (button.Text)
            {
                case "Leer":
                    this.txtReceiverCleartext.InsertString(" ");
                    break;
                case "BackSp":
                    this.txtReceiverCleartext.InsertString("BackSp");
                    break;
                default:
                    this.txtReceiverCleartext.InsertString(button.Text);
                    break;
            }
            
            this.txtReceiverCleartext.Focus();
            this.Refresh();

        }

        /// <summary>
        /// Uses the same three-character rule as OK, then always opens the physical-signature form,
        /// whatever the POD requirements say.
        /// </summary>
        private void btReceipt_Click(object sender, EventArgs e)
        {
            if (ViewModel.StopCurrent.ReceiverClearText.Length < 3)
            {
                this.ViewModel.StatusText = Resource.SystemMessage.Message_NameTooShort;
                return;
            }
            this.ShowForm(new FormShipmentPODReqSignaturePhysical(this.ViewModel));
        }

        /// <summary>
        /// Clears the bound property; the bindings then update the text box and the states of the
        /// OK and Receipt buttons.
        /// </summary>
        private void btnResetReceiver_Click(object sender, EventArgs e)
        {
            this.ViewModel.StopCurrent.ReceiverClearText = "";
        }

        /// <summary>
        /// True only when a view model and a current stop both exist and the stop is completed; any
        /// null gives false.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            if (ViewModel != null && ViewModel.StopCurrent != null &&
                ViewModel.StopCurrent.IsCompleted)
                return true;
            else
                return false;
        }
    }


}

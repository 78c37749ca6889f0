/*
 * Lets the user enter the receiver's name for the current stop of a VMShipmentPickupProcess,
 * either by typing or on a letter keyboard built at runtime, and then moves on to the next step of
 * the pickup. The constructor fills the field from the view model, binds the form and buttons to
 * view-model properties, and lays out the keyboard; each keyboard click inserts its caption into
 * the text box. The OK handler checks the entered name, then opens a digital signature form or a
 * completion form, or completes the stop directly, depending on client settings. The view model is
 * shared with the forms opened from here, so it is not disposed with this form.
 */
namespace Core.Gui.Transportation
{
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Linq;
	using Core.Base;
	using Core.Resource;
	using Core.Controls;
    using Core.ViewModel;
    using Core.ViewModel.Transportation;
    using DataService = Core.ViewModel.DataService;
	using Core.Gui.Base;

	public class FormShipmentPOPReqReceiverCleartext : FormBase
	{
        #region Controls
        private System.ComponentModel.IContainer components;
        private ButtonExtended btnOK;
        private ButtonExtended btnBack;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnResetReceiver;
        private TextBoxExtended txtReceiverCleartext;
         #endregion

        #region VM
        /// <summary>
        /// Assigned only in the constructor and handed on to every form this one opens.
        /// </summary>
        public VMShipmentPickupProcess ViewModel { get; private set; }
        #endregion

        #region  Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPOPReqReceiverCleartext));
            this.btnOK = new Core.Controls.ButtonExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnResetReceiver = new Core.Controls.ButtonExtended();
            this.txtReceiverCleartext = new Core.Controls.TextBoxExtended();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Attention = false;
            this.btnOK.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnOK.AttentionImage")));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Caption = "11";
            this.btnOK.CaptionMargin = 5;
            this.btnOK.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnOK.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnOK.DisabledImage")));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnOK.LabelWidth = 0;
            this.btnOK.Location = new System.Drawing.Point(197, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
            this.btnOK.Size = new System.Drawing.Size(40, 55);
            this.btnOK.StretchImage = true;
            this.btnOK.StyleName = "ButtonDefault";
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "11";
            this.btnBack.CaptionMargin = 5;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(3, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 55);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 4;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 270);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1074;
            this.StatusBar.TabStop = false;
            // 
            // btnResetReceiver
            // 
            this.btnResetReceiver.Attention = false;
            this.btnResetReceiver.AttentionImage = null;
            this.btnResetReceiver.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.BackgroundImage")));
            this.btnResetReceiver.Caption = "11";
            this.btnResetReceiver.CaptionMargin = 5;
            this.btnResetReceiver.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnResetReceiver.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.DisabledImage")));
            this.btnResetReceiver.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnResetReceiver.LabelWidth = 0;
            this.btnResetReceiver.Location = new System.Drawing.Point(141, 215);
            this.btnResetReceiver.Name = "btnResetReceiver";
            this.btnResetReceiver.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnResetReceiver.PressedImage")));
            this.btnResetReceiver.Size = new System.Drawing.Size(40, 55);
            this.btnResetReceiver.StretchImage = true;
            this.btnResetReceiver.StyleName = "ButtonDefault";
            this.btnResetReceiver.TabIndex = 3;
            this.btnResetReceiver.Click += new System.EventHandler(this.btnResetReceiver_Click);
            // 
            // txtReceiverCleartext
            // 
            this.txtReceiverCleartext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtReceiverCleartext.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtReceiverCleartext.FieldValidator = null;
            this.txtReceiverCleartext.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtReceiverCleartext.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtReceiverCleartext.IsNumeric = false;
            this.txtReceiverCleartext.Location = new System.Drawing.Point(3, 3);
            this.txtReceiverCleartext.Name = "txtReceiverCleartext";
            this.txtReceiverCleartext.Size = new System.Drawing.Size(233, 21);
            this.txtReceiverCleartext.StyleName = "TextBoxDefault";
            this.txtReceiverCleartext.TabIndex = 1;
            // 
            // FormShipmentPOPReqReceiverCleartext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.txtReceiverCleartext);
            this.Controls.Add(this.btnResetReceiver);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBack);
            this.Name = "FormShipmentPOPReqReceiverCleartext";
            this.Text = "Shipment Confirm";
            this.ResumeLayout(false);

        }
        #endregion

        public FormShipmentPOPReqReceiverCleartext(VMShipmentPickupProcess viewmodel)
		{
			try
			{
				// Processing is raised for the whole setup and cleared in the finally block, so it
				// is lowered even when an exception was caught.
				this.IsProcessing = true;
                // The view model outlives this form because the signature and completion forms
                // opened from OK keep using the same instance.
                this.DisposeViewModelOnFormDispose = false;
				
				//Initialize form
				InitializeComponent();

                //Set member input parameters to form variables
                this.ViewModel = viewmodel;


                txtReceiverCleartext.IsAutoCompleteEnabled = true;

                // ViewModel must already be assigned here, since both branches read it. With the
                // setting on, the receiver choices come from the shipment's data; otherwise the
                // view model initialises the receiver text itself.
                if (Configuration.IsClientConfigSet(ClientConfigNames.AttachCleartextToTransport))
                {
                    InitTextBox();
                }
                else
                {
					//Initialize ViewModel
					this.ViewModel.InitReceiverCleartext();
                }


                this.Text = Core.Resource.Caption.FRM_ReceiverCleartext;

                //Set data bindings
				SetDataBindings();

				// Buttons werden per Code erzeugt, nicht per Designer.
                RenderControls("A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z", 6); 
                // Starts with an empty status bar, which the binding made above then shows.
                this.ViewModel.StatusText = "";

                this.txtReceiverCleartext.Focus();
			}
			catch(Exception ex)
			{
                // A failure is logged and shown in a message box, but the form is still created
                // and returned to the caller.
                LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				this.IsProcessing = false;
			}
		}

        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing"));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled"));

            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnPropertyChanged, ""));

            //Edits
            this.txtReceiverCleartext.DataBindings.Add(new XBinding("Text", this.ViewModel, "StopCurrent.ReceiverClearText", true, DataSourceUpdateMode.OnValidation));

            // OK is flagged for attention while the receiver text is empty and is enabled only
            // while it is not. The text box writes back to StopCurrent.ReceiverClearText on
            // validation, not on each keystroke.
            this.btnOK.DataBindings.Add(new XBinding("Attention", this.ViewModel, "StopCurrent.ReceiverClearTextEmpty", true, DataSourceUpdateMode.OnValidation));
            this.btnOK.DataBindings.Add(new XBinding("Enabled", this.ViewModel, "StopCurrent.ReceiverClearTextNotEmpty", true, DataSourceUpdateMode.OnValidation));

        }

        #region ApplyResources
        public override void ApplyResources()
        {
            // Replaces the designer captions of the three buttons with resource texts.
            this.btnBack.Caption = Core.Resource.Caption.BTN_Back;
            this.btnOK.Caption = Core.Resource.Caption.BTN_OK;            
            this.btnResetReceiver.Caption = Core.Resource.Caption.BTN_Delete;
        }
        #endregion

        public void InitTextBox()
        {
            // Builds the auto-complete list from the shipment's CustomDataVC1 split at each '|'
            // and preselects its first entry; for example 'A|B' offers two entries and sets
            // ReceiverClearText to 'A'.
            this.txtReceiverCleartext.AutoCompleteList = this.ViewModel.StopCurrent.CurrentShipment.CustomDataVC1.Split('|').ToList();
            this.ViewModel.StopCurrent.ReceiverClearText = this.txtReceiverCleartext.AutoCompleteList.FirstOrDefault();
        }

        public void RenderControls(string buttons, int numberOfCells)
        {
            // Two double-width keys, for space and backspace, are always appended after the given
            // captions.
            buttons += ",Leer,BackSp";

            // x counts cells in the current row from 1 to numberOfCells. A double-width key still
            // counts as one cell, while xCoord advances by its real width.
            int x = 1;
            int xCoord = 5;

            int yCoord = 30;

            // For a form width of 240 and 6 cells, width is (240-10)/6 = 38 and height is 34. The
            // 26 letters fill four rows of six starting at y 30, and the fifth row holds Y, Z,
            // Leer and BackSp, the last two 76 wide. That row ends at x 233 and y 200, above the
            // buttons at y 215.
            int width = (this.Width - 10) / numberOfCells;
            int height = width - 4;

            string[] buttonArray = buttons.Split(',');

            for (int i = 0; i < buttonArray.Length; i++)
            {
                Button button1 = new System.Windows.Forms.Button();
                button1.Location = new System.Drawing.Point(xCoord, yCoord);
                button1.Name = "button1";

                if (buttonArray[i] == "Leer" || buttonArray[i] == "BackSp")
                {
                    // Width is recomputed for every key, so a double key does not widen the keys
                    // after it.
                    width = (this.Width - 10) / numberOfCells * 2;
                }
                else
                {
                    width = (this.Width - 10) / numberOfCells;
                }
                button1.Size = new System.Drawing.Size(width, height);
                button1.TabIndex = 1;
                button1.Text = buttonArray[i];
                // All generated keys share one handler, which tells them apart only by their Text.
                button1.Click += new System.EventHandler(this.buttonDraw_Click);
                button1.BackColor = System.Drawing.Color.FromArgb(45, 39, 35); 
                button1.ForeColor = System.Drawing.Color.White;
                this.Controls.Add(button1);

                // At the last cell of a row, the next key starts a new row at the left margin;
                // otherwise it is placed right after the current key.
                if (x == numberOfCells)
                {
                    yCoord = yCoord + height;
                    xCoord = 5;
                    x = 1;
                }
                else
                {
                    xCoord = xCoord + width;
                    x++;
                }
            }
            
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name shorter than three characters stops here with a status message; nothing is
            // opened or completed.
            if (this.ViewModel.StopCurrent.ReceiverClearText.Length < 3)
            {
                this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_NameTooShort;
                return;
            }

            // The empty case only reports an error and plays a sound; it does not return, so the
            // flow below still runs.
            if (this.ViewModel.StopCurrent.ReceiverClearTextEmpty)
            {
                this.ViewModel.StatusText = SystemMessage.Message_ConsigneeMissing;
                SoundManager.PlayError();
            }

            // DigitalSignature Test-Dual-Client für 30, 99020
            if (Core.Base.ConfigurationBase.ClientID != 30 && Core.Base.ConfigurationBase.ClientID != 99020 && Core.Base.ConfigurationBase.ClientID != 110)
            {
                // Update: Unterschriftserfassung für ALLE (außer 30, 110, 99020 da hier Bilder gewünscht sind)
                if (this.ViewModel.StopCurrent.ValidatePOPRequirements(DataService.POPRequirements.Signature))
                {
                    // The signature form is shown when no sub-status is selected, the selected one
                    // has ID 0, or it requires a digital signature. In that case the rest of this
                    // handler is skipped.
                    if (this.ViewModel.PUCSubStatusListSelectedItem == null || this.ViewModel.PUCSubStatusListSelectedItem.ID == 0 || this.ViewModel.PUCSubStatusListSelectedItem.DigitalSignatureRequirement)
                    {
                        this.ShowForm(new FormShipmentPOPReqSignatureDigital(this.ViewModel));
                        return;
                    }
                }
            }

            // With ExitNotesPop set, the stop is completed from this form instead of opening the
            // pickup completion form.
            if (Configuration.IsClientConfigSet(ClientConfigNames.ExitNotesPop))
            {
                this.CompleteStop();
            }
            else
            {
                this.ShowForm(new FormShipmentPickupCompletion(this.ViewModel));
            }
        }

        public void CompleteStop()
        {
            // Completion runs first and is not undone when the message below is shown; the message
            // only informs.
            this.ViewModel.StopComplete();

            List<int> newShipments = this.ViewModel.ShipmentsWithSameShipper(); // newShipments[0] = Deliveries, newShipments[1] = Pickups

            if (newShipments[0] > 0 || newShipments[1] > 0)
            {
                SoundManager.PlayError();
                // Pickups are listed before deliveries, the reverse of their order in the list;
                // for counts [2, 1] it shows pickups 1, then deliveries 2.
                this.ShowFormModal(new MessageBoxExtended(Core.Resource.Common.Field_Info, Core.Resource.SystemMessage.Message_FurtherShipmentsExisting + ": " + System.Environment.NewLine + Core.Resource.Common.Field_Pickups + ": " + newShipments[1] + System.Environment.NewLine + Core.Resource.Common.Field_Deliverys + ": " + newShipments[0]));
            }

            // Closes this form whether or not further shipments were reported.
            this.CloseOnChildWindowClose();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Back closes without running any of the OK checks.
            this.CloseOnChildWindowClose();
        }

        # region tastatur layout normal

        // Button click events

        private void buttonDraw_Click(object sender, System.EventArgs e)
        {
            Button b = (Button)sender;

            // Leer is the only caption changed before insertion, into a single space; BackSp and
            // the letters are passed to InsertString as their captions.
            switch (b.Text)
            {
                case "Leer":
                    txtReceiverCleartext.InsertString(" ");
                    break;
                case "BackSp":
                    txtReceiverCleartext.InsertString("BackSp");
                    break;
                default:
                    txtReceiverCleartext.InsertString(b.Text);
                    break;
            }

            // Focus goes back to the text box so typing can continue after a key press.
            this.txtReceiverCleartext.Focus();
            this.Refresh(); //refresh the form, otherwise
            //the buttons remain in the pressed state. 
        }

        # endregion

        private void btnResetReceiver_Click(object sender, EventArgs e)
        {
            // Clearing goes through the view model, so the bound text box is updated from there.
            this.ViewModel.StopCurrent.ReceiverClearText = "";
        }

        // Bugfixing: Form unnecessary open
        /// <summary>
        /// Overrideable to check the current page state and return the result as a boolean determining if future automatically form closings (eg. due to EntityState loss) should be skipped for this form.
        /// </summary>
        public override bool CheckAutoCloseOnChildWindowClose()
        {
            // Handle automatically form closings (eg. due to EntityState loss, but the current transport is now complete)
            // --> If the form is about to be closed automatically, this will return true to suppress and skip this behaviour (e.g. if the transport now is already completed from a previous scanned barcode).
            if (this.ViewModel != null && this.ViewModel.StopCurrent != null && this.ViewModel.StopCurrent.IsCompleted)
            {
                // Returning true skips the automatic close. This happens only when a current stop
                // exists and is already completed; a null view model or stop gives false.
                return true;
            } 

            return false;
        }
    }
}

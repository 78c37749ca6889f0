/*
 * Shows the cash-on-delivery amount for the current stop and makes the driver confirm its
 * collection before the delivery flow moves on. Every label, the status bar and the OK button's
 * visibility are bound to the shared view model in SetDataBindings, so the form mostly displays
 * the stop's state. The collection button sets a flag on the stop, and through the binding that
 * flag reveals OK. OK then picks the next proof-of-delivery screen from client configuration, the
 * stop's requirements and the selected substatus, or completes the stop directly.
 */
using System;
using Core.ViewModel;
using Core.ViewModel.DataService;
using System.Windows.Forms;
using Core.Controls;
using Core.Controls.Styling;
using Core.Base;
using Core.ViewModel.Transportation;
using Core.Gui.Base;
using Core.Resource;



namespace Core.Gui.Transportation {
	public class FormShipmentPODReqCODCollect : FormBase {
		#region Designer
		private System.ComponentModel.IContainer components;
		private ButtonExtended btnOK;
		private ButtonExtended btnBack;
		private LabelExtended lblShipmentInfoInvolvedPartys;
		private LabelExtended lblShipmentInfo;
		private StatusBarExtended StatusBar;
		private LabelExtended lblCOD;
		private LabelExtended lblCODValue;
		private ButtonExtended btnCODCollected;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer layout. Button images are loaded by name from the form's resource file. The
		/// button captions and the COD label texts set here are overwritten later by ApplyResources
		/// and by the data bindings.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPODReqCODCollect));
			btnOK = new ButtonExtended();
			btnBack = new ButtonExtended();
			lblShipmentInfoInvolvedPartys = new LabelExtended();
			lblCOD = new LabelExtended();
			lblShipmentInfo = new LabelExtended();
			StatusBar = new StatusBarExtended();
			lblCODValue = new LabelExtended();
			btnCODCollected = new ButtonExtended();
			SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.Attention = false;
			btnOK.AttentionImage = (System.Drawing.Image)resources.GetObject("btnOK.AttentionImage");
			btnOK.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOK.BackgroundImage");
			btnOK.Caption = "1";
			btnOK.CaptionMargin = 5;
			btnOK.DisabledForeColor = System.Drawing.Color.Gray;
			btnOK.DisabledImage = (System.Drawing.Image)resources.GetObject("btnOK.DisabledImage");
			btnOK.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			btnOK.LabelWidth = 0;
			btnOK.Location = new System.Drawing.Point(197, 209);
			btnOK.Name = "btnOK";
			btnOK.PressedImage = (System.Drawing.Image)resources.GetObject("btnOK.PressedImage");
			btnOK.Size = new System.Drawing.Size(40, 55);
			btnOK.StretchImage = true;
			btnOK.StyleName = "ButtonDefault";
			btnOK.TabIndex = 2;
			btnOK.Click += new EventHandler(btnOK_Click);
			// 
			// btnBack
			// 
			btnBack.Attention = false;
			btnBack.AttentionImage = (System.Drawing.Image)resources.GetObject("btnBack.AttentionImage");
			btnBack.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnBack.BackgroundImage");
			btnBack.Caption = "1";
			btnBack.CaptionMargin = 5;
			btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			btnBack.DisabledImage = (System.Drawing.Image)resources.GetObject("btnBack.DisabledImage");
			btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			btnBack.LabelWidth = 0;
			btnBack.Location = new System.Drawing.Point(3, 209);
			btnBack.Name = "btnBack";
			btnBack.PressedImage = (System.Drawing.Image)resources.GetObject("btnBack.PressedImage");
			btnBack.Size = new System.Drawing.Size(40, 55);
			btnBack.StretchImage = true;
			btnBack.StyleName = "ButtonDefault";
			btnBack.TabIndex = 3;
			btnBack.Click += new EventHandler(btnBack_Click);
			// 
			// lblShipmentInfoInvolvedPartys
			// 
			lblShipmentInfoInvolvedPartys.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			lblShipmentInfoInvolvedPartys.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			lblShipmentInfoInvolvedPartys.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			lblShipmentInfoInvolvedPartys.Location = new System.Drawing.Point(3, 61);
			lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
			lblShipmentInfoInvolvedPartys.Rotate = false;
			lblShipmentInfoInvolvedPartys.Size = new System.Drawing.Size(234, 91);
			lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
			lblShipmentInfoInvolvedPartys.TabIndex = 1068;
			lblShipmentInfoInvolvedPartys.TabStop = false;
			lblShipmentInfoInvolvedPartys.VerticalContentAlignment = VerticalAlignment.Center;
			lblShipmentInfoInvolvedPartys.WordWrap = false;
			// 
			// lblCOD
			// 
			lblCOD.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			lblCOD.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			lblCOD.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			lblCOD.Location = new System.Drawing.Point(3, 157);
			lblCOD.Name = "lblCOD";
			lblCOD.Rotate = false;
			lblCOD.Size = new System.Drawing.Size(95, 46);
			lblCOD.StyleName = "LabelCenterExtraLarge";
			lblCOD.TabIndex = 1067;
			lblCOD.TabStop = false;
			lblCOD.Text = "COD";
			lblCOD.VerticalContentAlignment = VerticalAlignment.Center;
			lblCOD.WordWrap = false;
			// 
			// lblShipmentInfo
			// 
			lblShipmentInfo.BackColor = System.Drawing.Color.FromArgb(45, 39, 35);
			lblShipmentInfo.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			lblShipmentInfo.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			lblShipmentInfo.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			lblShipmentInfo.Location = new System.Drawing.Point(3, 0);
			lblShipmentInfo.Name = "lblShipmentInfo";
			lblShipmentInfo.Rotate = false;
			lblShipmentInfo.Size = new System.Drawing.Size(234, 59);
			lblShipmentInfo.StyleName = "LabelDefault";
			lblShipmentInfo.TabIndex = 1066;
			lblShipmentInfo.TabStop = false;
			lblShipmentInfo.VerticalContentAlignment = VerticalAlignment.Center;
			lblShipmentInfo.WordWrap = false;
			// 
			// StatusBar
			// 
			StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
			StatusBar.Dock = DockStyle.Bottom;
			StatusBar.Location = new System.Drawing.Point(0, 270);
			StatusBar.Name = "StatusBar";
			StatusBar.Size = new System.Drawing.Size(240, 22);
			StatusBar.StyleName = "StatusBarDefault";
			StatusBar.TabIndex = 1074;
			StatusBar.TabStop = false;
			// 
			// lblCODValue
			// 
			lblCODValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
			lblCODValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			lblCODValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			lblCODValue.Location = new System.Drawing.Point(101, 157);
			lblCODValue.Name = "lblCODValue";
			lblCODValue.Rotate = false;
			lblCODValue.Size = new System.Drawing.Size(135, 46);
			lblCODValue.StyleName = "LabelCenterExtraLarge";
			lblCODValue.TabIndex = 1075;
			lblCODValue.TabStop = false;
			lblCODValue.Text = "500";
			lblCODValue.VerticalContentAlignment = VerticalAlignment.Center;
			lblCODValue.WordWrap = false;
			// 
			// btnCODCollected
			// 
			btnCODCollected.Attention = false;
			btnCODCollected.AttentionImage = (System.Drawing.Image)resources.GetObject("btnCODCollected.AttentionImage");
			btnCODCollected.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnCODCollected.BackgroundImage");
			btnCODCollected.Caption = "1";
			btnCODCollected.CaptionMargin = 5;
			btnCODCollected.DisabledForeColor = System.Drawing.Color.Gray;
			btnCODCollected.DisabledImage = (System.Drawing.Image)resources.GetObject("btnCODCollected.DisabledImage");
			btnCODCollected.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			btnCODCollected.LabelWidth = 0;
			btnCODCollected.Location = new System.Drawing.Point(102, 209);
			btnCODCollected.Name = "btnCODCollected";
			btnCODCollected.PressedImage = (System.Drawing.Image)resources.GetObject("btnCODCollected.PressedImage");
			btnCODCollected.Size = new System.Drawing.Size(40, 55);
			btnCODCollected.StretchImage = true;
			btnCODCollected.StyleName = "ButtonDefault";
			btnCODCollected.TabIndex = 1;
			btnCODCollected.Click += new EventHandler(btnCODCollected_Click);
			// 
			// FormShipmentPODReqCODCollect
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoScroll = true;
			ClientSize = new System.Drawing.Size(240, 294);
			Controls.Add(btnCODCollected);
			Controls.Add(lblCODValue);
			Controls.Add(StatusBar);
			Controls.Add(btnOK);
			Controls.Add(btnBack);
			Controls.Add(lblShipmentInfoInvolvedPartys);
			Controls.Add(lblCOD);
			Controls.Add(lblShipmentInfo);
			Name = "FormShipmentPODReqCODCollect";
			Text = "Shipment Confirm";
			ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Set once in the constructor and passed unchanged to every child screen this form opens,
		/// so all of them work on the same stop.
		/// </summary>
		public VMShipmentDeliveryProcess ViewModel { get; private set; }

		#region Public
		public FormShipmentPODReqCODCollect(VMShipmentDeliveryProcess viewmodel) {
			try {
				// Keeps the view model from reacting as busy while the form is being built;
				// finally always resets it, even if setup fails.
				IsProcessing = true;
				// The view model is shared with the next screens, so this form must not dispose
				// it.
				DisposeViewModelOnFormDispose = false;

				InitializeComponent();

				// This must be assigned before SetDataBindings, because every binding uses this
				// object as its source.
				ViewModel = viewmodel;

				Text = Caption.FRM_CODCollect;

				SetDataBindings();
				// Clears any status left over from the previous screen.
				this.ViewModel.StatusText = "";
			}
			catch(Exception Excp) {
				// The exception is logged and not rethrown, so a failure here still leaves an open
				// form, possibly without bindings.
				LogManagerBase.WriteToLog(Excp);
			}
			finally {
				IsProcessing = false;
			}
		}


		private void SetDataBindings() {
			// The form's own IsProcessing and IsActivated follow the view model, and IsActivated
			// mirrors IsScannerEnabled.
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			// Dotted paths bind through StopCurrent, so these labels show whichever stop the view
			// model currently points at.
			lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoShipmentData", true, DataSourceUpdateMode.OnPropertyChanged));
			lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoInvolvedPartiesSignatureDigital", true, DataSourceUpdateMode.OnPropertyChanged));
			lblCODValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.CODValueFormatted", true, DataSourceUpdateMode.OnPropertyChanged));
			// OK stays hidden until the collection button sets CODCollected, so the driver cannot
			// skip confirming the payment.
			btnOK.DataBindings.Add(new XBinding("Visible", ViewModel, "StopCurrent.CODCollected", true, DataSourceUpdateMode.OnPropertyChanged));
			// The "COD" text from the designer is replaced by the shipment's means of payment once
			// this binding applies.
			lblCOD.DataBindings.Add(new XBinding("Text", ViewModel, "ShipmentCurrent.ValueOfGoodsCODMeansOfPayment", true, DataSourceUpdateMode.OnPropertyChanged));
		}


		public override void ApplyResources() {
			// Localized captions replace the "1" captions set in InitializeComponent.
			btnCODCollected.Caption = Caption.BTN_CODCol;

			btnBack.Caption = Caption.BTN_Back;
			btnOK.Caption = Caption.BTN_OK;
		}


		/// <summary>
		/// Completes the current stop, warns about other shipments for the same recipient, then
		/// closes.
		/// </summary>
		public void CompleteStop() {
			ViewModel.StopComplete();

			// Returns the counts of other open shipments for this recipient, which is why the stop
			// is completed first.
			System.Collections.Generic.List<int> ShipmentCount = ViewModel.ShipmentsWithSameRecipient();

			// Index 0 counts deliveries and index 1 pickups, as the message shows; the list must
			// hold at least two entries.
			if (ShipmentCount[0] > 0 || ShipmentCount[1] > 0) {
				SoundManager.PlayError();
				ShowFormModal(
					new MessageBoxExtended(
					Resource.Common.Field_Info,
					SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine +
					Resource.Common.Field_Pickups + ": " + ShipmentCount[1] + Environment.NewLine +
					Resource.Common.Field_Deliverys + ": " + ShipmentCount[0],
					MessageBoxButtons.OK
					)
				);
			}
			// Runs whether or not the message was shown, after it has been dismissed.
			CloseOnChildWindowClose();
		}
		#endregion
	
		#region Events
		private void btnOK_Click(object sender, EventArgs e) {
			// With physical signature kept optional, digital signature is offered before physical
			// signature and receiver name; otherwise the receiver name comes first.
			if (Configuration.IsClientConfigSet(ClientConfigNames.KeepPhysicalSignatureOptionally)) {
				// && binds tighter than ||, so an auto mode requirement alone opens this screen.
				// The POD requirement counts only when no substatus is selected, its ID is 0, or
				// it also asks for a digital signature.
				if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.DigitalSignature) 
					&& (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement)
					|| ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.DigitalSignature)) {
					ShowForm(new FormShipmentPODReqSignatureDigital(ViewModel));
				} else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature) 
					|| (ViewModel.DVDSubStatusListSelectedItem != null && ViewModel.DVDSubStatusListSelectedItem.ID > 0 && ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement 
					|| ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.PhysicalSignature))) {
					ShowForm(new FormShipmentPODReqSignaturePhysical(ViewModel));
				} else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext) 
					&& (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement)
					|| ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.ReceiverCleartext)) {
					ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
				} else {
					// With this setting the stop completes right away and the completion screen is
					// skipped.
					if (Configuration.IsClientConfigSet(ClientConfigNames.AutoCompleteStepExecution)) {
						CompleteStop();
					} else {
						ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
					}
				}
			} else {
				// Same tests as the optional branch above, with receiver name checked before
				// either signature.
				if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext) 
					&& (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement) 
					|| ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.ReceiverCleartext)) {
					ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
				} else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.DigitalSignature) 
					&& (ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.DigitalSignatureRequirement) 
					|| ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.DigitalSignature)) {
					ShowForm(new FormShipmentPODReqSignatureDigital(ViewModel));
				} else if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.PhysicalSignature) 
					|| (ViewModel.DVDSubStatusListSelectedItem != null && ViewModel.DVDSubStatusListSelectedItem.ID > 0 && ViewModel.DVDSubStatusListSelectedItem.PhysicalSignatureRequirement 
					|| ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.PhysicalSignature))) {
					ShowForm(new FormShipmentPODReqSignaturePhysical(ViewModel));
				} else {
					if (Configuration.IsClientConfigSet(ClientConfigNames.AutoCompleteStepExecution)) {
						CompleteStop();
					} else {
						ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
					}
				}
			}
        }
	

		private void btnBack_Click(object sender, EventArgs e) {
			// CODCollected stays true on the stop, so OK is already visible if this screen is
			// opened again for the same stop.
			Close();
		}


		private void btnCODCollected_Click(object sender, EventArgs e) {
			// One-way: this screen never sets the flag back to false.
			ViewModel.StopCurrent.CODCollected = true;
		}	
	
	
		#endregion

		public override bool CheckAutoCloseOnChildWindowClose() {
			// Closes this form when a child screen returns with the stop completed, so the driver
			// does not land back on the COD screen.
			if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted) {
				// This uses the null checks because this can run before the constructor has
				// assigned the view model, or after it failed.
				return true;
			}
			return false;
		}
	}
}

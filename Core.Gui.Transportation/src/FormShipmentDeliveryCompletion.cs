/*
 * Shows a confirmation page with the current stop's totals and lets the user either go back or
 * confirm the stop. The constructor builds the controls, binds them to a shared
 * VMShipmentDeliveryProcess, marks the stop as showing the confirmation page and checks its geo
 * position. Confirming completes the stop, reports any further shipments for the same recipient,
 * and then asks for the form to close. Closing is allowed once the view model reports the current
 * stop as completed.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.ViewModel.Transportation;
using Core.Resource;
using Core.Gui.Base;
using Core.ViewModel.DataService;

namespace Core.Gui.Transportation {
	public class FormShipmentDeliveryCompletion : FormBase {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Assigned once in the constructor and shared with the caller, which keeps ownership
		/// because DisposeViewModelOnFormDispose is false.
		/// </summary>
		public VMShipmentDeliveryProcess ViewModel { get; private set; }
		private LabelExtended lblShipmentTotals;
		private StatusBarExtended StatusBar;
		private ButtonExtended btnOK;
		private ButtonExtended btnBack;
		private LabelExtended lblCllSCNDiff;
		private LabelExtended lblCllSCNActual;
		private LabelExtended lblCllSCNDebit;
		private LabelExtended lblColliSCN;
		private LabelExtended lblCllDiff;
		private LabelExtended lblCllActual;
		private LabelExtended lblCllDebit;
		private LabelExtended lblColli;
		private LabelExtended lblDiff;
		private LabelExtended lblActual;
		private LabelExtended lblDebit;
		private LabelExtended lblSum;
		private LabelExtended lblColliSPNValue;
		private LabelExtended lblColliSPN;
		private LabelExtended lblShipmendDamagedValue;
		private LabelExtended lblShipmentDamaged;
		private LabelExtended lblGeoCheckValue;
		private PanelExtended panelExtended1;
		private PanelExtended panelExtended2;
		private PanelExtended panelExtended3;
		private PanelExtended panelExtended4;
		private PanelExtended panelExtended5;
		private PanelExtended panelExtended6;
		private PanelExtended panelExtended7;
		private PanelExtended panelExtended8;
		private PanelExtended panelExtended9;
		private PanelExtended panelExtended10;

		/// <summary>
		/// The order matters: InitializeComponent creates the controls the bindings attach to, and
		/// ViewModel must be set before SetDataBindings reads it. An exception is logged and shown
		/// in a message box rather than rethrown, and the finally block resets IsProcessing either
		/// way.
		/// </summary>
		public FormShipmentDeliveryCompletion(VMShipmentDeliveryProcess viewmodel) {
			try {
				IsProcessing = true;
				DisposeViewModelOnFormDispose = false;

				InitializeComponent();

				ViewModel = viewmodel;

				SetDataBindings();
				Text = Caption.FRM_ShipmentCompletion;
				// Records the confirmation page as shown on the stop before its geo position is
				// checked.
				ViewModel.StopCurrent.CurrentlyShown = StatusRequirements.ConfirmationPage;
				// A failed geo check only shows a modal notice, and the page still opens.
				if (!ViewModel.StopCurrent.ValidateGeoPosition()) {
					ShowFormModal(new MessageBoxExtended(Common.Field_GeoCheck, SystemMessage.Message_GeoCheckFailure, MessageBoxButtons.OK));
				}
				// Clears the status text, which the status bar shows through its binding.
				ViewModel.StatusText = "";
			}
			catch (Exception ex) {
				LogManagerBase.WriteToLog(ex);
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
            finally {
                IsProcessing = false;
            }
		}

		/// <summary>
		/// Paths starting with "StopCurrent." read properties of the view model's current stop. The
		/// form's IsActivated follows IsScannerEnabled.
		/// </summary>
		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			lblShipmentTotals.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.ShipmentTotals", true, DataSourceUpdateMode.OnPropertyChanged));										
			//colli
			lblCllDebit.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.NumberofColliToDeliver", true, DataSourceUpdateMode.OnPropertyChanged));
			lblCllActual.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliDeliveredPickedExcSPN", true, DataSourceUpdateMode.OnPropertyChanged));
			// Each Diff label is bound twice, ForeColor to a view-model colour property and Text
			// to its own difference property, so the difference is not computed here from the
			// Debit and Actual columns.
			lblCllDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
			lblCllDiff.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.AbsTotalColliDiffWithSPN", true, DataSourceUpdateMode.OnPropertyChanged));

			//colli objects
			lblCllSCNDebit.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjectsExcSPN", true, DataSourceUpdateMode.OnPropertyChanged));
			lblCllSCNActual.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliObjectsDeliveredPickedExcSPN", true, DataSourceUpdateMode.OnPropertyChanged));
			lblCllSCNDiff.DataBindings.Add(new XBinding("ForeColor", ViewModel, "TotalsCllSCNDiffColor", true, DataSourceUpdateMode.OnPropertyChanged));
			lblCllSCNDiff.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.AbsTotalColliObjectsDiff", true, DataSourceUpdateMode.OnPropertyChanged));
			lblColliSPNValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalColliSPN", true, DataSourceUpdateMode.OnPropertyChanged));
			lblShipmendDamagedValue.DataBindings.Add(new XBinding("Text", ViewModel, "TotalsStopDamaged", true, DataSourceUpdateMode.OnPropertyChanged));
			lblGeoCheckValue.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.TotalsGeoCheck", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Replaces the designer's placeholder button captions and label texts with resource
		/// strings. The value labels keep their designer text until their bindings overwrite it.
		/// </summary>
		public override void ApplyResources()
		{
			btnBack.Caption = Caption.BTN_Back;
			btnOK.Caption = Caption.BTN_OK;

			lblSum.Text = Common.Field_Sums;
			lblDebit.Text = Common.Field_Debit;
			lblActual.Text = Common.Field_Actual;
			lblColli.Text = Caption.LBL_Colli;
			lblColliSCN.Text = Caption.LBL_ScannedColli_Short + ":";
			lblColliSPN.Text = Caption.LBL_SPN_Colli + ":";
			lblShipmentDamaged.Text = Caption.BTN_DMG + ":";
		}

		/// <summary>
		/// Closes the page without completing the stop.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// StopComplete runs before the same-recipient lookup. The lookup's result holds deliveries
		/// at index 0 and pickups at index 1. For example, {2, 0} plays the error sound and lists
		/// "Pickups: 0" and "Deliveries: 2" before the close request.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {

			ViewModel.StopComplete();
			var furtherShipments = ViewModel.ShipmentsWithSameRecipient();
			if (furtherShipments[0] > 0 || furtherShipments[1] > 0) {
				SoundManager.PlayError();
				ShowFormModal(new MessageBoxExtended(Common.Field_Info, SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine + Common.Field_Pickups + ": " + furtherShipments[1] + Environment.NewLine + Common.Field_Deliverys + ": " + furtherShipments[0], MessageBoxButtons.OK));
			}
			CloseOnChildWindowClose();
		}

		/// <summary>
		/// Returns true only when the view model, its current stop and IsCompleted are all present
		/// and true. A null at any step yields false.
		/// </summary>
		public override bool CheckAutoCloseOnChildWindowClose()
		{
            if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted) {
                return true;
            }
            return false;
        }
		/// <summary>
		/// Disposes only the designer components before the base class, so the shared view model is
		/// left untouched here.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentDeliveryCompletion));
			this.lblShipmentTotals = new Core.Controls.LabelExtended();
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnOK = new Core.Controls.ButtonExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.lblCllSCNDiff = new Core.Controls.LabelExtended();
			this.lblCllSCNActual = new Core.Controls.LabelExtended();
			this.lblCllSCNDebit = new Core.Controls.LabelExtended();
			this.lblColliSCN = new Core.Controls.LabelExtended();
			this.lblCllDiff = new Core.Controls.LabelExtended();
			this.lblCllActual = new Core.Controls.LabelExtended();
			this.lblCllDebit = new Core.Controls.LabelExtended();
			this.lblColli = new Core.Controls.LabelExtended();
			this.lblDiff = new Core.Controls.LabelExtended();
			this.lblActual = new Core.Controls.LabelExtended();
			this.lblDebit = new Core.Controls.LabelExtended();
			this.lblSum = new Core.Controls.LabelExtended();
			this.lblColliSPNValue = new Core.Controls.LabelExtended();
			this.lblColliSPN = new Core.Controls.LabelExtended();
			this.lblShipmendDamagedValue = new Core.Controls.LabelExtended();
			this.lblShipmentDamaged = new Core.Controls.LabelExtended();
			this.lblGeoCheckValue = new Core.Controls.LabelExtended();
			this.panelExtended1 = new Core.Controls.PanelExtended();
			this.panelExtended2 = new Core.Controls.PanelExtended();
			this.panelExtended3 = new Core.Controls.PanelExtended();
			this.panelExtended4 = new Core.Controls.PanelExtended();
			this.panelExtended5 = new Core.Controls.PanelExtended();
			this.panelExtended6 = new Core.Controls.PanelExtended();
			this.panelExtended7 = new Core.Controls.PanelExtended();
			this.panelExtended8 = new Core.Controls.PanelExtended();
			this.panelExtended9 = new Core.Controls.PanelExtended();
			this.panelExtended10 = new Core.Controls.PanelExtended();
			this.SuspendLayout();
			// 
			// lblShipmentTotals
			// 
			this.lblShipmentTotals.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblShipmentTotals.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblShipmentTotals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblShipmentTotals.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblShipmentTotals.Location = new System.Drawing.Point(3, 3);
			this.lblShipmentTotals.Name = "lblShipmentTotals";
			this.lblShipmentTotals.Rotate = false;
			this.lblShipmentTotals.Size = new System.Drawing.Size(234, 34);
			this.lblShipmentTotals.StyleName = "LabelDefault";
			this.lblShipmentTotals.TabIndex = 1066;
			this.lblShipmentTotals.TabStop = false;
			this.lblShipmentTotals.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblShipmentTotals.WordWrap = false;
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
			this.btnOK.Location = new System.Drawing.Point(197, 209);
			this.btnOK.Name = "btnOK";
			this.btnOK.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnOK.PressedImage")));
			this.btnOK.Size = new System.Drawing.Size(40, 55);
			this.btnOK.StretchImage = true;
			this.btnOK.StyleName = "ButtonDefault";
			this.btnOK.TabIndex = 1;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "1";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnBack.DisabledImage")));
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(3, 209);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonDefault";
			this.btnBack.TabIndex = 2;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// lblCllSCNDiff
			// 
			this.lblCllSCNDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblCllSCNDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblCllSCNDiff.ForeColor = System.Drawing.Color.White;
			this.lblCllSCNDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCllSCNDiff.Location = new System.Drawing.Point(200, 139);
			this.lblCllSCNDiff.Name = "lblCllSCNDiff";
			this.lblCllSCNDiff.Rotate = false;
			this.lblCllSCNDiff.Size = new System.Drawing.Size(36, 30);
			this.lblCllSCNDiff.StyleName = "LabelRightAlignDefault";
			this.lblCllSCNDiff.TabIndex = 1104;
			this.lblCllSCNDiff.TabStop = false;
			this.lblCllSCNDiff.Text = "Diff";
			this.lblCllSCNDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblCllSCNDiff.WordWrap = false;
			// 
			// lblCllSCNActual
			// 
			this.lblCllSCNActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblCllSCNActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblCllSCNActual.ForeColor = System.Drawing.Color.White;
			this.lblCllSCNActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCllSCNActual.Location = new System.Drawing.Point(158, 139);
			this.lblCllSCNActual.Name = "lblCllSCNActual";
			this.lblCllSCNActual.Rotate = false;
			this.lblCllSCNActual.Size = new System.Drawing.Size(36, 30);
			this.lblCllSCNActual.StyleName = "LabelRightAlignDefault";
			this.lblCllSCNActual.TabIndex = 1103;
			this.lblCllSCNActual.TabStop = false;
			this.lblCllSCNActual.Text = "Ist";
			this.lblCllSCNActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblCllSCNActual.WordWrap = false;
			// 
			// lblCllSCNDebit
			// 
			this.lblCllSCNDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblCllSCNDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblCllSCNDebit.ForeColor = System.Drawing.Color.White;
			this.lblCllSCNDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCllSCNDebit.Location = new System.Drawing.Point(116, 139);
			this.lblCllSCNDebit.Name = "lblCllSCNDebit";
			this.lblCllSCNDebit.Rotate = false;
			this.lblCllSCNDebit.Size = new System.Drawing.Size(36, 30);
			this.lblCllSCNDebit.StyleName = "LabelRightAlignDefault";
			this.lblCllSCNDebit.TabIndex = 1102;
			this.lblCllSCNDebit.TabStop = false;
			this.lblCllSCNDebit.Text = "Soll";
			this.lblCllSCNDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblCllSCNDebit.WordWrap = false;
			// 
			// lblColliSCN
			// 
			this.lblColliSCN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblColliSCN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblColliSCN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblColliSCN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColliSCN.Location = new System.Drawing.Point(3, 139);
			this.lblColliSCN.Name = "lblColliSCN";
			this.lblColliSCN.Rotate = false;
			this.lblColliSCN.Size = new System.Drawing.Size(107, 30);
			this.lblColliSCN.StyleName = "LabelDefault";
			this.lblColliSCN.TabIndex = 1101;
			this.lblColliSCN.TabStop = false;
			this.lblColliSCN.Text = "Scan. Colli:";
			this.lblColliSCN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblColliSCN.WordWrap = false;
			// 
			// lblCllDiff
			// 
			this.lblCllDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblCllDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblCllDiff.ForeColor = System.Drawing.Color.White;
			this.lblCllDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCllDiff.Location = new System.Drawing.Point(200, 103);
			this.lblCllDiff.Name = "lblCllDiff";
			this.lblCllDiff.Rotate = false;
			this.lblCllDiff.Size = new System.Drawing.Size(36, 30);
			this.lblCllDiff.StyleName = "LabelRightAlignDefault";
			this.lblCllDiff.TabIndex = 1100;
			this.lblCllDiff.TabStop = false;
			this.lblCllDiff.Text = "Diff";
			this.lblCllDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblCllDiff.WordWrap = false;
			// 
			// lblCllActual
			// 
			this.lblCllActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblCllActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblCllActual.ForeColor = System.Drawing.Color.White;
			this.lblCllActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCllActual.Location = new System.Drawing.Point(158, 103);
			this.lblCllActual.Name = "lblCllActual";
			this.lblCllActual.Rotate = false;
			this.lblCllActual.Size = new System.Drawing.Size(36, 30);
			this.lblCllActual.StyleName = "LabelRightAlignDefault";
			this.lblCllActual.TabIndex = 1099;
			this.lblCllActual.TabStop = false;
			this.lblCllActual.Text = "Ist";
			this.lblCllActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblCllActual.WordWrap = false;
			// 
			// lblCllDebit
			// 
			this.lblCllDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblCllDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblCllDebit.ForeColor = System.Drawing.Color.White;
			this.lblCllDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCllDebit.Location = new System.Drawing.Point(116, 103);
			this.lblCllDebit.Name = "lblCllDebit";
			this.lblCllDebit.Rotate = false;
			this.lblCllDebit.Size = new System.Drawing.Size(36, 30);
			this.lblCllDebit.StyleName = "LabelRightAlignDefault";
			this.lblCllDebit.TabIndex = 1098;
			this.lblCllDebit.TabStop = false;
			this.lblCllDebit.Text = "Soll";
			this.lblCllDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblCllDebit.WordWrap = false;
			// 
			// lblColli
			// 
			this.lblColli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblColli.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblColli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblColli.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColli.Location = new System.Drawing.Point(3, 103);
			this.lblColli.Name = "lblColli";
			this.lblColli.Rotate = false;
			this.lblColli.Size = new System.Drawing.Size(107, 30);
			this.lblColli.StyleName = "LabelDefault";
			this.lblColli.TabIndex = 1097;
			this.lblColli.TabStop = false;
			this.lblColli.Text = "Colli:";
			this.lblColli.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblColli.WordWrap = false;
			// 
			// lblDiff
			// 
			this.lblDiff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblDiff.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblDiff.ForeColor = System.Drawing.Color.White;
			this.lblDiff.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDiff.Location = new System.Drawing.Point(200, 67);
			this.lblDiff.Name = "lblDiff";
			this.lblDiff.Rotate = false;
			this.lblDiff.Size = new System.Drawing.Size(36, 30);
			this.lblDiff.StyleName = "LabelRightAlignDefault";
			this.lblDiff.TabIndex = 1096;
			this.lblDiff.TabStop = false;
			this.lblDiff.Text = "Diff";
			this.lblDiff.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblDiff.WordWrap = false;
			// 
			// lblActual
			// 
			this.lblActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblActual.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblActual.ForeColor = System.Drawing.Color.White;
			this.lblActual.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblActual.Location = new System.Drawing.Point(158, 67);
			this.lblActual.Name = "lblActual";
			this.lblActual.Rotate = false;
			this.lblActual.Size = new System.Drawing.Size(36, 30);
			this.lblActual.StyleName = "LabelRightAlignDefault";
			this.lblActual.TabIndex = 1095;
			this.lblActual.TabStop = false;
			this.lblActual.Text = "Ist";
			this.lblActual.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblActual.WordWrap = false;
			// 
			// lblDebit
			// 
			this.lblDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblDebit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblDebit.ForeColor = System.Drawing.Color.White;
			this.lblDebit.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDebit.Location = new System.Drawing.Point(116, 67);
			this.lblDebit.Name = "lblDebit";
			this.lblDebit.Rotate = false;
			this.lblDebit.Size = new System.Drawing.Size(36, 30);
			this.lblDebit.StyleName = "LabelRightAlignDefault";
			this.lblDebit.TabIndex = 1094;
			this.lblDebit.TabStop = false;
			this.lblDebit.Text = "Soll";
			this.lblDebit.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblDebit.WordWrap = false;
			// 
			// lblSum
			// 
			this.lblSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblSum.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblSum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblSum.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblSum.Location = new System.Drawing.Point(3, 67);
			this.lblSum.Name = "lblSum";
			this.lblSum.Rotate = false;
			this.lblSum.Size = new System.Drawing.Size(107, 30);
			this.lblSum.StyleName = "LabelDefault";
			this.lblSum.TabIndex = 1093;
			this.lblSum.TabStop = false;
			this.lblSum.Text = "Summen";
			this.lblSum.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblSum.WordWrap = false;
			// 
			// lblColliSPNValue
			// 
			this.lblColliSPNValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblColliSPNValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblColliSPNValue.ForeColor = System.Drawing.Color.White;
			this.lblColliSPNValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblColliSPNValue.Location = new System.Drawing.Point(200, 175);
			this.lblColliSPNValue.Name = "lblColliSPNValue";
			this.lblColliSPNValue.Rotate = false;
			this.lblColliSPNValue.Size = new System.Drawing.Size(36, 30);
			this.lblColliSPNValue.StyleName = "LabelRightAlignDefault";
			this.lblColliSPNValue.TabIndex = 1106;
			this.lblColliSPNValue.TabStop = false;
			this.lblColliSPNValue.Text = "Diff";
			this.lblColliSPNValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblColliSPNValue.WordWrap = false;
			// 
			// lblColliSPN
			// 
			this.lblColliSPN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblColliSPN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblColliSPN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblColliSPN.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblColliSPN.Location = new System.Drawing.Point(3, 175);
			this.lblColliSPN.Name = "lblColliSPN";
			this.lblColliSPN.Rotate = false;
			this.lblColliSPN.Size = new System.Drawing.Size(107, 30);
			this.lblColliSPN.StyleName = "LabelDefault";
			this.lblColliSPN.TabIndex = 1105;
			this.lblColliSPN.TabStop = false;
			this.lblColliSPN.Text = "Überz. Colli:";
			this.lblColliSPN.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblColliSPN.WordWrap = false;
			// 
			// lblShipmendDamagedValue
			// 
			this.lblShipmendDamagedValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblShipmendDamagedValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblShipmendDamagedValue.ForeColor = System.Drawing.Color.White;
			this.lblShipmendDamagedValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblShipmendDamagedValue.Location = new System.Drawing.Point(116, 43);
			this.lblShipmendDamagedValue.Name = "lblShipmendDamagedValue";
			this.lblShipmendDamagedValue.Rotate = false;
			this.lblShipmendDamagedValue.Size = new System.Drawing.Size(36, 18);
			this.lblShipmendDamagedValue.StyleName = "LabelRightAlignDefault";
			this.lblShipmendDamagedValue.TabIndex = 1108;
			this.lblShipmendDamagedValue.TabStop = false;
			this.lblShipmendDamagedValue.Text = "JA";
			this.lblShipmendDamagedValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblShipmendDamagedValue.WordWrap = false;
			// 
			// lblShipmentDamaged
			// 
			this.lblShipmentDamaged.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblShipmentDamaged.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblShipmentDamaged.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.lblShipmentDamaged.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblShipmentDamaged.Location = new System.Drawing.Point(3, 43);
			this.lblShipmentDamaged.Name = "lblShipmentDamaged";
			this.lblShipmentDamaged.Rotate = false;
			this.lblShipmentDamaged.Size = new System.Drawing.Size(107, 18);
			this.lblShipmentDamaged.StyleName = "LabelDefault";
			this.lblShipmentDamaged.TabIndex = 1107;
			this.lblShipmentDamaged.TabStop = false;
			this.lblShipmentDamaged.Text = "Beschädigt:";
			this.lblShipmentDamaged.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblShipmentDamaged.WordWrap = false;
			// 
			// lblGeoCheckValue
			// 
			this.lblGeoCheckValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(35)))));
			this.lblGeoCheckValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblGeoCheckValue.ForeColor = System.Drawing.Color.White;
			this.lblGeoCheckValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblGeoCheckValue.Location = new System.Drawing.Point(158, 43);
			this.lblGeoCheckValue.Name = "lblGeoCheckValue";
			this.lblGeoCheckValue.Rotate = false;
			this.lblGeoCheckValue.Size = new System.Drawing.Size(78, 18);
			this.lblGeoCheckValue.StyleName = "LabelRightAlignDefault";
			this.lblGeoCheckValue.TabIndex = 1109;
			this.lblGeoCheckValue.TabStop = false;
			this.lblGeoCheckValue.Text = "Soll";
			this.lblGeoCheckValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Bottom;
			this.lblGeoCheckValue.WordWrap = false;
			// 
			// panelExtended1
			// 
			this.panelExtended1.Location = new System.Drawing.Point(238, 43);
			this.panelExtended1.Name = "panelExtended1";
			this.panelExtended1.Size = new System.Drawing.Size(1, 162);
			// 
			// panelExtended2
			// 
			this.panelExtended2.Location = new System.Drawing.Point(196, 65);
			this.panelExtended2.Name = "panelExtended2";
			this.panelExtended2.Size = new System.Drawing.Size(1, 140);
			// 
			// panelExtended3
			// 
			this.panelExtended3.Location = new System.Drawing.Point(111, 43);
			this.panelExtended3.Name = "panelExtended3";
			this.panelExtended3.Size = new System.Drawing.Size(1, 126);
			// 
			// panelExtended4
			// 
			this.panelExtended4.Location = new System.Drawing.Point(154, 43);
			this.panelExtended4.Name = "panelExtended4";
			this.panelExtended4.Size = new System.Drawing.Size(1, 126);
			// 
			// panelExtended5
			// 
			this.panelExtended5.Location = new System.Drawing.Point(111, 43);
			this.panelExtended5.Name = "panelExtended5";
			this.panelExtended5.Size = new System.Drawing.Size(127, 1);
			// 
			// panelExtended6
			// 
			this.panelExtended6.Location = new System.Drawing.Point(111, 64);
			this.panelExtended6.Name = "panelExtended6";
			this.panelExtended6.Size = new System.Drawing.Size(127, 1);
			// 
			// panelExtended7
			// 
			this.panelExtended7.Location = new System.Drawing.Point(111, 99);
			this.panelExtended7.Name = "panelExtended7";
			this.panelExtended7.Size = new System.Drawing.Size(127, 1);
			// 
			// panelExtended8
			// 
			this.panelExtended8.Location = new System.Drawing.Point(111, 134);
			this.panelExtended8.Name = "panelExtended8";
			this.panelExtended8.Size = new System.Drawing.Size(127, 1);
			// 
			// panelExtended9
			// 
			this.panelExtended9.Location = new System.Drawing.Point(111, 168);
			this.panelExtended9.Name = "panelExtended9";
			this.panelExtended9.Size = new System.Drawing.Size(127, 1);
			// 
			// panelExtended10
			// 
			this.panelExtended10.Location = new System.Drawing.Point(196, 204);
			this.panelExtended10.Name = "panelExtended10";
			this.panelExtended10.Size = new System.Drawing.Size(42, 1);
			// 
			// FormShipmentDeliveryCompletion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.panelExtended10);
			this.Controls.Add(this.panelExtended9);
			this.Controls.Add(this.panelExtended8);
			this.Controls.Add(this.panelExtended7);
			this.Controls.Add(this.panelExtended6);
			this.Controls.Add(this.panelExtended5);
			this.Controls.Add(this.panelExtended4);
			this.Controls.Add(this.panelExtended3);
			this.Controls.Add(this.panelExtended2);
			this.Controls.Add(this.panelExtended1);
			this.Controls.Add(this.lblGeoCheckValue);
			this.Controls.Add(this.lblShipmendDamagedValue);
			this.Controls.Add(this.lblShipmentDamaged);
			this.Controls.Add(this.lblColliSPNValue);
			this.Controls.Add(this.lblColliSPN);
			this.Controls.Add(this.lblCllSCNDiff);
			this.Controls.Add(this.lblCllSCNActual);
			this.Controls.Add(this.lblCllSCNDebit);
			this.Controls.Add(this.lblColliSCN);
			this.Controls.Add(this.lblCllDiff);
			this.Controls.Add(this.lblCllActual);
			this.Controls.Add(this.lblCllDebit);
			this.Controls.Add(this.lblColli);
			this.Controls.Add(this.lblDiff);
			this.Controls.Add(this.lblActual);
			this.Controls.Add(this.lblDebit);
			this.Controls.Add(this.lblSum);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.lblShipmentTotals);
			this.Name = "FormShipmentDeliveryCompletion";
			this.Text = "Shipment Confirm";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

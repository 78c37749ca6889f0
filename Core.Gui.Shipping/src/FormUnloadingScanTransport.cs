/*
 * Shows the first step of an unloading scan, where the user types or scans a transport number, and
 * passes the shared view model on to the collo scan form. Text and status travel through bindings,
 * so TransportSearchString follows the textbox and StatusText drives the status bar. Next, Enter
 * and a finished scan start a lookup. The form only moves on when the view model raises
 * TransportSelected with a transport whose ID is positive. With empty input, the user is asked
 * whether to unload independently. The view model events are attached on activation and detached
 * on deactivation, so only the foreground instance reacts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Core.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Shipping;
using Core.ViewModel.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;
using Core.Gui.Base;

namespace Core.Gui.Shipping
{
	/// <summary>
	/// Derives from FormBase, which supplies IsProcessing, IsActivated, ShowForm, ShowFormModal and
	/// the ApplyResources hook used below.
	/// </summary>
	public class FormUnloadingScanTransport : FormBase
	{
		/// <summary>
		/// Dispose releases this only when it is non-null, and InitializeComponent here never
		/// assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Created once per form and handed to FormUnloadingScanColloScan, so the next form works
		/// on the same transport, search string and IsIndependent state.
		/// </summary>
		public VMUnloadingScan ViewModel { get; private set; }

		private StatusBarExtended StatusBar;
		private ButtonExtended btnNext;
		private ButtonExtended btnBack;
		private TextBoxExtended txtTransportSearchString;
		private LabelExtended lblTransportNumber;

		public FormUnloadingScanTransport ()
		{
			try {
				// IsProcessing stays true for the whole setup and is cleared in finally even when
				// setup throws.
				IsProcessing = true;
				// Required for Windows Form Designer support
				InitializeComponent ();

				DisposeViewModelOnFormDispose = true;
				// Created after InitializeComponent, because SetDataBindings attaches bindings to
				// controls that must already exist.
				ViewModel = new VMUnloadingScan ();

				// add data bindings before any focus event occur
				SetDataBindings ();

				// Replaces the designer's placeholder caption "TransportList".
				this.Text = Caption.FRM_UnloadingScan;

				// Runs after the bindings exist, so the status bar starts out empty.
				ViewModel.StatusText = "";
			} catch (Exception ex) {
				// Exceptions are logged, not rethrown, so a form may exist with ViewModel still
				// null, which is why OnActivated and OnDeactivate check it.
				LogManagerBase.WriteToLog (ex);
			} finally {
				IsProcessing = false;
			}
		}

		private void SetDataBindings ()
		{
			DataBindings.Add (new XBinding ("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			// The form's IsActivated is tied to the view model's IsScannerEnabled.
			DataBindings.Add (new XBinding ("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

			StatusBar.DataBindings.Add (new XBinding ("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			// OnPropertyChanged keeps TransportSearchString current while typing, so the Enter and
			// Next handlers read what is in the textbox.
			txtTransportSearchString.DataBindings.Add (new XBinding ("Text", ViewModel, "TransportSearchString", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Overwrites the designer placeholders, the "1" button captions and "Transport:", with
		/// captions from Caption; the label gets a trailing colon.
		/// </summary>
		public override void ApplyResources ()
		{
			btnBack.Caption = Caption.BTN_Back;
			btnNext.Caption = Caption.BTN_Next;
			lblTransportNumber.Text = Caption.FRM_Transport + ":";
		}

		/// <summary>
		/// Only a Yes answer acts: it clears the search string, marks the unload as independent and
		/// opens the collo scan form with no transport lookup. No leaves all state unchanged.
		/// </summary>
		private void IndependentQuestion()
		{
			var mbox = new MessageBoxExtended (Caption.FRM_UnloadingScan, SystemMessage.Message_IndependentUnloading, MessageBoxButtons.YesNo);
			DialogResult results = ShowFormModal(mbox);
			if (results == DialogResult.Yes) {
				ViewModel.TransportSearchString = "";
				ViewModel.IsIndependent = true;
				ShowForm(new FormUnloadingScanColloScan(ViewModel));
			}
		}

		private void txtTransportSearchString_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Enter is handled, and it does the same as the Next button; other keys are left
			// to the textbox.
			if (e.KeyChar == (char)Keys.Enter) {
				// An empty or null search string asks about independent unloading instead of
				// searching.
				if (string.IsNullOrEmpty (ViewModel.TransportSearchString))
					IndependentQuestion ();
				else
					ViewModel.GetTransportByNumber ();
			}
		}

		/// <summary>
		/// The lookup gives nothing back here; any move to the next form comes through NextWindow,
		/// which listens to TransportSelected.
		/// </summary>
		void BtnNextClick(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty (ViewModel.TransportSearchString))
				IndependentQuestion ();
			else
				ViewModel.GetTransportByNumber();
		}

		void BtnBackClick(object sender, EventArgs e)
		{
			// The transport is reset before the form closes.
			ViewModel.ResetTransport ();
			Close();
		}

		/// <summary>
		/// Unlike Next and Enter, a finished scan starts the lookup without first checking for an
		/// empty search string.
		/// </summary>
		void ViewModel_ScanFinished(object sender, EventArgs e)
		{
			ViewModel.GetTransportByNumber ();
		}

		/// <summary>
		/// Raised by TransportSelected; it does nothing unless TransportCurrent is set and its ID
		/// is above zero, so an ID of 0 counts as not found.
		/// </summary>
		private void NextWindow(object sender,EventArgs e)
		{
			if (ViewModel.TransportCurrent != null && ViewModel.TransportCurrent.ID > 0) {

				// A status entry with StatusID "UCP" asks for confirmation first; No keeps the
				// user on this form.
				if (ViewModel.TransportCurrent.TransportStatusList.Exists (x => x.StatusID == "UCP")) {
					var mbox = new MessageBoxExtended (Caption.FRM_UnloadingScan, SystemMessage.Message_AlreadyUSC, MessageBoxButtons.YesNo);
					DialogResult results = ShowFormModal(mbox);
					if (results == DialogResult.Yes) {
						// Both paths clear the search string and set IsIndependent to false before
						// the collo scan form opens.
						ViewModel.TransportSearchString = "";
						ViewModel.IsIndependent = false;
						ShowForm(new FormUnloadingScanColloScan(ViewModel));
					}
				}
				else {
					ViewModel.TransportSearchString = "";
					ViewModel.IsIndependent = false;
					ShowForm(new FormUnloadingScanColloScan(ViewModel));
				}
			}
		}

		/// <summary>
		/// Each activation adds the handlers once, and OnDeactivate removes them once, so repeated
		/// switching between forms does not stack duplicate handlers.
		/// </summary>
		protected override void OnActivated (EventArgs e)
		{
			base.OnActivated (e);

			if (ViewModel != null) {
				ViewModel.ScanFinished += ViewModel_ScanFinished;
				ViewModel.TransportSelected += NextWindow;
			}
		}

		/// <summary>
		/// Detaching here keeps a hidden form from reacting to scans or selections meant for the
		/// form now in front.
		/// </summary>
		protected override void OnDeactivate (EventArgs e)
		{
			base.OnDeactivate (e);

			if (ViewModel != null) {
				ViewModel.ScanFinished -= ViewModel_ScanFinished;
				ViewModel.TransportSelected -= NextWindow;
			}
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			// Images for the buttons are read from this form's resource file by key.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnloadingScanTransport));
			this.StatusBar = new Core.Controls.StatusBarExtended();
			this.btnNext = new Core.Controls.ButtonExtended();
			this.btnBack = new Core.Controls.ButtonExtended();
			this.txtTransportSearchString = new Core.Controls.TextBoxExtended();
			this.lblTransportNumber = new Core.Controls.LabelExtended();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
			this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.StatusBar.Location = new System.Drawing.Point(0, 270);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(240, 22);
			this.StatusBar.StyleName = "StatusBarDefault";
			this.StatusBar.TabIndex = 2;
			this.StatusBar.TabStop = false;
			// 
			// btnNext
			// 
			this.btnNext.Attention = false;
			this.btnNext.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnNext.AttentionImage")));
			this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
			// Placeholder caption, replaced by ApplyResources.
			this.btnNext.Caption = "1";
			this.btnNext.CaptionMargin = 5;
			this.btnNext.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnNext.DisabledImage = null;
			this.btnNext.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnNext.LabelWidth = 0;
			this.btnNext.Location = new System.Drawing.Point(197, 210);
			this.btnNext.Name = "btnNext";
			this.btnNext.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNext.PressedImage")));
			this.btnNext.Size = new System.Drawing.Size(40, 55);
			this.btnNext.StretchImage = true;
			this.btnNext.StyleName = "ButtonSmallCaption";
			this.btnNext.TabIndex = 2;
			this.btnNext.Click += new System.EventHandler(this.BtnNextClick);
			// 
			// btnBack
			// 
			this.btnBack.Attention = false;
			this.btnBack.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnBack.AttentionImage")));
			this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
			this.btnBack.Caption = "1";
			this.btnBack.CaptionMargin = 5;
			this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
			this.btnBack.DisabledImage = null;
			this.btnBack.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
			this.btnBack.LabelWidth = 0;
			this.btnBack.Location = new System.Drawing.Point(6, 210);
			this.btnBack.Name = "btnBack";
			this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
			this.btnBack.Size = new System.Drawing.Size(40, 55);
			this.btnBack.StretchImage = true;
			this.btnBack.StyleName = "ButtonSmallCaption";
			this.btnBack.TabIndex = 3;
			this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
			// 
			// txtTransportSearchString
			// 
			this.txtTransportSearchString.AcceptsReturn = true;
			// The textbox stretches with the form's width while staying at its top position.
			this.txtTransportSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTransportSearchString.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.txtTransportSearchString.FieldValidator = null;
			this.txtTransportSearchString.Font = new System.Drawing.Font("Verdana", 10F);
			this.txtTransportSearchString.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			this.txtTransportSearchString.IsNumeric = false;
			this.txtTransportSearchString.Location = new System.Drawing.Point(28, 109);
			this.txtTransportSearchString.Name = "txtTransportSearchString";
			this.txtTransportSearchString.Size = new System.Drawing.Size(185, 21);
			this.txtTransportSearchString.StyleName = "TextBoxDefault";
			this.txtTransportSearchString.TabIndex = 1;
			// Enter handling relies on this KeyPress wiring.
			this.txtTransportSearchString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransportSearchString_KeyPress);
			// 
			// lblTransportNumber
			// 
			this.lblTransportNumber.Font = new System.Drawing.Font("Tahoma", 8F);
			this.lblTransportNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.lblTransportNumber.Location = new System.Drawing.Point(28, 81);
			this.lblTransportNumber.Name = "lblTransportNumber";
			this.lblTransportNumber.Rotate = false;
			this.lblTransportNumber.Size = new System.Drawing.Size(185, 22);
			this.lblTransportNumber.StyleName = "LabelDefault";
			this.lblTransportNumber.TabIndex = 1074;
			this.lblTransportNumber.TabStop = false;
			this.lblTransportNumber.Text = "Transport:";
			this.lblTransportNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			this.lblTransportNumber.WordWrap = false;
			// 
			// FormUnloadingScanTransport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.lblTransportNumber);
			this.Controls.Add(this.txtTransportSearchString);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.StatusBar);
			this.Name = "FormUnloadingScanTransport";
			// Overwritten in the constructor with the localized caption.
			this.Text = "TransportList";
			this.ResumeLayout(false);

		}
	}
}

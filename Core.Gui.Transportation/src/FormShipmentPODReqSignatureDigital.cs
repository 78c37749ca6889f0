using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using Microsoft.WindowsCE.Forms;

namespace Core.Gui.Transportation
{
	/// <summary>
	/// The receiver signs the delivery on the pad: the delivery counterpart of
	/// FormShipmentPOPReqSignatureDigital. Next saves the drawing as the signature file that the
	/// delivery statuses carry; the pad can be turned a quarter for more room to sign.
	/// </summary>
	public class FormShipmentPODReqSignatureDigital : FormBase
	{
		#region Constants
		private const int BUTTON_PADDING = 10;
		private const int CurDpi = 150;
		#endregion

		#region Designer Fields
		private System.ComponentModel.IContainer components;
		private ButtonExtended btnOK;
		private ButtonExtended btnBack;
		private LabelExtended lblShipmentInfoInvolvedPartys;
		private LabelExtended lblShipmentInfo;
		private StatusBarExtended StatusBar;
		private ButtonExtended btnRotateScreen;
		private ButtonExtended btnClearSignature;
		private Signature signature;
		#endregion

		private readonly Point _ButtonClearOriginalPosition;
		private readonly Point _ButtonRotateOriginalPosition;
		private readonly Point _ButtonNextOriginalPosition;
		private readonly Point _SignatureOriginalPosition;
		private readonly Size _SignatureOriginalSize;
		private readonly int _ButtonOriginalHeight;
		private readonly int _ButtonOriginalWidth;
		private readonly Font _RotatedFont;
		private bool _SignatureRotate;

		#region Constructors / Destructor
		public FormShipmentPODReqSignatureDigital(VMShipmentDeliveryProcess viewmodel)
		{
			try
			{
				IsProcessing = true;
				// The same view model is handed on to the next form, so it must outlive this one.
				DisposeViewModelOnFormDispose = false;
				InitializeComponent();
				ViewModel = viewmodel;
				Text = Resource.Caption.FRM_SignatureDigital;
				// In auto mode the stop shows only the shipments that need this signature.
				if (ViewModel.AutoModeIsSelected)
				{
					ViewModel.StopCurrent.CurrentlyShown = StatusRequirements.SignatureDigital;
				}
				SetDataBindings();
				ViewModel.StatusText = "";
				// Next stays disabled until the first stroke.
				ViewModel.IsEnabled = false;
				// These values are captured after InitializeComponent so that ChangeOrientation
				// can put the upright layout back.
				_ButtonNextOriginalPosition = btnOK.Location;
				_ButtonRotateOriginalPosition = btnRotateScreen.Location;
				_ButtonClearOriginalPosition = btnClearSignature.Location;
				_SignatureOriginalPosition = signature.Location;
				_SignatureOriginalSize = signature.Size;
				_ButtonOriginalHeight = btnOK.Height;
				_ButtonOriginalWidth = btnOK.Width;
				// The font is built once and reused on every paint while the pad is turned.
				_RotatedFont = CreateRotatedFont("Tahoma", 90);
				// A signature file of an earlier stop is deleted before the pad starts.
				MultimediaFileManager.DeleteSignature();
				Signature.Init();
			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				// This is reset even when construction fails, so the form is never left marked
				// busy.
				IsProcessing = false;
			}
		}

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
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPODReqSignatureDigital));
			btnOK = new ButtonExtended();
			btnBack = new ButtonExtended();
			lblShipmentInfoInvolvedPartys = new LabelExtended();
			lblShipmentInfo = new LabelExtended();
			StatusBar = new StatusBarExtended();
			btnRotateScreen = new ButtonExtended();
			btnClearSignature = new ButtonExtended();
			signature = new Signature();
			SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.Attention = true;
			btnOK.AttentionImage = (Image)resources.GetObject("btnOK.AttentionImage");
			btnOK.BackgroundImage = (Image)resources.GetObject("btnOK.BackgroundImage");
			btnOK.Caption = "aa";
			btnOK.CaptionMargin = 5;
			btnOK.DisabledForeColor = Color.Gray;
			btnOK.DisabledImage = (Image)resources.GetObject("btnOK.DisabledImage");
			btnOK.Font = new Font("Tahoma", 7F, FontStyle.Regular);
			btnOK.LabelWidth = 0;
			btnOK.Location = new Point(196, 211);
			btnOK.Name = "btnOK";
			btnOK.PressedImage = (Image)resources.GetObject("btnOK.PressedImage");
			btnOK.Size = new Size(40, 55);
			btnOK.StretchImage = true;
			btnOK.StyleName = "ButtonDefault";
			btnOK.TabIndex = 2;
			btnOK.Click += new EventHandler(btnOK_Click);
			// 
			// btnBack
			// 
			btnBack.Attention = false;
			btnBack.AttentionImage = null;
			btnBack.BackgroundImage = (Image)resources.GetObject("btnBack.BackgroundImage");
			btnBack.Caption = "aa";
			btnBack.CaptionMargin = 5;
			btnBack.DisabledForeColor = Color.Gray;
			btnBack.DisabledImage = (Image)resources.GetObject("btnBack.DisabledImage");
			btnBack.Font = new Font("Tahoma", 7F, FontStyle.Regular);
			btnBack.LabelWidth = 0;
			btnBack.Location = new Point(3, 211);
			btnBack.Name = "btnBack";
			btnBack.PressedImage = (Image)resources.GetObject("btnBack.PressedImage");
			btnBack.Size = new Size(40, 55);
			btnBack.StretchImage = true;
			btnBack.StyleName = "ButtonDefault";
			btnBack.TabIndex = 7;
			btnBack.Click += new EventHandler(btnBack_Click);
			// 
			// lblShipmentInfoInvolvedPartys
			// 
			lblShipmentInfoInvolvedPartys.BackColor = Color.FromArgb(45, 39, 35);
			lblShipmentInfoInvolvedPartys.Font = new Font("Verdana", 9F, FontStyle.Bold);
			lblShipmentInfoInvolvedPartys.ForeColor = Color.FromArgb(220, 220, 220);
			lblShipmentInfoInvolvedPartys.HorizontalContentAlignment = HorizontalAlignment.Left;
			lblShipmentInfoInvolvedPartys.Location = new Point(3, 54);
			lblShipmentInfoInvolvedPartys.Name = "lblShipmentInfoInvolvedPartys";
			lblShipmentInfoInvolvedPartys.Rotate = false;
			lblShipmentInfoInvolvedPartys.Size = new Size(234, 83);
			lblShipmentInfoInvolvedPartys.StyleName = "LabelDefault";
			lblShipmentInfoInvolvedPartys.TabIndex = 1068;
			lblShipmentInfoInvolvedPartys.TabStop = false;
			lblShipmentInfoInvolvedPartys.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			lblShipmentInfoInvolvedPartys.WordWrap = false;
			// 
			// lblShipmentInfo
			// 
			lblShipmentInfo.BackColor = Color.FromArgb(45, 39, 35);
			lblShipmentInfo.Font = new Font("Verdana", 10F, FontStyle.Bold);
			lblShipmentInfo.ForeColor = Color.FromArgb(220, 220, 220);
			lblShipmentInfo.HorizontalContentAlignment = HorizontalAlignment.Left;
			lblShipmentInfo.Location = new Point(3, 2);
			lblShipmentInfo.Name = "lblShipmentInfo";
			lblShipmentInfo.Rotate = false;
			lblShipmentInfo.Size = new Size(234, 54);
			lblShipmentInfo.StyleName = "LabelDefault";
			lblShipmentInfo.TabIndex = 1066;
			lblShipmentInfo.TabStop = false;
			lblShipmentInfo.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
			lblShipmentInfo.WordWrap = false;
			// 
			// StatusBar
			// 
			StatusBar.BorderColor = Color.FromArgb(95, 89, 85);
			StatusBar.Dock = DockStyle.Bottom;
			StatusBar.Location = new Point(0, 270);
			StatusBar.Name = "StatusBar";
			StatusBar.Size = new Size(240, 22);
			StatusBar.StyleName = "StatusBarDefault";
			StatusBar.TabIndex = 1074;
			StatusBar.TabStop = false;
			// 
			// btnRotateScreen
			// 
			btnRotateScreen.Attention = false;
			btnRotateScreen.AttentionImage = null;
			btnRotateScreen.BackgroundImage = (Image)resources.GetObject("btnRotateScreen.BackgroundImage");
			btnRotateScreen.Caption = "aa";
			btnRotateScreen.CaptionMargin = 5;
			btnRotateScreen.DisabledForeColor = Color.Gray;
			btnRotateScreen.DisabledImage = (Image)resources.GetObject("btnRotateScreen.DisabledImage");
			btnRotateScreen.Font = new Font("Tahoma", 7F, FontStyle.Regular);
			btnRotateScreen.LabelWidth = 0;
			btnRotateScreen.Location = new Point(132, 211);
			btnRotateScreen.Name = "btnRotateScreen";
			btnRotateScreen.PressedImage = (Image)resources.GetObject("btnRotateScreen.PressedImage");
			btnRotateScreen.Size = new Size(40, 55);
			btnRotateScreen.StretchImage = true;
			btnRotateScreen.StyleName = "ButtonDefault";
			btnRotateScreen.TabIndex = 3;
			btnRotateScreen.Click += new EventHandler(btnRotateScreen_Click);
			// 
			// btnClearSignature
			// 
			btnClearSignature.Attention = false;
			btnClearSignature.AttentionImage = null;
			btnClearSignature.BackgroundImage = (Image)resources.GetObject("btnClearSignature.BackgroundImage");
			btnClearSignature.Caption = "aa";
			btnClearSignature.CaptionMargin = 5;
			btnClearSignature.DisabledForeColor = Color.Gray;
			btnClearSignature.DisabledImage = (Image)resources.GetObject("btnClearSignature.DisabledImage");
			btnClearSignature.Font = new Font("Tahoma", 7F, FontStyle.Regular);
			btnClearSignature.LabelWidth = 0;
			btnClearSignature.Location = new Point(70, 211);
			btnClearSignature.Name = "btnClearSignature";
			btnClearSignature.PressedImage = (Image)resources.GetObject("btnClearSignature.PressedImage");
			btnClearSignature.Size = new Size(40, 55);
			btnClearSignature.StretchImage = true;
			btnClearSignature.StyleName = "ButtonDefault";
			btnClearSignature.TabIndex = 5;
			btnClearSignature.Click += new EventHandler(btnClearSignature_Click);
			// 
			// signature
			// 
			signature.BackColor = Color.White;
			signature.BackGroundImage = (Bitmap)resources.GetObject("signature.BackGroundImage");
			signature.Location = new Point(3, 138);
			signature.Name = "signature";
			signature.Size = new Size(234, 67);
			signature.TabIndex = 1076;
			signature.Text = "signature";
			signature.KeyPress += new KeyPressEventHandler(signature_KeyPress);
			// 
			// FormShipmentPODReqSignatureDigital
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoScroll = true;
			ClientSize = new Size(240, 294);
			Controls.Add(signature);
			Controls.Add(btnClearSignature);
			Controls.Add(btnRotateScreen);
			Controls.Add(StatusBar);
			Controls.Add(btnOK);
			Controls.Add(btnBack);
			Controls.Add(lblShipmentInfoInvolvedPartys);
			Controls.Add(lblShipmentInfo);
			Name = "FormShipmentPODReqSignatureDigital";
			Text = "Shipment Confirm";
			ResumeLayout(false);
		}
		#endregion

		#region Properties
		public VMShipmentDeliveryProcess ViewModel { get; private set; }
		#endregion

		#region Private Methods
		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnPropertyChanged));
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoShipmentData", true, DataSourceUpdateMode.OnPropertyChanged));
			lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoInvolvedPartiesSignatureDigital", true, DataSourceUpdateMode.OnPropertyChanged));
			btnOK.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		public override void ApplyResources()
		{
			btnBack.Caption = Resource.Caption.BTN_Back;
			btnOK.Caption = Resource.Caption.BTN_Next;
			btnRotateScreen.Caption = Resource.Caption.BTN_Rotate;
			btnClearSignature.Caption = Resource.Caption.BTN_Delete;
		}

		public void ChangeEnabled(object sender, EventArgs e)
		{
			ViewModel.IsEnabled = true;
			// The button is redrawn now so it shows as enabled before the next layout pass.
			btnOK.Refresh();
		}

		public Font CreateRotatedFont(string fontname, int angleInDegrees)
		{
			LogFont logFont = new LogFont();
			Graphics gfx = CreateGraphics();
			// A negative LOGFONT height sets the character height instead of the cell height. It
			// is scaled from 150 dpi to the screen's dpi, and the cast cuts toward zero: at 96
			// dpi, -18 * 96 / 150 = -11.52 gives -11.
			logFont.Height = (int)(-18f * gfx.DpiY / CurDpi);
			// LOGFONT angles are in tenths of a degree.
			logFont.Escapement = angleInDegrees * 10;
			// Orientation follows Escapement, so each glyph turns with the baseline.
			logFont.Orientation = logFont.Escapement;
			logFont.FaceName = fontname;
			logFont.CharSet = LogFontCharSet.Default;
			logFont.OutPrecision = LogFontPrecision.Raster;
			logFont.ClipPrecision = LogFontClipPrecision.Character;
			logFont.Quality = LogFontQuality.Default;
			logFont.PitchAndFamily = LogFontPitchAndFamily.Default;
			// The graphics object was needed only for DpiY, so it is disposed before the font is
			// built.
			gfx.Dispose();
			// Mono's Font.FromLogFont takes only its own LOGFONT; there the font stays upright.
			try { return Font.FromLogFont(logFont); }
			catch (InvalidCastException) { return new Font(fontname, -logFont.Height, FontStyle.Regular, GraphicsUnit.Pixel); }
		}

		public void CompleteStop()
		{
			ViewModel.StopComplete();

			// Index 0 holds further deliveries and index 1 further pickups for the same recipient.
			System.Collections.Generic.List<int> datacnt = ViewModel.ShipmentsWithSameRecipient();
			if (datacnt[0] > 0 || datacnt[1] > 0)
			{
				SoundManager.PlayError();
				// The message lists pickups (index 1) before deliveries (index 0).
				ShowFormModal(new MessageBoxExtended(Resource.Common.Field_Info,
					Resource.SystemMessage.Message_FurtherShipmentsExisting + ": " + Environment.NewLine +
					Resource.Common.Field_Pickups + ": " + datacnt[1] + Environment.NewLine +
					Resource.Common.Field_Deliverys + ": " + datacnt[0], MessageBoxButtons.OK));
			}
			// The filter is reset after completing, so the next stop shows all shipments again.
			ViewModel.StopCurrent.CurrentlyShown = StatusRequirements.NoRequirements;
			CloseOnChildWindowClose();
		}

		/// <summary>
		/// Turns the pad a quarter (the buttons stacked beside it and the stop text drawn turned)
		/// or back to the normal layout.
		/// </summary>
		public void ChangeOrientation()
		{
			if (_SignatureRotate)
			{
				btnBack.Visible = true;
				btnOK.Visible = true;
				btnOK.Location = _ButtonNextOriginalPosition;
				btnClearSignature.Location = _ButtonClearOriginalPosition;
				// Rotate is called in both branches, once per switch, so the calls stay paired.
				btnClearSignature.Rotate();
				btnClearSignature.Caption = Resource.Caption.BTN_Delete;
				btnClearSignature.Height = _ButtonOriginalHeight;
				btnClearSignature.Width = _ButtonOriginalWidth;
				btnRotateScreen.Location = _ButtonRotateOriginalPosition;
				btnRotateScreen.Rotate();
				btnRotateScreen.Caption = Resource.Caption.BTN_Rotate;
				btnRotateScreen.Height = _ButtonOriginalHeight;
				signature.Location = _SignatureOriginalPosition;
				signature.ChangeSizeAndDrawSignature(_SignatureOriginalSize, true);
				lblShipmentInfo.Visible = true;
				lblShipmentInfoInvolvedPartys.Visible = true;
				// Only the way back sets the device screen to Angle0.
				SystemSettings.ScreenOrientation = ScreenOrientation.Angle0;
				_SignatureRotate = false;
			}
			else
			{
				btnBack.Visible = false;
				btnOK.Visible = false;
				// In the turned layout the buttons take the place of the hidden stop labels.
				btnRotateScreen.Location = new Point(lblShipmentInfo.Location.X, lblShipmentInfo.Location.Y);
				btnRotateScreen.Rotate();
				btnRotateScreen.Caption = "";
				// The button is made square. With the 40-wide design size, the clear button then
				// starts at 2 + 40 + 5 = 47.
				btnRotateScreen.Height = btnRotateScreen.Width;
				btnClearSignature.Location = new Point(lblShipmentInfo.Location.X, lblShipmentInfo.Location.Y + btnRotateScreen.Size.Height + 5);
				btnClearSignature.Rotate();
				btnClearSignature.Caption = "";
				btnClearSignature.Height = btnRotateScreen.Width;
				btnClearSignature.Width = _ButtonOriginalWidth;
				// The pad starts right of the button column: 3 + 40 + 10 = 53 at design size.
				signature.Location = new Point(lblShipmentInfo.Location.X + btnRotateScreen.Size.Width + BUTTON_PADDING, lblShipmentInfo.Location.Y);
				// Both values are integer divisions by Multiplicator, so any remainder is dropped.
				signature.ChangeSizeAndDrawSignature(new Size(364 / DataStoreManager.Multiplicator, Size.Height - (68 / DataStoreManager.Multiplicator)), true);
				lblShipmentInfo.Visible = false;
				lblShipmentInfoInvolvedPartys.Visible = false;
				// The pad now lies over the hidden label area. It is brought to the front and
				// focused so that Enter reaches signature_KeyPress.
				signature.BringToFront();
				signature.Focus();
				_SignatureRotate = true;
			}
			// A repaint makes OnPaint draw the turned text, or drop it after turning back.
			Invalidate();
		}
		#endregion

		#region Private Control Events
		private void ShowNextForm()
		{
			// As on the paper signature screen: with Distribution the receiver's name follows when
			// it is required, then the stop is completed or the completion screen shown.
			if (Configuration.IsClientConfigSet(ClientConfigNames.Distribution)
				&& (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.Text) &&
					(ViewModel.DVDSubStatusListSelectedItem == null || ViewModel.DVDSubStatusListSelectedItem.ID == 0 || ViewModel.DVDSubStatusListSelectedItem.ReceiverCleartextRequirement) ||
					ViewModel.StopCurrent.AutoModeRequires(StatusRequirements.Text)))
			{
				ShowForm(new FormShipmentPODReqReceiverCleartext(ViewModel));
				return;
			}

			// With Transportation set, the stop completes here and the completion screen is
			// skipped.
			if (Configuration.IsClientConfigSet(ClientConfigNames.Transportation))
				CompleteStop();
			else
				ShowForm(new FormShipmentDeliveryCompletion(ViewModel));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Saving is refused while the pad is turned; the file name moves on with the view model.
			if (!_SignatureRotate)
			{
				ViewModel.MultimediaFileName = signature.SaveImage();
				ShowNextForm();
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			ViewModel.IsEnabled = false;
			// Going back lifts the signature filter so the stop shows all its shipments.
			ViewModel.StopCurrent.CurrentlyShown = StatusRequirements.NoRequirements;
			Close();
		}

		private void signature_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter turns the pad back, or goes on once there is a signature.
			if (e.KeyChar == '\r' && _SignatureRotate)
			{
				// Marking the key handled keeps the Enter press from going any further.
				e.Handled = true;
				ChangeOrientation();
			}
			else if (e.KeyChar == '\r' && ViewModel.IsEnabled)
			{
				// When the pad is upright, Enter acts as Next, but only once a stroke has enabled
				// it.
				btnOK_Click(sender, EventArgs.Empty);
			}
		}

		private void btnClearSignature_Click(object sender, EventArgs e)
		{
			// After clearing, Next stays disabled until a new stroke, and the saved file is
			// deleted too.
			ViewModel.IsEnabled = false;
			MultimediaFileManager.DeleteSignature();
			btnOK.Refresh();
			signature.Clear();
		}

		private void btnRotateScreen_Click(object sender, EventArgs e)
		{
			ChangeOrientation();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (_SignatureRotate && ViewModel.StopCurrent.InfoShipmentData != null)
			{
				// The stop text, drawn turned beside the pad while its label is hidden.
				var x = BUTTON_PADDING;
				// Each CRLF line is drawn 15 px further right at a fixed height, so "A\r\nB" gives
				// two columns. A '|' already in the text also splits a line.
				foreach (var line in ViewModel.StopCurrent.InfoShipmentData.Replace("\r\n", "|").Split('|'))
				{
					e.Graphics.DrawString(line, _RotatedFont, new SolidBrush(lblShipmentInfo.ForeColor), x, Size.Height - 75);
					x = x + 15;
				}
			}
		}
		#endregion

		#region Overrides
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			if (signature != null)
			{
				// Adding the handler on each activation and removing it on each deactivation keeps
				// exactly one handler attached, so a first stroke enables Next only while this
				// form is active.
				signature.SignatureMouseDown += ChangeEnabled;
			}
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			if (signature != null)
			{
				signature.SignatureMouseDown -= ChangeEnabled;
			}
		}

		public override bool CheckAutoCloseOnChildWindowClose()
		{
			// Closes by itself after a child closes once the stop is completed.
			return ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted;
		}
		#endregion
	}
}

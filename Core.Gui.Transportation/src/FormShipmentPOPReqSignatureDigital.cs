/*
 * Shows a digital signature pad for a pickup stop and passes the saved signature image on to the
 * next step of the pickup process. The constructor binds the controls to the shared view model,
 * records the designer layout and clears any earlier signature file. The rotate button switches
 * between the normal layout and a signing layout: either a screen turned 180 degrees, or buttons
 * stacked at the left with the shipment text painted sideways in OnPaint. A pen-down on the pad
 * enables OK through ChangeEnabled, and OK saves the image only in the normal layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Gui.Base;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.Transportation;
using Microsoft.WindowsCE.Forms;
using Core.ClientData.Base;

namespace Core.Gui.Transportation
{
	public class FormShipmentPOPReqSignatureDigital : FormBase
	{
		#region Constants
		private const int BUTTON_PADDING = 10;
		/// <summary>
		/// Reference DPI for the rotated font height: -18 * DpiY / 150, so 96 DPI gives (int)-11.52
		/// = -11 and 192 DPI gives -23.
		/// </summary>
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

		/// <summary>
		/// Designer positions and sizes captured once in the constructor; ChangeOrientation
		/// restores them when it leaves the rotated layout.
		/// </summary>
		private readonly Point _ButtonClearOriginalPosition;
		private readonly Point _ButtonRotateOriginalPosition;
		private readonly Point _ButtonNextOriginalPosition;
		private readonly Point _SignatureOriginalPosition;
		private readonly Size _SignatureOriginalSize;
		private readonly int _ButtonOriginalHeight;
		private readonly int _ButtonOriginalWidth;
		private readonly Font _RotatedFont;
		/// <summary>
		/// True while the rotated signing layout is shown; it blocks saving in btnOK_Click and
		/// turns on the sideways text in OnPaint.
		/// </summary>
		private bool _SignatureRotate;

		#region Constructors / Destructor
		public FormShipmentPOPReqSignatureDigital(VMShipmentPickupProcess viewmodel)
		{
			try
			{
				IsProcessing = true;
				// The same view model is handed to FormShipmentPOPReqReceiverCleartext and
				// FormShipmentPickupCompletion, so closing this form must not dispose it.
				DisposeViewModelOnFormDispose = false;
				InitializeComponent();
				// Must be set before SetDataBindings, which binds every control to this instance.
				ViewModel = viewmodel;
				Text = Resource.Caption.FRM_SignatureDigital;
				SetDataBindings();
				ViewModel.StatusText = "";				
				// Read after InitializeComponent so the stored values are the designer layout,
				// before any rotation has moved the controls.
				_ButtonNextOriginalPosition = btnOK.Location;
				_ButtonRotateOriginalPosition = btnRotateScreen.Location;
				_ButtonClearOriginalPosition = btnClearSignature.Location;
				_SignatureOriginalPosition = signature.Location;
				_SignatureOriginalSize = signature.Size;
				_ButtonOriginalHeight = btnOK.Height;
				_ButtonOriginalWidth = btnOK.Width;
				_RotatedFont = CreateRotatedFont("Tahoma", 90);
				// Removes any signature file from an earlier attempt so a stale image cannot be
				// taken as this stop's signature.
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
		/// <summary>
		/// The "aa" captions are placeholders that ApplyResources replaces. Sizes are for 96 DPI
		/// and are scaled by AutoScaleMode.Dpi.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShipmentPOPReqSignatureDigital));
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
			// FormShipmentPOPReqSignatureDigital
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
			Name = "FormShipmentPOPReqSignatureDigital";
			Text = "Shipment Confirm";
			ResumeLayout(false);
		}
		#endregion

		#region Properties
		public VMShipmentPickupProcess ViewModel { get; private set; }
		#endregion

		#region Private Methods
		private void SetDataBindings()
		{
			DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, ""));
            lblShipmentInfo.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoShipmentData", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			lblShipmentInfoInvolvedPartys.DataBindings.Add(new XBinding("Text", ViewModel, "StopCurrent.InfoInvolvedPartiesSignatureDigital", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			// OK follows IsEnabled: ChangeEnabled sets it true on pen-down, while Back and Clear
			// set it false.
			btnOK.DataBindings.Add(new XBinding("Enabled", ViewModel, "IsEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));			
		}	
		
		public override void ApplyResources()
		{
			btnBack.Caption = Resource.Caption.BTN_Back;
			btnOK.Caption = Resource.Caption.BTN_Next;
			btnRotateScreen.Caption = Resource.Caption.BTN_Rotate;
			btnClearSignature.Caption = Resource.Caption.BTN_Delete;			
		}

		/// <summary>
		/// Handler for SignatureMouseDown. The Refresh redraws OK after its bound Enabled state
		/// changes.
		/// </summary>
		public void ChangeEnabled(object sender, EventArgs e)
		{
			ViewModel.IsEnabled = true;
			btnOK.Refresh();
		}


		/// <summary>
		/// Flips each of the four buttons' visibility, so a second call restores the first state.
		/// </summary>
		public void ChangeVisible()
		{
			btnRotateScreen.Visible = !btnRotateScreen.Visible;
			btnClearSignature.Visible = !btnClearSignature.Visible;
			btnOK.Visible = !btnOK.Visible;
			btnBack.Visible = !btnBack.Visible;
		}


		public Font CreateRotatedFont(string fontname, int angleInDegrees)
		{
			LogFont logFont = new LogFont();
			Graphics gfx = CreateGraphics();
			// A negative LOGFONT height asks for a character height, not a cell height. The Mono
			// fallback uses the same size as positive pixels.
			logFont.Height = (int)(-18f * gfx.DpiY / CurDpi);
			// LOGFONT escapement is in tenths of a degree, and BUTTON_PADDING is 10, so 90 degrees
			// becomes 900.
			logFont.Escapement = angleInDegrees * BUTTON_PADDING;
			logFont.Orientation = logFont.Escapement;
			logFont.FaceName = fontname;
			logFont.CharSet = LogFontCharSet.Default;
			logFont.OutPrecision = LogFontPrecision.Raster;
			logFont.ClipPrecision = LogFontClipPrecision.Character;
			logFont.Quality = LogFontQuality.Default;
			logFont.PitchAndFamily = LogFontPitchAndFamily.Default;
			gfx.Dispose();
			// Mono's Font.FromLogFont takes only its own LOGFONT; there the font stays upright.
			try { return Font.FromLogFont(logFont); }
			catch (InvalidCastException) { return new Font(fontname, -logFont.Height, FontStyle.Regular, GraphicsUnit.Pixel); }
		}

		
		public void CompleteStop()
		{
			ViewModel.StopComplete();
			
			// Index 0 is shown as deliveries and index 1 as pickups. For [2, 0] the message lists
			// Pickups: 0 and Deliverys: 2, and a message appears when either count is above zero.
			var shipmentCount = ViewModel.ShipmentsWithSameShipper();
			if (shipmentCount[0] > 0 || shipmentCount[1] > 0)
			{
				SoundManager.PlayError();
				ShowFormModal(new MessageBoxExtended(Resource.Common.Field_Info,
					Resource.SystemMessage.Message_FurtherShipmentsExisting +": " + Environment.NewLine +
					Resource.Common.Field_Pickups + ": " + shipmentCount[1]+ Environment.NewLine +
					Resource.Common.Field_Deliverys + ": "+ shipmentCount[0], MessageBoxButtons.OK));
			}

			// Runs whether or not the message was shown.
			CloseOnChildWindowClose();
		}
		
		/// <summary>
		/// Toggles on _SignatureRotate. Each branch calls Rotate on both small buttons and resets
		/// their captions and sizes, so the two branches must stay in step.
		/// </summary>
		public void ChangeOrientation()
		{
			if (_SignatureRotate)
			{
				btnBack.Visible = true;
				btnRotateScreen.Location = _ButtonRotateOriginalPosition;
				btnClearSignature.Location = _ButtonClearOriginalPosition;
				btnOK.Location = _ButtonNextOriginalPosition;
				// In the 180DEG layout the signature location was never moved, so only its size is
				// restored here.
				if (Configuration.IsClientConfigSet(ClientConfigNames.Transportation_POP_SignatureDigital, "180DEG"))
				{
					btnOK.Visible = true;
					btnClearSignature.Location = _ButtonClearOriginalPosition;
					btnClearSignature.Rotate();
					btnClearSignature.Caption = Resource.Caption.BTN_Delete;
					btnClearSignature.Height = _ButtonOriginalHeight;
					btnClearSignature.Width = _ButtonOriginalWidth;
					btnRotateScreen.Location = _ButtonRotateOriginalPosition;
					btnRotateScreen.Rotate();
					btnRotateScreen.Caption = Resource.Caption.BTN_Rotate;
					btnRotateScreen.Height = _ButtonOriginalHeight;
					signature.ChangeSizeAndDrawSignature(_SignatureOriginalSize, false);
				}
				else
				{
					btnClearSignature.Location = _ButtonClearOriginalPosition;
					btnClearSignature.Rotate();
					btnClearSignature.Caption = Resource.Caption.BTN_Delete;
					btnClearSignature.Height = _ButtonOriginalHeight;
					btnClearSignature.Width = _ButtonOriginalWidth;
					btnRotateScreen.Location = _ButtonRotateOriginalPosition;
					btnRotateScreen.Rotate();
					btnRotateScreen.Caption = Resource.Caption.BTN_Rotate;
					btnRotateScreen.Height = _ButtonOriginalHeight;
					btnOK.Visible = true;
					signature.Location = _SignatureOriginalPosition;
					signature.ChangeSizeAndDrawSignature(_SignatureOriginalSize, true);
					lblShipmentInfo.Visible = true;
					lblShipmentInfoInvolvedPartys.Visible = true;
					lblShipmentInfo.BringToFront();
					signature.BringToFront();
				}
				
				// Both restore branches return the device to the normal orientation.
				SystemSettings.ScreenOrientation = ScreenOrientation.Angle0;
				
				signature.SendToBack();
				_SignatureRotate = false;
			}
			else
			{
				btnBack.Visible = false;
				
				if (Configuration.IsClientConfigSet(ClientConfigNames.Transportation_POP_SignatureDigital, "180DEG"))
				{
					btnOK.Visible = false;
					
					// With Width 240 and a 40-wide button, this gives X = 240 - 40 - 10 = 190 at
					// the top label's Y of 2. Clear then goes at 190 - 40 - 10 = 140, and both
					// buttons become square.
					btnRotateScreen.Location = new Point(Width - btnRotateScreen.Width - BUTTON_PADDING, lblShipmentInfo.Location.Y);
					btnRotateScreen.Rotate();
					btnRotateScreen.Caption = "";
					btnRotateScreen.Height = btnRotateScreen.Width;
					btnRotateScreen.BringToFront();

					btnClearSignature.Location = new Point(btnRotateScreen.Location.X - _ButtonOriginalWidth - BUTTON_PADDING, lblShipmentInfo.Location.Y);
					btnClearSignature.Rotate();
					btnClearSignature.Caption = "";
					btnClearSignature.Height = btnRotateScreen.Width;
					btnClearSignature.Width = _ButtonOriginalWidth;
					btnClearSignature.BringToFront();

					// The pad grows by one button height into the space the hidden buttons leave,
					// for example 67 + 55 = 122 with designer values.
					signature.ChangeSizeAndDrawSignature(new Size(signature.Size.Width, signature.Size.Height + _ButtonOriginalHeight), false);

					SystemSettings.ScreenOrientation = ScreenOrientation.Angle180;
				}
				else
				{
					btnRotateScreen.Location = new Point(lblShipmentInfo.Location.X,
						lblShipmentInfo.Location.Y);
					btnRotateScreen.Rotate();
					btnRotateScreen.Caption = "";
					btnRotateScreen.Height = btnRotateScreen.Width;

					// Stacks Clear below the now square rotate button: Y = 2 + 40 + 5 = 47 with
					// designer values. The signature then starts at X = 3 + 40 + 10 = 53.
					btnClearSignature.Location = new Point(lblShipmentInfo.Location.X,
						lblShipmentInfo.Location.Y + btnRotateScreen.Size.Height + 5);
					btnClearSignature.Rotate();
					btnClearSignature.Caption = "";
					btnClearSignature.Height = btnRotateScreen.Width;
					btnClearSignature.Width = _ButtonOriginalWidth;

					btnOK.Visible = false;
					signature.Location = new Point(lblShipmentInfo.Location.X + btnRotateScreen.Size.Width + BUTTON_PADDING,
						lblShipmentInfo.Location.Y);
					// The width and height offset are divided by DataStoreManager.Multiplicator;
					// with 1, the pad is 364 wide and 68 shorter than the form.
					signature.ChangeSizeAndDrawSignature(new Size(364 / DataStoreManager.Multiplicator, Size.Height - (68 / DataStoreManager.Multiplicator)), true);
					lblShipmentInfo.Visible = false;
					lblShipmentInfoInvolvedPartys.Visible = false;
				}

				signature.BringToFront();
				signature.Focus();
				_SignatureRotate = true;
			}
		}
		#endregion

		#region Private Control Events
		/// <summary>
		/// For the two listed clients, a stop needing receiver cleartext goes first to that form
		/// when no substatus is chosen, its ID is 0, or it requires cleartext. Otherwise the config
		/// flag chooses between completing the stop directly and showing the summary.
		/// </summary>
		private void ShowNextForm()
		{
			if (ConfigurationBase.ClientID == (int)ClientIdent.Belrivio_Moebel_Logistik_GmbH || ConfigurationBase.ClientID == (int)ClientIdent.Daldaren_Logistics_GmbH)
			{
				if (ViewModel.StopCurrent.ValidatePODRequirements(PODRequirements.ReceiverCleartext))
				{
					if (ViewModel.PUCSubStatusListSelectedItem == null || ViewModel.PUCSubStatusListSelectedItem.ID == 0 || ViewModel.PUCSubStatusListSelectedItem.ReceiverCleartextRequirement)
					{
						ShowForm(new FormShipmentPOPReqReceiverCleartext(ViewModel));
						return;
					}
				}
			}

			if (Configuration.IsClientConfigSet(ClientConfigNames.Transportation_SkipPOPSummaryView))
				CompleteStop();
			else
				ShowForm(new FormShipmentPickupCompletion(ViewModel));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// In the rotated layout OK does nothing; the returned file name is stored before the
			// next form reads the view model.
			if (!_SignatureRotate)
			{				
					ViewModel.MultimediaFileName = signature.SaveImage();
					ShowNextForm();				
			}
		}
		
		private void btnBack_Click(object sender, EventArgs e)
		{
			ViewModel.IsEnabled = false;
			Close();
		}

		private void signature_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the rotated layout first returns to the normal layout. Because that clears
			// _SignatureRotate, the next check can then submit through btnOK_Click in the same
			// keypress.
			if (e.KeyChar == '\r' && _SignatureRotate)
			{
				Enabled = true;
				e.Handled = true;
				ChangeOrientation();
			}

			if (e.KeyChar == '\r' && ViewModel.IsEnabled && ConfigurationBase.ClientID != (int)ClientIdent.Belrivio_Moebel_Logistik_GmbH && ConfigurationBase.ClientID != (int)ClientIdent.SELSALIA_Garvovan_Tschechei)
			{
				btnOK_Click(sender, new EventArgs());
			}
		}

        private void btnClearSignature_Click(object sender, EventArgs e)
        {
            ViewModel.IsEnabled = false;
            MultimediaFileManager.DeleteSignature();
            btnOK.Refresh();
            signature.Clear();
        }

		private void btnRotateScreen_Click(object sender, EventArgs e)
		{			
			ChangeOrientation();
			// After leaving the rotated layout with a pen stroke made, the signature is submitted
			// at once unless the client is one of the two excluded ones.
			if (!_SignatureRotate && ViewModel.IsEnabled && ConfigurationBase.ClientID != (int)ClientIdent.Belrivio_Moebel_Logistik_GmbH && ConfigurationBase.ClientID != (int)ClientIdent.SELSALIA_Garvovan_Tschechei)
			{				
				btnOK_Click(sender, new EventArgs());				
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
            if (ConfigurationBase.ClientID != (int)ClientIdent.Belrivio_Moebel_Logistik_GmbH && ConfigurationBase.ClientID != (int)ClientIdent.Daldaren_INTERNATIONAL_Logistics_BV && ConfigurationBase.ClientID != (int)ClientIdent.SELSALIA_Garvovan_Tschechei && _SignatureRotate)
			{
				// Lines are split by turning CRLF into '|', so a '|' already in the text also
				// starts a new line. The text "A\r\nB" is drawn as A at x 10 and B at x 25, both
				// at form height minus 75.
				var mutliLineStrings = ViewModel.StopCurrent.InfoShipmentData.Replace("\r\n", "|").Split('|');
				var x = BUTTON_PADDING;
				foreach (var singleLineString in mutliLineStrings)
				{
					e.Graphics.DrawString(singleLineString, _RotatedFont, new SolidBrush(lblShipmentInfo.ForeColor), x, Size.Height - 75);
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
				// Subscribed on activation and removed on deactivation, keeping the handler
				// balanced across repeated activations.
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
			// A null view model or stop gives false; the result is true only when the current stop
			// is completed.
			if (ViewModel != null && ViewModel.StopCurrent != null && ViewModel.StopCurrent.IsCompleted)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}

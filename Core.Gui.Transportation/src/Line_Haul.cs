/*
 * Two small forms for starting transport work. FormLineHaulTourStart works on a VMLineHaul passed
 * in by the caller. It binds mileage and licence number boxes to that view model and starts the
 * transport from the start button, from Enter in the licence box, or when the view model raises
 * TourStartEnd. FormTourPreparation creates its own VMTourPreparation and prefills the last saved
 * transport number. It starts preparation from Enter, the button or the view model's
 * PreparationScan event, and closes with OK once a transport with a positive ID exists or test
 * mode is on. Both forms tie IsProcessing, status text and scanner activation to their view model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Gui.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.Transportation;

namespace Core.Gui.Transportation
{
	#region "FormTourStart"
	/// <summary>
	/// Collects start mileage and licence number for a line haul tour, then closes itself once
	/// StartTransport reports success.
	/// </summary>
	public class FormLineHaulTourStart : Core.Gui.Base.FormBase
	{   
		#region "Private Components"
		private System.ComponentModel.IContainer components = null;

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnStart;
        private Core.Controls.ButtonExtended btnCancel;
        private Core.Controls.TextBoxExtended txtMileage;
        private Core.Controls.LabelExtended lblMileage;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.LabelExtended lblLicenceNumber;
        private Core.Controls.TextBoxExtended txtLicenceNumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
		
		#endregion
		
	    #region "Properties"
		/// <summary>
		/// Set once in the constructor from the caller's instance; every handler reads and writes
		/// this shared object.
		/// </summary>
		public Core.ViewModel.Transportation.VMLineHaul ViewModel { get; private set; }

		#endregion
		
		#region "Constructors"
		public FormLineHaulTourStart(Core.ViewModel.Transportation.VMLineHaul viewmodel)
		{
            // IsProcessing stays true during setup and is reset in finally. An exception is logged
            // and shown but not rethrown, so the constructor still returns a form.
            try
            {
                // This call is required by the Windows form designer.
                this.IsProcessing = true;
                this.InitializeComponent();

                // Add any initialization after the InitializeComponent() call.
                this.ViewModel = viewmodel;
                // The view model belongs to the caller, so closing this form must not dispose it.
                this.DisposeViewModelOnFormDispose = false;

                // Raising TourStartEnd runs the same path as pressing Enter in the licence box.
                // BtnCancelClick detaches the handler before the form closes.
                this.ViewModel.TourStartEnd += new EventHandler(this.TourStart);
                
                this.SetDataBindings();                
                this.Text = Core.Resource.Caption.FRM_TourStart;
                this.txtMileage.Focus();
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
		#endregion
		
		#region "ApplyResources"
        public override void ApplyResources()
        {
            // Replaces the designer's fixed label text with the localized field name plus a colon.
            this.lblLicenceNumber.Text = Core.Resource.Common.Field_LicenceNumber + ":";
        }
		#endregion
		
		#region "SetDataBindings"
		private void SetDataBindings()
		{
			this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

			this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
			// The form's IsActivated follows IsScannerEnabled, and both directions update on
			// property change.
			this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));

			// Fields
            this.txtMileage.DataBindings.Add(new XBinding("Text", this.ViewModel, "MileageStart", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The validator objects come from the view model, which decides what counts as valid
            // input.
            this.txtMileage.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "MileageValidator"));
            
            this.txtLicenceNumber.DataBindings.Add(new XBinding("Text", this.ViewModel, "LicenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtLicenceNumber.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "StringValidator"));
		}
		
		#endregion
		
	    #region "Control Eventhandler"
			

        private void BtnStartClick(object sender, EventArgs e)
        {
            // All three must hold. For example, mileage null or 0, or an empty licence number,
            // leaves the form open and shows the fill-all-fields message.
            if (this.ViewModel.MileageStart != null && this.ViewModel.MileageStart > 0 && !(string.IsNullOrEmpty(this.ViewModel.LicenceNumber)))
            {
                // On a false result the form stays open. On success the cancel path is reused to
                // clear the fields and close.
                if (this.ViewModel.StartTransport(false))
                {
                    this.BtnCancelClick(sender, e);
                }
            }
            else
            {
                this.ViewModel.StatusText = Core.Resource.SystemMessage.Message_FillAllFields;
            }
        }

        /// <summary>
        /// The view model is not disposed with the form, so these fields are reset here and the
        /// next user of it starts empty.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.ViewModel.MileageStart = null;
            this.ViewModel.LicenceNumber = "";
            this.ViewModel.StatusText = "";

            if (this.ViewModel.TourStartEnd != null)
                this.ViewModel.TourStartEnd -= new EventHandler(this.TourStart);

            this.Close();
        }

        private void TourStart(object sender, EventArgs e)
        {
            // Fakes an Enter key press so the event takes the licence box's start path.
            this.TxtLicenceNumberKeyPress(sender, new KeyPressEventArgs('\r'));
        }

        private void TxtLicenceNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Unlike BtnStartClick, only a null or zero mileage is checked here and the
                // licence number is not. A missing mileage just moves focus to the mileage box.
                if (this.ViewModel.MileageStart == null || this.ViewModel.MileageStart == 0)
                {
                    this.txtMileage.Focus();
                    return;
                }

                if (this.ViewModel.StartTransport(false))
                {
                    this.BtnCancelClick(sender, e);
                }
            }
        }

		#endregion
		
		#region "Designer generated code"

		/// <summary>
		/// Fixed 240x294 layout with absolute positions. Tab order runs mileage 1, licence 2, start
		/// 3, cancel 4, and the designer caption is overwritten in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLineHaulTourStart));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnStart = new Core.Controls.ButtonExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.txtMileage = new Core.Controls.TextBoxExtended();
            this.lblMileage = new Core.Controls.LabelExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.lblLicenceNumber = new Core.Controls.LabelExtended();
            this.txtLicenceNumber = new Core.Controls.TextBoxExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95))))
                        , ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1054;
            this.StatusBar.TabStop = false;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStart.Attention = false;
            this.btnStart.AttentionImage = null;
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.Caption = "";
            this.btnStart.CaptionMargin = 0;
            this.btnStart.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStart.DisabledImage = null;
            this.btnStart.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnStart.LabelWidth = 0;
            this.btnStart.Location = new System.Drawing.Point(175, 214);
            this.btnStart.Name = "btnStart";
            this.btnStart.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStart.PressedImage")));
            this.btnStart.Size = new System.Drawing.Size(52, 52);
            this.btnStart.StretchImage = true;
            this.btnStart.StyleName = "ButtonDefault";
            this.btnStart.TabIndex = 3;
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "";
            this.btnCancel.CaptionMargin = 0;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = null;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(13, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(52, 52);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // txtMileage
            // 
            this.txtMileage.AcceptsReturn = true;
            this.txtMileage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMileage.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128))))
                        , ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtMileage.FieldValidator = null;
            this.txtMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtMileage.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                        , ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtMileage.IsNumeric = false;
            this.txtMileage.Location = new System.Drawing.Point(116, 88);
            this.txtMileage.Name = "txtMileage";
            this.txtMileage.Size = new System.Drawing.Size(111, 21);
            this.txtMileage.StyleName = "TextBoxDefault";
            this.txtMileage.TabIndex = 1;
            // 
            // lblMileage
            // 
            this.lblMileage.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblMileage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220))))
                        , ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblMileage.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblMileage.Location = new System.Drawing.Point(13, 88);
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Size = new System.Drawing.Size(64, 21);
            this.lblMileage.StyleName = "LabelDefault";
            this.lblMileage.TabIndex = 1071;
            this.lblMileage.TabStop = false;
            this.lblMileage.Text = "km:";
            this.lblMileage.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblMileage.WordWrap = false;
            // 
            // btnLogo
            // 
            this.btnLogo.Attention = false;
            this.btnLogo.AttentionImage = null;
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.Caption = "";
            this.btnLogo.CaptionMargin = 0;
            this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogo.DisabledImage = null;
            this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogo.LabelWidth = 0;
            this.btnLogo.Location = new System.Drawing.Point(0, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.Size = new System.Drawing.Size(240, 50);
            this.btnLogo.StretchImage = true;
            this.btnLogo.TabIndex = 1072;
            this.btnLogo.TabStop = false;
            // 
            // lblLicenceNumber
            // 
            this.lblLicenceNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblLicenceNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220))))
                        , ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblLicenceNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblLicenceNumber.Location = new System.Drawing.Point(13, 115);
            this.lblLicenceNumber.Name = "lblLicenceNumber";
            this.lblLicenceNumber.Size = new System.Drawing.Size(91, 21);
            this.lblLicenceNumber.StyleName = "LabelDefault";
            this.lblLicenceNumber.TabIndex = 1074;
            this.lblLicenceNumber.TabStop = false;
            this.lblLicenceNumber.Text = "Kennzeichen:";
            this.lblLicenceNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblLicenceNumber.WordWrap = false;
            // 
            // txtLicenceNumber
            // 
            this.txtLicenceNumber.AcceptsReturn = true;
            this.txtLicenceNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicenceNumber.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128))))
                        , ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtLicenceNumber.FieldValidator = null;
            this.txtLicenceNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtLicenceNumber.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                        , ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtLicenceNumber.IsNumeric = false;
            this.txtLicenceNumber.Location = new System.Drawing.Point(116, 115);
            this.txtLicenceNumber.Name = "txtLicenceNumber";
            this.txtLicenceNumber.Size = new System.Drawing.Size(111, 21);
            this.txtLicenceNumber.StyleName = "TextBoxDefault";
            this.txtLicenceNumber.TabIndex = 2;
            this.txtLicenceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtLicenceNumberKeyPress);
            // 
            // FormLineHaulTourStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblLicenceNumber);
            this.Controls.Add(this.txtLicenceNumber);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.lblMileage);
            this.Controls.Add(this.txtMileage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormLineHaulTourStart";
            this.Text = "Tour Start";
            this.ResumeLayout(false);

		}
		#endregion
    } 
	
	#endregion // FormTourStart

	#region "TourPreparation"
	/// <summary>
	/// Asks for a transport number and starts transport preparation, returning OK or Cancel as the
	/// dialog result.
	/// </summary>
	public class FormTourPreparation : Core.Gui.Base.FormBase
	{
	    #region "Properties"
        public Core.ViewModel.Transportation.VMTourPreparation ViewModel { get; private set; }
		#endregion

		#region "Constructors"
        /// <summary>
        /// Unlike the tour start form, this form creates its own view model instead of receiving
        /// one.
        /// </summary>
        public FormTourPreparation()
        {
            try
            {
                // This call is required by the Windows form designer.
                this.IsProcessing = true;
                this.InitializeComponent();

                // Add any initialization after the InitializeComponent() call.
                this.ViewModel = new VMTourPreparation();
                SetDataBindings();
                this.Text = Core.Resource.Caption.FRM_TourPreparation;
                // Prefills the number saved by the last successful Finish; an empty setting leaves
                // the box as the view model has it.
                if (!(string.IsNullOrEmpty(UserSettingsBase.LastTransport)))
                {
                    this.ViewModel.TransportNumber = UserSettingsBase.LastTransport;
                }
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
		#endregion

		#region "SetDataBindings"
        private void SetDataBindings()
        {
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation));

            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            this.txtTransport.DataBindings.Add(new XBinding("Text", this.ViewModel, "TransportNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtTransport.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "TransportNumberValidator", true, DataSourceUpdateMode.OnPropertyChanged));
        }
		#endregion

		#region "OnLanguageChanged"
        public override void ApplyResources()
        {
            this.lblTransport.Text = Core.Resource.Common.Field_Transport + ":";
        }
		#endregion

		#region "Control Eventhandler"
        private void BtnCancelClick(object sender, EventArgs e)
        {
            // Cancel tells the caller that no preparation was completed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void TxtTransportKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Finish();
            }
        }

        private void BtnStartPreparationWithOnlineScanClick(object sender, EventArgs e)
        {
            this.Finish();
        }

        private void Finish()
        {
            // Success is judged afterwards from DataStoreTransport.Transport.ID, not from a return
            // value. With ID 0 and test mode off, the form stays open.
            this.ViewModel.StartTransportPreparation(false,false);

            if (DataStoreTransport.Transport.ID > 0 || ConfigurationBase.IsTestMode == true)
            {
                // Saved and written to file so the next instance's constructor can prefill it.
                UserSettingsBase.LastTransport = this.ViewModel.TransportNumber;
                UserSettingsBase.WriteToFile();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (this.ViewModel != null)
            {
                // Subscribing only while active means a PreparationScan reaches this form only in
                // the foreground. Removing with a new delegate in OnDeactivate works because
                // delegates compare equal by target and method.
                this.ViewModel.PreparationScan += new EventHandler(BtnStartPreparationWithOnlineScanClick);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (this.ViewModel != null)
            {
                this.ViewModel.PreparationScan -= new EventHandler(BtnStartPreparationWithOnlineScanClick);
            }
        }

        #endregion

		#region "Designer Code"

		private System.ComponentModel.IContainer components = null; 

        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnCancel;
        private Core.Controls.TextBoxExtended txtTransport;
        private Core.Controls.LabelExtended lblTransport;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.ButtonExtended btnStartPreparationWithOnlineScan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Same fixed 240x294 layout style. Tab order runs transport box 1, start 2, cancel 3, and
        /// the "test" caption is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTourPreparation));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnCancel = new Core.Controls.ButtonExtended();
            this.txtTransport = new Core.Controls.TextBoxExtended();
            this.lblTransport = new Core.Controls.LabelExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.btnStartPreparationWithOnlineScan = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95))))
                        , ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 1054;
            this.StatusBar.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Attention = false;
            this.btnCancel.AttentionImage = null;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Caption = "";
            this.btnCancel.CaptionMargin = 0;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCancel.DisabledImage = null;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCancel.LabelWidth = 0;
            this.btnCancel.Location = new System.Drawing.Point(13, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.PressedImage")));
            this.btnCancel.Size = new System.Drawing.Size(52, 52);
            this.btnCancel.StretchImage = true;
            this.btnCancel.StyleName = "ButtonDefault";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // txtTransport
            // 
            this.txtTransport.AcceptsReturn = true;
            this.txtTransport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransport.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128))))
                        , ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtTransport.FieldValidator = null;
            this.txtTransport.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.txtTransport.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255))))
                        , ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtTransport.IsNumeric = false;
            this.txtTransport.Location = new System.Drawing.Point(95, 88);
            this.txtTransport.Name = "txtTransport";
            this.txtTransport.Size = new System.Drawing.Size(132, 21);
            this.txtTransport.StyleName = "TextBoxDefault";
            this.txtTransport.TabIndex = 1;
            this.txtTransport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTransportKeyPress);
            // 
            // lblTransport
            // 
            this.lblTransport.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblTransport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220))))
                        , ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblTransport.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblTransport.Location = new System.Drawing.Point(13, 88);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new System.Drawing.Size(76, 21);
            this.lblTransport.StyleName = "LabelDefault";
            this.lblTransport.TabIndex = 1071;
            this.lblTransport.TabStop = false;
            this.lblTransport.Text = "Transport:";
            this.lblTransport.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblTransport.WordWrap = false;
            // 
            // btnLogo
            // 
            this.btnLogo.Attention = false;
            this.btnLogo.AttentionImage = null;
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.Caption = "";
            this.btnLogo.CaptionMargin = 0;
            this.btnLogo.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnLogo.DisabledImage = null;
            this.btnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLogo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnLogo.LabelWidth = 0;
            this.btnLogo.Location = new System.Drawing.Point(0, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.Size = new System.Drawing.Size(240, 50);
            this.btnLogo.StretchImage = true;
            this.btnLogo.TabIndex = 1072;
            this.btnLogo.TabStop = false;
            // 
            // btnStartPreparationWithOnlineScan
            // 
            this.btnStartPreparationWithOnlineScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStartPreparationWithOnlineScan.Attention = false;
            this.btnStartPreparationWithOnlineScan.AttentionImage = null;
            this.btnStartPreparationWithOnlineScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStartPreparationWithOnlineScan.BackgroundImage")));
            this.btnStartPreparationWithOnlineScan.Caption = "";
            this.btnStartPreparationWithOnlineScan.CaptionMargin = 0;
            this.btnStartPreparationWithOnlineScan.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnStartPreparationWithOnlineScan.DisabledImage = null;
            this.btnStartPreparationWithOnlineScan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnStartPreparationWithOnlineScan.LabelWidth = 0;
            this.btnStartPreparationWithOnlineScan.Location = new System.Drawing.Point(175, 214);
            this.btnStartPreparationWithOnlineScan.Name = "btnStartPreparationWithOnlineScan";
            this.btnStartPreparationWithOnlineScan.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnStartPreparationWithOnlineScan.PressedImage")));
            this.btnStartPreparationWithOnlineScan.Size = new System.Drawing.Size(52, 52);
            this.btnStartPreparationWithOnlineScan.StretchImage = true;
            this.btnStartPreparationWithOnlineScan.StyleName = "ButtonDefault";
            this.btnStartPreparationWithOnlineScan.TabIndex = 2;
            this.btnStartPreparationWithOnlineScan.Click += new System.EventHandler(this.BtnStartPreparationWithOnlineScanClick);
            // 
            // FormTourPreparation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnStartPreparationWithOnlineScan);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.lblTransport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.txtTransport);
            this.Name = "FormTourPreparation";
            this.Text = "test";
            this.ResumeLayout(false);

		}
		#endregion
    } 
	
	#endregion // FormTourPreparation
}

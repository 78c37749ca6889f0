/*
 * Displays device status: a label showing GPS location text pushed by DeviceInfoManager, a log
 * text box, and a status bar bound to a caller-supplied VMSystemInfo. The constructor builds the
 * controls, stores the view model, attaches the DataReceived handler for most client IDs and then
 * wires the bindings, which need ViewModel set first. DeviceInfoManager_DataReceived copies each
 * event's GPSLocationInfo into the label, marshalling to the UI thread when needed. Dispose
 * detaches that handler, and the back button closes the form.
 */
using System;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService.DeviceExtension;
using Core.ViewModel.Information;

namespace Core.Gui.Base.Information
{
    /// <summary>
    /// Shows live GPS text pushed by DeviceInfoManager, an error log box and a status line bound to
    /// the passed-in VMSystemInfo.
    /// </summary>
    public class FormSystemInfo : FormBase
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnLogo;
        private TextBoxExtended txtDeviceErrorLog;
        private LabelExtended lblGPSPositionValue;
        private LabelExtended lblGPSPosition;
        private LabelExtended lblDeviceErrorLog;
        private ButtonExtended btnBack;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs even when the constructor skipped the subscription; removing a delegate that
            // was never added does nothing, so the client check is not repeated here. Without this
            // line the event source keeps a reference to the form and goes on calling its handler.
            DeviceInfoManager.DataReceived -= DeviceInfoManager_DataReceived;
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemInfo));
            this.StatusBar = new StatusBarExtended();
            this.btnLogo = new ButtonExtended();
            this.txtDeviceErrorLog = new TextBoxExtended();
            this.lblGPSPositionValue = new LabelExtended();
            this.lblGPSPosition = new LabelExtended();
            this.lblDeviceErrorLog = new LabelExtended();
            this.btnBack = new ButtonExtended();
            this.SuspendLayout();
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(89)))), ((int)(((byte)(85)))));
            this.StatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBar.Location = new System.Drawing.Point(0, 272);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(240, 22);
            this.StatusBar.StyleName = "StatusBarDefault";
            this.StatusBar.TabIndex = 106;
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
            this.btnLogo.Location = new System.Drawing.Point(0, 0);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.PressedImage = null;
            this.btnLogo.Size = new System.Drawing.Size(240, 50);
            this.btnLogo.StretchImage = true;
            this.btnLogo.TabIndex = 127;
            this.btnLogo.TabStop = false;
            // 
            // txtDeviceErrorLog
            // 
            this.txtDeviceErrorLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDeviceErrorLog.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDeviceErrorLog.FieldValidator = null;
            this.txtDeviceErrorLog.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.txtDeviceErrorLog.InvalidValueBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.txtDeviceErrorLog.IsNumeric = false;
            this.txtDeviceErrorLog.Location = new System.Drawing.Point(20, 144);
            this.txtDeviceErrorLog.Multiline = true;
            this.txtDeviceErrorLog.Name = "txtDeviceErrorLog";
            this.txtDeviceErrorLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDeviceErrorLog.Size = new System.Drawing.Size(200, 66);
            this.txtDeviceErrorLog.StyleName = "TextBoxDefault";
            this.txtDeviceErrorLog.TabIndex = 1015;
            // 
            // lblGPSPositionValue
            // 
            this.lblGPSPositionValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblGPSPositionValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblGPSPositionValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblGPSPositionValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblGPSPositionValue.Location = new System.Drawing.Point(20, 70);
            this.lblGPSPositionValue.Name = "lblGPSPositionValue";
            this.lblGPSPositionValue.Size = new System.Drawing.Size(200, 50);
            this.lblGPSPositionValue.StyleName = "LabelCenterLarge";
            this.lblGPSPositionValue.TabIndex = 1014;
            this.lblGPSPositionValue.TabStop = false;
            this.lblGPSPositionValue.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblGPSPositionValue.WordWrap = false;
            // 
            // lblGPSPosition
            // 
            this.lblGPSPosition.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblGPSPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblGPSPosition.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblGPSPosition.Location = new System.Drawing.Point(20, 50);
            this.lblGPSPosition.Name = "lblGPSPosition";
            this.lblGPSPosition.Size = new System.Drawing.Size(200, 20);
            this.lblGPSPosition.StyleName = "LabelCenterSmall";
            this.lblGPSPosition.TabIndex = 1013;
            this.lblGPSPosition.TabStop = false;
            this.lblGPSPosition.Text = "Gps:";
            this.lblGPSPosition.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblGPSPosition.WordWrap = false;
            // 
            // lblDeviceErrorLog
            // 
            this.lblDeviceErrorLog.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDeviceErrorLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeviceErrorLog.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDeviceErrorLog.Location = new System.Drawing.Point(20, 124);
            this.lblDeviceErrorLog.Name = "lblDeviceErrorLog";
            this.lblDeviceErrorLog.Size = new System.Drawing.Size(200, 20);
            this.lblDeviceErrorLog.StyleName = "LabelCenterSmall";
            this.lblDeviceErrorLog.TabIndex = 1012;
            this.lblDeviceErrorLog.TabStop = false;
            this.lblDeviceErrorLog.Text = "Logbook:";
            this.lblDeviceErrorLog.VerticalContentAlignment = VerticalAlignment.Center;
            this.lblDeviceErrorLog.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(20, 214);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 52);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1016;
            this.btnBack.Click += new EventHandler(BtnBackClick);
            // 
            // frmSystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtDeviceErrorLog);
            this.Controls.Add(this.lblGPSPositionValue);
            this.Controls.Add(this.lblGPSPosition);
            this.Controls.Add(this.lblDeviceErrorLog);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.StatusBar);
            this.Name = "frmSystemInfo";
            this.Text = "Systeminfo";
            this.ResumeLayout(false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set once in the constructor and used as the source for every binding in SetDataBindings.
        /// </summary>
        public VMSystemInfo ViewModel { get; private set; }
        #endregion

        #region Constructors
        public FormSystemInfo(VMSystemInfo viewmodel)
        {
            try
            {
                // Set for the whole setup and cleared in finally, so a failed constructor never
                // leaves the form marked busy.
                IsProcessing = true;

                this.InitializeComponent();

                this.ViewModel = viewmodel;
                // For these four ClientID values the handler is never attached, so the GPS value
                // label stays empty.
                if (ConfigurationBase.ClientID != 130 && ConfigurationBase.ClientID != 1018 && ConfigurationBase.ClientID != 190 && ConfigurationBase.ClientID != 110) 
                {
                    DeviceInfoManager.DataReceived += DeviceInfoManager_DataReceived;
                }
                // The caller supplies the view model, so closing this form leaves it undisposed.
                this.DisposeViewModelOnFormDispose = false;
                this.SetDataBindings();

                txtDeviceErrorLog.Text = "";
            }
            catch (Exception exception)
            {
                // Errors are logged and shown but not rethrown, so the form can still open half
                // initialized.
                LogManagerBase.WriteToLog(exception);
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                IsProcessing = false;
            }
        }
        #endregion

        #region ApplyResources
        /// <summary>
        /// Replaces the designer texts "Gps:" and "Logbook:" with resource strings; only the log
        /// caption gets a trailing colon added here.
        /// </summary>
        public override void ApplyResources()
        {
            this.Text = Caption.FRM_SystemInfo;
            lblDeviceErrorLog.Text = Common.Field_DeviceErrorLog + ":";
            lblGPSPosition.Text = Common.Field_GeoCoordinates;
        }
        #endregion

        #region SetDataBindings
        private void SetDataBindings()
        {
            // The form's busy flag mirrors the view model's IsProcessing, so the constructor's own
            // IsProcessing changes are set before this binding exists.
            this.DataBindings.Add("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation);
            // Ties the form's IsActivated to the view model's IsScannerEnabled, pushed on every
            // property change rather than on validation.
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
        }
        #endregion
        /// <summary>
        /// Handles every DataReceived event while subscribed, each time replacing the label text
        /// with the latest GPS string.
        /// </summary>
        private void DeviceInfoManager_DataReceived(object sender, DeviceExtensionDataReceivedEventArgs e)
        {
            // Events can still arrive after the form is closed, and writing to a disposed label
            // would throw.
            if(lblGPSPositionValue.IsDisposed)
            {
                return;
            }
            // Data may be raised off the UI thread. BeginInvoke queues the update without blocking
            // the sender.
            if (lblGPSPositionValue.InvokeRequired)
            {
                // The lambda captures e, so the queued update shows the value from this event even
                // if newer events arrive first.
                this.BeginInvoke(new Action(() =>
                    {
                        lblGPSPositionValue.Text = e.DeviceInfo.GPSLocationInfo;
                    }));
                return;
            }

            lblGPSPositionValue.Text = e.DeviceInfo.GPSLocationInfo;
        }

        #region Methods
        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}

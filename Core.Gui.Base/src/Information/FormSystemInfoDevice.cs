/*
 * Shows a read-only screen with the device name, serial number and data store version, plus a back
 * button that closes the form. The constructor builds the controls, stores the view model, sets
 * the localized caption and then calls SetDataBindings. IsProcessing is raised for the whole of
 * construction and cleared in finally. Any exception is logged and shown in a message box instead
 * of being rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Core.ViewModel;
using Core.ViewModel.Information;
using Core.Base;
using Core.ViewModel.DataService;

namespace Core.Gui.Base.Information
{
    public class FormSystemInfoDevice : FormBase
    {
        private IContainer components;
        private Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.LabelExtended lblDeviceNameValue;
        private Core.Controls.LabelExtended lblDeviceName;
        private Core.Controls.ButtonExtended btnBack;
        private Core.Controls.LabelExtended lblDeviceNumberValue;
        private Core.Controls.LabelExtended lblDeviceNumber;
        private Core.Controls.LabelExtended lblVersionValue;
        private Core.Controls.LabelExtended lblVersion;

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed members are not touched and only the base cleanup
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemInfoDevice));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.lblDeviceNameValue = new Core.Controls.LabelExtended();
            this.lblDeviceName = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblDeviceNumberValue = new Core.Controls.LabelExtended();
            this.lblDeviceNumber = new Core.Controls.LabelExtended();
            this.lblVersionValue = new Core.Controls.LabelExtended();
            this.lblVersion = new Core.Controls.LabelExtended();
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
            this.StatusBar.TabStop = false;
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
            this.btnLogo.TabIndex = 127;
            this.btnLogo.TabStop = false;
            // 
            // lblDeviceNameValue
            // 
            this.lblDeviceNameValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblDeviceNameValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDeviceNameValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeviceNameValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDeviceNameValue.Location = new System.Drawing.Point(20, 67);
            this.lblDeviceNameValue.Name = "lblDeviceNameValue";
            this.lblDeviceNameValue.Size = new System.Drawing.Size(200, 32);
            this.lblDeviceNameValue.StyleName = "LabelCenterLarge";
            this.lblDeviceNameValue.TabIndex = 1014;
            this.lblDeviceNameValue.TabStop = false;
            this.lblDeviceNameValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDeviceNameValue.WordWrap = false;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDeviceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeviceName.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDeviceName.Location = new System.Drawing.Point(20, 47);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(200, 20);
            this.lblDeviceName.StyleName = "LabelCenterSmall";
            this.lblDeviceName.TabIndex = 1013;
            this.lblDeviceName.TabStop = false;
            this.lblDeviceName.Text = "DeviceName:";
            this.lblDeviceName.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDeviceName.WordWrap = false;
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
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(20, 215);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(52, 52);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1016;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblDeviceNumberValue
            // 
            this.lblDeviceNumberValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblDeviceNumberValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDeviceNumberValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeviceNumberValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDeviceNumberValue.Location = new System.Drawing.Point(20, 122);
            this.lblDeviceNumberValue.Name = "lblDeviceNumberValue";
            this.lblDeviceNumberValue.Size = new System.Drawing.Size(200, 32);
            this.lblDeviceNumberValue.StyleName = "LabelCenterLarge";
            this.lblDeviceNumberValue.TabIndex = 1018;
            this.lblDeviceNumberValue.TabStop = false;
            this.lblDeviceNumberValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDeviceNumberValue.WordWrap = false;
            // 
            // lblDeviceNumber
            // 
            this.lblDeviceNumber.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblDeviceNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblDeviceNumber.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDeviceNumber.Location = new System.Drawing.Point(20, 102);
            this.lblDeviceNumber.Name = "lblDeviceNumber";
            this.lblDeviceNumber.Size = new System.Drawing.Size(200, 20);
            this.lblDeviceNumber.StyleName = "LabelCenterSmall";
            this.lblDeviceNumber.TabIndex = 1017;
            this.lblDeviceNumber.TabStop = false;
            this.lblDeviceNumber.Text = "DeviceNumber:";
            this.lblDeviceNumber.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblDeviceNumber.WordWrap = false;
            // 
            // lblVersionValue
            // 
            this.lblVersionValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(59)))), ((int)(((byte)(55)))));
            this.lblVersionValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblVersionValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVersionValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblVersionValue.Location = new System.Drawing.Point(20, 177);
            this.lblVersionValue.Name = "lblVersionValue";
            this.lblVersionValue.Size = new System.Drawing.Size(200, 32);
            this.lblVersionValue.StyleName = "LabelCenterLarge";
            this.lblVersionValue.TabIndex = 1020;
            this.lblVersionValue.TabStop = false;
            this.lblVersionValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblVersionValue.WordWrap = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblVersion.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblVersion.Location = new System.Drawing.Point(20, 157);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(200, 20);
            this.lblVersion.StyleName = "LabelCenterSmall";
            this.lblVersion.TabIndex = 1019;
            this.lblVersion.TabStop = false;
            this.lblVersion.Text = "Version:";
            this.lblVersion.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Middle;
            this.lblVersion.WordWrap = false;
            // 
            // FormSystemInfoDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.lblVersionValue);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDeviceNumberValue);
            this.Controls.Add(this.lblDeviceNumber);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblDeviceNameValue);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormSystemInfoDevice";
            this.Text = "Systeminfo";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Get the viewModel
        /// </summary>
        public VMSystemInfo ViewModel { get; private set; }

        /// <summary>
        /// Inilizie a new formSystemInfoDevice
        /// </summary>
        public FormSystemInfoDevice(VMSystemInfo viewmodel)
        {
            try
            {
                IsProcessing = true;

                InitializeComponent();

                // Store the viewModel
                ViewModel = viewmodel;

                DisposeViewModelOnFormDispose = false;

                // Set the caption
                this.Text = Core.Resource.Caption.FRM_SystemInfo;
                                
                // Set the data bindings
                SetDataBindings();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Cleared in finally so the form is not left marked as processing when
                // construction throws partway through.
                IsProcessing = false;
            }
        }

        #region Public methods

        /// <summary>
        /// Replaces the designer's fixed label texts with localized field names followed by a
        /// colon.
        /// </summary>
        public override void ApplyResources()
        {
            lblDeviceName.Text = Core.Resource.Common.Field_DeviceName + ":";
            lblDeviceNumber.Text = Core.Resource.Common.Field_DeviceNumber + ":";
            lblVersion.Text = Core.Resource.Common.Field_Version + ":";
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Set the formBase its data bindings
        /// </summary>
        private void SetDataBindings()
        {
            // Binds the form's IsProcessing to the view model's property, and the form writes
            // changes back to the view model on validation.
            this.DataBindings.Add("IsProcessing", this.ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation);

            //StatusBar  
            StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            // Device name
            lblDeviceNameValue.Text = Session.Current.Device.Name;

            // The three value labels are filled once here, not bound, so later changes to the
            // session device or data store version do not appear until a new form is created.
            lblDeviceNumberValue.Text = Session.Current.Device.SerialNumber;

            lblVersionValue.Text = DataStoreManager.Version.ToString();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

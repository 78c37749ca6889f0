/*
 * Builds a small screen that shows the WLAN status and lets the user switch it on or off. The
 * constructor lays out the controls, creates a VMSystemInfo and binds the status label, status bar
 * and button visibility to it. The enable and disable buttons sit at the same spot, and their
 * Visible flags follow the WifiEnabled and WifiDisabled properties. A button click calls Wifi and
 * then RaiseWifi, which makes the bindings read the changed properties again.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Core.Base;
using Core.Controls;
using Core.ViewModel.Information;

#endregion

namespace Core.Gui.Base.Information
{
    public class FormSystemInfoWLAN : FormBase
    {
        #region Controls
        private IContainer components;
        private StatusBarExtended StatusBar;
        private ButtonExtended btnLogo;
        private LabelExtended lblStatus;
        private ButtonExtended btnBack;
        private LabelExtended lblValue;
        private ButtonExtended btnEnable;
        private ButtonExtended btnDisable;
        #endregion

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets FormBase finish
        /// its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemInfoWLAN));
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.lblStatus = new Core.Controls.LabelExtended();
            this.btnBack = new Core.Controls.ButtonExtended();
            this.lblValue = new Core.Controls.LabelExtended();
            this.btnEnable = new Core.Controls.ButtonExtended();
            this.btnDisable = new Core.Controls.ButtonExtended();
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
            this.btnLogo.StyleName = "ButtonDefault";
            this.btnLogo.TabIndex = 127;
            this.btnLogo.TabStop = false;
            //
            //lblStatus
            //
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblStatus.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblStatus.Location = new System.Drawing.Point(20, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Rotate = false;
            this.lblStatus.Size = new System.Drawing.Size(93, 20);
            this.lblStatus.StyleName = "LabelDefault";
            this.lblStatus.TabIndex = 1109;
            this.lblStatus.TabStop = false;
            this.lblStatus.Text = "Status:";
            this.lblStatus.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblStatus.WordWrap = false;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBack.Attention = false;
            this.btnBack.AttentionImage = null;
            this.btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBack.BackgroundImage")));
            this.btnBack.Caption = "";
            this.btnBack.CaptionMargin = 0;
            this.btnBack.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnBack.DisabledImage = null;
            this.btnBack.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnBack.LabelWidth = 0;
            this.btnBack.Location = new System.Drawing.Point(20, 226);
            this.btnBack.Name = "btnBack";
            this.btnBack.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnBack.PressedImage")));
            this.btnBack.Size = new System.Drawing.Size(40, 40);
            this.btnBack.StretchImage = true;
            this.btnBack.StyleName = "ButtonDefault";
            this.btnBack.TabIndex = 1113;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // lblValue
            // 
            this.lblValue.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.lblValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.lblValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblValue.Location = new System.Drawing.Point(127, 60);
            this.lblValue.Name = "lblValue";
            this.lblValue.Rotate = false;
            this.lblValue.Size = new System.Drawing.Size(93, 20);
            this.lblValue.StyleName = "LabelDefault";
            this.lblValue.TabIndex = 1118;
            this.lblValue.TabStop = false;
            this.lblValue.Text = "Enabled";
            this.lblValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Top;
            this.lblValue.WordWrap = false;
            // 
            // btnEnable
            // 
            this.btnEnable.Attention = false;
            this.btnEnable.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnEnable.AttentionImage")));
            this.btnEnable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEnable.BackgroundImage")));
            this.btnEnable.Caption = "Aktivieren";
            this.btnEnable.CaptionMargin = 5;
            this.btnEnable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnEnable.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnEnable.DisabledImage")));
            this.btnEnable.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnEnable.LabelWidth = 0;
            this.btnEnable.Location = new System.Drawing.Point(86, 124);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnEnable.PressedImage")));
            this.btnEnable.Size = new System.Drawing.Size(40, 55);
            this.btnEnable.StretchImage = true;
            this.btnEnable.StyleName = "ButtonDefault";
            this.btnEnable.TabIndex = 1119;
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.Attention = false;
            this.btnDisable.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnDisable.AttentionImage")));
            this.btnDisable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDisable.BackgroundImage")));
            this.btnDisable.Caption = "Deaktivieren";
            this.btnDisable.CaptionMargin = 5;
            this.btnDisable.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnDisable.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDisable.DisabledImage")));
            this.btnDisable.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.btnDisable.LabelWidth = 0;
            this.btnDisable.Location = new System.Drawing.Point(86, 124);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnDisable.PressedImage")));
            this.btnDisable.Size = new System.Drawing.Size(40, 55);
            this.btnDisable.StretchImage = true;
            this.btnDisable.StyleName = "ButtonDefault";
            this.btnDisable.TabIndex = 1120;
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // FormSystemInfoWLAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnDisable);
            this.Controls.Add(this.btnEnable);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.StatusBar);
            this.Name = "FormSystemInfoWLAN";
            this.Text = "Systeminfo";
            this.ResumeLayout(false);
        }

        public VMSystemInfo ViewModel { get; private set; }

        /// <summary>
        /// IsProcessing stays true while the controls, view model and bindings are built, and the
        /// finally block clears it even when setup throws, after the error has been logged and
        /// shown.
        /// </summary>
        public FormSystemInfoWLAN()
        {
            try
            {
                IsProcessing = true;

                InitializeComponent();

                ViewModel = new VMSystemInfo();
                DisposeViewModelOnFormDispose = true;

                // Must run after InitializeComponent and the ViewModel assignment, because the
                // bindings refer to both the controls and ViewModel.
                SetDataBindings();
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

        public override void ApplyResources()
        {
            // Scales the caption area by the data store multiplier, so a Multiplicator of 2 gives
            // a LabelWidth of 75.
            btnDisable.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            btnEnable.LabelWidth = 150 / Core.ViewModel.DataStoreManager.Multiplicator;
            Text = Resource.Caption.FRM_SystemInfo;

            lblStatus.Text = Resource.Caption.LBL_Status + ":";
            btnDisable.Caption = Resource.Caption.BTN_Disable;
            btnEnable.Caption = Resource.Caption.BTN_Enable;
        }

        private void SetDataBindings()
        {
            DataBindings.Add("IsProcessing", ViewModel, "IsProcessing", false, DataSourceUpdateMode.OnValidation);

            // Ties the form's IsActivated to the view model's IsScannerEnabled, updating on every
            // property change.
            DataBindings.Add(new XBinding("IsActivated", ViewModel, "IsScannerEnabled", false, DataSourceUpdateMode.OnPropertyChanged));

            StatusBar.DataBindings.Add(new Binding("Text", ViewModel, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));

            lblValue.DataBindings.Add(new XBinding("Text", ViewModel, "WifiStatus", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            btnDisable.DataBindings.Add(new XBinding("Visible", ViewModel, "WifiEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ""));
            btnEnable.DataBindings.Add(new XBinding("Visible", ViewModel, "WifiDisabled", true, DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDisable_Click(object sender, EventArgs e)
        {
            Wifi.DisableWifi();
            RaiseWifi();
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            Wifi.EnableWifi();
            RaiseWifi();
        }

        /// <summary>
        /// Raises change notices for all three Wi-Fi properties, so the status label and both
        /// button visibilities are read again after a switch.
        /// </summary>
        public void RaiseWifi()
        {
            ViewModel.RaisePropertyChanged("WifiStatus");
            ViewModel.RaisePropertyChanged("WifiEnabled");
            ViewModel.RaisePropertyChanged("WifiDisabled");
        }

    }
}

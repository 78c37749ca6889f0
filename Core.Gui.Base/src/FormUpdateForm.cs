/*
 * Shows an update window for the installed program version. The constructor builds the controls,
 * creates a VMUpdateForm from DataStoreManager.Version and binds control properties to it, so the
 * progress bar, version label, status text and button states follow the view model. Each click
 * handler only forwards to a view-model method or closes the form. ApplyResources swaps in
 * localized captions and scales the button label widths by DataStoreManager.Multiplicator.
 */
namespace Core.Gui.Base {
    using System;
    using Core.Base;
    using Core.Resource;
    using Core.ViewModel;

    /// <summary>
    /// Zusammenfassung für FormUpdateForm.
    /// </summary>
    public class FormUpdateForm : Core.Gui.Base.FormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar pbProgress;
        private Core.Controls.ButtonExtended btnClose;
        private Core.Controls.ButtonExtended btnInstallNewVersion;
        private Core.Controls.ButtonExtended btnCheckForNewVersion;
        private Core.Controls.LabelExtended lblInstalledVersionValue;
        private Core.Controls.LabelExtended lblInstalledVersion;
        private Core.Controls.StatusBarExtended StatusBar;
        private Core.Controls.ButtonExtended btnLogo;
        private Core.Controls.ButtonExtended btnConfigUpdate;

        public VMUpdateForm ViewModel { get; private set; }

        public FormUpdateForm()
        {
            try
            {
                // IsProcessing is cleared in finally, so it is reset even when setup throws.
                // Errors are logged and shown but not rethrown, so the form can still open with
                // ViewModel left null and no bindings.
                base.IsProcessing = true;
                this.InitializeComponent();
                this.ViewModel = new VMUpdateForm(DataStoreManager.Version);
                // Must follow both calls above: every binding attaches to a designer-created
                // control and uses ViewModel as its data source.
                this.SetDataBindings();
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                base.IsProcessing = false;
            }

        }

        /// <summary>
        /// Ressourcen an die Oberfläche binden
        /// </summary>
        public override void ApplyResources()
        {
            this.Text = Caption.FRM_Update;
            this.lblInstalledVersion.Text = Common.Field_Version + ":";
            this.btnCheckForNewVersion.Caption = Caption.BTN_CheckForNewVersion;
            this.btnInstallNewVersion.Caption = Caption.BTN_Install;
            this.btnConfigUpdate.Caption = Caption.BTN_ConfigUpdate;
            this.btnClose.Caption = Caption.BTN_Close;
            //Position der Labeltexte entsprechend der Auflösung setzen
            this.btnCheckForNewVersion.LabelWidth = 166 / DataStoreManager.Multiplicator;
            this.btnInstallNewVersion.LabelWidth = 166 / DataStoreManager.Multiplicator;
            this.btnConfigUpdate.LabelWidth = 166 / DataStoreManager.Multiplicator; 
            this.btnClose.LabelWidth = 166 / DataStoreManager.Multiplicator;
        }

        /// <summary>
        /// Databindings auf die entsprechenden Controls setzen
        /// </summary>
        private void SetDataBindings()
        {
            // Ties the form's own processing flag to the view model's, with formatting off and the
            // source updated on validation.
            base.DataBindings.Add(new XBinding("IsProcessing", ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnValidation));

            this.StatusBar.DataBindings.Add(new XBinding("Text", ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, ""));

            // The progress bar shows only while a download has started.
            pbProgress.DataBindings.Add(new XBinding("Visible", ViewModel, "DownloadStarted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Maximum is bound before Value because ProgressBar rejects a Value above Maximum.
            // With the default Maximum of 100, a received count of 5000 bytes would be refused.
            pbProgress.DataBindings.Add(new XBinding("Maximum", ViewModel, "TotalUpdateBytes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            pbProgress.DataBindings.Add(new XBinding("Value", ViewModel, "ReceivedUpdateBytes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            lblInstalledVersionValue.DataBindings.Add(new XBinding("Text", ViewModel, "InstalledVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

            // Install stays disabled until the view model reports a new version.
            btnInstallNewVersion.DataBindings.Add(new XBinding("Enabled", ViewModel, "NewVersionAvailable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // The config button appears only when config updates are enabled. Its Attention flag,
            // which uses the AttentionImage set in the designer, marks a pending config update.
            btnConfigUpdate.DataBindings.Add(new XBinding("Visible", ViewModel, "ConfigUpdateEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            btnConfigUpdate.DataBindings.Add(new XBinding("Attention", ViewModel, "ConfigUpdateAvailable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        ///  Methode um nach einen neuen Update zu suchen
        /// </summary>
        private void BtnCheckForNewVersionClick(object sender, EventArgs e)
        {
            this.ViewModel.CheckForNewVersion();
        }

        /// <summary>
        /// Methode um das neueste Update herunterzuladen
        /// </summary>
        private void BtnInstallNewVersionClick(object sender, EventArgs e)
        {
            this.ViewModel.DownloadNewVersion();
        }

        /// <summary>
        /// Methode um die Form zu schließen
        /// </summary>
        private void BtnCloseClick(object sender, EventArgs e)
        {      
            this.Close();
        }

        private void btnConfigUpdate_Click(object sender, EventArgs e)
        {
            this.ViewModel.ProcsessConfigUpdate();
        }

        /// <summary>
        /// Disposes the designer container if one exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240 x 294 client area, scaled by DPI from 96. The English captions set here
        /// are replaced when ApplyResources runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdateForm));
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnClose = new Core.Controls.ButtonExtended();
            this.btnInstallNewVersion = new Core.Controls.ButtonExtended();
            this.btnCheckForNewVersion = new Core.Controls.ButtonExtended();
            this.lblInstalledVersionValue = new Core.Controls.LabelExtended();
            this.lblInstalledVersion = new Core.Controls.LabelExtended();
            this.StatusBar = new Core.Controls.StatusBarExtended();
            this.btnLogo = new Core.Controls.ButtonExtended();
            this.btnConfigUpdate = new Core.Controls.ButtonExtended();
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(8, 54);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(225, 20);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Attention = false;
            this.btnClose.AttentionImage = null;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.Caption = "Close";
            this.btnClose.CaptionMargin = 5;
            this.btnClose.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnClose.DisabledImage = null;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnClose.LabelWidth = 0;
            this.btnClose.Location = new System.Drawing.Point(25, 201);
            this.btnClose.Name = "btnClose";
            this.btnClose.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnClose.PressedImage")));
            this.btnClose.Size = new System.Drawing.Size(52, 65);
            this.btnClose.StretchImage = true;
            this.btnClose.StyleName = "ButtonSmallCaption";
            this.btnClose.TabIndex = 20;
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // btnInstallNewVersion
            // 
            this.btnInstallNewVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInstallNewVersion.Attention = false;
            this.btnInstallNewVersion.AttentionImage = null;
            this.btnInstallNewVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInstallNewVersion.BackgroundImage")));
            this.btnInstallNewVersion.Caption = "Install new version";
            this.btnInstallNewVersion.CaptionMargin = 5;
            this.btnInstallNewVersion.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnInstallNewVersion.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnInstallNewVersion.DisabledImage")));
            this.btnInstallNewVersion.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnInstallNewVersion.LabelWidth = 0;
            this.btnInstallNewVersion.Location = new System.Drawing.Point(126, 124);
            this.btnInstallNewVersion.Name = "btnInstallNewVersion";
            this.btnInstallNewVersion.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnInstallNewVersion.PressedImage")));
            this.btnInstallNewVersion.Size = new System.Drawing.Size(52, 65);
            this.btnInstallNewVersion.StretchImage = true;
            this.btnInstallNewVersion.StyleName = "ButtonSmallCaption";
            this.btnInstallNewVersion.TabIndex = 19;
            this.btnInstallNewVersion.Click += new System.EventHandler(this.BtnInstallNewVersionClick);
            // 
            // btnCheckForNewVersion
            // 
            this.btnCheckForNewVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCheckForNewVersion.Attention = false;
            this.btnCheckForNewVersion.AttentionImage = null;
            this.btnCheckForNewVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheckForNewVersion.BackgroundImage")));
            this.btnCheckForNewVersion.Caption = "Check for new version";
            this.btnCheckForNewVersion.CaptionMargin = 5;
            this.btnCheckForNewVersion.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnCheckForNewVersion.DisabledImage = null;
            this.btnCheckForNewVersion.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnCheckForNewVersion.LabelWidth = 0;
            this.btnCheckForNewVersion.Location = new System.Drawing.Point(25, 124);
            this.btnCheckForNewVersion.Name = "btnCheckForNewVersion";
            this.btnCheckForNewVersion.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnCheckForNewVersion.PressedImage")));
            this.btnCheckForNewVersion.Size = new System.Drawing.Size(52, 65);
            this.btnCheckForNewVersion.StretchImage = true;
            this.btnCheckForNewVersion.StyleName = "ButtonSmallCaption";
            this.btnCheckForNewVersion.TabIndex = 18;
            this.btnCheckForNewVersion.Click += new System.EventHandler(this.BtnCheckForNewVersionClick);
            // 
            // lblInstalledVersionValue
            // 
            this.lblInstalledVersionValue.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblInstalledVersionValue.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblInstalledVersionValue.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInstalledVersionValue.Location = new System.Drawing.Point(128, 79);
            this.lblInstalledVersionValue.Name = "lblInstalledVersionValue";
            this.lblInstalledVersionValue.Rotate = false;
            this.lblInstalledVersionValue.Size = new System.Drawing.Size(105, 20);
            this.lblInstalledVersionValue.StyleName = "LabelDefault";
            this.lblInstalledVersionValue.TabIndex = 108;
            this.lblInstalledVersionValue.TabStop = false;
            this.lblInstalledVersionValue.Text = "<Version>";
            this.lblInstalledVersionValue.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblInstalledVersionValue.WordWrap = false;
            // 
            // lblInstalledVersion
            // 
            this.lblInstalledVersion.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular);
            this.lblInstalledVersion.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.lblInstalledVersion.HorizontalContentAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.lblInstalledVersion.Location = new System.Drawing.Point(8, 79);
            this.lblInstalledVersion.Name = "lblInstalledVersion";
            this.lblInstalledVersion.Rotate = false;
            this.lblInstalledVersion.Size = new System.Drawing.Size(114, 20);
            this.lblInstalledVersion.StyleName = "LabelDefault";
            this.lblInstalledVersion.TabIndex = 109;
            this.lblInstalledVersion.TabStop = false;
            this.lblInstalledVersion.Text = "Installed Version:";
            this.lblInstalledVersion.VerticalContentAlignment = Core.Controls.Styling.VerticalAlignment.Center;
            this.lblInstalledVersion.WordWrap = false;
            // 
            // StatusBar
            // 
            this.StatusBar.BorderColor = System.Drawing.Color.FromArgb(95, 89, 85);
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
            this.btnLogo.TabIndex = 112;
            this.btnLogo.TabStop = false;
            // 
            // btnConfigUpdate
            // 
            this.btnConfigUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfigUpdate.Attention = false;
            this.btnConfigUpdate.AttentionImage = ((System.Drawing.Image)(resources.GetObject("btnConfigUpdate.AttentionImage")));
            this.btnConfigUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConfigUpdate.BackgroundImage")));
            this.btnConfigUpdate.Caption = "Config";
            this.btnConfigUpdate.CaptionMargin = 5;
            this.btnConfigUpdate.DisabledForeColor = System.Drawing.Color.Gray;
            this.btnConfigUpdate.DisabledImage = null;
            this.btnConfigUpdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.btnConfigUpdate.LabelWidth = 0;
            this.btnConfigUpdate.Location = new System.Drawing.Point(126, 201);
            this.btnConfigUpdate.Name = "btnConfigUpdate";
            this.btnConfigUpdate.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnConfigUpdate.PressedImage")));
            this.btnConfigUpdate.Size = new System.Drawing.Size(52, 65);
            this.btnConfigUpdate.StretchImage = true;
            this.btnConfigUpdate.StyleName = "ButtonSmallCaption";
            this.btnConfigUpdate.TabIndex = 114;
            this.btnConfigUpdate.Click += new System.EventHandler(this.btnConfigUpdate_Click);
            // 
            // FormUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.btnConfigUpdate);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnInstallNewVersion);
            this.Controls.Add(this.btnCheckForNewVersion);
            this.Controls.Add(this.lblInstalledVersionValue);
            this.Controls.Add(this.lblInstalledVersion);
            this.Name = "FormUpdateForm";
            this.Text = "Update";
            this.ResumeLayout(false);
        }
    }
}

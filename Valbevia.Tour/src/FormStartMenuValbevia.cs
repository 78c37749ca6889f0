/*
 * Runs the tour start menu. It builds the view model, binds the user, relation and mileage fields
 * to it, and marks the configured destination system on a label. The tour-start and offline-scan
 * buttons both call ProofLogin. When the view model raises InitializationCompleted, the handler
 * checks for an update and then picks the next form from the session's selected relation and the
 * current transport. IsOfflineScan carries the offline choice from the click into that handler.
 * While the form is loaded, a timer resets the device idle timer every 30 seconds.
 */
namespace Valbevia.Tour
{
    using System;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    using Core.Base;
    using Core.Gui.Base;
    using Core.Gui.Transportation;
    using Core.Controls;
    using Core.ViewModel;
    using Core.ViewModel.Transportation;
    using Core.Resource;

    public partial class FormStartMenuValbevia : FormBase
    {
        /// <summary>
        /// Imported from coredll.dll and called only from resetTimer_Tick, so the device idle timer
        /// is reset while this menu is loaded.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern bool SystemIdleTimerReset();

        public FormStartMenuValbevia()
        {
            // Created before the try so the field is set even if setup below fails; OnLoad wires
            // and starts it, and OnClosed disposes it.
            this.resetTimer = new Timer();

            try
            {
                // Processing is flagged for the whole setup; the finally clears it whether
                // construction succeeds or throws.
                this.IsProcessing = true;

                this.CloseOnEscapeKey = true;

                this.InitializeComponent();
                // The view model must exist before SetDataBindings, which binds every field to it.
                this.ViewModel = new Valbevia.Tour.ViewModel.VMStartMenuValbevia();
                // This subscription links ProofLogin to navigation: the next form is only chosen
                // once the view model reports initialization completed.
                this.ViewModel.InitializationCompleted += new EventHandler(this.ViewModel_InitializationCompleted);
                this.ViewModel.VMUserLogin.DataServiceExceptionReceived += base.ViewModelExceptionReceived;

                this.SetDataBindings();

                // A null or empty DestinationSystem hides the label. Matching is case-insensitive,
                // so "TEST" shows "Test" in the blue style. Any other non-empty value leaves the
                // label visible but blank, with the default style.
                if (!string.IsNullOrEmpty(ConfigurationBase.DestinationSystem))
                {
                    // Destination System
                    switch (ConfigurationBase.DestinationSystem.ToLower())
                    {
                        case "presentation":
                            this.lblDestinationSystem.Text = "Presentation";
                            this.lblDestinationSystem.StyleName = "LabelCenterFlashyGreen";
                            break;
                        case "test":
                            this.lblDestinationSystem.Text = "Test";
                            this.lblDestinationSystem.StyleName = "LabelCenterFlashyBlue";
                            break;
                        default:
                            this.lblDestinationSystem.Text = "";
                            this.lblDestinationSystem.StyleName = "LabelDefault";
                            break;
                    }
                }
                else
                {
                    this.lblDestinationSystem.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during setup is shown as full text and the form closes itself.
                MessageBox.Show(ex.ToString());
                this.Close();
            }
            finally
            {
                this.IsProcessing = false;
            }
        }


        #region Methods

        #region Protected

        protected void btnDeviceUpdate_Click(object sender, EventArgs e)
        {
            ShowForm(new FormUpdateForm());
        }
               
        private void btnTourStart_Click(object sender, EventArgs e)
        {
            this.ViewModel.ProofLogin();
        }

        private void ViewModel_InitializationCompleted(object sender, EventArgs e)
        {
            // On a failed version check, the message and then the update form are shown modally,
            // and no tour form opens. IsOfflineScan keeps its value in that case.
            if (!this.ViewModel.VMUserLogin.CheckForUpdate())
            {
                ShowFormModal(new MessageBoxExtended("", SystemMessage.Message_OldVersionPleaseUpdate, System.Windows.Forms.MessageBoxButtons.OK));
                ShowFormModal(new FormUpdateForm());
                return;
            }

            // Navigation needs a current session and a transport with a positive ID. Otherwise the
            // status bar shows the initialization-failed message.
            if (Core.ViewModel.DataService.Session.Current != null
                && Core.ViewModel.DataStoreTransport.Transport != null
                && Core.ViewModel.DataStoreTransport.Transport.ID > 0)
            {
                FormBase fb = null;
                // The offline-scan button takes priority over the relation settings. A relation
                // with LoadingScanType "Offline" goes to the offline list.
                if (IsOfflineScan)
                { 
                    fb = new FormShipmentOfflineScan();
                }
                else if (Core.ViewModel.DataService.Session.Current.RelationSelected != null && Core.ViewModel.DataService.Session.Current.RelationSelected.LoadingScanType == "Offline")
                {
                    fb = new FormShipmentLORRILIAOfflineListC();
                }
                else 
                {
                    // A "ContinuousOffline" relation also opens the offline list, but only while
                    // the transport's loading scan is neither completed nor finished. Once it is
                    // either, the stop list is used instead.
                    if (Core.ViewModel.DataService.Session.Current.RelationSelected != null && (Core.ViewModel.DataService.Session.Current.RelationSelected.LoadingScanType == "Offline" || Core.ViewModel.DataService.Session.Current.RelationSelected.LoadingScanType == "ContinuousOffline"))
                    {
                        if(!Core.ViewModel.DataStoreTransport.Transport.LoadingScanCompleted && !Core.ViewModel.DataStoreTransport.Transport.LoadingScanFinished)
                        {
                            fb = new FormShipmentLORRILIAOfflineListC();
                        }                       
                    }

                    // With no relation selected, fb stays null and the menu stays open without
                    // navigating.
                    if (fb == null && Core.ViewModel.DataService.Session.Current.RelationSelected != null)
                        fb = new FormStopListC();
                }

                if (fb != null)
                {
                    // The flag is cleared before showing the form, so a later tour-start click
                    // follows the online path again.
                    IsOfflineScan = false;
                    ShowForm(fb);
                }
            }
            else
            {
                this.ViewModel.StatusText = SystemMessage.Message_InitializationFailed;
            }
        }

        private void btnOnlineScan_Click(object sender, EventArgs e)
        {
            this.ViewModel.OnlineScan();
        }

        private void btnOfflineScan_Click(object sender, EventArgs e)
        {
            // The flag must be set before ProofLogin, because the completion handler reads it.
            IsOfflineScan = true;
            this.ViewModel.ProofLogin();
        }
        
        /// <summary>
        /// Closing the menu stops the idle resets, disposes the view model, logs the user off and
        /// ends the scanner manager.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.resetTimer.Tick -= this.resetTimer_Tick;
            this.resetTimer.Dispose();
            this.ViewModel.Dispose();
            this.ViewModel.VMUserLogin.Logoff();

            ScannerManager.End();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.resetTimer.Tick += this.resetTimer_Tick;
            // The interval is 30000 ms, so the idle timer is reset every 30 seconds.
            this.resetTimer.Interval = 30000;
            this.resetTimer.Enabled = true;
        }

        private void resetTimer_Tick(object sender, EventArgs e)
        {
            SystemIdleTimerReset();
            // Records the time of the last reset as text, in year-month-day hours:minutes:seconds
            // form.
            LogManagerBase.LastSystemIdleTimerReset = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // When the view model reports a started online scan, returning to this form restarts
            // the scanner and runs the WLANOff script. Clearing the flag afterwards makes this
            // happen once per scan.
            if (this.ViewModel != null && ViewModel.OnlineScanStarted)
            {
                ScannerManager.Start();

                Process.Start(@"\Application\WLANOff.spt", "");
                ViewModel.OnlineScanStarted = false;
            }
        }     

        #endregion

        private void SetDataBindings()
        {
            // The form's IsActivated property follows the view model's IsScannerEnabled. The text
            // and validator bindings for the fields push edits to the view model on every property
            // change.
            this.DataBindings.Add(new XBinding("IsProcessing", this.ViewModel, "IsProcessing", false, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.DataBindings.Add(new XBinding("IsActivated", this.ViewModel, "IsScannerEnabled", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StatusBar.DataBindings.Add(new XBinding("Text", this.ViewModel, "StatusText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.lblVersionValue.DataBindings.Add(new XBinding("Text", this.ViewModel, "VMUserLogin.VersionInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, ""));
            this.txtUserName.DataBindings.Add(new XBinding("Text", this.ViewModel, "VMUserLogin.UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUserName.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "VMUserLogin.UserNameValidator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRelation.DataBindings.Add(new XBinding("Text", this.ViewModel, "VMUserLogin.RelationName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRelation.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "VMUserLogin.RelationNameValidator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.txtMileage.DataBindings.Add(new XBinding("Text", this.ViewModel, "Mileage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMileage.DataBindings.Add(new XBinding("FieldValidator", this.ViewModel, "MileageValidator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Visibility follows OnlineScanVisible one way only; with update mode Never, the
            // button never writes back.
            this.btnOnlineScan.DataBindings.Add(new XBinding("Visible", this.ViewModel, "OnlineScanVisible", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.btnOfflineScan.Enabled = true;
        }

        /// <summary>
        /// Replaces the single-letter designer captions and the label texts with localized strings
        /// from the resource classes.
        /// </summary>
        public override void ApplyResources()
        {
            this.btnTourStart.Caption = Caption.BTN_TourStart;
            this.btnOfflineScan.Caption = Caption.BTN_OfflineScan;
            this.btnOnlineScan.Caption = Caption.BTN_OnlineScan;
            this.btnUpdate.Caption = Caption.BTN_Update;

            lblMileage.Text = Transportation.Field_StartMileage_Short;
            lblRelation.Text = Common.Field_Relation;
            lblUserName.Text = Common.Field_User;
            lblVersion.Text = Common.Field_Version;
        }
        
        #endregion Methods
    }
}

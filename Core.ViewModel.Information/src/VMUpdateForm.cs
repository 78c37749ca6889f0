using System;
using Core.Base;
using Core.Resource;

namespace Core.ViewModel
{
    /// <summary>
    /// Update screen: asks the update service (Core.Base.UpdateManager) for a newer version of the
    /// program or of its configuration, downloads it and reports the progress.
    /// </summary>
    public class VMUpdateForm : VMBase
    {
        #region Fields
        private readonly UpdateManager _UpdateManager;
        private bool _DownloadStarted;
        private int _TotalUpdateBytes;
        private int _ReceivedUpdateBytes;
        private bool _NewVersionAvailable;
        private bool _ConfigUpdateAvailable;
        #endregion

        #region Properties
        public string InstalledVersion { get; private set; }

        public bool ConfigUpdateEnabled { get; private set; }

        public bool DownloadStarted
        {
            get { return _DownloadStarted; }
            private set { _DownloadStarted = value; RaisePropertyChanged("DownloadStarted"); }
        }

        public int TotalUpdateBytes
        {
            get { return _TotalUpdateBytes; }
            private set { _TotalUpdateBytes = value; RaisePropertyChanged("TotalUpdateBytes"); }
        }

        public int ReceivedUpdateBytes
        {
            get { return _ReceivedUpdateBytes; }
            private set { _ReceivedUpdateBytes = value; RaisePropertyChanged("ReceivedUpdateBytes"); }
        }

        public bool NewVersionAvailable
        {
            get { return _NewVersionAvailable; }
            private set { _NewVersionAvailable = value; RaisePropertyChanged("NewVersionAvailable"); }
        }

        public bool ConfigUpdateAvailable
        {
            get { return _ConfigUpdateAvailable; }
            private set { _ConfigUpdateAvailable = value; RaisePropertyChanged("ConfigUpdateAvailable"); }
        }
        #endregion

        #region Constructor
        public VMUpdateForm(Version version)
        {
            // UpdateInfo holds only the result of the last check, so each flag is read right after
            // its own check.
            _UpdateManager = new UpdateManager(version, ConfigurationBase.UpdateMode);
            _UpdateManager.DataReceived += UpdateManagerDataReceived;
            _UpdateManager.DownloadCompleted += UpdateManagerDownloadCompleted;
            InstalledVersion = version.ToString();
            ConfigUpdateEnabled = ConfigurationBase.ConfigUpdateEnabled;
            StatusText = SystemMessage.Message_CurrentVersion + ": " + InstalledVersion;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Asks for a new configuration (when config updates are on), then for a new program version.
        /// </summary>
        public void CheckForNewVersion()
        {
            try
            {
                IsProcessing = true;
                StatusText = SystemMessage.Message_CheckForNewVersion;
                if (ConfigUpdateEnabled)
                {
                    _UpdateManager.CheckForNewVersion(true);
                    // The config result is read here, before the program check below replaces
                    // UpdateInfo.
                    ConfigUpdateAvailable = _UpdateManager.UpdateInfo != null && _UpdateManager.UpdateInfo.IsAvailable;
                }
                _UpdateManager.CheckForNewVersion(false);
                NewVersionAvailable = _UpdateManager.UpdateInfo != null && _UpdateManager.UpdateInfo.IsAvailable;
                // NewVersion is read only when NewVersionAvailable is true, which implies
                // UpdateInfo is not null.
                StatusText = NewVersionAvailable
                    ? SystemMessage.Message_NewVersionAvailable + " " + _UpdateManager.UpdateInfo.NewVersion
                    : SystemMessage.Message_CurrentVersion + ": " + InstalledVersion;
            }
            catch (Exception ex)
            {
                // IsProcessing is cleared before CheckException reports the error, and finally
                // clears it on the success path. On failure, StatusText keeps the checking
                // message.
                IsProcessing = false;
                CheckException(ex);
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Downloads the program version found by CheckForNewVersion.
        /// </summary>
        public void DownloadNewVersion()
        {
            // Without a successful CheckForNewVersion this does nothing.
            if (!NewVersionAvailable)
                return;
            StartDownload();
        }

        /// <summary>
        /// Asks for a new configuration and downloads it.
        /// </summary>
        public void ProcsessConfigUpdate()
        {
            try
            {
                IsProcessing = true;
                _UpdateManager.CheckForNewVersion(true);
                ConfigUpdateAvailable = _UpdateManager.UpdateInfo != null && _UpdateManager.UpdateInfo.IsAvailable;
            }
            catch (Exception ex)
            {
                IsProcessing = false;
                CheckException(ex);
                // A failed check skips the download; finally still runs.
                return;
            }
            finally
            {
                IsProcessing = false;
            }
            // Downloads only when the config check found an update, and only after IsProcessing is
            // cleared.
            if (ConfigUpdateAvailable)
                StartDownload();
        }

        private void StartDownload()
        {
            try
            {
                // Counters are zeroed before DownloadStarted turns on, so a progress display never
                // shows the previous download's numbers.
                ReceivedUpdateBytes = 0;
                TotalUpdateBytes = 0;
                DownloadStarted = true;
                StatusText = SystemMessage.Message_DownloadingVersion;
                _UpdateManager.DownloadNewVersion();
            }
            catch (Exception ex)
            {
                // DownloadStarted goes back to false only here, when starting the download throws.
                DownloadStarted = false;
                CheckException(ex);
            }
        }

        private void UpdateManagerDataReceived(object sender, UpdateManagerDataReceivedEventArgs e)
        {
            // The total is set before the received count, so a bound ratio sees the new total
            // first. For example, 512 of 2048 bytes is 25%. The total stays 0 until the first
            // event arrives.
            TotalUpdateBytes = e.TotalUpdateBytes;
            ReceivedUpdateBytes = e.ReceivedUpdateBytes;
        }

        private void UpdateManagerDownloadCompleted(object sender, EventArgs e)
        {
            StatusText = SystemMessage.Message_DownloadingVersionCompleted;
        }
        #endregion
    }
}

/*
 * Asks an update web service whether a newer build exists, downloads its package and hands it to
 * an installer. CheckForNewVersion must run first, because DownloadNewVersion reads the URL from
 * UpdateInfo. The download runs as a chain of asynchronous reads (ResponseReceived, then
 * OnDataRead repeatedly, then OnDataReadCompleted), all sharing the request, response, buffer and
 * file stream fields. A Control created on the calling thread rides along as the async state so
 * progress and completion events run on that thread. When the download ends, config mode or update
 * mode copies the cab and starts wceload, exiting if it starts; otherwise coldboot.exe is started.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Core.Base.UpdateWebService;
using Core.Resource;

namespace Core.Base
{
    public class UpdateManager
    {
        /// <summary>
        /// Each read asks for at most 65536 bytes, and _DataBuffer is allocated at this size.
        /// </summary>
        private const int INTDataBlockSize = 65536;

        public event EventHandler<UpdateManagerDataReceivedEventArgs> DataReceived;
        public event EventHandler<EventArgs> DownloadCompleted;

        /// <summary>
        /// Set by CheckForNewVersion and checked first in OnDataReadCompleted, so it wins over
        /// UpdateMode.
        /// </summary>
        private bool _ConfigMode;

        /// <summary>
        /// Destination for the installable cab copy and the place where coldboot.exe is looked up;
        /// an empty or null configured name falls back to \Application.
        /// </summary>
        private string _ApplicationPath = !string.IsNullOrEmpty(ConfigurationBase.UpdateFolderName) ?
                                            ConfigurationBase.UpdateFolderName : @"\Application";


        /// <summary>
        /// The downloaded file is saved here; the folder is created when the first response arrives
        /// if it does not exist.
        /// </summary>
        private string _ApplicationCabPath = !string.IsNullOrEmpty(ConfigurationBase.UpdateCabFolderName) ?
                                            ConfigurationBase.UpdateCabFolderName : @"\Application\Cabs";

        private UpdateWebService.UpdateManager _UpdateWebService;

        private HttpWebRequest _WebRequest;
        private HttpWebResponse _WebResponse;
        private FileStream _FileStream;
        /// <summary>
        /// One buffer serves every read; it is written to the file before the next read is issued,
        /// so reads never overlap.
        /// </summary>
        byte[] _DataBuffer;

        public UpdateInfo UpdateInfo
        {
            get;
            private set;
        }
        public string DownloadFileName
        {
            get;
            private set;
        }
        public int TotalUpdateBytes
        {
            get;
            private set;
        }
        public int ReceivedUpdateBytes
        {
            get;
            private set;
        }
        public Version InstalledVersion
        {
            get;
            private set;
        }
        public bool UpdateMode
        {
            get;
            private set;
        }

        public UpdateManager(Version version, bool? updateMode)
        {
            _UpdateWebService = new UpdateWebService.UpdateManager { Url = ConfigurationBase.UpdateUrl };
            InstalledVersion = version;
            // A null updateMode counts as false.
            UpdateMode = updateMode ?? false;
        }

        /// <summary>
        /// Tries names from most to least specific and stops at the first reply with a non-empty
        /// NewVersion. Outside config mode the order is application name plus platform plus
        /// culture, then application name plus platform, then application name alone. Config mode
        /// makes only one lookup, with the config name. If a lookup throws, UpdateInfo remains
        /// null.
        /// </summary>
        public void CheckForNewVersion(bool configMode)
        {
            UpdateInfo = null;
            _ConfigMode = configMode;

            var platformType = SystemInfo.PlatformType;
            var instructionSet = SystemInfo.InstructionSet;

            var applicationName = configMode ? ConfigurationBase.UpdateConfigName :
                ConfigurationBase.UpdateApplicationName + SystemInfo.PlatformName + ConfigurationBase.CultureInfo;

            UpdateInfo = _UpdateWebService.GetUpdateInfo(applicationName, platformType, instructionSet,
                InstalledVersion.Major, InstalledVersion.Minor, InstalledVersion.Build);


            if (String.IsNullOrEmpty(UpdateInfo.NewVersion) && !configMode)
            {
                applicationName = ConfigurationBase.UpdateApplicationName + SystemInfo.PlatformName;

                UpdateInfo = _UpdateWebService.GetUpdateInfo(applicationName, platformType, instructionSet,
                    InstalledVersion.Major, InstalledVersion.Minor, InstalledVersion.Build);

                if (String.IsNullOrEmpty(UpdateInfo.NewVersion))
                {
                    applicationName = ConfigurationBase.UpdateApplicationName;

                    UpdateInfo = _UpdateWebService.GetUpdateInfo(applicationName, platformType, instructionSet,
                        InstalledVersion.Major, InstalledVersion.Minor, InstalledVersion.Build);
                }
            }
        }

        public void DownloadNewVersion()
        {
            // UpdateInfo must already be set by CheckForNewVersion.
            _WebRequest = (HttpWebRequest)HttpWebRequest.Create(UpdateInfo.Url);
            var control = new Control();
            // The handle is created here, on the calling thread, so the later Invoke calls from
            // the read callbacks can run handlers on this thread.
            control.CreateControl();
            _WebRequest.BeginGetResponse(ResponseReceived, control);
        }

        private void ResponseReceived(IAsyncResult res)
        {
            try
            {
                // If this fails, the request is aborted and logged, and neither DataReceived nor
                // DownloadCompleted is raised.
                _WebResponse = (HttpWebResponse)_WebRequest.EndGetResponse(res);
            }
            catch (Exception ex)
            {
                _WebRequest.Abort();
                LogManagerBase.WriteToLog(ex);
                return;
            }

            _DataBuffer = new byte[INTDataBlockSize];
            // ContentLength is -1 when the server gives no length, so TotalUpdateBytes can be -1.
            TotalUpdateBytes = (int)_WebResponse.ContentLength;

            var info = new DirectoryInfo(_ApplicationCabPath);
            if (!info.Exists)
                info.Create();

            // The file name is the last path segment of the URI that answered: a path ending
            // "/files/app.cab" gives "app.cab".
            DownloadFileName = _WebResponse.ResponseUri.AbsolutePath.Substring(_WebResponse.ResponseUri.AbsolutePath.LastIndexOf('/') + 1);

            if (File.Exists(Path.Combine(_ApplicationCabPath, DownloadFileName)))
            {
                var fileInfo = new FileInfo(Path.Combine(_ApplicationCabPath, DownloadFileName));
                // Resetting the attributes lets FileMode.Create below overwrite a file left
                // read-only.
                fileInfo.Attributes = FileAttributes.Normal;
            }
            _FileStream = new FileStream(Path.Combine(_ApplicationCabPath, DownloadFileName), FileMode.Create);
            _WebResponse.GetResponseStream().BeginRead(_DataBuffer, 0, INTDataBlockSize, OnDataRead, res.AsyncState);
        }

        private void OnDataRead(IAsyncResult res)
        {
            // The number of bytes read this time; zero means the stream has ended.
            int recSize = _WebResponse.GetResponseStream().EndRead(res);
            _FileStream.Write(_DataBuffer, 0, recSize);

            ReceivedUpdateBytes += recSize;

            // Invoke blocks until the handler has run on the Control's thread. The final zero-byte
            // read raises progress too: reads of 65536, 65536, 1000 and 0 report 65536, 131072,
            // 132072 and 132072.
            if (DataReceived != null)
            {
                var c = res.AsyncState as Control;
                if (c != null)
                    c.Invoke(DataReceived, new object[] { this, new UpdateManagerDataReceivedEventArgs(ReceivedUpdateBytes, TotalUpdateBytes) });
            }

            // The next read starts only after this block has been written, so the file keeps the
            // stream's order.
            if (recSize > 0)
                _WebResponse.GetResponseStream().BeginRead(_DataBuffer, 0, INTDataBlockSize, OnDataRead, res.AsyncState);
            else
            {
                // The file is closed before completion so the installer can open it.
                _FileStream.Close();
                _FileStream = null;

                OnDataReadCompleted(res);
            }
        }

        /// <summary>
        /// Completion is raised on the UI thread before any install step begins.
        /// </summary>
        private void OnDataReadCompleted(IAsyncResult res)
        {
            if (DownloadCompleted != null)
            {
                var c = res.AsyncState as Control;
                if (c != null)
                    c.Invoke(DownloadCompleted, new object[] { this, new EventArgs() });
            }

            if (_ConfigMode)
            {
                MessageBox.Show(SystemMessage.Message_UpdatePreparation, Caption.BTN_Install, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                
                var curFileName = Path.Combine(_ApplicationCabPath, DownloadFileName);

                var curFile = new FileInfo(curFileName);
                // Attributes are reset so the copy can be handled normally; CopyTo with true
                // replaces an earlier updateConfig.cab.
                curFile.Attributes = FileAttributes.Normal;
                var newFile = curFile;
                newFile.CopyTo(Path.Combine(_ApplicationPath, "updateConfig.cab"), true);
                
                MessageBox.Show(SystemMessage.Message_UpdateFinished, Caption.BTN_Install, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                
                var process = Process.Start("wceload.exe", "/delete 1 /noui " + Path.Combine(_ApplicationPath, "updateConfig.cab"));

                // The application exits only when Process.Start returns a process, so it keeps
                // running if the installer did not start.
                if (process != null) 
                    Application.Exit();
            }
            else if (UpdateMode)
            {
                // Same sequence as config mode, with the copy named update.cab.
                MessageBox.Show(SystemMessage.Message_UpdatePreparation, Caption.BTN_Install, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                var curFileName = Path.Combine(_ApplicationCabPath, DownloadFileName);

                var curFile = new FileInfo(curFileName);
                curFile.Attributes = FileAttributes.Normal;
                var newFile = curFile;
                newFile.CopyTo(Path.Combine(_ApplicationPath, "update.cab"), true);

                MessageBox.Show(SystemMessage.Message_UpdateFinished, Caption.BTN_Install, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                
                var process = Process.Start("wceload.exe", "/delete 1 /noui " + Path.Combine(_ApplicationPath, "update.cab"));

                if (process != null) 
                    Application.Exit();
            }
            else
                Process.Start(new ProcessStartInfo()
                {
                    Arguments = "",
                    FileName = new FileInfo(Path.Combine(Path.Combine(_ApplicationPath, "Scripts"), "coldboot.exe")). Exists 
                                ? Path.Combine(Path.Combine(_ApplicationPath, "Scripts"), "coldboot.exe")
                                : Path.Combine(_ApplicationPath, "coldboot.exe")
                });
        }
    }
}

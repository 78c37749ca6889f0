/*
 * Implements IFtpClient over SFTP using the SSH.NET library, wrapping one SftpClient that the
 * constructor builds but does not connect. Callers construct the client, call Logon, then set
 * RemotePath, RemoteFile and LocalFile before Download, Upload, Rename or a listing, and finish
 * with Logoff or Dispose. During connection the host-key handler records an unknown host's key in
 * a local file and later accepts only that key. Transfer progress raises OnTransfer, whose own
 * handler stores the value that FileSize returns. Wildcard listings become anchored regular
 * expressions that are matched against entry names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renci.SshNet;
using Renci.SshNet.Common;
using System.Net;
using System.Text.RegularExpressions;

namespace Base.Net
{
    /// <summary>
    /// Ftp Client
    /// </summary>
    public class SecureFtpClient : IFtpClient
    {
        /// <summary>
        /// Shared by Download and Upload with their progress callbacks, which read its Length while
        /// the transfer runs.
        /// </summary>
        Stream _stream;

        SftpClient _sftp;
        ScpClient _scptest;

        public event Base.Net.OnTransferHandler OnTransfer;

        /// <summary>
        /// Set by ftp_OnTransfer on every transfer event and read back through FileSize.
        /// </summary>
        long _LastFileSize;

        /// <summary>
        /// Kept for the host-key handler, which matches stored lines by this exact host string.
        /// </summary>
        string _host;

        // the host keys trusted so far, one line "host fingerprint" each
        const string KnownHostsFile = "known_hosts";

        public SecureFtpClient(string host,string user, string pw ,bool passive,int FtpTimeout, int FtpPort)
        {
            _host = host;
            // Password authentication is always offered first; the key method is only appended
            // after it.
            List<AuthenticationMethod> methods = new List<AuthenticationMethod>{
            new PasswordAuthenticationMethod(user,pw)};
            // the key is offered only where its file is installed
            if (File.Exists("openssh.key"))
                methods.Add(new PrivateKeyAuthenticationMethod(user,new PrivateKeyFile[]{new PrivateKeyFile("openssh.key","YOUR-KEY-PASSPHRASE"),}));
            ConnectionInfo ci = new ConnectionInfo(host, FtpPort, user, methods.ToArray());

            _sftp = new SftpClient(ci);
            // Because the client subscribes its own handler, OnTransfer always has a subscriber
            // when the transfer callbacks invoke it.
            OnTransfer+= ftp_OnTransfer;
            _sftp.ErrorOccurred += _sftp_ErrorOccurred;
            // Wired before Connect, because the host key arrives during Connect.
            _sftp.HostKeyReceived += _sftp_HostKeyReceived;
        }

        void _sftp_HostKeyReceived(object sender, HostKeyEventArgs e)
        {
            // a host's key is trusted on first use and stored; afterwards only that key is trusted
            string entry = _host + " " + BitConverter.ToString(e.FingerPrint);
            // The relative file name resolves against the process working directory, and a missing
            // file counts as no known hosts.
            string[] known = File.Exists(KnownHostsFile) ? File.ReadAllLines(KnownHostsFile) : new string[0];
            // Only the first line starting with the host and a space counts; the entry holds the
            // fingerprint as hyphen-separated hex pairs, so a changed key fails the text
            // comparison and leaves CanTrust false.
            string stored = Array.Find(known, line => line.StartsWith(_host + " "));
            if (stored == null)
                File.AppendAllText(KnownHostsFile, entry + Environment.NewLine);
            e.CanTrust = stored == null || stored == entry;
        }

        void _sftp_ErrorOccurred(object sender, ExceptionEventArgs e)
        {
            
        }

        #region Proxy Methods

        public string RemotePath
        {
            get { return _sftp.WorkingDirectory; }
            // Setting changes the server-side working directory at once, so an open connection is
            // needed.
            set { _sftp.ChangeDirectory(value); }
        }

        public string RemoteFile { get; set; }

        public string LocalFile { get; set; }

        public bool Connected
        {
            get { return _sftp.IsConnected; }
        }

        public bool Overwrite
        {
            // Reports whether the file system holding the current remote directory is writable,
            // based on the server's status for RemotePath.
            get { return !_sftp.GetStatus(RemotePath).IsReadOnly; }
            set { throw new NotImplementedException("Overwrite is not allowed with sftp client"); }
        }

        public string LocalHost
        {
            get 
            {
                // Returns the first address in the local DNS list that does not equal the IPv4
                // loopback, or an empty string when there is none.
                System.Net.IPHostEntry host = System.Net.Dns.GetHostEntry(Dns.GetHostName());
                IPAddress[] address = host.AddressList;
                string ip = string.Empty;
                foreach (IPAddress addr in address)
                {
                    if (!Equals(addr, IPAddress.Loopback))//ループバックアドレス出ない場合
                    {
                        ip = addr.ToString();
                        break;
                    }
                }
                return ip;
            }
        }

        public long StartByte
        {
            set { throw new NotImplementedException(); }
        }

        public long FileSize
        {
            get { return _LastFileSize; }
        }

        public void Logon()
        {
            try
            {
                // Connection errors are caught and not rethrown, so Connected shows whether Logon
                // succeeded.
                _sftp.Connect();
            }
            catch (Exception)
            {

            }
        }

        public void Logoff()
        {
            _sftp.Disconnect();
        }

        public void MakeDirectory(string newDir)
        {
            _sftp.CreateDirectory(newDir);
        }

        public void Download()
        {
            // CreateNew throws if LocalFile already exists; each callback reports the stream
            // length, which grows as bytes are written.
            _stream = new FileStream(LocalFile, FileMode.CreateNew);
            _sftp.DownloadFile(RemoteFile, _stream, (b) =>
            {
                OnTransfer.Invoke("Download", new InternalFtpTransferEventArgs(_stream.Length, 0, 0, "", null));

            });
            _stream.Close();
        }

        public void Download(string filename)
        {
            RemoteFile = filename;
            Download();
        }

        public void Interrupt()
        {
        }

        public void Upload()
        {
            // LocalFile must exist; each upload callback reports the whole local file's length,
            // not the bytes sent so far.
            _stream = new FileStream(LocalFile, FileMode.Open);
            _sftp.UploadFile(_stream, RemoteFile, (b) =>
            {
                OnTransfer.Invoke("Upload", new InternalFtpTransferEventArgs(_stream.Length, 0, 0, "", null));

            });
            _stream.Close();
        }

        public void Upload(string remotepath, string filename)
        {
            // Example: remotepath "in" and filename "a.txt" give RemoteFile "in/.a.txt".
            RemoteFile = remotepath + "/." + filename;
            Upload();
        }

        public void Rename(string newName)
        {
            // Renames whatever RemoteFile holds, so that property must be set first.
            _sftp.RenameFile(RemoteFile, newName);
        }

        public void Abort()
        {
        }

        public List<FtpClientFileInfo> GetFiles(string path)
        {
            return GetFiles(path,string.Empty);
        }

        public List<FtpClientFileInfo> GetFiles(string path, string filter)
        {
            if (!string.IsNullOrEmpty(path))
            {
                this.RemotePath = path;
            }
            if (!string.IsNullOrEmpty(filter))
            {
                this.RemoteFile = filter;
            }
            else
            {
                this.RemoteFile = "";
            }
            // the filter is a wildcard, as the plain client's
            return GetFilesRegex("", filter);
        }

        public List<FtpClientFileInfo> GetFiles(string path, Regex mask)
        {
            if (!string.IsNullOrEmpty(path))
            {
                this.RemotePath = path;
            }
            List<FtpClientFileInfo> fileInfos = new List<FtpClientFileInfo>();
            foreach (var entry in _sftp.ListDirectory(RemotePath))
            {
                // A null mask lists every entry except the "." and ".." links; matching looks only
                // at the bare name.
                if (entry.Name != "." && entry.Name != ".." && (mask == null || mask.IsMatch(entry.Name)))
                {
                    fileInfos.Add(new FtpClientFileInfo { Name = entry.Name, IsDirectory = entry.IsDirectory, Size = entry.Length });
                }
            }
            return fileInfos;
        }

        public List<FtpClientFileInfo> GetFilesRegex(string path, string filter)
        {
            Regex mask = null;
            if (!string.IsNullOrEmpty(filter))
            {
                // Example: "*.csv" becomes "^.*[.]csv$" and "a?.txt" becomes "^a.[.]txt$", so the
                // whole name must match.
                mask = new Regex("^" + filter.Replace(".", "[.]").Replace("*", ".*").Replace("?", ".") + "$", RegexOptions.Singleline);
            }
            return GetFiles(path, mask);
        }

        public void RemoveDirectoryRecursive(string name)
        {
            // Depth first: files and subdirectories go before the directory itself, so the final
            // DeleteDirectory finds it empty.
            foreach (var entry in _sftp.ListDirectory(name))
            {
                if (entry.Name == "." || entry.Name == "..")
                {
                    continue;
                }
                if (entry.IsDirectory)
                {
                    RemoveDirectoryRecursive(entry.FullName);
                }
                else
                {
                    _sftp.DeleteFile(entry.FullName);
                }
            }
            _sftp.DeleteDirectory(name);
        }

        public void DeleteFile(string name)
        {
            _sftp.DeleteFile(name);
        }

        public bool RemotePathExists(string name)
        {
            // This and FileExists both return true for any existing path, whether it is a file or
            // a directory.
            return _sftp.Exists(name);
        }

        public bool FileExists(string name)
        {
            return _sftp.Exists(name);
        }

        #endregion

        /// <summary>
        /// Runs on every OnTransfer raise because the constructor subscribes it.
        /// </summary>
        private void ftp_OnTransfer(object sender, InternalFtpTransferEventArgs e)
        {
            _LastFileSize = e.BytesTransferred;
        }

        public void Dispose()
        {
            try
            {
                if (_sftp != null)
                {
                    if (_sftp.IsConnected)
                    {
                        _sftp.Disconnect();
                    }
                    _sftp.Dispose();
                    // Clearing the field makes a second Dispose do nothing; any failure is logged
                    // as a warning and not rethrown.
                    _sftp = null;
                }
            }
            catch (Exception ex)
            {
                Base.Logging.ScanLog.warn("Failed Dispose FtpClient: " + ex.Message);
            }
        }

        /// <summary>
        /// The OnTransfer event above is typed by the namespace-level Base.Net.OnTransferHandler,
        /// not by this nested delegate.
        /// </summary>
        public delegate void OnTransferHandler(object sender, InternalFtpTransferEventArgs e);
    }
}

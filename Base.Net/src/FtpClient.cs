/*
 * Wraps an FTP component behind IFtpClient. The constructor sets connection details and binary
 * mode, most members pass straight through to the component, and the listing helpers gather
 * directory entries into FtpClientFileInfo lists. Every call shares the component's RemotePath and
 * RemoteFile state, so listing, existence checks and recursive deletion change what a later
 * Download or Upload targets. Progress reports from the component are copied into
 * InternalFtpTransferEventArgs and raised again through OnTransfer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NetSocket = System.Net.Sockets;
using nsoftware.BribeNex;
using Base.Common;

namespace Base.Net
{
    public class FtpClientFileInfo
    {
        public string Name;
        public long Size;
        public bool IsDirectory;

        /// <summary>
        /// Returns the name of the folder that directly holds the entry, taken from a
        /// backslash-separated Name whose first character is skipped. For example, "\a\b\c.txt"
        /// gives temp "a\b", which yields "b". If no backslash lies between the first character and
        /// the last backslash, Substring gets a negative value and throws.
        /// </summary>
        public string ExtendedPath
        {
            get
            {
                var temp = Name.Substring(1, (Name.LastIndexOf('\\') - 1));
                return temp.Substring(temp.LastIndexOf('\\')).TrimStart('\\');
            }
        }

        /// <summary>
        /// Copies each local file's bare name and length into a non-directory entry, in input
        /// order; an empty sequence gives an empty list.
        /// </summary>
        public static List<FtpClientFileInfo> Create(IEnumerable<FileInfo> files)
        {
            List<FtpClientFileInfo> rcFiles = new List<FtpClientFileInfo>();
            files.ToList().ForEach(f =>
            {
                rcFiles.Add(new FtpClientFileInfo { IsDirectory = false, Name = f.Name, Size = f.Length});
            });
            return rcFiles;
        }

    }

    /// <summary>
    /// Ftp Client
    /// </summary>
    public class FtpClient : IFtpClient
    {

        /// <summary>
        /// Owned by this instance and read or written by every proxy member, so RemotePath and
        /// RemoteFile persist between calls until Dispose sets the field to null.
        /// </summary>
        private Ftp ftp;

        public event OnTransferHandler OnTransfer;

        public FtpClient(string host, string user, string pw, bool passive, int FtpTimeout, int FtpPort)
        {
            // The password arrives in encrypted form and is decrypted here.
            ftp = new Ftp("YOUR-BRIBENEX-RUNTIME-LICENSE")
            {
                User = user,
                Password = SymmetricEncryption.Decrypt(pw),
                Passive=passive
            };
            // Only a port other than 21 is written; for 21 the component keeps its own RemotePort
            // value.
            if(FtpPort!=21){
                ftp.RemotePort = FtpPort;
            }
            ftp.RemoteHost = host;
            ftp.Timeout = FtpTimeout;
            ftp.TransferMode = FtpTransferModes.tmBinary;
            ftp.OnTransfer += new Ftp.OnTransferHandler(ftp_OnTransferInternal);

            //stop warning
            OnTransfer += new OnTransferHandler(FtpClient_OnTransfer);
        }

        #region Unimplemented Functions
        /// <summary>
        /// Does nothing. The constructor subscribes it so OnTransfer always has a handler, which
        /// means the null check in ftp_OnTransferInternal always passes.
        /// </summary>
        void FtpClient_OnTransfer(object sender, InternalFtpTransferEventArgs args)
        {

        }
        #endregion

        /// <summary>
        /// Logs one protocol trace line, labelling Direction 0 as sent, 1 as received and 2 as
        /// info; any other value leaves the label empty.
        /// </summary>
        void ftp_OnPITrail(object sender, FtpPITrailEventArgs e)
        {
            string direction = "";
            switch (e.Direction)
            {
                case 0:
                    direction = "Client --> Server"; break;
                case 1:
                    direction = "Client <-- Server"; break;
                case 2:
                    direction = "INFO: ";break;
            }
            Base.Logging.ScanLog.info("FTPCOMMAND " + direction + " " + e.Message);
        }


        #region Proxy Methods

        public string RemotePath
        {
            get { return ftp.RemotePath; }
            set { ftp.RemotePath = value; }
        }

        public string RemoteFile
        {
            get { return ftp.RemoteFile;}
            set { ftp.RemoteFile = value; }
        }

        public string LocalFile
        {
            get { return ftp.LocalFile; }
            set { ftp.LocalFile = value; }
        }

        public bool Connected
        {
            get { return ftp.Connected; }
        }

        public bool Overwrite
        {
            get { return ftp.Overwrite; }
            set { ftp.Overwrite = value; }
        }

        public string LocalHost
        {
            get { return ftp.LocalHost; }
        }

        /// <summary>
        /// Write-only; the number is formatted with the invariant culture, so no locale grouping or
        /// digits reach the component.
        /// </summary>
        public long StartByte
        {
            set { ftp.StartByte = value.ToString(CultureInfo.InvariantCulture); }
        }

        public long FileSize
        {
            get { return ftp.FileSize; }
        }

        public void Logon()
        {
            ftp.Logon();
        }

        public void Logoff()
        {
            ftp.Logoff();
        }

        public void MakeDirectory(string newDir)
        {
            ftp.MakeDirectory(newDir);
        }

        public void Download()
        {
            ftp.Download();
        }

        /// <summary>
        /// Forces Overwrite on and targets filename, leaving LocalFile and RemotePath as last set;
        /// Overwrite stays true afterwards.
        /// </summary>
        public void Download(string filename)
        {
            this.Overwrite = true;
            this.RemoteFile = filename;
            this.Download();
        }

        public void Interrupt()
        {
            ftp.Interrupt();
        }

        public void Upload()
        {
            ftp.Upload();
        }

        /// <summary>
        /// Joins the two parts with "/.", so "out" and "a.csv" give "out/.a.csv"; RemoteFile keeps
        /// that value after the upload.
        /// </summary>
        public void Upload(string remotepath, string filename)
        {
            this.RemoteFile = remotepath + "/." + filename;
            this.Upload();
        }

        public void Rename(string newName)
        {
            ftp.RenameFile(newName);
        }

        public void Abort()
        {
            ftp.Abort();
        }

        public List<FtpClientFileInfo> GetFiles(string path)
        {
            return GetFiles(path, string.Empty);
        }

        /// <summary>
        /// An empty path keeps the current RemotePath. An empty filter sets RemoteFile to "", and
        /// either way RemoteFile stays changed for later transfers.
        /// </summary>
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
            List<FtpClientFileInfo> fileInfos = new List<FtpClientFileInfo>();
            // Runs once for each entry the component reports during the listing. A name already
            // collected is dropped, so the first entry wins, and an entry that fails to convert is
            // logged and skipped without stopping the listing.
            Ftp.OnDirListHandler _OnDirListEvent = (object sender, FtpDirListEventArgs e) =>
            {
                try
                {
                    FtpClientFileInfo fileInfo = new FtpClientFileInfo
                    {
                        Name = e.FileName,
                        IsDirectory = e.IsDir,
                        Size = (int)e.FileSize
                    };
                    if (fileInfos.Count(x => x.Name.Equals(fileInfo.Name)) == 0)
                    {
                        fileInfos.Add(fileInfo);
                    }
                }
                catch(Exception ex)
                {
                    Logging.ScanLog.warn(ex.Message);
                    
                }
            };
            // The handler is attached only for this call; the finally block detaches it so
            // repeated listings don't stack handlers that fill old lists.
            ftp.OnDirList += _OnDirListEvent;
            try
            {
                if (ftp.Passive)
                {
                    ftp.ListDirectoryLong();
                }
                else
                {
                    ftp.ListDirectoryLong();
                }
            }
            catch (Exception ex)
            {
                Base.Logging.ScanLog.err(ex);
                throw;
            }
            finally
            {
                ftp.OnDirList -= _OnDirListEvent;
            }

            return fileInfos;
        }

        /// <summary>
        /// Unlike the string overload, this clears RemoteFile only when a path is given; with an
        /// empty path, both RemotePath and RemoteFile stay as last set. A null mask accepts every
        /// name; otherwise IsMatch filters each entry before the same first-wins de-duplication.
        /// </summary>
        public List<FtpClientFileInfo> GetFiles(string path, Regex mask)
        {
            if (!string.IsNullOrEmpty(path))
            {
                this.RemotePath = path;
                this.RemoteFile = "";
            }
            List<FtpClientFileInfo> fileInfos = new List<FtpClientFileInfo>();
            Ftp.OnDirListHandler _OnDirListEvent = (object sender, FtpDirListEventArgs e) =>
            {
                try
                {
                    if (mask == null || mask.IsMatch(e.FileName))
                    {
                        FtpClientFileInfo fileInfo = new FtpClientFileInfo
                        {
                            Name = e.FileName,
                            IsDirectory = e.IsDir,
                            Size = (int)e.FileSize
                        };
                        if (fileInfos.Count(x => x.Name.Equals(fileInfo.Name)) == 0)
                        {
                            fileInfos.Add(fileInfo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logging.ScanLog.warn(ex.Message);

                }
            };
            ftp.OnDirList += _OnDirListEvent;
            ftp.ListDirectoryLong();
            ftp.OnDirList -= _OnDirListEvent;
            return fileInfos;
        }

        /// <summary>
        /// Turns a wildcard pattern into an anchored regex. Dots are escaped first so the dots
        /// added for * and ? stay wildcards, which turns "*.csv" into "^.*[.]csv$". Other regex
        /// characters in filter keep their regex meaning, and Singleline lets . match a newline. An
        /// empty filter gives a null mask, which returns every entry.
        /// </summary>
        public List<FtpClientFileInfo> GetFilesRegex(string path, string filter)
        {
            Regex mask = null;
            if (!string.IsNullOrEmpty(filter))
            {
                mask = new Regex("^" + filter.Replace(".", "[.]").Replace("*", ".*").Replace("?", ".") + "$", RegexOptions.Singleline);
            }
            return GetFiles(path, mask);
        }

        /// <summary>
        /// Lists name from inside it, removes its subdirectories depth-first and then its files,
        /// restores the previous RemotePath and only then removes name, so name is taken relative
        /// to that previous path. Each level saves and restores the path the same way, so names
        /// found inside are relative to name.
        /// </summary>
        public void RemoveDirectoryRecursive(string name)
        {
            //ディレクトリを再帰的に消したい
            string oldRemotePath = ftp.RemotePath;
            ftp.RemotePath = name;
            List<FtpClientFileInfo> files = GetFiles("");
            foreach (FtpClientFileInfo file in files.Where(x=>x.IsDirectory))
            {
                RemoveDirectoryRecursive(file.Name);
            }
            foreach (FtpClientFileInfo file in files.Where(x=>!x.IsDirectory))
            {
                ftp.DeleteFile(file.Name);
            }
            ftp.RemotePath = oldRemotePath;
            ftp.RemoveDirectory(name);
        }

        public void DeleteFile(string name)
        {
            ftp.DeleteFile(name);
        }

        /// <summary>
        /// Looks in the current RemotePath for a directory whose name equals name exactly, case
        /// included; RemoteFile is left empty.
        /// </summary>
        public bool RemotePathExists(string name)
        {
            RemoteFile = "";
            var files = GetFiles("");
            return files.Count(x => x.IsDirectory && x.Name == name) > 0;
        }

        /// <summary>
        /// GetFiles("") sets RemoteFile to "" again before listing the current RemotePath. The
        /// result compares name against non-directory entries only, using ordinal, case-sensitive
        /// equality.
        /// </summary>
        public bool FileExists(string name)
        {
            RemoteFile = name;
            var files = GetFiles("");
            return files.Count(x => x.IsDirectory == false && x.Name == name) > 0;
        }

        #endregion


        #region Internal Events
        /// <summary>
        /// Copies the component's event fields into the wrapper's own argument type and forwards
        /// the component's sender unchanged, so handlers receive the component, not this FtpClient,
        /// as sender.
        /// </summary>
        void ftp_OnTransferInternal(object sender, FtpTransferEventArgs e)
        {
            if (OnTransfer != null)
            {
                InternalFtpTransferEventArgs internalargs = new InternalFtpTransferEventArgs(
                        e.BytesTransferred,
                        e.Direction,
                        e.PercentDone,
                        e.Text,
                        e.TextB
                    );
                OnTransfer(sender, internalargs);
            }
        }
        #endregion ===========================

        /// <summary>
        /// Unhooks the forwarder, logs off only while connected, disposes the component and nulls
        /// the field, so a second Dispose does nothing. Any failure is logged as a warning and
        /// swallowed. Other members dereference the field, so they must not be used afterwards.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (ftp != null)
                {
                    ftp.OnTransfer -= ftp_OnTransferInternal;
                    if (ftp.Connected)
                    {
                        ftp.Logoff();
                    }
                    ftp.Dispose();
                    ftp = null;
                }
            }
            catch (Exception ex)
            {
                Base.Logging.ScanLog.warn("Failed Dispose FtpClient: " + ex.Message);
            }
        }
    }
}

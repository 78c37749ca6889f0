/*
 * Declares the FTP operations FtpClient provides, including shared RemotePath and RemoteFile
 * state, transfers, listings and deletions; it extends IDisposable, so an instance owns its
 * connection and should be disposed.
 */
using System;
using System.Collections.Generic;
using nsoftware.BribeNex;
using System.Text.RegularExpressions;

namespace Base.Net
{
    public interface IFtpClient : IDisposable
    {
        event OnTransferHandler OnTransfer;

        string RemotePath { get; set; }
        string RemoteFile { get; set; }
        string LocalFile { get; set; }

        string LocalHost { get; }

        bool Connected { get; }
        bool Overwrite { get; set; }

        /// <summary>
        /// Write-only; FtpClient hands the value to its component as an invariant-culture string.
        /// </summary>
        long StartByte { set; }

        long FileSize { get; }

        void Logon();

        void Logoff();

        void MakeDirectory(string newDir);

        void Download();
        void Download(string filename);

        void Interrupt();

        void Upload();
        void Upload(string remotepath,string filename);

        void Rename(string newName);

        void Abort();

        List<FtpClientFileInfo> GetFiles(string path);

        List<FtpClientFileInfo> GetFiles(string path, string filter);

        List<FtpClientFileInfo> GetFiles(string path, Regex mask);

        /// <summary>
        /// filter takes * and ? wildcards, which FtpClient turns into an anchored regular
        /// expression.
        /// </summary>
        List<FtpClientFileInfo> GetFilesRegex(string path, string filter);

        void RemoveDirectoryRecursive(string name);

        void DeleteFile(string name);

        bool RemotePathExists(string name);

        bool FileExists(string name);
    }
}

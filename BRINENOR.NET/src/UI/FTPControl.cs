/*
 * Uploads one file from a subfolder of the application directory to an FTP server on a background
 * thread, shows progress, and reports the outcome through Send. setParas reads the settings and
 * starts ftpThread. The worker and the Abbrechen menu item share a one-element int array as a
 * flag: 0 means running, 1 cancelled and 2 done. Whichever of them moves the flag off 0 first
 * raises Send, so Send fires once per run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BRINENOR.NET.UI.Controls;
using System.IO;
using System.Globalization;
using Microsoft.WindowsCE.Forms;
using BRINENOR.NET.LI;
using LIControls = BRINENOR.NET.UI.Controls;
using Base.Net;
using Base.Common;
using Base.Logging;
using System.Threading;
using Base.DeviceManager;
using System.ComponentModel;


namespace BRINENOR.NET.UI
{
	public partial class FTPControl : Form, IControl
	{
		string _filename, _server, _user, _scanuser, _password, _subdir = "Export", _path;
		public event SendEventHandler Send;
		bool _delete = true;
		bool canType = true;
		/// <summary>
		/// Kept in an array so the worker holds the flag of its own run while setParas installs a
		/// fresh one for the next run.
		/// </summary>
		int[] _finished = new int[1];
		public FTPControl()
		{
			InitializeComponent();
			if (DeviceFactory.isWinCE)
				this.panel1.Top = SystemInformation.MenuHeight;
			if (DeviceFactory.gPlatformName == "Windows")
				this.ClientSize = new Size(480, 640);

		}

		public void OnFButtonClick(object sender)
		{
		}

		/// <summary>
		/// Keys are matched case-insensitively by prefix, and entries without '=' are skipped. A
		/// key that is not given keeps its earlier value, so SUBDIR defaults to Export and DELETE
		/// to true. A DELETE value that bool.Parse rejects leaves _delete unchanged.
		/// </summary>
		public void setParas(string[] paras)
		{
			if (paras[0].StartsWith("/*HIDDEN*/"))
			{
				paras[0] = paras[0].Replace("/*HIDDEN*/", "");
			}
			var parameters = paras[0].Split(';');
			foreach (var para in parameters)
			{
				if (para.IndexOf("=") < 0)
					continue;
				if (para.ToUpper().StartsWith("FILENAME"))
				{
					_filename = para.Substring(para.IndexOf("=") + 1);
				}
				else if (para.ToUpper().StartsWith("SERVER="))
				{
					_server = para.Substring(para.IndexOf("=") + 1);
				}
				else if (para.ToUpper().StartsWith("USER="))
				{
					_user = para.Substring(para.IndexOf("=") + 1);
				}
				else if (para.ToUpper().StartsWith("PASSWORD="))
				{
					_password = para.Substring(para.IndexOf("=") + 1);
				}
				else if (para.ToUpper().StartsWith("SERVERPATH="))
				{
					_path = para.Substring(para.IndexOf("=") + 1);
				}
				else if (para.ToUpper().StartsWith("SUBDIR="))
				{
					_subdir = para.Substring(para.IndexOf("=") + 1);
				}
				else if (para.ToUpper().StartsWith("SCAN_USER="))
				{
					_scanuser = para.Substring(para.IndexOf("=") + 1);
				}
				else if (para.ToUpper().StartsWith("DELETE="))
				{
					try
					{
						_delete = bool.Parse(para.Substring(para.IndexOf("=") + 1));
					}
					catch (Exception)
					{
					}
				}
			}
			int[] finished = _finished = new int[1];
			ThreadStart ft = () => ftpThread(finished);
			new Thread(ft).Start();

		}

		void ftpThread(int[] finished)
		{
			int result = 0;
			try
			{
				Thread.Sleep(100);
				var path = Path.Combine(GlobalValues.PathApplication, _subdir);
				// Both names must not leave the application folder, and the subfolder must exist;
				// otherwise result stays 0.
				if (IsContainedRelativePath(_subdir) && IsContainedRelativePath(_filename) && Directory.Exists(path))
				{
					string localfilename = Path.Combine(path, _filename);
					// Joins scan user, a 14-digit local timestamp and the file name with
					// underscores; for example, scan user u1 and a.txt give
					// u1_<yyyyMMddHHmmss>_a.txt.
					string uploadFileName = _scanuser + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + _filename;
					string uploadFilePath = Path.Combine(path, uploadFileName);
					bool logFile = _filename == "log-file.txt";
					if (IsContainedRelativePath(uploadFileName) && File.Exists(localfilename))
					{

						// Only the log file is uploaded from a timestamped copy under that name,
						// and the copy is deleted afterwards.
						if (logFile)
						{
							File.Copy(localfilename, uploadFilePath);
						}
						if (!_password.EndsWith("=="))
						{
							_password = SymmetricEncryption.Encrypt(_password);
						}
						using (IFtpClient client = FtpFactory.CreateFtpClient(_server, _user, _password, true, 30))
						{
							client.OnTransfer += new OnTransferHandler(ftp_OnTransferUpload);


							client.Logon();
							client.LocalFile = logFile ? uploadFilePath : localfilename;
							try
							{
								// Set to the file length in bytes so the BytesTransferred values
								// from ftp_OnTransferUpload map straight onto the bar.
								progressBar1.ExecThreadSafe(() => progressBar1.Maximum = (int)new FileInfo(logFile ? uploadFilePath : localfilename).Length);
							}
							catch (Exception ex)
							{
								ScanLog.warn("ProgressBar FTP", ex);
							}
							client.RemotePath = _path;
							client.RemoteFile = logFile ? uploadFileName : _filename;
							client.Upload();
							client.Logoff();
							client.OnTransfer -= new OnTransferHandler(ftp_OnTransferUpload);

							File.Delete(uploadFilePath);
						}
						// Keeps the source file if the user cancelled. The exchange also marks the
						// run done, so a later cancel sends nothing.
						if (_delete && Interlocked.CompareExchange(ref finished[0], 2, 0) != 1)
						{
							File.Delete(localfilename);
						}
						result = 1;
					}
				}
			}
			catch (Exception ex)
			{
				ScanLog.err("FTP", ex);
			}
			if (Interlocked.CompareExchange(ref finished[0], 2, 0) != 1 && Send != null)
			{
				Send(this, result.ToString(CultureInfo.InvariantCulture));
			}
		}

		/// <summary>
		/// Splits on both slash kinds; for example, "a/b.txt" passes, while "..\x" and rooted paths
		/// fail.
		/// </summary>
		private static bool IsContainedRelativePath(string name)
		{
			if (string.IsNullOrEmpty(name))
				return true;
			if (Path.IsPathRooted(name))
				return false;
			foreach (var part in name.Split('\\', '/'))
			{
				if (part.Trim() == "..")
					return false;
			}
			return true;
		}

		void ftp_OnTransferUpload(object sender, InternalFtpTransferEventArgs e)
		{
			try
			{
				progressBar1.ExecThreadSafe(() => progressBar1.Value = (int)e.BytesTransferred);
				
			}
			catch (Exception ex)
			{
				ScanLog.warn("ProgressBar FTP Upload", ex);
			}
		}

		private void inputPanel1_EnabledChanged(object sender, EventArgs e)
		{
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			this.inputPanel1.Enabled = true;
		}

		/// <summary>
		/// Sends "0" only when it moves the flag from 0 to 1; the worker thread keeps running.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (Interlocked.CompareExchange(ref _finished[0], 1, 0) == 0 && this.Send != null)
			{
				this.Send(this, "0");
			}
		}

		private void PromptControl_Load(object sender, EventArgs e)
		{
		}

		private void PromptControl_Closing(object sender, CancelEventArgs e)
		{
		}

		public void ScanCodeReceived(string scanCode)
		{
			Controller.LastBarcode = scanCode;
		}

		public bool CanType
		{
			get { return canType; }
			set { canType = value; }
		}

		public void ExitForRestart()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


	}
}

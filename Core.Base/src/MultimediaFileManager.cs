/*
 * Manages a temp folder of captured files and one remembered signature file path. Files in the
 * temp directory are either deleted or moved into the application save directory, optionally
 * filtered by an id taken from each file name. The signature path is shared static state:
 * OverwriteSignature deletes the previous file before storing a new path, and clearing, moving or
 * deleting resets it to empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Core.Base
{
	public static class MultimediaFileManager
	{

		#region CLEAR FUNKTIONEN

		public static void DeleteTempFolderContent()
		{
			_SignatureFilePath = "";
			DirectoryInfo info = new DirectoryInfo(ConfigurationBase.SaveTempDirectory);
			if (!info.Exists)
			{
				info.Create();
				info.Refresh(); // Mono keeps the "does not exist" it read before Create
				info.Attributes = FileAttributes.Normal;
			}
			foreach (var item in info.GetFiles())
			{
				item.Delete();
			}
		}
		public static void MoveFilesFromTempToApplicationDir(List<string> guidsToMove)
		{
			DirectoryInfo info = new DirectoryInfo(ConfigurationBase.SaveTempDirectory);
			if (!info.Exists)
			{
				info.Create();
				info.Refresh(); // Mono keeps the "does not exist" it read before Create
				info.Attributes = FileAttributes.Normal;
			}

			DirectoryInfo dirinfo = new DirectoryInfo(ConfigurationBase.SaveDirectory);
			if (!dirinfo.Exists)
			{
				dirinfo.Create();
				dirinfo.Refresh(); // Mono keeps the "does not exist" it read before Create
				dirinfo.Attributes = FileAttributes.Normal;
			}

			// A null list moves every file, while an empty list moves none.
			bool moveeverything = guidsToMove == null;

			foreach (var item in info.GetFiles())
			{
				// A failing move, such as an existing target name, is logged and the loop
				// continues with the remaining files.
				try
				{
					if (moveeverything)
					{
						File.Move(item.FullName, Path.Combine(ConfigurationBase.SaveDirectory, item.Name));
					}
					else
					{
						// For "a_b_c_d.jpg" the split gives four parts and index 2 yields "c";
						// names with fewer than two underscores are skipped.
						if (item.Name.Split('_').Length > 2)
						{
							string guid = item.Name.Split('_')[2];
							if (guidsToMove.Contains(guid))
							{
								File.Move(item.FullName, Path.Combine(ConfigurationBase.SaveDirectory, item.Name));
							}
						}
					}
				}
				catch (Exception ex)
				{
					LogManagerBase.WriteToLog(ex, "MoveFilesFromTempToApplicationDir");
				}
			}
            _SignatureFilePath = "";
		}

		public static void DeleteSignature()
		{
			if (HasSignature())
			{
				try
				{
                    if (File.Exists(GetSignatureFilePath()))
                    {
                        File.Delete(GetSignatureFilePath());
                    }
				}
				catch (Exception ex)
				{
					LogManagerBase.WriteToLog(ex, "DeleteSignature");
				}
			}
            // The path is cleared even when the delete failed and was only logged.
            _SignatureFilePath = "";
		}
		#endregion

		#region UNTERSCHRIFTEN FUNKTIONEN

        public static bool HasSignature()
        {
            return !string.IsNullOrEmpty(_SignatureFilePath);
        }

		public static string GetSignatureFilePath()
		{
			return _SignatureFilePath;
		}

		public static void OverwriteSignature(string filePath)
		{
			if (HasSignature())
			{
				DeleteSignature();
			}

			// A null or empty filePath leaves HasSignature false.
			_SignatureFilePath = filePath;
		}

		private static string _SignatureFilePath = "";

		#endregion
	}
}

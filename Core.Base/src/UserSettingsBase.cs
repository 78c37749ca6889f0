using System;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Core.Base
{
	/// <summary>
	/// Contains settings that gets loaded/saved locally between each uses without server support.
	/// </summary>
	public class UserSettingsBase
	{
		/// <summary>
		/// String Username
		/// </summary>
		public static string DefaultUserName { get; set; }

		/// <summary>
		/// String Password
		/// </summary>
		public static string DefaultPassword { get; set; }

		/// <summary>
		/// String Name der Tour
		/// </summary>
		public static string DefaultTourName { get; set; }

		/// <summary>
		/// Id of the printer
		/// </summary>
		public static int? DefaultPrinterID { get; set; }

		/// <summary>
		/// print transport labels
		/// </summary>
		public static bool? PrintTransportLabels { get; set; }

		public static string DefaultLicenceNumber { get; set; }

		public static decimal? DefaultKM { get; set; }

		public static string LastTransport { get; set; }

		/// <summary>
		/// Constructor
		/// Loads configuration
		/// </summary>
		static UserSettingsBase()
		{
			////Wird bei der Unit-Test nicht benutzt
			if (!AppDomain.CurrentDomain.FriendlyName.Contains("DefaultDomain"))
			{
				try
				{
					LoadFromFile();
				}
				catch (Exception ex)
				{
					LogManagerBase.WriteToLog(ex);
				}

			}
			
		}

		/// <summary>
		/// Reads user.config.xml beside the executing assembly. A missing file leaves every
		/// property as it was, and parse errors propagate to the caller.
		/// </summary>
		public static void LoadFromFile()
		{

			// Get the application exe path
			string exePath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
			// Extend exe path(folder where the exe is)
			exePath = Path.Combine(exePath, "user.config.xml");

			// open the setupReader for reading
			if (File.Exists(exePath))
			{

				using (XmlTextReader reader = new XmlTextReader(exePath))
				{
					// Deserialize the object from xml text file into the classes memory
					XmlSerializer xmlSerializer = new XmlSerializer(typeof(UserSettingsWriterReader), "");
					UserSettingsWriterReader uw = (UserSettingsWriterReader)xmlSerializer.Deserialize(reader);


					// Every property is overwritten with what was deserialized, including nulls.
					DefaultUserName = uw.DefaultUserName;
					DefaultPassword = uw.DefaultPassword;
					DefaultTourName = uw.DefaultTourName;
					DefaultPrinterID = uw.DefaultPrinterID;
					DefaultLicenceNumber = uw.DefaultLicenceNumber;
					DefaultKM = uw.DefaultKM;
					LastTransport = uw.LastTransport;
					PrintTransportLabels = uw.PrintTransportLabels;
				}

			}

		}

		/// <summary>
		/// Failures are logged and not rethrown, so a caller cannot tell whether the settings were
		/// saved.
		/// </summary>
		public static void WriteToFile()
		{
			try
			{
				UserSettingsWriterReader uw = new UserSettingsWriterReader();
				uw.DefaultTourName = DefaultTourName;
				uw.DefaultUserName = DefaultUserName;
				uw.DefaultPassword = DefaultPassword;
				uw.DefaultPrinterID = DefaultPrinterID;
				uw.DefaultLicenceNumber = DefaultLicenceNumber;
				uw.DefaultKM = DefaultKM;
				uw.LastTransport = LastTransport;
				uw.PrintTransportLabels = PrintTransportLabels;

				// Get the application exe path
				string exePath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
				// Extend exe path(folder where the exe is)

				exePath = Path.Combine(exePath, "user.config.xml");
				FileInfo userconfigFile = new FileInfo(exePath);
				if (userconfigFile.Exists)
				{
					// A read-only file would make Delete fail, so its attributes are reset first.
					userconfigFile.Attributes = FileAttributes.Normal;
					userconfigFile.Delete();
				}


				using (TextWriter w = userconfigFile.CreateText())
				{
					XmlSerializer x = new XmlSerializer(typeof(UserSettingsWriterReader), "");
					x.Serialize(w, uw);
					w.Close();
				}

				// Reloading makes the static properties reflect exactly what the file now holds.
				LoadFromFile();

			}
			catch (Exception ex)
			{
				LogManagerBase.WriteToLog(ex);
			}

		}
	}
}

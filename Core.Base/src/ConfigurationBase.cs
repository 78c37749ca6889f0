/*
 * Holds the app's settings as static properties, loaded from app.config.xml beside the executing
 * assembly. The static constructor runs LoadFromFile, which deserializes a
 * ConfigurationWriterReader and maps absent values to false, 0 or null. It keeps the presentation,
 * test and live endpoint sets, and DestinationSystem picks one of them into CoreUrl, UploadUrl,
 * UpdateUrl and ClientID. WriteToFile turns the static values back into a
 * ConfigurationWriterReader, replaces the file and reloads it. MergeConfig overlays the non-null
 * values of a given ConfigurationWriterReader and then calls WriteToFile. Derived values such as
 * the JSON and proto URLs and SaveTempDirectory are computed only in LoadFromFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Core.Base 
{
	/// <summary>
	/// All state is static and shared by the whole process, and the first access to any member runs
	/// the static constructor and with it the file load.
	/// </summary>
	public class ConfigurationBase
	{
		/// <summary>
		/// Core-URL
		/// </summary>
		public static string CoreUrl { get; set; }
		
		/// <summary>
		/// Core-URL (VM PRE )
		/// </summary>
		public static string PresentationCoreUrl { get; set; }

		/// <summary>
		/// Core-URL (Test )
		/// </summary>
		public static string TestCoreUrl { get; set; }
		
		/// <summary>
		/// Core-URL (Live )
		/// </summary>
		public static string LiveCoreUrl { get; set; }

		/// <summary>
		/// Read from the file and written back unchanged; nothing in this class interprets it.
		/// </summary>
		public static string CoreSerialization { get; set; }

		/// <summary>
		/// Core-PbH-URL
		/// </summary>
		
		public static string JsonCoreUrl { get; set; }

		/// <summary>
		/// Core-PbL-URL
		/// </summary>

		public static string ProtoCoreUrl { get; set; }
		
		/// <summary>
		/// Upload-URL
		/// </summary>
		public static string UploadUrl { get; set; }
		
		/// <summary>
		/// Upload-URL (VM PRE )
		/// </summary>
		public static string PresentationUploadUrl { get; set; }

		/// <summary>
		/// Upload-URL (Test )
		/// </summary>
		public static string TestUploadUrl { get; set; }

		/// <summary>
		/// Upload-URL (Live )
		/// </summary>
		public static string LiveUploadUrl { get; set; }
		
		/// <summary>
		/// Mandanten-ID
		/// </summary>
		public static int ClientID { get; set; }

		/// <summary>
		/// Mandanten-ID (VM PRE )
		/// </summary>
		public static int PresentationClientID { get; set; }

		/// <summary>
		/// Mandanten-ID (Test )
		/// </summary>
		public static int TestClientID { get; set; }

		/// <summary>
		/// Mandanten-ID (Live )
		/// </summary>
		public static int LiveClientID { get; set; }
		
		/// <summary>
		/// Test-Modus aktiviert
		/// </summary>
		public static bool IsTestMode { get; set; }
		
		/// <summary>
		/// Debug-Modus aktiviert
		/// </summary>
		public static bool IsDebugMode { get; set; }
		
		/// <summary>
		/// Pfad zu Navigations-Datei
		/// </summary>
		public static string NavigationDrivePath { get; set; }
		
		/// <summary>
		/// Update-URL
		/// </summary>
		public static string UpdateUrl { get; set; }
		
		/// <summary>
		/// Update-URL (VM PRE )
		/// </summary>
		public static string PresentationUpdateUrl { get; set; }

		/// <summary>
		/// Update-URL (Test )
		/// </summary>
		public static string TestUpdateUrl { get; set; }

		/// <summary>
		/// Update-URL (Live )
		/// </summary>
		public static string LiveUpdateUrl { get; set; }
		
		/// <summary>
		/// Update-Anwendungsname
		/// </summary>
		public static string UpdateApplicationName { get; set; }
		
		/// <summary>
		/// Update-Konfig-Anwendungsname
		/// </summary>
		public static string UpdateConfigName { get; set; }
		
		/// <summary>
		/// Test/Prod (zl/dev)
		/// </summary>
		public static string DestinationSystem { get; set; }

		/// <summary>
		///  Liste an zusätzliche Tastenbindung
		/// </summary>
		public static List<KeyCommandBinding> KeyCommandBindingList { get; set; }



		/// <summary>
		/// Liefert Standardmässig Full-fledged Shipment Kontaktdaten von Lieferempfängern 
		/// </summary>
		public static bool AggregateDeliveryShipments { get; set; }
		
		/// <summary>
		/// Liefert Standardmässig Full-fledged Shipment Kontaktdaten von Abholer
		/// </summary>
		public static bool AggregatePickupShipments { get; set; }

		/// <summary>
		/// Für die Mobiltelefone wird zusätzlich Kontaktinformationen der Lieferempfänger gebraucht
		/// </summary>
		public static bool DeliveryDetailsRequired { get; set; }
		
		
		/// <summary>
		/// Für die Mobiltelefone wird zusätzlich Kontaktinformationen der Abholer gebraucht
		/// </summary>
		public static bool PickupDetailsRequired { get; set; }

		/// <summary>
		/// Programm-Updates ermöglicht
		/// </summary>
		public static bool UpdateEnabled { get; set; }
		
		/// <summary>
		/// Konfigurations-Updates ermöglicht
		/// </summary>
		public static bool ConfigUpdateEnabled { get; set; }

		/// <summary>
		/// Anknüpfen von Zwillingssendung ermöglicht
		/// </summary>
		public static bool RelationEnabled { get; set; }

		/// <summary>
		/// Lieferung/Abholung ohne Auftrag erstellen ist ermöglicht
		/// </summary>
		public static bool TransportEnabled { get; set; }

		/// <summary>
		/// Like the other feature switches, this is false when its element is absent from the file.
		/// </summary>
		public static bool LineHaulEnabled { get; set; }

		/// <summary>
		/// App-Updates fernsteuerbar
		/// </summary>
		public static bool UpdateMode { get; set; }
		
		/// <summary>
		/// Wlan-unterstützung
		/// </summary>
		public static bool IsWifiEnabled { get; set; }
		
		/// <summary>
		/// GPRS-unterstutzung
		/// </summary>
		public static bool IsGprsEnabled { get; set; }
		
		/// <summary>
		/// Never empty after LoadFromFile: an absent or empty element falls back to a path under
		/// ApplicationDataPath.
		/// </summary>
		public static string SaveDirectory { get; set; }

		/// <summary>
		/// Always SaveDirectory plus Temp, recomputed on each load; the file has no element of its
		/// own for it.
		/// </summary>
		public static string SaveTempDirectory { get; set; }

		public static bool UseRawData { get; set; }

		public static bool TextBoxSelectAll { get; set; }

		public static bool ManualLogin { get; set; }

		public static string AppConfigPassword { get; set; }

		/// <summary>
		/// Passed through from and to the file as a raw string; nothing here parses it.
		/// </summary>
		public static string DataCacheLoadingTypes { get; set; }
		
		/// <summary>
		/// no base data loading
		/// </summary>
		public static bool NoReplication { get; set; }


		/// <summary>
		/// Together with CCResHeight, this is 0 when its element is absent from the file.
		/// </summary>
		public static int CCResWidth { get; set; }

		public static int CCResHeight { get; set; }

		/// <summary>
		/// CultureInfo is set before the load and never comes from the file. An exception thrown
		/// during the load escapes the static constructor, so the type then fails to initialize and
		/// every later access to it throws.
		/// </summary>
		static ConfigurationBase()
		{
			CultureInfo = Core.Resource.ResourceManagerExtended.OverrideCultureInfo.Name;

			// Wird bei der Unit-Test nicht benutzt
			if (!AppDomain.CurrentDomain.FriendlyName.Contains("DefaultDomain"))
			{
				// Later calls to LoadFromFile re-read the file and overwrite every property it
				// sets, including values changed in memory since.
				LoadFromFile();
			}
		}

		/// <summary>
		/// Loads and setup configuration(which and what Core to use)
		/// </summary>
		public static void LoadFromFile()
		{
			// Get the application exe path
			string exePath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
			// Extend exe path(folder where the exe is)
			exePath = Path.Combine(exePath,"app.config.xml");


			// The path comes from the assembly's CodeBase, not the working directory, so the file
			// must sit next to the executing assembly; a missing or malformed file makes this
			// block throw.
			using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(exePath))
			{
				// Deserialize the object from xml text file into the classes memory
				System.Xml.Serialization.XmlSerializer xmlSerializer = new XmlSerializer(typeof(ConfigurationWriterReader), "");
				// Elements absent from the file come back as null in the nullable properties. The
				// lines below turn those into false or 0, while strings stay null.
				ConfigurationWriterReader cw = (ConfigurationWriterReader)xmlSerializer.Deserialize(reader);

				AggregateDeliveryShipments = cw.AggregateDeliveryShipments == null ? false : (bool)cw.AggregateDeliveryShipments;
				AggregatePickupShipments = cw.AggregatePickupShipments == null ? false : (bool)cw.AggregatePickupShipments;

				// Kept as written in the file, with its original casing, because WriteToFile
				// writes it back.
				DestinationSystem = cw.DestinationSystem;
				CoreSerialization = cw.CoreSerialization;
				PresentationCoreUrl = cw.PresentationCoreUrl;
				PresentationUploadUrl = cw.PresentationUploadUrl;
				PresentationUpdateUrl = cw.PresentationUpdateUrl;
				PresentationClientID = cw.PresentationClientID == null ? 0 : (int)cw.PresentationClientID;

				TestCoreUrl = cw.TestCoreUrl;
				TestUploadUrl = cw.TestUploadUrl;
				TestUpdateUrl = cw.TestUpdateUrl;
				TestClientID = cw.TestClientID == null ? 0 : (int)cw.TestClientID;

				// The file's unprefixed elements hold the live set, which is also the default
				// choice below.
				LiveCoreUrl = cw.CoreUrl;
				LiveUploadUrl = cw.UploadUrl;
				LiveUpdateUrl = cw.UpdateUrl;
				LiveClientID = cw.ClientID == null ? 0 : (int)cw.ClientID;
				
				// The value is compared after lowercasing, so "Test", "TEST" and "test" all choose
				// the test set. Any other non-empty value, "live" included, falls to the default
				// live set.
				if (!string.IsNullOrEmpty(DestinationSystem))
				{
					switch (DestinationSystem.ToLower())
					{
						case "presentation" :
							CoreUrl = PresentationCoreUrl;
							UploadUrl = PresentationUploadUrl;
							UpdateUrl = PresentationUpdateUrl;
							ClientID = PresentationClientID;
							break;
						// Example: DestinationSystem "test" with no TestClientID element gives
						// TestClientID 0, so the check after the switch sets ClientID to the
						// file's unprefixed ClientID instead.
						case "test" :
							CoreUrl = TestCoreUrl;
							UploadUrl = TestUploadUrl;
							UpdateUrl = TestUpdateUrl;
							ClientID = TestClientID;
							break;
						default :
							CoreUrl = LiveCoreUrl;
							UploadUrl = LiveUploadUrl;
							UpdateUrl = LiveUpdateUrl;
							ClientID = LiveClientID;
							break;
					}

					//change ClientID if not configured in destination
					if (ClientID == 0) ClientID = cw.ClientID == null ? 0 : (int)cw.ClientID;

				}
				else
				{
					// With no DestinationSystem the live set is used directly. No ClientID
					// fallback is needed, because LiveClientID already comes from that same
					// element.
					CoreUrl = LiveCoreUrl;
					UploadUrl = LiveUploadUrl;
					UpdateUrl = LiveUpdateUrl;
					ClientID = LiveClientID;
				}

                // Both URLs are rebuilt on each load from the selected CoreUrl. If CoreUrl is null
                // they become just "/json" and "/proto", since C# concatenates null as an empty
                // string; the empty-URL check runs only further down.
                JsonCoreUrl = CoreUrl + "/json"; //protobuf not fully compatible with .NET CF client
                ProtoCoreUrl = CoreUrl + "/proto";

				IsTestMode = cw.IsTestMode == null ? false : (bool)cw.IsTestMode;
				IsDebugMode = cw.IsDebugMode == null ? false : (bool)cw.IsDebugMode;

				NavigationDrivePath = cw.NavigationDrivePath;
				UpdateApplicationName = cw.UpdateApplicationName;
				UpdateConfigName = cw.UpdateConfigName;
				NavigationDrivePath = cw.NavigationDrivePath;

				IsDebugMode = cw.IsDebugMode == null ? false : (bool)cw.IsDebugMode;
				IsTestMode = cw.IsTestMode == null ? false : (bool)cw.IsTestMode;
				// Each switch below is false when its element is absent, so an absent element and
				// an explicit false load the same. After WriteToFile the element is present with
				// an explicit false.
				IsWifiEnabled = cw.IsWifiEnabled == null ? false : (bool)cw.IsWifiEnabled;
				IsGprsEnabled = cw.IsGprsEnabled == null ? false : (bool)cw.IsGprsEnabled;
				DeliveryDetailsRequired = cw.DeliveryDetailsRequired == null ? false : (bool)cw.DeliveryDetailsRequired;
				PickupDetailsRequired = cw.PickupDetailsRequired == null ? false : (bool)cw.PickupDetailsRequired;
				UpdateEnabled = cw.UpdateEnabled == null ? false : (bool)cw.UpdateEnabled;
				ConfigUpdateEnabled = cw.ConfigUpdateEnabled == null ? false : (bool)cw.ConfigUpdateEnabled;
				TransportEnabled = cw.TransportEnabled == null ? false : (bool)cw.TransportEnabled;
				RelationEnabled = cw.RelationEnabled == null ? false : (bool)cw.RelationEnabled;
				LineHaulEnabled = cw.LineHaulEnabled == null ? false : (bool)cw.LineHaulEnabled;
				UpdateMode = cw.UpdateMode == null ? false : (bool)cw.UpdateMode;
				UpdateApplicationName = cw.UpdateApplicationName;
				UseRawData = cw.UseRawData == null ? false : (bool)cw.UseRawData;
				TextBoxSelectAll = cw.TextBoxSelectAll == null ? false : (bool)cw.TextBoxSelectAll;
				ManualLogin = cw.ManualLogin == null ? false : (bool)cw.ManualLogin;
				AppConfigPassword = cw.AppConfigPassword;


				SaveDirectory = cw.SaveDirectory;

				// Example: if ApplicationDataPath is "\AppData", an absent SaveDirectory becomes
				// "\AppData\SendingQueue\Upload", and SaveTempDirectory becomes
				// "\AppData\SendingQueue\Upload\Temp".
				if (string.IsNullOrEmpty(SaveDirectory))
					SaveDirectory = Path.Combine(Path.Combine(ApplicationDataPath, "SendingQueue"), "Upload");
				SaveTempDirectory = Path.Combine(SaveDirectory, "Temp");
				// Never null after a load, so callers can enumerate the list without a null check.
				KeyCommandBindingList = cw.KeyCommandBindingList ?? new List<KeyCommandBinding>();

				DataCacheLoadingTypes = cw.DataCacheLoadingTypes;
				NoReplication = cw.NoReplication == null ? false : (bool)cw.NoReplication;
				// A 0 here means the element was absent from the file.
				CCResWidth = cw.CCResWidth == null ? 0 : (int)cw.CCResWidth;
				CCResHeight = cw.CCResHeight == null ? 0 : (int)cw.CCResHeight;
				UpdateFolderName = cw.UpdateFolderName;
				UpdateCabFolderName = cw.UpdateCabFolderName;


				// Checked only after everything else is loaded, so all properties are already set
				// when the app is told to exit. Application.Exit asks the message loops to close
				// and returns, so this method and the static constructor still finish normally.
				if (string.IsNullOrEmpty(ConfigurationBase.CoreUrl))
				{
					System.Windows.Forms.MessageBox.Show(Resource.SystemMessage.Error_NoCoreURLSpecified);
					System.Windows.Forms.Application.Exit();
				}

				
			}


		}

        /// <summary>
        /// The live set goes into the unprefixed elements, and the selected CoreUrl, UploadUrl,
        /// UpdateUrl and ClientID are not written as such; the reload at the end picks them again
        /// from DestinationSystem. JsonCoreUrl, ProtoCoreUrl, SaveTempDirectory and CultureInfo are
        /// not written.
        /// </summary>
        public static void WriteToFile()
		{
			ConfigurationWriterReader cw = new ConfigurationWriterReader();
			// Each nullable element gets its value from a non-nullable property, so booleans and
			// IDs are written explicitly, false and 0 included. String properties that are null
			// are left out of the XML.
			cw.AggregateDeliveryShipments = AggregateDeliveryShipments;
			cw.AggregatePickupShipments = AggregatePickupShipments;
			cw.DestinationSystem = DestinationSystem;
			
			cw.TestCoreUrl = TestCoreUrl;
			cw.TestUploadUrl = TestUploadUrl;
			cw.TestUpdateUrl = TestUpdateUrl;
			cw.TestClientID = TestClientID;
			
			cw.CoreSerialization = CoreSerialization;

			cw.PresentationCoreUrl = PresentationCoreUrl;
			cw.PresentationUploadUrl = PresentationUploadUrl;
			cw.PresentationUpdateUrl = PresentationUpdateUrl;
			cw.PresentationClientID = PresentationClientID;
			
			cw.CoreUrl = LiveCoreUrl;
			cw.UploadUrl = LiveUploadUrl;
			cw.UpdateUrl = LiveUpdateUrl;
			cw.ClientID = LiveClientID;
			
			
			cw.UpdateApplicationName = UpdateApplicationName;
			cw.UpdateConfigName = UpdateConfigName;
			cw.KeyCommandBindingList = KeyCommandBindingList;
			
			cw.NavigationDrivePath = NavigationDrivePath;
			cw.DeliveryDetailsRequired = DeliveryDetailsRequired;
			cw.PickupDetailsRequired = PickupDetailsRequired;
			cw.UpdateEnabled = UpdateEnabled;
			cw.ConfigUpdateEnabled = ConfigUpdateEnabled;
			cw.RelationEnabled = RelationEnabled;
			cw.TransportEnabled = TransportEnabled;
			cw.LineHaulEnabled = LineHaulEnabled;
			cw.UpdateMode = UpdateMode;
			cw.IsDebugMode = IsDebugMode;
			cw.IsTestMode = IsTestMode;
			cw.IsWifiEnabled = IsWifiEnabled;
			cw.IsGprsEnabled = IsGprsEnabled;



			cw.UseRawData = UseRawData;
			cw.TextBoxSelectAll = TextBoxSelectAll;
			cw.ManualLogin = ManualLogin;
			cw.AppConfigPassword = AppConfigPassword;

			cw.DataCacheLoadingTypes = DataCacheLoadingTypes;
			cw.NoReplication = NoReplication;

			// When the file had no SaveDirectory, the load has already filled in the computed
			// default path, so writing it here stores that default as an explicit element.
			cw.SaveDirectory = SaveDirectory;
			cw.CCResWidth = CCResWidth;
			cw.CCResHeight = CCResHeight;
			cw.UpdateCabFolderName = UpdateCabFolderName;
			cw.UpdateFolderName = UpdateFolderName;


            // Resolves the same path as LoadFromFile, so the reload at the end reads back the file
            // written here.
            string sDirectoryPath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            sDirectoryPath = Path.Combine(sDirectoryPath, "app.config.xml");

            FileInfo ConfigFile = new FileInfo(sDirectoryPath);
            // The file must already exist, because setting Attributes on a missing file throws.
            // Clearing attributes such as read-only first lets Delete succeed.
            ConfigFile.Attributes = FileAttributes.Normal;
            ConfigFile.Delete();

            using (TextWriter w = ConfigFile.CreateText())
            {
                XmlSerializer x = new XmlSerializer(typeof(ConfigurationWriterReader), "");
                x.Serialize(w, cw);
                w.Close();
            }

            // Reloading recomputes CoreUrl, ClientID, the JSON and proto URLs and
            // SaveTempDirectory from what was just written, so a changed DestinationSystem or live
            // URL takes effect at once.
            LoadFromFile();

		}

		/// <summary>
		/// Only non-null values in cw override the current ones; a null keeps the current value.
		/// Example: a cw with only TestClientID set to 5 changes TestClientID to 5, and if
		/// DestinationSystem is "test", the reload in WriteToFile makes ClientID 5 as well.
		/// </summary>
		public static void MergeConfig(ConfigurationWriterReader cw)
		{
			AggregateDeliveryShipments = cw.AggregateDeliveryShipments ?? AggregateDeliveryShipments;
			AggregatePickupShipments = cw.AggregatePickupShipments ?? AggregatePickupShipments;
			DestinationSystem = cw.DestinationSystem ?? DestinationSystem;

			TestCoreUrl = cw.TestCoreUrl ?? TestCoreUrl;
			TestUploadUrl = cw.TestUploadUrl ?? TestUploadUrl;
			TestUpdateUrl = cw.TestUpdateUrl ?? TestUpdateUrl;
			TestClientID = cw.TestClientID ?? TestClientID;
		
			CoreSerialization = cw.CoreSerialization ?? CoreSerialization;

			PresentationCoreUrl = cw.PresentationCoreUrl ?? PresentationCoreUrl;
			PresentationUploadUrl = cw.PresentationUploadUrl ?? PresentationUploadUrl;
			PresentationUpdateUrl = cw.PresentationUpdateUrl ?? PresentationUpdateUrl;
			PresentationClientID = cw.PresentationClientID ?? PresentationClientID;

			// The unprefixed values in cw are live values, as in the file, so they update the live
			// set rather than the selected CoreUrl directly.
			LiveCoreUrl = cw.CoreUrl ?? LiveCoreUrl;
			LiveUploadUrl = cw.UploadUrl ?? LiveUploadUrl;
			LiveUpdateUrl = cw.UpdateUrl ?? LiveUpdateUrl;
			LiveClientID = cw.ClientID ?? LiveClientID;

			UpdateApplicationName = cw.UpdateApplicationName ?? UpdateApplicationName;
			UpdateConfigName = cw.UpdateConfigName ?? UpdateConfigName;
			// A non-null list in cw replaces the current list as a whole; entries are not merged
			// one by one.
			KeyCommandBindingList = cw.KeyCommandBindingList ?? KeyCommandBindingList;
			
			NavigationDrivePath = cw.NavigationDrivePath ?? NavigationDrivePath;
			DeliveryDetailsRequired = cw.DeliveryDetailsRequired ?? DeliveryDetailsRequired;
			PickupDetailsRequired = cw.PickupDetailsRequired ?? PickupDetailsRequired;
			UpdateEnabled = cw.UpdateEnabled ?? UpdateEnabled;
			ConfigUpdateEnabled = cw.ConfigUpdateEnabled ?? ConfigUpdateEnabled;
			RelationEnabled = cw.RelationEnabled ?? RelationEnabled;
			TransportEnabled = cw.TransportEnabled ?? TransportEnabled;
			LineHaulEnabled = cw.LineHaulEnabled ?? LineHaulEnabled;
			UpdateMode = cw.UpdateMode ?? UpdateMode;
			IsDebugMode = cw.IsDebugMode ?? IsDebugMode;
			IsTestMode = cw.IsTestMode ?? IsTestMode;
			IsWifiEnabled = cw.IsWifiEnabled ?? IsWifiEnabled;
			IsGprsEnabled = cw.IsGprsEnabled ?? IsGprsEnabled;

			UseRawData = cw.UseRawData ?? UseRawData;
			TextBoxSelectAll = cw.TextBoxSelectAll ?? TextBoxSelectAll;
			ManualLogin = cw.ManualLogin ?? ManualLogin;
			AppConfigPassword = cw.AppConfigPassword ?? AppConfigPassword;

			DataCacheLoadingTypes = cw.DataCacheLoadingTypes ?? DataCacheLoadingTypes;
			NoReplication = cw.NoReplication ?? NoReplication;

			SaveDirectory = cw.SaveDirectory ?? SaveDirectory;
			CCResWidth = cw.CCResWidth ?? CCResWidth;
			CCResHeight = cw.CCResHeight ?? CCResHeight;
			UpdateCabFolderName = cw.UpdateCabFolderName ?? UpdateCabFolderName;
			UpdateFolderName = cw.UpdateFolderName ?? UpdateFolderName;

			WriteToFile();

		}

		/// <summary>
		/// Path for storing appdata
		/// </summary>
		private static string _ApplicationDataPath;

		/// <summary>
		/// Caches the first non-empty result. An empty path from GetFolderPath is not cached, so
		/// the next access asks again.
		/// </summary>
		public static string ApplicationDataPath
		{
			get
			{
				if (!string.IsNullOrEmpty(_ApplicationDataPath)) return _ApplicationDataPath;
				try
				{
					return _ApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
				}
				catch
				{
					// If GetFolderPath throws, the fallback is the enum member's name,
					// ApplicationData, used as a relative directory path and created when it is
					// absent.
					if (!Directory.Exists(Environment.SpecialFolder.ApplicationData.ToString()))
						Directory.CreateDirectory(Environment.SpecialFolder.ApplicationData.ToString());
					return _ApplicationDataPath = Environment.SpecialFolder.ApplicationData.ToString() ;
				}
			}
		}

		/// <summary>
		/// Together with UpdateCabFolderName, this is read from the file and written back
		/// unchanged; this class does nothing else with it.
		/// </summary>
		public static string UpdateFolderName { get; set; }

		public static string UpdateCabFolderName { get; set; }

		/// <summary>
		/// Set only by the static constructor, and neither read from nor written to the file.
		/// </summary>
		public static string CultureInfo { get; set; }
	}
}

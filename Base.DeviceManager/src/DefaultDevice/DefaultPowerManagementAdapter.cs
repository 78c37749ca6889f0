using System;
using System.IO;
using System.Linq;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// Battery and mains state as the system reports them under /sys/class/power_supply; a
	/// machine without a battery runs on mains.
	/// </summary>
	public class DefaultPowerManagementAdapter : IPowerManagement {
		private const string PowerSupplies = "/sys/class/power_supply";

		public event PowerStateChangedHandler PowerStateChanged;
		public event BatteryStateChangedHandler BatteryStateChanged;

		private static string[] Supplies(string type) {
			if (!Directory.Exists(PowerSupplies)) return new string[0];
			// A supply matches when its trimmed "type" file equals the given text exactly; with no
			// power_supply directory there are none.
			return Directory.GetDirectories(PowerSupplies).Where(d => Read(d, "type") == type).ToArray();
		}

		private static string Read(string supply, string name) {
			string file = Path.Combine(supply, name);
			// A missing file gives null; the trailing newline is trimmed off.
			return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
		}

		private static string Battery {
			// Only the first battery directory, in the order it is listed, is used.
			get { return Supplies("Battery").FirstOrDefault(); }
		}

		#region properties

		public int BatteryPowerLevel {
			get {
				string battery = Battery;
				// With no battery the level reads as full, 100.
				if (battery == null) return 100;
				// A missing capacity file reads as 0; text that is not a number throws
				// FormatException.
				return int.Parse(Read(battery, "capacity") ?? "0");
			}
		}

		public uint BatteryPowerTimeLeft {
			get {
				string battery = Battery;
				if (battery == null) return 0;
				// A missing time_to_empty_now file reads as 0.
				return uint.Parse(Read(battery, "time_to_empty_now") ?? "0");
			}
		}

		public uint BatteryPowerTimeMax {
			get { return 0; }
		}

		public int BackupBatteryPowerLevel {
			get { return -1; }
		}

		public uint BackupBatteryPowerTimeLeft {
			get { return 0; }
		}

		public uint BackupBatteryPowerTimeMax {
			get { return 0; }
		}

		public bool ExternalPowerSupply {
			get {
				// With no battery this is always true; with a battery, it is true only while some
				// Mains supply has online equal to "1".
				if (Battery == null) return true;
				return Supplies("Mains").Any(s => Read(s, "online") == "1");
			}
		}

		public bool BatteryCharging {
			get {
				string battery = Battery;
				return battery != null && Read(battery, "status") == "Charging";
			}
		}

		public bool BackupBatteryCharging {
			get { return false; }
		}

		public string BatteryChargeState {
			get {
				string battery = Battery;
				if (battery == null) return "NoBattery";
				return Read(battery, "status") ?? "Unknown";
			}
		}

		public string BackupBatteryChargeState {
			get { return "NoBattery"; }
		}

		public bool IsBatteryStateCritical {
			// Critical at 2 percent or less, and only when a battery exists.
			get { return Battery != null && BatteryPowerLevel <= 2; }
		}

		#endregion // properties

		/// <summary>
		/// Suspending the machine is left to the system here.
		/// </summary>
		public void ForceSuspendMode() {
			Base.Logging.ScanLog.warn("ForceSuspendMode: suspend is left to the system");
		}

		public void Dispose() {
		}
	}
}

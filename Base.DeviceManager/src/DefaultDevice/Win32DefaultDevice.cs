using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

using Base.Logging;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// The device the factory falls back to, and the base of the vendor devices: it builds one
	/// default adapter of each kind, and a vendor device swaps in its own parts over these fields.
	/// </summary>
	public class Win32DefaultDevice : IDevice {
		/// <summary>
		/// Subclasses replace these fields; Dispose releases whatever they hold at that time.
		/// </summary>
		protected List<INetworkAdapter> _NetworkAdapters;
		protected IWlanNetworkAdapter _Wlan;
		protected IGsm _Gsm;
		protected IPowerManagement _PowerManagement;
		protected IKeycodes _KeyCodes;
		protected IPhoto _PhotoDevice;
		protected ISound _SoundDevice;
		protected IGPS _GpsDevice;
		protected IDisplay _Display;
		protected IConnectionManager _ConnectionManager;
		/// <summary>
		/// Never set here, so Scanner is null unless a subclass assigns it; _Gsm is likewise null
		/// here.
		/// </summary>
		protected IScanner _scanner;

		private Timer preventSleepTimer;

		public event ConnMgrStatusChanged ConnMgrOnConnectionChanged;

		public Win32DefaultDevice() {
			// Defaults to the machine name; the protected setter lets a vendor device replace it.
			UniqueId = Environment.MachineName;

			_NetworkAdapters = new List<INetworkAdapter>();
			// The list order is GPRS, WLAN, USB, LAN. Connected checks the adapters in this order,
			// and Gprs returns the first match.
			_NetworkAdapters.Add(new DefaultGPRSNetworkAdapter());
			// Sets _Wlan and adds it to the list at the same time; a second call adds a second
			// entry.
			InitWlanAdapter();
			_NetworkAdapters.Add(new DefaultUSBNetworkAdapter());
			_NetworkAdapters.Add(new DefaultLanNetworkAdapter());
			_PowerManagement = new DefaultPowerManagementAdapter();
			_KeyCodes = new DefaultDeviceKeyCodes();
			_PhotoDevice = new PhotoDevice();
			_SoundDevice = new SoundDevice();
			_GpsDevice = new GPSDevice();
			_Display = new DefaultDisplay();
			// Built last, after every other part above has been set.
			_ConnectionManager = new DefaultConnectionManager(this);
		}

		/// <summary>
		/// Creates the WLAN adapter and adds it to the adapter list.
		/// </summary>
		protected void InitWlanAdapter() {
			_Wlan = new DefaultWlanNetworkAdapter();
			// _Wlan must also be an INetworkAdapter, or this cast throws InvalidCastException.
			_NetworkAdapters.Add((INetworkAdapter)_Wlan);
		}

		#region IDevice

		public List<INetworkAdapter> NetworkAdapters {
			get { return _NetworkAdapters; }
		}

		/// <summary>
		/// True while any adapter is operational.
		/// </summary>
		public bool Connected {
			get {
				foreach (INetworkAdapter adapter in _NetworkAdapters) {
					if (adapter.Operational) return true;
				}
				return false;
			}
		}

		public virtual IGPS Gps {
			get { return _GpsDevice; }
		}

		public virtual IPhoto Photo {
			get { return _PhotoDevice; }
		}

		public virtual IScanner Scanner {
			get { return _scanner; }
		}

		public virtual ISound Sound {
			get { return _SoundDevice; }
		}

		public IPowerManagement PowerManagement {
			get { return _PowerManagement; }
		}

		public virtual IKeycodes Keycodes {
			get { return _KeyCodes; }
		}

		public string UniqueId { get; protected set; }

		public IWlanNetworkAdapter Wlan {
			get { return _Wlan; }
		}

		public IGprsNetworkAdapter Gprs {
			get {
				foreach (INetworkAdapter adapter in _NetworkAdapters) {
					if (adapter is IGprsNetworkAdapter) return (IGprsNetworkAdapter)adapter;
				}
				// Null when no adapter in the list is a GPRS adapter.
				return null;
			}
		}

		public IGsm Gsm {
			get { return _Gsm; }
		}

		public IDisplay Display {
			get { return _Display; }
		}

		public IConnectionManager ConnectionManager {
			get { return _ConnectionManager; }
		}

		public IFileSystemWatcher GetFileSystemWatcher(string path, string filter) {
			// A new watcher on every call; it raises no events until EnableRaisingEvents is set to
			// true.
			return new DefaultFileSystemWatcher(path, filter);
		}

		/// <summary>
		/// Starts this program again at the given local time.
		/// </summary>
		public void WakeUpAtTime(DateTime localTime) {
			// The fields are copied without any time-zone conversion, so the caller must pass
			// local time.
			SYSTEMTIME st = new SYSTEMTIME(localTime);
			// The entry assembly is the program that was started, not this library.
			CeRunAppAtTime(System.Reflection.Assembly.GetEntryAssembly().Location, ref st);
		}

		public bool SetSystemTime(DateTime utcTime) {
			// No conversion happens here, and SetSystemTime takes UTC, so passing a local time
			// sets the clock off by the zone offset.
			SYSTEMTIME st = new SYSTEMTIME(utcTime);
			return SetSystemTime(ref st);
		}

		public DateTime UTCNow() {
			return DateTime.UtcNow;
		}

		/// <summary>
		/// Resets the idle timer every 30 seconds, so the device does not suspend.
		/// </summary>
		public void EnablePreventDeviceSleep(eDeviceType type) {
			// At most one timer exists, so repeated calls do not stack. The device type is not
			// used.
			if (preventSleepTimer == null) {
				// A due time of 0 resets the idle timer at once, and then every 30000 ms.
				preventSleepTimer = new Timer(delegate { Base.Common.Win32.SystemIdleTimerReset(); }, null, 0, 30000);
			}
		}

		public void DisablePreventDeviceSleep() {
			if (preventSleepTimer != null) {
				// A callback that is already running may still finish after Dispose.
				preventSleepTimer.Dispose();
				preventSleepTimer = null;
			}
		}

		public void EnableDeviceWakeUp() {
			// A flag of 1 enters unattended mode and 0 leaves it.
			PowerPolicyNotify(PPN_UNATTENDEDMODE, 1);
		}

		public void DisableDeviceWakeUp() {
			PowerPolicyNotify(PPN_UNATTENDEDMODE, 0);
		}

		/// <summary>
		/// Idle time in milliseconds after which the program restarts itself.
		/// </summary>
		public int TimeToRestart {
			// 60 × 60 × 1000 = 3,600,000 ms, which is one hour.
			get { return 60 * 60 * 1000; }
		}

		protected void OnConnMgrConnectionChanged(uint errorcode, string errordescription) {
			if (ConnMgrOnConnectionChanged != null) ConnMgrOnConnectionChanged(errorcode, errordescription);
		}

		public void Dispose() {
			// The timer is stopped first. _Gsm, _Display and _ConnectionManager are not released
			// here, and _NetworkAdapters must not be null.
			DisablePreventDeviceSleep();
			if (_scanner != null) _scanner.Dispose();
			if (_GpsDevice != null) _GpsDevice.Dispose();
			if (_PhotoDevice != null) _PhotoDevice.Close();
			if (_PowerManagement != null) _PowerManagement.Dispose();
			foreach (INetworkAdapter adapter in _NetworkAdapters) {
				adapter.Dispose();
			}
		}

		#endregion // IDevice

		#region p-invoke

		private const int PPN_UNATTENDEDMODE = 0x0003;

		[StructLayout(LayoutKind.Sequential)]
		private struct SYSTEMTIME {
			/// <summary>
			/// Eight 16-bit fields in the native SYSTEMTIME order; the order and widths must not
			/// change.
			/// </summary>
			public short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;

			public SYSTEMTIME(DateTime t) {
				// DayOfWeek casts to 0 for Sunday through 6 for Saturday, the same numbering
				// SYSTEMTIME uses.
				wYear = (short)t.Year; wMonth = (short)t.Month; wDayOfWeek = (short)t.DayOfWeek; wDay = (short)t.Day;
				wHour = (short)t.Hour; wMinute = (short)t.Minute; wSecond = (short)t.Second; wMilliseconds = (short)t.Millisecond;
			}
		}

		[DllImport("coredll.dll")]
		private static extern bool CeRunAppAtTime(string appName, ref SYSTEMTIME time);

		[DllImport("coredll.dll")]
		private static extern bool SetSystemTime(ref SYSTEMTIME time);

		[DllImport("coredll.dll")]
		private static extern void PowerPolicyNotify(int powermode, int flags);

		#endregion // p-invoke
	}
}

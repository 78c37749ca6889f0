using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// The WLAN adapter: the first wireless interface, its link figures read from the kernel's
	/// wireless table (/proc/net/wireless) where the system has one.
	/// </summary>
	public class DefaultWlanNetworkAdapter : DefaultNetworkAdapter, IWlanNetworkAdapter {
		private const string WirelessTable = "/proc/net/wireless";

		private string interfaceName;

		public event SignalQualityChangedHandler SignalQualityChanged;
		public event AccesspointsChangedHandler AccesspointsChanged;
		public event StatusChangedHandler StatusChanged;

		public DefaultWlanNetworkAdapter() : base(eAdapterType.WLAN) {
			InitWlanInterface();
		}

		/// <summary>
		/// Looks the wireless interface up again, e.g. after the radio was switched on.
		/// </summary>
		public void InitWlanInterface() {
			NetworkInterface ni = Interface;
			interfaceName = ni == null ? null : ni.Name;
		}

		protected override bool IsOfKind(NetworkInterface ni) {
			return ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || ReadLink(ni.Name) != null;
		}

		/// <summary>
		/// The fields of the interface's line in the wireless table: status, link quality, level,
		/// noise; null when the interface has none.
		/// </summary>
		private static string[] ReadLink(string name) {
			if (name == null || !File.Exists(WirelessTable)) return null;
			foreach (string line in File.ReadAllLines(WirelessTable)) {
				int colon = line.IndexOf(':');
				if (colon < 0 || line.Substring(0, colon).Trim() != name) continue;
				return line.Substring(colon + 1).Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			}
			return null;
		}

		private int LinkValue(int index) {
			string[] fields = ReadLink(interfaceName);
			if (fields == null || fields.Length <= index) return 0;
			return (int)double.Parse(fields[index].TrimEnd('.'), CultureInfo.InvariantCulture);
		}

		#region IWlan

		/// <summary>
		/// Signal level in dBm.
		/// </summary>
		public int SignalStrength {
			get { return LinkValue(2); }
		}

		public int Quality {
			get { return LinkValue(1); }
		}

		public bool Associated {
			get { return Operational; }
		}

		public string ApMac {
			get { return string.Empty; }
		}

		public bool Secured {
			get { return false; }
		}

		public string SSID {
			get { return string.Empty; }
		}

		/// <summary>
		/// The access point this adapter is associated with, if any.
		/// </summary>
		public List<IWlanAccesspoint> Accesspoints {
			get {
				List<IWlanAccesspoint> list = new List<IWlanAccesspoint>();
				if (Associated) {
					Accesspoint ap = new Accesspoint();
					ap.SSID = SSID;
					ap.MacAddress = ApMac;
					ap.SignalStrength = SignalStrength;
					ap.SignalQuality = Quality.ToString();
					ap.IsAssociated = true;
					list.Add(ap);
				}
				return list;
			}
		}

		#endregion // IWlan
	}
}

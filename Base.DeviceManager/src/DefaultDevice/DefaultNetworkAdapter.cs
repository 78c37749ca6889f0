using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using Base.Logging;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// What the default adapters share: each reads the first network interface of its kind that
	/// the system reports, preferring one that is up.
	/// </summary>
	public abstract class DefaultNetworkAdapter : INetworkAdapter {
		/// <summary>
		/// Fixed at construction; Name falls back to it when no interface is found.
		/// </summary>
		private readonly eAdapterType type;

		protected DefaultNetworkAdapter(eAdapterType type) {
			this.type = type;
		}

		/// <summary>
		/// True for the interfaces that belong to this kind of adapter.
		/// </summary>
		protected abstract bool IsOfKind(NetworkInterface ni);

		/// <summary>
		/// Looked up afresh on every access, so two reads in a row can see different interfaces.
		/// Loopback is excluded. OrderBy is stable, so ties keep the system's order. With no match
		/// the result is null.
		/// </summary>
		protected NetworkInterface Interface {
			get {
				// An interface that is up comes before those that are down.
				return NetworkInterface.GetAllNetworkInterfaces()
					.Where(ni => ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && IsOfKind(ni))
					.OrderBy(ni => ni.OperationalStatus == OperationalStatus.Up ? 0 : 1)
					.FirstOrDefault();
			}
		}

		public string IP {
			get {
				NetworkInterface ni = Interface;
				if (ni == null) return string.Empty;
				// Only the first IPv4 unicast address counts; an interface that has only IPv6
				// addresses gives an empty string.
				foreach (UnicastIPAddressInformation addr in ni.GetIPProperties().UnicastAddresses) {
					if (addr.Address.AddressFamily == AddressFamily.InterNetwork) return addr.Address.ToString();
				}
				return string.Empty;
			}
		}

		public bool Operational {
			// True only while the interface is up and has an IPv4 address.
			get { return Status == eInterfaceStatus.operational; }
		}

		/// <summary>
		/// The interface is switched by the system here; setting only logs the request.
		/// </summary>
		public virtual bool Power {
			// True whenever an interface of this kind exists, whether it is up or down.
			get { return Interface != null; }
			set { ScanLog.info(Name + ": power " + (value ? "on" : "off") + " requested"); }
		}

		public eAdapterType Type {
			get { return type; }
		}

		public bool Dhcp {
			get {
				NetworkInterface ni = Interface;
				if (ni == null) return false;
				// Any exception while reading the IPv4 properties is treated as DHCP off.
				try {
					return ni.GetIPProperties().GetIPv4Properties().IsDhcpEnabled;
				}
				catch (Exception) {
					return false;
				}
			}
		}

		public string Mac {
			get {
				NetworkInterface ni = Interface;
				// PhysicalAddress.ToString gives hex digits with no separators, such as
				// "001122AABBCC".
				return ni == null ? string.Empty : ni.GetPhysicalAddress().ToString();
			}
		}

		public string Name {
			get {
				NetworkInterface ni = Interface;
				// With no interface this is the type's enum name, such as "LAN".
				return ni == null ? type.ToString() : ni.Name;
			}
		}

		public virtual void Disconnect() {
		}

		public virtual void Dispose() {
		}

		public eInterfaceStatus Status {
			get {
				NetworkInterface ni = Interface;
				// No interface, or one that is not up, is disconnected; an interface that is up
				// without IPv4 is connected; one that is up with IPv4 is operational.
				if (ni == null) return eInterfaceStatus.disconnected;
				if (ni.OperationalStatus != OperationalStatus.Up) return eInterfaceStatus.disconnected;
				return IP.Length > 0 ? eInterfaceStatus.operational : eInterfaceStatus.connected;
			}
		}
	}

	public class DefaultLanNetworkAdapter : DefaultNetworkAdapter {
		public DefaultLanNetworkAdapter() : base(eAdapterType.LAN) { }

		protected override bool IsOfKind(NetworkInterface ni) {
			// An Ethernet interface with "usb" in its name, in any case, goes to the USB adapter
			// instead. An interface that has "usb" only in its description matches both LAN and
			// USB.
			return ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet && ni.Name.IndexOf("usb", StringComparison.OrdinalIgnoreCase) < 0;
		}
	}

	public class DefaultUSBNetworkAdapter : DefaultNetworkAdapter {
		public DefaultUSBNetworkAdapter() : base(eAdapterType.USB) { }

		protected override bool IsOfKind(NetworkInterface ni) {
			// Any interface type matches, as long as its name or description contains "usb" in any
			// case.
			return ni.Name.IndexOf("usb", StringComparison.OrdinalIgnoreCase) >= 0 || ni.Description.IndexOf("usb", StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}

	public class DefaultGPRSNetworkAdapter : DefaultNetworkAdapter, IGprsNetworkAdapter {
		public event StatusChangedHandler StatusChanged;

		public DefaultGPRSNetworkAdapter() : base(eAdapterType.GPRS) { }

		protected override bool IsOfKind(NetworkInterface ni) {
			// The point-to-point and WWAN interface types.
			return ni.NetworkInterfaceType == NetworkInterfaceType.Ppp || ni.NetworkInterfaceType == NetworkInterfaceType.Wwanpp || ni.NetworkInterfaceType == NetworkInterfaceType.Wwanpp2;
		}
	}
}

using Base.DeviceManager.DefaultDevice;

namespace Base.DeviceManager.Windows {
	/// <summary>
	/// The desktop device DeviceFactory picks on the "Microsoft"/"Windows" platform: the default
	/// adapters with a scanner that reads what is handed to it.
	/// </summary>
	public class DeviceWindows : Win32DefaultDevice {
		private static IDevice m_Device;

		protected DeviceWindows() {
			_scanner = new WindowsScanner();
		}

		public static IDevice getInstance() {
			if (m_Device == null)
				m_Device = new DeviceWindows();
			return m_Device;
		}
	}
}

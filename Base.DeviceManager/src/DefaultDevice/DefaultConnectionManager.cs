namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// The network is brought up by the system, so connecting only reports whether the device
	/// has a working adapter.
	/// </summary>
	public class DefaultConnectionManager : IConnectionManager {
		private readonly IDevice device;

		public DefaultConnectionManager(IDevice device) {
			this.device = device;
		}

		public bool Connect() {
			return IsConnected;
		}

		public void Disconnect() {
		}

		public uint LastError {
			get { return IsConnected ? 0u : 1u; }
		}

		public bool IsConnected {
			get { return device.Connected; }
		}
	}
}

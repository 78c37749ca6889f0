using Base.Logging;

namespace Base.DeviceManager.Windows {
	/// <summary>
	/// The desktop has no scan engine: a code reaches the program when something hands it to
	/// Read.
	/// </summary>
	public class WindowsScanner : IScanner {
		private OnReadEventHandler onRead;

		public OnReadEventHandler OnReadDelegate {
			set { onRead = value; }
		}

		public bool Enabled { get; set; }

		public IPhoto PhotoDevice { get; set; }

		/// <summary>
		/// There is no trigger to pull: codes arrive through Read.
		/// </summary>
		public void StartRead() {
		}

		public void StopRead() {
		}

		/// <summary>
		/// Hands a read code to the program; whether it is taken while the scanner is disabled is
		/// the program's choice, as with a read that is under way when the scanner is switched off.
		/// </summary>
		public void Read(BarCode bcd) {
			ScanLog.info("WindowsScanner read " + bcd.Data);
			if (onRead != null) onRead(this, bcd);
		}

		public void Dispose() {
			Enabled = false;
			onRead = null;
		}
	}
}

using Base.Logging;

namespace Base.DeviceManager.Windows {
	/// <summary>
	/// The desktop has no scan engine: a code reaches the program when something hands it to
	/// Read, as a keyboard-wedge scanner or a test does.
	/// </summary>
	public class WindowsScanner : IScanner {
		private OnReadEventHandler onRead;
		private bool reading;

		public OnReadEventHandler OnReadDelegate {
			set { onRead = value; }
		}

		public bool Enabled { get; set; }

		public IPhoto PhotoDevice { get; set; }

		public void StartRead() {
			reading = true;
		}

		public void StopRead() {
			reading = false;
		}

		/// <summary>
		/// Hands a read code to the program; whether it is taken while the scanner is disabled is
		/// the program's choice, as with a read that is under way when the scanner is switched off.
		/// </summary>
		public void Read(BarCode bcd) {
			ScanLog.info("WindowsScanner read " + bcd.Data + (reading ? " (trigger)" : ""));
			if (onRead != null) onRead(this, bcd);
		}

		public void Dispose() {
			Enabled = false;
			onRead = null;
		}
	}
}

using System;
using System.IO;
using System.Threading;
using Base.Logging;

namespace Base.DeviceManager.Windows {
	/// <summary>
	/// The desktop has no scan engine: a code reaches the program when something hands it to
	/// Read. While the scanner is enabled, each line typed on the program's standard input is
	/// handed to Read as a Code 128 read (on the thread that reads the input); a closed or empty
	/// standard input gives none.
	/// </summary>
	public class WindowsScanner : IScanner {
		/// <summary>
		/// The standard input a thread reads; enabling starts one for each new Console.In.
		/// </summary>
		private static TextReader input;
		/// <summary>
		/// The enabled scanners, each taking every line read.
		/// </summary>
		private static event Action<string> lineRead;

		private OnReadEventHandler onRead;
		private bool enabled;

		public OnReadEventHandler OnReadDelegate {
			set { onRead = value; }
		}

		public bool Enabled {
			get { return enabled; }
			set {
				enabled = value;
				lineRead -= ReadLine;
				if (!value) return;
				lineRead += ReadLine;
				if (input != Console.In) {
					input = Console.In;
					new Thread(ReadInput) { IsBackground = true }.Start(input);
				}
			}
		}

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

		private static void ReadInput(object reader) {
			string line;
			while ((line = ((TextReader)reader).ReadLine()) != null) {
				Action<string> read = lineRead;
				if (line.Length > 0 && read != null) read(line);
			}
		}

		private void ReadLine(string line) {
			Read(new BarCode(line, eBarcodeType.Code128));
		}
	}
}

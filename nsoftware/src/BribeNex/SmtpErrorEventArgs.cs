/*
 * Read-only error details, filled by Smtp through internal fields before OnError fires.
 */
using System;
using System.ComponentModel;

namespace nsoftware.BribeNex {
	public class SmtpErrorEventArgs : EventArgs {
 		public int ErrorCode {
			get {
				return _ErrorCode;
			}
		}
		public string Description {
			get {
				return _Description;
			}
		}

		/// <summary>
		/// Set to -1 when an event handler threw.
		/// </summary>
		internal int _ErrorCode = 0;
		internal string _Description = null;
		public SmtpErrorEventArgs() {
		}
	}

}

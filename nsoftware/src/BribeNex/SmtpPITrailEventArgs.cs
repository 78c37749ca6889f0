/*
 * Carries one protocol line and its direction to OnPITrail, set by Smtp through internal fields.
 */
using System;

namespace nsoftware.BribeNex {
	public class SmtpPITrailEventArgs : EventArgs {
 		public int Direction {
			get {
				return _Direction;
			}
		}
		public string Message {
			get {
				return _Message;
			}
		}

		internal int _Direction = 0;
		internal string _Message = null;
		public SmtpPITrailEventArgs() {
		}
	}

}

/*
 * Carries one server-returned address to OnExpand; Smtp sets the internal field.
 */
using System;

namespace nsoftware.BribeNex {
	public class SmtpExpandEventArgs : EventArgs {
 		public string Address {
			get {
				return _Address;
			}
		}

		internal string _Address = null;
		public SmtpExpandEventArgs() {
		}
	}

}

/*
 * Carries the transfer direction to OnStartTransfer; Smtp sets the internal field.
 */
using System;

namespace nsoftware.BribeNex {
	public class SmtpStartTransferEventArgs : EventArgs {
 		public int Direction {
			get {
				return _Direction;
			}
		}

		internal int _Direction = 0;
		public SmtpStartTransferEventArgs() {
		}
	}

}

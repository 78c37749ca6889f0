/*
 * Progress data for OnTransfer, copied by Smtp into internal fields before each handler call.
 */
using System;

namespace nsoftware.BribeNex {
	public class SmtpTransferEventArgs : EventArgs {
 		public int Direction {
			get {
				return _Direction;
			}
		}
		public long BytesTransferred {
			get {
				return _BytesTransferred;
			}
		}
		public int PercentDone {
			get {
				return _PercentDone;
			}
		}

		internal int _Direction = 0;
		/// <summary>
		/// Kept as a long, unlike the int progress fields.
		/// </summary>
		internal long _BytesTransferred = 0;
		internal int _PercentDone = 0;
		public SmtpTransferEventArgs() {
		}
	}

}

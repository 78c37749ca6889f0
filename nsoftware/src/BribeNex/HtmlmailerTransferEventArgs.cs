/*
 * Progress payload for transfer events: direction, bytes transferred as a long, and percent done.
 * Each is exposed read-only over an internal field that defaults to zero.
 */
using System;

namespace nsoftware.BribeNex {
	public class HtmlmailerTransferEventArgs : EventArgs {
		#region Properties

		public int Direction {
			get {
				return _Direction;
			}
		}
		internal int _Direction = 0;

		public long BytesTransferred {
			get {
				return _BytesTransferred;
			}
		}
		internal long _BytesTransferred = (long)0;

		public int PercentDone {
			get {
				return _PercentDone;
			}
		}
		internal int _PercentDone = 0;

		#endregion

		#region Constructors and internal methods

		public HtmlmailerTransferEventArgs() : base(){}

		#endregion
	} 
}

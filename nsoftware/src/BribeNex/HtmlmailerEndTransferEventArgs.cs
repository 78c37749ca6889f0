/*
 * Holds the direction of a finished transfer; the internal field stays 0 until the raiser sets it.
 */
using System;

namespace nsoftware.BribeNex {
	public class HtmlmailerEndTransferEventArgs : EventArgs {
		#region Properties

		public int Direction {
			get {
				return _Direction;
			}
		}
		internal int _Direction = 0;

		#endregion

		#region Constructors and internal methods

		public HtmlmailerEndTransferEventArgs() : base(){}

		#endregion
	} 
}

/*
 * Reports the direction of a starting transfer; the internal field stays 0 unless code in this
 * assembly assigns it.
 */
using System;

namespace nsoftware.BribeNex {
	public class HtmlmailerStartTransferEventArgs : EventArgs {
		#region Properties

		public int Direction {
			get {
				return _Direction;
			}
		}
		internal int _Direction = 0;

		#endregion

		#region Constructors and internal methods

		public HtmlmailerStartTransferEventArgs() : base(){}

		#endregion
	} 
}

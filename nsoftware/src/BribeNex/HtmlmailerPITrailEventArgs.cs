/*
 * Passes one protocol-trail entry to handlers: a direction number and message text, each set
 * through an internal field before the event fires.
 */
using System;

namespace nsoftware.BribeNex {
	public class HtmlmailerPITrailEventArgs : EventArgs {
		#region Properties

		public int Direction {
			get {
				return _Direction;
			}
		}
		internal int _Direction = 0;

		public string Message {
			get {
				return _Message;
			}
		}
		internal string _Message = null;

		#endregion

		#region Constructors and internal methods

		public HtmlmailerPITrailEventArgs() : base(){}

		#endregion
	} 
}

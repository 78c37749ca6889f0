/*
 * Carries a connection-status notification to handlers: event name, numeric status code and
 * description. All are read-only and default to null or 0 until same-assembly code sets the
 * internal fields.
 */
using System;

namespace nsoftware.BribeNex {
	public class HtmlmailerConnectionStatusEventArgs : EventArgs {
		#region Properties

		public string ConnectionEvent {
			get {
				return _ConnectionEvent;
			}
		}
		internal string _ConnectionEvent = null;

		public int StatusCode {
			get {
				return _StatusCode;
			}
		}
		internal int _StatusCode = 0;

		public string Description {
			get {
				return _Description;
			}
		}
		internal string _Description = null;

		#endregion

		#region Constructors and internal methods

		public HtmlmailerConnectionStatusEventArgs() : base(){}

		#endregion
	} 
}

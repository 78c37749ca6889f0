/*
 * Read-only error payload for handlers: a numeric code and a description. They stay 0 and null
 * unless code in the same assembly assigns the internal fields.
 */
using System;

namespace nsoftware.BribeNex {
	public class HtmlmailerErrorEventArgs : EventArgs {
		#region Properties

		public int ErrorCode {
			get {
				return _ErrorCode;
			}
		}
		internal int _ErrorCode = 0;

		public string Description {
			get {
				return _Description;
			}
		}
		internal string _Description = null;

		#endregion

		#region Constructors and internal methods

		public HtmlmailerErrorEventArgs() : base(){}

		#endregion
	} 
}

using System;

namespace nsoftware.BribeNex {
	#pragma warning disable 1591, 618
	/// <summary>
	/// @exclude
	/// This documentation is for internal use.
	/// </summary>
	public class BribeNexException : Exception {
		/// <summary>
		/// Creates a new BribeNexException.
		/// </summary>
		public BribeNexException() : base() { }

		/// <summary>
		/// Creates a new BribeNexException with the specified message.
		/// </summary>
		public BribeNexException(String msg) : this(msg, null) { }

		/// <summary>
		/// Creates a new BribeNexException with the specified message and error code.
		/// </summary>
		internal BribeNexException(nsoftware.core.ipw81ex e) : this(e.b(), e) { }

		/// <summary>
		/// Creates a new BribeNexException around an existing .NET exception.
		/// </summary>
		public BribeNexException(String msg, Exception e) : base(msg, GetOriginalException(e)) { 
			// Only a wrapped core exception carries a native code; for any other inner exception
			// Code stays at -1.
			if( e != null && e is nsoftware.core.ipw81ex ) 
				 code = ((nsoftware.core.ipw81ex)e).a();
		}

		/// <summary>
		/// Unwraps every nested core exception so the inner exception seen by callers is the first
		/// non-core cause, or null.
		/// </summary>
		private static Exception GetOriginalException(Exception e) {
			while( e != null && e is nsoftware.core.ipw81ex )
				e = e.InnerException;
			return e;
		}

		/// <summary>
		/// -1 means no native error code was available.
		/// </summary>
		private int code = -1;
		/// <summary>
		/// Returns the error code, if available.
		/// </summary>
		public int Code {
			get { return code; }
		}
	}
	#pragma warning restore 1591
}

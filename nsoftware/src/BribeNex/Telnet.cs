using System;
using nsoftware.core;
using nsoftware.BribeNex;

namespace nsoftware.BribeNex {

    /*
     * BribeNexTelnet Exception
    **/
    public class BribeNexTelnetException : BribeNexException {
      public BribeNexTelnetException() : base() { }
      public BribeNexTelnetException(String msg) : base(msg) { }
      public BribeNexTelnetException(String msg, Exception e) : base(msg, e) { }
      /// <summary>
      /// Internal so only the component can wrap its inner ipw81ex errors. The public constructors
      /// serve callers who need to raise or wrap their own errors.
      /// </summary>
      internal BribeNexTelnetException(ipw81ex e) : base(e) { }
    }
}
// namespace nsoftware.BribeNex


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnCommand.
	**/

	public class TelnetCommandEventArgs : EventArgs {

		/**
		  * The Telnet command code.
		**/
		public int CommandCode {
			get {
				return _CommandCode;
			}
		}
		internal int _CommandCode = 0;

		/**
		  * Creates a new TelnetCommandEventArgs.
		**/
		public TelnetCommandEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnConnected.
	**/

	public class TelnetConnectedEventArgs : EventArgs {

		/**
		  * The status code of the connection operation.
		**/
		public int StatusCode {
			get {
				return _StatusCode;
			}
		}
		internal int _StatusCode = 0;

		/**
		  * A description of the outcome of the connection attempt.
		**/
		public string Description {
			get {
				return _Description;
			}
		}
		internal string _Description = null;

		/**
		  * Creates a new TelnetConnectedEventArgs.
		**/
		public TelnetConnectedEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnConnectionStatus.
	**/

	public class TelnetConnectionStatusEventArgs : EventArgs {

		/**
		  * The connection event.
		**/
		public string ConnectionEvent {
			get {
				return _ConnectionEvent;
			}
		}
		internal string _ConnectionEvent = null;

		/**
		  * The status code.
		**/
		public int StatusCode {
			get {
				return _StatusCode;
			}
		}
		internal int _StatusCode = 0;

		/**
		  * The human-readable message.
		**/
		public string Description {
			get {
				return _Description;
			}
		}
		internal string _Description = null;

		/**
		  * Creates a new TelnetConnectionStatusEventArgs.
		**/
		public TelnetConnectionStatusEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnDataIn.
	**/

	public class TelnetDataInEventArgs : EventArgs {

		/**
		  * The next character in the telnet stream. TextB must be declared as an array of type Byte.
		**/
		public byte[] TextB {
			get {
				return _TextB;
			}
		}
		internal byte[] _TextB = null;

		/// <summary>
		/// Text is decoded from TextB through ipw81q.a on every read. It reflects the same bytes,
		/// so repeated reads build new strings.
		/// </summary>
		public string Text { 
			get { return j2cs.ipw81q.a(TextB); }
		}

		/**
		  * Creates a new TelnetDataInEventArgs.
		**/
		public TelnetDataInEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnDisconnected.
	**/

	public class TelnetDisconnectedEventArgs : EventArgs {

		/**
		  * The error code of the connection operation.
		**/
		public int StatusCode {
			get {
				return _StatusCode;
			}
		}
		internal int _StatusCode = 0;

		/**
		  * A code indicating the outcome of the disconnection.
		**/
		public string Description {
			get {
				return _Description;
			}
		}
		internal string _Description = null;

		/**
		  * Creates a new TelnetDisconnectedEventArgs.
		**/
		public TelnetDisconnectedEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnDo.
	**/

	public class TelnetDoEventArgs : EventArgs {

		/**
		  * The telnet option code.
		**/
		public int OptionCode {
			get {
				return _OptionCode;
			}
		}
		internal int _OptionCode = 0;

		/**
		  * Creates a new TelnetDoEventArgs.
		**/
		public TelnetDoEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnDont.
	**/

	public class TelnetDontEventArgs : EventArgs {

		/**
		  * The telnet option code.
		**/
		public int OptionCode {
			get {
				return _OptionCode;
			}
		}
		internal int _OptionCode = 0;

		/**
		  * Creates a new TelnetDontEventArgs.
		**/
		public TelnetDontEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnError.
	**/

	public class TelnetErrorEventArgs : EventArgs {

		/**
		  * A code indicating the error that occurred.
		**/
		public int ErrorCode {
			get {
				return _ErrorCode;
			}
		}
		internal int _ErrorCode = 0;

		/**
		  * A description of the error that occurred.
		**/
		public string Description {
			get {
				return _Description;
			}
		}
		internal string _Description = null;

		/**
		  * Creates a new TelnetErrorEventArgs.
		**/
		public TelnetErrorEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnReadyToSend.
	**/

	public class TelnetReadyToSendEventArgs : EventArgs {

		/**
		  * Creates a new TelnetReadyToSendEventArgs.
		**/
		public TelnetReadyToSendEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnSubOption.
	**/

	public class TelnetSubOptionEventArgs : EventArgs {

		/**
		  * The next character in the sub-option stream. SubOptionB must be declared as an array of type Byte.
		**/
		public byte[] SubOptionB {
			get {
				return _SubOptionB;
			}
		}
		internal byte[] _SubOptionB = null;

		/// <summary>
		/// Decoded from SubOptionB on every read, like Text on the data-in args, so the raw bytes
		/// stay the reliable form.
		/// </summary>
		public string SubOption { 
			get { return j2cs.ipw81q.a(SubOptionB); }
		}

		/**
		  * Creates a new TelnetSubOptionEventArgs.
		**/
		public TelnetSubOptionEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnWill.
	**/

	public class TelnetWillEventArgs : EventArgs {

		/**
		  * The telnet option code.
		**/
		public int OptionCode {
			get {
				return _OptionCode;
			}
		}
		internal int _OptionCode = 0;

		/**
		  * Creates a new TelnetWillEventArgs.
		**/
		public TelnetWillEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnWont.
	**/

	public class TelnetWontEventArgs : EventArgs {

		/**
		  * The telnet option code.
		**/
		public int OptionCode {
			get {
				return _OptionCode;
			}
		}
		internal int _OptionCode = 0;

		/**
		  * Creates a new TelnetWontEventArgs.
		**/
		public TelnetWontEventArgs() : base() {
		}
	}





}

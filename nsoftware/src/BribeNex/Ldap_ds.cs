/*
 * Defines the exception type and the event-argument classes for the LDAP component. Each argument
 * class exposes read-only public properties backed by internal fields, which code in the same
 * assembly fills in before the event is raised. LdapSearchPageEventArgs is the one class with a
 * settable property, CancelSearch, so a handler can pass a value back to the raising code.
 * ResponseValue is not stored; it is converted from the byte field each time it is read.
 */
using System;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public class BribeNexLdapException : BribeNexException {
		
		public BribeNexLdapException() : base() {}
		public BribeNexLdapException(string msg) : base(msg) {}
		public BribeNexLdapException(string msg, Exception e) : base(msg, e) {}
		/// <summary>
		/// Internal, so only code in this assembly can wrap a CoreException this way; public
		/// callers get the message-based constructors.
		/// </summary>
		internal BribeNexLdapException(CoreException e) : base(e) {}

	}

	public class LdapConnectedEventArgs : EventArgs {

		public int StatusCode { get { return _StatusCode; } }
		public string Description { get { return _Description; } }

		/// <summary>
		/// Internal so the raising code can set it directly; if left unset, a handler sees 0 and
		/// null.
		/// </summary>
		internal int _StatusCode = 0;
		internal string _Description = null;

		public LdapConnectedEventArgs (){}
	}

	public class LdapConnectionStatusEventArgs : EventArgs {

		public string ConnectionEvent { get { return _ConnectionEvent; } }
		public int StatusCode { get { return _StatusCode; } }
		public string Description { get { return _Description; } }

		/// <summary>
		/// Holds the connection event name as text; it stays null unless the raising code assigns
		/// it.
		/// </summary>
		internal string _ConnectionEvent = null;
		internal int _StatusCode = 0;
		internal string _Description = null;

		public LdapConnectionStatusEventArgs (){}
	}

	public class LdapDisconnectedEventArgs : EventArgs {

		public int StatusCode { get { return _StatusCode; } }
		public string Description { get { return _Description; } }

		internal int _StatusCode = 0;
		internal string _Description = null;

		public LdapDisconnectedEventArgs (){}
	}

	public class LdapErrorEventArgs : EventArgs {

		public int ErrorCode { get { return _ErrorCode; } }
		public string Description { get { return _Description; } }

		internal int _ErrorCode = 0;
		internal string _Description = null;

		public LdapErrorEventArgs (){}
	}

	public class LdapExtendedResponseEventArgs : EventArgs {
		
		public int MessageId { get { return _MessageId; } }
		public string DN { get { return _DN; } }
		public int ResultCode { get { return _ResultCode; } }
		public string Description { get { return _Description; } }
		public string ResponseName { get { return _ResponseName; } }
		/// <summary>
		/// Returns the stored array itself, so a handler that changes its elements changes what
		/// later reads of ResponseValue return.
		/// </summary>
		public byte[] ResponseValueB { get { return _ResponseValueB; } }
		/// <summary>
		/// Computed on every read from ResponseValueB, so two reads yield separate string instances
		/// of the same bytes.
		/// </summary>
		public string ResponseValue { get { return ByteConverter.StringFromByteArray(ResponseValueB); } }

		internal int _MessageId = 0;
		internal string _DN = null;
		internal int _ResultCode = 0;
		internal string _Description = null;
		internal string _ResponseName = null;
		internal byte[] _ResponseValueB = null;

		public LdapExtendedResponseEventArgs (){}
	}

	public class LdapResultEventArgs : EventArgs {

		public int MessageId { get { return _MessageId; } }
		public string DN { get { return _DN; } }
		public int ResultCode { get { return _ResultCode; } }
		public string Description { get { return _Description; } }

		internal int _MessageId = 0;
		internal string _DN = null;
		internal int _ResultCode = 0;
		internal string _Description = null;

		public LdapResultEventArgs (){}
	}

	public class LdapSearchCompleteEventArgs : EventArgs {

		public int MessageId { get { return _MessageId; } }
		public string DN { get { return _DN; } }
		public int ResultCode { get { return _ResultCode; } }
		public string Description { get { return _Description; } }

		internal int _MessageId = 0;
		internal string _DN = null;
		internal int _ResultCode = 0;
		internal string _Description = null;

		public LdapSearchCompleteEventArgs (){}
	}

	public class LdapSearchPageEventArgs : EventArgs {

		public int MessageId { get { return _MessageId; } }
		public string DN { get { return _DN; } }
		public int ResultCode { get { return _ResultCode; } }
		public string Description { get { return _Description; } }
		/// <summary>
		/// The handler's assignment lands in _CancelSearch, which the code that raised the event
		/// can read once the handler returns; it starts as false.
		/// </summary>
		public bool CancelSearch { 
			set { _CancelSearch = value; }
			get { return _CancelSearch; }
		}

		internal int _MessageId = 0;
		internal string _DN = null;
		internal int _ResultCode = 0;
		internal string _Description = null;
		internal bool _CancelSearch = false;

		public LdapSearchPageEventArgs (){}
	}

	public class LdapSearchResultEventArgs : EventArgs {

		public int MessageId { get { return _MessageId; } }
		public string DN { get { return _DN; } }


		internal int _MessageId = 0;
		internal string _DN = null;

		/// <summary>
		/// Carries only the message id and DN. Any result code or description for the search is
		/// reported by the other argument classes.
		/// </summary>
		public LdapSearchResultEventArgs (){}
	}

	public class LdapSearchResultReferenceEventArgs : EventArgs {

		public int MessageId { get { return _MessageId; } }
		public string LdapUrl { get { return _LdapUrl; } }


		internal int _MessageId = 0;
		/// <summary>
		/// Holds the referral URL text for one search reference; it is null until the raising code
		/// sets it.
		/// </summary>
		internal string _LdapUrl = null;

		public LdapSearchResultReferenceEventArgs (){}
	}

}

/*
 * Defines the SOAP component's exception type and the argument classes for its events. Each
 * argument class keeps its data in internal fields behind read-only public properties, so code
 * inside this assembly fills them in before raising an event and handlers can only read them.
 * SoapRedirectEventArgs.Accept is the one property with a public setter, which lets a handler pass
 * a decision back to whoever raised the event.
 */
using System;

using nsoftware.core;
using nsoftware.core.j2cs;
using nsoftware.core.cf;

namespace nsoftware.BribeNex {

/// <summary>
///   The exception that is thrown when an error occurs in the BribeNex SOAP component.
/// </summary>
public class BribeNexSoapException : BribeNexException {

	/// <summary>
	/// The public constructors mirror the standard exception patterns: no details, a message, or a
	/// message with an inner exception that is passed up to BribeNexException.
	/// </summary>
	public BribeNexSoapException() { }
	public BribeNexSoapException(String msg) : base(msg) { }
	public BribeNexSoapException(String msg, Exception e) : base(msg, e) { }
	/// <summary>
	/// Because this overload is internal, only code in this assembly can build the exception from
	/// an ipw81ex; outside callers must use the message-based constructors.
	/// </summary>
	internal BribeNexSoapException(ipw81ex e) : base(e) { }
}


public class SoapConnectedEventArgs : System.EventArgs {		
	/// <summary>
	/// Internal backing fields let the raising code set values directly, while handlers see only
	/// getters; until they are set, ints read 0 and strings read null.
	/// </summary>
	internal int _StatusCode = 0;
	public int StatusCode {
		get { return _StatusCode; }
	}

	internal string _Description = null;
	public string Description {
		get { return _Description; }
	}

	public SoapConnectedEventArgs() { }
}


public class SoapConnectionStatusEventArgs : System.EventArgs {		
	internal string _ConnectionEvent = null;
	public string ConnectionEvent {
		get { return _ConnectionEvent; }
	}

	internal int _StatusCode = 0;
	public int StatusCode {
		get { return _StatusCode; }
	}

	internal string _Description = null;
	public string Description {
		get { return _Description; }
	}

	public SoapConnectionStatusEventArgs() { }
}


public class SoapDisconnectedEventArgs : System.EventArgs {		
	internal int _StatusCode = 0;
	public int StatusCode {
		get { return _StatusCode; }
	}

	internal string _Description = null;
	public string Description {
		get { return _Description; }
	}

	public SoapDisconnectedEventArgs() { }
}


public class SoapEndTransferEventArgs : System.EventArgs {		
	internal int _Direction = 0;
	public int Direction {
		get { return _Direction; }
	}

	public SoapEndTransferEventArgs() { }
}


public class SoapErrorEventArgs : System.EventArgs {		
	internal int _ErrorCode = 0;
	public int ErrorCode {
		get { return _ErrorCode; }
	}

	internal string _Description = null;
	public string Description {
		get { return _Description; }
	}

	public SoapErrorEventArgs() { }
}


public class SoapHeaderEventArgs : System.EventArgs {		
	internal string _Field = null;
	public string Field {
		get { return _Field; }
	}

	internal string _Value = null;
	public string Value {
		get { return _Value; }
	}

	public SoapHeaderEventArgs() { }
}


public class SoapRedirectEventArgs : System.EventArgs {		
	internal string _Location = null;
	public string Location {
		get { return _Location; }
	}

	/// <summary>
	/// Accept starts as false and is the only writable member here, so unless a handler sets it to
	/// true the raiser reads back false.
	/// </summary>
	internal bool _Accept = false;
	public bool Accept {
		get { return _Accept; }
		set { _Accept = value; }
	}

	public SoapRedirectEventArgs() { }
}


public class SoapSetCookieEventArgs : System.EventArgs {		
	internal string _Name = null;
	public string Name {
		get { return _Name; }
	}

	internal string _Value = null;
	public string Value {
		get { return _Value; }
	}

	internal string _Expires = null;
	public string Expires {
		get { return _Expires; }
	}

	internal string _Domain = null;
	public string Domain {
		get { return _Domain; }
	}

	internal string _Path = null;
	public string Path {
		get { return _Path; }
	}

	/// <summary>
	/// Secure defaults to false, so an instance left unfilled reports a non-secure cookie.
	/// </summary>
	internal bool _Secure = false;
	public bool Secure {
		get { return _Secure; }
	}

	public SoapSetCookieEventArgs() { }
}


public class SoapStartTransferEventArgs : System.EventArgs {		
	internal int _Direction = 0;
	public int Direction {
		get { return _Direction; }
	}

	public SoapStartTransferEventArgs() { }
}


public class SoapStatusEventArgs : System.EventArgs {		
	internal string _HTTPVersion = null;
	public string HTTPVersion {
		get { return _HTTPVersion; }
	}

	internal int _StatusCode = 0;
	public int StatusCode {
		get { return _StatusCode; }
	}

	internal string _Description = null;
	public string Description {
		get { return _Description; }
	}

	public SoapStatusEventArgs() { }
}


public class SoapTransferEventArgs : System.EventArgs {		
	internal int _Direction = 0;
	public int Direction {
		get { return _Direction; }
	}

	/// <summary>
	/// BytesTransferred is a long so counts above the int limit of 2,147,483,647 still fit, while
	/// PercentDone stays an int.
	/// </summary>
	internal long _BytesTransferred = 0;
	public long BytesTransferred {
		get { return _BytesTransferred; }
	}

	internal int _PercentDone = 0;
	public int PercentDone {
		get { return _PercentDone; }
	}

	public SoapTransferEventArgs() { }
}
} // end namespace

using System;

using nsoftware.core;
using nsoftware.core.j2cs;
using nsoftware.core.cf;

namespace nsoftware.BribeNex {

/// <summary>
///   The exception that is thrown when an error occurs in the BribeNex SNPP component.
/// </summary>
public class BribeNexSnppException : BribeNexException {

	public BribeNexSnppException() { }
	public BribeNexSnppException(String msg) : base(msg) { }
	public BribeNexSnppException(String msg, Exception e) : base(msg, e) { }
	internal BribeNexSnppException(ipw81ex e) : base(e) { }
}


/// <summary>
/// Carries one connection-state change from the paging client; the fields are internal, so only
/// this assembly fills them and handlers read them.
/// </summary>
public class SnppConnectionStatusEventArgs : System.EventArgs {		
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

	public SnppConnectionStatusEventArgs() { }
}


/// <summary>
/// Carries an error code and text to OnError handlers; the code is -1 when a handler itself threw.
/// </summary>
public class SnppErrorEventArgs : System.EventArgs {		
	internal int _ErrorCode = 0;
	public int ErrorCode {
		get { return _ErrorCode; }
	}

	internal string _Description = null;
	public string Description {
		get { return _Description; }
	}

	public SnppErrorEventArgs() { }
}


/// <summary>
/// Carries one line of protocol traffic with its direction, as passed to the PITrail callback.
/// </summary>
public class SnppPITrailEventArgs : System.EventArgs {		
	internal int _Direction = 0;
	public int Direction {
		get { return _Direction; }
	}

	internal string _Message = null;
	public string Message {
		get { return _Message; }
	}

	public SnppPITrailEventArgs() { }
}
/// <summary>
///   The BribeNex SNPP component is used to send SNPP (Simple Network Paging Protocol) messages, and control the paging service.
/// </summary>
public class Snpp : System.ComponentModel.Component, ipw81z {
	/// <summary>
	/// Always returns null, so GetHttpContext also always yields null.
	/// </summary>
	static private object GetHttpContextBase() { return null; }
	static private object GetHttpContext() {
		try { return GetHttpContextBase(); } catch { return null; }
	}

	///<summary>Creates Snpp with default values in design mode, detects runtime key otherwise.</summary>
	public Snpp() : this(null, null) { }

	///<summary>Creates Snpp with default values in design mode, detects runtime key otherwise.</summary>
	public Snpp(string rtk) : this(null, rtk) { }

	///<summary>Creates Snpp with specified values in design mode, detects runtime key otherwise.</summary>
	public Snpp(System.ComponentModel.IContainer container) : this(container, null) { }

	internal ipw81dr obj;
	string rtk;
	private bool rtk_pass = false;
	///<summary>Creates Snpp with specified values in design mode, detects runtime key otherwise.</summary>
	public Snpp(System.ComponentModel.IContainer container, string rtk) {
		// The component joins the designer container before the inner object exists, so the
		// container can dispose it later through Dispose.
		if (container != null) container.Add(this);
		
		// Initial values are empty caller, message, pager and server, and a timeout of 60. A
		// failure in any setter is swallowed, so construction itself never throws for these.
		try {
			 obj = new ipw81dr(this, this);
			 obj.n("");
			 obj.m("");
			 obj.p("");
			 obj.l("");
			 obj.a8(60);

		} catch (ipw81ex) { }
		// rtk_pass is set here when ds() reports true or a key was passed in. Otherwise the check
		// is deferred to the first Config or method call.
		if (ipw81cx.ds())
			 rtk_pass = true;
		 else if (rtk != null) {
			this.rtk = rtk;
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		 
		}
	}

	private void MyDispose() {
		if (obj != null) obj.Dispose();
	}
	///<summary>Initialize a runtime key for this component</summary>
	public string RuntimeLicense { get { if (rtk != null && rtk.Length > 0) return rtk; 
		 else { try { int status = 0; rtk = ipw81bt.s(32, typeof(Snpp), ref status); } catch (Exception) {} return rtk == null ? "" : rtk; } }
	// Null or empty values are ignored and keep the current key; only "-" clears it, so the getter
	// then looks the key up again.
	set { if (value != null && value.Length > 0) rtk = value;
	if (value == "-") rtk = null; }}

	protected override void Dispose(bool disposing) {
		// The finally makes base disposal run even if disposing the inner object throws.
		try { MyDispose(); } finally { base.Dispose(disposing); }
	}

	/// <summary>
	///   An about string for the control (just shows build information).
	/// </summary>
	public string About { get { return "IP*Works! V8 [Build 4415]"; } set {} }

	// event SnppConnectionStatus 
	public delegate void OnConnectionStatusHandler(object sender, SnppConnectionStatusEventArgs e);
	public event OnConnectionStatusHandler OnConnectionStatus;

	// event SnppError 
	public delegate void OnErrorHandler(object sender, SnppErrorEventArgs e);
	public event OnErrorHandler OnError;

	// event SnppPITrail 
	public delegate void OnPITrailHandler(object sender, SnppPITrailEventArgs e);
	public event OnPITrailHandler OnPITrail;

	/// <summary>
	/// When set, and events fire on another thread, handlers are marshalled onto this control's
	/// thread.
	/// </summary>
	private System.Windows.Forms.Control invoker;
	/// <summary>
	///   The control through which events are invoked.
	/// </summary>
	public System.Windows.Forms.Control InvokeThrough { get { return invoker; } set { invoker = value; } }

	/// <summary>
	/// Reads and writes pass straight to the inner object; nothing is kept here.
	/// </summary>
	public object SyncRoot { get { return obj.h3(); } set { obj.j(value); } }

	//globalize events (ipw81z)
	void ipw81z.c4(string connectionEvent, int statusCode, string description) {
		// Event args are only built when someone is subscribed.
		if (OnConnectionStatus != null) {
			SnppConnectionStatusEventArgs e = new SnppConnectionStatusEventArgs();
			e._ConnectionEvent = connectionEvent;
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					// The wait is bracketed by c and b; the finally releases it even if EndInvoke
					// rethrows.
					ipw81s.c(this); try {
						IAsyncResult result = invoker.BeginInvoke(OnConnectionStatus, new object[] {this, e});
						// The caller polls in 10-unit steps instead of blocking on the UI thread,
						// so a handler there cannot deadlock against this wait.
						while(!result.IsCompleted)
							ipw81d2.a(this, 10);
						// EndInvoke rethrows any exception raised by the handler, so it reaches
						// the catch below.
						invoker.EndInvoke(result);
					} finally { ipw81s.b(this); }
				} else OnConnectionStatus(this, e);
			} catch (Exception ex) {
				// A handler's exception is wrapped with code -1, reported through OnError, then
				// handed to the inner object through aa.
				ipw81ex exception = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					SnppErrorEventArgs err = new SnppErrorEventArgs();
					err._ErrorCode = exception.a();
					err._Description = exception.b();
					OnError(this, err);
				}
				// This runs even when no OnError handler is attached.
				obj.aa(exception);
			}
		}
	}
	/// <summary>
	/// Errors use the same marshalling as connection events.
	/// </summary>
	void ipw81z.c4(int errorCode, string description) {
		if (OnError != null) {
			SnppErrorEventArgs e = new SnppErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this); try {
						IAsyncResult result = invoker.BeginInvoke(OnError, new object[] {this, e});
						while(!result.IsCompleted)
							ipw81d2.a(this, 10);
						invoker.EndInvoke(result);
					} finally { ipw81s.b(this); }
				} else OnError(this, e);
			} catch (Exception ex) {
				// A throwing error handler is not reported through OnError again, which would
				// recurse; it goes only to the inner object.
				ipw81ex exception = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				obj.aa(exception);
			}
		}
	}
	/// <summary>
	/// Traffic events follow the same dispatch and failure path as connection-status events.
	/// </summary>
	void ipw81z.c5(int direction, string message) {
		if (OnPITrail != null) {
			SnppPITrailEventArgs e = new SnppPITrailEventArgs();
			e._Direction = direction;
			e._Message = message;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this); try {
						IAsyncResult result = invoker.BeginInvoke(OnPITrail, new object[] {this, e});
						while(!result.IsCompleted)
							ipw81d2.a(this, 10);
						invoker.EndInvoke(result);
					} finally { ipw81s.b(this); }
				} else OnPITrail(this, e);
			} catch (Exception ex) {
				ipw81ex exception = new ipw81ex(ex, -1, "External application error: " + ex.Message);
				if (OnError != null) {
					SnppErrorEventArgs err = new SnppErrorEventArgs();
					err._ErrorCode = exception.a();
					err._Description = exception.b();
					OnError(this, err);
				}
				obj.aa(exception);
			}
		}
	}



	//Firewall config

	///<summary>Properties that control the firewall the SNPP component will traverse.</summary>
	public Firewall Firewall { get { ipw81dz inner = obj.hk(); return inner != null ? new Firewall(inner) : null; } set { try { obj.a(value != null ? value.Unwrap() : null); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	/// <summary>
	/// The designer serializes Firewall only when the inner object has one. Each get builds a new
	/// wrapper, so compare values, not references.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private bool ShouldSerializeFirewall() { return Firewall != null; }

	///<summary>the network identifier of the calling subscriber.</summary>
	public string CallerId { get { return obj.d3(); } set { try { obj.n(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>the SNPP command to send to the server.</summary>
	public string Command { get { return ""; } set { try { obj.k(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>whether the component is connected.</summary>
	public bool Connected { get { return obj.g7(); } set { try { obj.i4(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>true if the component is not busy.</summary>
	public bool Idle { get { return obj.d1(); } }

	///<summary>the last line read from the SNPP server.</summary>
	public string LastReply { get { return obj.gr(); } }

	///<summary>the network interface to bind the control to.</summary>
	public string LocalHost { get { return obj.cf(); } set { try { obj.ce(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>the alphanumeric or numeric message to be sent to the pager.</summary>
	public string Message { get { return obj.dz(); } set { try { obj.m(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>the identifier of the pager that will receive notification of a message.</summary>
	public string PagerId { get { return obj.dx(); } set { try { obj.p(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>the name of the SNPP server.</summary>
	public string ServerName { get { return obj.dw(); } set { try { obj.l(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>the port on the SNPP server to connect to.</summary>
	public int ServerPort { get { return obj.d0(); } set { try { obj.cm(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	///<summary>the timeout for the component.</summary>
	public int Timeout { get { return obj.hv(); } set { try { obj.a8(value); } catch (ipw81ex e) { throw new BribeNexSnppException(e); } }}

	/// <summary>
	///   Set or retrieve a configuration setting.
	/// </summary>
	/// <param name="configurationString">A string containing the configuration setting to be set or retrieved.</param>
	/// <returns>A string containing the value of the configuration setting, or an empty string if an error occurred.</returns>
	public string Config(string configurationString) {
		// The first call on an instance not yet passed runs the key check once; later calls skip
		// it.
		if (!rtk_pass) {
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		}
		// NodeID is answered without the inner object, so it works even if its construction
		// failed.
		if (configurationString == "NodeID")
			return ipw81am.p();
		try {
			return obj.cb(configurationString);
		} catch (ipw81ex e) { throw new BribeNexSnppException(e); }
	}

	/// <summary>
	///   Connects to the specified SNPP server.
	/// </summary>
	public void Connect() { if (!rtk_pass) {
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		}
		try {
			 // Opens the connection to ServerName and ServerPort.
			 obj.d4();
		} catch (ipw81ex e) { throw new BribeNexSnppException(e);} }

	/// <summary>
	///   Closes the current connection.
	/// </summary>
	public void Disconnect() { if (!rtk_pass) {
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		}
		try {
			 obj.eq();
		} catch (ipw81ex e) { throw new BribeNexSnppException(e);} }

	/// <summary>
	///   Processes events from the internal message queue.
	/// </summary>
	public void DoEvents() { if (!rtk_pass) {
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		}
		try {
			 // Pumps queued events on the calling thread.
			 obj.hz();
		} catch (ipw81ex e) { throw new BribeNexSnppException(e);} }

	/// <summary>
	///   Interrupts the current action.
	/// </summary>
	public void Interrupt() { if (!rtk_pass) {
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		}
		try {
			 // Stops the running operation.
			 obj.c4();
		} catch (ipw81ex e) { throw new BribeNexSnppException(e);} }

	/// <summary>
	///   Sends a RESET command to the server.
	/// </summary>
	public void Reset() { if (!rtk_pass) {
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		}
		try {
			 // Sends RESET to the server.
			 obj.d2();
		} catch (ipw81ex e) { throw new BribeNexSnppException(e);} }

	/// <summary>
	///   Sends a paging message.
	/// </summary>
	public void Send() { if (!rtk_pass) {
			ipw81bt.v(32, typeof(Snpp), rtk);
			 rtk_pass = true;
		}
		try {
			 // Sends the page using the current CallerId, PagerId and Message.
			 obj.dy();
		} catch (ipw81ex e) { throw new BribeNexSnppException(e);} }

} // end Snpp class
} // end namespace

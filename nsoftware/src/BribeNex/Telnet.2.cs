using System;
using nsoftware.core;

namespace nsoftware.BribeNex {
/// <summary>
///   The Telnet control communicates with a Telnet server.
/// </summary>
/// <remarks>
///   <para>
///   The Telnet control,together with the <see cref="nsoftware.BribeNex.TelnetTerminal">TelnetTerminal</see> control
///   implement a Telnet client according to RFC 854.  The <see cref="nsoftware.BribeNex.TelnetTerminal">TelnetTerminal</see> control
///   handles the terminal emulation, whereas the Telnet control assumes a simple terminal for which all handling of data sent
///   from the server must be handled by the user through the <see cref="nsoftware.BribeNex.Telnet.OnDataIn">OnDataIn</see> event.
///  </para>
///  </remarks>
public class Telnet : System.ComponentModel.Component, nsoftware.core.ipw81fs
{
	/// <summary>
	/// Set once in the constructor. It stays null if creating ipw81cw throws ipw81ex, because that
	/// exception is swallowed there.
	/// </summary>
	internal nsoftware.core.ipw81cw obj;

	private string rtk;
	private static object GetHttpContextBase()  {
		return null;

	}
	private static object GetHttpContext() {

		try {
			return GetHttpContextBase();
		}
		catch {
			return null;
		}
	}
	public Telnet() : this( null, null)
	{
	}
	public Telnet(string rtk) : this(null, rtk)
	{
	}
	public Telnet(System.ComponentModel.IContainer container) : this(container, null)
	{
	}

	/// <summary>
	/// Once true, the ipw81bt.v call at the top of Config, Connect, Disconnect, DoEvents and Send
	/// is skipped, so that call runs at most once per instance after construction.
	/// </summary>
	private bool rtk_pass = false;
	public Telnet(System.ComponentModel.IContainer container, string rtk)
	{
		// A supplied container takes ownership, so disposing the container also disposes this
		// component.
		if (container != null)
		{
			container.Add(this);
		}

			try
		{
			// The setters below apply the defaults the property docs state: KeepAlive false,
			// Linger true, LocalPort 0, RemoteHost "", Timeout 0 and Transparent false. An ipw81ex
			// thrown partway leaves the later defaults unapplied.
			obj = new nsoftware.core.ipw81cw(this, this);
			obj.i6(false);
			obj.je(true);
			obj.cc(0);
			obj.b6("");
			obj.a8(0);
			obj.iz(false);
		}
		catch (nsoftware.core.ipw81ex) { }
		// When ipw81cx.ds() is false and no rtk was given, rtk_pass stays false and the ipw81bt.v
		// call is deferred to the first Config or method call, where it runs with whatever rtk
		// then holds, which may be null.
		if(nsoftware.core.ipw81cx.ds())
		{
			rtk_pass = true;
		}
		else if (rtk != null)
		{
			this.rtk = rtk;
			ipw81bt.v(19, typeof(Telnet), rtk);
			rtk_pass = true;
		}
	}
	private void MyDispose()
	{
	if (obj != null) obj.Dispose();
	}
	public string RuntimeLicense
	{
		get
		{
			// A non-empty cached value wins. Otherwise ipw81bt.s is queried and its result cached,
			// and any exception from that query is ignored. The getter never returns null; with
			// nothing found it returns "".
			if ((rtk != null) && (rtk.Length > 0))
				return rtk;
			try
			{
				int lastError = 0;
				rtk = ipw81bt.s(19, typeof(Telnet), ref lastError);
			}
			catch(Exception ) { }
			return (rtk == null) ? "" : rtk;
		}
		set
		{
			// A null or empty value is ignored and keeps the current value. "-" is first stored
			// and then cleared to null, so the next read queries ipw81bt.s again.
			if ((value != null) && (value.Length > 0))
				rtk = value;
    			if (value == "-")
				rtk = null;
		}
	}
	protected override void Dispose (bool disposing)
	{
		// The finally makes sure base.Dispose still runs when disposing obj throws.
		try
		{
			MyDispose();
		}
		finally
		{
			base.Dispose(disposing);
		}
	}
	public string About {
		get { return "IP*Works! V8 [Build 4415]"; }
		// Assigning this property has no effect; the getter always returns the fixed string.
		set { }
	}

  /// <summary>
  ///   Fires when a command is received from the server.
  /// </summary>
  /// <remarks>
  ///   IP*Works! provides default command handling which calls the IACDo, IACDont, IACWill, IACWont, and IACSubOption methods
  /// when a command has been fully processed.  When command information is required by your application the defaults
  /// can be overridden by setting <see cref="TelnetCommandEventArgs.Result">TelnetCommandEventArgs.Result</see> or by handling this event and controlling
  /// how the command is processed manually.
  /// </remarks>
	public delegate void
	       OnCommandHandler(object sender, TelnetCommandEventArgs e);
	public event OnCommandHandler OnCommand;

  /// <summary>
  ///   Fired when connection is established.
  /// </summary>
  /// <remarks>
  ///   Fired when a connection attempt succeeds.
  /// </remarks>
	public delegate void
	       OnConnectedHandler(object sender, TelnetConnectedEventArgs e);
	public event OnConnectedHandler OnConnected;

  /// <summary>
  ///   Reports information about the connection process.
  /// </summary>
  /// <remarks>
  ///   Reports information about the connection process.
  /// </remarks>
	public delegate void
	       OnConnectionStatusHandler(object sender, TelnetConnectionStatusEventArgs e);
	public event OnConnectionStatusHandler OnConnectionStatus;

  /// <summary>
  ///   Fires after data has been received from the server.
  /// </summary>
	public delegate void
	       OnDataInHandler(object sender, TelnetDataInEventArgs e);
	public event OnDataInHandler OnDataIn;

  /// <summary>
  ///   Fires when a connection is closed.
  /// </summary>
  /// <remarks>
  ///   This event fires when the connection is closed, whether normally or due to an error.
  /// </remarks>
	public delegate void
	       OnDisconnectedHandler(object sender, TelnetDisconnectedEventArgs e);
	public event OnDisconnectedHandler OnDisconnected;

  /// <summary>
  ///   Fired when a DO command is received from the server.
  /// </summary>
  /// <remarks>
  ///   IP*Works! provides default command handling which automatically calls the SetOption method on the terminal emulation
  /// control if one is linked.  When command information is required by your application the defaults
  /// can be overridden by setting <see cref="TelnetDoEventArgs.Process">TelnetDoEventArgs.Process</see>.
  /// </remarks>
	public delegate void
	       OnDoHandler(object sender, TelnetDoEventArgs e);
	public event OnDoHandler OnDo;

  /// <summary>
  ///   Fired when a DONT command is received from the server.
  /// </summary>
  /// <remarks>
  ///   IP*Works! provides default command handling which automatically calls the ResetOption method on the terminal emulation
  /// control if one is linked.  When command information is required by your application the defaults
  /// can be overridden by setting <see cref="TelnetDontEventArgs.Process">TelnetDontEventArgs.Process</see>.
  /// </remarks>
	public delegate void
	       OnDontHandler(object sender, TelnetDontEventArgs e);
	public event OnDontHandler OnDont;

  /// <summary>
  ///   Information about errors during data delivery.
  /// </summary>
  /// <remarks>
  ///   The component will fire this event if an exception occurs because of bad incoming data or a
  /// user callback that threw an exception. The ErrorCode and Description parameters convey error information.
  /// 
  /// <pre>
  ///  // Error Codes
  /// 	10004 Invalid Option Code
  /// 	10005 Option not yet negotiated - cannot initiate subnegotiation
  /// 	10006 Invalid Command
  /// 	7100 Connection Dropped
  /// 	7101 Reading Data
  /// 	7102 Writing Data
  /// 	7103 Already Connected
  /// 	7104 Connection Canceled
  /// 	7105 Timeout
  /// 	7106 Invalid Port Value
  /// 	7107 Use LocalHost to Specify Source Network Interface
  ///     10117 Operation Canceled
  ///     10120 Operation Blocked
  ///     10121 Out of Memory
  ///     10114 Invalid Parameter
  /// </pre>
  /// </remarks>
	public delegate void
	       OnErrorHandler(object sender, TelnetErrorEventArgs e);
	public event OnErrorHandler OnError;

  /// <summary>
  ///   Fires when data was sent and the internal buffer is empty.
  /// </summary>
	public delegate void
	       OnReadyToSendHandler(object sender, TelnetReadyToSendEventArgs e);
	public event OnReadyToSendHandler OnReadyToSend;

  /// <summary>
  ///   Fired when a suboption is received from the server.
  /// </summary>
  /// <remarks>
  ///   IP*Works! internally, by default handles the suboption according to the negotiated option.  When command information is required by your application the defaults
  /// can be overridden by setting <see cref="TelnetSubOptionEventArgs.Process">TelnetSubOptionEventArgs.Process</see>.It depends on which 
  /// option is negotiated.
  /// </remarks>
	public delegate void
	       OnSubOptionHandler(object sender, TelnetSubOptionEventArgs e);
	public event OnSubOptionHandler OnSubOption;

  /// <summary>
  ///   Fired when a WILL command is received from the server.
  /// </summary>
  /// <remarks>
  ///   IP*Works! provides default command handling which automatically calls the Option method with the option indicated in the DO command
  /// from the server. If the client does not support the option it will automatically send a WONT command.
  /// </remarks>
	public delegate void
	       OnWillHandler(object sender, TelnetWillEventArgs e);
	public event OnWillHandler OnWill;

  /// <summary>
  ///   Fired when a WONT command is received from the server.
  /// </summary>
  /// <remarks>
  ///   IP*Works! provides default command handling which automatically calls the ResetOption method with the option indicated in the DO command
  /// from the server. 
  /// </remarks>
	public delegate void
	       OnWontHandler(object sender, TelnetWontEventArgs e);
	public event OnWontHandler OnWont;

	/// <summary>
	/// When null, or when the raising thread already owns the control's handle, every handler runs
	/// directly on the thread that raises the event.
	/// </summary>
	public System.Windows.Forms.Control InvokeThrough
	{
		get { return invoker; }
		set { invoker = value; }
	}
	private System.Windows.Forms.Control invoker = null;

	public object SyncRoot {
		// Both accessors forward to obj; this wrapper keeps no copy of the value.
		get { return obj.h3(); }
		set { obj.j(value); }
	}



	/// <summary>
	/// Every dispatcher below follows this shape, and the interface members differ only by
	/// parameter list, so changing a signature silently binds it to another event. With no
	/// subscriber nothing is allocated and nothing is reported.
	/// </summary>
	void nsoftware.core.ipw81fs.cb(int commandCode) {
		if (OnCommand != null) {
			TelnetCommandEventArgs e = new TelnetCommandEventArgs();
			e._CommandCode = commandCode;
			try {
				// Marshalled calls still block the raising thread. BeginInvoke queues the handler
				// and the loop polls IsCompleted, calling ipw81d2.a between checks, so any values
				// the handler writes into e are in place before this method returns.
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					// Paired with ipw81s.b in the finally, so the pair stays balanced even if
					// BeginInvoke or EndInvoke throws.
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnCommand, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnCommand(this, e);
				}
			}
			catch (Exception exception) {
				// A handler exception is wrapped with code -1 and an "External application error:
				// " prefix. It is reported to OnError on the current thread, without marshalling,
				// and then handed to obj.aa.
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnConnected; statusCode and description are copied into the event args
	/// unchanged.
	/// </summary>
	void nsoftware.core.ipw81fs.cb(int statusCode, string description) {
		if (OnConnected != null) {
			TelnetConnectedEventArgs e = new TelnetConnectedEventArgs();
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnConnected, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnConnected(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnConnectionStatus.
	/// </summary>
	void nsoftware.core.ipw81fs.cb(string connectionEvent, int statusCode, string description) {
		if (OnConnectionStatus != null) {
			TelnetConnectionStatusEventArgs e = new TelnetConnectionStatusEventArgs();
			e._ConnectionEvent = connectionEvent;
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnConnectionStatus, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnConnectionStatus(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// The received byte array is handed to the handler as is; no copy is made here.
	/// </summary>
	void nsoftware.core.ipw81fs.cb(byte[] text) {
		if (OnDataIn != null) {
			TelnetDataInEventArgs e = new TelnetDataInEventArgs();
			e._TextB = text;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnDataIn, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnDataIn(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnDisconnected.
	/// </summary>
	void nsoftware.core.ipw81fs.cc(int statusCode, string description) {
		if (OnDisconnected != null) {
			TelnetDisconnectedEventArgs e = new TelnetDisconnectedEventArgs();
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnDisconnected, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnDisconnected(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnDo. The option code is passed through without range checks here.
	/// </summary>
	void nsoftware.core.ipw81fs.cc(int optionCode) {
		if (OnDo != null) {
			TelnetDoEventArgs e = new TelnetDoEventArgs();
			e._OptionCode = optionCode;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnDo, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnDo(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnDont.
	/// </summary>
	void nsoftware.core.ipw81fs.cd(int optionCode) {
		if (OnDont != null) {
			TelnetDontEventArgs e = new TelnetDontEventArgs();
			e._OptionCode = optionCode;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnDont, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnDont(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Dispatch for OnError itself.
	/// </summary>
	void nsoftware.core.ipw81fs.cd(int errorCode, string description) {
		if (OnError != null) {
			TelnetErrorEventArgs e = new TelnetErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnError, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnError(this, e);
				}
			}
			catch (Exception exception) {
				// Unlike the other dispatchers, a failure in the OnError handler is not reported
				// back to OnError. That would only call the handler that just threw. The failure
				// goes to obj.aa only.
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnReadyToSend. The event args carry no data.
	/// </summary>
	void nsoftware.core.ipw81fs.cb() {
		if (OnReadyToSend != null) {
			TelnetReadyToSendEventArgs e = new TelnetReadyToSendEventArgs();
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnReadyToSend, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnReadyToSend(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// The suboption bytes are handed to the handler as is; no copy is made here.
	/// </summary>
	void nsoftware.core.ipw81fs.cc(byte[] subOption) {
		if (OnSubOption != null) {
			TelnetSubOptionEventArgs e = new TelnetSubOptionEventArgs();
			e._SubOptionB = subOption;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnSubOption, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnSubOption(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnWill.
	/// </summary>
	void nsoftware.core.ipw81fs.ce(int optionCode) {
		if (OnWill != null) {
			TelnetWillEventArgs e = new TelnetWillEventArgs();
			e._OptionCode = optionCode;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnWill, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnWill(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Same dispatch for OnWont.
	/// </summary>
	void nsoftware.core.ipw81fs.cf(int optionCode) {
		if (OnWont != null) {
			TelnetWontEventArgs e = new TelnetWontEventArgs();
			e._OptionCode = optionCode;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					System.IAsyncResult asyncResult;
					core.j2cs.ipw81s.c(this);
					try {
						asyncResult = invoker.BeginInvoke(OnWont, new object[] {this, e});
						while(!asyncResult.IsCompleted) {core.ipw81d2.a(this, 10);}

						invoker.EndInvoke(asyncResult);
					}
					finally {
						core.j2cs.ipw81s.b(this);
					}
				}
				else {
					OnWont(this, e);
				}
			}
			catch (Exception exception) {
				nsoftware.core.ipw81ex ex = new nsoftware.core.ipw81ex(exception, -1, "External application error: " + exception.Message);
				if (OnError != null) {
					TelnetErrorEventArgs e1 = new TelnetErrorEventArgs();
					e1._ErrorCode = ex.a();
					e1._Description = ex.b();
					OnError(this, e1);
				}
				obj.aa(ex);
			}
		}
	}

	/// <summary>
	///   Used when specifying a firewall among connections.
	/// </summary>
	public Firewall Firewall {
		// Each read builds a new Firewall wrapper, so two reads never return the same object. It
		// returns null when obj holds none.
		get { nsoftware.core.ipw81dz x = obj.hk(); return (x != null ? new Firewall(x) : null); }
		set {
			try {
				// Null is passed through as null, so setting null is how a firewall is cleared.
				obj.a(value == null ? null : value.Unwrap());
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTelnetException(e);
			}
		}
	}
	/// <summary>
	/// Windows Forms designer convention: Firewall is written to designer code only when it is
	/// non-null.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private bool ShouldSerializeFirewall() { return (Firewall != null); }

	/// <summary>
	/// Determines whether to fire the OnDataIn event.
	/// </summary>
	/// <remarks>
	///  Determines whether to fire the OnDataIn event.  When True, OnDataIn will be fired, and data will accumulate in the Text property. When False, OnDataIn will not be fired, and data will accumulate in the TextB property.  The default value is True.
	/// </remarks>
	public bool AcceptData {
		get { return obj.g0(); }
		set {
			try {
				obj.i5(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// This property report the amount of bytes sent to the server.
	/// </summary>
	/// <remarks>
	///  This property report the amount of bytes sent to the server.
	///   
	/// </remarks>
	public int BytesSent {
		get { return obj.g9(); }
	}

	/// <summary>
	/// Send a Telnet command to a server.
	/// </summary>
	/// <remarks>
	///  
	/// Set this property to send a Telnet command to the server.  
	/// Negotiating commands (DO, DONT, WILL and WONT) may not be specified (these are specified with 
	/// DoOption, DontOption, WillOption and WontOption instead.
	///  Setting this property causes the command to be immediately sent.
	/// 
	///  When a command is sent by the server, IP*Works! responds to the command in its default behavior, or it can be handled by the programmer through the OnCommand event in which case the return code can be set to change the client's default behavior.
	/// </remarks>
	public int Command {
		// Reading always returns 0. Setting sends the command at once, so the last value set
		// cannot be read back. DontOption, DoOption, WillOption and WontOption work the same way.
		get { return 0; }
		set {
			try {
				// The setters below rethrow ipw81ex as BribeNexTelnetException, while the getters
				// pass any exception through unchanged.
				obj.cm(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// Determines if a connection is established.
	/// </summary>
	/// <remarks>
	///   Determines if IP*Works Telnetis connected to a server.  To initiate a connection,
	/// set the RemoteHost and RemotePort properties and set Connected to true.  This
	/// will cause Telnet to open a connection.
	/// 
	/// For an unsecure connection a request is sent to the server indicated in RemoteHost
	/// to connect on the port specified in RemotePort.  If a connection is already open, or
	/// if previously set Telnet parameters are ill-formed, an exception is thrown.  Otherwise,
	/// the connection is attempted, and connect returns.
	/// 
	/// If the connection succeeds, the OnConnected event will fire.  If the connection fails, 
	/// OnError and OnDisconnected will fire with the reason.
	/// 
	/// To close an existing connection set this property to False, and the connection
	/// will be dropped.
	///   
	/// </remarks>
	public bool Connected {
		get { return obj.g7(); }
		set {
			try {
				obj.i4(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// This data is queued to be sent on the connection.
	/// </summary>
	/// <remarks>
	///   This property is used to specify outgoing data the user wishes to send to the server.  The value
	/// of the property is queued to be sent immediately, and remains in the control's internal buffer until
	/// it is sent on the network.
	/// </remarks>
	public byte[] DataToSendB {
		// Reading always returns an empty array, never the queued data.
		get { return new byte[0]; }
		set {
			try {
				// The array is cloned, so the caller may reuse or change its buffer right after
				// setting. Null is passed through as null.
				obj.im(value == null ? null : ((byte[]) value.Clone()));
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}
	public string DataToSend {
		// Reading always returns "".
		get { return ""; }
		set {
			try {
				// The string is converted to bytes by ipw81q.b before it is queued, so it goes
				// through the same path as DataToSendB.
				obj.im(core.j2cs.ipw81q.b(value));
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}
	public void SetDataToSend(byte[] value, int offset, int length) {
		try {
			// Only the range value[offset .. offset+length) is queued. For example, offset 2 and
			// length 3 on a 10-byte array queue bytes 2, 3 and 4. Range checking is left to
			// ipw81gf.cv.
			obj.im(ipw81gf.cv(value, offset, length));
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}

	/// <summary>
	/// Option Code to negotiate as DONT.
	/// </summary>
	/// <remarks>
	///  
	/// When this property is set the Option will be negotiated on the terminal.
	/// This property is only valid if this object is already connected with a Telnet server.
	/// </remarks>
	public int DontOption {
		get { return 0; }
		set {
			try {
				obj.co(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// Option Code to negotiate as DO.
	/// </summary>
	/// <remarks>
	///  <para>
	///  When this property is set the client will update its internal flags to indicate its desire for the client to perform the Option and the client 
	/// will proceed as follows: 
	/// </para>
	///  <pre>
	///  sends DO option on the connection
	///  if WILL is received continues Option negotiation
	///  if WONT is received continues Option negotiation
	///  other wise, if Command sent a DO/DONT/WILL/WONT commands the client send an error message.
	///  if any other command received, no response is made because the internal flag already states 
	///  that this Option is being performed.
	///  </pre>
	///  <para>
	///   This property is only valid if this Terminal object is already connected with a Telnet server, if you 
	///   attempt to set this property without having an established connection to a server a runtime error is generated. 
	/// </para>
	/// </remarks>
	public int DoOption {
		get { return 0; }
		set {
			try {
				obj.ck(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// This property contains the suboption to send.
	/// </summary>
	/// <remarks>
	///  This property contains the suboption to send.
	/// </remarks>
	public byte[] DoSubOptionB {
		// Reading always returns an empty array. Setting clones the array as DataToSendB does.
		get { return new byte[0]; }
		set {
			try {
				obj.@if(value == null ? null : ((byte[]) value.Clone()));
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}
	public string DoSubOption {
		get { return ""; }
		set {
			try {
				// The string form is converted with ipw81q.b, as DataToSend is.
				obj.@if(core.j2cs.ipw81q.b(value));
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}
	public void SetDoSubOption(byte[] value, int offset, int length) {
		try {
			// Queues only the slice value[offset .. offset+length), as SetDataToSend does.
			obj.@if(ipw81gf.cv(value, offset, length));
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}

	/// <summary>
	/// Determines whether keep-alive packets are sent on the connection.
	/// </summary>
	/// <value> The default value is False.</value>
	/// <remarks>
	/// Some networks treat connections between an idle peer and an active peer as "dead" and drop the
	/// connection. This property can prevent this by causing the idle side to send periodical keep-alive packets to the active side.
	/// </remarks>
	public bool KeepAlive {
		get { return obj.fz(); }
		set {
			try {
				obj.i6(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// Whether to linger on closing the socket.
	/// </summary>
	/// <value> The default value is true.</value>
	/// <remarks>
	///  When true, the underlying socket will be created with the linger option turned on. When false, it will be created without
	/// the linger option. Using the no-linger option is generally not a good idea, because it can result in data-loss: the
	/// connection may be shut down immediately, without
	/// sending any data, which is still in transmission path or is not already acknowledged as received.
	/// </remarks>
	public bool Linger {
		get { return obj.hl(); }
		set {
			try {
				obj.je(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// The address of the local network interface.
	/// </summary>
	/// <value> The default value is empty string ("").</value>
	/// <remarks>
	///  <p>
	///  In some situations the network interface over which packets are sent and received are of importance; particularly when
	/// there are more than one network interface.
	/// </p>
	///  <p>
	/// By default, the network interface is chosen by the system--the user does not have control over it. Network packets
	/// can come and go through any one of the interfaces.
	/// By specifying the address of a network interface to this property, the other party can enforce the communication through
	/// the specified interface, and the user can be sure which network interface is used.
	/// </p>
	///  <p>
	/// The local host address is an IP address assigned to one of the network interfaces, and can be specified either as an IP
	/// address (in dotted format), or as a hostname that will resolve to the local host address.
	/// <blockquote>
	/// LocalHost = "localhost"
	/// </blockquote>
	/// The local host can only be changed before a connection
	/// is opened, and will throw an error if the LocalHost is already assigned.
	/// </p>
	/// </remarks>
	public string LocalHost {
		get { return obj.cf(); }
		set {
			try {
				obj.ce(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// The TCP port in the local host where the control binds.
	/// </summary>
	/// <value> The default value is 0.</value>
	/// <remarks>
	///  <p>
	/// This property specifies the TCP port in the local host where the control binds.
	/// </p>
	///  <p>
	/// By default (when LocalPort is zero), the control picks a port itself. For some applications, it is necessary
	/// to have a predetermined port, or to enforce a certain policy.
	/// </p>
	/// </remarks>
	public int LocalPort {
		get { return obj.cd(); }
		set {
			try {
				obj.cc(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// The IP address or domain name of the server.
	/// </summary>
	/// <value> The default value is empty string ("").</value>
	/// <remarks>
	///  Set RemoteHost and RemotePort to specify the destination address of the server to connect to. This property holds the
	/// name or the IP address (in dotted format) of the server. This property can be modified only when there is no existing
	/// connection.
	/// </remarks>
	public string RemoteHost {
		get { return obj.hf(); }
		set {
			try {
				obj.b6(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// The TCP port in the server where the control connects.
	/// </summary>
	/// <remarks>
	///  Set RemoteHost and RemotePort to specify the destination address of the server to connect to.
	/// This property holds the server port where the control connects.
	/// </remarks>
	public int RemotePort {
		get { return obj.hh(); }
		set {
			try {
				obj.c9(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// A timeout for the control.
	/// </summary>
	/// <value> The default value is 0.</value>
	/// <remarks>
	///  <p>
	/// The Timeout property determines the timeout period for the operations. Timeout applies for both blocking mode or non-blocking
	/// mode. When a method is time-consuming, it does not return until complete or timed out. If timed out, the method
	/// throws an error. By setting Timeout to 0, the control becomes blocking, and it waits forever until the method call
	/// completes.
	/// </p>
	///  <p>
	/// In Blocking mode, method calls will not return until it completes, or it fails.  During the call, events can still
	/// fire, but any method called on the control in its event handler will be rejected.  The Timeout property can be
	/// effectively used to abort communication upon time-out.  When the control times out, by default it fires its OnError
	/// event and throws an exception.
	/// </p>
	///  <p>
	/// In code you can simply select the mode by setting the Timeout property to zero (Blocking) or a non-zero
	/// value (Non-Blocking).
	/// </p>
	/// </remarks>
	public int Timeout {
		get { return obj.hv(); }
		set {
			try {
				obj.a8(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// Transparency process mode.
	/// </summary>
	/// <value> The default value is false.</value>
	/// <remarks>
	///  Sets tranparency mode for the control.  When Transparent=true, the Telnet control communicates with the server in its native mode (without translating any characters) allowing a server to regard the Telnet client as a terminal device.
	/// </remarks>
	public bool Transparent {
		get { return obj.dt(); }
		set {
			try {
				obj.iz(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// This data is queued to be sent in the urgent mode on the connection.
	/// </summary>
	/// <remarks>
	///   This property is used to specify urgent outgoing data the user wishes to send to the server.  The value
	/// of the property is queued to be sent immediately, and remains in the control's internal buffer until
	/// it is transmitted on the network.
	/// </remarks>
	public byte[] UrgentDataB {
		// Reading always returns an empty array. Setting clones the array before handing it to
		// obj.ig.
		get { return new byte[0]; }
		set {
			try {
				obj.ig(value == null ? null : ((byte[]) value.Clone()));
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}
	public string UrgentData {
		get { return ""; }
		set {
			try {
				// The string form is converted with ipw81q.b, as DataToSend is.
				obj.ig(core.j2cs.ipw81q.b(value));
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}
	public void SetUrgentData(byte[] value, int offset, int length) {
		try {
			// Queues only the slice value[offset .. offset+length), as SetDataToSend does.
			obj.ig(ipw81gf.cv(value, offset, length));
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}

	/// <summary>
	/// Option Code to negotiate as WILL.
	/// </summary>
	/// <remarks>
	///  <para>
	///  When this property is set, the Option will be negotiated on the terminal and the client 
	/// will proceed as follows:
	/// </para>
	///  <pre>
	///  if the client was asked DO option, it sends a WILL option, and updates its internal flag informing that it will perform the Option.
	///  if the client was asked DONT, it sends no response because the internal flag already states that this Option is not being performed.
	///  if no request for this option came from the server, it responds WONT, because the server is not allowed to demand this Option.
	///  </pre>
	///  <para>
	///  This property is only valid if this Terminal object is already connected with a Telnet server, if you attempt to set this property without having an
	/// established connection to a server a runtime error is generated. 
	/// </para>
	/// </remarks>
	public int WillOption {
		get { return 0; }
		set {
			try {
				obj.cr(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}

	/// <summary>
	/// Option Code to negotiate as WONT.
	/// </summary>
	/// <remarks>
	///  <para>
	///  When this property is set the Option will be negotiated on the terminal and the client 
	/// will proceed as follows:
	/// </para>
	///  <pre>
	///  if the client was asked DO option, it updates its internal flag stating that it does not want to perform the option then no response is sent.
	///  if the client was asked DONT no response is made because the internal flag already states that this Option is not being performed.
	///  if no request for this option came from the server, it does nothing.
	///  </pre>
	///  <para>
	/// This property is only valid if this Terminal object is already connected with a Telnet server, if you attempt to set this property without having an
	/// established connection to a server a runtime error is generated. 
	/// </para>
	/// </remarks>
	public int WontOption {
		get { return 0; }
		set {
			try {
				obj.cl(value);
			} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
		}
	}


	//*** config stuff ***

	public string Config(string configurationString) {
		// The deferred ipw81bt.v call runs before anything else, including the "NodeID" shortcut
		// below.
		if (!rtk_pass) {
			ipw81bt.v(19, typeof(Telnet), rtk);
			rtk_pass = true;
		}
		// An exact, case-sensitive match is answered by ipw81am.p without consulting obj; any
		// other string is forwarded to obj.cb.
		if (configurationString == "NodeID")
			return nsoftware.core.ipw81am.p();
		try {
			return obj.cb(configurationString);
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}

	//*** methods ***

	/// <include file='docs.xml' path='nsoftware/BribeNex/Telnet/method[@name="Connect"]/*'/>
	public void Connect(string host) {
		if (!rtk_pass) {
			ipw81bt.v(19, typeof(Telnet), rtk);
			rtk_pass = true;
		}
		try {
			// The host argument goes straight to obj.k. RemoteHost is not read here.
			obj.k(host);
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}
	/// <include file='docs.xml' path='nsoftware/BribeNex/Telnet/method[@name="Disconnect"]/*'/>
	public void Disconnect() {
		if (!rtk_pass) {
			ipw81bt.v(19, typeof(Telnet), rtk);
			rtk_pass = true;
		}
		try {
			// The same deferred ipw81bt.v call as in Connect runs before disconnecting.
			obj.eq();
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}	
	/// <include file='docs.xml' path='nsoftware/BribeNex/Telnet/method[@name="DoEvents"]/*'/>
	public void DoEvents() {
		if (!rtk_pass) {
			ipw81bt.v(19, typeof(Telnet), rtk);
			rtk_pass = true;
		}
		try {
			// Forwards to obj.hz; the same deferred ipw81bt.v call precedes it.
			obj.hz();
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}	
	/// <include file='docs.xml' path='nsoftware/BribeNex/Telnet/method[@name="Send"]/*'/>
	public void Send(byte[] text) {
		if (!rtk_pass) {
			ipw81bt.v(19, typeof(Telnet), rtk);
			rtk_pass = true;
		}
		try {
			// The caller's array is passed as is; unlike DataToSendB, no copy is made here.
			obj.ii(text);
		} catch (nsoftware.core.ipw81ex e) { throw new BribeNexTelnetException(e); }
	}


}
}

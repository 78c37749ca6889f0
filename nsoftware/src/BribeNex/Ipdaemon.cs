/*
 * Wraps a core ipw81ey object as a Windows Forms component: properties and methods forward to it,
 * and methods and property setters rethrow any ipw81ex as BribeNexIpdaemonException. The core
 * calls back through the ipw81ai members to raise the six public events. Each callback builds an
 * event-args object and runs the handler either directly or through the InvokeThrough control. It
 * turns a handler exception into an ipw81ex that goes to OnError (except from OnError itself) and
 * then to obj.aa. Each public method first passes rtk to ipw81bt.v, unless rtk_pass shows that the
 * constructor or an earlier call has already done so.
 */
namespace nsoftware.BribeNex {
using System;
using System.ComponentModel;
using nsoftware.core;
using System.Windows.Forms;

public class Ipdaemon : System.ComponentModel.Component , ipw81ai
{
	/// <summary>
	/// Core object created in the constructor and disposed in MyDispose; the values the public
	/// properties report are read from it, not kept in this class.
	/// </summary>
	internal ipw81ey obj;

	/// <summary>
	/// Cached value behind RuntimeLicense; it is also the value the public methods pass to
	/// ipw81bt.v, so setting RuntimeLicense before the first method call changes what is passed.
	/// </summary>
	private string rtk;

	// Event variables
	private OnConnectedHandler connectedHandler;
	/// <summary>
	/// Each handler field stays null until a subscriber is added; the ipw81ai callbacks test it
	/// first and build no event args when it is null.
	/// </summary>
	private OnConnectionRequestHandler connectionRequestHandler;
	private OnDataInHandler dataInHandler;
	private OnDisconnectedHandler disconnectedHandler;
	private OnErrorHandler errorHandler;
	private OnReadyToSendHandler readyToSendHandler;

	/// <summary>
	/// Control set through InvokeThrough; when it is non-null and InvokeRequired is true, the
	/// callbacks marshal handlers onto its thread instead of calling them on the core's thread.
	/// </summary>
	private System.Windows.Forms.Control invoker;

	#region HttpContext Support
	/// <summary>
	/// Always returns null, so GetHttpContext also yields null; the try/catch there only guards
	/// this call.
	/// </summary>
	private static object GetHttpContextBase() {
		return null;
	}

	private static object GetHttpContext() {
		try {
			return GetHttpContextBase();
		}
		catch (Exception) {
			return null;
		}
	}
	#endregion

	/// <summary>
	/// The three shorter constructors chain to the (container, rtk) constructor, passing null for
	/// whichever argument they lack.
	/// </summary>
	public Ipdaemon() : this(null, null) { }
	public Ipdaemon(string rtk) : this(null, rtk) { }

	public Ipdaemon(IContainer container) : this(container, null) { }

	/// <summary>
	/// Becomes true once the rtk step has run or ipw81cx.ds() returned true; the public methods
	/// check it so that step runs at most once per instance.
	/// </summary>
	bool rtk_pass = false;
	/// <summary>
	/// Adding the component to a non-null container lets that container dispose it along with its
	/// other components.
	/// </summary>
	public Ipdaemon(IContainer container, string rtk) {

		if (container != null) {
			container.Add(this);
		}

		// An ipw81ex from creating or configuring the core is caught and dropped, so construction
		// does not fail on it; if ipw81ey's constructor itself throws, obj remains null.
		try {
			obj = new ipw81ey(this, this);
			// Starting values, traced through the property setters that use the same core calls:
			// DefaultEOL empty, DefaultMaxLineLength 2048, DefaultSingleLineMode false,
			// DefaultTimeout 0, KeepAlive false, Linger true, LocalPort 0.
			obj.ie(new byte[0]); obj.ck(2048); obj.iz(false); obj.cm(0); obj.i6(false); obj.je(true); obj.cc(0);
		}
		catch (ipw81ex) { }

		// If ipw81cx.ds() is true, rtk is ignored; otherwise a non-null rtk is stored and used at
		// once; with neither, rtk_pass stays false and the first public method call does the step
		// with whatever rtk holds then.
		if (ipw81cx.ds()) {
			rtk_pass = true;
		}
		else if (rtk != null) {
			this.rtk = rtk;
			ipw81bt.v(12, typeof(Ipdaemon), rtk);
			rtk_pass = true;
		}
	}

	/// <summary>
	/// Called from Dispose(bool) whatever the disposing flag, and does nothing if the core was
	/// never created.
	/// </summary>
	private void MyDispose() {
		if (obj != null)
			obj.Dispose();
	}

	/// <summary>
	/// Returns the cached rtk if non-empty, else asks ipw81bt.s and caches its result; any
	/// exception there is swallowed and a null result is returned as "".
	/// </summary>
	public string RuntimeLicense {
		get {
			if (rtk != null && rtk.Length > 0)
				return rtk;

			try {
				int rc = 0;
				rtk = ipw81bt.s(12, typeof(Ipdaemon), ref rc);
			}
			catch (System.Exception) {
			}
			return (rtk == null) ? "" : rtk;
		}
		// Null or "" is ignored and keeps the old value; "-" first becomes rtk and is then cleared
		// to null; any other string replaces rtk.
		set {
			if (value != null && value.Length > 0)
				rtk = value;
			if (value == "-")
				rtk = null;
		}
	}
	/// <summary>
	/// The finally block makes base.Dispose run even if disposing the core throws.
	/// </summary>
	protected override void Dispose(bool disposing) {
		try {
			MyDispose();
		}
		finally {
			base.Dispose(disposing);
		}
	}
	/// <summary>
	/// Fixed text; the empty setter lets assignments compile but discards them.
	/// </summary>
	public string About {
		get { return "IP*Works! V8 [Build 4415]"; }
		set {}
	}

	#region Events

	public delegate void OnConnectedHandler(object sender, IpdaemonConnectedEventArgs e);
	/// <summary>
	/// Add and remove on every event are marked Synchronized, so on these instance accessors each
	/// one locks the Ipdaemon instance while it changes the handler chain.
	/// </summary>
	public event OnConnectedHandler OnConnected {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { connectedHandler += value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { connectedHandler -= value; }
	}
	public delegate void OnConnectionRequestHandler(object sender, IpdaemonConnectionRequestEventArgs e);
	public event OnConnectionRequestHandler OnConnectionRequest {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { connectionRequestHandler += value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { connectionRequestHandler -= value; }
	}
	public delegate void OnDataInHandler(object sender, IpdaemonDataInEventArgs e);
	public event OnDataInHandler OnDataIn {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { dataInHandler += value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { dataInHandler -= value; }
	}
	public delegate void OnDisconnectedHandler(object sender, IpdaemonDisconnectedEventArgs e);
	public event OnDisconnectedHandler OnDisconnected {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { disconnectedHandler += value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { disconnectedHandler -= value; }
	}
	public delegate void OnErrorHandler(object sender, IpdaemonErrorEventArgs e);
	public event OnErrorHandler OnError {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { errorHandler += value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { errorHandler -= value; }
	}
	public delegate void OnReadyToSendHandler(object sender, IpdaemonReadyToSendEventArgs e);
	public event OnReadyToSendHandler OnReadyToSend {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { readyToSendHandler += value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { readyToSendHandler -= value; }
	}
	public System.Windows.Forms.Control InvokeThrough {
		get { return invoker; }
		set { invoker = value; }
	}
	#endregion

	#region ipw81ai Members

	/// <summary>
	/// Reads and writes go straight to the core object; this class keeps no copy.
	/// </summary>
	public object SyncRoot {
		get { return obj.h3(); }
		set { obj.j(value); }
	}

	/// <summary>
	/// Connected callback, and the pattern every callback follows: with a marshalling invoker it
	/// calls ipw81s.c, BeginInvokes the handler, loops calling ipw81d2.a(this, 10) until
	/// IsCompleted, calls EndInvoke, then ipw81s.b in a finally; otherwise it calls the handler
	/// directly. Any exception becomes an ipw81ex with code -1 and "External application error: "
	/// plus the message, which is raised to OnError on the current thread and then handed to
	/// obj.aa.
	/// </summary>
	void ipw81ai.u(string connectionId, int statusCode, string description) {
		if (connectedHandler != null) {
			IpdaemonConnectedEventArgs e = new IpdaemonConnectedEventArgs();
			e._ConnectionId = connectionId;
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					nsoftware.core.j2cs.ipw81s.c(this);
					try  {
						IAsyncResult result = (IAsyncResult)invoker.BeginInvoke((Delegate)connectedHandler, new object[] {this, e});
						while(!result.IsCompleted){ ipw81d2.a(this, 10); }
						invoker.EndInvoke(result);
					}
					finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else { 
					connectedHandler(this, e); 
				}
			}
			catch (Exception ex2) {
			ipw81ex ce = new ipw81ex(ex2, -1, "External application error: " + ex2.Message);
				if (errorHandler != null) {
					IpdaemonErrorEventArgs eventParam = new IpdaemonErrorEventArgs();
					eventParam._ErrorCode = ce.a();
					eventParam._Description = ce.b();
					errorHandler(this, eventParam);
				}
				// If the OnError handler called just above throws, that exception is not caught
				// here and obj.aa is not reached.
				obj.aa(ce);
			}
		}
	}
	/// <summary>
	/// The accept array carries one flag in and out: accept[0] seeds e.Accept, handlers may change
	/// it, and its final value is written back; with no handler accept is left untouched.
	/// </summary>
	void ipw81ai.u(string address, int port, bool[] accept) {
		if (connectionRequestHandler != null) {
			IpdaemonConnectionRequestEventArgs e = new IpdaemonConnectionRequestEventArgs();
			e._Address = address;
			e._Port = port;
			e._Accept = accept[0];
			try {
				if (invoker != null && invoker.InvokeRequired) {
					nsoftware.core.j2cs.ipw81s.c(this);
					try  {
						IAsyncResult result = (IAsyncResult)invoker.BeginInvoke((Delegate)connectionRequestHandler, new object[] {this, e});
						while(!result.IsCompleted){ ipw81d2.a(this, 10); }
						invoker.EndInvoke(result);
					}
					finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else { 
					connectionRequestHandler(this, e); 
				}
			}
			catch (Exception ex2) {
			ipw81ex ce = new ipw81ex(ex2, -1, "External application error: " + ex2.Message);
				if (errorHandler != null) {
					IpdaemonErrorEventArgs eventParam = new IpdaemonErrorEventArgs();
					eventParam._ErrorCode = ce.a();
					eventParam._Description = ce.b();
					errorHandler(this, eventParam);
				}
				obj.aa(ce);
			}
			// Runs even after a handler exception; if the core passes {false} and a handler sets
			// Accept to true, accept[0] becomes true.
			accept[0] = e._Accept;
		}
	}
	/// <summary>
	/// The received byte array is assigned to the event args as is, so handlers read the same array
	/// the core passed in.
	/// </summary>
	void ipw81ai.u(string connectionId, byte[] text, bool EOL) {
		if (dataInHandler != null) {
			IpdaemonDataInEventArgs e = new IpdaemonDataInEventArgs();
			e._ConnectionId = connectionId;
			e._TextB = text;
			e._EOL = EOL;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					nsoftware.core.j2cs.ipw81s.c(this);
					try  {
						IAsyncResult result = (IAsyncResult)invoker.BeginInvoke((Delegate)dataInHandler, new object[] {this, e});
						while(!result.IsCompleted){ ipw81d2.a(this, 10); }
						invoker.EndInvoke(result);
					}
					finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else { 
					dataInHandler(this, e); 
				}
			}
			catch (Exception ex2) {
			ipw81ex ce = new ipw81ex(ex2, -1, "External application error: " + ex2.Message);
				if (errorHandler != null) {
					IpdaemonErrorEventArgs eventParam = new IpdaemonErrorEventArgs();
					eventParam._ErrorCode = ce.a();
					eventParam._Description = ce.b();
					errorHandler(this, eventParam);
				}
				obj.aa(ce);
			}
		}
	}
	/// <summary>
	/// Disconnected callback; same dispatch and error handling as the Connected callback.
	/// </summary>
	void ipw81ai.v(string connectionId, int statusCode, string description) {
		if (disconnectedHandler != null) {
			IpdaemonDisconnectedEventArgs e = new IpdaemonDisconnectedEventArgs();
			e._ConnectionId = connectionId;
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					nsoftware.core.j2cs.ipw81s.c(this);
					try  {
						IAsyncResult result = (IAsyncResult)invoker.BeginInvoke((Delegate)disconnectedHandler, new object[] {this, e});
						while(!result.IsCompleted){ ipw81d2.a(this, 10); }
						invoker.EndInvoke(result);
					}
					finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else { 
					disconnectedHandler(this, e); 
				}
			}
			catch (Exception ex2) {
			ipw81ex ce = new ipw81ex(ex2, -1, "External application error: " + ex2.Message);
				if (errorHandler != null) {
					IpdaemonErrorEventArgs eventParam = new IpdaemonErrorEventArgs();
					eventParam._ErrorCode = ce.a();
					eventParam._Description = ce.b();
					errorHandler(this, eventParam);
				}
				obj.aa(ce);
			}
		}
	}
	/// <summary>
	/// Error callback: if an OnError handler throws, the wrapped exception goes only to obj.aa, so
	/// OnError is not raised again for its own failure.
	/// </summary>
	void ipw81ai.u(int errorCode, string description) {
		if (errorHandler != null) {
			IpdaemonErrorEventArgs e = new IpdaemonErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					nsoftware.core.j2cs.ipw81s.c(this);
					try  {
						IAsyncResult result = (IAsyncResult)invoker.BeginInvoke((Delegate)errorHandler, new object[] {this, e});
						while(!result.IsCompleted){ ipw81d2.a(this, 10); }
						invoker.EndInvoke(result);
					}
					finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else { 
					errorHandler(this, e); 
				}
			}
			catch (Exception ex2) {
			ipw81ex ce = new ipw81ex(ex2, -1, "External application error: " + ex2.Message);
				obj.aa(ce);
			}
		}
	}
	/// <summary>
	/// ReadyToSend callback; carries only the connection id.
	/// </summary>
	void ipw81ai.u(string connectionId) {
		if (readyToSendHandler != null) {
			IpdaemonReadyToSendEventArgs e = new IpdaemonReadyToSendEventArgs();
			e._ConnectionId = connectionId;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					nsoftware.core.j2cs.ipw81s.c(this);
					try  {
						IAsyncResult result = (IAsyncResult)invoker.BeginInvoke((Delegate)readyToSendHandler, new object[] {this, e});
						while(!result.IsCompleted){ ipw81d2.a(this, 10); }
						invoker.EndInvoke(result);
					}
					finally {
						nsoftware.core.j2cs.ipw81s.b(this);
					}
				} else { 
					readyToSendHandler(this, e); 
				}
			}
			catch (Exception ex2) {
			ipw81ex ce = new ipw81ex(ex2, -1, "External application error: " + ex2.Message);
				if (errorHandler != null) {
					IpdaemonErrorEventArgs eventParam = new IpdaemonErrorEventArgs();
					eventParam._ErrorCode = ce.a();
					eventParam._Description = ce.b();
					errorHandler(this, eventParam);
				}
				obj.aa(ce);
			}
		}
	}

	#endregion

	/// <summary>
	/// Each get builds a new ConnectionMap from obj.dy(), so two reads return different wrapper
	/// objects.
	/// </summary>
	public ConnectionMap Connections {
		get { return new ConnectionMap(obj.dy()); }
	}

	/// <summary>
	/// Like the other properties here, the getter calls the core unwrapped, while the setter
	/// rethrows a core ipw81ex as BribeNexIpdaemonException.
	/// </summary>
	public int ConnectionBacklog {
		get {
			return obj.d3();
		}
		set {
			try { obj.cn(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public byte[] DefaultEOLB {
		get {
			return obj.dx();
		}
		set {
			// The setter clones the caller's array, so later changes to that array do not reach
			// the core; null is passed on as null.
			try { obj.ie(value == null ? (byte[])null : (byte[])value.Clone()); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public string DefaultEOL {
		get {
			// String view of the same stored value as DefaultEOLB, converted by ipw81q.a on get
			// and ipw81q.b on set.
			return nsoftware.core.j2cs.ipw81q.a(obj.dx());
		}
		set {
			try { obj.ie(nsoftware.core.j2cs.ipw81q.b(value)) ; }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	/// <summary>
	/// Passes value, offset and length to ipw81gf.cv and hands the result to the same core setter
	/// that DefaultEOLB uses.
	/// </summary>
	public void SetDefaultEOL(byte[] value, int offset, int length) {
		try { obj.ie(ipw81gf.cv(value, offset, length)) ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	public int DefaultMaxLineLength {
		get {
			return obj.dt();
		}
		set {
			try { obj.ck(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public bool DefaultSingleLineMode {
		get {
			return obj.dz();
		}
		set {
			try { obj.iz(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public int DefaultTimeout {
		get {
			return obj.dw();
		}
		set {
			try { obj.cm(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public bool KeepAlive {
		get {
			return obj.fz();
		}
		set {
			try { obj.i6(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public bool Linger {
		get {
			return obj.hl();
		}
		set {
			try { obj.je(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	/// <summary>
	/// Setting this calls obj.z; the constructor sets no starting value for it.
	/// </summary>
	public bool Listening {
		get {
			return obj.d0();
		}
		set {
			try { obj.z(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public string LocalHost {
		get {
			return obj.cf();
		}
		set {
			try { obj.ce(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	public int LocalPort {
		get {
			return obj.cd();
		}
		set {
			try { obj.cc(value); }
			catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
		}
	}

	/// <summary>
	/// "NodeID" is matched by exact, case-sensitive comparison and answered by ipw81am.p() without
	/// consulting the core; any other string goes to obj.cb.
	/// </summary>
	public string Config(string configurationString) {
		if (rtk_pass == false) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		if (configurationString == "NodeID") { return ipw81am.p(); }
		try { return obj.cb(configurationString) ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	/// <summary>
	/// Each method from here on runs the rtk step if rtk_pass is still false, then makes one core
	/// call and rethrows its ipw81ex as BribeNexIpdaemonException.
	/// </summary>
	public void Disconnect(string connectionId) {
		if (!rtk_pass) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		try { obj.g(connectionId) ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	public void DoEvents() {
		if (!rtk_pass) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		try { obj.hz() ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	public void Interrupt(string connectionId) {
		if (!rtk_pass) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		try { obj.k(connectionId) ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	/// <summary>
	/// Unlike DefaultEOLB, the byte array is passed to the core without cloning.
	/// </summary>
	public void Send(string connectionId, byte[] text) {
		if (!rtk_pass) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		try { obj.of(connectionId, text) ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	public void SendFile(string connectionId, string fileName) {
		if (!rtk_pass) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		try { obj.oo(connectionId, fileName) ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	public void SendLine(string connectionId, string text) {
		if (!rtk_pass) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		try { obj.op(connectionId, text) ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}

	public void Shutdown() {
		if (!rtk_pass) { ipw81bt.v(12, typeof(Ipdaemon), rtk); rtk_pass = true; }
		try { obj.ds() ; }
		catch (nsoftware.core.ipw81ex e) { throw new BribeNexIpdaemonException(e); }
	}
}
}

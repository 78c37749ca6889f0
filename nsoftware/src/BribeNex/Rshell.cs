/*
 * Wraps an inner ipw81gh object as a Component. Each public property and method forwards to obj
 * and turns any ipw81ex into BribeNexRshellException. Events run the other way: the explicit
 * ipw81dn members copy their arguments into event-args objects and raise the matching public
 * event, marshaling onto the InvokeThrough control's thread when one is set. A handler exception
 * is wrapped with code -1 and reported to OnError and to obj.aa. The rtk_pass flag is shared by
 * the constructor and every public method, so ipw81bt.v runs at most once per instance.
 */
using System;

namespace nsoftware.BribeNex {
    using core;
    using nsoftware.core.j2cs;
	using nsoftware.core;

	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using System.Security.Permissions;
    using System.Security.Cryptography.X509Certificates;

using System.Windows.Forms;
using System.Threading;


public class Rshell : System.ComponentModel.Component, ipw81dn {
  /// <summary>
  /// Inner object that every property, method and dispose call goes through. It stays null if the
  /// ipw81gh constructor throws an ipw81ex, because the Rshell constructor swallows that exception.
  /// </summary>
  internal ipw81gh obj;
  /// <summary>
  /// Runtime license string. It is set by the constructor or RuntimeLicense and passed to ipw81bt.v
  /// when the first public method call finds rtk_pass still false.
  /// </summary>
  private string rtk;

	// Internal backing fields for properties and events

	#region Property and Event Backing Fields

	private OnConnectedHandler  connectedHandler;
	/// <summary>
	/// Each handler field holds the combined delegate for one public event; the ipw81dn members
	/// raise an event only when its field is non-null.
	/// </summary>
	private OnConnectionStatusHandler  connectionStatusHandler;
	private OnDisconnectedHandler  disconnectedHandler;
	private OnErrorHandler  errorHandler;
	private OnStderrHandler  stderrHandler;
	private OnStdoutHandler  stdoutHandler;

	#endregion

  /// <summary>
  /// Control whose thread event handlers are marshaled onto; when it is null, handlers run on
  /// whatever thread enters the ipw81dn member.
  /// </summary>
  private System.Windows.Forms.Control invoker;

	private static object GetHttpContextBase() {
		return null;
	}
	/// <summary>
	/// GetHttpContextBase returns null, so GetHttpContext yields null on every path, including
	/// through its catch.
	/// </summary>
	private static object GetHttpContext() {
		try {
			return GetHttpContextBase();
		} catch {
			return null;
		}
	}

  /// <summary>
  /// All constructors chain to the two-argument one; this form passes neither a container nor a
  /// license string.
  /// </summary>
  public Rshell()
    : this(null, null)
  {
  }

  public Rshell(string rtk)
    : this(null, rtk)
  {
  }

	public Rshell(System.ComponentModel.IContainer container)
    : this(container, null)
  {
  }


	#pragma warning disable 414
	/// <summary>
	/// Becomes true once license handling has run for this instance and is never reset, so each
	/// public method calls ipw81bt.v only while it is still false.
	/// </summary>
	private bool rtk_pass = false;
	#pragma warning restore 414
	public Rshell(System.ComponentModel.IContainer container, string rtk)
	{
	 	// Adding the component to the container lets the container dispose it along with itself.
	 	if (container != null) {
		 	container.Add(this);
		}

		try {
			// Creates the inner object with this instance in both argument positions. It then
			// makes the calls the LocalUser, RemoteHost and RemoteUser setters use, with empty
			// strings, and the Timeout setter's call with 60. An ipw81ex from any step is
			// swallowed, so construction still succeeds.
			obj = new ipw81gh(this, this);
			obj.l("");
			obj.b6("");
			obj.k("");
			obj.a8(60);
		}
		catch (ipw81ex) {}
    // When ipw81cx.ds() is true, ipw81bt.v is skipped entirely. Otherwise a non-null rtk is stored
    // and checked at once, and a null one defers the check to the first public method call.
    if (ipw81cx.ds()) {
      rtk_pass = true;
    }
    else {
      if (rtk != null) {
        this.rtk = rtk;
	    	ipw81bt.v(21, typeof(Rshell), rtk);
	    	rtk_pass = true;
		}
	}
	}

  /// <summary>
  /// The null check covers a constructor whose ipw81gh creation threw.
  /// </summary>
  private void MyDispose() {
     if (obj != null) obj.Dispose();
  }

  public string RuntimeLicense {
    get {
      // A stored non-empty rtk is returned directly. Otherwise the value comes from ipw81bt.s and
      // is cached in rtk, and an exception there leaves rtk unchanged. A null result reads as an
      // empty string.
      if (rtk != null && (rtk.Length > 0)) return rtk; else {
         try {
       int i = 0;
     rtk = ipw81bt.s(21, typeof(Rshell), ref i);
    } catch (Exception) {}
    return (rtk == null ? "" : rtk);
      }
    }
    set {
      // Null or empty values leave rtk unchanged. A value of "-" is non-empty, so it is stored
      // first and then cleared to null by the next line; the next get then asks ipw81bt.s again.
      if (value != null && (value.Length > 0)) rtk = value;
      if (value == "-") rtk = null;
	  }
  }


	/// <summary>
	/// obj is disposed inside try so that the base Component disposal in finally runs even if
	/// obj.Dispose throws.
	/// </summary>
	protected override void Dispose(bool disposing) {
		try {
      MyDispose();
    }
		finally {
			base.Dispose(disposing);
		}
	}

	// IDE Methods

	public string About {
		get {
			return "IP*Works! V8 [Build 4415]";
		}
	// The setter discards the value, so About always reads the same text.
	set {}
	}

	/// <summary>
	/// Raises OnConnected. The handler runs directly, or through invoker when the current thread is
	/// not the control's. In that case BeginInvoke queues it, the loop calls ipw81d2.a(this, 10)
	/// until it completes, and EndInvoke rethrows any handler exception here. ipw81s.b sits in
	/// finally so it follows ipw81s.c even if the wait fails.
	/// </summary>
	void ipw81dn.b3(int statusCode, string description) // handles event OnConnected
	{
	  if (connectedHandler != null) {
	    RshellConnectedEventArgs e = new RshellConnectedEventArgs();
	    e._StatusCode = statusCode;
	    e._Description = description;
      try {
      if ((invoker != null) && invoker.InvokeRequired) {
        ipw81s.c(this);
        try {
          IAsyncResult iar = invoker.BeginInvoke(connectedHandler, new object[] {this, e});
          while (!iar.IsCompleted) ipw81d2.a(this, 10);
          invoker.EndInvoke(iar);
        }
        finally {
          ipw81s.b(this);
        }
      }
      else  connectedHandler(this, e);
      }
	    catch (Exception e2) {
		    // A handler exception becomes an ipw81ex with code -1 and the message prefixed.
		    // OnError gets ex.a() and ex.b(), called directly and not through invoker, and then
		    // the exception is passed to obj.aa.
		    ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
		    if (errorHandler != null) {
		      RshellErrorEventArgs ee = new RshellErrorEventArgs();
		      ee._ErrorCode = ex.a();
		      ee._Description = ex.b();
		      errorHandler(this, ee);
		    }
        obj.aa(ex);
	    }
	  }
	}

	/// <summary>
	/// Follows the same dispatch as the OnConnected callback, adding the connection event name;
	/// this b3 overload is told apart by its three parameters.
	/// </summary>
	void ipw81dn.b3(string connectionEvent, int statusCode, string description) // handles event OnConnectionStatus
	{
	  if (connectionStatusHandler != null) {
	    RshellConnectionStatusEventArgs e = new RshellConnectionStatusEventArgs();
	    e._ConnectionEvent = connectionEvent;
	    e._StatusCode = statusCode;
	    e._Description = description;
      try {
      if ((invoker != null) && invoker.InvokeRequired) {
        ipw81s.c(this);
        try {
          IAsyncResult iar = invoker.BeginInvoke(connectionStatusHandler, new object[] {this, e});
          while (!iar.IsCompleted) ipw81d2.a(this, 10);
          invoker.EndInvoke(iar);
        }
        finally {
          ipw81s.b(this);
        }
      }
      else  connectionStatusHandler(this, e);
      }
	    catch (Exception e2) {
		    ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
		    if (errorHandler != null) {
		      RshellErrorEventArgs ee = new RshellErrorEventArgs();
		      ee._ErrorCode = ex.a();
		      ee._Description = ex.b();
		      errorHandler(this, ee);
		    }
        obj.aa(ex);
	    }
	  }
	}

	/// <summary>
	/// Follows the same dispatch pattern, raising OnDisconnected.
	/// </summary>
	void ipw81dn.b4(int statusCode, string description) // handles event OnDisconnected
	{
	  if (disconnectedHandler != null) {
	    RshellDisconnectedEventArgs e = new RshellDisconnectedEventArgs();
	    e._StatusCode = statusCode;
	    e._Description = description;
      try {
      if ((invoker != null) && invoker.InvokeRequired) {
        ipw81s.c(this);
        try {
          IAsyncResult iar = invoker.BeginInvoke(disconnectedHandler, new object[] {this, e});
          while (!iar.IsCompleted) ipw81d2.a(this, 10);
          invoker.EndInvoke(iar);
        }
        finally {
          ipw81s.b(this);
        }
      }
      else  disconnectedHandler(this, e);
      }
	    catch (Exception e2) {
		    ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
		    if (errorHandler != null) {
		      RshellErrorEventArgs ee = new RshellErrorEventArgs();
		      ee._ErrorCode = ex.a();
		      ee._Description = ex.b();
		      errorHandler(this, ee);
		    }
        obj.aa(ex);
	    }
	  }
	}

	/// <summary>
	/// Raises OnError by the same path. If the error handler itself throws, the wrapped exception
	/// goes only to obj.aa and is not raised to OnError again.
	/// </summary>
	void ipw81dn.b5(int errorCode, string description) // handles event OnError
	{
	  if (errorHandler != null) {
	    RshellErrorEventArgs e = new RshellErrorEventArgs();
	    e._ErrorCode = errorCode;
	    e._Description = description;
      try {
      if ((invoker != null) && invoker.InvokeRequired) {
        ipw81s.c(this);
        try {
          IAsyncResult iar = invoker.BeginInvoke(errorHandler, new object[] {this, e});
          while (!iar.IsCompleted) ipw81d2.a(this, 10);
          invoker.EndInvoke(iar);
        }
        finally {
          ipw81s.b(this);
        }
      }
      else  errorHandler(this, e);
      }
	    catch (Exception e2) {
		    ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
        obj.aa(ex);
	    }
	  }
	}

	/// <summary>
	/// Stderr data arrives as bytes. The args object keeps a reference to the same array without
	/// copying it, and the EOL flag is passed alongside.
	/// </summary>
	void ipw81dn.b3(Byte[] text, bool EOL) // handles event OnStderr
	{
	  if (stderrHandler != null) {
	    RshellStderrEventArgs e = new RshellStderrEventArgs();
	    e._TextB = text;
	    e._EOL = EOL;
      try {
      if ((invoker != null) && invoker.InvokeRequired) {
        ipw81s.c(this);
        try {
          IAsyncResult iar = invoker.BeginInvoke(stderrHandler, new object[] {this, e});
          while (!iar.IsCompleted) ipw81d2.a(this, 10);
          invoker.EndInvoke(iar);
        }
        finally {
          ipw81s.b(this);
        }
      }
      else  stderrHandler(this, e);
      }
	    catch (Exception e2) {
		    ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
		    if (errorHandler != null) {
		      RshellErrorEventArgs ee = new RshellErrorEventArgs();
		      ee._ErrorCode = ex.a();
		      ee._Description = ex.b();
		      errorHandler(this, ee);
		    }
        obj.aa(ex);
	    }
	  }
	}

	/// <summary>
	/// Works like the stderr callback but raises OnStdout; this b4 overload differs from the
	/// OnDisconnected one by its parameter types.
	/// </summary>
	void ipw81dn.b4(Byte[] text, bool EOL) // handles event OnStdout
	{
	  if (stdoutHandler != null) {
	    RshellStdoutEventArgs e = new RshellStdoutEventArgs();
	    e._TextB = text;
	    e._EOL = EOL;
      try {
      if ((invoker != null) && invoker.InvokeRequired) {
        ipw81s.c(this);
        try {
          IAsyncResult iar = invoker.BeginInvoke(stdoutHandler, new object[] {this, e});
          while (!iar.IsCompleted) ipw81d2.a(this, 10);
          invoker.EndInvoke(iar);
        }
        finally {
          ipw81s.b(this);
        }
      }
      else  stdoutHandler(this, e);
      }
	    catch (Exception e2) {
		    ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
		    if (errorHandler != null) {
		      RshellErrorEventArgs ee = new RshellErrorEventArgs();
		      ee._ErrorCode = ex.a();
		      ee._Description = ex.b();
		      errorHandler(this, ee);
		    }
        obj.aa(ex);
	    }
	  }
	}

	// Component Methods

  public event OnConnectedHandler OnConnected {
    // Synchronized accessors lock this instance, so concurrent add and remove calls don't lose
    // each other's delegates during the read-modify-write of the field.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { connectedHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { connectedHandler -= value; }
  }

  public event OnConnectionStatusHandler OnConnectionStatus {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { connectionStatusHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { connectionStatusHandler -= value; }
  }

  public event OnDisconnectedHandler OnDisconnected {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { disconnectedHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { disconnectedHandler -= value; }
  }

  public event OnErrorHandler OnError {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { errorHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { errorHandler -= value; }
  }

  public event OnStderrHandler OnStderr {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { stderrHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { stderrHandler -= value; }
  }

  public event OnStdoutHandler OnStdout {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { stdoutHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { stdoutHandler -= value; }
  }

  /// <summary>
  /// Setting a control routes every event raised through the ipw81dn members onto that control's
  /// thread whenever the caller is elsewhere; null turns this off.
  /// </summary>
  public System.Windows.Forms.Control InvokeThrough {
		get { return invoker; }
		set { invoker = value; }
  }

  /// <summary>
  /// Stored and read through obj; this class never locks on the value itself.
  /// </summary>
  public object SyncRoot {
    get { return obj.h3(); }
    set { obj.j(value); }
  }


	public Firewall Firewall {
		// Each read wraps obj's current value in a new Firewall object, and a null value gives
		// null.
		get { ipw81dz val = obj.hk(); return val == null ? null : new Firewall(val); }
		set { 
			try {
				// The setter hands over the unwrapped inner object, and null is passed on as null.
				obj.a(value == null ? null : value.Unwrap());
			}
			catch (ipw81ex ex) {
				throw new BribeNexRshellException(ex);
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeFirewall() {
		return !(Firewall == null);
	}

  /* 		Public Properties		 */

  public int BytesSent {
    get { return obj.g9(); }
  }

  public string Command {
    get { return obj.d8(); }
    set {
      try {
      obj.p( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public bool Connected {
    get { return obj.g7(); }
    set {
      try {
      obj.i4( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public bool EOF {
    get { return obj.d0(); }
  }

  public byte[] EOLB {
    get { return obj.hd(); }
    set {
      try {
      // The array is cloned before it is passed on, so later edits to the caller's array don't
      // change the stored value; null stays null.
      obj.@in( (value == null) ? (Byte[]) null : (Byte[])value.Clone());
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public string EOL {
    // String view of the same bytes EOLB uses, converted with ipw81q.a on read and ipw81q.b on
    // write.
    get { return ipw81q.a(obj.hd()); }
    set {
      try {
      obj.@in( ipw81q.b(value));
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public void SetEOL(byte[] value, int offset, int length) {
    try {
    // Passes value, offset and length to ipw81gf.cv and stores the result through the same call
    // the EOLB setter uses.
    obj.@in( ipw81gf.cv(value, offset, length));
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  /// <summary>
  /// Counterpart of EOLB that is kept as a separate value through obj.@if, with the same cloning
  /// and null rule.
  /// </summary>
  public byte[] ErrEOLB {
    get { return obj.d6(); }
    set {
      try {
      obj.@if( (value == null) ? (Byte[]) null : (Byte[])value.Clone());
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public string ErrEOL {
    get { return ipw81q.a(obj.d6()); }
    set {
      try {
      obj.@if( ipw81q.b(value));
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public void SetErrEOL(byte[] value, int offset, int length) {
    try {
    obj.@if( ipw81gf.cv(value, offset, length));
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  public string ErrorMessage {
    get { return obj.eb(); }
  }

  public string LocalHost {
    get { return obj.cf(); }
    set {
      try {
      obj.ce( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public int LocalPort {
    get { return obj.cd(); }
    set {
      try {
      obj.cc( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public string LocalUser {
    get { return obj.dt(); }
    set {
      try {
      // This is the same inner call the constructor makes with an empty string, so a new instance
      // starts with that value unless the call failed.
      obj.l( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public string RemoteHost {
    get { return obj.hf(); }
    set {
      try {
      // The constructor also sets this to an empty string through the same call.
      obj.b6( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public int RemotePort {
    get { return obj.hh(); }
    set {
      try {
      obj.c9( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public string RemoteUser {
    get { return obj.ds(); }
    set {
      try {
      // The constructor also sets this to an empty string through the same call.
      obj.k( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public byte[] StderrB {
    get { return obj.d3(); }
  }

  public string Stderr {
    get { return ipw81q.a(obj.d3()); }
  }

  public byte[] StdinB {
    // In effect write-only: the getter always returns a new empty array, whatever was set.
    get { return new Byte[]{}; }
    set {
      try {
      obj.ie( (value == null) ? (Byte[]) null : (Byte[])value.Clone());
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public string Stdin {
    // Reads always give an empty string, whatever was written.
    get { return ""; }
    set {
      try {
      obj.ie( ipw81q.b(value));
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  public void SetStdin(byte[] value, int offset, int length) {
    try {
    // Goes to the same obj.ie as Stdin and StdinB, with the input passed through ipw81gf.cv first.
    obj.ie( ipw81gf.cv(value, offset, length));
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  public byte[] StdoutB {
    get { return obj.ea(); }
  }

  public string Stdout {
    // Converts StdoutB through ipw81q.a on every read, as Stderr does with StderrB.
    get { return ipw81q.a(obj.ea()); }
  }

  public int Timeout {
    get { return obj.hv(); }
    set {
      try {
      // The constructor starts this at 60 through the same call.
      obj.a8( value);
		    }
      catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
    }
  }

  /* 		Public Methods		 */

  public string Config(string configurationString) {
    // Each public method opens with this step. It runs ipw81bt.v with whatever rtk holds, possibly
    // null, if the constructor did not already set rtk_pass.
    if (!rtk_pass) {
      ipw81bt.v(21, typeof(Rshell), rtk);
      rtk_pass = true;
    }
    // NodeID is answered by ipw81am.p() without reaching obj, though only after the license step;
    // every other string goes to obj.cb.
    if (configurationString == "NodeID") return ipw81am.p();
    try {
      return obj.cb( configurationString);
    }
    catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  public void Disconnect() {
    if (!rtk_pass) {
      ipw81bt.v(21, typeof(Rshell), rtk);
      rtk_pass = true;
    }
    try {
      obj.eq();
    }
    catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  public void DoEvents() {
    if (!rtk_pass) {
      ipw81bt.v(21, typeof(Rshell), rtk);
      rtk_pass = true;
    }
    try {
      obj.hz();
    }
    catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  public void Execute(string command) {
    if (!rtk_pass) {
      ipw81bt.v(21, typeof(Rshell), rtk);
      rtk_pass = true;
    }
    try {
      // The command is passed to obj.r directly, separate from the Command property, which uses
      // obj.p.
      obj.r( command);
    }
    catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  public void Interrupt() {
    if (!rtk_pass) {
      ipw81bt.v(21, typeof(Rshell), rtk);
      rtk_pass = true;
    }
    try {
      obj.c4();
    }
    catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  public void Send(byte[] text) {
    if (!rtk_pass) {
      ipw81bt.v(21, typeof(Rshell), rtk);
      rtk_pass = true;
    }
    try {
      // Unlike the Stdin setters, this passes the caller's array to obj.ii without cloning it.
      obj.ii( text);
    }
    catch (ipw81ex ex) {
			throw new BribeNexRshellException(ex);
		    }
  }

  /* 		Event Handler Delegates		 */

  public delegate void OnConnectedHandler(object sender, RshellConnectedEventArgs e);
  /// <summary>
  /// Each delegate takes a sender and one args type; the ipw81dn members always pass this Rshell as
  /// the sender.
  /// </summary>
  public delegate void OnConnectionStatusHandler(object sender, RshellConnectionStatusEventArgs e);
  public delegate void OnDisconnectedHandler(object sender, RshellDisconnectedEventArgs e);
  public delegate void OnErrorHandler(object sender, RshellErrorEventArgs e);
  public delegate void OnStderrHandler(object sender, RshellStderrEventArgs e);
  public delegate void OnStdoutHandler(object sender, RshellStdoutEventArgs e);

}
}

/*
 * Wraps an internal ipw81eq object, obj, as a Windows Forms Component named Ipport, and declares
 * the exception and event-argument classes for Ipport and for a Json family of events. Property
 * setters and the methods forward to obj and rethrow its ipw81ex failures as
 * BribeNexIpportException. Config and every method after it first run CheckLicense. Ipport also
 * implements ipw81eg: its callbacks fill an event-args object and call the subscribed delegate,
 * going through the InvokeThrough control when that control reports InvokeRequired. An exception
 * from a handler is wrapped with code -1, may be reported through OnError, and is passed to
 * obj.aa.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
public class Ipport : Component, ipw81eg {
  /// <summary>
  /// Every property and method below reads or writes its state through this object, so it must
  /// exist before any member is used.
  /// </summary>
  internal ipw81eq obj;
  /// <summary>
  /// Cached runtime license string; null until it is passed to the constructor, set through
  /// RuntimeLicense, or fetched by the RuntimeLicense getter.
  /// </summary>
  private string rtk;
  /// <summary>
  /// Once true, CheckLicense does nothing, so ipw81bt.v runs at most once per instance after this
  /// flag is set.
  /// </summary>
  private bool rtk_pass = false;
  private OnConnectedHandler connectedHandler;
  private OnConnectionStatusHandler connectionStatusHandler;
  private OnDataInHandler dataInHandler;
  private OnDisconnectedHandler disconnectedHandler;
  private OnErrorHandler errorHandler;
  private OnReadyToSendHandler readyToSendHandler;
  /// <summary>
  /// Optional control used to move event handler calls onto its thread; null means handlers run on
  /// whatever thread raises the callback.
  /// </summary>
  private Control invoker;

  public delegate void OnConnectedHandler(object sender, IpportConnectedEventArgs e);
  public delegate void OnConnectionStatusHandler(object sender, IpportConnectionStatusEventArgs e);
  public delegate void OnDataInHandler(object sender, IpportDataInEventArgs e);
  public delegate void OnDisconnectedHandler(object sender, IpportDisconnectedEventArgs e);
  public delegate void OnErrorHandler(object sender, IpportErrorEventArgs e);
  public delegate void OnReadyToSendHandler(object sender, IpportReadyToSendEventArgs e);

  public Ipport() : this((IContainer)null, (string)null) { }

  public Ipport(string rtk) : this((IContainer)null, rtk) { }

  public Ipport(IContainer container) : this(container, (string)null) { }

  /// <summary>
  /// Registers with the container when one is given, then sets the starting values on obj: empty
  /// EOL, KeepAlive false, Linger true, LocalPort 0, RemoteHost empty, RemotePort 0 and Timeout 0.
  /// These mappings follow from the property setters further down.
  /// </summary>
  public Ipport(IContainer container, string rtk) {
    if (container != null) {
      container.Add(this);
    }
    try {
      obj = new ipw81eq(this, this);
      obj.@in(new byte[0]);
      obj.i6(false);
      obj.je(true);
      obj.cc(0);
      obj.b6("");
      obj.c9(0);
      obj.a8(0);
    } catch (ipw81ex) {
    }
    // If ipw81cx.ds() reports true, no license call is made at all. Otherwise a non-null rtk is
    // checked here with ipw81bt.v. When rtk is null, the check is left to CheckLicense on the
    // first method call.
    if (ipw81cx.ds()) {
      rtk_pass = true;
    } else if (rtk != null) {
      this.rtk = rtk;
      ipw81bt.v(11, typeof(Ipport), rtk);
      rtk_pass = true;
    }
  }

  private void MyDispose() {
    if (obj != null) obj.Dispose();
  }

  /// <summary>
  /// Disposes obj in a try block, so base.Dispose still runs when obj.Dispose throws.
  /// </summary>
  protected override void Dispose(bool disposing) {
    try {
      MyDispose();
    } finally {
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Called at the start of Config and every method after it, but not by property setters. It
  /// passes whatever rtk holds at that moment, which may be null.
  /// </summary>
  private void CheckLicense() {
    if (!rtk_pass) {
      ipw81bt.v(11, typeof(Ipport), rtk);
      rtk_pass = true;
    }
  }

  public string RuntimeLicense {
    get {
      // A non-empty cached value is returned without calling ipw81bt.s again.
      if (rtk != null && rtk.Length > 0) return rtk;
      try {
        int unused = 0;
        // The value ipw81bt.s returns is cached in rtk. The ref argument's output is discarded,
        // and any exception leaves rtk as it was.
        rtk = ipw81bt.s(11, typeof(Ipport), ref unused);
      } catch (Exception) {
      }
      // Never returns null: a missing value comes back as an empty string.
      return rtk == null ? "" : rtk;
    }
    set {
      // Null or empty values are ignored and leave the current license in place. For example,
      // assigning "-" first stores "-" and then the next line clears it to null, so the getter
      // will fetch it again.
      if (value != null && value.Length > 0) rtk = value;
      if (value == "-") rtk = null;
    }
  }

  public string About {
    get { return "IP*Works! V8 [Build 4415]"; }
    set { }
  }

  /// <summary>
  /// Synchronized accessors on an instance member lock the Ipport object itself, so subscribing and
  /// unsubscribing from several threads do not lose delegates. The same holds for the five events
  /// below.
  /// </summary>
  public event OnConnectedHandler OnConnected {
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

  public event OnDataInHandler OnDataIn {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { dataInHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { dataInHandler -= value; }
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

  public event OnReadyToSendHandler OnReadyToSend {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { readyToSendHandler += value; }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { readyToSendHandler -= value; }
  }

  public Control InvokeThrough {
    get { return invoker; }
    set { invoker = value; }
  }

  /// <summary>
  /// Passed straight to obj, so the lock object lives inside obj and not in this class.
  /// </summary>
  public object SyncRoot {
    get { return obj.h3(); }
    set { obj.j(value); }
  }

  /// <summary>
  /// Only marshals when a control is set and the caller is on a thread other than the control's.
  /// </summary>
  private bool MustInvokeThroughControl() {
    return invoker != null && invoker.InvokeRequired;
  }

  /// <summary>
  /// Posts the handler to the control's thread with BeginInvoke and then waits, calling ipw81d2.a
  /// on each pass until the call completes. The ipw81s.c and ipw81s.b calls are paired in
  /// try/finally, so b runs even when BeginInvoke or EndInvoke throws.
  /// </summary>
  private void InvokeThroughControl(Delegate handler, EventArgs e) {
    ipw81s.c(this);
    try {
      IAsyncResult result = invoker.BeginInvoke(handler, new object[] { this, e });
      while (!result.IsCompleted) {
        ipw81d2.a(this, 10);
      }
      invoker.EndInvoke(result);
    } finally {
      ipw81s.b(this);
    }
  }

  /// <summary>
  /// Wraps the handler's exception with error code -1 and the message prefixed by "External
  /// application error: ". The OnError step is skipped when raiseErrorEvent is false or nobody has
  /// subscribed. The wrapped error always reaches obj.aa.
  /// </summary>
  private void ReportHandlerFailure(Exception ex, bool raiseErrorEvent) {
    ipw81ex error = new ipw81ex(ex, -1, "External application error: " + ex.Message);
    if (raiseErrorEvent && errorHandler != null) {
      IpportErrorEventArgs args = new IpportErrorEventArgs();
      args._ErrorCode = error.a();
      args._Description = error.b();
      errorHandler(this, args);
    }
    obj.aa(error);
  }

  /// <summary>
  /// The ipw81eg callbacks differ only by name and parameter list. cp(int, string) feeds
  /// OnConnected, cp(string, int, string) OnConnectionStatus, cp(byte[], bool) OnDataIn, cq
  /// OnDisconnected, cr OnError and the parameterless cp OnReadyToSend. Each one returns at once
  /// when no handler is subscribed, so no event-args object is built.
  /// </summary>
  void ipw81eg.cp(int statusCode, string description) {
    if (connectedHandler == null) return;
    IpportConnectedEventArgs e = new IpportConnectedEventArgs();
    e._StatusCode = statusCode;
    e._Description = description;
    try {
      if (MustInvokeThroughControl()) InvokeThroughControl(connectedHandler, e);
      else connectedHandler(this, e);
    } catch (Exception ex) {
      ReportHandlerFailure(ex, true);
    }
  }

  void ipw81eg.cp(string connectionEvent, int statusCode, string description) {
    if (connectionStatusHandler == null) return;
    IpportConnectionStatusEventArgs e = new IpportConnectionStatusEventArgs();
    e._ConnectionEvent = connectionEvent;
    e._StatusCode = statusCode;
    e._Description = description;
    try {
      if (MustInvokeThroughControl()) InvokeThroughControl(connectionStatusHandler, e);
      else connectionStatusHandler(this, e);
    } catch (Exception ex) {
      ReportHandlerFailure(ex, true);
    }
  }

  void ipw81eg.cp(byte[] text, bool EOL) {
    if (dataInHandler == null) return;
    IpportDataInEventArgs e = new IpportDataInEventArgs();
    // The received buffer is stored without copying, so the handler sees the same array the caller
    // passed in.
    e._TextB = text;
    e._EOL = EOL;
    try {
      if (MustInvokeThroughControl()) InvokeThroughControl(dataInHandler, e);
      else dataInHandler(this, e);
    } catch (Exception ex) {
      ReportHandlerFailure(ex, true);
    }
  }

  void ipw81eg.cq(int statusCode, string description) {
    if (disconnectedHandler == null) return;
    IpportDisconnectedEventArgs e = new IpportDisconnectedEventArgs();
    e._StatusCode = statusCode;
    e._Description = description;
    try {
      if (MustInvokeThroughControl()) InvokeThroughControl(disconnectedHandler, e);
      else disconnectedHandler(this, e);
    } catch (Exception ex) {
      ReportHandlerFailure(ex, true);
    }
  }

  void ipw81eg.cr(int errorCode, string description) {
    if (errorHandler == null) return;
    IpportErrorEventArgs e = new IpportErrorEventArgs();
    e._ErrorCode = errorCode;
    e._Description = description;
    try {
      if (MustInvokeThroughControl()) InvokeThroughControl(errorHandler, e);
      else errorHandler(this, e);
    } catch (Exception ex) {
      // Passes false so that a failing OnError handler is not called a second time for its own
      // exception.
      ReportHandlerFailure(ex, false);
    }
  }

  void ipw81eg.cp() {
    if (readyToSendHandler == null) return;
    IpportReadyToSendEventArgs e = new IpportReadyToSendEventArgs();
    try {
      if (MustInvokeThroughControl()) InvokeThroughControl(readyToSendHandler, e);
      else readyToSendHandler(this, e);
    } catch (Exception ex) {
      ReportHandlerFailure(ex, true);
    }
  }

  public Firewall Firewall {
    get {
      ipw81dz firewall = obj.hk();
      // Builds a new Firewall wrapper on each read, so two reads never return the same reference.
      // A null from obj stays null.
      return firewall != null ? new Firewall(firewall) : null;
    }
    set {
      try {
        // Hands obj the object unwrapped from Firewall; assigning null passes null through.
        obj.a(value != null ? value.Unwrap() : null);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  /// <summary>
  /// Follows the Windows Forms designer's ShouldSerialize naming pattern: Firewall is written out
  /// only when it is non-null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  private bool ShouldSerializeFirewall() {
    return this.Firewall != null;
  }

  public bool AcceptData {
    get { return obj.g0(); }
    set {
      try {
        obj.i5(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public int BytesSent {
    get { return obj.g9(); }
  }

  public bool Connected {
    get { return obj.g7(); }
    set {
      try {
        obj.i4(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public byte[] DataToSendB {
    // The getter never reflects what was set: it returns a new empty array, and the string form
    // below returns an empty string.
    get { return new byte[0]; }
    set {
      try {
        // Clones the caller's array, so later changes to it do not alter the data handed to obj.
        obj.im(value != null ? (byte[])value.Clone() : null);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public string DataToSend {
    get { return ""; }
    set {
      try {
        // The string is turned into bytes by ipw81q.b before it reaches the same im call that the
        // byte form uses.
        obj.im(ipw81q.b(value));
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  /// <summary>
  /// Takes length bytes of value starting at offset, cut out by ipw81gf.cv, without requiring a
  /// separate copy from the caller.
  /// </summary>
  public void SetDataToSend(byte[] value, int offset, int length) {
    try {
      obj.im(ipw81gf.cv(value, offset, length));
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public byte[] EOLB {
    get { return obj.hd(); }
    set {
      try {
        // Cloned for the same reason as DataToSendB. The getter returns obj.hd() directly.
        obj.@in(value != null ? (byte[])value.Clone() : null);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public string EOL {
    // Turns the stored bytes back into text with ipw81q.a, so EOL and EOLB are two views of one
    // value.
    get { return ipw81q.a(obj.hd()); }
    set {
      try {
        obj.@in(ipw81q.b(value));
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public void SetEOL(byte[] value, int offset, int length) {
    try {
      obj.@in(ipw81gf.cv(value, offset, length));
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public bool KeepAlive {
    get { return obj.fz(); }
    set {
      try {
        obj.i6(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public bool Linger {
    get { return obj.hl(); }
    set {
      try {
        obj.je(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public string LocalHost {
    get { return obj.cf(); }
    set {
      try {
        obj.ce(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public int LocalPort {
    get { return obj.cd(); }
    set {
      try {
        obj.cc(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public string RemoteHost {
    get { return obj.hf(); }
    set {
      try {
        obj.b6(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public int RemotePort {
    get { return obj.hh(); }
    set {
      try {
        obj.c9(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public bool SingleLineMode {
    get { return obj.g3(); }
    set {
      try {
        obj.jg(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  public int Timeout {
    get { return obj.hv(); }
    set {
      try {
        obj.a8(value);
      } catch (ipw81ex e) {
        throw new BribeNexIpportException(e);
      }
    }
  }

  /// <summary>
  /// "NodeID" is answered by ipw81am.p() without consulting obj. Every other string goes to obj.cb,
  /// and its failures are rethrown as BribeNexIpportException.
  /// </summary>
  public string Config(string configurationString) {
    CheckLicense();
    if (configurationString == "NodeID") {
      return ipw81am.p();
    }
    try {
      return obj.cb(configurationString);
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void Connect(string host, int port) {
    CheckLicense();
    try {
      obj.ch(host, port);
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void Disconnect() {
    CheckLicense();
    try {
      obj.eq();
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void DoEvents() {
    CheckLicense();
    try {
      obj.hz();
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public string GetLine() {
    CheckLicense();
    try {
      return obj.g8();
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void Interrupt() {
    CheckLicense();
    try {
      obj.c4();
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void ReceiveStream(Stream downloadStream) {
    CheckLicense();
    try {
      // The Stream is adapted by ipw81n.i before obj uses it; SendStream wraps its argument the
      // same way.
      obj.dh(ipw81n.i(downloadStream));
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void Send(byte[] text) {
    CheckLicense();
    try {
      obj.ii(text);
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void SendFile(string fileName) {
    CheckLicense();
    try {
      obj.b7(fileName);
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void SendLine(string text) {
    CheckLicense();
    try {
      obj.b8(text);
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }

  public void SendStream(Stream uploadStream) {
    CheckLicense();
    try {
      obj.di(ipw81n.i(uploadStream));
    } catch (ipw81ex e) {
      throw new BribeNexIpportException(e);
    }
  }
}

/// <summary>
/// Public exception for Ipport failures. The internal constructor lets Ipport rethrow an ipw81ex
/// without exposing that type.
/// </summary>
public class BribeNexIpportException : BribeNexException {
  
  public BribeNexIpportException() {
		
  }
	
  public BribeNexIpportException(string msg) : base(msg) {
		
  }
	
  public BribeNexIpportException(string msg, Exception e) : base(msg, e) {
  }
	
  internal BribeNexIpportException(ipw81ex e) : base(e) { }
}

/// <summary>
/// The underscore fields are internal so Ipport can fill them; outside code gets read-only
/// properties. The other event-args classes follow the same pattern.
/// </summary>
public class IpportConnectedEventArgs : System.EventArgs {
	
  internal int _StatusCode = 0;
  public int StatusCode { get { return _StatusCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

public class IpportConnectionStatusEventArgs : System.EventArgs {
	
  internal string _ConnectionEvent = null;
  public string ConnectionEvent { get { return _ConnectionEvent; } }

  internal int _StatusCode = 0;
  public int StatusCode { get { return _StatusCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

public class IpportDataInEventArgs : System.EventArgs {
	
  internal byte[] _TextB = null;
  public byte[] TextB { get { return _TextB; } }
  /// <summary>
  /// Decodes TextB with ipw81q.a on every read, so reading TextB is cheaper when raw bytes are all
  /// that is needed.
  /// </summary>
  public string Text { get { return ipw81q.a(TextB); } }

  internal bool _EOL = false;
  public bool EOL { get { return _EOL; } }
}

public class IpportDisconnectedEventArgs : System.EventArgs {
	
  internal int _StatusCode = 0;
  public int StatusCode { get { return _StatusCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

public class IpportErrorEventArgs : System.EventArgs {
	
  internal int _ErrorCode = 0;
  public int ErrorCode { get { return _ErrorCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

/// <summary>
/// Has no members because the ready-to-send event carries no data.
/// </summary>
public class IpportReadyToSendEventArgs : System.EventArgs {
}

/// <summary>
/// Mirrors BribeNexIpportException for the Json family, including an internal constructor that
/// wraps ipw81ex.
/// </summary>
public class BribeNexJsonException : BribeNexException {
  
  public BribeNexJsonException() {
		
  }
	
  public BribeNexJsonException(string msg) : base(msg) {
		
  }
	
  public BribeNexJsonException(string msg, Exception e) : base(msg, e) {
  }
	
  internal BribeNexJsonException(ipw81ex e) : base(e) { }
}

public class JsonCharactersEventArgs : System.EventArgs {
	
  internal byte[] _TextB = null;
  public byte[] TextB { get { return _TextB; } }
  /// <summary>
  /// Decoded from TextB on each access, the same way as IpportDataInEventArgs.Text.
  /// </summary>
  public string Text { get { return ipw81q.a(TextB); } }
}

public class JsonConnectedEventArgs : System.EventArgs {
	
  internal int _StatusCode = 0;
  public int StatusCode { get { return _StatusCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

public class JsonConnectionStatusEventArgs : System.EventArgs {
	
  internal string _ConnectionEvent = null;
  public string ConnectionEvent { get { return _ConnectionEvent; } }

  internal int _StatusCode = 0;
  public int StatusCode { get { return _StatusCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

public class JsonDisconnectedEventArgs : System.EventArgs {
	
  internal int _StatusCode = 0;
  public int StatusCode { get { return _StatusCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

public class JsonEndElementEventArgs : System.EventArgs {
	
  internal string _Element = null;
  public string Element { get { return _Element; } }
}

public class JsonErrorEventArgs : System.EventArgs {
	
  internal int _ErrorCode = 0;
  public int ErrorCode { get { return _ErrorCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

public class JsonHeaderEventArgs : System.EventArgs {
	
  internal string _Field = null;
  public string Field { get { return _Field; } }

  internal string _Value = null;
  public string Value { get { return _Value; } }
}

public class JsonIgnorableWhitespaceEventArgs : System.EventArgs {
	
  internal string _Text = null;
  public string Text { get { return _Text; } }
}

public class JsonRedirectEventArgs : System.EventArgs {
	
  internal string _Location = null;
  public string Location { get { return _Location; } }

  internal bool _Accept = false;
  /// <summary>
  /// Unlike the other fields here, Accept has a public setter, so a handler can change it and the
  /// code raising the event can read the new value afterwards.
  /// </summary>
  public bool Accept { get { return _Accept; } set { _Accept=value; } }
}

public class JsonSetCookieEventArgs : System.EventArgs {
	
  internal string _Name = null;
  public string Name { get { return _Name; } }

  internal string _Value = null;
  public string Value { get { return _Value; } }

  internal string _Expires = null;
  public string Expires { get { return _Expires; } }

  internal string _Domain = null;
  public string Domain { get { return _Domain; } }

  internal string _Path = null;
  public string Path { get { return _Path; } }

  internal bool _Secure = false;
  /// <summary>
  /// Defaults to false when not set by whoever fills this object.
  /// </summary>
  public bool Secure { get { return _Secure; } }
}

public class JsonStartElementEventArgs : System.EventArgs {
	
  internal string _Element = null;
  public string Element { get { return _Element; } }
}

public class JsonStatusEventArgs : System.EventArgs {
	
  /// <summary>
  /// Unset string fields stay null, while StatusCode defaults to 0.
  /// </summary>
  internal string _HTTPVersion = null;
  public string HTTPVersion { get { return _HTTPVersion; } }

  internal int _StatusCode = 0;
  public int StatusCode { get { return _StatusCode; } }

  internal string _Description = null;
  public string Description { get { return _Description; } }
}

}

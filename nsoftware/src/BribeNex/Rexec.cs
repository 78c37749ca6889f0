/*
 * Rexec is a component whose state lives entirely in the internal obj, which the constructor
 * creates with this instance passed twice. Properties forward to obj, and any ipw81ex from a
 * setter or method comes back as a BribeNexRexecException. The explicit ipw81f3 methods build
 * event args and raise the public events. They use the InvokeThrough control's thread when that
 * control needs it, and they send handler exceptions to OnError and then to obj.aa. Each public
 * method first runs the one-time rtk step if the constructor left rtk_pass false.
 */
namespace nsoftware.BribeNex{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.CompilerServices;

  using nsoftware.core;
  using nsoftware.core.j2cs;

  public class Rexec : Component, ipw81f3 {

    /// <summary>
    /// Returns null unconditionally; GetHttpContext wraps it and also maps any exception to null,
    /// so both yield null.
    /// </summary>
    static object GetHttpContextBase() { return null; }
    
    static object GetHttpContext() {
    	try {
	    	return GetHttpContextBase();
    	} catch {
    		return null;
    	}
    }

    /// <summary>
    /// Each shorter constructor chains to the (container, rtk) constructor and passes null for
    /// whatever argument it lacks.
    /// </summary>
    public Rexec() : this((IContainer)null, (String)null) {}

    public Rexec(String rtk) : this((IContainer)null, rtk) {}

    public Rexec(IContainer container) : this(container, (String)null) {}

    /// <summary>
    /// Holds all the component's state; every property and method below reads from or writes to it,
    /// and Dispose releases it.
    /// </summary>
    internal ipw81dv obj;
    /// <summary>
    /// Cached rtk value. RuntimeLicense returns it when it is non-empty and otherwise refills it
    /// from ipw81bt.s.
    /// </summary>
    private String rtk;
    /// <summary>
    /// Becomes true once the rtk step has run; each public method checks it first and calls
    /// ipw81bt.v only while it is still false, so the step runs at most once per instance.
    /// </summary>
    private bool rtk_pass = false;

    public Rexec(IContainer container, String rtk) {
      // Registering with the container lets the container's disposal reach Dispose(bool) and so
      // release obj.
      if (container != null) container.Add(this); 
      try {
        // These calls write the same initial values that the RemoteHost, RemotePassword,
        // RemoteUser and Timeout setters would write: three empty strings and 60. An ipw81ex here
        // is swallowed, so obj stays null if creating it threw.
        obj = new ipw81dv(this, this);
        obj.b6(""); // RemoteHost(""); 
        obj.l(""); // RemotePassword(""); 
        obj.k(""); // RemoteUser(""); 
        obj.a8((int)(60)); // Timeout((int)(60)); 
      } catch (ipw81ex e) {}           
      // When ipw81cx.ds() is false, rtk_pass is set at once. Otherwise it is set here only if an
      // rtk string was given, after that string is passed to ipw81bt.v. With no rtk, the first
      // public method call takes the step instead.
      if (!((ipw81cx.ds()))) {
        // this is a runtime instance      
        rtk_pass = true;
      }else {
        if (rtk != null) {
          this.rtk = rtk;
          ipw81bt.v(22, typeof(Rexec), rtk);
          rtk_pass = true;
        }else {
        }
      }
    }
    private void MyDispose() {
      // The null check covers a construction where creating obj threw and the exception was
      // swallowed.
      if (obj != null) obj.Dispose();
    }
    
    public string RuntimeLicense
    {
      // A non-empty cached rtk is returned as is. Otherwise ipw81bt.s is asked for one, any
      // exception is ignored, the result is cached, and null is mapped to an empty string.
      get {
        if (!((rtk == null || rtk.Length <= 0))) return rtk;
        else {
          try {
            int ub0 = 0;
            rtk = ipw81bt.s(22, typeof(Rexec), ref ub0);          
          } catch (Exception) {}
          return ((rtk == null)?((String)""):rtk);
        }
      }
      // Null or empty values change nothing. The value "-" is first stored because it is
      // non-empty, then cleared to null by the next line, so the next get looks the value up
      // again.
      set {
        if  (value != null && value.Length > 0) rtk = value;
        if  (value == "-") rtk = null;
      }
    }

    /// <summary>
    /// MyDispose runs inside try so that base.Dispose still runs if releasing obj throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
      try {
        MyDispose();
      } finally {             
        base.Dispose(disposing);
      }
    }

    public string About{
      get {
        return "IP*Works! V8 [Build 4415]";
      }
      // The setter discards its value, so the getter always returns the same fixed build string.
      set {}
    }

    /// <summary>
    /// Each event has its own delegate type; the matching ipw81f3 method below fills the args
    /// object and raises the event.
    /// </summary>
    public delegate void OnConnectedHandler(object sender, RexecConnectedEventArgs e);
    public event OnConnectedHandler OnConnected;
    public delegate void OnConnectionStatusHandler(object sender, RexecConnectionStatusEventArgs e);
    public event OnConnectionStatusHandler OnConnectionStatus;
    public delegate void OnDisconnectedHandler(object sender, RexecDisconnectedEventArgs e);
    public event OnDisconnectedHandler OnDisconnected;
    public delegate void OnErrorHandler(object sender, RexecErrorEventArgs e);
    public event OnErrorHandler OnError;
    public delegate void OnStderrHandler(object sender, RexecStderrEventArgs e);
    public event OnStderrHandler OnStderr;
    public delegate void OnStdoutHandler(object sender, RexecStdoutEventArgs e);
    public event OnStdoutHandler OnStdout;

    /// <summary>
    /// When this is set to a control whose InvokeRequired is true, every event is raised on that
    /// control's thread instead of on the calling thread.
    /// </summary>
    private Control invoker = null;
    public Control InvokeThrough
    {
      set { invoker = value; }
      get { return invoker; }
    }
    /// <summary>
    /// Forwards to obj in both directions; this class keeps no copy.
    /// </summary>
    public object SyncRoot
    {
      set { obj.j(value); }
      get { return obj.h3(); }
    }

    /// <summary>
    /// Raises OnConnected, and does nothing if no handler is attached. With an InvokeThrough
    /// control that needs invoking, the handler is posted with BeginInvoke. This thread then polls
    /// IsCompleted and calls ipw81d2.a(this, 10) between checks, and EndInvoke rethrows any
    /// exception from the handler. The calls to ipw81s.c and ipw81s.b bracket the wait, and the
    /// finally makes b run even on failure. Otherwise the handler runs directly.
    /// </summary>
    void ipw81f3.bt(int statusCode, string description) {
      if (OnConnected != null) {
        RexecConnectedEventArgs e = new RexecConnectedEventArgs();
        e._StatusCode = (int)(statusCode);
        e._Description = (string)(description);

        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult ar = invoker.BeginInvoke(OnConnected, new object[]{this, e});				
              while (!ar.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(ar);				
            }finally{
              ipw81s.b(this);
            }
          } else {
            OnConnected(this, e);
          }
        }catch (Exception ex) {
          // Any exception from a handler becomes an ipw81ex with code -1 and a prefixed message.
          // It goes to OnError first, if attached, and is then handed to obj.aa.
          ipw81ex iex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            RexecErrorEventArgs eex = new RexecErrorEventArgs();
            eex._ErrorCode = (int)(iex.a());
            eex._Description = (string)(iex.b());
            OnError(this, eex);
          }
          obj.aa(iex);
        }
      }
    }

    /// <summary>
    /// Same dispatch as the overload above, for OnConnectionStatus, with the connection event name
    /// added to the args. The ipw81f3.bt overloads differ only in their parameter lists.
    /// </summary>
    void ipw81f3.bt(string connectionEvent, int statusCode, string description) {
      if (OnConnectionStatus != null) {
        RexecConnectionStatusEventArgs e = new RexecConnectionStatusEventArgs();
        e._ConnectionEvent = (string)(connectionEvent);
        e._StatusCode = (int)(statusCode);
        e._Description = (string)(description);

        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult ar = invoker.BeginInvoke(OnConnectionStatus, new object[]{this, e});				
              while (!ar.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(ar);				
            }finally{
              ipw81s.b(this);
            }
          } else {
            OnConnectionStatus(this, e);
          }
        }catch (Exception ex) {
          ipw81ex iex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            RexecErrorEventArgs eex = new RexecErrorEventArgs();
            eex._ErrorCode = (int)(iex.a());
            eex._Description = (string)(iex.b());
            OnError(this, eex);
          }
          obj.aa(iex);
        }
      }
    }

    /// <summary>
    /// OnDisconnected counterpart of the dispatch above, with the same marshalling and error path.
    /// </summary>
    void ipw81f3.bu(int statusCode, string description) {
      if (OnDisconnected != null) {
        RexecDisconnectedEventArgs e = new RexecDisconnectedEventArgs();
        e._StatusCode = (int)(statusCode);
        e._Description = (string)(description);

        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult ar = invoker.BeginInvoke(OnDisconnected, new object[]{this, e});				
              while (!ar.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(ar);				
            }finally{
              ipw81s.b(this);
            }
          } else {
            OnDisconnected(this, e);
          }
        }catch (Exception ex) {
          ipw81ex iex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            RexecErrorEventArgs eex = new RexecErrorEventArgs();
            eex._ErrorCode = (int)(iex.a());
            eex._Description = (string)(iex.b());
            OnError(this, eex);
          }
          obj.aa(iex);
        }
      }
    }

    /// <summary>
    /// Raises OnError itself. An exception from its handler goes straight to obj.aa, so a failing
    /// OnError handler is not called again for its own failure.
    /// </summary>
    void ipw81f3.bv(int errorCode, string description) {
      if (OnError != null) {
        RexecErrorEventArgs e = new RexecErrorEventArgs();
        e._ErrorCode = (int)(errorCode);
        e._Description = (string)(description);

        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult ar = invoker.BeginInvoke(OnError, new object[]{this, e});				
              while (!ar.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(ar);				
            }finally{
              ipw81s.b(this);
            }
          } else {
            OnError(this, e);
          }
        }catch (Exception ex) {
          ipw81ex iex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          obj.aa(iex);
        }
      }
    }

    /// <summary>
    /// Raises OnStderr with the chunk and EOL flag as given. The cast does not copy, so handlers
    /// see the same array that was passed in.
    /// </summary>
    void ipw81f3.bt(byte[] text, bool EOL) {
      if (OnStderr != null) {
        RexecStderrEventArgs e = new RexecStderrEventArgs();
        e._TextB = (byte[])(text);
        e._EOL = (bool)(EOL);

        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult ar = invoker.BeginInvoke(OnStderr, new object[]{this, e});				
              while (!ar.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(ar);				
            }finally{
              ipw81s.b(this);
            }
          } else {
            OnStderr(this, e);
          }
        }catch (Exception ex) {
          ipw81ex iex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            RexecErrorEventArgs eex = new RexecErrorEventArgs();
            eex._ErrorCode = (int)(iex.a());
            eex._Description = (string)(iex.b());
            OnError(this, eex);
          }
          obj.aa(iex);
        }
      }
    }

    /// <summary>
    /// Stdout counterpart of the stderr dispatch above, with the same error path.
    /// </summary>
    void ipw81f3.bu(byte[] text, bool EOL) {
      if (OnStdout != null) {
        RexecStdoutEventArgs e = new RexecStdoutEventArgs();
        e._TextB = (byte[])(text);
        e._EOL = (bool)(EOL);

        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult ar = invoker.BeginInvoke(OnStdout, new object[]{this, e});				
              while (!ar.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(ar);				
            }finally{
              ipw81s.b(this);
            }
          } else {
            OnStdout(this, e);
          }
        }catch (Exception ex) {
          ipw81ex iex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            RexecErrorEventArgs eex = new RexecErrorEventArgs();
            eex._ErrorCode = (int)(iex.a());
            eex._Description = (string)(iex.b());
            OnError(this, eex);
          }
          obj.aa(iex);
        }
      }
    }

    /// <summary>
    /// The getter wraps obj's current ipw81dz in a new Firewall on each read, so two reads give
    /// distinct objects. The setter passes value.Unwrap(), and null passes through in both
    /// directions.
    /// </summary>
    public Firewall Firewall
    {
      get {
        ipw81dz fw = obj.hk();
        return fw != null ? new Firewall(fw) : null;
      }
      set {
        try {
          obj.a(value != null ? value.Unwrap() : null);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    /// <summary>
    /// Designer serialization helper: Firewall is written only while one is set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return (this.Firewall != null);
    }

    public int BytesSent
    {
      get {
        return obj.g9();
      }
    }

    /// <summary>
    /// Like the other settable properties, reads go straight to obj, and an ipw81ex from the setter
    /// is rethrown wrapped in BribeNexRexecException.
    /// </summary>
    public String Command
    {
      get {
        return obj.d8();
      }
      set {
        try {
          obj.p(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public bool Connected
    {
      get {
        return obj.g7();
      }
      // Setting this property opens or closes the connection, and failures surface as
      // BribeNexRexecException.
      set {
        try {
          obj.i4(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public bool EOF
    {
      get {
        return obj.d0();
      }
    }

    /// <summary>
    /// The setter clones the array, so later changes by the caller do not reach obj. The getter
    /// returns whatever obj hands back.
    /// </summary>
    public byte[] EOLB
    {
      get {
        return obj.hd();
      }
      set {
        try {
          obj.@in(value != null ? (byte[])value.Clone() : null);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    /// <summary>
    /// String view of the same value as EOLB, converted with ipw81q.a on read and ipw81q.b on
    /// write.
    /// </summary>
    public String EOL
    {
      get {
        return ipw81q.a(obj.hd());
      }
      set {
        try {
          obj.@in(ipw81q.b(value));
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    /// <summary>
    /// Sets the same value from a slice of value given by offset and length, built by ipw81gf.cv,
    /// without the caller first copying out that part.
    /// </summary>
    public void SetEOL(byte[] value, int offset, int length) {
      try {
        obj.@in(ipw81gf.cv(value, offset, length));
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }
    /// <summary>
    /// Separate terminator for the error stream, with the same clone-on-set, string and slice forms
    /// as EOLB and EOL.
    /// </summary>
    public byte[] ErrEOLB
    {
      get {
        return obj.d6();
      }
      set {
        try {
          obj.@if(value != null ? (byte[])value.Clone() : null);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public String ErrEOL
    {
      get {
        return ipw81q.a(obj.d6());
      }
      set {
        try {
          obj.@if(ipw81q.b(value));
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public void SetErrEOL(byte[] value, int offset, int length) {
      try {
        obj.@if(ipw81gf.cv(value, offset, length));
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }
    public String ErrorMessage
    {
      get {
        return obj.eb();
      }
    }

    public String LocalHost
    {
      get {
        return obj.cf();
      }
      set {
        try {
          obj.ce(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public int LocalPort
    {
      get {
        return obj.cd();
      }
      set {
        try {
          obj.cc(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public String RemoteHost
    {
      get {
        return obj.hf();
      }
      set {
        try {
          obj.b6(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public String RemotePassword
    {
      get {
        return obj.dt();
      }
      set {
        try {
          obj.l(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public int RemotePort
    {
      get {
        return obj.hh();
      }
      set {
        try {
          obj.c9(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    public String RemoteUser
    {
      get {
        return obj.ds();
      }
      set {
        try {
          obj.k(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    /// <summary>
    /// Read-only; Stderr returns the same bytes converted to a string through ipw81q.a.
    /// </summary>
    public byte[] StderrB
    {
      get {
        return obj.d3();
      }
    }

    public String Stderr
    {
      get {
        return ipw81q.a(obj.d3());
      }
    }

    /// <summary>
    /// The getter always returns a new empty array and never reads obj, so only the setter has an
    /// effect. The setter clones its value before passing it on.
    /// </summary>
    public byte[] StdinB
    {
      get {
        return new byte[0];
      }
      set {
        try {
          obj.ie(value != null ? (byte[])value.Clone() : null);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    /// <summary>
    /// Likewise always reads as an empty string; only the setter reaches obj.
    /// </summary>
    public String Stdin
    {
      get {
        return "";
      }
      set {
        try {
          obj.ie(ipw81q.b(value));
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    /// <summary>
    /// Slice form of the Stdin setters, using the same ipw81gf.cv call as SetEOL.
    /// </summary>
    public void SetStdin(byte[] value, int offset, int length) {
      try {
        obj.ie(ipw81gf.cv(value, offset, length));
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }
    public byte[] StdoutB
    {
      get {
        return obj.ea();
      }
    }

    public String Stdout
    {
      get {
        return ipw81q.a(obj.ea());
      }
    }

    /// <summary>
    /// Starts at 60, the value the constructor writes.
    /// </summary>
    public int Timeout
    {
      get {
        return obj.hv();
      }
      set {
        try {
          obj.a8(value);
        } catch (ipw81ex ex) {
          throw new BribeNexRexecException(ex);
        }
      }
    }

    /// <summary>
    /// Runs the pending rtk step if needed. The exact key "NodeID" is answered by ipw81am.p()
    /// without consulting obj; every other string, null included, goes to obj.cb.
    /// </summary>
    public String Config(String configurationString) {
      if (!(rtk_pass)) { ipw81bt.v(22, typeof(Rexec), rtk); rtk_pass = true; }

      if (configurationString == "NodeID") {
        return ipw81am.p();
      }
      try {
        return obj.cb(configurationString);
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }

    /// <summary>
    /// Same shape as the other public methods: the one-time rtk step, then one call on obj, with
    /// any ipw81ex rethrown as BribeNexRexecException.
    /// </summary>
    public void Disconnect() {
      if (!(rtk_pass)) { ipw81bt.v(22, typeof(Rexec), rtk); rtk_pass = true; }

      try {
        obj.eq();
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }

    public void DoEvents() {
      if (!(rtk_pass)) { ipw81bt.v(22, typeof(Rexec), rtk); rtk_pass = true; }

      try {
        obj.hz();
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }

    /// <summary>
    /// The command string is passed straight to obj; this method does not set the Command property
    /// itself.
    /// </summary>
    public void Execute(String command) {
      if (!(rtk_pass)) { ipw81bt.v(22, typeof(Rexec), rtk); rtk_pass = true; }

      try {
        obj.r(command);
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }

    public void Interrupt() {
      if (!(rtk_pass)) { ipw81bt.v(22, typeof(Rexec), rtk); rtk_pass = true; }

      try {
        obj.c4();
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }

    /// <summary>
    /// Unlike the Stdin setters, this passes text to obj without cloning it first.
    /// </summary>
    public void Send(byte[] text) {
      if (!(rtk_pass)) { ipw81bt.v(22, typeof(Rexec), rtk); rtk_pass = true; }

      try {
        obj.ii(text);
      } catch (ipw81ex ex) {
        throw new BribeNexRexecException(ex);
      }
    }
  }
}

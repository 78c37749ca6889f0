/*
 * Exposes a SOAP client as a designer-friendly Component that holds one inner engine, obj, and
 * forwards every property and method to it, turning each ipw81ex into BribeNexSoapException. The
 * constructor gives obj its starting values, and the class implements ipw81fb so that obj can call
 * back into it to raise the public events. Each callback builds an event-args object, runs the
 * handlers directly or through the InvokeThrough control's thread, and reports any exception a
 * handler throws to OnError and to obj.aa. Public methods first make a one-time ipw81bt.v call
 * keyed by rtk, unless rtk_pass is already true.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  public class Soap : System.ComponentModel.Component, nsoftware.core.ipw81fb {
    /// <summary>
    /// The inner engine that every property and method goes through. It stays null if its own
    /// construction throws ipw81ex, because the constructor swallows that exception.
    /// </summary>
    internal ipw81b9 obj;
    /// <summary>
    /// Runtime license string: null until it is passed to the constructor, assigned through
    /// RuntimeLicense, or fetched by that property's getter.
    /// </summary>
    private string rtk;
  #region  foo

    /// <summary>
    /// Returns null in every case; GetHttpContext below wraps it so that an exception also gives
    /// null.
    /// </summary>
    private static object GetHttpContextBase() {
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

  #endregion


    /// <summary>
    /// The three shorter constructors chain to the two-argument one, passing null for the container
    /// or license they omit.
    /// </summary>
    public Soap() : this(null, null)  {
    }

    public Soap(string rtk) : this(null, rtk)  {
    }

    public Soap(System.ComponentModel.IContainer container) : this(container, null)  {
    }


    /// <summary>
    /// Once true, public methods skip the ipw81bt.v call. It is set in the constructor when
    /// ipw81cx.ds() is true or an rtk is supplied; otherwise the first public method call sets it.
    /// </summary>
    private bool rtk_pass;


    public Soap(System.ComponentModel.IContainer container, string rtk) {
      // Registering with the container means disposing the container also disposes this component.
      if (container != null) {
        container.Add(this);
      }
      try {
        // obj receives this object twice; the class is both the component and the ipw81fb sink
        // whose methods raise the events.
        obj = new nsoftware.core.ipw81b9(this, this);
        // These are the same setters the public properties use, so the defaults are an empty
        // Accept, ActionURI, LocalFile, Method, MethodURI, Password, URL, User and XPath,
        // AuthScheme and FollowRedirects 0, Timeout 60, TransferredDataLimit 65536, and the
        // standard SOAP encoding namespace as SOAPEncoding.
        obj.br("");
        obj.r("");
        obj.cw(0);
        obj.cx(0);
        obj.@as("");
        obj.s("");
        obj.k("");
        obj.x("");
        obj.m("http://schemas.xmlsoap.org/soap/encoding/");
        obj.a8(60);
        obj.cd(65536);
        obj.bv("");
        obj.z("");
        obj.p("");
      }
      catch (ipw81ex) {}
      // When ipw81cx.ds() is true, rtk is not stored and the per-method ipw81bt.v call never
      // happens.
      if (ipw81cx.ds()) {
        rtk_pass = true;
      }
      else if (rtk != null) {
        this.rtk = rtk;
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
    }

    /// <summary>
    /// The null check covers an obj that was never created because its construction threw.
    /// </summary>
    private void MyDispose() {
      if (obj != null)
        obj.Dispose();
    }

    /// <summary>
    /// The getter returns a cached non-empty rtk without asking again. Otherwise it asks ipw81bt.s,
    /// caches the answer, discards licenseResult and swallows any exception, so the getter never
    /// returns null.
    /// </summary>
    public string RuntimeLicense {
      get {
        if (rtk != null && rtk.Length > 0) return rtk;
        try {
          int licenseResult = 0;
          rtk = ipw81bt.s(55, typeof(Soap), ref licenseResult);
        }
        catch (Exception) {}
        return rtk == null ? "" : rtk;
      }
      set {
        // A null or empty value leaves rtk unchanged. A "-" first passes the length test and is
        // stored, then the next line clears rtk to null, so the following get asks ipw81bt.s
        // again.
        if (value != null && value.Length > 0) rtk = value;
        if (value == "-") rtk = null;
      }
    }
    #region  Dispose
    /// <summary>
    /// The finally makes base.Dispose run even when disposing obj throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
      try {
        MyDispose();
      }
      finally {
        base.Dispose(disposing);
      }
    }

    #endregion


    /// <summary>
    /// The getter returns a fixed string and the setter discards whatever it is given.
    /// </summary>
    public string About {
      get {
        return "IP*Works! V8 [Build 4415]";
      }
      set {}
    }


    #region  Events

    /// <summary>
    /// Each event below is raised only from the matching ipw81fb callback further down, which obj
    /// calls.
    /// </summary>
    public delegate void OnConnectedHandler(object sender, SoapConnectedEventArgs e);
    public event OnConnectedHandler OnConnected;

    public delegate void OnConnectionStatusHandler(object sender, SoapConnectionStatusEventArgs e);
    public event OnConnectionStatusHandler OnConnectionStatus;

    public delegate void OnDisconnectedHandler(object sender, SoapDisconnectedEventArgs e);
    public event OnDisconnectedHandler OnDisconnected;

    public delegate void OnEndTransferHandler(object sender, SoapEndTransferEventArgs e);
    public event OnEndTransferHandler OnEndTransfer;

    public delegate void OnErrorHandler(object sender, SoapErrorEventArgs e);
    public event OnErrorHandler OnError;

    public delegate void OnHeaderHandler(object sender, SoapHeaderEventArgs e);
    public event OnHeaderHandler OnHeader;

    public delegate void OnRedirectHandler(object sender, SoapRedirectEventArgs e);
    public event OnRedirectHandler OnRedirect;

    public delegate void OnSetCookieHandler(object sender, SoapSetCookieEventArgs e);
    public event OnSetCookieHandler OnSetCookie;

    public delegate void OnStartTransferHandler(object sender, SoapStartTransferEventArgs e);
    public event OnStartTransferHandler OnStartTransfer;

    public delegate void OnStatusHandler(object sender, SoapStatusEventArgs e);
    public event OnStatusHandler OnStatus;

    public delegate void OnTransferHandler(object sender, SoapTransferEventArgs e);
    public event OnTransferHandler OnTransfer;
    /// <summary>
    /// When set and InvokeRequired is true, handlers run on this control's thread instead of the
    /// thread obj calls back on.
    /// </summary>
    private System.Windows.Forms.Control invoker;
    public System.Windows.Forms.Control InvokeThrough {
      get {
        return invoker;
      }
      set {
        invoker = value;
      }
    }

    /// <summary>
    /// The value is kept inside obj (read with h3, written with j), not in a field of this class.
    /// </summary>
    public object SyncRoot {
      get {
        return obj.h3();
      }
      set {
        obj.j(value);
      }
    }

    /// <summary>
    /// Raises OnConnected, and every callback below follows the same pattern. Nothing is built when
    /// there is no subscriber. When marshalling is needed, calls to ipw81s.c and ipw81s.b bracket
    /// the handler, and the finally keeps them paired. A handler's exception is wrapped with error
    /// code -1 and the text "External application error: " plus its message, so a message "x"
    /// becomes "External application error: x". It then goes to OnError and to obj.aa.
    /// </summary>
    void ipw81fb.a5(int statusCode, string description) {
      if (this.OnConnected != null) {
        SoapConnectedEventArgs e = new SoapConnectedEventArgs();
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              // BeginInvoke is followed by a loop that polls IsCompleted and calls ipw81d2.a(this,
              // 10) between checks, instead of a blocking Invoke. EndInvoke then rethrows any
              // handler exception on this thread so that the catch below sees it.
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnConnected, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnConnected(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          // OnError is raised here directly on the current thread, not through invoker.
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Raises OnConnectionStatus. The several ipw81fb.a5 overloads are told apart only by their
    /// parameter lists.
    /// </summary>
    void ipw81fb.a5(string connectionEvent, int statusCode, string description) {
      if (this.OnConnectionStatus != null) {
        SoapConnectionStatusEventArgs e = new SoapConnectionStatusEventArgs();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnConnectionStatus, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnConnectionStatus(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Raises OnDisconnected with the status code and description that obj supplies.
    /// </summary>
    void ipw81fb.a6(int statusCode, string description) {
      if (this.OnDisconnected != null) {
        SoapDisconnectedEventArgs e = new SoapDisconnectedEventArgs();
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnDisconnected, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnDisconnected(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Raises OnEndTransfer. This a6 overload takes only the direction.
    /// </summary>
    void ipw81fb.a6(int direction) {
      if (this.OnEndTransfer != null) {
        SoapEndTransferEventArgs e = new SoapEndTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnEndTransfer, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnEndTransfer(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Raises OnError itself. Unlike the others, a handler exception here goes only to obj.aa and
    /// is not re-raised through OnError, so a throwing OnError handler cannot trigger itself again.
    /// </summary>
    void ipw81fb.a7(int errorCode, string description) {
      if (this.OnError != null) {
        SoapErrorEventArgs e = new SoapErrorEventArgs();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnError, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnError(this, e);
        }
        catch (Exception exc) { ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message); obj.aa(ex); }
      }
    }

    void ipw81fb.a5(string field, string value) {
      if (this.OnHeader != null) {
        SoapHeaderEventArgs e = new SoapHeaderEventArgs();
        e._Field = field;
        e._Value = value;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnHeader, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnHeader(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Raises OnRedirect. accept is a one-element array that carries the handler's decision back to
    /// obj.
    /// </summary>
    void ipw81fb.a5(string location, bool[] accept) {
      if (this.OnRedirect != null) {
        SoapRedirectEventArgs e = new SoapRedirectEventArgs();
        e._Location = location;
        // Only the first element is read, so accept must have at least one element whenever a
        // handler is subscribed.
        e._Accept = accept[0];
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnRedirect, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnRedirect(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
        // This runs after the catch, so a handler that throws still has whatever it set on
        // e._Accept copied back. Without subscribers, accept[0] is left as obj passed it.
        accept[0] = e._Accept;
      }
    }

    /// <summary>
    /// Raises OnSetCookie with all six cookie fields copied into the event args.
    /// </summary>
    void ipw81fb.a5(string name, string value, string expires, string domain, string path, bool secure) {
      if (this.OnSetCookie != null) {
        SoapSetCookieEventArgs e = new SoapSetCookieEventArgs();
        e._Name = name;
        e._Value = value;
        e._Expires = expires;
        e._Domain = domain;
        e._Path = path;
        e._Secure = secure;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnSetCookie, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnSetCookie(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Raises OnStartTransfer with the transfer direction.
    /// </summary>
    void ipw81fb.a5(int direction) {
      if (this.OnStartTransfer != null) {
        SoapStartTransferEventArgs e = new SoapStartTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnStartTransfer, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnStartTransfer(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    /// <summary>
    /// Raises OnStatus with the HTTP version, status code and description, using the same
    /// marshalling and error routing as the ipw81fb callbacks.
    /// </summary>
    private void FireStatus(string HTTPVersion, int statusCode, string description) {
      if (this.OnStatus != null) {
        SoapStatusEventArgs e = new SoapStatusEventArgs();
        e._HTTPVersion = HTTPVersion;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnStatus, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnStatus(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }
    /// <summary>
    /// Raises OnTransfer. bytesTransferred is a long, and percentDone is copied unchanged from obj.
    /// </summary>
    void ipw81fb.a5(int direction, long bytesTransferred, int percentDone) {
      if (this.OnTransfer != null) {
        SoapTransferEventArgs e = new SoapTransferEventArgs();
        e._Direction = direction;
        e._BytesTransferred = bytesTransferred;
        e._PercentDone = percentDone;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              System.IAsyncResult ar = invoker.BeginInvoke(this.OnTransfer, new object[] {this, e});
              while (!ar.IsCompleted) ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            }
            finally { ipw81s.b(this); }
          }
          else
            this.OnTransfer(this, e);
        }
        catch (Exception exc) {
          ipw81ex ex = new ipw81ex(exc, -1, "External application error: " + exc.Message);
          if (this.OnError != null) {
            SoapErrorEventArgs eArgs = new SoapErrorEventArgs();
            eArgs._ErrorCode = ex.a();
            eArgs._Description = ex.b();
            this.OnError(this, eArgs);
          }
          obj.aa(ex);
        }
      }
    }

    #endregion

    /// <summary>
    /// Each read wraps obj.f4() in a new HTTPCookieList, built with the flag false, as Namespaces
    /// and Params are; ParsedHeaders and XAttributes pass true.
    /// </summary>
    public HTTPCookieList Cookies {
      get {
        return new HTTPCookieList(this.obj.f4(), false);
      }
    }

    /// <summary>
    /// The getter returns null when obj has no firewall settings. Otherwise it returns a fresh
    /// wrapper on each read. Setting null passes null through, and ipw81ex is rethrown as
    /// BribeNexSoapException.
    /// </summary>
    public Firewall Firewall {
      get {
        ipw81dz ret = obj.hk();
        return ret == null ? null : new Firewall(ret);
      }
      set {
        try {
          obj.a(value == null ? null : value.Unwrap());
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// The designer uses this ShouldSerialize method to write Firewall only when the getter returns
    /// non-null. Each check builds and discards a wrapper.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return !(this.Firewall == null);
    }

    /// <summary>
    /// Gives a fresh list wrapper around obj.ep() on every read.
    /// </summary>
    public XMLNamespaceList Namespaces {
      get {
        return new XMLNamespaceList(this.obj.ep(), false);
      }
    }

    /// <summary>
    /// Gives a fresh list wrapper around obj.ee() on every read; AddParam and Value also work on
    /// parameters through obj.
    /// </summary>
    public SOAPParamList Params {
      get {
        return new SOAPParamList(this.obj.ee(), false);
      }
    }

    /// <summary>
    /// Wraps obj.fm() with the flag true, unlike Cookies, Namespaces and Params.
    /// </summary>
    public HeaderList ParsedHeaders {
      get {
        return new HeaderList(this.obj.fm(), true);
      }
    }

    /// <summary>
    /// Works like Firewall: the getter gives null or a new wrapper around obj.fx(), and the setter
    /// passes the unwrapped value, or null, to obj.li.
    /// </summary>
    public Proxy Proxy {
      get {
        ipw81aj ret = obj.fx();
        return ret == null ? null : new Proxy(ret);
      }
      set {
        try {
          obj.li(value == null ? null : value.Unwrap());
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// Proxy is serialized by the designer only when it is non-null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private bool ShouldSerializeProxy() {
      return !(this.Proxy == null);
    }

    /// <summary>
    /// Wraps obj.dy() with the flag true, as ParsedHeaders does.
    /// </summary>
    public XMLAttributeList XAttributes {
      get {
        return new XMLAttributeList(this.obj.dy(), true);
      }
    }



    /// <summary>
    /// All property setters share one rule: obj does the validation, and an ipw81ex is converted to
    /// BribeNexSoapException, so callers only ever see that type.
    /// </summary>
    public string Accept {
      // The getter reads obj directly without try/catch, so only the setter converts exceptions.
      get {
        return obj.f7();
      }
      set {
        try {
          obj.br(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string ActionURI {
      get {
        return obj.ej();
      }
      set {
        try {
          obj.r(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// The enum is stored in obj as an int; the getter casts obj.fr() back without checking its
    /// range.
    /// </summary>
    public SoapAuthSchemes AuthScheme {
      get {
        return (SoapAuthSchemes) obj.fr();
      }
      set {
        try {
          obj.cw((int)value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }


    /// <summary>
    /// The designer writes AuthScheme only when it differs from authBasic.
    /// </summary>
    private bool ShouldSerializeAuthScheme() {
      return !(AuthScheme == SoapAuthSchemes.authBasic);
    }



    /// <summary>
    /// Reading asks obj.g7(); assigning hands the value to obj.i4.
    /// </summary>
    public bool Connected {
      get {
        return obj.g7();
      }
      set {
        try {
          obj.i4(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string ContentType {
      get {
        return obj.es();
      }
      set {
        try {
          obj.y(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// FaultActor, FaultCode and FaultString are read-only views of obj's state.
    /// </summary>
    public string FaultActor {
      get {
        return obj.dt();
      }
    }



    public string FaultCode {
      get {
        return obj.el();
      }
    }



    public string FaultString {
      get {
        return obj.d4();
      }
    }



    /// <summary>
    /// Stored in obj as an int through cx, which the constructor sets to 0.
    /// </summary>
    public SoapFollowRedirects FollowRedirects {
      get {
        return (SoapFollowRedirects) obj.gm();
      }
      set {
        try {
          obj.cx((int)value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }


    /// <summary>
    /// The designer writes FollowRedirects only when it is not frNever.
    /// </summary>
    private bool ShouldSerializeFollowRedirects() {
      return !(FollowRedirects == SoapFollowRedirects.frNever);
    }



    /// <summary>
    /// Read-only, taken from obj.gf().
    /// </summary>
    public bool Idle {
      get {
        return obj.gf();
      }
    }



    public string IfModifiedSince {
      get {
        return obj.f9();
      }
      set {
        try {
          obj.bq(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// Assigning hands the path to obj.@as; the constructor starts it empty.
    /// </summary>
    public string LocalFile {
      get {
        return obj.fy();
      }
      set {
        try {
          obj.@as(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string LocalHost {
      get {
        return obj.cf();
      }
      set {
        try {
          obj.ce(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string Method {
      get {
        return obj.dz();
      }
      set {
        try {
          obj.s(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string MethodURI {
      get {
        return obj.ef();
      }
      set {
        try {
          obj.k(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string OtherHeaders {
      get {
        return obj.d8();
      }
      set {
        try {
          obj.v(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string Password {
      get {
        return obj.et();
      }
      set {
        try {
          obj.x(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string Pragma {
      get {
        return obj.ge();
      }
      set {
        try {
          obj.bl(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string Referer {
      get {
        return obj.f1();
      }
      set {
        try {
          obj.bs(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// Read-only, taken from obj.du().
    /// </summary>
    public string ReturnValue {
      get {
        return obj.du();
      }
    }



    /// <summary>
    /// The constructor seeds this with the SOAP encoding namespace through the same obj.m setter.
    /// </summary>
    public string SOAPEncoding {
      get {
        return obj.ek();
      }
      set {
        try {
          obj.m(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string SOAPHeader {
      get {
        return obj.eb();
      }
      set {
        try {
          obj.n(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// Reading and writing both go through obj, with dv and q.
    /// </summary>
    public string SOAPPacket {
      get {
        return obj.dv();
      }
      set {
        try {
          obj.q(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string StatusLine {
      get {
        return obj.gk();
      }
    }



    /// <summary>
    /// The constructor seeds this with 60 through obj.a8; any range check is left to obj.
    /// </summary>
    public int Timeout {
      get {
        return obj.hv();
      }
      set {
        try {
          obj.a8(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// Gives the byte array from obj.f8() as is.
    /// </summary>
    public byte[] TransferredDataB {
      get {
        return obj.f8();
      }
    }



    /// <summary>
    /// Converts the same obj.f8() bytes to a string with ipw81q.a on each read.
    /// </summary>
    public string TransferredData {
      get {
        return ipw81q.a(obj.f8());
      }
    }



    /// <summary>
    /// A long, seeded to 65536 by the constructor.
    /// </summary>
    public long TransferredDataLimit {
      get {
        return obj.gi();
      }
      set {
        try {
          obj.cd(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string TransferredHeaders {
      get {
        return obj.gg();
      }
    }



    public string URL {
      get {
        return obj.ew();
      }
      set {
        try {
          obj.bv(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string User {
      get {
        return obj.eu();
      }
      set {
        try {
          obj.z(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    /// <summary>
    /// The constructor does not seed this one, so its first value is whatever obj starts with.
    /// </summary>
    public SoapValueFormats ValueFormat {
      get {
        return (SoapValueFormats) obj.d7();
      }
      set {
        try {
          obj.cm((int)value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }


    /// <summary>
    /// The designer writes ValueFormat only when it is not vfText.
    /// </summary>
    private bool ShouldSerializeValueFormat() {
      return !(ValueFormat == SoapValueFormats.vfText);
    }



    /// <summary>
    /// XChildren, XElement, XNamespace, XParent, XPrefix and XText are read-only, and each is read
    /// from obj on every access.
    /// </summary>
    public int XChildren {
      get {
        return obj.d1();
      }
    }



    public string XElement {
      get {
        return obj.ec();
      }
    }



    public string XNamespace {
      get {
        return obj.en();
      }
    }



    public string XParent {
      get {
        return obj.eg();
      }
    }



    /// <summary>
    /// XPath is the only settable one of these X properties; the constructor starts it empty.
    /// </summary>
    public string XPath {
      get {
        return obj.dx();
      }
      set {
        try {
          obj.p(value);
        }
        catch (ipw81ex e) {
          throw new BribeNexSoapException(e);
        }
      }
    }



    public string XPrefix {
      get {
        return obj.dw();
      }
    }



    public string XText {
      get {
        return obj.d5();
      }
    }


    /// <summary>
    /// Every public method starts with this block. ipw81bt.v receives the current rtk, and rtk_pass
    /// is set only after it returns, so it runs once per instance unless it throws. Its exceptions
    /// sit outside the try and reach the caller unconverted.
    /// </summary>
    public void AddCookie(string cookieName, string cookieValue) {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.kf(cookieName, cookieValue);
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Hands the prefix and namespace URI to obj.j6.
    /// </summary>
    public void AddNamespace(string prefix, string namespaceURI) {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.j6(prefix, namespaceURI);
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Hands the name and value pair to obj.j5.
    /// </summary>
    public void AddParam(string paramName, string paramValue) {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.j5(paramName, paramValue);
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Returns obj.o(attrName) as is.
    /// </summary>
    public string Attr(string attrName) {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        return obj.o(attrName);
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// This method, along with SendPacket, SendRequest and EvalPacket below, forwards straight to
    /// obj. An ipw81ex from obj surfaces as BribeNexSoapException.
    /// </summary>
    public void BuildPacket() {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.d0();
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// An exact, case-sensitive "NodeID" is answered by ipw81am.p() without asking obj. Any other
    /// string goes to obj.cb.
    /// </summary>
    public string Config(string configurationString) {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      if (configurationString == "NodeID") return ipw81am.p();
      try {
        return obj.cb(configurationString);
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Hands control to obj.hz; like every method, it runs the rtk_pass block first.
    /// </summary>
    public void DoEvents() {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.hz();
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Forwards to obj.eh.
    /// </summary>
    public void EvalPacket() {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.eh();
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Forwards to obj.em.
    /// </summary>
    public void Interrupt() {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.em();
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Forwards to obj.ei.
    /// </summary>
    public void Reset() {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.ei();
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Forwards to obj.d2.
    /// </summary>
    public void SendPacket() {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.d2();
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Forwards to obj.d3.
    /// </summary>
    public void SendRequest() {
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        obj.d3();
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }



    /// <summary>
    /// Value, like Attr, returns obj's result directly. Lookup failures arrive as
    /// BribeNexSoapException instead of null.
    /// </summary>
    public string Value(string paramName) {
      // Returns obj.l(paramName) as is.
      if (!rtk_pass) {
        ipw81bt.v(55, typeof(Soap), rtk);
        rtk_pass = true;
      }
      try {
        return obj.l(paramName);
      }
      catch (ipw81ex e) {
        throw new BribeNexSoapException(e);
      }
    }
  }
}

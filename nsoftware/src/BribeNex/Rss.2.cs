/*
 * Wraps an ipw81di instance in a Windows Forms component. Public properties and methods forward to
 * that instance, held in obj, and turn any ipw81ex it throws into BribeNexRssException. The same
 * instance receives this component as its ipw81gg callback target. Each explicit ipw81gg method
 * packs its arguments into an event-args object and raises the matching public event. If
 * InvokeThrough is set, the event is raised on that control's thread. A per-instance flag makes
 * sure ipw81bt.v runs, once, before the first public method forwards its call, unless the
 * constructor already ran it or ipw81cx.ds() returned true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
public class Rss : System.ComponentModel.Component, ipw81gg {
    /// <summary>
    /// Every property and method below dereferences this field. It stays null only if the ipw81di
    /// constructor itself throws ipw81ex, because the constructor swallows that exception.
    /// </summary>
    internal ipw81di obj;
    /// <summary>
    /// Holds the string given to the constructor or to RuntimeLicense. It is passed to ipw81bt.v.
    /// Null means none has been supplied or it was cleared with "-".
    /// </summary>
    private string rtk;

    private static Object GetHttpContextBase() {
      return null;
    }

    private static Object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }

    /* Initialization methods */
    public Rss() : this(null, null) { }

    /// <summary>
    /// Chains to the two-argument constructor with no container, so the component is not added to
    /// any IContainer.
    /// </summary>
    public Rss(String rtk) : this(null, rtk) { }

    /// <summary>
    /// Chains with a null rtk, so ipw81bt.v is put off until the first public method call, unless
    /// ipw81cx.ds() returns true.
    /// </summary>
    public Rss(System.ComponentModel.IContainer container) : this(container, null) { }
    /// <summary>
    /// Gates the one-time ipw81bt.v call. Its initializer runs before any constructor body, so
    /// every instance starts at false.
    /// </summary>
    private bool rtk_pass = false;
    public Rss(System.ComponentModel.IContainer container, String rtk) {
      // Registers with a designer or form container so the container can dispose this component
      // together with its other components.
      if (container != null) container.Add(this);
      try {
        // Passes this component for both arguments, which gives obj the ipw81gg callbacks
        // implemented below.
        obj = new ipw81di(this, this);
        // These setters are the same ones that Accept, AuthScheme, FollowRedirects, LocalFile,
        // Password, RSSVersion, Timeout, TransferredDataLimit and User forward to. They set the
        // starting values: empty strings, 0 for AuthScheme, FollowRedirects and
        // TransferredDataLimit, 3 for RSSVersion and 60 for Timeout.
        obj.br("");
        obj.cw(0);
        obj.cx(0);
        obj.@as("");
        obj.x("");
        obj.cr(3);
        obj.a8(60);
        obj.cd(0);
        obj.z("");
      }
      catch (ipw81ex) { }

      // When ipw81cx.ds() returns true, the ipw81bt.v call is skipped for the whole life of the
      // instance. Otherwise a non-null rtk triggers it right away.
      if(ipw81cx.ds()) {
        rtk_pass = true;
      }
      else {
        // A null rtk leaves rtk_pass false, so the first public method performs the call with
        // whatever RuntimeLicense holds at that time.
        if(rtk != null) {
          this.rtk = rtk;
          ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
        }
      }
    }

    /// <summary>
    /// The null check covers the case where ipw81di construction failed inside the constructor's
    /// swallowed catch.
    /// </summary>
    private void MyDispose() {
      if (obj != null) obj.Dispose();
    }

    /// <summary>
    /// Returns a cached non-empty rtk as is. Otherwise it asks ipw81bt.s for a value and caches it
    /// in rtk. It returns "" rather than null, including when ipw81bt.s throws, because every
    /// exception there is swallowed.
    /// </summary>
    public String RuntimeLicense {
      get {
        if (rtk != null && rtk.Length > 0) return rtk;
        try {
          int checkNum = 0;
          // The ref checkNum result is not read. Only the returned string is kept.
          rtk = ipw81bt.s(59, typeof(Rss), ref checkNum);
        }
        catch(Exception) { }
        return (rtk == null) ? "" : rtk;
      }
      // Null and "" are ignored and keep the current value. "-" is non-empty, so it is first
      // stored and then cleared by the next line. For example, setting "-" after "abc" leaves rtk
      // null, and the next get falls back to ipw81bt.s.
      set {
        if (value != null && value.Length > 0) rtk = value;
        if (value == "-") rtk = null;
      }
    }

    /*Dispose*/
    protected override void Dispose(bool disposing){
      // The finally block makes base.Dispose run, and the container remove this component, even if
      // obj.Dispose throws.
      try { MyDispose(); }
      finally {
        base.Dispose(disposing);
      }
    }

    /* Version and events */
    public string About {
      // A constant string. Assignments are accepted and discarded.
      get { return "NetKit V8 [Build 4415]"; }
      set { }
    }

    /// <summary>
    /// Each event below is raised by exactly one ipw81gg method further down. With no subscriber,
    /// the method returns without building its args object.
    /// </summary>
    public delegate void OnConnectedHandler(object sender, RssConnectedEventArgs e);
    public event OnConnectedHandler OnConnected;

    public delegate void OnConnectionStatusHandler(object sender, RssConnectionStatusEventArgs e);
    public event OnConnectionStatusHandler OnConnectionStatus;

    public delegate void OnDisconnectedHandler(object sender, RssDisconnectedEventArgs e);
    public event OnDisconnectedHandler OnDisconnected;

    public delegate void OnEndTransferHandler(object sender, RssEndTransferEventArgs e);
    public event OnEndTransferHandler OnEndTransfer;

    public delegate void OnErrorHandler(object sender, RssErrorEventArgs e);
    public event OnErrorHandler OnError;

    public delegate void OnHeaderHandler(object sender, RssHeaderEventArgs e);
    public event OnHeaderHandler OnHeader;

    public delegate void OnOPMLHeaderHandler(object sender, RssOPMLHeaderEventArgs e);
    public event OnOPMLHeaderHandler OnOPMLHeader;

    public delegate void OnOPMLOutlineHandler(object sender, RssOPMLOutlineEventArgs e);
    public event OnOPMLOutlineHandler OnOPMLOutline;

    public delegate void OnRedirectHandler(object sender, RssRedirectEventArgs e);
    public event OnRedirectHandler OnRedirect;

    public delegate void OnSetCookieHandler(object sender, RssSetCookieEventArgs e);
    public event OnSetCookieHandler OnSetCookie;

    public delegate void OnStartTransferHandler(object sender, RssStartTransferEventArgs e);
    public event OnStartTransferHandler OnStartTransfer;

    public delegate void OnStatusHandler(object sender, RssStatusEventArgs e);
    public event OnStatusHandler OnStatus;

    public delegate void OnTransferHandler(object sender, RssTransferEventArgs e);
    public event OnTransferHandler OnTransfer;

    /* Support methods */
    private System.Windows.Forms.Control invoker = null;

    /// <summary>
    /// When this holds a control and the callback arrives on a thread other than that control's,
    /// events are marshalled through the control's BeginInvoke. When it is null, handlers run on
    /// the calling thread.
    /// </summary>
    public System.Windows.Forms.Control InvokeThrough {
      get { return invoker; }
      set { invoker = value; }
    }

    /// <summary>
    /// Passes straight through to obj. Nothing here checks what is stored.
    /// </summary>
    public object SyncRoot {
      get { return obj.h3(); }
      set { obj.j(value); }
    }

    /// <summary>
    /// Raises OnConnected. Every ipw81gg method below repeats this shape: build args, raise the
    /// event directly or through the invoker, and on any exception report to OnError and hand the
    /// wrapped exception to obj.aa.
    /// </summary>
    void ipw81gg.k(int statusCode, string description) {
      if (OnConnected != null) {
        RssConnectedEventArgs e = new RssConnectedEventArgs();
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          // InvokeRequired is checked for each event, so one component can get callbacks from
          // different threads.
          if(invoker != null && invoker.InvokeRequired){
            // ipw81s.c and ipw81s.b bracket the marshalled call. The finally block below makes
            // sure b runs even when BeginInvoke or EndInvoke throws.
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnConnected, new object[]{this, e});
              // BeginInvoke returns at once. This loop keeps the calling thread inside the
              // callback, calling ipw81d2.a with 10 between checks, until the UI thread has run
              // the handler, so obj continues only after the handler finishes.
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              // Called only after IsCompleted is true, so it does not block here. It ends the
              // asynchronous call that BeginInvoke started.
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnConnected(this, e); }
        }
        catch (System.Exception ex) {
		  // Any exception from a subscriber is wrapped with code -1 and a message prefixed
		  // "External application error: ", followed by the original message.
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          // Here OnError is raised directly on the current thread, not through the invoker. Its
          // args are filled from e1.a() and e1.b().
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          // Hands the wrapped exception back to obj once OnError has run. The callback itself
          // returns normally.
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// This overload has a connection-event string in front of the status code, and that is what
    /// tells it apart from the Connected callback.
    /// </summary>
    void ipw81gg.k(string connectionEvent, int statusCode, string description) {
      if (OnConnectionStatus != null) {
        RssConnectionStatusEventArgs e = new RssConnectionStatusEventArgs();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnConnectionStatus, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnConnectionStatus(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// Same shape as the Connected callback, but raises OnDisconnected with the status code and
    /// description.
    /// </summary>
    void ipw81gg.l(int statusCode, string description) {
      if (OnDisconnected != null) {
        RssDisconnectedEventArgs e = new RssDisconnectedEventArgs();
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnDisconnected, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnDisconnected(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// Raises OnEndTransfer. The direction value is copied into the args unchanged.
    /// </summary>
    void ipw81gg.l(int direction) {
      if (OnEndTransfer != null) {
        RssEndTransferEventArgs e = new RssEndTransferEventArgs();
        e._Direction = direction;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnEndTransfer, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnEndTransfer(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// Raises OnError itself. Its catch does not raise OnError again, so a handler that throws
    /// passes its exception to obj.aa only once.
    /// </summary>
    void ipw81gg.m(int errorCode, string description) {
      if (OnError != null) {
        RssErrorEventArgs e = new RssErrorEventArgs();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnError, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnError(this, e); }
        }
        catch (System.Exception ex) {
		  // Same wrapping as in the other callbacks: code -1 and the "External application error:
		  // " prefix.
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// Raises OnHeader once for each field/value pair the callback delivers.
    /// </summary>
    void ipw81gg.k(string field, string value) {
      if (OnHeader != null) {
        RssHeaderEventArgs e = new RssHeaderEventArgs();
        e._Field = field;
        e._Value = value;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnHeader, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnHeader(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// Same shape as the Header callback, but raises OnOPMLHeader.
    /// </summary>
    void ipw81gg.l(string field, string value) {
      if (OnOPMLHeader != null) {
        RssOPMLHeaderEventArgs e = new RssOPMLHeaderEventArgs();
        e._Field = field;
        e._Value = value;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnOPMLHeader, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnOPMLHeader(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// All ten values are copied onto the args before dispatch. Level is passed through as given.
    /// </summary>
    void ipw81gg.k(int level, string text, string typeName, string title, string URL, string XMLURL, string HTMLURL, string created, string description, string otherAttrs) {
      if (OnOPMLOutline != null) {
        RssOPMLOutlineEventArgs e = new RssOPMLOutlineEventArgs();
        e._Level = level;
        e._Text = text;
        e._TypeName = typeName;
        e._Title = title;
        e._URL = URL;
        e._XMLURL = XMLURL;
        e._HTMLURL = HTMLURL;
        e._Created = created;
        e._Description = description;
        e._OtherAttrs = otherAttrs;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnOPMLOutline, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnOPMLOutline(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// The bool array works as an in/out slot. The handler's choice in e.Accept is written back
    /// into accept[0], which is how the decision reaches obj. The array must have at least one
    /// element.
    /// </summary>
    void ipw81gg.k(string location, bool[] accept) {
      if (OnRedirect != null) {
        RssRedirectEventArgs e = new RssRedirectEventArgs();
        e._Location = location;
        // The handler sees the incoming value of accept[0] as its default.
        e._Accept = accept[0];
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnRedirect, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnRedirect(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
        // This runs after the try/catch, so the current e._Accept is copied back even when the
        // handler threw. With no subscriber, accept[0] is left untouched.
        accept[0] = e._Accept;
      }
      return;
    }

    /// <summary>
    /// Copies all six cookie values, including the secure flag, onto the args before raising
    /// OnSetCookie.
    /// </summary>
    void ipw81gg.k(string name, string value, string expires, string domain, string path, bool secure) {
      if (OnSetCookie != null) {
        RssSetCookieEventArgs e = new RssSetCookieEventArgs();
        e._Name = name;
        e._Value = value;
        e._Expires = expires;
        e._Domain = domain;
        e._Path = path;
        e._Secure = secure;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnSetCookie, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnSetCookie(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// Raises OnStartTransfer, and so pairs with the EndTransfer callback above, which takes the
    /// same direction argument.
    /// </summary>
    void ipw81gg.k(int direction) {
      if (OnStartTransfer != null) {
        RssStartTransferEventArgs e = new RssStartTransferEventArgs();
        e._Direction = direction;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnStartTransfer, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnStartTransfer(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// Takes the HTTP version along with the status code, and that is what tells it apart from the
    /// Disconnected callback's (int, string) overload.
    /// </summary>
    void ipw81gg.l(string HTTPVersion, int statusCode, string description) {
      if (OnStatus != null) {
        RssStatusEventArgs e = new RssStatusEventArgs();
        e._HTTPVersion = HTTPVersion;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnStatus, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnStatus(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /// <summary>
    /// The byte array is stored in _TextB as given.
    /// </summary>
    void ipw81gg.k(int direction, long bytesTransferred, int percentDone, byte[] text) {
      if (OnTransfer != null) {
        RssTransferEventArgs e = new RssTransferEventArgs();
        e._Direction = direction;
        e._BytesTransferred = bytesTransferred;
        e._PercentDone = percentDone;
        e._TextB = text;
        try {
          if(invoker != null && invoker.InvokeRequired){
            ipw81s.c(this);
            try {
              IAsyncResult r = invoker.BeginInvoke(OnTransfer, new object[]{this, e});
              while(!r.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(r);
            }
            finally {
              ipw81s.b(this);
            }
          }
          else { OnTransfer(this, e); }
        }
        catch (System.Exception ex) {
		  ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            var e2 = new RssErrorEventArgs();
            e2._ErrorCode = e1.a();
            e2._Description =e1.b();
            OnError(this, e2);
          }
          obj.aa(e1);
        }
      }
      return;
    }

    /* Component Interface */
    public RSSChannel Channel {
      // Each get builds a new RSSChannel wrapper around the ipw81f4 that obj returns. It returns
      // null when obj has none.
      get { 
        ipw81f4 value = obj.dw();
        return (value != null) ? new RSSChannel(value) : null;
      }
      set {
        // Assigning null passes null to obj.m8. Otherwise the wrapper's Unwrap() value is passed.
        try { obj.m8((value != null) ? value.Unwrap() : null); }
        catch(ipw81ex ex) { throw new BribeNexRssException(ex); }
      }
    }
    /// <summary>
    /// Follows the designer ShouldSerialize pattern: the property is written to designer code only
    /// while it is non-null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeChannel() {
      return (Channel != null);
    }

    public HTTPCookieList Cookies {
      // A new list wrapper on every get, built over obj.f4() with false as the second argument.
      get { return new HTTPCookieList(obj.f4(), false); }
    }

    public Firewall Firewall {
      get { 
        ipw81dz value = obj.hk();
        return (value != null) ? new Firewall(value) : null;
      }
      set {
        try { obj.a((value != null) ? value.Unwrap() : null); }
        catch(ipw81ex ex) { throw new BribeNexRssException(ex); }
      }
    }
    /// <summary>
    /// Same ShouldSerialize rule as for Channel, applied to Firewall.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return (this.Firewall != null);
    }

    public RSSItemList Items {
      // Built the same way as Cookies, with false as the second argument.
      get { return new RSSItemList(obj.d2(), false); }
    }

    public XMLNamespaceList Namespaces {
      get { return new XMLNamespaceList(obj.d1(), false); }
    }

    public HeaderList ParsedHeaders {
      // Unlike Cookies, Items and Namespaces, this one passes true as the second argument.
      get { return new HeaderList(obj.fm(), true); }
    }

    /// <summary>
    /// Same wrap-on-get and unwrap-on-set pattern as Channel and Firewall, with null passed through
    /// in both directions.
    /// </summary>
    public Proxy Proxy {
      get { 
        ipw81aj value = obj.fx();
        return (value != null) ? new Proxy(value) : null;
      }
      set {
        try { obj.li((value != null) ? value.Unwrap() : null); }
        catch(ipw81ex ex) { throw new BribeNexRssException(ex); }
      }
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeProxy() {
      return (this.Proxy != null);
    }

    public string Accept {
      get { return obj.f7(); }
      set {
        try { obj.br(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public RssAuthSchemes AuthScheme {
      get { return (RssAuthSchemes) obj.fr(); }
      set {
        try { obj.cw((int) value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }
    /// <summary>
    /// Serialized only when the value differs from authBasic.
    /// </summary>
    private bool ShouldSerializeAuthScheme() { return (AuthScheme != RssAuthSchemes.authBasic); }

    /// <summary>
    /// Setter forwards the bool to obj.i4. Any ipw81ex from it is rethrown as BribeNexRssException.
    /// </summary>
    public bool Connected {
      get { return obj.g7(); }
      set {
        try { obj.i4(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public RssFollowRedirects FollowRedirects {
      get { return (RssFollowRedirects) obj.gm(); }
      set {
        try { obj.cx((int) value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }
    /// <summary>
    /// Serialized only when the value differs from frNever.
    /// </summary>
    private bool ShouldSerializeFollowRedirects() { return (FollowRedirects != RssFollowRedirects.frNever); }

    /// <summary>
    /// Read-only. Reports obj.gf() directly, with no exception translation.
    /// </summary>
    public bool Idle {
      get { return obj.gf(); }
    }

    public string IfModifiedSince {
      get { return obj.f9(); }
      set {
        try { obj.bq(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public string LocalFile {
      get { return obj.fy(); }
      set {
        try { obj.@as(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public string LocalHost {
      get { return obj.cf(); }
      set {
        try { obj.ce(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public string OtherHeaders {
      get { return obj.d8(); }
      set {
        try { obj.v(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public string Password {
      get { return obj.et(); }
      set {
        try { obj.x(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public string Referer {
      get { return obj.f1(); }
      set {
        try { obj.bs(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public string RSSData {
      get { return obj.dv(); }
      set {
        try { obj.q(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public RssRSSVersions RSSVersion {
      get { return (RssRSSVersions) obj.dx(); }
      set {
        try { obj.cr((int) value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }
    /// <summary>
    /// Serialized only when the value differs from rssVersion200.
    /// </summary>
    private bool ShouldSerializeRSSVersion() { return (RSSVersion != RssRSSVersions.rssVersion200); }

    public int Timeout {
      get { return obj.hv(); }
      set {
        try { obj.a8(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    /// <summary>
    /// Returns obj.f8() directly, without converting it.
    /// </summary>
    public byte[] TransferredDataB {
      get { return obj.f8(); }
    }

    public string TransferredData {
      // The same bytes as TransferredDataB, passed through ipw81q.a to produce a string.
      get { return ipw81q.a(obj.f8()); }
    }

    public long TransferredDataLimit {
      get { return obj.gi(); }
      set {
        try { obj.cd(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    public string TransferredHeaders {
      get { return obj.gg(); }
    }

    public string User {
      get { return obj.eu(); }
      set {
        try { obj.z(value); }
        catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
      } 
    }

    /// <summary>
    /// Every public method below calls ipw81bt.v at most once per instance, then forwards to obj
    /// and rethrows ipw81ex as BribeNexRssException.
    /// </summary>
    public void AddCookie(string cookieName, string cookieValue) {
      // rtk_pass is set only after ipw81bt.v returns. If that call throws, the flag stays false
      // and the next public call tries again.
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.kf(cookieName, cookieValue); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public void AddItem(string title, string description, string link) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.h7(title, description, link); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public void AddNamespace(string prefix, string namespaceURI) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.j6(prefix, namespaceURI); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public string Config(string configurationString) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }
      // Exact, case-sensitive match. "NodeID" is answered by ipw81am.p() and never reaches obj.cb.
      // The rtk_pass gate above still runs first.
      if (configurationString == "NodeID") {
        return ipw81am.p();
      }
      try {
        return obj.cb(configurationString);
      }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public void DoEvents() {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.hz(); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    /// <summary>
    /// Passes URL unchanged to obj.w.
    /// </summary>
    public void GetFeed(string URL) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.w(URL); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public string GetProperty(string propertyName) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { return obj.o(propertyName); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    /// <summary>
    /// Passes URL unchanged to obj.p.
    /// </summary>
    public void GetURL(string URL) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.p(URL); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    /// <summary>
    /// Goes through the same gate as every other public method before calling obj.c4.
    /// </summary>
    public void Interrupt() {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.c4(); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    /// <summary>
    /// Returns whatever obj.s gives for the name. Failures come back as BribeNexRssException.
    /// </summary>
    public string OPMLAttr(string attrName) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { return obj.s(attrName); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    /// <summary>
    /// Passes URL unchanged to obj.r.
    /// </summary>
    public void Put(string URL) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.r(URL); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public void ReadFile(string fileName) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.n(fileName); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public void ReadOPML(string OPMLFile) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.t(OPMLFile); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    /// <summary>
    /// Calls obj.d0. The constructor's initial setter calls are not repeated here.
    /// </summary>
    public void Reset() {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.d0(); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public void SetProperty(string propertyName, string propertyValue) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      try { obj.j5(propertyName, propertyValue); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }

    public void WriteFile(string filename) {
      if (rtk_pass == false) {
        ipw81bt.v(59, typeof(Rss), rtk);
        rtk_pass = true;
      }

      // Passes filename unchanged to obj.u. Any ipw81ex is rethrown as BribeNexRssException, like
      // every other forwarding method.
      try { obj.u(filename); }
      catch (ipw81ex ex) { throw new BribeNexRssException(ex); }
    }
}
}

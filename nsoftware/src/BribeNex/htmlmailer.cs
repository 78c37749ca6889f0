/*
 * Exposes a mail-sending engine as a Component: the constructor creates obj, seeds its settings,
 * and records in rtk and rtk_pass whether license registration has already run. Properties convert
 * enums to and from int and rewrap ipw81ex as BribeNexHtmlmailerException. Each public method
 * first runs registration once, if rtk_pass is still false, and then calls obj. The engine reports
 * progress by calling this class's ipw81e1 members, which build event-args objects and raise the
 * public events, on InvokeThrough's thread when one is set. A handler that throws is turned into
 * an ipw81ex with code -1, shown through OnError, and handed back to obj.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Public wrapper around one ipw81a6 instance. Every property and method forwards to obj, and
  /// ipw81ex failures reach callers as BribeNexHtmlmailerException. The class also implements
  /// ipw81e1, so obj calls back into the event dispatchers below.
  /// </summary>
  public class Htmlmailer : System.ComponentModel.Component, ipw81e1 {

    /// <summary>
    /// Created in the constructor before any defaults are applied; almost every property and method
    /// dereferences it, and MyDispose releases it.
    /// </summary>
    internal ipw81a6 obj;

    /// <summary>
    /// Value returned by RuntimeLicense; null means none was given or found, and it is what later
    /// registration calls pass.
    /// </summary>
    string rtk;

    /// <summary>
    /// Marshalling target for events; null means handlers run on whichever thread the engine calls
    /// back on.
    /// </summary>
    Control invoker;


    #region Construction

    #region HTTP Context Methods
    /// <summary>
    /// Always returns null here, so GetHttpContext also yields null.
    /// </summary>
    private static object GetHttpContextBase() {
      return null;
    }

    /// <summary>
    /// Any exception from the base lookup becomes null, so callers never see it thrown.
    /// </summary>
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
    /// Each shorter constructor passes null for whatever it omits and delegates to the two-argument
    /// constructor.
    /// </summary>
    public Htmlmailer() : this((System.ComponentModel.IContainer)null, (string)null) {
    }

    public Htmlmailer(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {
    }

    public Htmlmailer(System.ComponentModel.IContainer container)
 : this(container, (string)null) {
    }

    /// <summary>
    /// Stays false until registration has run; each public method checks it and runs registration
    /// once.
    /// </summary>
    bool rtk_pass = false;
    /// <summary>
    /// Adding the instance to a non-null container means the container's disposal also disposes
    /// this component and obj.
    /// </summary>
    public Htmlmailer(System.ComponentModel.IContainer container, string rtk) {
      if (container != null) {
        container.Add(this);
      }

      try {
        // obj receives this twice; the ipw81e1 implementation below is how the engine calls back
        // into the event dispatchers.
        obj = new ipw81a6(this, this);
        // Each call matches the one its property setter makes, for example ao(int) from
        // AuthMechanism and ao(string) from DeliveryNotificationTo, so these lines seed the same
        // defaults through the same path.
        obj.ao(0); // AuthMechanism

        obj.w(""); // BCc

        obj.ak(""); // Cc

        obj.ao(""); // DeliveryNotificationTo

        obj.ac(""); // From

        obj.t(""); // HTMLFile

        obj.cz(0); // Importance

        obj.aa(""); // MailServer

        obj.s(""); // MessageHTML

        obj.l(""); // MessageText

        // ParseHTML is the only setting seeded to true; all the other seeds are zero or empty
        // strings, apart from Timeout.
        obj.iz(true); // ParseHTML

        obj.ct(0); // Priority

        obj.ap(""); // ReadReceiptTo

        obj.ae(""); // ReplyTo

        obj.ad(""); // SendTo

        obj.cu(0); // Sensitivity

        obj.ar(""); // Subject

        // Timeout starts at 60, the same value a caller sees on Timeout before changing it.
        obj.a8(60); // Timeout
      }
      catch (ipw81ex) {
      }

      // If ipw81cx.ds() returns true, registration is marked done and rtk is left unset. Otherwise
      // a non-null rtk is registered immediately. With neither, rtk_pass stays false, so
      // registration happens on the first public method call using whatever rtk holds at that
      // moment.
      if (nsoftware.core.ipw81cx.ds()) {
        rtk_pass = true;
      }
      else if (rtk != null) {
        this.rtk = rtk;
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
    }

    /// <summary>
    /// The null check lets Dispose run even when obj was never created.
    /// </summary>
    void MyDispose() {
      if (obj != null) obj.Dispose();
    }

    /// <summary>
    /// Returns a cached non-empty rtk. Otherwise it asks ipw81bt.s, stores the result, ignores any
    /// exception, and returns "" in place of null.
    /// </summary>
    public string RuntimeLicense {
      get {
        if ((rtk != null) && (rtk.Length > 0)) return rtk;
        try {
          int flags = 0;
          rtk = ipw81bt.s(42, typeof(Htmlmailer), ref flags);
        }
        catch (Exception) {
        }
        return rtk == null ? "" : rtk;
      }
      
      // Non-empty values replace rtk; null or "" leave it unchanged. "-" is first stored and then
      // cleared, so the result is null: for example, setting "-" gives rtk = "-" and then rtk =
      // null. Setting this after rtk_pass is true does not trigger registration again.
      set {
        if ((value != null) && (value.Length > 0)) rtk = value;
        if (value == "-") rtk = null;
      }
    }

    /// <summary>
    /// The finally block ensures the base Component disposal runs even if obj.Dispose throws.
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

    #region Properties

    /// <summary>
    /// Returns a fixed string; the setter discards its value.
    /// </summary>
    public string About {
      get {
        return "IP*Works! V8 [Build 4415]";
      }
      set {
      }
    }

    #endregion

    #region OnConnectionStatus

    /// <summary>
    /// Each event below has its own delegate type; a matching ipw81e1 member raises it only when
    /// the event has subscribers.
    /// </summary>
    public delegate void OnConnectionStatusHandler(object sender, HtmlmailerConnectionStatusEventArgs e);
    public event OnConnectionStatusHandler OnConnectionStatus;

    #endregion
    #region OnEndTransfer

    public delegate void OnEndTransferHandler(object sender, HtmlmailerEndTransferEventArgs e);
    public event OnEndTransferHandler OnEndTransfer;

    #endregion
    #region OnError

    public delegate void OnErrorHandler(object sender, HtmlmailerErrorEventArgs e);
    public event OnErrorHandler OnError;

    #endregion
    #region OnPITrail

    public delegate void OnPITrailHandler(object sender, HtmlmailerPITrailEventArgs e);
    public event OnPITrailHandler OnPITrail;

    #endregion
    #region OnStartTransfer

    public delegate void OnStartTransferHandler(object sender, HtmlmailerStartTransferEventArgs e);
    public event OnStartTransferHandler OnStartTransfer;

    #endregion
    #region OnTransfer

    public delegate void OnTransferHandler(object sender, HtmlmailerTransferEventArgs e);
    public event OnTransferHandler OnTransfer;

    #endregion

    /// <summary>
    /// Set this to a Control to have events raised on that control's thread through BeginInvoke;
    /// leave it null to raise them directly.
    /// </summary>
    public Control InvokeThrough {
      get {
        return invoker;
      }
      set {
        invoker = value;
      }
    }

    /// <summary>
    /// Both accessors pass straight through to obj with no exception wrapping.
    /// </summary>
    public Object SyncRoot {
      get {
        return obj.h3();
      }
      set {
        obj.j(value);
      }
    }

    // ConnectionStatus Event for Htmlmailer
    void ipw81e1.@as(string connectionEvent, int statusCode, string description) {
      // Event args are built only when someone has subscribed, so callbacks without subscribers do
      // no work.
      if (OnConnectionStatus != null) {
        HtmlmailerConnectionStatusEventArgs e = new HtmlmailerConnectionStatusEventArgs();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          // Marshals only when a control is set and the current thread is not its own; otherwise
          // the handler runs inline.
          if (invoker != null && invoker.InvokeRequired) {
            // ipw81s.c is always paired with ipw81s.b in the finally block, so the pair stays
            // balanced even if the handler or EndInvoke throws.
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnConnectionStatus, new object[] {this, e});
              // Polls every pass with ipw81d2.a(this, 10) rather than blocking on the wait handle,
              // so the call stays synchronous for the engine.
              while(!result.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              // EndInvoke rethrows an exception from a marshalled handler, so it reaches the catch
              // below just as an inline handler's would.
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          }
          else {
            OnConnectionStatus(this, e);
          }
        }
        catch (Exception ex) {
          // A handler exception becomes an ipw81ex with code -1; OnError is raised directly on
          // this thread, not through invoker, and then obj.aa receives the error.
          ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            HtmlmailerErrorEventArgs ev = new HtmlmailerErrorEventArgs();
            ev._ErrorCode = e1.a();
            ev._Description = e1.b();
            OnError(this, ev);
          }
          obj.aa(e1);
        }
      }
    }

    // EndTransfer Event for Htmlmailer
    void ipw81e1.at(int direction) {
      // Follows the same pattern as the connection-status dispatcher: marshal if needed, poll
      // until done, then route handler exceptions through OnError and obj.aa.
      if (OnEndTransfer != null) {
        HtmlmailerEndTransferEventArgs e = new HtmlmailerEndTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnEndTransfer, new object[] {this, e});
              while(!result.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          }
          else {
            OnEndTransfer(this, e);
          }
        }
        catch (Exception ex) {
          ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            HtmlmailerErrorEventArgs ev = new HtmlmailerErrorEventArgs();
            ev._ErrorCode = e1.a();
            ev._Description = e1.b();
            OnError(this, ev);
          }
          obj.aa(e1);
        }
      }
    }

    // Error Event for Htmlmailer
    void ipw81e1.@as(int errorCode, string description) {
      // Unlike the other dispatchers, a throwing OnError handler is not reported through OnError
      // again; it goes only to obj.aa, which avoids recursion.
      if (OnError != null) {
        HtmlmailerErrorEventArgs e = new HtmlmailerErrorEventArgs();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnError, new object[] {this, e});
              while(!result.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          }
          else {
            OnError(this, e);
          }
        }
        catch (Exception ex) {
          ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          obj.aa(e1);
        }
      }
    }

    // PITrail Event for Htmlmailer
    void ipw81e1.at(int direction, string message) {
      // Message is passed through unchanged; Direction is a bare int, as it is in the transfer
      // events.
      if (OnPITrail != null) {
        HtmlmailerPITrailEventArgs e = new HtmlmailerPITrailEventArgs();
        e._Direction = direction;
        e._Message = message;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnPITrail, new object[] {this, e});
              while(!result.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          }
          else {
            OnPITrail(this, e);
          }
        }
        catch (Exception ex) {
          ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            HtmlmailerErrorEventArgs ev = new HtmlmailerErrorEventArgs();
            ev._ErrorCode = e1.a();
            ev._Description = e1.b();
            OnError(this, ev);
          }
          obj.aa(e1);
        }
      }
    }

    // StartTransfer Event for Htmlmailer
    void ipw81e1.@as(int direction) {
      // Same dispatch pattern; dispatchers are told apart only by parameter list, since @as and at
      // are both overloaded.
      if (OnStartTransfer != null) {
        HtmlmailerStartTransferEventArgs e = new HtmlmailerStartTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnStartTransfer, new object[] {this, e});
              while(!result.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          }
          else {
            OnStartTransfer(this, e);
          }
        }
        catch (Exception ex) {
          ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            HtmlmailerErrorEventArgs ev = new HtmlmailerErrorEventArgs();
            ev._ErrorCode = e1.a();
            ev._Description = e1.b();
            OnError(this, ev);
          }
          obj.aa(e1);
        }
      }
    }

    // Transfer Event for Htmlmailer
    void ipw81e1.@as(int direction, long bytesTransferred, int percentDone) {
      // BytesTransferred is a long while PercentDone is an int, so byte counts beyond the int
      // range still fit.
      if (OnTransfer != null) {
        HtmlmailerTransferEventArgs e = new HtmlmailerTransferEventArgs();
        e._Direction = direction;
        e._BytesTransferred = bytesTransferred;
        e._PercentDone = percentDone;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            ipw81s.c(this);
            try {
              IAsyncResult result = invoker.BeginInvoke(OnTransfer, new object[] {this, e});
              while(!result.IsCompleted) {
                ipw81d2.a(this, 10);
              }
              invoker.EndInvoke(result);
            } finally {
              ipw81s.b(this);
            }
          }
          else {
            OnTransfer(this, e);
          }
        }
        catch (Exception ex) {
          ipw81ex e1 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            HtmlmailerErrorEventArgs ev = new HtmlmailerErrorEventArgs();
            ev._ErrorCode = e1.a();
            ev._Description = e1.b();
            OnError(this, ev);
          }
          obj.aa(e1);
        }
      }
    }

    #region Public Properties
    /// <summary>
    /// Each read builds a new list wrapper over obj.dv(), so two reads are different objects over
    /// the same underlying data.
    /// </summary>
    public FileAttachmentList Attachments {
      get {
        return new FileAttachmentList(obj.dv(), false);
      }
    }

    public Firewall Firewall {
      get {
        // A null from obj.hk() is returned as null rather than wrapped; any other value is wrapped
        // in a new Firewall each time.
        ipw81dz val = obj.hk();
        return (val != null) ? new Firewall(val) : null;
      }
      set {
        try {
          // A null value passes null to obj; otherwise the inner object from Unwrap is what gets
          // stored.
          obj.a(value != null ? value.Unwrap() : null);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    /// <summary>
    /// The Windows Forms designer calls this by naming convention and writes Firewall out only when
    /// one is set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return (Firewall != null);
    }

    public HTMLImageList Images {
      get {
        return new HTMLImageList(obj.d4(), false);
      }
    }

    public MessageRecipientList MessageRecipients {
      get {
        return new MessageRecipientList(obj.eg(), false);
      }
    }

    public HtmlmailerAuthMechanisms AuthMechanism {
      get {
        return (HtmlmailerAuthMechanisms)obj.gp();
      }
      set {
        try {
          obj.ao((int)value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    private bool ShouldSerializeAuthMechanism() {
      // The designer persists AuthMechanism only when it differs from amUserPassword.
      return AuthMechanism != HtmlmailerAuthMechanisms.amUserPassword;
    }

    // Members for BCc
    public string BCc {
      get {
          return obj.eo();
      }
      set {
        try {
          obj.w(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Cc
    public string Cc {
      get {
          return obj.et();
      }
      set {
        try {
          obj.ak(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Command
    public string Command {
      get {
         // The getter always returns "", so a value written here cannot be read back.
         return "";
      }
      set {
        try {
          obj.y(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Connected
    public bool Connected {
      get {
          return obj.g7();
      }
      set {
        // Assigning true or false is forwarded to obj.i4, making this property a way to open or
        // close the connection as well as read its state.
        try {
          obj.i4(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for DeliveryNotificationTo
    public string DeliveryNotificationTo {
      get {
          return obj.d9();
      }
      set {
        try {
          obj.ao(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for From
    public string From {
      get {
          return obj.ek();
      }
      set {
        try {
          obj.ac(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for HTMLFile
    public string HTMLFile {
      get {
          return obj.d2();
      }
      set {
        try {
          obj.t(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Idle
    public bool Idle {
      // Read-only; there is no setter to wrap.
      get {
          return obj.dz();
      }
    }

    // Members for Importance
    public HtmlmailerImportances Importance {
      get {
          return (HtmlmailerImportances)obj.ey();
      }
      set {
        try {
          obj.cz((int)value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    private bool ShouldSerializeImportance() {
      // Persisted by the designer only when the value is not miUnspecified.
      return Importance != HtmlmailerImportances.miUnspecified;
    }

    // Members for LastReply
    public string LastReply {
      get {
          // Read-only; it has no catch because nothing is written.
          return obj.gr();
      }
    }

    // Members for LocalHost
    public string LocalHost {
      get {
          return obj.cf();
      }
      set {
        try {
          obj.ce(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for MailPort
    public int MailPort {
      get {
          return obj.e4();
      }
      set {
        try {
          // The port is passed through with no range check here; any rejection comes from obj as
          // an ipw81ex.
          obj.cy(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for MailServer
    public string MailServer {
      get {
          return obj.em();
      }
      set {
        try {
          obj.aa(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for MessageDate
    public string MessageDate {
      get {
          return obj.ed();
      }
      set {
        try {
          obj.ab(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for MessageHTML
    public string MessageHTML {
      get {
          return obj.dw();
      }
      set {
        try {
          obj.s(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for MessageId
    public string MessageId {
      get {
          return obj.er();
      }
      set {
        try {
          obj.aq(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for MessageText
    public string MessageText {
      get {
          return obj.dx();
      }
      set {
        try {
          obj.l(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for OtherHeaders
    public string OtherHeaders {
      get {
          return obj.c2();
      }
      set {
        try {
          // The value goes to obj unchanged; nothing here splits or validates the header lines.
          obj.am(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for ParseHTML
    public bool ParseHTML {
      get {
          return obj.d5();
      }
      set {
        try {
          // The constructor seeds this to true, so HTML parsing is on until a caller turns it off.
          obj.iz(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Password
    public string Password {
      get {
          return obj.eb();
      }
      set {
        try {
          obj.ah(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Priority
    public HtmlmailerPriorities Priority {
      get {
          return (HtmlmailerPriorities)obj.ep();
      }
      set {
        try {
          obj.ct((int)value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    private bool ShouldSerializePriority() {
      // Persisted by the designer only when the value is not epUnspecified.
      return Priority != HtmlmailerPriorities.epUnspecified;
    }

    // Members for ReadReceiptTo
    public string ReadReceiptTo {
      get {
          return obj.ew();
      }
      set {
        try {
          obj.ap(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for ReplyTo
    public string ReplyTo {
      get {
          return obj.e5();
      }
      set {
        try {
          obj.ae(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for SendTo
    public string SendTo {
      get {
          return obj.ej();
      }
      set {
        try {
          obj.ad(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Sensitivity
    public HtmlmailerSensitivities Sensitivity {
      get {
          return (HtmlmailerSensitivities)obj.ef();
      }
      set {
        try {
          obj.cu((int)value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    private bool ShouldSerializeSensitivity() {
      // Persisted by the designer only when the value is not esUnspecified.
      return Sensitivity != HtmlmailerSensitivities.esUnspecified;
    }

    // Members for Subject
    public string Subject {
      get {
          return obj.ee();
      }
      set {
        try {
          obj.ar(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for Timeout
    public int Timeout {
      get {
          return obj.hv();
      }
      set {
        try {
          obj.a8(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }

    // Members for User
    public string User {
      get {
          return obj.ei();
      }
      set {
        try {
          obj.z(value);
        }
        catch (ipw81ex _ex) {
          throw new BribeNexHtmlmailerException(_ex);
        }
      }
    }
    #endregion

    #region Public Methods
    public void AddAttachment(string fileName) {
      // Registration runs at most once. If ipw81bt.v throws, the exception escapes unwrapped,
      // because it sits outside the try, and rtk_pass stays false so the next call retries.
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        obj.p(fileName);
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public string Config(string configurationString) {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      // Only an exact, case-sensitive "NodeID" is answered by ipw81am.p() without involving obj;
      // every other string goes to obj.cb.
      if (configurationString == "NodeID") {
        return ipw81am.p();
      }

      try {
        return obj.cb(configurationString);
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void Connect() {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        // Same guard-then-forward shape as the other public methods; only ipw81ex is rewrapped,
        // and other exception types pass through.
        obj.e0();
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void Disconnect() {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        obj.eq();
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void DoEvents() {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        obj.hz();
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void Interrupt() {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        // Forwards to obj.d6 after the same one-time registration check as the other public
        // methods.
        obj.d6();
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void ProcessQueue(string queueDir) {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        // The directory string is passed as given; any check on it happens inside obj.
        obj.al(queueDir);
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public string Queue(string queueDir) {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        // Returns whatever string obj.u produces for the given directory.
        return obj.u(queueDir);
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void ResetHeaders() {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        obj.eu();
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void Send() {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        // Any ipw81ex raised while sending surfaces to the caller as BribeNexHtmlmailerException.
        obj.c0();
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }

    public void SetMessageHTMLStream(System.IO.Stream messageStream) {
      if (!rtk_pass) {
        ipw81bt.v(42, typeof(Htmlmailer), rtk);
        rtk_pass = true;
      }
      try {
        // The caller's Stream is converted by ipw81n.i before obj.dd receives it, so obj never
        // gets the Stream itself.
        obj.dd(ipw81n.i(messageStream));
      }
      catch (ipw81ex _ex) {
        throw new BribeNexHtmlmailerException(_ex);
      }
    }
    #endregion

  }
}

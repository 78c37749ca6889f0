/*
 * Wraps one core object, obj, as a component that builds and sends mail messages. Each property
 * getter and setter forwards to obj, and setters turn core ipw81ex errors into
 * BribeNexFilemailerException. Every public method first runs a one-time licence step guarded by
 * rtk_pass, then calls obj. The core calls back through the ipw81q interface methods, which raise
 * this class's events, on the InvokeThrough control's thread when that is needed. The rest of the
 * file declares an Ftp exception type and Ftp event-argument classes that expose read-only
 * properties over internal fields.
 */
using System;
using System.IO;

using nsoftware.core;

namespace nsoftware.BribeNex {
  /// <summary>
  ///   The Filemailer component sends email messages via SMTP, either directly with the Send method
  ///   or by writing them as queue files with the Queue method and sending them later with the ProcessQueue method.
  /// </summary>
  public class Filemailer : System.ComponentModel.Component, nsoftware.core.ipw81q {

    

    /// <summary>
    /// Core object that every property and method delegates to. It stays null if the ipw81gk
    /// constructor throws ipw81ex inside the constructor's swallowed try block, and MyDispose
    /// checks for that.
    /// </summary>
    internal nsoftware.core.ipw81gk obj;
    /// <summary>
    /// Runtime licence string, set by the constructor or the RuntimeLicense setter, cached by its
    /// getter, and passed to ipw81bt.v by the licence step.
    /// </summary>
    private string rtk;
    /// <summary>
    /// Returns null unconditionally; GetHttpContext adds a catch so that an exception also yields
    /// null.
    /// </summary>
    private static object GetHttpContextBase() {
      
      return null;
        
    }

    private static object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }


    /// <summary>
    /// The three shorter constructors chain to the two-argument one, passing null for the container
    /// or licence they omit.
    /// </summary>
    public Filemailer() : this(null, null) {
    }

    public Filemailer(string rtk) : this(null, rtk) {
    }

    public Filemailer(System.ComponentModel.IContainer container) : this(container, null) {
    }

    /// <summary>
    /// Becomes true once the licence step is done; each public method checks it, so ipw81bt.v runs
    /// at most once through those methods for an instance.
    /// </summary>
    private bool rtk_pass = false;

    public Filemailer(System.ComponentModel.IContainer container, string rtk) {
      // * if a container is passed, add this component to the container's list.
      if (container != null) container.Add(this);

      
  		// Seeds initial values in this order; if any call throws ipw81ex, the remaining calls are
  		// skipped and the error is swallowed, so construction still succeeds with partial
  		// defaults.
  		try {
  
        obj = new nsoftware.core.ipw81gk(this, this);
        obj.ao(0);  // AuthMechanism
        obj.w("");  // BCc
        obj.ak("");  // Cc
        obj.ao("");  // DeliveryNotificationTo
        obj.ac("");  // From
        obj.cz(0);  // Importance
        obj.aa("");  // MailServer
        obj.l("");  // MessageText
        obj.ct(0);  // Priority
        obj.ap("");  // ReadReceiptTo
        obj.ae("");  // ReplyTo
        obj.ad("");  // SendTo
        obj.cu(0);  // Sensitivity
        obj.ar("");  // Subject
        // a8 is the method the Timeout setter calls, so Timeout starts at 60.
        obj.a8(60);

  		} catch (nsoftware.core.ipw81ex ex) { }

      // Three cases: when ds() is true the licence step is marked done without storing rtk. A
      // non-null rtk is stored and passed to ipw81bt.v at once. A null rtk leaves rtk_pass false,
      // so the first method call runs ipw81bt.v with a null rtk.
      if (nsoftware.core.ipw81cx.ds()) {
        rtk_pass = true;
      } else if (rtk != null) {
        this.rtk = rtk;
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
    }

    /// <summary>
    /// obj can be null when core construction failed, hence the check before disposing it.
    /// </summary>
    private void MyDispose() {
      if (obj != null) obj.Dispose();
    }

    /// <summary>
    /// Getter returns a cached non-empty rtk, otherwise fetches one from ipw81bt.s and caches it;
    /// failures are swallowed and null is reported as "". An empty rtk counts as missing and
    /// triggers a fetch.
    /// </summary>
    public string RuntimeLicense {
      get {
        if (rtk != null && rtk.Length > 0) return rtk;
        try {
          int _rtk_type = 0;
          rtk = nsoftware.core.ipw81bt.s(41, typeof(Filemailer), ref _rtk_type);
        } catch(System.Exception ex) { }

        return rtk == null ? "" : rtk;
      }
      // Null and empty values are ignored and keep the old key. "-" is first stored and then
      // cleared to null, so the next get fetches again.
      set {
        if (value != null && value.Length > 0) rtk = value;
        if (value == "-") rtk = null;
      }
    }

    /// <summary>
    ///  Dispose method, inherited from System.ComponentModel.Component
    /// </summary>
    /// <remarks>
    ///Dispose method, inherited from System.ComponentModel.Component.
    ///  <para>Calls MyDispose() and then Dispose() in the base class.</para>
    /// </remarks>
    protected override void Dispose(bool disposing)
    {
      // The finally clause lets base.Dispose run even when disposing obj throws.
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }


    public string About {
      // Fixed text; the setter discards any assigned value.
      get { return "IP*Works! V8 [Build 4415]"; }
      set { }
    }



    /// <summary>This event is fired to indicate changes in the connection state.</summary> 
    public delegate void OnConnectionStatusHandler(object sender, FilemailerConnectionStatusEventArgs e);
    /// <summary>
    /// Raised from the ipw81q.bp(string, int, string) callback.
    /// </summary>
    public event OnConnectionStatusHandler OnConnectionStatus;

    /// <summary>This event is fired when the component finishes sending the message to the server.</summary> 
    public delegate void OnEndTransferHandler(object sender, FilemailerEndTransferEventArgs e);
    /// <summary>
    /// Raised from the ipw81q.bq(int) callback.
    /// </summary>
    public event OnEndTransferHandler OnEndTransfer;

    /// <summary>Information about errors during data delivery.</summary> 
    public delegate void OnErrorHandler(object sender, FilemailerErrorEventArgs e);
    /// <summary>
    /// Raised from ipw81q.bp(int, string), and also directly by the other callbacks when one of
    /// their handlers throws.
    /// </summary>
    public event OnErrorHandler OnError;

    /// <summary>This event fires for every line sent to and received from the server.</summary> 
    public delegate void OnPITrailHandler(object sender, FilemailerPITrailEventArgs e);
    /// <summary>
    /// Raised from ipw81q.bq(int, string).
    /// </summary>
    public event OnPITrailHandler OnPITrail;

    /// <summary>This event is fired when the component begins sending the message to the server.</summary> 
    public delegate void OnStartTransferHandler(object sender, FilemailerStartTransferEventArgs e);
    /// <summary>
    /// Raised from ipw81q.bp(int).
    /// </summary>
    public event OnStartTransferHandler OnStartTransfer;

    /// <summary>Information about the progress of the data transfer.</summary> 
    public delegate void OnTransferHandler(object sender, FilemailerTransferEventArgs e);
    /// <summary>
    /// Raised from ipw81q.bp(int, long, int).
    /// </summary>
    public event OnTransferHandler OnTransfer;

    /// <summary>
    /// When set and InvokeRequired is true, the callbacks run handlers on this control's thread
    /// instead of the calling thread.
    /// </summary>
    private System.Windows.Forms.Control invoker = null; 
    public System.Windows.Forms.Control InvokeThrough {
      get { return invoker; }
      set { invoker = value; }
    }

    /// <summary>
    /// Forwards straight to obj without converting core exceptions, unlike the other settable
    /// properties.
    /// </summary>
    public object SyncRoot {
      get { return obj.h3(); }
      set { obj.j(value);}
    }

    /// <summary>
    /// Callback pattern shared by all six ipw81q methods: do nothing without subscribers, fill the
    /// event args, then call the handler directly or marshal it through invoker. A handler
    /// exception becomes ipw81ex code -1 with the "External application error: " prefix, goes to
    /// OnError when it has subscribers, and is then handed to obj.aa.
    /// </summary>
    void nsoftware.core.ipw81q.bp(string connectionEvent, int statusCode, string description) {
      
      if (OnConnectionStatus != null) {
        FilemailerConnectionStatusEventArgs e = new FilemailerConnectionStatusEventArgs();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            // ipw81s.c here and ipw81s.b in the finally clause bracket the marshalled call, so b
            // still runs if BeginInvoke or EndInvoke throws.
            nsoftware.core.j2cs.ipw81s.c(this);
            try {
              // BeginInvoke returns at once; the loop below polls IsCompleted and calls
              // ipw81d2.a(this, 10) between checks until the UI thread has run the handler.
              IAsyncResult handle = invoker.BeginInvoke(OnConnectionStatus, new object[]{this, e});
              while (!handle.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              // EndInvoke rethrows any exception the handler threw on the UI thread, so the catch
              // below also sees marshalled failures.
              invoker.EndInvoke(handle);
            } finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            OnConnectionStatus(this, e);
          }
            
        } catch (Exception ex) {
          nsoftware.core.ipw81ex __ex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
          // OnError is raised directly here, not through invoker, so its handlers run on the
          // current thread.
          if (OnError != null) {
            FilemailerErrorEventArgs err = new FilemailerErrorEventArgs();
            err._ErrorCode = __ex.a();
            err._Description = __ex.b();
            OnError(this, err);
          }
          // This is the aa(ipw81ex) overload, not the aa(string) overload that the MailServer
          // setter uses.
          obj.aa(__ex);
        }
      }
    }
    
    /// <summary>
    /// Same pattern as the connection-status callback, carrying only the transfer direction.
    /// </summary>
    void nsoftware.core.ipw81q.bq(int direction) {
      
      if (OnEndTransfer != null) {
        FilemailerEndTransferEventArgs e = new FilemailerEndTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this);
            try {
              IAsyncResult handle = invoker.BeginInvoke(OnEndTransfer, new object[]{this, e});
              while (!handle.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(handle);
            } finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            OnEndTransfer(this, e);
          }
            
        } catch (Exception ex) {
          nsoftware.core.ipw81ex __ex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            FilemailerErrorEventArgs err = new FilemailerErrorEventArgs();
            err._ErrorCode = __ex.a();
            err._Description = __ex.b();
            OnError(this, err);
          }
          obj.aa(__ex);
        }
      }
    }
    
    /// <summary>
    /// Unlike the other callbacks, a throwing OnError handler is not reported back to OnError,
    /// which avoids re-entering this handler; the error goes only to obj.aa.
    /// </summary>
    void nsoftware.core.ipw81q.bp(int errorCode, string description) {
      
      if (OnError != null) {
        FilemailerErrorEventArgs e = new FilemailerErrorEventArgs();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this);
            try {
              IAsyncResult handle = invoker.BeginInvoke(OnError, new object[]{this, e});
              while (!handle.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(handle);
            } finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            OnError(this, e);
          }
            
        } catch (Exception ex) {
          nsoftware.core.ipw81ex __ex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
          obj.aa(__ex);
        }
      }
    }
    
    /// <summary>
    /// Same pattern for the protocol trail, carrying a direction and one line of text.
    /// </summary>
    void nsoftware.core.ipw81q.bq(int direction, string message) {
      
      if (OnPITrail != null) {
        FilemailerPITrailEventArgs e = new FilemailerPITrailEventArgs();
        e._Direction = direction;
        e._Message = message;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this);
            try {
              IAsyncResult handle = invoker.BeginInvoke(OnPITrail, new object[]{this, e});
              while (!handle.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(handle);
            } finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            OnPITrail(this, e);
          }
            
        } catch (Exception ex) {
          nsoftware.core.ipw81ex __ex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            FilemailerErrorEventArgs err = new FilemailerErrorEventArgs();
            err._ErrorCode = __ex.a();
            err._Description = __ex.b();
            OnError(this, err);
          }
          obj.aa(__ex);
        }
      }
    }
    
    /// <summary>
    /// Same pattern for the start-transfer notification.
    /// </summary>
    void nsoftware.core.ipw81q.bp(int direction) {
      
      if (OnStartTransfer != null) {
        FilemailerStartTransferEventArgs e = new FilemailerStartTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this);
            try {
              IAsyncResult handle = invoker.BeginInvoke(OnStartTransfer, new object[]{this, e});
              while (!handle.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(handle);
            } finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            OnStartTransfer(this, e);
          }
            
        } catch (Exception ex) {
          nsoftware.core.ipw81ex __ex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            FilemailerErrorEventArgs err = new FilemailerErrorEventArgs();
            err._ErrorCode = __ex.a();
            err._Description = __ex.b();
            OnError(this, err);
          }
          obj.aa(__ex);
        }
      }
    }
    
    /// <summary>
    /// Same pattern for progress, passing the byte count and percentage through unchanged.
    /// </summary>
    void nsoftware.core.ipw81q.bp(int direction, long bytesTransferred, int percentDone) {
      
      if (OnTransfer != null) {
        FilemailerTransferEventArgs e = new FilemailerTransferEventArgs();
        e._Direction = direction;
        e._BytesTransferred = bytesTransferred;
        e._PercentDone = percentDone;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this);
            try {
              IAsyncResult handle = invoker.BeginInvoke(OnTransfer, new object[]{this, e});
              while (!handle.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(handle);
            } finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            OnTransfer(this, e);
          }
            
        } catch (Exception ex) {
          nsoftware.core.ipw81ex __ex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
          if (OnError != null) {
            FilemailerErrorEventArgs err = new FilemailerErrorEventArgs();
            err._ErrorCode = __ex.a();
            err._Description = __ex.b();
            OnError(this, err);
          }
          obj.aa(__ex);
        }
      }
    }
    



    /// <summary>
    /// Each read builds a new FileAttachmentList over obj.dw(), so two reads return different
    /// wrapper objects.
    /// </summary>
    public FileAttachmentList Attachments {
      get {
        return new FileAttachmentList(obj.dw(), false);
      }
    }
    

    /// <summary>
    /// A null core value reads back as null; otherwise a new Firewall wrapper is built on each
    /// read. The setter unwraps the value, or passes null.
    /// </summary>
    public Firewall Firewall {
      get { 
        nsoftware.core.ipw81dz retVal = obj.hk();
        return retVal == null ? null : new Firewall(retVal); }
      set {
        try {
          obj.a(value == null ? null : value.Unwrap());
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }

    /// <summary>
    /// The designer serializes Firewall only when it is non-null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return this.Firewall != null;
    }

  /// <summary>
  /// Like Attachments, each read returns a new wrapper over obj.eg().
  /// </summary>
  public MessageRecipientList MessageRecipients {
      get {
        return new MessageRecipientList(obj.eg(), false);
      }
    }
    

    /// <summary>
    /// The int from the core is cast to the enum without a range check, and the setter passes the
    /// enum's int value to ao(int).
    /// </summary>
    public FilemailerAuthMechanisms AuthMechanism {
      get { return (FilemailerAuthMechanisms) obj.gp(); }
      set {
        try {
          obj.ao((int) value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }

    /// <summary>
    /// The designer skips serializing this property when it equals amUserPassword.
    /// </summary>
    private bool ShouldSerializeAuthMechanism() {
      return AuthMechanism != FilemailerAuthMechanisms.amUserPassword;
    }

    /// <summary>
    /// Pattern for the string properties that follow: getters return the core value, and any core
    /// exception from a getter propagates unconverted.
    /// </summary>
    public string BCc {
      get { return obj.eo(); }
      set {
        try {
          obj.w(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string Cc {
      get { return obj.et(); }
      set {
        try {
          obj.ak(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>
    /// The getter always returns "", so an assigned command cannot be read back here.
    /// </summary>
    public string Command {
      get { return ""; }
      set {
        try {
          obj.y(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>
    /// Setting Connected forwards the requested state to obj.i4, and core errors are rethrown as
    /// BribeNexFilemailerException.
    /// </summary>
    public bool Connected {
      // The getter reads obj.g7 without converting core exceptions.
      get { return obj.g7(); }
      set {
        try {
          obj.i4(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string DeliveryNotificationTo {
      get { return obj.d9(); }
      set {
        try {
          obj.ao(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string From {
      get { return obj.ek(); }
      set {
        try {
          obj.ac(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>
    /// Read-only; it reports obj.dz() with no conversion.
    /// </summary>
    public bool Idle {
      get { return obj.dz(); }
    }
    

    /// <summary>
    /// Cast and serialization follow the same scheme as AuthMechanism; the constructor starts it at
    /// 0.
    /// </summary>
    public FilemailerImportances Importance {
      get { return (FilemailerImportances) obj.ey(); }
      set {
        try {
          obj.cz((int) value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }

    /// <summary>
    /// The designer serializes this property only when it is not miUnspecified.
    /// </summary>
    private bool ShouldSerializeImportance() {
      return Importance != FilemailerImportances.miUnspecified;
    }

    /// <summary>
    /// Read-only value taken from obj.gr().
    /// </summary>
    public string LastReply {
      get { return obj.gr(); }
    }
    

    public string LocalHost {
      get { return obj.cf(); }
      set {
        try {
          obj.ce(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>
    /// No range check in the wrapper; the core's cy decides which port numbers it accepts.
    /// </summary>
    public int MailPort {
      get { return obj.e4(); }
      set {
        try {
          obj.cy(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string MailServer {
      get { return obj.em(); }
      set {
        try {
          // This is the aa(string) overload; the callbacks use aa(ipw81ex).
          obj.aa(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string MessageDate {
      get { return obj.ed(); }
      set {
        try {
          obj.ab(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string MessageId {
      get { return obj.er(); }
      set {
        try {
          obj.aq(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string MessageText {
      get { return obj.dx(); }
      set {
        try {
          obj.l(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string OtherHeaders {
      get { return obj.c2(); }
      set {
        try {
          obj.am(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string Password {
      get { return obj.eb(); }
      set {
        try {
          obj.ah(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>
    /// Uses the same cast and serialization scheme as Importance, with epUnspecified as the omitted
    /// value.
    /// </summary>
    public FilemailerPriorities Priority {
      get { return (FilemailerPriorities) obj.ep(); }
      set {
        try {
          obj.ct((int) value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }

    /// <summary>
    /// The designer serializes this property only when it is not epUnspecified.
    /// </summary>
    private bool ShouldSerializePriority() {
      return Priority != FilemailerPriorities.epUnspecified;
    }

    public string ReadReceiptTo {
      get { return obj.ew(); }
      set {
        try {
          obj.ap(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string ReplyTo {
      get { return obj.e5(); }
      set {
        try {
          obj.ae(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string SendTo {
      get { return obj.ej(); }
      set {
        try {
          obj.ad(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>
    /// Uses the same cast and serialization scheme as Priority, with esUnspecified as the omitted
    /// value.
    /// </summary>
    public FilemailerSensitivities Sensitivity {
      get { return (FilemailerSensitivities) obj.ef(); }
      set {
        try {
          obj.cu((int) value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }

    /// <summary>
    /// The designer serializes this property only when it is not esUnspecified.
    /// </summary>
    private bool ShouldSerializeSensitivity() {
      return Sensitivity != FilemailerSensitivities.esUnspecified;
    }

    public string Subject {
      get { return obj.ee(); }
      set {
        try {
          obj.ar(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>
    /// Starts at 60 from the constructor's a8 call.
    /// </summary>
    public int Timeout {
      get { return obj.hv(); }
      set {
        try {
          obj.a8(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    public string User {
      get { return obj.ei(); }
      set {
        try {
          obj.z(value);
        }
        catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexFilemailerException(ex);
        }
      }
    }
    

    /// <summary>Adds an attachment to the Filemailer's <see cref="Attachments"/> collection, which contains the files to be included with the email message.</summary>
    public void AddAttachment(string fileName) {
      // Licence step shared by every public method: when the constructor did not complete it, call
      // ipw81bt.v with the current rtk, possibly null, and set the flag so later calls skip it.
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // The file name is passed to the core as given; an ipw81ex from the core is rethrown as
        // BribeNexFilemailerException.
        obj.k(fileName);
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }


    /// <summary>Sets or retrieves a configuration setting.</summary>
    /// <remarks>
    /// 
    /// Setting a configuration:
    /// 
    /// The syntax for setting a configuration value is
    /// 
    /// Filemailer1.Config("ConfigurationString=SomeValue");
    /// 
    /// Retrieving a configuration value:
    /// 
    /// The syntax for retrieving a configuration value is
    /// 
    /// string Myvar;
    /// 
    /// Myvar = Filemailer1.Config("ConfigurationString");
    /// 
    /// </remarks>
    public string Config(string configurationString) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }

      // Exact, case-sensitive match: only "NodeID" is answered by ipw81am.p() without reaching
      // obj, so "nodeid" goes to obj.cb. The licence step still runs first.
      if (configurationString == "NodeID") {
        return nsoftware.core.ipw81am.p();
      }

  		try {
        // The core receives both setting forms ("Name=Value") and query forms ("Name") through
        // this one call.
        return obj.cb(configurationString);
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Opens a connection to the SMTP server.</summary>
    public void Connect() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // Like every method below, it runs the licence step, then one core call, converting
        // ipw81ex.
        obj.e0();
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Closes the connection.</summary>
    public void Disconnect() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // Calls obj.eq() through the shared licence and error pattern.
        obj.eq();
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Processes events from the internal message queue.</summary>
    public void DoEvents() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // Calls obj.hz() through the shared licence and error pattern.
        obj.hz();
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Interrupts the current operation.</summary>
    public void Interrupt() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // Calls obj.dy() through the shared licence and error pattern.
        obj.dy();
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Sends the messages queued in the given directory to the server.</summary>
    public void ProcessQueue(string queueDir) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // The directory string goes to the core unchanged; ProcessQueue and Queue take the same
        // kind of directory argument.
        obj.al(queueDir);
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Enqueues a message to be sent later.</summary>
    /// <remarks>Use this function for queuing messages to be sent later by the ProcessQueue method.</remarks>
    public string Queue(string queueDir) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // Returns whatever string obj.u produces for the queued message.
        return obj.u(queueDir);
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Resets the message headers.</summary>
    public void ResetHeaders() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // Calls obj.eu() through the shared licence and error pattern.
        obj.eu();
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Sends the message contained by the component's message properties to the SMTP server.</summary>
    public void Send() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // Calls obj.c0() through the shared licence and error pattern.
        obj.c0();
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

    /// <summary>Sets a Stream which will be used to send the message.</summary>
    /// <remarks>Use this method to set the Stream which will be used to send the message.</remarks>
    ///  <param name="messageStream"> Stream containing the contents of the message to be sent.</param>
    public void SetMessageStream(Stream messageStream) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(41, typeof(Filemailer), rtk);
        rtk_pass = true;
      }
  		try {
        // The Stream is converted by ipw81n.i into the core's stream type before obj.de receives
        // it.
        obj.de(nsoftware.core.j2cs.ipw81n.i(messageStream));
  		} catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexFilemailerException(ex);
      }
    }

  }

  /// <summary>
  /// The public constructors mirror the usual exception shapes, and the internal one builds the
  /// exception from a core ipw81ex within this assembly.
  /// </summary>
  public class BribeNexFtpException : BribeNexException
  {
    public BribeNexFtpException() { }
    public BribeNexFtpException(string msg) : base (msg) { }
    public BribeNexFtpException(string msg, Exception e) : base (msg, e) { }
    internal BribeNexFtpException(nsoftware.core.ipw81ex e) : base (e) { }
  }

  /// <summary>
  /// Properties are read-only and backed by internal fields, so only code in this assembly fills
  /// them. Unset fields read as null or 0.
  /// </summary>
  public class FtpConnectionStatusEventArgs : EventArgs {
    public string ConnectionEvent {get { return _ConnectionEvent; }}
    public int StatusCode {get { return _StatusCode; }}
    public string Description {get { return _Description; }}

    internal string _ConnectionEvent = null;
    internal int _StatusCode = 0;
    internal string _Description = null;

    public FtpConnectionStatusEventArgs() {}
  }
  
  /// <summary>
  /// Same read-only scheme, with one field per directory-listing value; unset fields read as null,
  /// false or 0.
  /// </summary>
  public class FtpDirListEventArgs : EventArgs {
    public string DirEntry {get { return _DirEntry; }}
    public string FileName {get { return _FileName; }}
    public bool IsDir {get { return _IsDir; }}
    public long FileSize {get { return _FileSize; }}
    public string FileTime {get { return _FileTime; }}

    internal string _DirEntry = null;
    internal string _FileName = null;
    internal bool _IsDir = false;
    internal long _FileSize = 0;
    internal string _FileTime = null;

    public FtpDirListEventArgs() {}
  }
  
  /// <summary>
  /// Holds only the transfer direction, 0 when unset.
  /// </summary>
  public class FtpEndTransferEventArgs : EventArgs {
    public int Direction {get { return _Direction; }}

    internal int _Direction = 0;

    public FtpEndTransferEventArgs() {}
  }
  
  /// <summary>
  /// Holds a code and description, defaulting to 0 and null.
  /// </summary>
  public class FtpErrorEventArgs : EventArgs {
    public int ErrorCode {get { return _ErrorCode; }}
    public string Description {get { return _Description; }}

    internal int _ErrorCode = 0;
    internal string _Description = null;

    public FtpErrorEventArgs() {}
  }
  
  /// <summary>
  /// Holds a direction and one message line.
  /// </summary>
  public class FtpPITrailEventArgs : EventArgs {
    public int Direction {get { return _Direction; }}
    public string Message {get { return _Message; }}

    internal int _Direction = 0;
    internal string _Message = null;

    public FtpPITrailEventArgs() {}
  }
  
  /// <summary>
  /// Holds only the transfer direction, 0 when unset.
  /// </summary>
  public class FtpStartTransferEventArgs : EventArgs {
    public int Direction {get { return _Direction; }}

    internal int _Direction = 0;

    public FtpStartTransferEventArgs() {}
  }
  
  /// <summary>
  /// Holds progress values plus raw bytes in TextB, which are null by default.
  /// </summary>
  public class FtpTransferEventArgs : EventArgs {
    public int Direction {get { return _Direction; }}
    public long BytesTransferred {get { return _BytesTransferred; }}
    public int PercentDone {get { return _PercentDone; }}
    public byte[] TextB {get { return _TextB; }}
    /// <summary>
    /// Computed on each read by passing TextB to ipw81q.a; nothing is cached.
    /// </summary>
    public string Text {get { return nsoftware.core.j2cs.ipw81q.a(TextB); }}

    internal int _Direction = 0;
    internal long _BytesTransferred = 0;
    internal int _PercentDone = 0;
    internal byte[] _TextB = null;

    public FtpTransferEventArgs() {}
  }

}

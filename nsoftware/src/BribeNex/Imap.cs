namespace nsoftware.BribeNex {
  using System;
  using System.Runtime;
  using System.Runtime.CompilerServices;
  using System.ComponentModel;
  using System.Windows.Forms;

  public class Imap : System.ComponentModel.Component, nsoftware.core.ipw81fz {
    internal nsoftware.core.ipw81dj obj;
    private string rtk;
    private OnConnectionStatusHandler connectionStatusHandler;
    private OnEndTransferHandler endTransferHandler;
    private OnErrorHandler errorHandler;
    private OnHeaderHandler headerHandler;
    private OnMailboxACLHandler mailboxAclHandler;
    private OnMailboxListHandler mailboxListHandler;
    private OnMessageInfoHandler messageInfoHandler;
    private OnMessagePartHandler messagePartHandler;
    private OnPITrailHandler piTrailHandler;
    private OnStartTransferHandler startTransferHandler;
    private OnTransferHandler transferHandler;

    /// <summary>
    /// Always returns null here. GetHttpContext below therefore also always yields null.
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


    /// <summary>
    /// All constructors funnel into the two-argument one, so defaults and the licence handling are
    /// set up in one place.
    /// </summary>
    public Imap() : this(null, null) {
    }

    /// <summary>
    /// Passing a key here checks it during construction rather than on first use.
    /// </summary>
    public Imap(string rtk) : this(null, rtk) {
    }

    public Imap(IContainer container) : this(container, null) {
    }

    /// <summary>
    /// Becomes true after the first licence check that does not throw. It is never reset, so each
    /// later call skips the check. A check that throws leaves it false, so the next call tries
    /// again.
    /// </summary>
    private bool rtk_pass = false;

    public Imap(IContainer container, string rtk) {
      // Adding to a container ties this component's disposal to the container's.
      if (container != null) container.Add(this);
      
      // These calls seed the starting property values through the same members the setters use.
      // Timeout starts at 60, Mailbox at "Inbox", AutoDecodeParts at false, and LocalFile,
      // MessageSet, Password, SortCriteria, MailServer and User at "".
      try {
      obj = new nsoftware.core.ipw81dj(this, this);
      obj.ao(0);
      obj.iz(false);
      obj.@as("");
      obj.aj("Inbox");
      obj.ak("");
      obj.ab("");
      obj.ae("");
      obj.ah("");
      obj.a8(60);
      obj.al("");
      }
      catch (nsoftware.core.ipw81ex e) {
      }
      // In design mode the component counts as licensed, so no key is needed while it is placed on
      // a form.
      if (nsoftware.core.ipw81cx.ds()) { // design mode use of component 
        rtk_pass = true;
      } else if (rtk != null) { 
        this.rtk = rtk;
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk); // check runtime license
        rtk_pass = true;
      } else {
      }
      
    }
    
    private void MyDispose() {
      // The null check covers construction having failed before obj was assigned.
      if (obj != null) obj.Dispose();
    }
    
    public string RuntimeLicense {
      get {
        // A non-empty stored key wins. Otherwise a key is looked up and cached in rtk for later
        // reads.
        if (rtk != null && rtk.Length > 0) return rtk;
        // else check licensed 
        try {
          int cx = 0; 
          rtk = nsoftware.core.ipw81bt.s(0x1f, typeof(Imap), ref cx);
        } catch (Exception cx) { 
        } 
        return rtk == null ? "" : rtk ;
      } 
      // Null and "" are ignored and leave the current key in place. "-" first gets stored and is
      // then cleared to null, so the next get looks the key up again.
      set {if (value != null && value.Length > 0) rtk = value; if (value == "-") rtk = null;} 
    }

    protected override void Dispose(bool disposing) {
      // MyDispose runs in try so base.Dispose still runs if disposing the inner object throws.
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }

    public string About {
      get { 
        return "IP*Works! V8 [Build 4415]"; 
      }
      // Assignments are accepted and discarded, so the getter always returns the same fixed text.
      set {} // let people wipe it out if they want, doesn't mean anything 
    }


    /// <summary>
    /// Fired every time the connection status changes.
    /// </summary>
    public event OnConnectionStatusHandler OnConnectionStatus {
        // Synchronized add and remove lock on this instance, so concurrent subscribers cannot lose
        // each other's delegates when combining.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { connectionStatusHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { connectionStatusHandler -= value; }
    }

    /// <summary>
    /// Fired when the data transfer is complete.
    /// </summary>
    public event OnEndTransferHandler OnEndTransfer {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { endTransferHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { endTransferHandler -= value; }
    }

    /// <summary>
    /// Information about errors during data delivery.
    /// </summary>
    public event OnErrorHandler OnError {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { errorHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { errorHandler -= value; }
    }

    /// <summary>
    /// Fired for every message-header found in the MessageHeadersString property.
    /// </summary>
    public event OnHeaderHandler OnHeader {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { headerHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { headerHandler -= value; }
    }

    /// <summary>
    /// Fired once for each access right-set returned.
    /// </summary>
    public event OnMailboxACLHandler OnMailboxACL {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { mailboxAclHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { mailboxAclHandler -= value; }
    }

    /// <summary>
    /// Fired once for each mailbox found.
    /// </summary>
    public event OnMailboxListHandler OnMailboxList {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { mailboxListHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { mailboxListHandler -= value; }
    }

    /// <summary>
    /// Fired once for each message summary found.
    /// </summary>
    public event OnMessageInfoHandler OnMessageInfo {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { messageInfoHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { messageInfoHandler -= value; }
    }

    /// <summary>
    /// Fired once for each mime-part found.
    /// </summary>
    public event OnMessagePartHandler OnMessagePart {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { messagePartHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { messagePartHandler -= value; }
    }

    /// <summary>
    /// Fires once for each protocol item.
    /// </summary>
    public event OnPITrailHandler OnPITrail {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { piTrailHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { piTrailHandler -= value; }
    }

    /// <summary>
    /// Fired just before an IMAP message-transfer begins.
    /// </summary>
    public event OnStartTransferHandler OnStartTransfer {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { startTransferHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { startTransferHandler -= value; }
    }

    /// <summary>
    /// Fired during an IMAP message-transfer to indicate transfer progress.
    /// </summary>
    public event OnTransferHandler OnTransfer {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { transferHandler += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { transferHandler -= value; }
    }

    /// <summary>
    /// Null means handlers run on the thread that raised the event.
    /// </summary>
    private System.Windows.Forms.Control invoker;

    public System.Windows.Forms.Control InvokeThrough {
      get { return invoker; }
      set { invoker = value; }
    }
        
    /// <summary>
    /// Both get and set pass straight through to the inner object. This wrapper keeps no copy.
    /// </summary>
    public Object SyncRoot {
      get { return obj.h3(); }
      set { obj.j(value); }
    }

    /// <summary>
    /// The interface has several overloads of cm and cn told apart only by parameters. This one,
    /// with an event string, code and description, raises OnConnectionStatus.
    /// </summary>
    void nsoftware.core.ipw81fz.cm(string connectionEvent, int statusCode, string description) {
      // With no subscriber the event args are never built, so raising costs nothing.
      if (connectionStatusHandler != null) { // if there are event handlers
        ImapConnectionStatusEventArgs e = new ImapConnectionStatusEventArgs();
        e._ConnectionEvent = connectionEvent;
        e._StatusCode = statusCode;
        e._Description = description;
        try {
          // When InvokeThrough names a control and the caller is on another thread, the handler
          // runs on that control's thread. This thread blocks until it finishes, so event args are
          // never read while the handler still runs. With no invoker, the handler runs on whatever
          // thread raised the event.
          if (invoker != null && invoker.InvokeRequired) {
            // The lock is released in the finally below, so it is let go even when the handler or
            // EndInvoke throws.
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              // The handler and sender travel as an object array, so the order must match the
              // delegate signature (sender, e).
              IAsyncResult ar = invoker.BeginInvoke(connectionStatusHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              // EndInvoke rethrows on this thread any exception the handler threw on the control's
              // thread, so such exceptions still reach the catch below.
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            connectionStatusHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          // OnError is called directly on this thread, not through the invoker, so it may run off
          // the UI thread even when InvokeThrough is set.
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          // The wrapped exception is passed on whether or not an OnError handler exists, so a
          // handler cannot suppress it by merely handling OnError.
          obj.aa(e3);
        }
      }
    }


    /// <summary>
    /// This overload taking only a direction raises OnEndTransfer. The cm overload taking only a
    /// direction raises OnStartTransfer.
    /// </summary>
    void nsoftware.core.ipw81fz.cn(int direction) {
      if (endTransferHandler != null) { // if there are event handlers
        ImapEndTransferEventArgs e = new ImapEndTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(endTransferHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            endTransferHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }

    /// <summary>
    /// Raises OnError. Unlike the other raisers, an exception from the error handler itself does
    /// not fire OnError again, which keeps a faulty error handler from recursing. It is only
    /// wrapped and passed on.
    /// </summary>
    private void __n8dd64ee9a3797df4a7c10232(int errorCode, string description) {
      if (errorHandler != null) { // if there are event handlers
        ImapErrorEventArgs e = new ImapErrorEventArgs();
        e._ErrorCode = errorCode;
        e._Description = description;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(errorHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            errorHandler(this, e);
          }
        } catch (Exception ex2) {
          // Same -1 code and prefix as the other raisers, so callers see one shape for every
          // handler failure.
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          obj.aa(e3);
        }
      }
    }

    /// <summary>
    /// This overload, with two strings, raises OnHeader.
    /// </summary>
    void nsoftware.core.ipw81fz.cm(string field, string value) {
      if (headerHandler != null) { // if there are event handlers
        ImapHeaderEventArgs e = new ImapHeaderEventArgs();
        e._Field = field;
        e._Value = value;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(headerHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            headerHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }


    /// <summary>
    /// This overload, with three strings, raises OnMailboxACL. The cn overload with three strings
    /// raises OnMailboxList.
    /// </summary>
    void nsoftware.core.ipw81fz.cm(string mailbox, string user, string rights) {
      if (mailboxAclHandler != null) { // if there are event handlers
        ImapMailboxACLEventArgs e = new ImapMailboxACLEventArgs();
        e._Mailbox = mailbox;
        e._User = user;
        e._Rights = rights;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(mailboxAclHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            mailboxAclHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }


    void nsoftware.core.ipw81fz.cn(string mailbox, string separator, string flags) {
      if (mailboxListHandler != null) { // if there are event handlers
        ImapMailboxListEventArgs e = new ImapMailboxListEventArgs();
        e._Mailbox = mailbox;
        e._Separator = separator;
        e._Flags = flags;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(mailboxListHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            mailboxListHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }


    /// <summary>
    /// This overload, with five strings and a size, raises OnMessageInfo. The size is passed as an
    /// int.
    /// </summary>
    void nsoftware.core.ipw81fz.cm(string messageId, string subject, string messageDate, string from, string flags, int size) {
      if (messageInfoHandler != null) { // if there are event handlers
        ImapMessageInfoEventArgs e = new ImapMessageInfoEventArgs();
        e._MessageId = messageId;
        e._Subject = subject;
        e._MessageDate = messageDate;
        e._From = from;
        e._Flags = flags;
        e._Size = size;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(messageInfoHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            messageInfoHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }


    /// <summary>
    /// This overload, with seven parameters, raises OnMessagePart.
    /// </summary>
    void nsoftware.core.ipw81fz.cm(string partId, int size, string contentType, string filename, string contentEncoding, string parameters, string multipartMode) {
      if (messagePartHandler != null) { // if there are event handlers
        ImapMessagePartEventArgs e = new ImapMessagePartEventArgs();
        e._PartId = partId;
        e._Size = size;
        e._ContentType = contentType;
        e._Filename = filename;
        e._ContentEncoding = contentEncoding;
        e._Parameters = parameters;
        e._MultipartMode = multipartMode;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(messagePartHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            messagePartHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }


    /// <summary>
    /// This overload, with a direction and text, raises OnPITrail.
    /// </summary>
    void nsoftware.core.ipw81fz.cm(int direction, string message) {
      if (piTrailHandler != null) { // if there are event handlers
        ImapPITrailEventArgs e = new ImapPITrailEventArgs();
        e._Direction = direction;
        e._Message = message;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(piTrailHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            piTrailHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }


    void nsoftware.core.ipw81fz.cm(int direction) {
      if (startTransferHandler != null) { // if there are event handlers
        ImapStartTransferEventArgs e = new ImapStartTransferEventArgs();
        e._Direction = direction;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(startTransferHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            startTransferHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }


    /// <summary>
    /// This overload raises OnTransfer. Bytes transferred is a long, so it is not limited to the
    /// int range used by MessageSize.
    /// </summary>
    void nsoftware.core.ipw81fz.cm(int direction, long bytesTransferred, int percentDone, string text) {
      if (transferHandler != null) { // if there are event handlers
        ImapTransferEventArgs e = new ImapTransferEventArgs();
        e._Direction = direction;
        e._BytesTransferred = bytesTransferred;
        e._PercentDone = percentDone;
        e._Text = text;
        try {
          if (invoker != null && invoker.InvokeRequired) {
            nsoftware.core.j2cs.ipw81s.c(this); // lock *this* during fire
            try { 
              IAsyncResult ar = invoker.BeginInvoke(transferHandler, new Object[] {this,e});
              while (!ar.IsCompleted) nsoftware.core.ipw81d2.a(this, 10);
              invoker.EndInvoke(ar);
            } 
            finally {
              nsoftware.core.j2cs.ipw81s.b(this);
            }
          } else {
            transferHandler(this, e);
          }
        } catch (Exception ex2) {
          nsoftware.core.ipw81ex e3 = new nsoftware.core.ipw81ex(ex2, -1, "External application error: " + ex2.Message);
          if (errorHandler != null) { // fire OnError for exception; go to call below if no handler
            ImapErrorEventArgs e4 = new ImapErrorEventArgs();
            e4._ErrorCode = e3.a();
            e4._Description = e3.b();
            errorHandler(this, e4);
          }
          obj.aa(e3);
        }
      }
    }



    /// <summary>
    /// Provides a set of methods and properties that control how BribeNex! clients connect and authenticate using HTTP proxies.
    /// </summary>
    public Firewall Firewall {
      // A new wrapper is built on every read, so two reads give different objects over the same
      // inner value. Null is returned only when the inner value is null.
      get {
        nsoftware.core.ipw81dz val = obj.hk();
        return val != null ? new Firewall(val) : null;
      }
      set {
        try {
          // Assigning null passes null to the inner object rather than being ignored.
          obj.a(value != null ? value.Unwrap() : null); 
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return (this.Firewall != null);
    }


    /// <summary>
    /// Contains a list of mailboxes.
    /// </summary>
    public MailboxList MailboxList {
      get { 
        // Each read wraps the inner list afresh. Hold the returned object rather than re-reading
        // the property in a loop.
        return new MailboxList(obj.ew(), true);
      }
    }

    /// <summary>
    /// Contains a list of message headers.
    /// </summary>
    public HeaderList MessageHeaders {
      get { 
        // Unlike the other lists, this one is built with false as its second argument.
        return new HeaderList(obj.fj(), false);
      }
    }

    /// <summary>
    /// Contains a list of message summaries.
    /// </summary>
    public MessageInfoList MessageInfo {
      get { 
        return new MessageInfoList(obj.fi(), true);
      }
    }

    /// <summary>
    /// Contains a list of parts in the message.
    /// </summary>
    public MessagePartList MessageParts {
      get { 
        return new MessagePartList(obj.ep(), true);
      }
    }

    /// <summary>
    /// Contains a list of message recipients.
    /// </summary>
    public MessageRecipientList MessageRecipients {
      get { 
        return new MessageRecipientList(obj.fp(), true);
      }
    }

    /// <summary>
    /// Mechanism invoked to authenticate access to the server.
    /// </summary>
    public ImapAuthMechanisms AuthMechanism {
      get { return (ImapAuthMechanisms) obj.gp(); }
      set {
        try {
          obj.ao((int) value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The designer writes AuthMechanism only when it differs from amUserPassword.
    /// </summary>
    private bool ShouldSerializeAuthMechanism() {
      return AuthMechanism != ImapAuthMechanisms.amUserPassword;
    }


    /// <summary>
    /// Automatically decodes encoded message parts.
    /// </summary>
    public bool AutoDecodeParts {
      get { return obj.ed(); }
      set {
        try {
          obj.iz(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    
    /// <summary>
    /// This can be any raw IMAP command (e.g., FETCH 1 FULL).
    /// </summary>
    public string Command {
      // Always returns "". The command text is only sent through the setter and cannot be read
      // back.
      get { return ""; }
      set {
        try {
          obj.ad(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// Whether there is a connection to the mail server.
    /// </summary>
    public bool Connected {
      get { return obj.g7(); }
      // Assigning Connected is passed to the inner object. It is a second path besides Connect and
      // Disconnect.
      set {
        try {
          obj.i4(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The end byte of message data fetched.
    /// </summary>
    public int EndByte {
      get { return obj.fw(); }
      set {
        try {
          obj.cm(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// Whether the connection to the server is idle.
    /// </summary>
    public bool Idle {
      get { return obj.d3(); }
    }
    
    /// <summary>
    /// This property includes the last line of the last server reply.
    /// </summary>
    public string LastReply {
      get { return obj.gr(); }
    }
    
    /// <summary>
    /// The path on the local file system of the message to append.
    /// </summary>
    public string LocalFile {
      get { return obj.fy(); }
      set {
        try {
          obj.@as(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The name of the local host or user-specified interface through which the connection is made.
    /// </summary>
    public string LocalHost {
      get { return obj.cf(); }
      set {
        try {
          obj.ce(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The currently selected mailbox of the connection to the mail server.
    /// </summary>
    public string Mailbox {
      get { return obj.er(); }
      set {
        try {
          obj.aj(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The flags of the currently selected mailbox (e.g., "\Answered \Flagged").
    /// </summary>
    public string MailboxFlags {
      get { return obj.ex(); }
    }
    
    /// <summary>
    /// Port where the server is located.
    /// </summary>
    public int MailPort {
      get { return obj.e6(); }
      set {
        try {
          obj.cn(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The name or address of a mail server.
    /// </summary>
    public string MailServer {
      get { return obj.ef(); }
      set {
        try {
          obj.ak(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The Content-Transfer-Encoding MIME header of the current message.
    /// </summary>
    public string MessageContentEncoding {
      get { return obj.fs(); }
    }
    
    /// <summary>
    /// The Content-Type MIME header of the current message.
    /// </summary>
    public string MessageContentType {
      get { return obj.d9(); }
    }
    
    /// <summary>
    /// The number of messages stored.
    /// </summary>
    public int MessageCount {
      get { return obj.fl(); }
    }
    
    /// <summary>
    /// The date the message was sent as indicated by the recipient's mail server.
    /// </summary>
    public string MessageDate {
      get { return obj.em(); }
    }
    
    /// <summary>
    /// The date mail arrived at the current user's folder/mailbox.
    /// </summary>
    public string MessageDeliveryTime {
      get { return obj.fg(); }
    }
    
    /// <summary>
    /// The flags of the selected message.
    /// </summary>
    public string MessageFlags {
      get { return obj.fr(); }
      set {
        try {
          obj.z(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// Who the message was sent by.
    /// </summary>
    public string MessageFrom {
      get { return obj.ei(); }
    }
    
    /// <summary>
    /// All headers retrieved from server (RFC822).
    /// </summary>
    public string MessageHeadersString {
      get { return obj.ey(); }
      set {
        try {
          obj.v(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The Unique ID of the Message.
    /// </summary>
    public string MessageId {
      get { return obj.fc(); }
    }
    
    /// <summary>
    /// The Message-ID of the message this message is a reply to.
    /// </summary>
    public string MessageInReplyTo {
      get { return obj.d4(); }
    }
    
    /// <summary>
    /// The Net-Id is the Original ID of the message as supplied by the sending mail_server.
    /// </summary>
    public string MessageNetId {
      get { return obj.ff(); }
    }
    
    /// <summary>
    /// The email address the sender intends to receive future responses.
    /// </summary>
    public string MessageReplyTo {
      get { return obj.fx(); }
    }
    
    /// <summary>
    /// The email address from which the other is respresenting their message.
    /// </summary>
    public string MessageSender {
      get { return obj.d5(); }
    }
    
    /// <summary>
    /// A specification of the message(s) being used in the fetch operation.
    /// </summary>
    public string MessageSet {
      get { return obj.fd(); }
      set {
        try {
          obj.ab(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The number (in bytes) of the current message.
    /// </summary>
    public int MessageSize {
      get { return obj.e4(); }
    }
    
    /// <summary>
    /// Describes the subject of the message.
    /// </summary>
    public string MessageSubject {
      get { return obj.eg(); }
    }
    
    /// <summary>
    /// Message text of the current message.
    /// </summary>
    public string MessageText {
      get { return obj.fn(); }
      set {
        try {
          obj.ag(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// This property contains the password to use to authenticate to the mail server.
    /// </summary>
    public string Password {
      get { return obj.e7(); }
      set {
        try {
          obj.ae(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// Control whether or not to mark message as read when headers are fetched in Imap.FetchMessageHeaders.
    /// </summary>
    public bool PeekMode {
      get { return obj.ej(); }
      set {
        try {
          obj.i1(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The number recently added messages.
    /// </summary>
    public int RecentMessageCount {
      get { return obj.eo(); }
    }
    
    /// <summary>
    /// The sort criteria to be used.
    /// </summary>
    public string SortCriteria {
      get { return obj.ec(); }
      set {
        try {
          obj.ah(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The starting byte to fetch in uploading messages.
    /// </summary>
    public int StartByte {
      get { return obj.fo(); }
      set {
        try {
          obj.cl(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// A timeout for the class.
    /// </summary>
    public int Timeout {
      get { return obj.hv(); }
      set {
        try {
          obj.a8(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// Control whether to use message ids (False) or message UIDs (True).
    /// </summary>
    public bool UIDMode {
      get { return obj.e3(); }
      set {
        try {
          obj.i2(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// The UID validity requested from the IMAP service.
    /// </summary>
    public string UIDValidity {
      get { return obj.fu(); }
    }
    
    /// <summary>
    /// User's mailbox name where the messages are stored.
    /// </summary>
    public string User {
      get { return obj.eu(); }
      set {
        try {
          obj.al(value);
        }
        catch(nsoftware.core.ipw81ex e) {
          throw new BribeNexImapException(e);
        }
      }
    }
    
    /// <summary>
    /// This method sets message flags on the specified messages.
    /// </summary>
    public void AddMessageFlags(string flags) {
      // Every public method begins with this licence gate. It runs before any argument reaches the
      // inner object, so an unlicensed call fails the same way whatever its arguments.
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      // Only library exceptions are translated into BribeNexImapException. Anything else escapes as
      // thrown.
      try {
        obj.aa(flags);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method appends the message to the selected mailbox.
    /// </summary>
    public void AppendToMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.e0();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method requests a CHECKPOINT command for the selected mailbox.
    /// </summary>
    public void CheckMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.fa();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method closes the selected mailbox.
    /// </summary>
    public void CloseMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.d7();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// Protocol-level configuration information about the object's properties lets the MailServer connect successfully.
    /// </summary>
    public string Config(string configurationString) {
      // rtk_pass is read into a local first, but the gate behaves the same as in the other
      // methods.
      bool b = rtk_pass;
      if (!b) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      // "NodeID" is answered without touching the inner object, so it works regardless of
      // connection or property state. The licence gate above still runs first.
      if (configurationString == "NodeID") {
        return nsoftware.core.ipw81am.p();
      } 
      else try {
        // Every other configuration string, including null or empty, goes to the inner object. Its
        // reply is returned unchanged.
        return obj.cb(configurationString);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method estabilishes a connection to an IMAP server.
    /// </summary>
    public void Connect() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.ek();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method makes a copy of the specified messages in the specified destination mailbox.
    /// </summary>
    public void CopyToMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.ez();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method creates a new mailbox with the given name.
    /// </summary>
    public void CreateMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.eh();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method removes messages with the \Deleted flag set from the selected mailbox.
    /// </summary>
    public void DeleteFromMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.fb();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method removes the selected mailbox.
    /// </summary>
    public void DeleteMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.ea();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method removes an ACL on the selected named mailbox.
    /// </summary>
    public void DeleteMailboxACL(string user) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.x(user);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method closes an existing connection.
    /// </summary>
    public void Disconnect() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.eq();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method processes events from the internal message queue.
    /// </summary>
    public void DoEvents() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.hz();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method opens a mailbox for viewing but does not allow any changes to it.
    /// </summary>
    public void ExamineMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.eb();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method permanently removes all messages in the selected mailbox that have the Deleted flag set.
    /// </summary>
    public void ExpungeMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.en();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method fetches the message headers from the mailbox identified by Mailbox.
    /// </summary>
    public void FetchMessageHeaders() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.e2();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method fetches the message info.
    /// </summary>
    public void FetchMessageInfo() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.fk();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method fetches the specified mime-parts for the current message.
    /// </summary>
    public void FetchMessagePart(string partId) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.y(partId);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method fetches the current message.
    /// </summary>
    public void FetchMessageText() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.ee();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method gets the ACL for the selected mailbox.
    /// </summary>
    public void GetMailboxACL() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.e5();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method interrupts the IdleEvents loop.
    /// </summary>
    public void Interrupt() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      // Passed straight on. Any effect on a loop running on another thread depends on the inner
      // object.
      try {
        obj.c4();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method lists all of the mailboxes available to the current user.
    /// </summary>
    public void ListMailboxes() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.ft();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method lists all of the mailboxes the current user is subscribed to.
    /// </summary>
    public void ListSubscribedMailboxes() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.e9();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method localizes the given date and time as a date and time string based on the local system date.
    /// </summary>
    public string LocalizeDate(string dateTime) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        // The converted text is returned as is. Failures come back only as BribeNexImapException or
        // an unwrapped exception.
        return obj.af(dateTime);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method moves messages from the selected mailbox to another mailbox.
    /// </summary>
    public void MoveToMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.el();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method used to poll for mailbox updates or keep a connection alive.
    /// </summary>
    public void Noop() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.e1();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method renames the currently selected mailbox.
    /// </summary>
    public void RenameMailbox(string newName) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.ai(newName);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method resets the message flags on the specified messages in the current mailbox.
    /// </summary>
    public void ResetMessageFlags() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.d8();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method searches for messages matching the given search criteria in the selected mailbox.
    /// </summary>
    public void SearchMailbox(string searchCriteria) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.w(searchCriteria);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method selects the mailbox.
    /// </summary>
    public void SelectMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.fe();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method sets the access rights of the user specified in id.
    /// </summary>
    public void SetMailboxACL(string user, string rights) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.j8(user, rights);
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This methods sets the message stream to upload.
    /// </summary>
    public void SetMessageStream(System.IO.Stream messageStream) {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        // The stream is wrapped before being handed on. The caller's stream object itself is not
        // stored by this class.
        obj.dd(nsoftware.core.j2cs.ipw81n.i(messageStream));
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method subscribes to the selected mailbox.
    /// </summary>
    public void SubscribeMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.fh();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// This method unsets the specified message flags of the selected messages.
    /// </summary>
    public void UnsetMessageFlags() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.fq();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// Unsubscribe from the selected mailbox.
    /// </summary>
    public void UnsubscribeMailbox() {
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(0x1f, typeof(Imap), rtk);
        rtk_pass = true;
      }

      try {
        obj.fm();
      }
      catch(nsoftware.core.ipw81ex e) {
        throw new BribeNexImapException(e);
      }
    }
    
    /// <summary>
    /// Fired every time the connection status changes.
    /// </summary>
    public delegate void OnConnectionStatusHandler(object sender, ImapConnectionStatusEventArgs e);
    /// <summary>
    /// Fired when the data transfer is complete.
    /// </summary>
    public delegate void OnEndTransferHandler(object sender, ImapEndTransferEventArgs e);
    /// <summary>
    /// Information about errors during data delivery.
    /// </summary>
    public delegate void OnErrorHandler(object sender, ImapErrorEventArgs e);
    /// <summary>
    /// Fired for every message-header found in the MessageHeadersString property.
    /// </summary>
    public delegate void OnHeaderHandler(object sender, ImapHeaderEventArgs e);
    /// <summary>
    /// Fired once for each access right-set returned.
    /// </summary>
    public delegate void OnMailboxACLHandler(object sender, ImapMailboxACLEventArgs e);
    /// <summary>
    /// Fired once for each mailbox found.
    /// </summary>
    public delegate void OnMailboxListHandler(object sender, ImapMailboxListEventArgs e);
    /// <summary>
    /// Fired once for each message summary found.
    /// </summary>
    public delegate void OnMessageInfoHandler(object sender, ImapMessageInfoEventArgs e);
    /// <summary>
    /// Fired once for each mime-part found.
    /// </summary>
    public delegate void OnMessagePartHandler(object sender, ImapMessagePartEventArgs e);
    /// <summary>
    /// Fires once for each protocol item.
    /// </summary>
    public delegate void OnPITrailHandler(object sender, ImapPITrailEventArgs e);
    /// <summary>
    /// Fired just before an IMAP message-transfer begins.
    /// </summary>
    public delegate void OnStartTransferHandler(object sender, ImapStartTransferEventArgs e);
    /// <summary>
    /// Fired during an IMAP message-transfer to indicate transfer progress.
    /// </summary>
    public delegate void OnTransferHandler(object sender, ImapTransferEventArgs e);
  
  }
  
}

/*
 * Wraps an inner ipw81e4 object, held in obj, as a component with events, properties and methods.
 * The constructor creates obj and sets its starting values through the same calls the public
 * property setters use. Property getters and setters and the public methods pass work to obj, and
 * turn any ipw81ex from a setter or method into a BribeNexXmppException. Calls come back from obj
 * through the explicit ipw81du members: each one builds an event-args object and raises the
 * matching event, either directly or through InvokeThrough. Public methods run ipw81bt.v once if
 * rtk_pass is still false.
 */
using System;
using nsoftware.core;

namespace nsoftware.BribeNex {
/// <summary>
/// Implements ipw81du explicitly, so the callback members are reachable only through that interface
/// and not as public methods of the component.
/// </summary>
public class Xmpp : System.ComponentModel.Component, ipw81du {
  /// <summary>
  /// Shared by every property, method and callback. MyDispose checks it for null before disposing
  /// it.
  /// </summary>
  internal ipw81e4 obj;

  /// <summary>
  /// Filled by the constructor, by the RuntimeLicense setter, or lazily by the RuntimeLicense
  /// getter through ipw81bt.s. The same value is passed to ipw81bt.v.
  /// </summary>
  private string rtk;
  /// <summary>
  /// Each handler field backs one public event. A null field means no subscribers, and the matching
  /// callback then returns without building any event args.
  /// </summary>
  private OnBuddyUpdateHandler buddyUpdateHandler = null;
  private OnConnectedHandler connectedHandler = null;
  private OnConnectionStatusHandler connectionStatusHandler = null;
  private OnDisconnectedHandler disconnectedHandler = null;
  private OnErrorHandler errorHandler = null;
  private OnIQHandler iqHandler = null;
  private OnMessageInHandler messageInHandler = null;
  private OnPITrailHandler piTrailHandler = null;
  private OnPresenceHandler presenceHandler = null;
  private OnSubscriptionRequestHandler subscriptionRequestHandler = null;
  private OnSyncHandler syncHandler = null;
  /// <summary>
  /// When set and InvokeRequired is true, callbacks run their handler on this control's thread
  /// instead of the thread obj calls back on.
  /// </summary>
  private System.Windows.Forms.Control invoker;

  public delegate void OnBuddyUpdateHandler(object sender, XmppBuddyUpdateEventArgs e);
  public delegate void OnConnectedHandler(object sender, XmppConnectedEventArgs e);
  public delegate void OnConnectionStatusHandler(object sender, XmppConnectionStatusEventArgs e);
  public delegate void OnDisconnectedHandler(object sender, XmppDisconnectedEventArgs e);
  public delegate void OnErrorHandler(object sender, XmppErrorEventArgs e);
  public delegate void OnIQHandler(object sender, XmppIQEventArgs e);
  public delegate void OnMessageInHandler(object sender, XmppMessageInEventArgs e);
  public delegate void OnPITrailHandler(object sender, XmppPITrailEventArgs e);
  public delegate void OnPresenceHandler(object sender, XmppPresenceEventArgs e);
  public delegate void OnSubscriptionRequestHandler(object sender, XmppSubscriptionRequestEventArgs e);
  public delegate void OnSyncHandler(object sender, XmppSyncEventArgs e);

  /// <summary>
  /// Always returns null as written, so GetHttpContext also yields null.
  /// </summary>
  private static object GetHttpContextBase() {
    return null;
  }

  /// <summary>
  /// Returns whatever GetHttpContextBase gives, and null if that call throws any exception.
  /// </summary>
  private static object GetHttpContext() {
    try {
      return GetHttpContextBase();
    } catch
    {
      return null;
    }
  }

  /// <summary>
  /// The three shorter constructors all chain to the two-argument one, passing null for whatever
  /// they omit.
  /// </summary>
  public Xmpp() : this(null, null) {}

  public Xmpp(string rtk) : this(null, rtk) {}

  public Xmpp(System.ComponentModel.IContainer container) : this(container, null) {}

  /// <summary>
  /// Set once ipw81bt.v has run for this instance, or when ipw81cx.ds() returned true. While it is
  /// false, the first public method call runs the check and then sets it.
  /// </summary>
  private bool rtk_pass = false;
  public Xmpp(System.ComponentModel.IContainer container, string rtk) {
    // Adding to the container ties this component's disposal to the container's, so Dispose and
    // MyDispose run when the container is disposed.
    if (container != null) container.Add(this);
    try {
      // The component is given to ipw81e4 twice; the ipw81du callbacks below are how obj reports
      // back to it.
      obj = new ipw81e4(this, this);
      // The following calls match the property setters: ap is AuthDomain, aj AuthMethods, cq
      // IMPort, af IMServer, ao MessageOtherData, ar Password, z Resource, w ServerDomain, a8
      // Timeout, al User and ak UserDomain. For example, IMPort reads back 5222 and Timeout reads
      // back 60 unless they are changed.
      obj.ap("");
      obj.aj("*");
      obj.cq(5222);
      obj.af("");
      obj.ao("");
      obj.ar("");
      obj.z("IP*Works! XMPP Agent");
      obj.w("");
      obj.a8(60);
      obj.al("");
      obj.ak("");
    } catch (ipw81ex ex) {
    }

    // Three outcomes. If ds() is true, the check is skipped. If an rtk was supplied, it is stored
    // and checked now. If neither holds, rtk_pass stays false and the first public method checks
    // with whatever rtk holds then, which may still be null.
    if (ipw81cx.ds()) {
      rtk_pass = true;
    } else if (rtk != null) {
      this.rtk = rtk;
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
  }

  /// <summary>
  /// Only obj is released here. The handler fields and invoker are left as they are.
  /// </summary>
  private void MyDispose() {
    if (obj != null) obj.Dispose();
  }

  /// <summary>
  /// Getter: a non-empty cached rtk is returned as is. Otherwise ipw81bt.s is asked once per read,
  /// starting from state 0, and any exception it throws is swallowed. A null result becomes "" so
  /// callers never see null.
  /// </summary>
  public string RuntimeLicense {
    get { if (rtk != null && rtk.Length > 0) return rtk; else {
      try {
      int state = 0;
      rtk = ipw81bt.s(70, typeof(Xmpp), ref state);
      } catch (System.Exception e) {
      }
      return rtk == null ? "" : rtk;
    } }
    // A null or empty value leaves rtk unchanged. "-" is first stored and then cleared to null, so
    // the next get asks ipw81bt.s again.
    set { if (value != null && value.Length > 0) rtk = value; if (value == "-") rtk = null; }
  }

  /// <summary>
  /// The finally block makes base.Dispose run even when obj.Dispose throws, so the container
  /// bookkeeping is still undone.
  /// </summary>
  protected override void Dispose(bool disposing) {
    try {
      MyDispose();
    } finally {
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a fixed string. The setter accepts and drops any value, so a designer can assign the
  /// property without error.
  /// </summary>
  public string About {
    get {
      return "IP*Works! V8 [Build 4415]";
    }
    set {}
  }


  /// <summary>
  /// Synchronized makes add and remove lock on this instance, so concurrent subscriptions cannot
  /// lose each other. Delegate.Combine and Delegate.Remove build a new delegate each time, and
  /// removing the last handler sets the field back to null. The other events follow the same
  /// pattern.
  /// </summary>
  public event OnBuddyUpdateHandler OnBuddyUpdate {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { buddyUpdateHandler = (OnBuddyUpdateHandler)System.Delegate.Combine(buddyUpdateHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { buddyUpdateHandler = (OnBuddyUpdateHandler)System.Delegate.Remove(buddyUpdateHandler, value); }
  }
  public event OnConnectedHandler OnConnected {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { connectedHandler = (OnConnectedHandler)System.Delegate.Combine(connectedHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { connectedHandler = (OnConnectedHandler)System.Delegate.Remove(connectedHandler, value); }
  }
  public event OnConnectionStatusHandler OnConnectionStatus {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { connectionStatusHandler = (OnConnectionStatusHandler)System.Delegate.Combine(connectionStatusHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { connectionStatusHandler = (OnConnectionStatusHandler)System.Delegate.Remove(connectionStatusHandler, value); }
  }
  public event OnDisconnectedHandler OnDisconnected {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { disconnectedHandler = (OnDisconnectedHandler)System.Delegate.Combine(disconnectedHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { disconnectedHandler = (OnDisconnectedHandler)System.Delegate.Remove(disconnectedHandler, value); }
  }
  public event OnErrorHandler OnError {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { errorHandler = (OnErrorHandler)System.Delegate.Combine(errorHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { errorHandler = (OnErrorHandler)System.Delegate.Remove(errorHandler, value); }
  }
  public event OnIQHandler OnIQ {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { iqHandler = (OnIQHandler)System.Delegate.Combine(iqHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { iqHandler = (OnIQHandler)System.Delegate.Remove(iqHandler, value); }
  }
  public event OnMessageInHandler OnMessageIn {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { messageInHandler = (OnMessageInHandler)System.Delegate.Combine(messageInHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { messageInHandler = (OnMessageInHandler)System.Delegate.Remove(messageInHandler, value); }
  }
  public event OnPITrailHandler OnPITrail {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { piTrailHandler = (OnPITrailHandler)System.Delegate.Combine(piTrailHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { piTrailHandler = (OnPITrailHandler)System.Delegate.Remove(piTrailHandler, value); }
  }
  public event OnPresenceHandler OnPresence {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { presenceHandler = (OnPresenceHandler)System.Delegate.Combine(presenceHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { presenceHandler = (OnPresenceHandler)System.Delegate.Remove(presenceHandler, value); }
  }
  public event OnSubscriptionRequestHandler OnSubscriptionRequest {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { subscriptionRequestHandler = (OnSubscriptionRequestHandler)System.Delegate.Combine(subscriptionRequestHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { subscriptionRequestHandler = (OnSubscriptionRequestHandler)System.Delegate.Remove(subscriptionRequestHandler, value); }
  }
  public event OnSyncHandler OnSync {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add { syncHandler = (OnSyncHandler)System.Delegate.Combine(syncHandler, value); }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    remove { syncHandler = (OnSyncHandler)System.Delegate.Remove(syncHandler, value); }
  }

  /// <summary>
  /// Setting null turns marshaling off again; every callback then runs its handler on the calling
  /// thread.
  /// </summary>
  public System.Windows.Forms.Control InvokeThrough {
    get {
      return invoker;
    }
    set {
      invoker = value;
    }
  }

  /// <summary>
  /// Passed straight through to obj: h3 reads the value and j stores it.
  /// </summary>
  public object SyncRoot {
    get { return obj.h3(); }
    set { obj.j(value); }
  }

  /// <summary>
  /// Raises OnBuddyUpdate with the index obj reports. The c7 overloads are told apart only by their
  /// parameter lists, each one serving a different event.
  /// </summary>
  void ipw81du.c7(int buddyIdx) {
    // Without subscribers no args object is built and no exception handling happens.
    if (buddyUpdateHandler != null) {
      XmppBuddyUpdateEventArgs e = new XmppBuddyUpdateEventArgs();
      e._BuddyIdx = buddyIdx;
      try {
        // Marshaling is used only when a control is set and reports that the current thread is not
        // its own.
        if ((invoker != null) && (invoker.InvokeRequired)) {
          // j2cs.ipw81s.c is paired with j2cs.ipw81s.b in the finally block, so the pair stays
          // balanced even when BeginInvoke, the wait or EndInvoke throws.
          j2cs.ipw81s.c(this);
          try {
            // Queues the handler on the control's thread with the same sender and args a direct
            // call would get.
            System.IAsyncResult result = invoker.BeginInvoke(buddyUpdateHandler, new object[] { this, e });
            // Blocks this thread, calling ipw81d2.a with 10 on each pass, until the queued handler
            // has finished. Any change the handler makes to e is therefore visible when this
            // method returns.
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            // EndInvoke rethrows an exception from the handler, and the catch below treats it like
            // one from a direct call.
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          // Direct call on the thread that obj used for the callback.
          buddyUpdateHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          // This OnError call is made directly, even when InvokeThrough is set, and an exception
          // from it is not caught in this method.
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// Raises OnConnected with the status code and description. Handler failures go to OnError and
  /// obj.aa as in the buddy-update callback.
  /// </summary>
  void ipw81du.c7(int statusCode, string description) {
    if (connectedHandler != null) {
      XmppConnectedEventArgs e = new XmppConnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(connectedHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          connectedHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// Raises OnConnectionStatus, carrying the event name string beside the code and description.
  /// </summary>
  void ipw81du.c7(string connectionEvent, int statusCode, string description) {
    if (connectionStatusHandler != null) {
      XmppConnectionStatusEventArgs e = new XmppConnectionStatusEventArgs();
      e._ConnectionEvent = connectionEvent;
      e._StatusCode = statusCode;
      e._Description = description;
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(connectionStatusHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          connectionStatusHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// Raises OnDisconnected. It is declared as c8, unlike the c7 overloads, and follows the same
  /// marshaling and failure path.
  /// </summary>
  void ipw81du.c8(int statusCode, string description) {
    if (disconnectedHandler != null) {
      XmppDisconnectedEventArgs e = new XmppDisconnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(disconnectedHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          disconnectedHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// Raises OnError itself. If that handler fails, the exception goes only to obj.aa and is not
  /// routed back into OnError, which would call the failing handler again.
  /// </summary>
  void ipw81du.c9(int errorCode, string description) {
    if (errorHandler != null) {
      XmppErrorEventArgs e = new XmppErrorEventArgs();
      e._ErrorCode = errorCode;
      e._Description = description;
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(errorHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          errorHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// ignore is a one-element array used as an in/out flag. Its value seeds e.Ignore, and a
  /// handler's change is copied back after the call.
  /// </summary>
  void ipw81du.c7(string iq, string id, string iqType, bool[] ignore) {
    if (iqHandler != null) {
      XmppIQEventArgs e = new XmppIQEventArgs();
      e._Iq = iq;
      e._Id = id;
      e._IqType = iqType;
      e._Ignore = ignore[0];
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(iqHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          iqHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
      // Written back even after a handler exception, so whatever the handler set before failing
      // still reaches obj. For example, false in and set to true by the handler means ignore[0] is
      // true.
      ignore[0] = e._Ignore;
    }
  }

  /// <summary>
  /// Raises OnMessageIn. Each of the ten values obj reports is copied into the args one for one,
  /// with nothing checked or changed.
  /// </summary>
  void ipw81du.c7(string messageId, string from, string domain, string resource, int messageType, string subject, string messageThread, string messageText, string messageHTML, string other) {
    if (messageInHandler != null) {
      XmppMessageInEventArgs e = new XmppMessageInEventArgs();
      e._MessageId = messageId;
      e._From = from;
      e._Domain = domain;
      e._Resource = resource;
      e._MessageType = messageType;
      e._Subject = subject;
      e._MessageThread = messageThread;
      e._MessageText = messageText;
      e._MessageHTML = messageHTML;
      e._Other = other;
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(messageInHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          messageInHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// Raises OnPITrail with the direction code and text as obj passes them. It is declared as da and
  /// uses the same dispatch and failure path.
  /// </summary>
  void ipw81du.da(int direction, string pi) {
    if (piTrailHandler != null) {
      XmppPITrailEventArgs e = new XmppPITrailEventArgs();
      e._Direction = direction;
      e._Pi = pi;
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(piTrailHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          piTrailHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// Raises OnPresence. availability is passed as a raw int, not converted to XmppPresences.
  /// </summary>
  void ipw81du.c7(string user, string domain, string resource, int availability, string status) {
    if (presenceHandler != null) {
      XmppPresenceEventArgs e = new XmppPresenceEventArgs();
      e._User = user;
      e._Domain = domain;
      e._Resource = resource;
      e._Availability = availability;
      e._Status = status;
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(presenceHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          presenceHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }

  /// <summary>
  /// accept works like ignore in the IQ callback. It seeds e.Accept, and the handler's choice is
  /// returned in accept[0].
  /// </summary>
  void ipw81du.c7(string from, string domain, bool[] accept) {
    if (subscriptionRequestHandler != null) {
      XmppSubscriptionRequestEventArgs e = new XmppSubscriptionRequestEventArgs();
      e._From = from;
      e._Domain = domain;
      e._Accept = accept[0];
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(subscriptionRequestHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          subscriptionRequestHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
      // Runs after the try/catch, so a handler exception still leaves accept[0] holding the last
      // value the handler set.
      accept[0] = e._Accept;
    }
  }

  /// <summary>
  /// Raises OnSync with an args object that carries no data from obj.
  /// </summary>
  void ipw81du.c7() {
    if (syncHandler != null) {
      XmppSyncEventArgs e = new XmppSyncEventArgs();
      try {
        if ((invoker != null) && (invoker.InvokeRequired)) {
          j2cs.ipw81s.c(this);
          try {
            System.IAsyncResult result = invoker.BeginInvoke(syncHandler, new object[] { this, e });
            while (!result.IsCompleted) {
              ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(result);
          } finally {
            j2cs.ipw81s.b(this);
          }
        } else {
          syncHandler(this, e);
        }
      } catch (System.Exception ex) {
        ipw81ex exc = new ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          XmppErrorEventArgs ee = new XmppErrorEventArgs();
          ee._ErrorCode = exc.a();
          ee._Description = exc.b();
          errorHandler(this, ee);
        }
        obj.aa(exc);
      }
    }
  }




  public XMPPBuddyList Buddies {
    // Each read builds a new XMPPBuddyList over obj.et(), passing true.
    get { return new XMPPBuddyList(obj.et(), true); }
  }

  public Firewall Firewall {
    // A null result from obj.hk() gives a null Firewall instead of an empty wrapper.
    get { ipw81dz ret = obj.hk(); return ret != null ? new Firewall(ret) : null; }
    set {
      try {
        // Assigning null passes null to obj.a. Otherwise the wrapper's Unwrap() result is stored,
        // not the wrapper itself.
        obj.a(value != null ? value.Unwrap() : null);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  /// <summary>
  /// Follows the component-model ShouldSerialize naming convention: the designer writes Firewall
  /// out only when the getter returns non-null.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  private bool ShouldSerializeFirewall() {
    return !(Firewall == null);
  }

  public XMPPUserInfoMap UserInfo {
    // Each read builds a new XMPPUserInfoMap over obj.d7().
    get { return new XMPPUserInfoMap(obj.d7()); }
  }

  /// <summary>
  /// Setters like this one translate ipw81ex into BribeNexXmppException. Getters have no try/catch,
  /// so anything obj throws on a read reaches the caller unchanged.
  /// </summary>
  public string AuthDomain {
    get { return obj.e5(); }
    set {
      try {
        obj.ap(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string AuthMethods {
    get { return obj.ex(); }
    set {
      try {
        obj.aj(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public bool Connected {
    // Reads the current state from obj.g7(). It is not a field cached by this component.
    get { return obj.g7(); }
    set {
      try {
        // Setting Connected forwards the requested state to obj.i4. Any ipw81ex it raises is
        // rethrown as BribeNexXmppException, as in every setter here.
        obj.i4(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  /// <summary>
  /// Starts at 5222 because the constructor calls the same obj.cq.
  /// </summary>
  public int IMPort {
    get { return obj.ej(); }
    set {
      try {
        obj.cq(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string IMServer {
    get { return obj.ei(); }
    set {
      try {
        obj.af(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string LocalHost {
    get { return obj.cf(); }
    set {
      try {
        obj.ce(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string MessageHTML {
    get { return obj.ec(); }
    set {
      try {
        obj.ah(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string MessageOtherData {
    get { return obj.ew(); }
    set {
      try {
        obj.ao(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string MessageSubject {
    get { return obj.ed(); }
    set {
      try {
        obj.aw(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string MessageText {
    get { return obj.e0(); }
    set {
      try {
        obj.ad(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string MessageThread {
    get { return obj.eg(); }
    set {
      try {
        obj.an(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public XmppMessageTypes MessageType {
    // The enum casts in both directions do not check the value, so an int with no named
    // XmppMessageTypes member passes through unchanged.
    get { return (XmppMessageTypes) obj.el(); }
    set {
      try {
        obj.cn((int) value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  /// <summary>
  /// Used by the designer: only values other than mtNormal are serialized.
  /// </summary>
  private bool ShouldSerializeMessageType() {
    return !(MessageType == XmppMessageTypes.mtNormal);
  }

  public string Password {
    get { return obj.er(); }
    set {
      try {
        obj.ar(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public XmppPresences Presence {
    // Converted with unchecked enum casts, as MessageType is.
    get { return (XmppPresences) obj.d8(); }
    set {
      try {
        obj.co((int) value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  /// <summary>
  /// The designer serializes Presence only when it differs from pcChat.
  /// </summary>
  private bool ShouldSerializePresence() {
    return !(Presence == XmppPresences.pcChat);
  }

  /// <summary>
  /// Starts at the fixed agent string the constructor passes to obj.z.
  /// </summary>
  public string Resource {
    get { return obj.eb(); }
    set {
      try {
        obj.z(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string ServerDomain {
    get { return obj.e1(); }
    set {
      try {
        obj.w(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string Status {
    get { return obj.ek(); }
    set {
      try {
        obj.y(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  /// <summary>
  /// Starts at 60 through the constructor's obj.a8 call. Whatever unit obj uses is applied as
  /// given.
  /// </summary>
  public int Timeout {
    get { return obj.hv(); }
    set {
      try {
        obj.a8(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string User {
    get { return obj.eh(); }
    set {
      try {
        obj.al(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public string UserDomain {
    get { return obj.eo(); }
    set {
      try {
        obj.ak(value);
      } catch (ipw81ex ex) {
        throw new BribeNexXmppException(ex);
      }
    }
  }

  public void Add(string jabberId, string name, string groups) {
    // The same guard opens every public method: ipw81bt.v runs at most once per instance, on the
    // first call made while rtk_pass is false. After that the flag skips it.
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // The three strings go to obj.h8 unchanged. An ipw81ex from it reaches the caller as
      // BribeNexXmppException.
      obj.h8(jabberId, name, groups);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void Cancel(string jabberId) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.av(jabberId);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void ChangePassword(string password) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // This is a method call to obj.s, distinct from the Password property, which stores through
      // obj.ar.
      obj.s(password);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void ChangePresence(int presenceCode, string status) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // presenceCode is a plain int here, unlike the typed Presence property, and goes to obj.k5
      // together with the status text.
      obj.k5(presenceCode, status);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public string Config(string configurationString) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    // "NodeID" is answered by ipw81am.p() without going through obj. Every other string is passed
    // to obj.cb, and its failures surface as BribeNexXmppException.
    if (configurationString == "NodeID")
      return ipw81am.p();

    try {
      return obj.cb(configurationString);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void Connect(string user, string password) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // Credentials given here go straight to obj.j6. They are not written through the User or
      // Password setters.
      obj.j6(user, password);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void Disconnect() {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.eq();
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  /// <summary>
  /// Forwards to obj.hz(). Any callbacks it triggers pass through the ipw81du members above.
  /// </summary>
  public void DoEvents() {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.hz();
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void Interrupt() {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.c4();
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void ProbePresence(string jabberId) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // This obj.aa takes the string and is a different overload from the obj.aa(exception) used
      // by the callbacks.
      obj.aa(jabberId);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void QueryRegister(string XMPPServer) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.t(XMPPServer);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void Register(string XMPPServer) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.ax(XMPPServer);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void Remove(string jabberId, string name, string group) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // The single group name goes to obj.h9, while Add passes its groups string to obj.h8.
      obj.h9(jabberId, name, group);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void RetrieveRoster() {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.ef();
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void SendCommand(string command) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // The command text reaches obj.v unchanged.
      obj.v(command);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public string SendMessage(string jabberId) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // Returns whatever obj.r produces for this recipient. Failures surface as
      // BribeNexXmppException, not as a null or empty result.
      return obj.r(jabberId);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void SetUserInfoField(string field, string value) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // Forwards the field and value pair to obj.j7 unchanged.
      obj.j7(field, value);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void SubscribeTo(string jabberId) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      // SubscribeTo uses obj.am and UnsubscribeTo uses obj.ac; both take the id unchanged.
      obj.am(jabberId);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void Unregister() {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.ey();
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

  public void UnsubscribeTo(string jabberId) {
    if (!rtk_pass) {
      ipw81bt.v(70, typeof(Xmpp), rtk);
      rtk_pass = true;
    }
    try {
      obj.ac(jabberId);
    } catch (ipw81ex ex) {
      throw new BribeNexXmppException(ex);
    }
  }

}

}

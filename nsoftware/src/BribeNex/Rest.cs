/*
 * Exposes an inner ipw81dk object, held in obj, as a component whose Get, Post, Put and Delete
 * methods issue requests and whose X properties read the parsed XML result. Most properties and
 * methods forward to a single member of obj; setters and methods rethrow its ipw81ex as
 * BribeNexRestException, while getters pass it through unwrapped. In the other direction, calls
 * arriving through the explicitly implemented ipw81gn methods copy their arguments into event-args
 * objects and raise the public events, marshalling onto the InvokeThrough control's thread when
 * needed. Handler exceptions are reported to OnError and then passed to obj.aa. The methods from
 * AddCookie onward first run the ipw81bt.v check with rtk, once per instance, tracked by rtk_pass,
 * unless the constructor already settled it.
 */
namespace nsoftware.BribeNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using nsoftware.core;
    using nsoftware.core.j2cs;

/// <summary>
///   The Rest component sends HTTP requests (GET, POST, PUT, DELETE) to a URL and parses the XML response.
/// </summary>
public class Rest : Component, ipw81gn {
    /// <summary>
    /// Assigned in the constructor, and left null only if ipw81dk's own constructor throws ipw81ex;
    /// MyDispose checks for that. The forwarding members below dereference it with no null check.
    /// </summary>
    internal ipw81dk obj;
    /// <summary>
    /// Holds the value given to the constructor or to RuntimeLicense, and is what the deferred
    /// ipw81bt.v checks read. The RuntimeLicense getter treats null and the empty string alike as
    /// unset.
    /// </summary>
    private  string rtk;

    private static object GetHttpContextBase()
    {
      return null;
    }

    private static object GetHttpContext()
    {
      try
      {
        return GetHttpContextBase();
      }
      catch (Exception)
      {
        return null;
      }
    }

    /// <summary>
    /// The three shorter constructors chain to the two-argument one, passing null for whatever they
    /// omit, so its defaults and check logic apply to every instance.
    /// </summary>
    public Rest() : this(null, null) {
    }

    public Rest(string rtk) : this(null, rtk) {
    }

    public Rest(IContainer container) : this(container, null) {
    }

/// <summary>
/// Only ever assigned true, never reset. Once the check has run or been waived, no method calls
/// ipw81bt.v again, even if RuntimeLicense changes later.
/// </summary>
private bool rtk_pass = false;
    public Rest(IContainer container, string rtk) {
	// Adding the component to the container lets the container's own disposal reach Dispose(bool)
	// below.
	if (container != null) {
            container.Add(this);
        }
        // Seeds obj with the same values the matching setters below would send: Accept, LocalFile,
        // Password, URL, User, XErrorPath and XPath empty; AuthScheme and FollowRedirects 0;
        // BuildDOM and Validate true; Timeout 60; TransferredDataLimit 0. An ipw81ex from any step
        // is swallowed, so the steps after it are never applied.
        try {
            // This Rest instance is passed for both arguments. It is also the ipw81gn
            // implementation whose explicit methods below raise the public events.
            obj = new ipw81dk(this, this);
            obj.br("");
            obj.cw(0);
            obj.iz(true);
            obj.cx(0);
            obj.@as("");
            obj.x("");
            obj.a8(60);
            obj.cd(0L);
            ((ipw81gl)obj).bv("");
            obj.z("");
            obj.i0(true);
            obj.m("");
            obj.l("");
        }
        catch (ipw81ex) {
        }

	// When ipw81cx.ds() is true, the check is waived for this instance and the rtk argument is
	// discarded, because the return comes before this.rtk is assigned.
	if (ipw81cx.ds()) {
            rtk_pass = true;
            return;
        }
        // When an rtk is given, the check runs immediately, and an exception from ipw81bt.v
        // escapes the constructor unwrapped. With null, the check waits for the first public
        // method call and uses whatever rtk holds at that point.
        if (rtk != null) {
              this.rtk = rtk;
          ipw81bt.v(34, typeof(Rest), rtk);
          rtk_pass = true;
        }
    }

    /// <summary>
    /// obj is not cleared after disposal, so a second Dispose calls obj.Dispose again.
    /// </summary>
    private void MyDispose() {
        if (obj != null)
            obj.Dispose();
    }

    public string RuntimeLicense {
        // A non-empty rtk is returned as is. Otherwise ipw81bt.s is asked for a value (task starts
        // at 0 and goes by ref, and its result is unused), the answer is cached in rtk, and any
        // exception is swallowed. Example: with rtk null and s returning null, the getter returns
        // "" and the next read asks s again.
        get {
            if (rtk != null && rtk.Length > 0) return rtk;
            try {
                int task = 0;
                rtk = ipw81bt.s(34, typeof(Rest), ref task);
            } catch (Exception) { }
            return rtk != null ? rtk : "";
        }
        // Null and "" are ignored, so they cannot clear the field. Assigning "-" clears it: the
        // first if stores "-" and the second resets rtk to null, so the next read falls back to
        // ipw81bt.s. Neither path touches rtk_pass.
        set {
            if (value != null && value.Length > 0) rtk = value;

if (value == "-") rtk = null;
        }
    }

    /// <summary>
    /// MyDispose runs whatever the value of disposing, and the finally makes base.Dispose run even
    /// if obj.Dispose throws.
    /// </summary>
    protected override void Dispose(bool disposing) {
        try {
            MyDispose();
        } finally {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Returns a fixed text; the setter discards whatever is assigned.
    /// </summary>
    public string About {
        get {
            return "IP*Works! V8 [Build 4415]";
        }
        set {
        }
    }

    /// <summary>
    /// The add and remove accessors of this event and all the events below are
    /// MethodImplOptions.Synchronized, so they lock on this Rest instance and concurrent
    /// subscriptions cannot lose each other's updates. The dispatch methods read the backing fields
    /// without taking that lock.
    /// </summary>
    public event OnCharactersHandler OnCharacters {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onCharacters += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onCharacters -= value; }
    }

    public delegate void OnCharactersHandler(object sender, RestCharactersEventArgs e);

  /// <summary>
  /// Stays null while nothing is subscribed. Each dispatch method tests for null before building
  /// its event args, so an event with no subscriber allocates nothing.
  /// </summary>
  OnCharactersHandler onCharacters;

    public event OnCommentHandler OnComment {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onComment += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onComment -= value; }
    }

    public delegate void OnCommentHandler(object sender, RestCommentEventArgs e);

  OnCommentHandler onComment;

    public event OnConnectedHandler OnConnected {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onConnected += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onConnected -= value; }
    }

    public delegate void OnConnectedHandler(object sender, RestConnectedEventArgs e);

  OnConnectedHandler onConnected;

    public event OnConnectionStatusHandler OnConnectionStatus {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onConnectionStatus += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onConnectionStatus -= value; }
    }

    public delegate void OnConnectionStatusHandler(object sender, RestConnectionStatusEventArgs e);

  OnConnectionStatusHandler onConnectionStatus;

    public event OnDisconnectedHandler OnDisconnected {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDisconnected += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDisconnected -= value; }
    }

    public delegate void OnDisconnectedHandler(object sender, RestDisconnectedEventArgs e);

  OnDisconnectedHandler onDisconnected;

    public event OnEndElementHandler OnEndElement {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onEndElement += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onEndElement -= value; }
    }

    public delegate void OnEndElementHandler(object sender, RestEndElementEventArgs e);

  OnEndElementHandler onEndElement;

    public event OnEndPrefixMappingHandler OnEndPrefixMapping {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onEndPrefixMapping += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onEndPrefixMapping -= value; }
    }

    public delegate void OnEndPrefixMappingHandler(object sender, RestEndPrefixMappingEventArgs e);

  OnEndPrefixMappingHandler onEndPrefixMapping;

    /// <summary>
    /// Raised in two ways: for errors arriving through ipw81gn.q(int, string), and from inside the
    /// other dispatchers' catch blocks for exceptions thrown by user handlers. In the second case
    /// it is invoked directly on the current thread, even when InvokeThrough is set.
    /// </summary>
    public event OnErrorHandler OnError {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onError += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onError -= value; }
    }

    public delegate void OnErrorHandler(object sender, RestErrorEventArgs e);

  OnErrorHandler onError;

    public event OnEvalEntityHandler OnEvalEntity {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onEvalEntity += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onEvalEntity -= value; }
    }

    public delegate void OnEvalEntityHandler(object sender, RestEvalEntityEventArgs e);

  OnEvalEntityHandler onEvalEntity;

    public event OnHeaderHandler OnHeader {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onHeader += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onHeader -= value; }
    }

    public delegate void OnHeaderHandler(object sender, RestHeaderEventArgs e);

  OnHeaderHandler onHeader;

    public event OnIgnorableWhitespaceHandler OnIgnorableWhitespace {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onIgnorableWhitespace += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onIgnorableWhitespace -= value; }
    }

    public delegate void OnIgnorableWhitespaceHandler(object sender, RestIgnorableWhitespaceEventArgs e);

  OnIgnorableWhitespaceHandler onIgnorableWhitespace;

    public event OnMetaHandler OnMeta {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onMeta += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onMeta -= value; }
    }

    public delegate void OnMetaHandler(object sender, RestMetaEventArgs e);

  OnMetaHandler onMeta;

    public event OnPIHandler OnPI {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onPI += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onPI -= value; }
    }

    public delegate void OnPIHandler(object sender, RestPIEventArgs e);

  OnPIHandler onPI;

    public event OnRedirectHandler OnRedirect {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onRedirect += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onRedirect -= value; }
    }

    public delegate void OnRedirectHandler(object sender, RestRedirectEventArgs e);

  OnRedirectHandler onRedirect;

    public event OnSetCookieHandler OnSetCookie {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onSetCookie += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onSetCookie -= value; }
    }

    public delegate void OnSetCookieHandler(object sender, RestSetCookieEventArgs e);

  OnSetCookieHandler onSetCookie;

    public event OnSpecialSectionHandler OnSpecialSection {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onSpecialSection += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onSpecialSection -= value; }
    }

    public delegate void OnSpecialSectionHandler(object sender, RestSpecialSectionEventArgs e);

  OnSpecialSectionHandler onSpecialSection;

    public event OnStartElementHandler OnStartElement {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onStartElement += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onStartElement -= value; }
    }

    public delegate void OnStartElementHandler(object sender, RestStartElementEventArgs e);

  OnStartElementHandler onStartElement;

    public event OnStartPrefixMappingHandler OnStartPrefixMapping {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onStartPrefixMapping += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onStartPrefixMapping -= value; }
    }

    public delegate void OnStartPrefixMappingHandler(object sender, RestStartPrefixMappingEventArgs e);

  OnStartPrefixMappingHandler onStartPrefixMapping;

    public event OnStatusHandler OnStatus {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onStatus += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onStatus -= value; }
    }

    public delegate void OnStatusHandler(object sender, RestStatusEventArgs e);

  OnStatusHandler onStatus;

  /// <summary>
  /// Null by default, meaning handlers run on whichever thread calls the ipw81gn methods.
  /// </summary>
  Control invoker;
  /// <summary>
  /// When a Control is set, each dispatcher marshals the handler onto that control's thread
  /// whenever InvokeRequired is true. When it is false, the handler runs inline.
  /// </summary>
  public Control InvokeThrough {
      get { return invoker; }
      set { invoker = value; }
  }

  /// <summary>
  /// The value is stored in and read from obj rather than kept in this class. No member of this
  /// class locks on it.
  /// </summary>
  public object SyncRoot {
      get { return obj.h3(); }
      set { obj.j(value); }
  }

  /// <summary>
  /// Raises OnCharacters with the raw bytes, which go into e without a copy being made here. Like
  /// every dispatcher, it does nothing when no handler is attached. Any exception from the handler
  /// or from marshalling is wrapped as an ipw81ex with code -1 and the text "External application
  /// error: " plus the message, reported to OnError if it has subscribers, and then passed to
  /// obj.aa.
  /// </summary>
  void ipw81gn.o(byte[] text) {
        
      RestCharactersEventArgs e;
      IAsyncResult ar;

      if (onCharacters != null) {
          
        e = new RestCharactersEventArgs();
                e._TextB = text;
                try {
        // On the cross-thread path, ipw81s.c and ipw81s.b bracket the call, and the finally keeps
        // them paired even when BeginInvoke or EndInvoke throws. This thread polls IsCompleted,
        // calling ipw81d2.a(this, 10) between polls, and does not return until the handler has
        // finished. EndInvoke rethrows the handler's exception into the catch below.
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onCharacters, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onCharacters(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                // If the OnError handler throws here, that exception leaves the dispatcher and
                // obj.aa is not reached.
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                // obj.aa receives the wrapped exception whether or not OnError had a subscriber.
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Raises OnComment through the same path. The two single-argument ipw81gn.o overloads differ
  /// only in taking a string rather than a byte array.
  /// </summary>
  void ipw81gn.o(string text) {
        
      RestCommentEventArgs e;
      IAsyncResult ar;

      if (onComment != null) {
          
        e = new RestCommentEventArgs();
                e._Text = text;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onComment, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onComment(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// o(int, string) raises OnConnected, whereas p(int, string) raises OnDisconnected and q(int,
  /// string) raises OnError. With identical signatures, the method letter alone decides which event
  /// fires.
  /// </summary>
  void ipw81gn.o(int statusCode, string description) {
        
      RestConnectedEventArgs e;
      IAsyncResult ar;

      if (onConnected != null) {
          
        e = new RestConnectedEventArgs();
                e._StatusCode = statusCode;
                e._Description = description;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onConnected, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onConnected(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// The three-argument o raises OnConnectionStatus, copying the event name, code and description.
  /// The same (string, int, string) shape under p raises OnStatus instead.
  /// </summary>
  void ipw81gn.o(string connectionEvent, int statusCode, string description) {
        
      RestConnectionStatusEventArgs e;
      IAsyncResult ar;

      if (onConnectionStatus != null) {
          
        e = new RestConnectionStatusEventArgs();
                e._ConnectionEvent = connectionEvent;
                e._StatusCode = statusCode;
                e._Description = description;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onConnectionStatus, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onConnectionStatus(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Copies the status code and description into RestDisconnectedEventArgs, then follows the shared
  /// dispatch and error path.
  /// </summary>
  void ipw81gn.p(int statusCode, string description) {
        
      RestDisconnectedEventArgs e;
      IAsyncResult ar;

      if (onDisconnected != null) {
          
        e = new RestDisconnectedEventArgs();
                e._StatusCode = statusCode;
                e._Description = description;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onDisconnected, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onDisconnected(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// The four-argument o ends an element, and the p with the same signature starts one. Swapping
  /// the two would invert OnStartElement and OnEndElement with no compile error.
  /// </summary>
  void ipw81gn.o(string nameSpace, string element, string QName, bool isEmpty) {
        
      RestEndElementEventArgs e;
      IAsyncResult ar;

      if (onEndElement != null) {
          
        e = new RestEndElementEventArgs();
                e._Namespace = nameSpace;
                e._Element = element;
                e._QName = QName;
                e._IsEmpty = isEmpty;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onEndElement, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onEndElement(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// p(string) raises OnEndPrefixMapping. Among the other single-string overloads, q raises
  /// OnIgnorableWhitespace, r raises OnMeta, s raises OnPI and o raises OnComment.
  /// </summary>
  void ipw81gn.p(string prefix) {
        
      RestEndPrefixMappingEventArgs e;
      IAsyncResult ar;

      if (onEndPrefixMapping != null) {
          
        e = new RestEndPrefixMappingEventArgs();
                e._Prefix = prefix;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onEndPrefixMapping, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onEndPrefixMapping(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Dispatches OnError itself. Its catch does not raise OnError again, as the other dispatchers
  /// do, and passes the wrapped exception straight to obj.aa, so an error handler that throws
  /// cannot trigger itself.
  /// </summary>
  void ipw81gn.q(int errorCode, string description) {
        
      RestErrorEventArgs e;
      IAsyncResult ar;

      if (onError != null) {
          
        e = new RestErrorEventArgs();
                e._ErrorCode = errorCode;
                e._Description = description;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onError, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onError(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// value serves as an in/out slot: element 0 seeds e's value before dispatch. It is read before
  /// the try, so a null or empty array throws out of this method instead of reaching OnError.
  /// </summary>
  void ipw81gn.o(string entity, string[] value) {
        
      RestEvalEntityEventArgs e;
      IAsyncResult ar;

      if (onEvalEntity != null) {
          
        e = new RestEvalEntityEventArgs();
                e._Entity = entity;
                e._Value = value[0];
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onEvalEntity, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onEvalEntity(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
            // The write-back sits inside the subscriber check and after the try/catch, so it runs
            // whether or not the handler threw. Example: with value[0] = "a", a handler that sets
            // the value to "b" returns "b"; one that throws before assigning leaves "a". With no
            // subscriber, value[0] is never touched.
            value[0] = e._Value;}

  }


  /// <summary>
  /// o(string, string) raises OnHeader, with the two strings becoming the field and the value in
  /// that order. q(string, string), by contrast, raises OnStartPrefixMapping.
  /// </summary>
  void ipw81gn.o(string field, string value) {
        
      RestHeaderEventArgs e;
      IAsyncResult ar;

      if (onHeader != null) {
          
        e = new RestHeaderEventArgs();
                e._Field = field;
                e._Value = value;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onHeader, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onHeader(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Passes the text unchanged to OnIgnorableWhitespace through the shared dispatch and error path.
  /// </summary>
  void ipw81gn.q(string text) {
        
      RestIgnorableWhitespaceEventArgs e;
      IAsyncResult ar;

      if (onIgnorableWhitespace != null) {
          
        e = new RestIgnorableWhitespaceEventArgs();
                e._Text = text;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onIgnorableWhitespace, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onIgnorableWhitespace(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Passes the text unchanged to OnMeta.
  /// </summary>
  void ipw81gn.r(string text) {
        
      RestMetaEventArgs e;
      IAsyncResult ar;

      if (onMeta != null) {
          
        e = new RestMetaEventArgs();
                e._Text = text;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onMeta, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onMeta(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Passes the text unchanged to OnPI.
  /// </summary>
  void ipw81gn.s(string text) {
        
      RestPIEventArgs e;
      IAsyncResult ar;

      if (onPI != null) {
          
        e = new RestPIEventArgs();
                e._Text = text;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onPI, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onPI(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// accept works like the EvalEntity slot: accept[0] seeds e._Accept, and the handler's final
  /// value is copied back at the end, even after a caught exception. Example: with accept[0] false,
  /// a handler that sets Accept to true returns true to the caller; with no subscriber, accept[0]
  /// keeps its incoming value.
  /// </summary>
  void ipw81gn.o(string location, bool[] accept) {
        
      RestRedirectEventArgs e;
      IAsyncResult ar;

      if (onRedirect != null) {
          
        e = new RestRedirectEventArgs();
                e._Location = location;
                e._Accept = accept[0];
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onRedirect, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onRedirect(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
            accept[0] = e._Accept;}

  }


  /// <summary>
  /// The six cookie attributes are copied one to one. expires stays a string here and is not
  /// parsed.
  /// </summary>
  void ipw81gn.o(string name, string value, string expires, string domain, string path, bool secure) {
        
      RestSetCookieEventArgs e;
      IAsyncResult ar;

      if (onSetCookie != null) {
          
        e = new RestSetCookieEventArgs();
                e._Name = name;
                e._Value = value;
                e._Expires = expires;
                e._Domain = domain;
                e._Path = path;
                e._Secure = secure;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onSetCookie, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onSetCookie(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// p(string, string) carries a section id and then its text into OnSpecialSection.
  /// </summary>
  void ipw81gn.p(string sectionId, string text) {
        
      RestSpecialSectionEventArgs e;
      IAsyncResult ar;

      if (onSpecialSection != null) {
          
        e = new RestSpecialSectionEventArgs();
                e._SectionId = sectionId;
                e._Text = text;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onSpecialSection, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onSpecialSection(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Mirror of the four-argument o above: it raises OnStartElement with the same namespace,
  /// element, qualified name and empty flag.
  /// </summary>
  void ipw81gn.p(string nameSpace, string element, string QName, bool isEmpty) {
        
      RestStartElementEventArgs e;
      IAsyncResult ar;

      if (onStartElement != null) {
          
        e = new RestStartElementEventArgs();
                e._Namespace = nameSpace;
                e._Element = element;
                e._QName = QName;
                e._IsEmpty = isEmpty;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onStartElement, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onStartElement(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Copies the prefix and URI, in that order, into OnStartPrefixMapping's event args.
  /// </summary>
  void ipw81gn.q(string prefix, string URI) {
        
      RestStartPrefixMappingEventArgs e;
      IAsyncResult ar;

      if (onStartPrefixMapping != null) {
          
        e = new RestStartPrefixMappingEventArgs();
                e._Prefix = prefix;
                e._URI = URI;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onStartPrefixMapping, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onStartPrefixMapping(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }


  /// <summary>
  /// Raises OnStatus with the HTTP version, status code and description.
  /// </summary>
  void ipw81gn.p(string HTTPVersion, int statusCode, string description) {
        
      RestStatusEventArgs e;
      IAsyncResult ar;

      if (onStatus != null) {
          
        e = new RestStatusEventArgs();
                e._HTTPVersion = HTTPVersion;
                e._StatusCode = statusCode;
                e._Description = description;
                try {
        if (invoker != null && invoker.InvokeRequired) {
			         ipw81s.c(this);
			         try { ar = invoker.BeginInvoke(onStatus, new object[] { this, e }); while (!ar.IsCompleted) { ipw81d2.a(this, 10); } invoker.EndInvoke(ar); } finally { ipw81s.b(this); }
		            }
        else {
          onStatus(this, e);
        }
            } catch (Exception ee) {
                ipw81ex error = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                if (onError != null) {
                    RestErrorEventArgs err = new RestErrorEventArgs();
                    err._ErrorCode = error.a();
            err._Description = error.b();
                    onError(this, err);
                }
                obj.aa(error);
            }
      }

  }

    /// <summary>
    /// Each read builds a new HTTPCookieList around obj.f4(), passing false where Namespaces,
    /// ParsedHeaders, XAttributes and XChildren pass true.
    /// </summary>
    public HTTPCookieList Cookies {
        get {
                return new HTTPCookieList(obj.f4(), false);
        }
    }

    /// <summary>
    /// The getter wraps obj.hk() in a new Firewall on every read, so two reads return different
    /// wrapper objects. Null maps to null in both directions, and the setter hands obj the object
    /// returned by value.Unwrap().
    /// </summary>
    public Firewall Firewall {
        get {
            ipw81dz wrapped = obj.hk();
            return wrapped != null ? new Firewall(wrapped) : null;
        }
        set {
            try {
                obj.a(value != null ? value.Unwrap() : null);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// This goes through the getter, so it builds a throwaway wrapper just to test for null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() { return (Firewall != null); }

    public XMLNamespaceList Namespaces {
        get {
                return new XMLNamespaceList(obj.d6(), true);
        }
    }

    public HeaderList ParsedHeaders {
        get {
                return new HeaderList(obj.fm(), true);
        }
    }

    /// <summary>
    /// Follows the same wrapping and null rules as Firewall, using obj.fx for reads and obj.li for
    /// writes.
    /// </summary>
    public Proxy Proxy {
        get {
            ipw81aj wrapped = obj.fx();
            return wrapped != null ? new Proxy(wrapped) : null;
        }
        set {
            try {
                obj.li(value != null ? value.Unwrap() : null);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeProxy() { return (Proxy != null); }

    public XMLAttributeList XAttributes {
        get {
                return new XMLAttributeList(obj.dv(), true);
        }
    }

    public XMLElementList XChildren {
        get {
                return new XMLElementList(obj.dw(), true);
        }
    }

    /// <summary>
    /// Getters here and throughout the class call obj outside any try, so an ipw81ex from a read
    /// reaches the caller as is. Only setters and methods turn it into a BribeNexRestException
    /// built from the caught ipw81ex.
    /// </summary>
    public string Accept {
        get {
            return obj.f7();
        }
        set {
            try {
                obj.br(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    public RestAuthSchemes AuthScheme {
        get {
            // obj.fr()'s integer is cast directly to RestAuthSchemes, so an integer with no named
            // member still comes back typed as the enum.
            return (RestAuthSchemes)obj.fr();
        }
        set {
            try {
                // The enum is passed as its integer. Any range check is left to obj.cw, whose
                // ipw81ex becomes BribeNexRestException.
                obj.cw((int)value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// Designer serialization writes AuthScheme only when it differs from authBasic.
    /// </summary>
    private bool ShouldSerializeAuthScheme() { return (AuthScheme != RestAuthSchemes.authBasic); }

    /// <summary>
    /// Starts true, because the constructor calls obj.iz(true).
    /// </summary>
    public bool BuildDOM {
        get {
            return obj.d7();
        }
        set {
            try {
                obj.iz(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    public bool Connected {
        get {
            return obj.g7();
        }
        set {
            try {
                // Connected is writable. The setter goes to obj.i4 and can throw
                // BribeNexRestException, unlike the getter.
                obj.i4(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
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
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// Stored as the enum's integer through obj.cx, starting from the constructor's cx(0). Designer
    /// serialization skips it when it equals frNever.
    /// </summary>
    public RestFollowRedirects FollowRedirects {
        get {
            return (RestFollowRedirects)obj.gm();
        }
        set {
            try {
                obj.cx((int)value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    private bool ShouldSerializeFollowRedirects() { return (FollowRedirects != RestFollowRedirects.frNever); }

    public string From {
        get {
            return obj.ft();
        }
        set {
            try {
                obj.bp(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// The constructor does not seed this property, so its starting value is whatever obj begins
    /// with.
    /// </summary>
    public string HTTPMethod {
        get {
            return obj.f2();
        }
        set {
            try {
                obj.bo(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// Read-only, with no setter and no exception wrapping.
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
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// Starts empty through obj.@as. The @ lets the keyword as serve as a member name.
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
                throw new BribeNexRestException(e);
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
                throw new BribeNexRestException(e);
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
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// The constructor starts it empty through obj.x. No encoding or masking happens in this class.
    /// </summary>
    public string Password {
        get {
            return obj.et();
        }
        set {
            try {
                obj.x(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// The setter clones the incoming array, so later edits by the caller do not reach obj, and
    /// null passes through as null. PostData and SetPostData write the same store through obj.ig,
    /// so whichever was set last wins.
    /// </summary>
    public byte[] PostDataB {
        get {
            return obj.fq();
        }
        set {
            try {
                obj.ig((value != null) ? (byte[])value.Clone() : null);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// A string view of the same bytes as PostDataB: ipw81q.b converts on write and ipw81q.a
    /// converts back on read.
    /// </summary>
    public string PostData {
        get {
            return ipw81q.a(obj.fq());
        }
        set {
            try {
                obj.ig(ipw81q.b(value));
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// Unlike the methods from AddCookie on, this runs no rtk check. value, offset and length go to
    /// ipw81gf.cv, whose result is stored through obj.ig, and only an ipw81ex from inside the try
    /// is converted.
    /// </summary>
    public void SetPostData(byte[] value, int offset, int length) {
        try {
            obj.ig(ipw81gf.cv(value, offset, length));
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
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
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// Read-only, with no exception wrapping.
    /// </summary>
    public string StatusLine {
        get {
            return obj.gk();
        }
    }

    /// <summary>
    /// Starts at 60 from the constructor. No range check happens in this class; obj.a8 receives the
    /// value as given.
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
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// The array from obj.f8() is returned without a clone being made here, unlike the PostDataB
    /// setter.
    /// </summary>
    public byte[] TransferredDataB {
        get {
            return obj.f8();
        }
    }

    /// <summary>
    /// A string view, through ipw81q.a, of the same bytes TransferredDataB returns.
    /// </summary>
    public string TransferredData {
        get {
            return ipw81q.a(obj.f8());
        }
    }

    /// <summary>
    /// Starts at 0L, from the constructor's obj.cd call.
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
                throw new BribeNexRestException(e);
            }
        }
    }

    public string TransferredHeaders {
        get {
            return obj.gg();
        }
    }

    /// <summary>
    /// The setter calls bv through the ipw81gl interface, just as the constructor does, so the call
    /// resolves to that interface's implementation.
    /// </summary>
    public string URL {
        get {
            return obj.ew();
        }
        set {
            try {
                ((ipw81gl)obj).bv(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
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
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// Starts true, from the constructor's obj.i0(true).
    /// </summary>
    public bool Validate {
        get {
            return obj.dx();
        }
        set {
            try {
                obj.i0(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    /// <summary>
    /// XElement, XNamespace, XParent, XPrefix, XSubTree and XText are read-only, each a single
    /// getter on obj.
    /// </summary>
    public string XElement {
        get {
            return obj.d2();
        }
    }

    /// <summary>
    /// Starts empty, from the constructor's obj.m("").
    /// </summary>
    public string XErrorPath {
        get {
            return obj.d0();
        }
        set {
            try {
                obj.m(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    public string XNamespace {
        get {
            return obj.d5();
        }
    }

    public string XParent {
        get {
            return obj.d3();
        }
    }

    /// <summary>
    /// Starts empty, from the constructor's obj.l("").
    /// </summary>
    public string XPath {
        get {
            return obj.du();
        }
        set {
            try {
                obj.l(value);
            }
            catch (ipw81ex e) {
                throw new BribeNexRestException(e);
            }
        }
    }

    public string XPrefix {
        get {
            return obj.dt();
        }
    }

    public string XSubTree {
        get {
            return obj.d1();
        }
    }

    public string XText {
        get {
            return obj.dz();
        }
    }

    /// <summary>
    /// The cookie is handed to obj.kf. Invalid names or values surface as BribeNexRestException.
    /// </summary>
    public void AddCookie(string cookieName, string cookieValue) {
    // Runs ipw81bt.v with rtk once per instance, the same block repeating in each method below. It
    // sits outside the try, so a failure there escapes unwrapped rather than as
    // BribeNexRestException and leaves rtk_pass false, so the next call tries again.
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.kf(cookieName, cookieValue);
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// The attribute is looked up through obj.k. Errors surface as BribeNexRestException.
    /// </summary>
    public string Attr(string attrName) {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            return obj.k(attrName);
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    public string Config(string configurationString) {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        // Only the exact, case-sensitive string "NodeID" is answered by ipw81am.p() without
        // reaching obj; "nodeid" would go to obj.cb.
        if (configurationString == "NodeID") {
            return ipw81am.p();
        }
        // Any other setting is passed to obj.cb, and its ipw81ex failures surface as
        // BribeNexRestException, like every other member here.
        try {
            return obj.cb(configurationString);
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// The URL goes straight to obj.bu with no null or empty check here. Get, Post and Put do the
    /// same through obj.az, obj.at and obj.au.
    /// </summary>
    public void Delete(string URL) {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.bu(URL);
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// Forwards to obj.hz once the rtk check has passed.
    /// </summary>
    public void DoEvents() {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.hz();
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// Passes the URL to obj.az.
    /// </summary>
    public void Get(string URL) {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.az(URL);
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// Runs obj.c4, with failures surfacing as BribeNexRestException.
    /// </summary>
    public void Interrupt() {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.c4();
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// Passes the URL to obj.at.
    /// </summary>
    public void Post(string URL) {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.at(URL);
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// Passes the URL to obj.au.
    /// </summary>
    public void Put(string URL) {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.au(URL);
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

    /// <summary>
    /// Calls obj.d4. The invoker, rtk and rtk_pass held in this class are left untouched.
    /// </summary>
    public void Reset() {
    if (!rtk_pass) {
      ipw81bt.v(34, typeof(Rest), rtk);
      rtk_pass = true;
    }
        try {
            obj.d4();
        }
        catch (ipw81ex e) {
            throw new BribeNexRestException(e);
        }
    }

}
}

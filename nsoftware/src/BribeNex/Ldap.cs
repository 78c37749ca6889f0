/*
 * Wraps one core object, held in obj, as a Windows Forms component whose properties, methods and
 * events all pass through it. Properties and methods call the core object directly, and setters
 * and methods turn its ipw81ex failures into BribeNexLdapException. The core object calls back
 * through the ipw81ay interface methods below, which fill event argument objects and raise the
 * public events, through the InvokeThrough control when one is set. Each public method runs
 * LicenseCheck.v once per instance unless rtk_pass is already true. An exception thrown by a
 * subscriber is wrapped, reported through OnError and handed to obj.aa.
 */
namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EditorBrowsable = System.ComponentModel.EditorBrowsableAttribute;
using EditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using CoreUtil = nsoftware.core.ipw81am;
using LicenseCheck = nsoftware.core.ipw81bt;
using EventLock = nsoftware.core.j2cs.ipw81s;
/// <summary>
/// The class implements ipw81ay so the core object created in the constructor can call back into
/// it; that object receives this as both of its constructor arguments.
/// </summary>
public class Ldap : System.ComponentModel.Component, nsoftware.core.ipw81ay {

	/// <summary>
	/// Core object behind every property and method; created in the constructor and disposed by
	/// MyDispose.
	/// </summary>
	internal nsoftware.core.ipw81cu obj;
  /// <summary>
  /// Key given to the constructor or through RuntimeLicense; it may stay null, and it is what
  /// LicenseCheck.v receives in every public method.
  /// </summary>
  private String rtk;
	/// <summary>
	/// One delegate type per public event; each takes the sender and a matching event-args class.
	/// </summary>
	public delegate void OnConnectedHandler(object sender, LdapConnectedEventArgs e);
	public delegate void OnConnectionStatusHandler(object sender, LdapConnectionStatusEventArgs e);
	public delegate void OnDisconnectedHandler(object sender, LdapDisconnectedEventArgs e);
	public delegate void OnErrorHandler(object sender, LdapErrorEventArgs e);
	public delegate void OnExtendedResponseHandler(object sender, LdapExtendedResponseEventArgs e);
	public delegate void OnResultHandler(object sender, LdapResultEventArgs e);
	public delegate void OnSearchCompleteHandler(object sender, LdapSearchCompleteEventArgs e);
	public delegate void OnSearchPageHandler(object sender, LdapSearchPageEventArgs e);
	public delegate void OnSearchResultHandler(object sender, LdapSearchResultEventArgs e);
	public delegate void OnSearchResultReferenceHandler(object sender, LdapSearchResultReferenceEventArgs e);

	/// <summary>
	/// Backing delegates for the events, null until a subscriber is added; each callback below
	/// tests its field first and builds no event args when it is null.
	/// </summary>
	private OnConnectedHandler connectedHandler = null;
	private OnConnectionStatusHandler connectionStatusHandler = null;
	private OnDisconnectedHandler disconnectedHandler = null;
	private OnErrorHandler errorHandler = null;
	private OnExtendedResponseHandler extendedResponseHandler = null;
	private OnResultHandler resultHandler = null;
	private OnSearchCompleteHandler searchCompleteHandler = null;
	private OnSearchPageHandler searchPageHandler = null;
	private OnSearchResultHandler searchResultHandler = null;
	private OnSearchResultReferenceHandler searchResultReferenceHandler = null;


	/// <summary>
	/// Always returns null, and GetHttpContext passes that null on, also returning null if the call
	/// throws.
	/// </summary>
	private static Object GetHttpContextBase() {
		return (null);
	}
	private static Object GetHttpContext() {
		try {
			return GetHttpContextBase();
		}
		catch {
			return null;
		}
	}
	/// <summary>
	/// Every public constructor chains to the two-argument one and passes null for the container or
	/// key it omits.
	/// </summary>
	public Ldap() : this(null, null) {
	}
  public Ldap(String rtk) : this(null, rtk) {
  }
	public Ldap(System.ComponentModel.IContainer container) : this(container, null) {
	}
  /// <summary>
  /// True once the check has passed or been skipped; public methods call LicenseCheck.v only while
  /// it is false, and if v throws the flag is not set, so the next call tries again.
  /// </summary>
  private bool rtk_pass = false;
  public Ldap(System.ComponentModel.IContainer container, String rtk) {
    // Adding to a container lets the container dispose this component along with its other
    // members.
    if (container != null) container.Add(this);
    try {
      obj = new nsoftware.core.ipw81cu(this, this);
      // These calls use the same core setters as DN, PageSize, SearchDerefAliases,
      // SearchReturnValues, SearchScope, SearchSizeLimit, SearchTimeLimit, ServerName,
      // SortAttributes and Timeout. The new instance therefore starts with DN, ServerName and
      // SortAttributes empty, PageSize and both search limits 0, deref 0, scope 2,
      // SearchReturnValues true and Timeout 60. An ipw81ex raised here is caught and construction
      // goes on.
      obj.q("");
      obj.cw(0);
      obj.cr(0);
      obj.i0(true);
      obj.cu(2);
      obj.cy(0);
      obj.cq(0);
      obj.n("");
      obj.t("");
      obj.a8(60);
    } catch (nsoftware.core.ipw81ex ex) {
    }
    // If ipw81cx.ds() returns true, the check is never run for this instance. Otherwise a non-null
    // key is checked now. A null key leaves rtk_pass false, so the first public method runs the
    // check with a null key.
    if (nsoftware.core.ipw81cx.ds()) { rtk_pass = true; }
    else {
      if (rtk != null) {
        this.rtk = rtk;
        LicenseCheck.v((int)33, typeof(Ldap), rtk);
        rtk_pass = true;
      }
  }
  }
  /// <summary>
  /// Disposes the core object whatever the disposing flag says; a null obj is skipped.
  /// </summary>
  private void MyDispose() { if(obj != null) obj.Dispose(); }
  public String RuntimeLicense {
    // Getter returns the stored key when it is non-empty. Otherwise it asks LicenseCheck.s for
    // one, stores the answer, ignores any exception, and returns "" rather than null. For example,
    // with rtk null and s returning null, the result is "".
    get { if (this.rtk != null && this.rtk.Length > 0) return this.rtk; else try { int check = 0; this.rtk = LicenseCheck.s((int)33, typeof(Ldap), ref check);
        } catch (Exception e) { } return this.rtk == null ? "" : this.rtk; }
    // Null or empty values are ignored. "-" is stored first, since its length is 1, and then the
    // second test resets the key to null, so the next get asks LicenseCheck.s again.
    set { if (value != null && value.Length > 0) this.rtk = value; if (value == "-") this.rtk = null; }
  }
	/// <summary>
	/// The finally block makes sure base.Dispose still runs if disposing the core object throws.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		try
		{
			MyDispose();
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Returns a fixed build string; the setter discards what it is given.
	/// </summary>
	public String About {
		get {
			return "IP*Works! V8 [Build 4415]";
		}
		set {}
	}
	/// <summary>
	/// Synchronized accessors lock on this instance, so adding and removing handlers from several
	/// threads cannot lose a subscription.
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

	public event OnExtendedResponseHandler OnExtendedResponse {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { extendedResponseHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { extendedResponseHandler -= value; }
	}

	public event OnResultHandler OnResult {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { resultHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { resultHandler -= value; }
	}

	public event OnSearchCompleteHandler OnSearchComplete {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { searchCompleteHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { searchCompleteHandler -= value; }
	}

	public event OnSearchPageHandler OnSearchPage {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { searchPageHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { searchPageHandler -= value; }
	}

	public event OnSearchResultHandler OnSearchResult {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { searchResultHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { searchResultHandler -= value; }
	}

	public event OnSearchResultReferenceHandler OnSearchResultReference {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { searchResultReferenceHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { searchResultReferenceHandler -= value; }
	}

	/// <summary>
	/// Control used to marshal events; when null, handlers run on whatever thread the core object
	/// calls back on.
	/// </summary>
	private Control invoker = null;
	public Control InvokeThrough {
		get {
			return invoker;
		}
		set {
			invoker = value;
		}
	}	public object SyncRoot {
		// Read and write go straight to the core object, through h3 and j, so the value is stored
		// there rather than in this class.
		get {
			return obj.h3();
		}
		set {
			obj.j(value);
		}
	}

  /// <summary>
  /// Raises OnConnected. Every callback below follows the same pattern: copy the arguments into a
  /// new args object, call the handler directly or through the invoker, and route any exception to
  /// OnError and obj.aa.
  /// </summary>
  void nsoftware.core.ipw81ay.dg(int statusCode, String description) {
    if (connectedHandler != null) {
      LdapConnectedEventArgs e = new LdapConnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;
      try {
    // Marshaling happens only when a control is set and the caller is on another thread; otherwise
    // the handler is invoked inline.
    if ((invoker != null) && (invoker.InvokeRequired)) {
        // EventLock.c is paired with EventLock.b in the finally block, so the release runs even
        // when EndInvoke throws.
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(connectedHandler, new object[] { this, e });
      // The calling thread stays blocked until the handler finishes on the control's thread,
      // calling ipw81d2.a(this, 10) between polls, so the callback still returns only after the
      // event has been handled.
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      connectedHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        // The wrapper gets code -1 and a message made of the fixed prefix plus the original
        // message; for example, "boom" becomes "External application error: boom".
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          // OnError subscribers see the wrapper's a() and b() values and not the original
          // exception object.
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        // The wrapped exception is always handed to the core object, whether or not OnError has
        // subscribers.
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnConnectionStatus with the connection event text, status code and description, using
  /// the same dispatch and error routing as OnConnected.
  /// </summary>
  void nsoftware.core.ipw81ay.dg(String connectionEvent, int statusCode, String description) {
    if (connectionStatusHandler != null) {
      LdapConnectionStatusEventArgs e = new LdapConnectionStatusEventArgs();
      e._ConnectionEvent = connectionEvent;
      e._StatusCode = statusCode;
      e._Description = description;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(connectionStatusHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      connectionStatusHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnDisconnected with the status code and description.
  /// </summary>
  void nsoftware.core.ipw81ay.dh(int statusCode, String description) {
    if (disconnectedHandler != null) {
      LdapDisconnectedEventArgs e = new LdapDisconnectedEventArgs();
      e._StatusCode = statusCode;
      e._Description = description;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(disconnectedHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      disconnectedHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnError itself. A failure here goes only to obj.aa, never back to errorHandler, so a
  /// throwing error handler cannot call itself again.
  /// </summary>
  void nsoftware.core.ipw81ay.di(int errorCode, String description) {
    if (errorHandler != null) {
      LdapErrorEventArgs e = new LdapErrorEventArgs();
      e._ErrorCode = errorCode;
      e._Description = description;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(errorHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      errorHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnExtendedResponse; the responseValue array is stored in the args as given, with no
  /// copy made here.
  /// </summary>
  void nsoftware.core.ipw81ay.dg(int messageId, String DN, int resultCode, String description, String responseName, byte[] responseValue) {
    if (extendedResponseHandler != null) {
      LdapExtendedResponseEventArgs e = new LdapExtendedResponseEventArgs();
      e._MessageId = messageId;
      e._DN = DN;
      e._ResultCode = resultCode;
      e._Description = description;
      e._ResponseName = responseName;
      e._ResponseValueB = responseValue;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(extendedResponseHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      extendedResponseHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnResult with message id, DN, result code and description.
  /// </summary>
  void nsoftware.core.ipw81ay.dg(int messageId, String DN, int resultCode, String description) {
    if (resultHandler != null) {
      LdapResultEventArgs e = new LdapResultEventArgs();
      e._MessageId = messageId;
      e._DN = DN;
      e._ResultCode = resultCode;
      e._Description = description;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(resultHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      resultHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnSearchComplete with the same four values as OnResult.
  /// </summary>
  void nsoftware.core.ipw81ay.dh(int messageId, String DN, int resultCode, String description) {
    if (searchCompleteHandler != null) {
      LdapSearchCompleteEventArgs e = new LdapSearchCompleteEventArgs();
      e._MessageId = messageId;
      e._DN = DN;
      e._ResultCode = resultCode;
      e._Description = description;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(searchCompleteHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      searchCompleteHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnSearchPage. cancelSearch is a one-element array used as an in-out flag shared with
  /// the core object.
  /// </summary>
  void nsoftware.core.ipw81ay.dg(int messageId, String DN, int resultCode, String description, bool[] cancelSearch) {
    if (searchPageHandler != null) {
      LdapSearchPageEventArgs e = new LdapSearchPageEventArgs();
      e._MessageId = messageId;
      e._DN = DN;
      e._ResultCode = resultCode;
      e._Description = description;
      // Seeds the args from the current flag, so a handler that does nothing leaves it unchanged.
      e._CancelSearch = cancelSearch[0];
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(searchPageHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      searchPageHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
      // Written back after the try/catch, so a handler's choice reaches the core even if the
      // handler later throws. For example, a handler that sets CancelSearch to true leaves
      // cancelSearch[0] true.
      cancelSearch[0] = e._CancelSearch;
    }
  }

  /// <summary>
  /// Raises OnSearchResult with the message id and DN of one result.
  /// </summary>
  void nsoftware.core.ipw81ay.dj(int messageId, String DN) {
    if (searchResultHandler != null) {
      LdapSearchResultEventArgs e = new LdapSearchResultEventArgs();
      e._MessageId = messageId;
      e._DN = DN;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(searchResultHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      searchResultHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
    }
  }

  /// <summary>
  /// Raises OnSearchResultReference with the message id and the reference URL text.
  /// </summary>
  void nsoftware.core.ipw81ay.dk(int messageId, String ldapUrl) {
    if (searchResultReferenceHandler != null) {
      LdapSearchResultReferenceEventArgs e = new LdapSearchResultReferenceEventArgs();
      e._MessageId = messageId;
      e._LdapUrl = ldapUrl;
      try {
    if ((invoker != null) && (invoker.InvokeRequired)) {
        EventLock.c(this);
        try { 
      var ar = invoker.BeginInvoke(searchResultReferenceHandler, new object[] { this, e });
      while (!ar.IsCompleted)
          nsoftware.core.ipw81d2.a(this, 10);
      invoker.EndInvoke(ar);
        }
        finally { EventLock.b(this); }
      }
        else {
      searchResultReferenceHandler(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex ctlex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (errorHandler != null) {
          LdapErrorEventArgs error_e = new LdapErrorEventArgs();
          error_e._ErrorCode = ctlex.a();
          error_e._Description = ctlex.b();
          errorHandler(this, error_e);
        }
        obj.aa(ctlex);
      }
    }
  }
  /// <summary>
  /// Each read builds a new list wrapper over obj.ek(), passing false; References below passes true
  /// to the same constructor shape.
  /// </summary>
  public LDAPAttributeList Attributes { 
    get { return new LDAPAttributeList(obj.ek(), false); }
  }

	/// <summary>
	/// Returns null when the core has no firewall object; otherwise it wraps that object afresh on
	/// each read.
	/// </summary>
	public Firewall Firewall { 
		get {
			nsoftware.core.ipw81dz i = obj.hk();
			return i != null ? new Firewall(i) : null;
		}
    // Setting null passes null to the core; a non-null value is passed as its Unwrap() result.
    set { try { obj.a(value != null ? value.Unwrap() : null); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeFirewall() {
		return !(this.Firewall == null);
	}
  public LDAPReferenceList References { 
    get { return new LDAPReferenceList(obj.d7(), true); }
  }

  /// <summary>
  /// Like the other settable properties below, the getter calls the core object unguarded, while
  /// the setter converts ipw81ex into BribeNexLdapException.
  /// </summary>
  public bool AcceptData {
    get { return obj.g0(); }
    set { try { obj.i5(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public bool Connected {
    get { return obj.g7(); }
    set { try { obj.i4(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public bool DeleteOldRDN {
    get { return obj.ee(); }
    set { try { obj.i1(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public String DN {
    get { return obj.d1(); }
    set { try { obj.q(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  /// <summary>
  /// Idle and the three Result properties are read-only views of core state, with no setter.
  /// </summary>
  public bool Idle {
    get { return obj.du(); }
  }

  public int LDAPVersion {
    get { return obj.ed(); }
    set { try { obj.cx(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public String LocalHost {
    get { return obj.cf(); }
    set { try { obj.ce(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public int MessageId {
    get { return obj.eb(); }
    set { try { obj.cz(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public int PageSize {
    get { return obj.dx(); }
    set { try { obj.cw(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public String Password {
    get { return obj.d6(); }
    set { try { obj.o(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public int ResultCode {
    get { return obj.dv(); }
  }

  public String ResultDescription {
    get { return obj.ef(); }
  }

  public String ResultDN {
    get { return obj.ei(); }
  }

  public LdapSearchDerefAliases SearchDerefAliases {
    // The core stores an int; the cast maps it onto the enum with no range check, and the setter
    // casts back.
    get { return (LdapSearchDerefAliases) obj.ec(); }
    set { try { obj.cr((int)value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  /// <summary>
  /// The designer serializes the value only when it differs from sdaNever.
  /// </summary>
  private bool ShouldSerializeSearchDerefAliases() {
    return !(SearchDerefAliases == LdapSearchDerefAliases.sdaNever);
  }
  public bool SearchReturnValues {
    get { return obj.d8(); }
    set { try { obj.i0(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public LdapSearchScopes SearchScope {
    get { return (LdapSearchScopes) obj.eh(); }
    set { try { obj.cu((int)value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  /// <summary>
  /// The designer serializes the scope only when it differs from ssWholeSubtree.
  /// </summary>
  private bool ShouldSerializeSearchScope() {
    return !(SearchScope == LdapSearchScopes.ssWholeSubtree);
  }
  public int SearchSizeLimit {
    get { return obj.el(); }
    set { try { obj.cy(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public int SearchTimeLimit {
    get { return obj.d9(); }
    set { try { obj.cq(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public String ServerName {
    get { return obj.dy(); }
    set { try { obj.n(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public int ServerPort {
    get { return obj.d4(); }
    set { try { obj.cv(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public String SortAttributes {
    get { return obj.ea(); }
    set { try { obj.t(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  public int Timeout {
    get { return obj.hv(); }
    // Starts at 60 from the constructor's defaults.
    set { try { obj.a8(value); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); } }
  }

  /// <summary>
  /// Each public method repeats this pattern: run the one-time check while rtk_pass is false, then
  /// call the core object and rethrow ipw81ex as BribeNexLdapException.
  /// </summary>
  public void Abandon(int messageId) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.co(messageId); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public void Add() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.eg(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  /// <summary>
  /// Returns whatever the core object returns for the given attribute type.
  /// </summary>
  public String Attr(String attrType) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { return obj.p(attrType); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public void Bind() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.ej(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public void Compare() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.d0(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public String Config(String configurationString) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    // The exact string "NodeID" is answered by CoreUtil.p() and never reaches the core object's
    // configuration handler; any other string, including "nodeid", goes to obj.cb.
    if (configurationString == "NodeID") { return CoreUtil.p(); }
    try { return obj.cb(configurationString); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public void CopyToDN(String newSuperior) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.r(newSuperior); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public void Delete() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.d3(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  /// <summary>
  /// Forwards to obj.hz; like the other methods, it raises no event itself, so any events come back
  /// through the callbacks above.
  /// </summary>
  public void DoEvents() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.hz(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  /// <summary>
  /// The request value array is passed to the core object as given.
  /// </summary>
  public void ExtendedRequest(String requestName, byte[] requestValue) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.m5(requestName, requestValue); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public void Interrupt() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.c4(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  public void Modify() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.dw(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  /// <summary>
  /// Passes newRDN straight to obj.m; DeleteOldRDN is not passed along.
  /// </summary>
  public void ModifyRDN(String newRDN) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.m(newRDN); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  /// <summary>
  /// MoveToDN and CopyToDN take the same newSuperior argument and differ only in the core method
  /// they call, l or r.
  /// </summary>
  public void MoveToDN(String newSuperior) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.l(newSuperior); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  /// <summary>
  /// The filter string is passed unchanged to the core object.
  /// </summary>
  public void Search(String searchFilter) {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.s(searchFilter); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

  /// <summary>
  /// Forwards to obj.d5; the rtk_pass check runs here too, even when the instance never called
  /// Bind.
  /// </summary>
  public void Unbind() {
    if (!rtk_pass) {
      LicenseCheck.v((int)33, typeof(Ldap), rtk);
      rtk_pass = true;
    }
    try { obj.d5(); } catch (nsoftware.core.ipw81ex ex) { throw new BribeNexLdapException(ex); }
  }

}
}

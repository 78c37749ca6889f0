/*
 * Exposes a core ipw81c9 object as a designer Component that looks up mail servers, with its
 * properties and methods forwarding directly to that object. Core ipw81ex failures from setters
 * and methods are rethrown as BribeNexMxException. The core calls back through the ipw81c4
 * interface, and its two bj overloads turn those calls into OnError and OnResponse events,
 * optionally marshalled onto a UI control's thread. Each public method runs the runtime-license
 * check before its first use of the core, and rtk_pass records that it has run.
 */
namespace nsoftware.BribeNex {
using System;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

public class Mx : Component, ipw81c4 {

	/// <summary>
	/// Created in the constructor and released in MyDispose; every property, method and callback in
	/// this class goes through it.
	/// </summary>
	internal ipw81c9 obj;
    
  	private string rtk;
  	/// <summary>
  	/// Becomes true after the license check runs, or at construction when ipw81cx.ds() reports
  	/// true; once it is true, methods skip the check.
  	/// </summary>
  	private bool rtk_pass = false;
  
	public Mx() : this(null, null) 
	{
	}

	public Mx(string rtk) : this(null, rtk) 
	{
	}
	
	public Mx(System.ComponentModel.IContainer container) : this(container, null) 
	{
	}
	
	/// <summary>
	/// All other constructors lead here with null for the missing arguments. The core object is
	/// built and given a timeout of 60 before licensing is looked at, and an ipw81ex thrown during
	/// that setup is swallowed so construction still completes. A non-null rtk is checked at once;
	/// with null, the check waits until the first method call passes rtk_pass as false.
	/// </summary>
	public Mx(System.ComponentModel.IContainer container, string rtk) 
{
	    if (container != null)
			container.Add(this);
	    try 
	    {
		    obj = new ipw81c9(this, this);
		    obj.a8(60); 
  
	    }
	    catch (ipw81ex) {}

  if (ipw81cx.ds())
    rtk_pass = true;
  else if (rtk != null) 
  {
    this.rtk = rtk;
    ipw81bt.v(29, typeof(Mx), rtk);
    rtk_pass = true;
  }
  
	}
	
	private void MyDispose() 
	{
	    if (obj != null) obj.Dispose();
	}

	public string RuntimeLicense
	{
      // Returns the stored key when it is non-empty; otherwise asks ipw81bt.s for one and caches
      // it in rtk. Any exception there is swallowed, so the getter returns an empty string instead
      // of throwing.
      get 
      { 
		if (rtk != null && rtk.Length > 0) return rtk;
		else 
		{
            try 
            {
            	int len = 0;
                rtk = ipw81bt.s(29, typeof(Mx), ref len);
            } 
            catch (Exception) {}
            return rtk == null ? "" : rtk;
		}
	  }
      set 
      {
		// A null or empty value leaves the key unchanged, and "-" clears it to null so the getter
		// falls back to ipw81bt.s again.
		if (value != null && value.Length > 0) rtk = value;
		if (value == "-") rtk = null;
	  }
	}
	
	
	protected override void Dispose(bool disposing) 
	{
    // The finally block lets the base Component dispose even if releasing the core object throws.
    try 
    {
      MyDispose();
    }
    finally 
    {
      base.Dispose(disposing);
    }
	}

	public string About
	{
	  get { return "IP*Works! V8 [Build 4415]"; }
      set { /*nop*/ }
	}
	// Object events

	public delegate void OnErrorHandler(object sender, MxErrorEventArgs e);
	private OnErrorHandler onErrorHandler;
	
	public event OnErrorHandler OnError {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { onErrorHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { onErrorHandler -= value; }
	}
	public delegate void OnResponseHandler(object sender, MxResponseEventArgs e);
	private OnResponseHandler onResponseHandler;
	
	public event OnResponseHandler OnResponse {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { onResponseHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { onResponseHandler -= value; }
	}
	


  /// <summary>
  /// When this control is set and the core raises an event from a thread other than the control's,
  /// handlers run through the control's BeginInvoke instead of on the raising thread.
  /// </summary>
  private System.Windows.Forms.Control invoker;
  public System.Windows.Forms.Control InvokeThrough {
    get { return invoker; }
    set { invoker = value; }
  }


  public object SyncRoot {
    // Both accessors hand the value straight to the core object; this class keeps no copy of its
    // own.
    get { return obj.h3(); }
    set { obj.j(value); }
  }

	
# region Event handlers
	/// <summary>
	/// Error callback from the core; it does nothing when OnError has no subscribers. When
	/// marshalling, the calling thread is bracketed by ipw81s.c and ipw81s.b and polls the async
	/// result through ipw81d2.a(this, 10) until the UI thread finishes, and EndInvoke then rethrows
	/// any exception from the handler. An exception from a handler is wrapped with code -1 and
	/// handed to obj.aa, never thrown back to the core.
	/// </summary>
	void nsoftware.core.ipw81c4.bj(int errorCode, string description) 
	{
		MxErrorEventArgs e;
		if (onErrorHandler != null) 
		{
			e = new MxErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
		    if (invoker != null && invoker.InvokeRequired) {
		      ipw81s.c(this);
		      try {
		        System.IAsyncResult iasr = invoker.BeginInvoke(onErrorHandler, new Object[] {this, e});
		        while (!iasr.IsCompleted) {
		          ipw81d2.a(this, 10);
		        }
		        invoker.EndInvoke(iasr);
		      } finally {
		        ipw81s.b(this);
		      }
		      
		      
		    } else 
		      onErrorHandler(this, e);
			} catch (Exception exc) {
				ipw81ex ce = new ipw81ex(exc, -1, "External application error: " + exc.Message);
				obj.aa(ce);
			}
		}
	}


	/// <summary>
	/// Response callback; its marshalling matches the error callback. If an OnResponse handler
	/// throws, the wrapped exception's code and text are also raised through OnError, called
	/// directly on the current thread and not through invoker, before the exception goes to obj.aa.
	/// </summary>
	void nsoftware.core.ipw81c4.bj(int requestId, string domain, string mailServer, int precedence, int timeToLive, int statusCode, string description, bool authoritative) 
	{
		MxResponseEventArgs e;
		if (onResponseHandler != null) 
		{
			e = new MxResponseEventArgs();
			e._RequestId = requestId;
			e._Domain = domain;
			e._MailServer = mailServer;
			e._Precedence = precedence;
			e._TimeToLive = timeToLive;
			e._StatusCode = statusCode;
			e._Description = description;
			e._Authoritative = authoritative;
			try {
		    if (invoker != null && invoker.InvokeRequired) {
		      ipw81s.c(this);
		      try {
		        System.IAsyncResult iasr = invoker.BeginInvoke(onResponseHandler, new Object[] {this, e});
		        while (!iasr.IsCompleted) {
		          ipw81d2.a(this, 10);
		        }
		        invoker.EndInvoke(iasr);
		      } finally {
		        ipw81s.b(this);
		      }
		      
		      
		    } else 
		      onResponseHandler(this, e);
			} catch (Exception exc) {
				ipw81ex ce = new ipw81ex(exc, -1, "External application error: " + exc.Message);
				if (onErrorHandler != null) {
					MxErrorEventArgs errEvent = new MxErrorEventArgs();
					errEvent._ErrorCode = ce.a();
					errEvent._Description = ce.b();
					onErrorHandler(this, errEvent);
				}
				obj.aa(ce);
			}
		}
	}


# endregion
	
# region Properties

	/// <summary>
	/// The properties share one pattern: getters return the core value directly, and setters turn a
	/// core ipw81ex rejection into BribeNexMxException.
	/// </summary>
	public int DNSPort {
		get {
            int retval;
			retval = obj.d3();
            return retval;
		}
		set {
			try {
				obj.cn(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexMxException(e);
			}
		}
	}
	
	public string DNSServer {
		get {
            string retval;
			retval = obj.d4();
            return retval;
		}
		set {
			try {
				obj.k(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexMxException(e);
			}
		}
	}
	
	/// <summary>
	/// Read-only; the value comes straight from the core with no exception translation.
	/// </summary>
	public bool Idle {
		get {
            bool retval;
			retval = obj.d0();
            return retval;
		}
	}
	
	public string LocalHost {
		get {
            string retval;
			retval = obj.d8();
            return retval;
		}
		set {
			try {
				obj.p(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexMxException(e);
			}
		}
	}
	
	public string MailServer {
		get {
            string retval;
			retval = obj.d2();
            return retval;
		}
	}
	
	public int RequestId {
		get {
            int retval;
			retval = obj.d1();
            return retval;
		}
		set {
			try {
				obj.cm(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexMxException(e);
			}
		}
	}
	
	public string Status {
		get {
            string retval;
			retval = obj.ds();
            return retval;
		}
	}
	
	public int Timeout {
		get {
            int retval;
			retval = obj.hv();
            return retval;
		}
		set {
			try {
				obj.a8(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexMxException(e);
			}
		}
	}
	

# endregion	
	

# region Methods
		
	/// <summary>
	/// After the one-time license check, the key "NodeID" is answered locally by ipw81am.p()
	/// without touching the core object, and any other string is passed to obj.cb.
	/// </summary>
	public string Config(string configurationString) {	
        		
		if (!rtk_pass) {
			ipw81bt.v(29, typeof(Mx), rtk);
			rtk_pass = true;
		}
      if (configurationString == "NodeID") return ipw81am.p();
		try {
			return obj.cb(configurationString);
		}
        catch (ipw81ex e)
		{
			throw new BribeNexMxException(e);
		}
	}
 
	/// <summary>
	/// Methods share one shape: a one-time license check using rtk, then a single core call whose
	/// ipw81ex becomes BribeNexMxException.
	/// </summary>
	public void DoEvents() {
		if (!rtk_pass) {
				ipw81bt.v(29, typeof(Mx), rtk);
				rtk_pass = true;
		}
		try {
			obj.hz();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexMxException(e);
		}
	}
 
	public void Interrupt() {
		if (!rtk_pass) {
				ipw81bt.v(29, typeof(Mx), rtk);
				rtk_pass = true;
		}
		try {
			obj.c4();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexMxException(e);
		}
	}
 
	/// <summary>
	/// Starts the lookup for the domain of emailAddress. Results arrive through OnResponse, and
	/// errors from the core are rethrown as BribeNexMxException.
	/// </summary>
	public void Resolve(string emailAddress) {
		// With rtk still null here, ipw81bt.v receives null, because the constructor only stores a
		// key that was passed to it.
		if (!rtk_pass) {
				ipw81bt.v(29, typeof(Mx), rtk);
				rtk_pass = true;
		}
		try {
			obj.o(emailAddress);
			}
		catch (ipw81ex e)
		{
			throw new BribeNexMxException(e);
		}
	}
 
# endregion
}
}

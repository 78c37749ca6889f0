/*
 * Exposes a core ipw81ew time-client object as a Component, beside an exception type that wraps
 * its ipw81ex failures. Properties forward to the core object, with setters translating failures
 * into BribeNexNetclockException. The core reports errors through ipw81cr.a3, which raises OnError
 * either directly or marshalled through the InvokeThrough control. The methods GetTime,
 * GetAndSetTime, DoEvents, Interrupt and Config each run the runtime-license check before their
 * first core call, and rtk_pass records that it has run.
 */
namespace nsoftware.BribeNex {
using System;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

public class BribeNexNetclockException : BribeNexException {
	public BribeNexNetclockException() : base() {}
	public BribeNexNetclockException(string msg) : base(msg) {}
	public BribeNexNetclockException(string msg, Exception e) : base(msg,e) {}
	/// <summary>
	/// Lets the component rethrow a core ipw81ex as this public type without exposing the core
	/// class.
	/// </summary>
	internal BribeNexNetclockException(ipw81ex e) : base(e)  {}
}

public class Netclock : Component, ipw81cr {

	/// <summary>
	/// Built in the constructor with protocol 0, timeout 60 and a default server already set;
	/// released on dispose.
	/// </summary>
	internal ipw81ew obj;
    
  	private string rtk;
  	private bool rtk_pass = false;
  
	public Netclock() : this(null, null) 
	{
	}

	public Netclock(string rtk) : this(null, rtk) 
	{
	}
	
	public Netclock(System.ComponentModel.IContainer container) : this(container, null) 
	{
	}
	
	/// <summary>
	/// Sets the core defaults in order (protocol, timeout, server) before licensing; an ipw81ex
	/// from any of them is swallowed, leaving the defaults that follow it unset. A given rtk is
	/// stored and checked at once; otherwise the check waits for the first method call.
	/// </summary>
	public Netclock(System.ComponentModel.IContainer container, string rtk) 
{
	    if (container != null)
			container.Add(this);
	    try 
	    {
		    obj = new ipw81ew(this, this);
		    obj.cn(0); 
			obj.a8(60); 
			obj.k("nist1-ny.ustiming.org"); 
  
	    }
	    catch (ipw81ex) {}

  if (ipw81cx.ds())
    rtk_pass = true;
  else if (rtk != null) 
  {
    this.rtk = rtk;
    ipw81bt.v(43, typeof(Netclock), rtk);
    rtk_pass = true;
  }
  
	}
	
	private void MyDispose() 
	{
	    if (obj != null) obj.Dispose();
	}

	public string RuntimeLicense
	{
      // Prefers the stored key and otherwise caches whatever ipw81bt.s returns; failures there
      // yield "", not an exception.
      get 
      { 
		if (rtk != null && rtk.Length > 0) return rtk;
		else 
		{
            try 
            {
            	int len = 0;
                rtk = ipw81bt.s(43, typeof(Netclock), ref len);
            } 
            catch (Exception) {}
            return rtk == null ? "" : rtk;
		}
	  }
      set 
      {
		// An empty or null assignment keeps the current key, and "-" clears it so the next get
		// asks ipw81bt.s again.
		if (value != null && value.Length > 0) rtk = value;
		if (value == "-") rtk = null;
	  }
	}
	
	
	protected override void Dispose(bool disposing) 
	{
    // The finally block runs base disposal even when releasing the core object throws.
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

	public delegate void OnErrorHandler(object sender, NetclockErrorEventArgs e);
	private OnErrorHandler onErrorHandler;
	
	public event OnErrorHandler OnError {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { onErrorHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { onErrorHandler -= value; }
	}
	


  /// <summary>
  /// When set and its thread differs from the caller's, error events run through this control's
  /// BeginInvoke.
  /// </summary>
  private System.Windows.Forms.Control invoker;
  public System.Windows.Forms.Control InvokeThrough {
    get { return invoker; }
    set { invoker = value; }
  }


  public object SyncRoot {
    get { return obj.h3(); }
    set { obj.j(value); }
  }

	
# region Event handlers
	/// <summary>
	/// Raises OnError only when there are subscribers. Under marshalling, this thread is wrapped by
	/// ipw81s.c and ipw81s.b and polls with ipw81d2.a(this, 10) until the handler completes, and
	/// EndInvoke surfaces any handler exception. A handler exception is wrapped with code -1 and
	/// given to obj.aa instead of propagating to the core.
	/// </summary>
	void nsoftware.core.ipw81cr.a3(int errorCode, string description) 
	{
		NetclockErrorEventArgs e;
		if (onErrorHandler != null) 
		{
			e = new NetclockErrorEventArgs();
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


# endregion
	
# region Properties

	public bool Idle {
		get {
            bool retval;
			retval = obj.dx();
            return retval;
		}
	}
	
	/// <summary>
	/// Getters return core values directly, and setters convert a core ipw81ex into
	/// BribeNexNetclockException.
	/// </summary>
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
				throw new BribeNexNetclockException(e);
			}
		}
	}
	
	public string LocalTime {
		get {
            string retval;
			retval = obj.ds();
            return retval;
		}
	}
	
	/// <summary>
	/// Stored in the core as an int; the getter casts it back to NetclockProtocols and the setter
	/// casts the enum to int.
	/// </summary>
	public NetclockProtocols Protocol {
		get {
            NetclockProtocols retval;
			retval = (NetclockProtocols)obj.dv();
            return retval;
		}
		set {
			try {
				obj.cn((int)value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetclockException(e);
			}
		}
	}

	/// <summary>
	/// The designer writes Protocol out only when it differs from tpTime.
	/// </summary>
	private bool ShouldSerializeProtocol() {
		return Protocol != NetclockProtocols.tpTime;
	}


	public string ServerTime {
		get {
            string retval;
			retval = obj.dy();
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
				throw new BribeNexNetclockException(e);
			}
		}
	}
	
	public int TimePort {
		get {
            int retval;
			retval = obj.dw();
            return retval;
		}
		set {
			try {
				obj.cl(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetclockException(e);
			}
		}
	}
	
	public string TimeServer {
		get {
            string retval;
			retval = obj.dt();
            return retval;
		}
		set {
			try {
				obj.k(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetclockException(e);
			}
		}
	}
	

# endregion	
	

# region Methods
		
	/// <summary>
	/// After the one-time license check, "NodeID" is answered by ipw81am.p() without the core
	/// object, and every other string goes to obj.cb.
	/// </summary>
	public string Config(string configurationString) {	
        		
		if (!rtk_pass) {
			ipw81bt.v(43, typeof(Netclock), rtk);
			rtk_pass = true;
		}
      if (configurationString == "NodeID") return ipw81am.p();
		try {
			return obj.cb(configurationString);
		}
        catch (ipw81ex e)
		{
			throw new BribeNexNetclockException(e);
		}
	}
 
	/// <summary>
	/// Methods share one shape: a one-time license check, then one core call with ipw81ex
	/// translated to BribeNexNetclockException.
	/// </summary>
	public void DoEvents() {
		if (!rtk_pass) {
				ipw81bt.v(43, typeof(Netclock), rtk);
				rtk_pass = true;
		}
		try {
			obj.hz();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetclockException(e);
		}
	}
 
	/// <summary>
	/// Calls a different core routine (du) from GetTime (dz).
	/// </summary>
	public void GetAndSetTime() {
		if (!rtk_pass) {
				ipw81bt.v(43, typeof(Netclock), rtk);
				rtk_pass = true;
		}
		try {
			obj.du();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetclockException(e);
		}
	}
 
	public void GetTime() {
		if (!rtk_pass) {
				ipw81bt.v(43, typeof(Netclock), rtk);
				rtk_pass = true;
		}
		try {
			obj.dz();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetclockException(e);
		}
	}
 
	public void Interrupt() {
		if (!rtk_pass) {
				ipw81bt.v(43, typeof(Netclock), rtk);
				rtk_pass = true;
		}
		try {
			obj.c4();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetclockException(e);
		}
	}
 
# endregion
}
}

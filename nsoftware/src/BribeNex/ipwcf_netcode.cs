/*
 * Exposes a core ipw81ci encode/decode object as a Component, beside an exception type that wraps
 * its ipw81ex failures. Data can be given as byte arrays, strings, array slices, file names or
 * streams, and each form is converted and pushed into the same core slots for decoded and encoded
 * data. Encode and Decode then run the core operation on whatever was set. The core reports
 * progress through ipw81fk.bh, which raises OnProgress, optionally marshalled through
 * InvokeThrough. Public methods run the runtime-license check before their first core call.
 */
namespace nsoftware.BribeNex {
using System;
using System.IO;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

public class BribeNexNetcodeException : BribeNexException {
	public BribeNexNetcodeException() : base() {}
	public BribeNexNetcodeException(string msg) : base(msg) {}
	public BribeNexNetcodeException(string msg, Exception e) : base(msg,e) {}
	/// <summary>
	/// Lets the component rethrow a core ipw81ex as this public type.
	/// </summary>
	internal BribeNexNetcodeException(ipw81ex e) : base(e)  {}
}

/// <summary>
/// Component wrapper that forwards every property and method to the core encoder object and turns
/// its exceptions into BribeNexNetcodeException.
/// </summary>
public class Netcode : Component, ipw81fk {

	/// <summary>
	/// Constructed with empty data, empty file names, format 0, mode "0755", overwrite off and
	/// progress step 1; every member of the class reads or writes through it.
	/// </summary>
	internal ipw81ci obj;
    
  	private string rtk;
  	private bool rtk_pass = false;
  
	public Netcode() : this(null, null) 
	{
	}

	public Netcode(string rtk) : this(null, rtk) 
	{
	}
	
	public Netcode(System.ComponentModel.IContainer container) : this(container, null) 
	{
	}
	
	/// <summary>
	/// Applies the core defaults in a fixed order before licensing; a thrown ipw81ex is swallowed
	/// and skips the defaults after it. A given rtk is checked now; with null, the check waits for
	/// the first method call.
	/// </summary>
	public Netcode(System.ComponentModel.IContainer container, string rtk) 
{
	    if (container != null)
			container.Add(this);
	    try 
	    {
		    obj = new ipw81ci(this, this);
		    obj.@if(new byte[0]); 
			obj.r(""); 
			obj.ie(new byte[0]); 
			obj.s(""); 
			obj.p(""); 
			obj.cm(0); 
			obj.m("0755"); 
			obj.iz(false); 
			obj.cq(1); 
  
	    }
	    catch (ipw81ex) {}

  if (ipw81cx.ds())
    rtk_pass = true;
  else if (rtk != null) 
  {
    this.rtk = rtk;
    ipw81bt.v(14, typeof(Netcode), rtk);
    rtk_pass = true;
  }
  
	}
	
	private void MyDispose() 
	{
	    if (obj != null) obj.Dispose();
	}

	public string RuntimeLicense
	{
      // Returns the stored key if it is non-empty, else caches ipw81bt.s's result; exceptions
      // there produce "".
      get 
      { 
		if (rtk != null && rtk.Length > 0) return rtk;
		else 
		{
            try 
            {
            	int len = 0;
                rtk = ipw81bt.s(14, typeof(Netcode), ref len);
            } 
            catch (Exception) {}
            return rtk == null ? "" : rtk;
		}
	  }
      set 
      {
		// Null or empty values are ignored, and "-" resets the key to null.
		if (value != null && value.Length > 0) rtk = value;
		if (value == "-") rtk = null;
	  }
	}
	
	
	protected override void Dispose(bool disposing) 
	{
    // Base disposal runs in finally even if releasing the core object throws.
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

	public delegate void OnErrorHandler(object sender, NetcodeErrorEventArgs e);
	private OnErrorHandler onErrorHandler;
	
	public event OnErrorHandler OnError {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { onErrorHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { onErrorHandler -= value; }
	}
	public delegate void OnProgressHandler(object sender, NetcodeProgressEventArgs e);
	private OnProgressHandler onProgressHandler;
	
	public event OnProgressHandler OnProgress {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { onProgressHandler += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { onProgressHandler -= value; }
	}
	


  /// <summary>
  /// When set and called from another thread, event handlers run through this control's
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
	/// Raises OnError for subscribers only, marshalling through invoker when its thread differs
	/// from the current one; the calling thread polls with ipw81d2.a(this, 10) between ipw81s.c and
	/// ipw81s.b. A handler exception is wrapped with code -1 and passed to obj.aa.
	/// </summary>
	private void FireError(int errorCode, string description) 
	{
		NetcodeErrorEventArgs e;
		if (onErrorHandler != null) 
		{
			e = new NetcodeErrorEventArgs();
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
	/// Progress callback; its marshalling matches FireError. If an OnProgress handler throws, the
	/// wrapped exception's code and text are also raised through OnError, called directly rather
	/// than through invoker, and then the exception goes to obj.aa.
	/// </summary>
	void nsoftware.core.ipw81fk.bh(int percentDone) 
	{
		NetcodeProgressEventArgs e;
		if (onProgressHandler != null) 
		{
			e = new NetcodeProgressEventArgs();
			e._PercentDone = percentDone;
			try {
		    if (invoker != null && invoker.InvokeRequired) {
		      ipw81s.c(this);
		      try {
		        System.IAsyncResult iasr = invoker.BeginInvoke(onProgressHandler, new Object[] {this, e});
		        while (!iasr.IsCompleted) {
		          ipw81d2.a(this, 10);
		        }
		        invoker.EndInvoke(iasr);
		      } finally {
		        ipw81s.b(this);
		      }
		      
		      
		    } else 
		      onProgressHandler(this, e);
			} catch (Exception exc) {
				ipw81ex ce = new ipw81ex(exc, -1, "External application error: " + exc.Message);
				if (onErrorHandler != null) {
					NetcodeErrorEventArgs errEvent = new NetcodeErrorEventArgs();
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
	/// The setter clones the array, so later changes to the caller's array do not reach the core;
	/// null passes through as null.
	/// </summary>
	public byte[] DecodedDataB {
		get {
            byte[] retval;
			retval = obj.et();
            return retval;
		}
		set {
			try {
				obj.@if(value != null ? (byte[])value.Clone() : null);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}

	/// <summary>
	/// String view of the same core bytes as DecodedDataB, converted by ipw81q.a on read and
	/// ipw81q.b on write.
	/// </summary>
	public string DecodedData {
		get {
            return ipw81q.a(obj.et());
		}
		set {
			try {
				obj.@if(ipw81q.b(value));
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	
	/// <summary>
	/// Copies only length bytes starting at offset via ipw81gf.cv, so a slice of a larger buffer
	/// can be decoded without copying the whole buffer first.
	/// </summary>
	public void SetDecodedData(byte[] value, int offset, int length) {
			try {
				obj.@if(ipw81gf.cv(value, offset, length));
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
	}
	public string DecodedFile {
		get {
            string retval;
			retval = obj.el();
            return retval;
		}
		set {
			try {
				obj.r(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	
	/// <summary>
	/// Clones non-null input before giving it to the core, like DecodedDataB, so the caller's array
	/// stays independent.
	/// </summary>
	public byte[] EncodedDataB {
		get {
            byte[] retval;
			retval = obj.ea();
            return retval;
		}
		set {
			try {
				obj.ie(value != null ? (byte[])value.Clone() : null);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}

	/// <summary>
	/// String form of EncodedDataB; both share the core's encoded-data slot, so setting one
	/// replaces the other.
	/// </summary>
	public string EncodedData {
		get {
            return ipw81q.a(obj.ea());
		}
		set {
			try {
				obj.ie(ipw81q.b(value));
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	
	/// <summary>
	/// Stores the slice [offset, offset + length) of value as the encoded input via ipw81gf.cv.
	/// </summary>
	public void SetEncodedData(byte[] value, int offset, int length) {
			try {
				obj.ie(ipw81gf.cv(value, offset, length));
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
	}
	public string EncodedFile {
		get {
            string retval;
			retval = obj.d9();
            return retval;
		}
		set {
			try {
				obj.s(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	
	/// <summary>
	/// Read-only; the count comes straight from the core.
	/// </summary>
	public int FileCnt {
		get {
            int retval;
			retval = obj.ec();
            return retval;
		}
	}
	
	public string FileName {
		get {
            string retval;
			retval = obj.ex();
            return retval;
		}
		set {
			try {
				obj.p(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	
	/// <summary>
	/// Stored in the core as an int; reads cast it back to NetcodeFormats without checking the
	/// range.
	/// </summary>
	public NetcodeFormats Format {
		get {
            NetcodeFormats retval;
			retval = (NetcodeFormats)obj.en();
            return retval;
		}
		set {
			try {
				obj.cm((int)value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}

	/// <summary>
	/// The designer writes Format out only when it is not fmtUUEncode.
	/// </summary>
	private bool ShouldSerializeFormat() {
		return Format != NetcodeFormats.fmtUUEncode;
	}


	public string Mode {
		get {
            string retval;
			retval = obj.ej();
            return retval;
		}
		set {
			try {
				obj.m(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	
	public bool Overwrite {
		get {
            bool retval;
			retval = obj.em();
            return retval;
		}
		set {
			try {
				obj.iz(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	
	public int ProgressStep {
		get {
            int retval;
			retval = obj.ed();
            return retval;
		}
		set {
			try {
				obj.cq(value);
			}
			catch (ipw81ex e)
			{
				throw new BribeNexNetcodeException(e);
			}
		}
	}
	

# endregion	
	

# region Methods
		
	/// <summary>
	/// After the one-time license check, "NodeID" returns ipw81am.p() without consulting the core,
	/// and other keys go to obj.cb.
	/// </summary>
	public string Config(string configurationString) {	
        		
		if (!rtk_pass) {
			ipw81bt.v(14, typeof(Netcode), rtk);
			rtk_pass = true;
		}
      if (configurationString == "NodeID") return ipw81am.p();
		try {
			return obj.cb(configurationString);
		}
        catch (ipw81ex e)
		{
			throw new BribeNexNetcodeException(e);
		}
	}
 
	/// <summary>
	/// Methods share one shape: a one-time license check, then one core call with ipw81ex
	/// translated to BribeNexNetcodeException.
	/// </summary>
	public void Decode() {
		if (!rtk_pass) {
				ipw81bt.v(14, typeof(Netcode), rtk);
				rtk_pass = true;
		}
		try {
			obj.d8();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetcodeException(e);
		}
	}
 
	public void Encode() {
		if (!rtk_pass) {
				ipw81bt.v(14, typeof(Netcode), rtk);
				rtk_pass = true;
		}
		try {
			obj.eb();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetcodeException(e);
		}
	}
 
	public void ResetData() {
		if (!rtk_pass) {
				ipw81bt.v(14, typeof(Netcode), rtk);
				rtk_pass = true;
		}
		try {
			obj.er();
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetcodeException(e);
		}
	}
 
	/// <summary>
	/// The .NET Stream is wrapped by ipw81n.i before being handed to the core as the input source.
	/// </summary>
	public void SetInputStream(Stream inputStream) {
		if (!rtk_pass) {
				ipw81bt.v(14, typeof(Netcode), rtk);
				rtk_pass = true;
		}
		try {
			obj.dd(ipw81n.i(inputStream));
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetcodeException(e);
		}
	}
 
	/// <summary>
	/// Wraps the Stream with ipw81n.i and gives it to the core as the output target.
	/// </summary>
	public void SetOutputStream(Stream outputStream) {
		if (!rtk_pass) {
				ipw81bt.v(14, typeof(Netcode), rtk);
				rtk_pass = true;
		}
		try {
			obj.de(ipw81n.i(outputStream));
			}
		catch (ipw81ex e)
		{
			throw new BribeNexNetcodeException(e);
		}
	}
 
# endregion
}
}

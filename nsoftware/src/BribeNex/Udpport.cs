/*
 * A UDP component that forwards every setting to an internal engine object, obj, and raises
 * OnDataIn, OnError and OnReadyToSend when that engine calls back through the three ipw81m.al
 * overloads. The property setters and the methods catch ipw81ex and rethrow it as
 * BribeNexUdpportException. The runtime license string is registered in the constructor when one
 * is given, and otherwise the first Config, DoEvents or Send call registers it. When InvokeThrough
 * is set, event handlers run on that control's thread while the engine thread waits.
 */
using nsoftware.core;
using System;
using System.Runtime.CompilerServices;
using nsoftware.BribeNex;
using System.ComponentModel;
using System.Windows.Forms;
using nsoftware.core.j2cs;

#pragma warning disable CS1591

namespace nsoftware.BribeNex {
	public class Udpport : System.ComponentModel.Component, ipw81m
  	{
	/// <summary>
	/// Created in the constructor with this component as both arguments, so the engine can reach
	/// the ipw81m callbacks below; every property reads or writes through it.
	/// </summary>
	internal ipw81fg obj;
	private string rtk;
	private OnDataInHandler onDataIn;
	private OnErrorHandler onError;
	private OnReadyToSendHandler onReadyToSend;
	/// <summary>
	/// When set, and the callback arrives on a thread other than this control's, handlers are
	/// marshalled through it; otherwise they run on the calling thread.
	/// </summary>
	private Control invoker;
public Udpport() : this(null, null)
	{
	}
	
	public Udpport(String rtk) : this(null, rtk)
	{
	}

	public Udpport(IContainer container) : this(container, null)
	{
	}


	/// <summary>
	/// Becomes true once the license string has been registered or ipw81cx.ds() returned true;
	/// Config, DoEvents and Send register rtk first while it is still false.
	/// </summary>
	bool rtk_pass = false;
	public Udpport(IContainer container, String rtk)
	{
		// Adding to the container lets the container dispose this component along with the others.
		if (container != null) {
			container.Add(this);
		}
		try
		{
			obj = new ipw81fg(this, this);
			// Passes the same starting values the LocalPort, RemoteHost, RemotePort and TimeToLive
			// setters use: 0, "", 0 and 0. Any ipw81ex thrown here is swallowed, so obj can still
			// be null if its own constructor failed.
			obj.cy(0);
			obj.n("");
			obj.cx(0);
			obj.cp(0);
		}
		catch (ipw81ex)
		{
		}
		if (ipw81cx.ds()) {
			rtk_pass = true;
		} else {
		// Only a non-null key is stored and registered here; with none, registration is deferred
		// to the first Config, DoEvents or Send.
		if (rtk != null) {
			this.rtk = rtk;
			ipw81bt.v(13, typeof(Udpport), rtk);
			rtk_pass = true;
		}
		}
	}
		
  	private void MyDispose()
  	{
	  	// The null check covers a constructor whose engine creation threw.
	  	if (obj != null) obj.Dispose();
  	}
  
  	public String RuntimeLicense
  	{
		get {
			// A cached non-empty key is returned as is; otherwise one is looked up under id 13 and
			// cached, and lookup errors are ignored so the getter returns "" instead of null.
			if (rtk != null && rtk.Length > 0) return rtk;
			try {
      					int _s0 = 0;
				rtk = ipw81bt.s(13, typeof(Udpport), ref _s0);
			} catch (Exception) {}
			return rtk==null ? "" : rtk;
		}
	  	set {
	  		// Null or empty values are ignored. "-" is stored first and then cleared to null,
	  		// which makes the getter look the key up again.
	  		if (value != null && value.Length > 0) this.rtk = value;
	  		if (value == "-") this.rtk = null;
	  	}
  	}	

	protected override void Dispose(bool disposing)
	{
		try {
			// The finally block runs the base disposal even when engine disposal throws.
			MyDispose();
		}
		finally {
			base.Dispose(disposing);
		}
	}
	
	public String About
	{
		get {
			return "IP*Works! V8 [Build 4415]";
		}
		set {}
		}
		
		public event OnDataInHandler OnDataIn
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// cannot lose a handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onDataIn += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onDataIn -= value; }
		}
	
		public delegate void OnDataInHandler(object sender, UdpportDataInEventArgs e);
		
		public event OnErrorHandler OnError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onError += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onError -= value; }
		}
	
		public delegate void OnErrorHandler(object sender, UdpportErrorEventArgs e);
		
		public event OnReadyToSendHandler OnReadyToSend
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onReadyToSend += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onReadyToSend -= value; }
		}
	
		public delegate void OnReadyToSendHandler(object sender, UdpportReadyToSendEventArgs e);
	
	void ipw81m.al(byte[] datagram, String sourceAddress, int sourcePort)
	{
		if (onDataIn != null)
		{
			UdpportDataInEventArgs e = new UdpportDataInEventArgs();
			e._DatagramB = datagram;
			e._SourceAddress = sourceAddress;
			e._SourcePort = sourcePort;
			try {
				// The wait is bracketed by ipw81s.c and ipw81s.b, and b sits in finally. The loop
				// polls ipw81d2.a with 10 until the UI thread finishes, and EndInvoke rethrows a
				// handler exception into the catch below.
				if (invoker != null && invoker.InvokeRequired) {
					IAsyncResult cur2 = null;
					ipw81s.c(this);
					try {
					cur2 = invoker.BeginInvoke(onDataIn, new Object[] {this, e});
					while (!cur2.IsCompleted) ipw81d2.a(this, 10);
					invoker.EndInvoke(cur2);
					} finally {
						ipw81s.b(this);
					}
				} else {
					onDataIn(this, e);
				}
			}
			catch (Exception e1)
			{
				// A handler failure is wrapped with code -1, raised directly through OnError
				// without marshalling, and then handed to obj.aa.
				ipw81ex ex = new ipw81ex(e1, -1, "External application error: " + e1.Message);
				if (onError != null)
				{
					UdpportErrorEventArgs e2 = new UdpportErrorEventArgs();
					e2._ErrorCode = ex.a();
					e2._Description = ex.b();
					onError(this, e2);
				}
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// Here a failure in the OnError handler is only passed to obj.aa and is not raised through
	/// OnError again.
	/// </summary>
	void ipw81m.al(int errorCode, String description)
	{
		if (onError != null)
		{
			UdpportErrorEventArgs e = new UdpportErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					IAsyncResult cur2 = null;
					ipw81s.c(this);
					try {
					cur2 = invoker.BeginInvoke(onError, new Object[] {this, e});
					while (!cur2.IsCompleted) ipw81d2.a(this, 10);
					invoker.EndInvoke(cur2);
					} finally {
						ipw81s.b(this);
					}
				} else {
					onError(this, e);
				}
			}
			catch (Exception e1)
			{
				ipw81ex ex = new ipw81ex(e1, -1, "External application error: " + e1.Message);
				obj.aa(ex);
			}
		}
	}
	/// <summary>
	/// The ready-to-send arguments carry no data; only the notification matters.
	/// </summary>
	void ipw81m.al()
	{
		if (onReadyToSend != null)
		{
			UdpportReadyToSendEventArgs e = new UdpportReadyToSendEventArgs();
			try {
				if (invoker != null && invoker.InvokeRequired) {
					IAsyncResult cur2 = null;
					ipw81s.c(this);
					try {
					cur2 = invoker.BeginInvoke(onReadyToSend, new Object[] {this, e});
					while (!cur2.IsCompleted) ipw81d2.a(this, 10);
					invoker.EndInvoke(cur2);
					} finally {
						ipw81s.b(this);
					}
				} else {
					onReadyToSend(this, e);
				}
			}
			catch (Exception e1)
			{
				ipw81ex ex = new ipw81ex(e1, -1, "External application error: " + e1.Message);
				if (onError != null)
				{
					UdpportErrorEventArgs e2 = new UdpportErrorEventArgs();
					e2._ErrorCode = ex.a();
					e2._Description = ex.b();
					onError(this, e2);
				}
				obj.aa(ex);
			}
		}
	}
	public bool AcceptData
	{
		get {
			return obj.ej();
		}
		set {
			try {
				obj.i1(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public bool Active
	{
		get {
			return obj.ek();
		}
		set {
			try {
				obj.i5(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public byte[] DataToSendB
	{
		get {
			// DataToSend is write-only in effect: both getters return empty values, and the data
			// lives only in the engine.
			return new byte[0];
		}
		set {
			try {
				// Cloning keeps later changes to the caller's array from reaching the engine.
				obj.ie(value != null ? (byte[])value.Clone() : null);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}
	public String DataToSend
	{
		get {
			return "";
		}
		set {
			try {
				// The string is converted to bytes by ipw81q.b before going to the same call the
				// byte form uses.
				obj.ie(ipw81q.b(value));
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public void SetDataToSend(byte[] value, int offset, int length)
	{
		try {
			// The array, offset and length are passed to ipw81gf.cv, and its result is stored as
			// the data to send.
			obj.ie(ipw81gf.cv(value, offset, length));
		} catch (ipw81ex e) {
			throw new BribeNexUdpportException(e);
		}
	}
	public bool DontRoute
	{
		get {
			return obj.el();
		}
		set {
			try {
				obj.i4(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public String LocalHost
	{
		get {
			return obj.d8();
		}
		set {
			try {
				obj.p(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public int LocalPort
	{
		get {
			return obj.em();
		}
		set {
			try {
				obj.cy(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public String RemoteHost
	{
		get {
			return obj.eh();
		}
		set {
			try {
				obj.n(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public int RemotePort
	{
		get {
			return obj.d9();
		}
		set {
			try {
				obj.cx(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public int TimeToLive
	{
		get {
			return obj.co();
		}
		set {
			try {
				obj.cp(value);
			} catch (ipw81ex e) {
				throw new BribeNexUdpportException(e);
			}
		}
	}

	public Control InvokeThrough
	{
		get {
			return this.invoker;
		}
		set {
			this.invoker = value;
		}
	}
	public Object SyncRoot
	{
		get {
			return obj.h3();
		}
		set {
			obj.j(value);
		}
	}


	/// <summary>
	/// "NodeID" is answered locally by ipw81am.p without touching the engine; any other string is
	/// forwarded.
	/// </summary>
	public String Config(String configurationString)
	{
		// Registers rtk even when it is null if nothing was registered at construction.
		if (!rtk_pass) {
			ipw81bt.v(13, typeof(Udpport), rtk);
			rtk_pass = true;
		}
		if (configurationString == "NodeID") {
			return ipw81am.p();
		}
		try {
			return obj.cb(configurationString);
		} catch (ipw81ex e) {
			throw new BribeNexUdpportException(e);
		}
	}

	public void DoEvents()
	{
		if (!rtk_pass) {
			ipw81bt.v(13, typeof(Udpport), rtk);
			rtk_pass = true;
		}
		try {
			obj.hz();
		} catch (ipw81ex e) {
			throw new BribeNexUdpportException(e);
		}
	}

	/// <summary>
	/// Unlike DataToSendB, Send hands the caller's array to the engine without copying it.
	/// </summary>
	public void Send(byte[] text)
	{
		if (!rtk_pass) {
			ipw81bt.v(13, typeof(Udpport), rtk);
			rtk_pass = true;
		}
		try {
			obj.@if(text);
		} catch (ipw81ex e) {
			throw new BribeNexUdpportException(e);
		}
	}

	}
}

/*
 * Wraps an Atom feed client as a Windows Forms component that passes most of its properties and
 * methods through to one inner ipw81as instance held in obj. That instance reports back through
 * the ipw81l interface this class implements, and those members turn each callback into a .NET
 * event, marshalled onto the InvokeThrough control's thread when needed. Property setters and
 * public methods turn ipw81ex failures into BribeNexAtomException. Each public method first runs a
 * one-time gate through ipw81bt.v, keyed on rtk, unless the constructor already set rtk_pass. The
 * constructor must run first, because it creates obj and seeds its settings.
 */
namespace nsoftware.BribeNex {
	using System;
	using nsoftware.core;
	using nsoftware.core.j2cs;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;

	/// <summary>
	/// Passes itself as both constructor arguments of ipw81as and implements ipw81l, whose explicit
	/// members below are the only places the events are raised.
	/// </summary>
	public class Atom : System.ComponentModel.Component , ipw81l {
		/// <summary>
		/// Every property read and write goes through this instance; it stays null only if
		/// constructing ipw81as threw ipw81ex.
		/// </summary>
		internal ipw81as obj;
		/// <summary>
		/// Key given to the constructor or to RuntimeLicense; null means none is stored.
		/// </summary>
		private String rtk;

		/// <summary>
		/// Returns null, and GetHttpContext turns any exception into null as well, so both return
		/// null.
		/// </summary>
		private static object GetHttpContextBase() {				
			return null;}

		private static object GetHttpContext() {
			try {
				return GetHttpContextBase();
			} catch {
				return null;
			}
		}

		/// <summary>
		/// The three shorter constructors chain to the four-argument one, passing null for the
		/// container or key they lack.
		/// </summary>
		public Atom ()
: this (null, null) {}

		public Atom (string rtk)
: this (null, rtk) {}

		public Atom (System.ComponentModel.IContainer container)
: this (container, null) {}

		/// <summary>
		/// False until the gate has run once; the constructor or the first public method call sets
		/// it.
		/// </summary>
		private bool rtk_pass = false;
		public Atom(System.ComponentModel.IContainer container, string rtk) {
			// Registering with the container lets the container dispose this component along with
			// itself.
			if (container!=null) {
				container.Add(this);
			}

			// Failures of type ipw81ex during setup are swallowed; if ipw81as itself fails to
			// construct, obj stays null.
			try {
				obj = new ipw81as(this, this);
				// Seeds the inner object through the same setters the public properties use: br
				// for Accept, cw for AuthScheme, cx for FollowRedirects, @as for LocalFile, x for
				// Password, o for Slug, a8 for Timeout, cd for TransferredDataLimit, t for
				// UpdateFile and z for User, so a new component starts as if those were set to
				// empty strings or 0, with Timeout at 60.
				obj.br("");
				obj.cw(0);
				obj.cx(0);
				obj.@as("");
				obj.x("");
				obj.o("");
				obj.a8(60);
				obj.cd(0);
				obj.t("");
				obj.z("");
			} catch (ipw81ex) {

			}

			// When ipw81cx.ds() is true the gate is skipped and rtk stays unset; otherwise a
			// supplied key is stored and sent to ipw81bt.v at once. With neither, rtk_pass stays
			// false, and the first method call runs the gate with a null key.
			if (ipw81cx.ds()) {
				rtk_pass = true;
			} else if (rtk!=null) {
				this.rtk = rtk;
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
		}

		/// <summary>
		/// The null check covers an obj left null by a failed construction.
		/// </summary>
		private void MyDispose() {
			if (obj!=null) obj.Dispose();
		}

		public string RuntimeLicense {
			get {
				// A stored non-empty key wins; only otherwise is ipw81bt.s asked, and its result
				// is cached in rtk, with exceptions ignored and null returned as an empty string.
				if (rtk!=null && rtk.Length>0) return rtk;

				try {
					int x = 0;
					rtk = ipw81bt.s(69, typeof(Atom), ref x);
				} catch (Exception) {

				}

				return (rtk != null ? rtk : "");
			}
			set {
				// Example: "-" is non-empty, so the first line stores it and the second then
				// replaces it with null, clearing the key; null or "" leave rtk as it was.
				if (value!=null && value.Length>0) rtk = value;
				if (value=="-") rtk = null;
			}
		}

		/// <summary>
		/// The finally block makes base.Dispose run even when disposing the inner object throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
				
			} finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The setter discards any value, so the text stays fixed.
		/// </summary>
		public string About {
			get { return "IP*Works! V8 [Build 4415]"; }
			set { }
		}

		#region Events

		/// <summary>
		/// Each event is raised only by its matching ipw81l member below, which returns without
		/// building arguments when no handler is attached.
		/// </summary>
		public delegate void OnConnectedHandler (object sender, AtomConnectedEventArgs e);
    	public event OnConnectedHandler OnConnected;
		
		public delegate void OnConnectionStatusHandler (object sender, AtomConnectionStatusEventArgs e);
    	public event OnConnectionStatusHandler OnConnectionStatus;
		
		public delegate void OnDisconnectedHandler (object sender, AtomDisconnectedEventArgs e);
    	public event OnDisconnectedHandler OnDisconnected;
		
		public delegate void OnEndTransferHandler (object sender, AtomEndTransferEventArgs e);
    	public event OnEndTransferHandler OnEndTransfer;
		
		public delegate void OnErrorHandler (object sender, AtomErrorEventArgs e);
    	public event OnErrorHandler OnError;
		
		public delegate void OnHeaderHandler (object sender, AtomHeaderEventArgs e);
    	public event OnHeaderHandler OnHeader;
		
		public delegate void OnRedirectHandler (object sender, AtomRedirectEventArgs e);
    	public event OnRedirectHandler OnRedirect;
		
		public delegate void OnSetCookieHandler (object sender, AtomSetCookieEventArgs e);
    	public event OnSetCookieHandler OnSetCookie;
		
		public delegate void OnStartTransferHandler (object sender, AtomStartTransferEventArgs e);
    	public event OnStartTransferHandler OnStartTransfer;
		
		public delegate void OnStatusHandler (object sender, AtomStatusEventArgs e);
    	public event OnStatusHandler OnStatus;
		
		public delegate void OnTransferHandler (object sender, AtomTransferEventArgs e);
    	public event OnTransferHandler OnTransfer;

	
		#endregion

		#region Long-running Thread
		/// <summary>
		/// When set and the callback arrives on a thread other than this control's, handlers run on
		/// the control's thread; when null, they run on the calling thread.
		/// </summary>
		private Control invoker;
		public Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}

		#endregion 

		/// <summary>
		/// Unlike the other properties, no exception conversion happens here, so an ipw81ex from h3
		/// or j reaches the caller as is.
		/// </summary>
		public object SyncRoot {
			get { return obj.h3(); }
			set { obj.j(value); }
		}

		/// <summary>
		/// Raises OnConnected; the other ten callbacks follow the same steps: build the args, run
		/// the handler directly or through invoker, and report any handler exception rather than
		/// letting it escape.
		/// </summary>
		void ipw81l.e(int statusCode, string description) {
			if (OnConnected!=null) {
				AtomConnectedEventArgs e = new AtomConnectedEventArgs();
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						// ipw81s.c and ipw81s.b bracket the marshalled call, with b in a finally
						// so the pair stays matched even if BeginInvoke or EndInvoke throws.
						ipw81s.c(this);
						try {
							// BeginInvoke returns at once, and the loop polls IsCompleted, calling
							// ipw81d2.a(this, 10) between checks instead of blocking; EndInvoke
							// then rethrows any exception the handler raised, so the catch below
							// sees it.
							IAsyncResult ar = invoker.BeginInvoke(OnConnected, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnConnected(this, e);
					}    
				} catch (Exception eN) {
					// Example: a handler throwing "boom" yields an ipw81ex built with -1 and
					// "External application error: boom"; OnError receives its a() and b() values,
					// then obj.aa receives the exception.
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						// OnError is called directly here, on the current thread, even when
						// InvokeThrough is set.
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// Raises OnConnectionStatus with the event name, code and text.
		/// </summary>
		void ipw81l.e(string connectionEvent, int statusCode, string description) {
			if (OnConnectionStatus!=null) {
				AtomConnectionStatusEventArgs e = new AtomConnectionStatusEventArgs();
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnConnectionStatus, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnConnectionStatus(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// Raises OnDisconnected with a code and text.
		/// </summary>
		void ipw81l.f(int statusCode, string description) {
			if (OnDisconnected!=null) {
				AtomDisconnectedEventArgs e = new AtomDisconnectedEventArgs();
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnDisconnected, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnDisconnected(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// Raises OnEndTransfer with only the direction.
		/// </summary>
		void ipw81l.e(int direction) {
			if (OnEndTransfer!=null) {
				AtomEndTransferEventArgs e = new AtomEndTransferEventArgs();
				e._Direction = direction;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnEndTransfer, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnEndTransfer(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// A failing error handler is passed to obj.aa only, not to OnError again, which would
		/// re-enter the same handler.
		/// </summary>
		void ipw81l.g(int errorCode, string description) {
			if (OnError!=null) {
				AtomErrorEventArgs e = new AtomErrorEventArgs();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnError, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnError(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// Raises OnHeader once for each field and value pair it is given.
		/// </summary>
		void ipw81l.e(string field, string value) {
			if (OnHeader!=null) {
				AtomHeaderEventArgs e = new AtomHeaderEventArgs();
				e._Field = field;
				e._Value = value;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnHeader, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnHeader(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// accept is a one-element array that carries the decision both ways: accept[0] goes into
		/// the args, and the handler's e.Accept comes back in it.
		/// </summary>
		void ipw81l.e(string location, bool[] accept) {
			if (OnRedirect!=null) {
				AtomRedirectEventArgs e = new AtomRedirectEventArgs();
				e._Location = location;
				e._Accept = accept[0];
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnRedirect, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnRedirect(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
				// This runs after the catch as well, so a handler that changes Accept and then
				// throws still returns its choice; with no handler attached, accept[0] is left
				// unchanged.
				accept[0] = e._Accept;
			}
		}

		/// <summary>
		/// Copies all six cookie values into the args before raising OnSetCookie.
		/// </summary>
		void ipw81l.e(string name, string value, string expires, string domain, string path, bool secure) {
			if (OnSetCookie!=null) {
				AtomSetCookieEventArgs e = new AtomSetCookieEventArgs();
				e._Name = name;
				e._Value = value;
				e._Expires = expires;
				e._Domain = domain;
				e._Path = path;
				e._Secure = secure;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnSetCookie, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnSetCookie(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// Raises OnStartTransfer with only the direction.
		/// </summary>
		void ipw81l.f(int direction) {
			if (OnStartTransfer!=null) {
				AtomStartTransferEventArgs e = new AtomStartTransferEventArgs();
				e._Direction = direction;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnStartTransfer, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnStartTransfer(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// Raises OnStatus with the HTTP version, code and text.
		/// </summary>
		void ipw81l.f(string HTTPVersion, int statusCode, string description) {
			if (OnStatus!=null) {
				AtomStatusEventArgs e = new AtomStatusEventArgs();
				e._HTTPVersion = HTTPVersion;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnStatus, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnStatus(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

		/// <summary>
		/// The text array is handed to the args without a copy here, so handlers see the same array
		/// the caller passed.
		/// </summary>
		void ipw81l.e(int direction, long bytesTransferred, int percentDone, byte[] text) {
			if (OnTransfer!=null) {
				AtomTransferEventArgs e = new AtomTransferEventArgs();
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				e._TextB = text;
				try {
					if ((invoker != null) && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult ar = invoker.BeginInvoke(OnTransfer, new object[] { this, e});
							while (!ar.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						} finally {
							ipw81s.b(this);
						}
					} else {
						OnTransfer(this, e);
					}    
				} catch (Exception eN) {
					ipw81ex eC = new ipw81ex(eN, -1, "External application error: " + eN.Message);
					if (OnError!=null) {
						AtomErrorEventArgs eX = new AtomErrorEventArgs();
						eX._ErrorCode = eC.a();
						eX._Description = eC.b();
						OnError(this, eX);
					}
					obj.aa(eC);
				}
			}
		}

/// <summary>
/// Each read builds a new wrapper, so two reads give distinct objects; the setter passes the
/// unwrapped value, or null, to the inner object.
/// </summary>
public AtomChannel Channel {
	get {
		ipw81gy ret = obj.dz();
		return ret == null ? null : new AtomChannel(ret); }
	set {
		try {
			obj.lj(value == null ? null : value.Unwrap());
		} catch (ipw81ex e) {
			throw new BribeNexAtomException(e);
		}}}


		/// <summary>
		/// Under the System.ComponentModel ShouldSerialize convention, the designer writes Channel
		/// only when it is non-null; each check builds a wrapper through the getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeChannel() {
			return Channel != null;
		}

		/// <summary>
		/// Each read of these list properties builds a new list wrapper over the inner collection.
		/// </summary>
		public HTTPCookieList Cookies {
			get { return new HTTPCookieList(obj.f4(), false); }}
		public AtomEntryList Entries {
			get { return new AtomEntryList(obj.d4(), false); }}

public Firewall Firewall {
	get {
		ipw81dz ret = obj.hk();
		return ret == null ? null : new Firewall(ret); }
	set {
		try {
			obj.a(value == null ? null : value.Unwrap());
		} catch (ipw81ex e) {
			throw new BribeNexAtomException(e);
		}}}


		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() {
			return Firewall != null;
		}

		public XMLNamespaceList Namespaces {
			get { return new XMLNamespaceList(obj.d3(), false); }}
		public HeaderList ParsedHeaders {
			get { return new HeaderList(obj.fm(), true); }}

public Proxy Proxy {
	get {
		ipw81aj ret = obj.fx();
		return ret == null ? null : new Proxy(ret); }
	set {
		try {
			obj.li(value == null ? null : value.Unwrap());
		} catch (ipw81ex e) {
			throw new BribeNexAtomException(e);
		}}}


		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeProxy() {
			return Proxy != null;
		}

public AtomEntry UpdateEntry {
	get {
		ipw81ch ret = obj.dx();
		return ret == null ? null : new AtomEntry(ret); }
	set {
		try {
			obj.lh(value == null ? null : value.Unwrap());
		} catch (ipw81ex e) {
			throw new BribeNexAtomException(e);
		}}}


		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeUpdateEntry() {
			return UpdateEntry != null;
		}

		public string Accept {
			get {
				return obj.f7();
			}
			set {
				try {
					obj.br(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		/// <summary>
		/// The setter clones the array, so later changes to the caller's array don't reach the
		/// stored data; null is passed through.
		/// </summary>
		public byte[] AtomDataB {
			get {
				return obj.dy();
			}
			set {
				try {
					obj.@if(value == null ? null : (byte[])value.Clone());
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		/// <summary>
		/// Shares storage with AtomDataB, converting with ipw81q.b on set and ipw81q.a on get.
		/// </summary>
		public string AtomData {
			get {
				return ipw81q.a(obj.dy());
			}
			set {
				try {
					obj.@if(ipw81q.b(value));
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		/// <summary>
		/// Goes through ipw81gf.cv with the given offset and length, not Clone, into the same
		/// storage as AtomDataB.
		/// </summary>
		public void SetAtomData(byte[] value, int offset, int length) {
			try {
				obj.@if(ipw81gf.cv(value, offset, length));
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		/// <summary>
		/// The int from the inner object is cast without a range check, so it may hold a value that
		/// isn't a named AtomAuthSchemes member.
		/// </summary>
		public AtomAuthSchemes AuthScheme {
			get {
				return (AtomAuthSchemes) obj.fr();
			}
			set {
				try {
					obj.cw((int) value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		} 

		/// <summary>
		/// Written by the designer only when it differs from authBasic.
		/// </summary>
		private bool ShouldSerializeAuthScheme() {
			return AuthScheme != AtomAuthSchemes.authBasic;
		}

		public bool Connected {
			get {
				return obj.g7();
			}
			set {
				try {
					obj.i4(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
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
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public AtomFollowRedirects FollowRedirects {
			get {
				return (AtomFollowRedirects) obj.gm();
			}
			set {
				try {
					obj.cx((int) value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		} 

		/// <summary>
		/// Written by the designer only when it differs from frNever.
		/// </summary>
		private bool ShouldSerializeFollowRedirects() {
			return FollowRedirects != AtomFollowRedirects.frNever;
		}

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
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public string LocalFile {
			get {
				return obj.fy();
			}
			set {
				try {
					obj.@as(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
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
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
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
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public string Password {
			get {
				return obj.et();
			}
			set {
				try {
					obj.x(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public string Referer {
			get {
				return obj.f1();
			}
			set {
				try {
					obj.bs(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public string Slug {
			get {
				return obj.d1();
			}
			set {
				try {
					obj.o(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		/// <summary>
		/// The constructor seeds this setting with 60.
		/// </summary>
		public int Timeout {
			get {
				return obj.hv();
			}
			set {
				try {
					obj.a8(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public byte[] TransferredDataB {
			get {
				return obj.f8();
			}
		}

		/// <summary>
		/// Read-only string form of TransferredDataB, converted with ipw81q.a.
		/// </summary>
		public string TransferredData {
			get {
				return ipw81q.a(obj.f8());
			}
		}

		public long TransferredDataLimit {
			get {
				return obj.gi();
			}
			set {
				try {
					obj.cd(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public string TransferredHeaders {
			get {
				return obj.gg();
			}
		}

		public string UpdateFile {
			get {
				return obj.d0();
			}
			set {
				try {
					obj.t(value);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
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
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		/// <summary>
		/// Every public method opens with the same gate: on the first call, when rtk_pass is false,
		/// ipw81bt.v runs with rtk, possibly null, and later calls skip it. The gate sits outside
		/// the try, so its exceptions are not converted, and if it throws the flag stays false and
		/// the gate runs again on the next call.
		/// </summary>
		public void AddCookie(string cookieName, string cookieValue) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.kf(cookieName, cookieValue);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void AddNamespace(string prefix, string namespaceURI) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.j6(prefix, namespaceURI);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public string Config(string configurationString) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			// Only the exact, case-sensitive string "NodeID" is answered by ipw81am.p() without
			// touching obj; every other string goes to obj.cb.
			if (configurationString == "NodeID") {
				return ipw81am.p();
			} else {
				try {
					return obj.cb(configurationString);
				} catch (ipw81ex e) {
					throw new BribeNexAtomException(e);
				}
			}
		}

		public void DeleteResource(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.q(URL);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void DoEvents() {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.hz();
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void GetFeed(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.s(URL);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public string GetProperty(string propertyName) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				return obj.m(propertyName);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void GetResource(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.n(URL);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void Interrupt() {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.c4();
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void PostResource(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.p(URL);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		/// <summary>
		/// Put and PutResource call different inner methods, au and u, so they are not
		/// interchangeable.
		/// </summary>
		public void Put(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.au(URL);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void PutResource(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.u(URL);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void ReadFile(string fileName) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.l(fileName);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		/// <summary>
		/// Runs the same gate, then forwards to obj.d2, converting ipw81ex as elsewhere.
		/// </summary>
		public void Reset() {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.d2();
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void SetProperty(string propertyName, string propertyValue) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.j5(propertyName, propertyValue);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

		public void WriteFile(string filename) {
			if (!rtk_pass) {
				ipw81bt.v(69, typeof(Atom), rtk);
				rtk_pass = true;
			}
			try {
				obj.r(filename);
			} catch (ipw81ex e) {
				throw new BribeNexAtomException(e);
			}
		}

	}
}

/*
 * Wraps an inner ipw81gl object, held in obj, as a Component: public properties and request
 * methods forward to obj, and obj calls back through the ipw81bp interface, whose explicit
 * implementations raise this class's public events. Property setters and methods turn ipw81ex
 * failures into BribeNexHttpException. License state lives in rtk and rtk_pass: the constructor
 * may settle it, and otherwise the first public method call checks it. Event handlers run on the
 * calling thread unless InvokeThrough names a control that needs invoking, in which case the call
 * is marshalled to that control and waited on. Handler exceptions are reported through OnError and
 * handed back to obj.
 */
using System;
using System.IO;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Implements ipw81bp so that obj, built with this instance, can call back into it; the
	/// callbacks are explicit interface implementations and so do not appear on the public surface.
	/// </summary>
	public class Http : System.ComponentModel.Component, ipw81bp {
		/// <summary>
		/// Every property and method forwards to this object; it is created once in the constructor
		/// and disposed in MyDispose. It stays null if the ipw81gl constructor throws ipw81ex,
		/// because the constructor swallows that exception.
		/// </summary>
		internal ipw81gl obj;
		/// <summary>
		/// License string from the constructor or RuntimeLicense; the deferred check passes its
		/// current value to ipw81bt.v.
		/// </summary>
		private string rtk;

		private static object GetHttpContextBase()
		{
			return null;
		}

		/// <summary>
		/// Returns whatever GetHttpContextBase yields, or null if that throws; as shown, the base
		/// always returns null, so the result is null.
		/// </summary>
		private static object GetHttpContext()
		{
			try
			{
				return GetHttpContextBase();
			}
			catch {}

			return null;
		}

		/// <summary>
		/// The three shorter constructors chain to the two-argument one and pass null for whatever
		/// they omit.
		/// </summary>
		public Http() : this(null, null) { }

		public Http(string rtk) : this(null, rtk) { }

		public Http(System.ComponentModel.IContainer container) : this(container, null) { }

		/// <summary>
		/// Starts false. The constructor or the first public method call sets it to true, so
		/// ipw81bt.v runs at most once per instance unless it throws.
		/// </summary>
		private bool rtk_pass = false;
		public Http(System.ComponentModel.IContainer container, string rtk) {
			// Container.Add makes the container dispose this component together with its other
			// components.
			if (container != null) { container.Add(this); }
			
			// An ipw81ex from any step here is swallowed. The remaining presets are then skipped,
			// and if the ipw81gl constructor itself threw, obj stays null.
			try {
				this.obj = new ipw81gl(this, this);
				// Each call here is the one a public setter makes: br for Accept, i8
				// AllowHTTPCompression, cw AuthScheme, cx FollowRedirects, @as LocalFile, x
				// Password, bz Range, a8 Timeout, cd TransferredDataLimit, bv URL and z User. A
				// new instance therefore starts with empty strings, compression off, both enums at
				// value 0, Timeout 60 and TransferredDataLimit 65536, without the setters'
				// exception wrapping.
				this.obj.br("");
				this.obj.i8(false);
				this.obj.cw(0);
				this.obj.cx(0);
				this.obj.@as("");
				this.obj.x("");
				this.obj.bz("");
				this.obj.a8(60);
				this.obj.cd(65536L);
				this.obj.bv("");
				this.obj.z("");
			}
			catch (ipw81ex) {
			}
			// When ipw81cx.ds() is true, the license counts as satisfied and rtk is neither stored
			// nor checked. Otherwise a non-null rtk is stored and checked now. A null rtk leaves
			// rtk_pass false, which defers the check to the first public method call.
			if (ipw81cx.ds()) {
				rtk_pass = true;
			}
			else {
				if (rtk != null) {
					this.rtk = rtk;
					// If this throws, rtk_pass stays false and the exception leaves the
					// constructor.
					ipw81bt.v(18, typeof(Http), rtk);
					rtk_pass = true;
				}
			}
		}

		/// <summary>
		/// Only obj is released here; the disposing flag is never consulted, so obj is disposed on
		/// both the explicit and the finalizer path.
		/// </summary>
		private void MyDispose() {
			if (obj != null) obj.Dispose();
		}
		
		public string RuntimeLicense {
			get {
				// A non-empty cached rtk wins. Otherwise ipw81bt.s is asked, any exception is
				// swallowed, and a null result is returned as an empty string. A value fetched
				// this way is cached in rtk and so also feeds a later deferred license check.
				if ((rtk != null) && (rtk.Length > 0)) return rtk;

				try {
					int rntcnt = 0;
					rtk = ipw81bt.s(18, typeof(Http), ref rntcnt);
				} catch (Exception) {
					}

				return ((rtk == null) ? "" : rtk);
			}
			set {
				// Null and empty values are ignored and leave rtk unchanged. For "-", the first
				// test stores it because it is non-empty, then the second test sets rtk to null,
				// so the next get falls back to ipw81bt.s.
				if ((value != null) && (value.Length > 0)) rtk = value;
				if (value == "-") rtk = null;			}
		}
		/// <summary>
		/// The finally block makes base.Dispose run even when disposing obj throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
			} finally {
				base.Dispose(disposing);
			}
		}
		
		/// <summary>
		/// Returns a fixed string; the setter discards any value it is given.
		/// </summary>
		public string About {
			get { return "IP*Works! V8 [Build 4415]"; }
			set {  }
		}
		
		#region Event Declarations
		
		public event OnConnectedHandler OnConnected;
		
		public event OnConnectionStatusHandler OnConnectionStatus;
		
		public event OnDisconnectedHandler OnDisconnected;
		
		public event OnEndTransferHandler OnEndTransfer;
		
		public event OnErrorHandler OnError;
		
		public event OnHeaderHandler OnHeader;
		
		public event OnRedirectHandler OnRedirect;
		
		public event OnSetCookieHandler OnSetCookie;
		
		public event OnStartTransferHandler OnStartTransfer;
		
		public event OnStatusHandler OnStatus;
		
		public event OnTransferHandler OnTransfer;
		
		
		#endregion
		
	#region Control Invoke Support
	/// <summary>
	/// Control used to marshal event handlers. While it is null, handlers run on the thread that
	/// invoked the ipw81bp callback.
	/// </summary>
	private System.Windows.Forms.Control invoker;
	
	/// <summary>
	/// Each callback reads invoker when it fires, so a change takes effect on the next event.
	/// </summary>
	public System.Windows.Forms.Control InvokeThrough { get { return invoker; } set { invoker = value; } }
	#endregion
		
		/// <summary>
		/// No field here holds this value: get and set both go to obj, so what is read back is
		/// whatever obj returns.
		/// </summary>
		public object SyncRoot { get { return obj.h3(); } set { obj.j(value); } }
		
		/// <summary>
		/// Each handler receives this component as sender and an args object filled from the
		/// callback's parameters.
		/// </summary>
		public delegate void OnConnectedHandler(object sender, HttpConnectedEventArgs e);
		public delegate void OnConnectionStatusHandler(object sender, HttpConnectionStatusEventArgs e);
		public delegate void OnDisconnectedHandler(object sender, HttpDisconnectedEventArgs e);
		public delegate void OnEndTransferHandler(object sender, HttpEndTransferEventArgs e);
		public delegate void OnErrorHandler(object sender, HttpErrorEventArgs e);
		public delegate void OnHeaderHandler(object sender, HttpHeaderEventArgs e);
		public delegate void OnRedirectHandler(object sender, HttpRedirectEventArgs e);
		public delegate void OnSetCookieHandler(object sender, HttpSetCookieEventArgs e);
		public delegate void OnStartTransferHandler(object sender, HttpStartTransferEventArgs e);
		public delegate void OnStatusHandler(object sender, HttpStatusEventArgs e);
		public delegate void OnTransferHandler(object sender, HttpTransferEventArgs e);
		
		/// <summary>
		/// Raises OnConnected only when a handler is attached, so no args object is built
		/// otherwise. When invoker is set and reports InvokeRequired, the handler is queued with
		/// BeginInvoke. This thread then polls IsCompleted, calling ipw81d2.a(this, 10) between
		/// checks, until the handler finishes, and EndInvoke completes the call. The
		/// ipw81s.c/ipw81s.b pair brackets that wait, with b in finally so it runs even when the
		/// wait fails. The other callbacks below repeat this shape.
		/// </summary>
		void ipw81bp.a9(int statusCode, string description) {
		
			if (OnConnected != null) {
				HttpConnectedEventArgs e = new HttpConnectedEventArgs();
				
				e._StatusCode = statusCode;
				e._Description = description;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnConnected, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnConnected(this, e);
					}
				} catch (Exception e2) {
					// An exception from the handler or its marshalling is wrapped with code -1 and
					// a prefixed message. It goes to OnError directly on this thread, bypassing
					// invoker, and is then passed to obj through aa; it is not rethrown here.
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// The a9, ba and bb overloads differ only in their parameter lists. This three-argument a9
		/// feeds OnConnectionStatus with the connection event text, status code and description.
		/// </summary>
		void ipw81bp.a9(string connectionEvent, int statusCode, string description) {
		
			if (OnConnectionStatus != null) {
				HttpConnectionStatusEventArgs e = new HttpConnectionStatusEventArgs();
				
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnConnectionStatus, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnConnectionStatus(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// The two-argument ba is the disconnect callback, with the same dispatch and error path as
		/// OnConnected.
		/// </summary>
		void ipw81bp.ba(int statusCode, string description) {
		
			if (OnDisconnected != null) {
				HttpDisconnectedEventArgs e = new HttpDisconnectedEventArgs();
				
				e._StatusCode = statusCode;
				e._Description = description;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnDisconnected, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnDisconnected(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// a9(int) raises OnEndTransfer and ba(int) raises OnStartTransfer; both pass only the
		/// direction value exactly as received.
		/// </summary>
		void ipw81bp.a9(int direction) {
		
			if (OnEndTransfer != null) {
				HttpEndTransferEventArgs e = new HttpEndTransferEventArgs();
				
				e._Direction = direction;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnEndTransfer, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnEndTransfer(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// Error reports from obj reach OnError with the same marshalling. If that handler throws,
		/// the failure goes only to obj.aa and is never raised as another OnError, so a faulting
		/// error handler is not re-entered.
		/// </summary>
		void ipw81bp.bb(int errorCode, string description) {
		
			if (OnError != null) {
				HttpErrorEventArgs e = new HttpErrorEventArgs();
				
				e._ErrorCode = errorCode;
				e._Description = description;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnError, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnError(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// The field and value reach the handler exactly as obj supplied them; no trimming or
		/// parsing happens here.
		/// </summary>
		void ipw81bp.a9(string field, string value) {
		
			if (OnHeader != null) {
				HttpHeaderEventArgs e = new HttpHeaderEventArgs();
				
				e._Field = field;
				e._Value = value;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnHeader, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnHeader(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// accept is a one-element array used as an in/out flag: accept[0] seeds _Accept and the
		/// handler's final choice is written back for obj to read. For example, if obj passes
		/// {true} and the handler sets Accept to false, accept[0] becomes false. accept must have
		/// at least one element, because accept[0] is read without a check.
		/// </summary>
		void ipw81bp.a9(string location, bool[] accept) {
		
			if (OnRedirect != null) {
				HttpRedirectEventArgs e = new HttpRedirectEventArgs();
				
				e._Location = location;
				e._Accept = accept[0];
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnRedirect, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnRedirect(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
				// This runs after the catch as well, so a handler that changed _Accept and then
				// threw still has its change copied back.
				accept[0] = e._Accept;
			}
		}
		
		/// <summary>
		/// Cookie attributes are copied into the args as received; expires stays a string and is
		/// not parsed here.
		/// </summary>
		void ipw81bp.a9(string name, string value, string expires, string domain, string path, bool secure) {
		
			if (OnSetCookie != null) {
				HttpSetCookieEventArgs e = new HttpSetCookieEventArgs();
				
				e._Name = name;
				e._Value = value;
				e._Expires = expires;
				e._Domain = domain;
				e._Path = path;
				e._Secure = secure;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnSetCookie, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnSetCookie(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		void ipw81bp.ba(int direction) {
		
			if (OnStartTransfer != null) {
				HttpStartTransferEventArgs e = new HttpStartTransferEventArgs();
				
				e._Direction = direction;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnStartTransfer, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnStartTransfer(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// The HTTP version, status code and description are passed unchanged as three separate
		/// values.
		/// </summary>
		void ipw81bp.ba(string HTTPVersion, int statusCode, string description) {
		
			if (OnStatus != null) {
				HttpStatusEventArgs e = new HttpStatusEventArgs();
				
				e._HTTPVersion = HTTPVersion;
				e._StatusCode = statusCode;
				e._Description = description;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnStatus, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnStatus(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		/// <summary>
		/// text is assigned to the args without being cloned here, unlike the PostDataB setter,
		/// which clones its input.
		/// </summary>
		void ipw81bp.a9(int direction, long bytesTransferred, int percentDone, byte[] text) {
		
			if (OnTransfer != null) {
				HttpTransferEventArgs e = new HttpTransferEventArgs();
				
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				e._TextB = text;
				
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							IAsyncResult async = invoker.BeginInvoke(OnTransfer, new object[] { this, e });
							while (!async.IsCompleted) { ipw81d2.a(this, 10); }
							invoker.EndInvoke(async);
						}
						finally { ipw81s.b(this); }
					}
					else {
						OnTransfer(this, e);
					}
				} catch (Exception e2) {
					ipw81ex ex = new ipw81ex(e2, -1, "External application error: " + e2.Message);
					if (OnError != null) {
						HttpErrorEventArgs e3 = new HttpErrorEventArgs();
						e3._ErrorCode = ex.a();
						e3._Description = ex.b();
						OnError(this, e3);
					}
					obj.aa(ex);
					
				}
			}
		}
		
		
		public HTTPCookieList Cookies {
			// Each read wraps obj.f4() in a new HTTPCookieList, so two reads return different
			// wrapper objects.
			get { return new HTTPCookieList(obj.f4(),  false);}
		}
		
		public Firewall Firewall {
			get {
				// A null from obj yields null; otherwise each read builds a new Firewall around
				// the returned ipw81dz.
				ipw81dz retobj = obj.hk();
				return (retobj != null) ? new Firewall(retobj) : null; 
			}
			set {
				try {
					// Unwrap hands obj the inner object, and a null value is passed through as
					// null.
					obj.a(value != null ? value.Unwrap() : null);
				}
				catch(ipw81ex ex) {
					// Every setter turns ipw81ex into BribeNexHttpException, so callers only ever
					// see the public exception type.
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		/// <summary>
		/// Follows the ShouldSerialize naming convention that designer serialization looks up by
		/// name. Reading Firewall here builds a wrapper only to test it for null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall()
		{
			return (this.Firewall != null);
		}
		
		public HeaderList ParsedHeaders {
			// Like Cookies, each read builds a new wrapper, but this one passes true where Cookies
			// passes false.
			get { return new HeaderList(obj.fm(),  true);}
		}
		
		public Proxy Proxy {
			get { 
				// Same null-or-new-wrapper rule as the Firewall getter, over the ipw81aj from
				// obj.fx().
				ipw81aj retobj = obj.fx();
				return (retobj != null) ? new Proxy(retobj) : null; 
			}
			set {
				try {
					obj.li(value != null ? value.Unwrap() : null);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeProxy()
		{
			// Lets designer serialization write Proxy only when obj currently holds one.
			return (this.Proxy != null);
		}
		
		public string Accept {
			get {
				return obj.f7();
			}
			set {
				try {
					obj.br(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		 
		public bool AllowHTTPCompression {
			get {
				return obj.f3();
			}
			set {
				try {
					obj.i8(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		 
		public string AttachedFile {
			get {
				return obj.gs();
			}
			set {
				try {
					obj.b4(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public HttpAuthSchemes AuthScheme {
			get {
				// obj stores the scheme as an int. The getter casts whatever int comes back to
				// HttpAuthSchemes without a range check, and the setter passes the enum's numeric
				// value.
				return (HttpAuthSchemes) obj.fr();
			}
			set {
				try {
					obj.cw((int) value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		/// <summary>
		/// Designer serialization writes AuthScheme only when it differs from authBasic.
		/// </summary>
		private bool ShouldSerializeAuthScheme()
		{
			return AuthScheme != HttpAuthSchemes.authBasic;
		}
		
		/// <summary>
		/// Unlike Idle, this status property also has a setter, which forwards the bool to obj.i4
		/// and wraps ipw81ex like every other setter.
		/// </summary>
		public bool Connected {
			get {
				return obj.g7();
			}
			set {
				try {
					obj.i4(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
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
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public HttpFollowRedirects FollowRedirects {
			get {
				return (HttpFollowRedirects) obj.gm();
			}
			set {
				try {
					obj.cx((int) value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		/// <summary>
		/// Designer serialization writes FollowRedirects only when it differs from frNever.
		/// </summary>
		private bool ShouldSerializeFollowRedirects()
		{
			return FollowRedirects != HttpFollowRedirects.frNever;
		}
		
		public string From {
			get {
				return obj.ft();
			}
			set {
				try {
					obj.bp(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public string HTTPMethod {
			get {
				return obj.f2();
			}
			set {
				try {
					obj.bo(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		 
		/// <summary>
		/// Read-only: obj reports this value and nothing in this class can set it.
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
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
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
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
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
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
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
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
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
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		

		/// <summary>
		/// The setter clones the array, so later edits by the caller do not reach obj; null passes
		/// through. The getter returns obj.fq() without cloning it here.
		/// </summary>
		public byte[] PostDataB {
			get {
				return obj.fq();
			}
			set {
				try {
					obj.ig(value != null ? (byte[]) value.Clone() : null);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		
		/// <summary>
		/// Shares one store with PostDataB and SetPostData, since all three write through obj.ig;
		/// the last writer wins. This property converts between string and bytes with ipw81q.b on
		/// set and ipw81q.a on get.
		/// </summary>
		public string PostData {
			get {
				return ipw81q.a(obj.fq());
			}
			set {
				try {
					obj.ig(ipw81q.b(value));
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}

		/// <summary>
		/// Passes value, offset and length to ipw81gf.cv and stores the result through the same ig
		/// call, replacing whatever PostData or PostDataB set.
		/// </summary>
		public void SetPostData(byte[] value, int offset, int length) {
			try {
				obj.ig(ipw81gf.cv(value, offset, length));
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}
		
 
		public string Pragma {
			get {
				return obj.ge();
			}
			set {
				try {
					obj.bl(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public string Range {
			get {
				return obj.fv();
			}
			set {
				try {
					obj.bz(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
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
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		 
		/// <summary>
		/// Read-only, like Idle and TransferredHeaders; its value comes only from obj.
		/// </summary>
		public string StatusLine {
			get {
				return obj.gk();
			}
		}
		
		/// <summary>
		/// The constructor presets this to 60 through the same a8 call, bypassing this setter's
		/// exception wrapping.
		/// </summary>
		public int Timeout {
			get {
				return obj.hv();
			}
			set {
				try {
					obj.a8(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		 

		/// <summary>
		/// TransferredData and this property read the same obj.f8() source; neither has a setter.
		/// </summary>
		public byte[] TransferredDataB {
			get {
				return obj.f8();
			}
		}
		
		
		/// <summary>
		/// Converts with ipw81q.a, the same conversion the PostData getter uses.
		/// </summary>
		public string TransferredData {
			get {
				return ipw81q.a(obj.f8());
			}
		}
		 
		
		/// <summary>
		/// The constructor presets this to 65536 through the same cd call.
		/// </summary>
		public long TransferredDataLimit {
			get {
				return obj.gi();
			}
			set {
				try {
					obj.cd(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		 
		public string TransferredHeaders {
			get {
				return obj.gg();
			}
		}
		
		public string URL {
			get {
				return obj.ew();
			}
			set {
				try {
					obj.bv(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public string URLPath {
			get {
				return obj.gb();
			}
			set {
				try {
					obj.bw(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public int URLPort {
			get {
				return obj.fp();
			}
			set {
				try {
					obj.cv(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public string URLScheme {
			get {
				return obj.fu();
			}
			set {
				try {
					obj.bm(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		
		public string URLServer {
			get {
				return obj.f5();
			}
			set {
				try {
					obj.b0(value);
				}
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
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
				catch(ipw81ex ex) {
					throw new BribeNexHttpException(ex);
				}
			}
		}
		

		/// <summary>
		/// Every public method below starts with this check. If the constructor did not settle the
		/// license, ipw81bt.v receives the current rtk, which RuntimeLicense may have set since.
		/// rtk_pass is set only after v returns, so a check that throws is retried on the next
		/// call.
		/// </summary>
		public void AddCookie(string cookieName,  string cookieValue) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.kf(cookieName, cookieValue);
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// "NodeID" is matched by case-sensitive ordinal equality and answered by ipw81am.p()
		/// without reaching obj, but only after the license check. Any other string, including
		/// null, goes to obj.cb.
		/// </summary>
		public string Config(string configurationString) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			if (configurationString == "NodeID") {
				return ipw81am.p();
			}

			try {
				return obj.cb(configurationString);
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// Same check-forward-wrap shape as the other request methods; only the obj call differs
		/// (bu here).
		/// </summary>
		public void Delete(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.bu(URL);
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// Takes no arguments and forwards to obj.hz after the license check; an ipw81ex comes back
		/// as BribeNexHttpException.
		/// </summary>
		public void DoEvents() {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.hz();
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// The URL argument goes straight to obj.az; it is not validated or stored in the URL
		/// property here.
		/// </summary>
		public void Get(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.az(URL);
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// Forwards the URL to obj.bf with the same license check and exception wrapping as Get.
		/// </summary>
		public void Head(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.bf(URL);
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// Like DoEvents, takes no arguments and only forwards, here to obj.c4.
		/// </summary>
		public void Interrupt() {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.c4();
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// Post and Put forward the URL to obj.at and obj.au respectively; the body comes from
		/// whatever PostData, PostDataB, SetPostData or SetUploadStream left in obj.
		/// </summary>
		public void Post(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.at(URL);
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		public void Put(string URL) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.au(URL);
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// Forwards to obj.f6 after the license check; which properties it affects is decided by
		/// obj, not here.
		/// </summary>
		public void ResetHeaders() {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.f6();
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// ipw81n.i adapts the caller's Stream before obj.dd receives it; this method neither opens
		/// nor closes the stream.
		/// </summary>
		public void SetDownloadStream(System.IO.Stream downloadStream) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.dd(ipw81n.i(downloadStream));
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}

		/// <summary>
		/// Uses the same ipw81n.i adaptation as SetDownloadStream, but hands the result to obj.de.
		/// </summary>
		public void SetUploadStream(System.IO.Stream uploadStream) {
			if (!rtk_pass) {
				ipw81bt.v(18, typeof(Http), rtk);
				rtk_pass = true;
			}
			
			try {
				obj.de(ipw81n.i(uploadStream));
			}
			catch(ipw81ex ex) {
				throw new BribeNexHttpException(ex);
			}
		}
	}
}

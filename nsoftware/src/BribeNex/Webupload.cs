/*
 * Webupload is a component that wraps one inner ipw81c1 object (obj), which the constructor
 * creates and sets up. Properties read from and write to obj, and every setter turns an ipw81ex
 * into a BribeNexWebuploadException. Public methods first make sure rtk_pass is set by calling
 * ipw81bt.v once, then forward to obj. obj calls back through the ipw81ao interface methods, which
 * fill event-args objects and raise the public events. When InvokeThrough is set, those events are
 * marshalled to the control's thread, and an exception from a handler is reported through OnError
 * before being handed to obj.aa.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Implements ipw81ao so the inner object, which the constructor gives this instance, can call
	/// back into the explicit interface methods below.
	/// </summary>
	public class Webupload : System.ComponentModel.Component, nsoftware.core.ipw81ao {

		/// <summary>
		/// Assigned once in the constructor, and every property and method below goes through it.
		/// It stays null only if the ipw81c1 constructor throws, which is why MyDispose checks for
		/// null.
		/// </summary>
		internal nsoftware.core.ipw81c1 obj;

		/// <summary>
		/// Holds the string given to the constructor or to RuntimeLicense, and is passed to
		/// ipw81bt.v by whichever of the constructor or the first method call does the check.
		/// </summary>
		private string rtk;

		/// <summary>
		/// While null, each event handler runs directly on the thread that obj calls back on.
		/// </summary>
		private System.Windows.Forms.Control invoker;

		#region Methods and Constructors

		private static object GetHttpContextBase()
		{
			return null;
		}

		private static object GetHttpContext() 
		{
			try
			{
				#pragma warning disable CS0618
				return GetHttpContextBase();
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// The three shorter constructors all chain to the two-argument one, passing null for
		/// whatever they omit.
		/// </summary>
		public Webupload() : this((System.ComponentModel.IContainer) null, null) {
		}

		public Webupload(string rtk) : this((System.ComponentModel.IContainer) null, rtk) {			
		}

		public Webupload(System.ComponentModel.IContainer container) : this(container, null) {
		}
	
		/// <summary>
		/// Stays false until the check in the constructor or the first public method call succeeds.
		/// Each public method tests it, so the check runs at most once per instance unless
		/// ipw81bt.v throws, in which case the flag stays false and the next call tries again.
		/// </summary>
		private bool rtk_pass = false;

		public Webupload(System.ComponentModel.IContainer container, string rtk) {
			if (container != null) {
				// Adding to the container means the container's disposal also disposes this
				// component.
				container.Add(this);
			}

			try {
				obj = new nsoftware.core.ipw81c1(this, this);

				// These calls use the same setters as the properties, so a new instance starts
				// with Accept, LocalFile, Password, URL and User empty, AuthScheme and
				// FollowRedirects at 0, Timeout at 60 and TransferredDataLimit at 65536.
				obj.br("");
				obj.cw(0);
				obj.cx(0);
				obj.@as("");
				obj.x("");
				obj.a8(60);
				obj.cd(65536);
				obj.bv("");
				obj.z("");

			} catch (ipw81ex ex) {
			}

			// There are three outcomes. If ipw81cx.ds() is true, the check is skipped and rtk is
			// not stored. If a string was given, it is stored and passed to ipw81bt.v now, and an
			// exception from that call escapes the constructor. Otherwise rtk_pass stays false,
			// and the first method call passes whatever rtk holds by then, which may be null.
			if (nsoftware.core.ipw81cx.ds()) {
				rtk_pass = true;
			} else if (rtk != null) {
				this.rtk = rtk;
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			} else { }
		}
	
		private void MyDispose() {
			if (obj != null) obj.Dispose();

		}

		/// <summary>
		/// The getter returns a non-empty stored value as is. If none is stored, it asks ipw81bt.s
		/// for one and caches the result, ignores any exception, and returns "" rather than null.
		/// </summary>
		public string RuntimeLicense 
		{
			get {
				if (rtk != null && rtk.Length > 0) return rtk;
				try {
					int tmp = 0; rtk = ipw81bt.s(51, typeof(Webupload), ref tmp); 
				} catch (System.Exception) {
				}
				return rtk == null ? "" : rtk;
			}
			set {
				// Null or empty values are ignored, so the old value stays. "-" first passes the
				// length test and is stored, then the next line clears rtk to null, so a later
				// read goes back to ipw81bt.s.
				if (value != null && value.Length > 0) rtk = value;
				if (value == "-") rtk = null;
			}
		}
#pragma warning restore CS0618

		/// <summary>
		/// The finally block makes sure the base Component disposal still runs if disposing obj
		/// throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
			} finally {
				base.Dispose(disposing);
			}
		}
		 

		#endregion

		/// <summary>
		/// Returns a fixed string, and the setter discards whatever value it is given.
		/// </summary>
		public string About {
			get { return "IP*Works! V8 [Build 4415]"; }
			set {  }
		}

		#region Events

	    #region OnConnected

		public delegate void OnConnectedHandler(object sender, WebuploadConnectedEventArgs e);
		public event OnConnectedHandler OnConnected;

		/// <summary>
		/// All event callbacks except the one for OnError follow this pattern. With no subscriber,
		/// nothing is built. With a control that reports InvokeRequired, the handler runs on that
		/// control's thread through BeginInvoke while this thread polls IsCompleted, calling
		/// ipw81d2.a(this, 10) between checks, with the poll wrapped in ipw81s.c and ipw81s.b. Any
		/// exception thrown by the handler, which EndInvoke rethrows, becomes an ipw81ex with code
		/// -1, is raised directly on OnError, and is then passed to obj.aa.
		/// </summary>
		void nsoftware.core.ipw81ao.c0(int statusCode, string description) {

			if (OnConnected != null) {
				WebuploadConnectedEventArgs e = new WebuploadConnectedEventArgs();
				e._StatusCode = statusCode;
				e._Description = description;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnConnected, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						// Because this sits in finally, ipw81s.b runs even when EndInvoke rethrows
						// a handler exception.
						ipw81s.b(this);
					}
				} else
					OnConnected(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnConnectionStatus

		public delegate void OnConnectionStatusHandler(object sender, WebuploadConnectionStatusEventArgs e);
		public event OnConnectionStatusHandler OnConnectionStatus;

		/// <summary>
		/// The c0, c1 and c2 overloads are told apart only by their parameter lists, and each
		/// parameter list picks which event is raised.
		/// </summary>
		void nsoftware.core.ipw81ao.c0(string connectionEvent, int statusCode, string description) {

			if (OnConnectionStatus != null) {
				WebuploadConnectionStatusEventArgs e = new WebuploadConnectionStatusEventArgs();
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnConnectionStatus, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnConnectionStatus(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnDisconnected

		public delegate void OnDisconnectedHandler(object sender, WebuploadDisconnectedEventArgs e);
		public event OnDisconnectedHandler OnDisconnected;

		void nsoftware.core.ipw81ao.c1(int statusCode, string description) {

			if (OnDisconnected != null) {
				WebuploadDisconnectedEventArgs e = new WebuploadDisconnectedEventArgs();
				e._StatusCode = statusCode;
				e._Description = description;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnDisconnected, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnDisconnected(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnEndTransfer

		public delegate void OnEndTransferHandler(object sender, WebuploadEndTransferEventArgs e);
		public event OnEndTransferHandler OnEndTransfer;

		void nsoftware.core.ipw81ao.c2(int direction) {

			if (OnEndTransfer != null) {
				WebuploadEndTransferEventArgs e = new WebuploadEndTransferEventArgs();
				e._Direction = direction;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnEndTransfer, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnEndTransfer(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnError

		public delegate void OnErrorHandler(object sender, WebuploadErrorEventArgs e);
		public event OnErrorHandler OnError;

		/// <summary>
		/// Unlike the other callbacks, a failure in an OnError handler is not raised on OnError
		/// again. It goes straight to obj.aa, so a faulty error handler cannot recurse.
		/// </summary>
		void nsoftware.core.ipw81ao.c2(int errorCode, string description) {

			if (OnError != null) {
				WebuploadErrorEventArgs e = new WebuploadErrorEventArgs();
				e._ErrorCode = errorCode;
				e._Description = description;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnError, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnError(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnHeader

		public delegate void OnHeaderHandler(object sender, WebuploadHeaderEventArgs e);
		public event OnHeaderHandler OnHeader;

		void nsoftware.core.ipw81ao.c0(string field, string value) {

			if (OnHeader != null) {
				WebuploadHeaderEventArgs e = new WebuploadHeaderEventArgs();
				e._Field = field;
				e._Value = value;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnHeader, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnHeader(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnRedirect

		public delegate void OnRedirectHandler(object sender, WebuploadRedirectEventArgs e);
		public event OnRedirectHandler OnRedirect;

		/// <summary>
		/// accept acts as a one-element in/out slot, so it must have at least one element. If there
		/// is no subscriber, it comes back unchanged.
		/// </summary>
		void nsoftware.core.ipw81ao.c0(string location, bool[] accept) {

			if (OnRedirect != null) {
				WebuploadRedirectEventArgs e = new WebuploadRedirectEventArgs();
				e._Location = location;
				e._Accept = accept[0];
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnRedirect, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnRedirect(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
				// The handler's decision is copied back even when the handler threw, so whatever
				// it set before failing takes effect.
				accept[0] = e._Accept;
			}
		}

        #endregion

		
	    #region OnSetCookie

		public delegate void OnSetCookieHandler(object sender, WebuploadSetCookieEventArgs e);
		public event OnSetCookieHandler OnSetCookie;

		void nsoftware.core.ipw81ao.c0(string name, string value, string expires, string domain, string path, bool secure) {

			if (OnSetCookie != null) {
				WebuploadSetCookieEventArgs e = new WebuploadSetCookieEventArgs();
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
						IAsyncResult __ar = invoker.BeginInvoke(OnSetCookie, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnSetCookie(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnStartTransfer

		public delegate void OnStartTransferHandler(object sender, WebuploadStartTransferEventArgs e);
		public event OnStartTransferHandler OnStartTransfer;

		void nsoftware.core.ipw81ao.c1(int direction) {

			if (OnStartTransfer != null) {
				WebuploadStartTransferEventArgs e = new WebuploadStartTransferEventArgs();
				e._Direction = direction;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnStartTransfer, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnStartTransfer(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnStatus

		public delegate void OnStatusHandler(object sender, WebuploadStatusEventArgs e);
		public event OnStatusHandler OnStatus;

		void nsoftware.core.ipw81ao.c1(string HTTPVersion, int statusCode, string description) {

			if (OnStatus != null) {
				WebuploadStatusEventArgs e = new WebuploadStatusEventArgs();
				e._HTTPVersion = HTTPVersion;
				e._StatusCode = statusCode;
				e._Description = description;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnStatus, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnStatus(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnTransfer

		public delegate void OnTransferHandler(object sender, WebuploadTransferEventArgs e);
		public event OnTransferHandler OnTransfer;

		/// <summary>
		/// The byte array is handed to the event args as is, and TextB exposes it to the handler.
		/// </summary>
		void nsoftware.core.ipw81ao.c0(int direction, long bytesTransferred, int percentDone, byte[] text) {

			if (OnTransfer != null) {
				WebuploadTransferEventArgs e = new WebuploadTransferEventArgs();
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				e._TextB = text;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnTransfer, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnTransfer(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		
	    #region OnUploadProgress

		public delegate void OnUploadProgressHandler(object sender, WebuploadUploadProgressEventArgs e);
		public event OnUploadProgressHandler OnUploadProgress;

		void nsoftware.core.ipw81ao.c0(int percentDone) {

			if (OnUploadProgress != null) {
				WebuploadUploadProgressEventArgs e = new WebuploadUploadProgressEventArgs();
				e._PercentDone = percentDone;
			 
				try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult __ar = invoker.BeginInvoke(OnUploadProgress, this, e);
						while(!__ar.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(__ar);
					} finally {
						ipw81s.b(this);
					}
				} else
					OnUploadProgress(this, e);
				} catch (Exception ex) {
					ipw81ex ipwex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						WebuploadErrorEventArgs errEvent = new WebuploadErrorEventArgs();
						errEvent._ErrorCode = ipwex.a();
						errEvent._Description = ipwex.b();
						OnError(this, errEvent);
					}
					obj.aa(ipwex); 
				}
			}
		}

        #endregion

		#endregion

		public HTTPCookieList Cookies {
			// Each read builds a new HTTPCookieList around obj.f4(). ParsedHeaders passes true as
			// the second argument where the list properties here pass false.
			get { return new HTTPCookieList(obj.f4(), false); }
		}
		public FileVarList FileVars {
			get { return new FileVarList(obj.dv(), false); }
		}
		public nsoftware.BribeNex.Firewall Firewall {
			// Each read builds a new Firewall wrapper when obj.hk() returns an object, and yields
			// null otherwise. The setter passes null through unchanged.
			get { nsoftware.core.ipw81dz retval = obj.hk(); return retval != null ? new nsoftware.BribeNex.Firewall(retval) : null; }
			set {
				try {
					obj.a(value != null ? value.Unwrap() : null);
				} catch(ipw81ex ex) {
					// Library errors from setters surface as BribeNexWebuploadException. Other
					// exception types pass through unwrapped.
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		 /// <summary>
		 /// The component model calls ShouldSerializeFirewall to decide whether the designer
		 /// persists Firewall, and it does so only when a Firewall object exists.
		 /// </summary>
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() {
			return this.Firewall == null ? false : true;
		}

		public FormVarList FormVars {
			get { return new FormVarList(obj.dx(), false); }
		}
		public HeaderList ParsedHeaders {
			get { return new HeaderList(obj.fm(), true); }
		}
		public nsoftware.BribeNex.Proxy Proxy {
			get { nsoftware.core.ipw81aj retval = obj.fx(); return retval != null ? new nsoftware.BribeNex.Proxy(retval) : null; }
			set {
				try {
					obj.li(value != null ? value.Unwrap() : null);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private bool ShouldSerializeProxy() {
			return this.Proxy == null ? false : true;
		}

		/// <summary>
		/// Accept and the properties after it read directly from obj. Their setters forward the
		/// value and convert only ipw81ex. Read-only properties such as Idle and StatusLine have no
		/// setter at all.
		/// </summary>
		public string Accept {
			get { return obj.f7(); }
			set { 
				try {
					obj.br(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		
		public WebuploadAuthSchemes AuthScheme {
			get { return (WebuploadAuthSchemes)obj.fr(); }
			set { 
				try {
					obj.cw((int)value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		/// <summary>
		/// Persisted only when AuthScheme holds something other than authBasic.
		/// </summary>
		private bool ShouldSerializeAuthScheme() {
			return this.AuthScheme == WebuploadAuthSchemes.authBasic ? false : true;
		}


		public bool Connected {
			get { return obj.g7(); }
			set { 
				try {
					// Connected can be assigned as well as read, and the assigned value goes to
					// obj.i4.
					obj.i4(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public string ContentType {
			get { return obj.es(); }
			set { 
				try {
					obj.y(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		
		public WebuploadFollowRedirects FollowRedirects {
			get { return (WebuploadFollowRedirects)obj.gm(); }
			set { 
				try {
					obj.cx((int)value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		private bool ShouldSerializeFollowRedirects() {
			// Only a FollowRedirects value other than frNever is written out by the designer.
			return this.FollowRedirects == WebuploadFollowRedirects.frNever ? false : true;
		}


		public string From {
			get { return obj.ft(); }
			set { 
				try {
					obj.bp(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public bool Idle {
			get { return obj.gf(); }
			 
		}

		public string LocalFile {
			get { return obj.fy(); }
			set { 
				try {
					obj.@as(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public string LocalHost {
			get { return obj.cf(); }
			set { 
				try {
					obj.ce(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public string OtherHeaders {
			get { return obj.d8(); }
			set { 
				try {
					obj.v(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public string Password {
			get { return obj.et(); }
			set { 
				try {
					obj.x(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public string Referer {
			get { return obj.f1(); }
			set { 
				try {
					obj.bs(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public string StatusLine {
			get { return obj.gk(); }
			 
		}

		public int Timeout {
			get { return obj.hv(); }
			set { 
				try {
					obj.a8(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		/// <summary>
		/// TransferredDataB returns the bytes from obj.f8(). TransferredData calls f8 again and
		/// converts that result to a string with ipw81q.a.
		/// </summary>
		public byte[] TransferredDataB {
			get { return obj.f8(); }
			 
		}
		public string TransferredData {
			get { return ipw81q.a(obj.f8()); }
			 
		}

		/// <summary>
		/// The value is a long and is passed to obj.cd without a range check here, and the
		/// constructor sets it to 65536.
		/// </summary>
		public long TransferredDataLimit {
			get { return obj.gi(); }
			set { 
				try {
					obj.cd(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		public string TransferredHeaders {
			get { return obj.gg(); }
			 
		}

		public string URL {
			get { return obj.ew(); }
			set { 
				try {
					obj.bv(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

        /// <summary>
        /// InvokeThrough is kept only in this class and never passed to obj. Changing it affects
        /// which thread runs the next event to be raised.
        /// </summary>
        public System.Windows.Forms.Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}

        /// <summary>
        /// Unlike the other setters, SyncRoot's setter does not wrap exceptions, so anything obj.j
        /// throws reaches the caller as is.
        /// </summary>
        public object SyncRoot {
			get { return obj.h3(); }
			set { obj.j(value); }
		}
		public string User {
			get { return obj.eu(); }
			set { 
				try {
					obj.z(value);
				} catch(ipw81ex ex) {
					throw new BribeNexWebuploadException(ex);
				}
			}
		}

		/// <summary>
		/// The check here, repeated in each method, runs ipw81bt.v with the current rtk before the
		/// first real operation. rtk_pass is set only after v returns normally.
		/// </summary>
		public void AddCookie(string cookieName, string cookieValue) {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.kf(cookieName, cookieValue);
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}

		/// <summary>
		/// The file variable name and file name are forwarded as given to obj.j6, and no validation
		/// happens here.
		/// </summary>
		public void AddFileVar(string fileVar, string fileName) {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.j6(fileVar, fileName);
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}

		public void AddFormVar(string varName, string varValue) {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.j5(varName, varValue);
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}
		/// <summary>
		/// The "NodeID" comparison uses ordinary string equality, so it is case-sensitive. That
		/// exact string is answered by ipw81am.p() without involving obj, and every other string
		/// goes to obj.cb.
		/// </summary>
		public string Config(string configurationString)  {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			if (configurationString == "NodeID") {
				return nsoftware.core.ipw81am.p();
			}
			try {
				return obj.cb(configurationString);
			} catch (ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}

		/// <summary>
		/// Forwards to obj.hz, converting only ipw81ex failures, like every other method here.
		/// </summary>
		public void DoEvents()  {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.hz();
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}

		public void Interrupt()  {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.dy();
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}


		/// <summary>
		/// Forwards to obj.dw after the check, and the state it affects lives entirely in obj.
		/// </summary>
		public void Reset()  {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.dw();
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}


		public void Upload()  {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.ds();
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}

		/// <summary>
		/// Differs from Upload only in passing the given URL to obj.k instead of calling obj.ds.
		/// </summary>
		public void UploadTo(string URL)  {
			if (!rtk_pass) {
				ipw81bt.v(51, typeof(Webupload), rtk);
				rtk_pass = true;
			}
			try {
				obj.k(URL);
			} catch(ipw81ex ex) {
				throw new BribeNexWebuploadException(ex);
			}
		}

	}
}

/*
 * Wraps an internal ipw81ge object, obj, as a component: nearly every property and method forwards
 * to obj and turns the ipw81ex it throws into BribeNexNntpException. obj calls back through the
 * ipw81be members, and each callback fills an event-args object and raises one public event.
 * Handlers run either directly or on the thread of the InvokeThrough control, and any exception a
 * handler throws is reported to OnError and then handed back to obj. Before delegating, each
 * public method runs a one-time ipw81bt.v step keyed on the rtk string, unless the constructor has
 * already set rtk_pass. The constructor creates and seeds obj, and Dispose releases obj together
 * with the component.
 */
using System;

namespace nsoftware.BribeNex {
	using nsoftware.core;
	using nsoftware.core.j2cs;

	/// <summary>
	/// Implements ipw81be so that obj, which is built with this instance, can call back into it.
	/// The several ah and ai overloads differ only in their parameter lists, and each one feeds
	/// exactly one event.
	/// </summary>
	public class Nntp : System.ComponentModel.Component, ipw81be {
		
				/// <summary>
				/// Holds the component's state; nearly every property and method reads or writes
				/// through it, the exceptions being About, InvokeThrough, RuntimeLicense, the
				/// Command getter and Config("NodeID").
				/// </summary>
				internal ipw81ge obj;
				/// <summary>
				/// Set from the constructor or the RuntimeLicense setter; null means none was
				/// given, and the RuntimeLicense getter fills it lazily from ipw81bt.s.
				/// </summary>
				private string rtk;

		/// <summary>Fires when a connection to a server is started or completed.</summary>
		public event Nntp.OnConnectionStatusHandler OnConnectionStatus;
		public delegate void OnConnectionStatusHandler(object sender, NntpConnectionStatusEventArgs e);
		/// <summary>Fires when a file transfer (upload or download) has completed.</summary>
		public event Nntp.OnEndTransferHandler OnEndTransfer;
		public delegate void OnEndTransferHandler(object sender, NntpEndTransferEventArgs e);
		/// <summary>Information about errors during data delivery.</summary>
		public event Nntp.OnErrorHandler OnError;
		public delegate void OnErrorHandler(object sender, NntpErrorEventArgs e);
		/// <summary>Fires for each Usenet group during ListGroups.</summary>
		public event Nntp.OnGroupListHandler OnGroupList;
		public delegate void OnGroupListHandler(object sender, NntpGroupListEventArgs e);
		/// <summary>Fires for each article during GroupOverview.</summary>
		public event Nntp.OnGroupOverviewHandler OnGroupOverview;
		public delegate void OnGroupOverviewHandler(object sender, NntpGroupOverviewEventArgs e);
		/// <summary>Fires for each article during GroupSearch.</summary>
		public event Nntp.OnGroupSearchHandler OnGroupSearch;
		public delegate void OnGroupSearchHandler(object sender, NntpGroupSearchEventArgs e);
		/// <summary>Fires for each header during FetchArticle and FetchArticleHeaders.</summary>
		public event Nntp.OnHeaderHandler OnHeader;
		public delegate void OnHeaderHandler(object sender, NntpHeaderEventArgs e);
		/// <summary>This event fires for each protocol response and command.</summary>
		public event Nntp.OnPITrailHandler OnPITrail;
		public delegate void OnPITrailHandler(object sender, NntpPITrailEventArgs e);
		/// <summary>Fires when a file transfer (upload or download) is started.</summary>
		public event Nntp.OnStartTransferHandler OnStartTransfer;
		public delegate void OnStartTransferHandler(object sender, NntpStartTransferEventArgs e);
		/// <summary>Fires while a document is transferring (delivering or sending document data).</summary>
		public event Nntp.OnTransferHandler OnTransfer;
		public delegate void OnTransferHandler(object sender, NntpTransferEventArgs e);

		private static object GetHttpContextBase() {
			return null;
		}

		private static object GetHttpContext() {
			try {
				return GetHttpContextBase();
			}
			catch {
				return null;
			}
		}

		/// <summary>
		/// Gives no container and no rtk, so the ipw81bt.v step waits for the first public method
		/// call unless ipw81cx.ds() returns true.
		/// </summary>
		public Nntp() : this(null, null) {
		}

		/// <summary>
		/// Passing rtk here runs the ipw81bt.v step during construction instead of on the first
		/// method call.
		/// </summary>
		public Nntp(string rtk) : this(null, rtk)  {
		}

		public Nntp(System.ComponentModel.IContainer container) : this(container, null) {
		}

		/// <summary>
		/// True once the ipw81bt.v step has run for this instance, or once ipw81cx.ds() made it
		/// unnecessary; every public method tests it before delegating.
		/// </summary>
		private bool rtk_pass = false;
		public Nntp(System.ComponentModel.IContainer container, string rtk) {
			// Adding the component to the container means disposing the container also disposes
			// this component and, through Dispose, obj.
			if (container != null) { container.Add(this); }
					// Any ipw81ex thrown here is swallowed, so construction still succeeds; if the
					// ipw81ge constructor itself threw, obj stays null, and MyDispose allows for
					// that.
					try {
						// obj receives this instance for both of its constructor parameters. The
						// calls below go through the same members that the CurrentArticle,
						// CurrentGroup, LocalFile, NewsServer, Password and User setters use,
						// setting them to empty strings; the Timeout setter's member gets 60.
						obj = new ipw81ge(this, this);
						obj.t("");
						obj.ad("");
						obj.@as("");
						obj.ae("");
						obj.z("");
						obj.a8(60);
						obj.ah("");
					}
					catch (ipw81ex) {
					}

			// When ipw81cx.ds() is true, the rtk argument is neither stored nor checked. Otherwise
			// a non-null rtk is stored and checked at once, and a null rtk leaves rtk_pass false.
			if (ipw81cx.ds()) { rtk_pass = true; }
			else if (rtk != null) {
    			this.rtk = rtk;
				// This call sits outside the try above, so anything it throws leaves the
				// constructor unwrapped.
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}
		}

		/// <summary>
		/// Only obj needs releasing; the null test covers the case where constructing ipw81ge
		/// threw.
		/// </summary>
		private void MyDispose() {
			if (obj != null) obj.Dispose();
		}

		public string RuntimeLicense {
			get {
				// A cached non-empty value is returned as is; otherwise every read asks ipw81bt.s
				// again until it returns something non-empty.
				if (rtk != null && rtk.Length > 0) return rtk;
				try {
					// ver receives a by-reference result from ipw81bt.s, which is discarded here.
					int ver = 0;
					// Any exception from ipw81bt.s is swallowed and rtk keeps its earlier value,
					// so this getter never throws and returns an empty string instead of null.
					rtk = ipw81bt.s(25, typeof(Nntp), ref ver);
				}
				catch (Exception) {
				}
				return rtk == null ? "" : rtk;
			}
			set { 
				// Null and empty values are ignored, so assigning an empty string cannot clear
				// rtk. A "-" is first stored and then replaced by null, which is the only way to
				// clear it and make the next read query ipw81bt.s again. Setting this property
				// does not rerun ipw81bt.v once rtk_pass is true.
				if (value != null && value.Length > 0) this.rtk = value; 
				if (value == "-") this.rtk = null;  
			}
		}

		/// <summary>
		/// MyDispose runs for both values of disposing, and the finally makes base.Dispose run even
		/// if disposing obj throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
			}
			finally {
				base.Dispose(disposing);
			}
		}

		public string About {
			get {
				// Returns fixed text, and the setter discards any value assigned to it.
				return "IP*Works! V8 [Build 4415]";
			}
			set {
			}
		}

		/// <summary>
		/// obj calls this to raise OnConnectionStatus, and nothing is built when there are no
		/// subscribers. If InvokeThrough is set and reports InvokeRequired, the handlers are queued
		/// with BeginInvoke while this thread loops on ipw81d2.a(this, 10) until they finish, all
		/// between ipw81s.c and ipw81s.b; EndInvoke then rethrows anything a handler threw.
		/// </summary>
		void ipw81be.ah(string connectionEvent, int statusCode, string description) {
			if ((OnConnectionStatus != null)) {
				NntpConnectionStatusEventArgs e = new NntpConnectionStatusEventArgs();
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnConnectionStatus, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							// The finally pairs ipw81s.b with the earlier ipw81s.c even when
							// BeginInvoke or EndInvoke throws.
							ipw81s.b(this);
						}
					}
					else {
						// On the direct path, handlers run synchronously on the thread obj called
						// from, so obj waits until they return.
						OnConnectionStatus(this, e);
					}
				}
				catch(Exception _ex) {
					// Every handler exception, including one rethrown by EndInvoke, becomes an
					// ipw81ex with code -1 and its message prefixed by "External application
					// error: "; OnError subscribers see that code and text.
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					// obj.aa receives the wrapped exception last, after any OnError handlers have
					// returned.
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// The single-int ai overload raises OnEndTransfer, while the single-int ah overload raises
		/// OnStartTransfer.
		/// </summary>
		void ipw81be.ai(int direction) {
			if ((OnEndTransfer != null)) {
				NntpEndTransferEventArgs e = new NntpEndTransferEventArgs();
				e._Direction = direction;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnEndTransfer, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnEndTransfer(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// Dispatches OnError with the code and description obj reports, using the same marshalling
		/// as the other dispatchers.
		/// </summary>
		void ipw81be.aj(int errorCode, string description) {
			if ((OnError != null)) {
				NntpErrorEventArgs e = new NntpErrorEventArgs();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnError, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnError(this, e);
					}
				}
				catch(Exception _ex) {
					// A throwing OnError handler is not reported through OnError again; its
					// wrapped exception goes straight to obj.aa, so the handler is never
					// re-entered for its own failure.
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// The four-argument ah overload raises OnGroupList once per call from obj, with one
		/// group's name, its first and last article numbers and its posting flag.
		/// </summary>
		void ipw81be.ah(string group, int firstArticle, int lastArticle, bool canPost) {
			if ((OnGroupList != null)) {
				NntpGroupListEventArgs e = new NntpGroupListEventArgs();
				e._Group = group;
				e._FirstArticle = firstArticle;
				e._LastArticle = lastArticle;
				e._CanPost = canPost;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnGroupList, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnGroupList(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// The nine-argument overload feeds OnGroupOverview; each value obj passes is set on the
		/// args unchanged, with any remaining header text in otherHeaders.
		/// </summary>
		void ipw81be.ah(int articleNumber, string subject, string from, string articleDate, string messageId, string references, int articleSize, int articleLines, string otherHeaders) {
			if ((OnGroupOverview != null)) {
				NntpGroupOverviewEventArgs e = new NntpGroupOverviewEventArgs();
				e._ArticleNumber = articleNumber;
				e._Subject = subject;
				e._From = from;
				e._ArticleDate = articleDate;
				e._MessageId = messageId;
				e._References = references;
				e._ArticleSize = articleSize;
				e._ArticleLines = articleLines;
				e._OtherHeaders = otherHeaders;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnGroupOverview, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnGroupOverview(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// The (int, string) ah overload raises OnGroupSearch, and the (string, string) overload
		/// below raises OnHeader, so the parameter types alone choose the event.
		/// </summary>
		void ipw81be.ah(int articleNumber, string header) {
			if ((OnGroupSearch != null)) {
				NntpGroupSearchEventArgs e = new NntpGroupSearchEventArgs();
				e._ArticleNumber = articleNumber;
				e._Header = header;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnGroupSearch, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnGroupSearch(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// Raises OnHeader with one field name and its value per call.
		/// </summary>
		void ipw81be.ah(string field, string value) {
			if ((OnHeader != null)) {
				NntpHeaderEventArgs e = new NntpHeaderEventArgs();
				e._Field = field;
				e._Value = value;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnHeader, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnHeader(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// The (int, string) ai overload raises OnPITrail with a direction and a message.
		/// </summary>
		void ipw81be.ai(int direction, string message) {
			if ((OnPITrail != null)) {
				NntpPITrailEventArgs e = new NntpPITrailEventArgs();
				e._Direction = direction;
				e._Message = message;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnPITrail, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnPITrail(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// The single-int ah overload raises OnStartTransfer.
		/// </summary>
		void ipw81be.ah(int direction) {
			if ((OnStartTransfer != null)) {
				NntpStartTransferEventArgs e = new NntpStartTransferEventArgs();
				e._Direction = direction;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnStartTransfer, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnStartTransfer(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		/// <summary>
		/// Raises OnTransfer with the byte count, the percentage, the data as a byte array in
		/// _TextB, and the EOL flag exactly as obj passes them.
		/// </summary>
		void ipw81be.ah(int direction, long bytesTransferred, int percentDone, byte[] text, bool EOL) {
			if ((OnTransfer != null)) {
				NntpTransferEventArgs e = new NntpTransferEventArgs();
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				e._TextB = text;
				e._EOL = EOL;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						ipw81s.c(this);
						try {
							System.IAsyncResult iar = invoker.BeginInvoke(OnTransfer, new object [] {this, e});
							while (!iar.IsCompleted)
								ipw81d2.a(this, 10);
							invoker.EndInvoke(iar);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else {
						OnTransfer(this, e);
					}
				}
				catch(Exception _ex) {
					ipw81ex _cex = new ipw81ex(_ex, -1, "External application error: " + _ex.Message);
					if (OnError != null) {
						NntpErrorEventArgs _e = new NntpErrorEventArgs();
						_e._ErrorCode = _cex.a();
						_e._Description = _cex.b();
						OnError(this, _e);
					}
					obj.aa(_cex);
				}
			}
		}

		public ArticleInfoList ArticleList {
			get {
				// Each read builds a new ArticleInfoList around obj.d8(), so two reads return
				// distinct wrapper objects.
				return new ArticleInfoList(obj.d8(), true);
			}
		}

		public Firewall Firewall {
			get {
				// When obj.hk() returns null, the property is null rather than an empty Firewall.
				ipw81dz _ret = obj.hk();
				return _ret != null ? new Firewall(_ret) : null;
			}
			set {
				try {
					// The wrapper is unwrapped so obj is given its own ipw81dz object; a null
					// value passes through as null.
					obj.a(value != null ? value.Unwrap() : null);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() {
			return Firewall != null;
		}

		public GroupInfoList GroupList {
			get {
				// Like ArticleList, each read returns a new GroupInfoList wrapper.
				return new GroupInfoList(obj.ei(), true);
			}
		}

		public HeaderList ParsedHeaders {
			get {
				// Each read returns a new HeaderList wrapper around obj.e4().
				return new HeaderList(obj.e4(), true);
			}
		}

		/// <summary>
		/// Its thread runs the event handlers when set. When it is null, or the caller is already
		/// on its thread, handlers run on whichever thread obj raises them from.
		/// </summary>
		private System.Windows.Forms.Control invoker;
		public System.Windows.Forms.Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}

		public int ArticleCount {
			get {
				return obj.ew();
			}
		}

		public string ArticleDate {
			get {
				return obj.ea();
			}
		}

		public string ArticleFrom {
			get {
				return obj.eo();
			}
			set {
				try {
					obj.s(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string ArticleHeaders {
			get {
				return obj.er();
			}
		}

		public string ArticleId {
			get {
				return obj.d9();
			}
		}

		public string ArticleReferences {
			get {
				return obj.ef();
			}
			set {
				try {
					obj.v(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string ArticleReplyTo {
			get {
				return obj.ex();
			}
			set {
				try {
					obj.q(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string ArticleSubject {
			get {
				return obj.d2();
			}
			set {
				try {
					obj.o(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string ArticleText {
			get {
				return obj.d7();
			}
			set {
				try {
					obj.w(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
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
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string CheckDate {
			get {
				return obj.ek();
			}
			set {
				try {
					obj.r(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string Command {
			get {
				// The getter always returns an empty string, so a command written through the
				// setter cannot be read back.
				return "";
			}
			set {
				try {
					obj.af(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public bool Connected {
			get {
				return obj.g7();
			}
			set {
				try {
					obj.i4(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string CurrentArticle {
			get {
				return obj.d4();
			}
			set {
				try {
					obj.t(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string CurrentGroup {
			get {
				return obj.e2();
			}
			set {
				try {
					obj.ad(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public int FirstArticle {
			get {
				return obj.es();
			}
		}

		public bool Idle {
			get {
				return obj.dz();
			}
		}

		public int LastArticle {
			get {
				return obj.d1();
			}
		}

		public Object SyncRoot {
			get {
				return obj.h3();
			}
			// Unlike the other setters, this one has no catch, so an ipw81ex from obj.j reaches
			// the caller unwrapped.
			set {
				obj.j(value);
			}
		}

		public string LastReply {
			get {
				return obj.gr();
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
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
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
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public int MaxLines {
			get {
				return obj.e0();
			}
			set {
				try {
					obj.cn(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string Newsgroups {
			get {
				return obj.ey();
			}
			set {
				try {
					obj.x(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public int NewsPort {
			get {
				return obj.ec();
			}
			set {
				try {
					obj.co(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string NewsServer {
			get {
				return obj.ez();
			}
			set {
				try {
					obj.ae(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string Organization {
			get {
				return obj.ep();
			}
			set {
				try {
					obj.p(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string OtherHeaders {
			get {
				return obj.ed();
			}
			set {
				try {
					obj.y(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string OverviewRange {
			get {
				return obj.eu();
			}
			set {
				try {
					obj.ag(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string Password {
			get {
				return obj.ej();
			}
			set {
				try {
					obj.z(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string SearchHeader {
			get {
				return obj.d3();
			}
			set {
				try {
					obj.u(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string SearchPattern {
			get {
				return obj.e1();
			}
			set {
				try {
					obj.ac(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string SearchRange {
			get {
				return obj.d5();
			}
			set {
				try {
					// This obj.aa overload takes a string; the overload taking ipw81ex is the one
					// the event dispatchers use for handler failures.
					obj.aa(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public int Timeout {
			get {
				return obj.hv();
			}
			// Starts at 60, set by the constructor through this same obj.a8 member.
			set {
				try {
					obj.a8(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		public string User {
			get {
				return obj.eh();
			}
			set {
				try {
					obj.ah(value);
				}
				catch(ipw81ex _e) {
					throw new BribeNexNntpException(_e);
				}
			}
		}

		/// <summary>Sets or retrieves a value from the component's configuration store.</summary>
		public  string Config(string configurationString) {
			// The first call on an instance whose constructor did not set rtk_pass calls ipw81bt.v
			// with the current rtk, which may be null or may have been set later through
			// RuntimeLicense. The step sits outside the try, so its exceptions are not wrapped; if
			// it throws, rtk_pass stays false and the next call tries again.
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			// "NodeID" is answered by ipw81am.p() without consulting obj; every other string goes
			// to obj.cb.
			if (configurationString == "NodeID") {
				return ipw81am.p();
			}

			// Every public method converts ipw81ex into BribeNexNntpException, so callers only see
			// the component's own exception type; other exceptions pass through unchanged.
			try {
				return obj.cb(configurationString);
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Establishes a connection to the news server.</summary>
		public void Connect() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.eb();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Closes the current connection to a news server.</summary>
		public void Disconnect() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.eq();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>
		/// Processes events from the internal message queue.
		/// </summary>
		public void DoEvents() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.hz();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Fetches the full article from the server.</summary>
		public void FetchArticle() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.ee();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Fetches the CurrentArticle's body.</summary>
		public void FetchArticleBody() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.e3();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Fetches the full header for an article from the server.</summary>
		public void FetchArticleHeaders() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.e5();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Fills the ArticleList collection with info about each article.</summary>
		public void GroupOverview() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.em();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Searches the current group for articles matching the search criteria.</summary>
		public void GroupSearch() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.d0();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Stops the current method execution as soon as possible.</summary>
		public void Interrupt() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.c4();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Retrieves the list of recognized Usenet groups from the server.</summary>
		public void ListGroups() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.d6();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Retrieves a list of Usenet groups created since the specified date and time.</summary>
		public void ListNewGroups() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.et();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Translates dates and times provided by the nntp server to the local machine time.</summary>
		public string LocalizeDate(string dateTime) {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				// The converted text comes straight from obj.ab; if obj.ab throws an ipw81ex, the
				// caller gets it as a BribeNexNntpException.
				return obj.ab(dateTime);
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Posts a new article to Newsgroups.</summary>
		public void PostArticle() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.el();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Reinitializes ParsedHeaders to blank in preparation for a new FetchArticle or FetchArticleHeaders method invocation.</summary>
		public void ResetHeaders() {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				obj.eg();
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

		/// <summary>Sets the stream used for the article data.</summary>
		public void SetArticleStream(System.IO.Stream articleStream) {
			if (!rtk_pass) { 
				ipw81bt.v(25, typeof(Nntp), rtk);
				rtk_pass = true;
			}

			try {
				// obj.dd receives whatever ipw81n.i returns for articleStream, not articleStream
				// directly.
				obj.dd(ipw81n.i(articleStream));
			}
			catch(ipw81ex _e) {
				throw new BribeNexNntpException(_e);
			}
		}

	}
}

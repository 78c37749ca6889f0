using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.CompilerServices;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// The Smtp component sends email messages through an SMTP server.
	///</summary>
	public class Smtp : Component, ipw81ac {
		/// <summary>
		/// Every property and method forwards to this inner object; it stays null if construction
		/// fails, and then later member access throws.
		/// </summary>
		internal ipw81ce obj = null;
		private string rtk = null;
		public delegate void OnConnectionStatusHandler(object sender, SmtpConnectionStatusEventArgs e);
		public delegate void OnEndTransferHandler(object sender, SmtpEndTransferEventArgs e);
		public delegate void OnErrorHandler(object sender, SmtpErrorEventArgs e);
		public delegate void OnExpandHandler(object sender, SmtpExpandEventArgs e);
		public delegate void OnPITrailHandler(object sender, SmtpPITrailEventArgs e);
		public delegate void OnStartTransferHandler(object sender, SmtpStartTransferEventArgs e);
		public delegate void OnTransferHandler(object sender, SmtpTransferEventArgs e);
		private OnConnectionStatusHandler OnConnectionStatusEvent = null;
		private OnEndTransferHandler OnEndTransferEvent = null;
		private OnErrorHandler OnErrorEvent = null;
		private OnExpandHandler OnExpandEvent = null;
		private OnPITrailHandler OnPITrailEvent = null;
		private OnStartTransferHandler OnStartTransferEvent = null;
		private OnTransferHandler OnTransferEvent = null;


		/// <summary>
		/// When set, events raised off this control's thread are marshalled onto it; when null,
		/// handlers run on the calling thread.
		/// </summary>
		private System.Windows.Forms.Control invoker = null;

		/// <summary>
		/// Always returns null here, so GetHttpContext also always yields null.
		/// </summary>
		private static object GetHttpContextBase() {
			return null;
		}

		/// <summary>
		/// Any failure while looking up the context is swallowed and reported as null.
		/// </summary>
		private static object GetHttpContext() {
			try {
				return GetHttpContextBase();
			}
			catch {
				return null;
			}
		}


		public Smtp() : this(null, null) {
		}

		public Smtp(string rtk) : this(null, rtk) {
		}

		public Smtp(System.ComponentModel.IContainer container) : this(container, null) {
		}

		/// <summary>
		/// Set once the license check has run; each public method runs the check on first use if
		/// the constructor skipped it.
		/// </summary>
		private bool rtk_pass = false;
		/// <summary>
		/// The container, when given, takes ownership, so disposing the container disposes this
		/// component and its inner object.
		/// </summary>
		public Smtp(System.ComponentModel.IContainer container, string rtk) {
			if (container != null) {
				container.Add(this);
			}
			try {
				obj = new ipw81ce(this, this);
				// Seeds the inner object with defaults: empty strings for addresses, headers,
				// subject and body, zero for the enumerations, and a 60 second timeout.
				obj.ao(0);
				obj.w("");
				obj.ak("");
				obj.ao("");
				obj.ac("");
				obj.cz(0);
				obj.aa("");
				obj.l("");
				obj.ct(0);
				obj.ap("");
				obj.ae("");
				obj.ag("");
				obj.ad("");
				obj.cu(0);
				obj.ar("");
				// Errors raised while applying these defaults are swallowed, so the constructor
				// never throws for them.
				obj.a8(60);
			}
			catch (ipw81ex) {}

			// For validation and evaluation:
			if(ipw81cx.ds())
			{
				// When this check passes, no key is stored and no license validation call is made
				// here.
				rtk_pass = true;
			}
			else if(rtk != null) {
				// Only a non-null key is stored and validated now; otherwise validation waits
				// until the first public method call.
				this.rtk = rtk;
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
		}

		private void MyDispose() {
			if (obj != null) obj.Dispose();
		}


		/// <summary>
		/// The runtime license key.
		///</summary>
		public string RuntimeLicense {
      get {
        // A key that is already stored is returned without looking one up again.
        if (!(this.rtk == null || this.rtk.Length <= 0)) return this.rtk;
        try {
          int status = 0;
          // A failed lookup leaves the key as it was, and the getter then falls back to an empty
          // string rather than null.
          this.rtk = ipw81bt.s(23, typeof(Smtp), ref status);
        } catch (Exception) {
        }
        return this.rtk == null ? "" : this.rtk;
      }
			set {
				// Null or empty values are ignored, so the key cannot be cleared this way; only
				// "-" clears it.
				if (value != null && value.Length > 0) this.rtk = value;

				if (value == "-") this.rtk = null;
			}
		}

		/// <summary>
		/// Disposes the inner object first; the finally makes sure the base disposal runs even if
		/// that step throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
			} finally {
				base.Dispose(disposing);
			}
		}

		public string About { get { return "IP*Works! V8 [Build 4415]"; } set {} }

		/// <summary>
		/// Fires when the status of the connection changes.
		///</summary>
		///<remarks>
		/// ConnectionEvent describes the event, StatusCode is a numeric code and Description is a text description of that status code.
		///</remarks>
		public event OnConnectionStatusHandler OnConnectionStatus {
			// The Synchronized attribute locks the instance, so handlers added or removed from
			// several threads do not lose updates to the delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnConnectionStatusEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnConnectionStatusEvent -= value; }
		}

		/// <summary>
		/// Fires when a transfer ends.
		///</summary>
		///<remarks>
		/// Direction indicates whether the transfer is incoming or outgoing.
		///</remarks>
		public event OnEndTransferHandler OnEndTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnEndTransferEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnEndTransferEvent -= value; }
		}

		/// <summary>
		/// Information about errors.
		///</summary>
		///<remarks>
		/// The ErrorCode parameter is an error code, described by the Description parameter.
		///</remarks>
		public event OnErrorHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnErrorEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnErrorEvent -= value; }
		}

		/// <summary>
		/// Fires for each address returned when Expand is called.
		///</summary>
		///<remarks>
		/// Address contains the email address of a recipient.
		///</remarks>
		public event OnExpandHandler OnExpand {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnExpandEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnExpandEvent -= value; }
		}

		/// <summary>
		/// Traces the protocol lines sent to and received from the server.
		///</summary>
		///<remarks>
		/// Direction indicates whether the line was sent or received. Message contains the line.
		///</remarks>
		public event OnPITrailHandler OnPITrail {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnPITrailEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnPITrailEvent -= value; }
		}

		/// <summary>
		/// Fires when a transfer starts.
		///</summary>
		///<remarks>
		/// Direction indicates whether the transfer is incoming or outgoing.
		///</remarks>
		public event OnStartTransferHandler OnStartTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnStartTransferEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnStartTransferEvent -= value; }
		}

		/// <summary>
		/// Fires while data is being transferred.
		///</summary>
		///<remarks>
		/// Direction indicates whether the transfer is incoming or outgoing. BytesTransferred and PercentDone report the progress.
		///</remarks>
		public event OnTransferHandler OnTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnTransferEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnTransferEvent -= value; }
		}

		/* Added for Marshalling support */
		public System.Windows.Forms.Control InvokeThrough {
			// Without an invoker, handlers run on whatever thread raises the event.
			get { return this.invoker; }
			set { this.invoker = value; }
		}

		/* Added for Synchronization support */
		public Object SyncRoot {
			// Reads and writes the lock object held by the inner object; the getter needs obj to
			// be non-null.
			get { return obj.h3(); } 
			set { obj.j(value); }
		} // SyncRoot

		/// <summary>
		/// Raises OnConnectionStatus. A handler exception is wrapped with code -1, reported through
		/// OnError, then handed to the inner object. The same pattern applies to every raise method
		/// below.
		/// </summary>
		void ipw81ac.cj(string connectionEvent, int statusCode, string description) {
			if (OnConnectionStatusEvent != null) {
				SmtpConnectionStatusEventArgs e = new SmtpConnectionStatusEventArgs();
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					// BeginInvoke is polled in a loop rather than blocking with Invoke. The
					// ipw81d2 call runs between 10-unit waits, and EndInvoke rethrows any handler
					// exception here so the catch below sees it.
					if (invoker != null && invoker.InvokeRequired) {
						System.IAsyncResult result;
						// Paired with ipw81s.b in the finally, so it is undone even when the
						// handler throws.
						ipw81s.c(this);
						try {
							result = invoker.BeginInvoke(OnConnectionStatusEvent, new object[] {this, e});
							while (!result.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(result);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else
						OnConnectionStatusEvent(this, e);
				}
				catch (Exception e_) {
					ipw81ex e__ = new ipw81ex(e_, -1,  "External application error: " +  e_.Message);
					// OnError is called directly here, not through the invoker, so it runs on the
					// raising thread.
					if (OnErrorEvent != null) {
						SmtpErrorEventArgs e___ = new SmtpErrorEventArgs();
						e___._ErrorCode = e__.a();
						e___._Description = e__.b();
						OnErrorEvent(this, e___);
					}
					obj.aa(e__);
				}
			}
		}

		void ipw81ac.ck(int direction) {
			if (OnEndTransferEvent != null) {
				SmtpEndTransferEventArgs e = new SmtpEndTransferEventArgs();
				e._Direction = direction;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						System.IAsyncResult result;
						ipw81s.c(this);
						try {
							result = invoker.BeginInvoke(OnEndTransferEvent, new object[] {this, e});
							while (!result.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(result);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else
						OnEndTransferEvent(this, e);
				}
				catch (Exception e_) {
					ipw81ex e__ = new ipw81ex(e_, -1,  "External application error: " +  e_.Message);
					if (OnErrorEvent != null) {
						SmtpErrorEventArgs e___ = new SmtpErrorEventArgs();
						e___._ErrorCode = e__.a();
						e___._Description = e__.b();
						OnErrorEvent(this, e___);
					}
					obj.aa(e__);
				}
			}
		}

		/// <summary>
		/// Raises OnError. A failing OnError handler is not reported through OnError again, which
		/// avoids recursion; its exception only goes to the inner object.
		/// </summary>
		void ipw81ac.ck(int errorCode, string description) {
			if (OnErrorEvent != null) {
				SmtpErrorEventArgs e = new SmtpErrorEventArgs();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						System.IAsyncResult result;
						ipw81s.c(this);
						try {
							result = invoker.BeginInvoke(OnErrorEvent, new object[] {this, e});
							while (!result.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(result);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else
						OnErrorEvent(this, e);
				}
				catch (Exception e_) {
					ipw81ex e__ = new ipw81ex(e_, -1,  "External application error: " +  e_.Message);
					obj.aa(e__);
				}
			}
		}

		void ipw81ac.cj(string address) {
			if (OnExpandEvent != null) {
				SmtpExpandEventArgs e = new SmtpExpandEventArgs();
				e._Address = address;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						System.IAsyncResult result;
						ipw81s.c(this);
						try {
							result = invoker.BeginInvoke(OnExpandEvent, new object[] {this, e});
							while (!result.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(result);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else
						OnExpandEvent(this, e);
				}
				catch (Exception e_) {
					ipw81ex e__ = new ipw81ex(e_, -1,  "External application error: " +  e_.Message);
					if (OnErrorEvent != null) {
						SmtpErrorEventArgs e___ = new SmtpErrorEventArgs();
						e___._ErrorCode = e__.a();
						e___._Description = e__.b();
						OnErrorEvent(this, e___);
					}
					obj.aa(e__);
				}
			}
		}

		void ipw81ac.cj(int direction, string message) {
			if (OnPITrailEvent != null) {
				SmtpPITrailEventArgs e = new SmtpPITrailEventArgs();
				e._Direction = direction;
				e._Message = message;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						System.IAsyncResult result;
						ipw81s.c(this);
						try {
							result = invoker.BeginInvoke(OnPITrailEvent, new object[] {this, e});
							while (!result.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(result);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else
						OnPITrailEvent(this, e);
				}
				catch (Exception e_) {
					ipw81ex e__ = new ipw81ex(e_, -1,  "External application error: " +  e_.Message);
					if (OnErrorEvent != null) {
						SmtpErrorEventArgs e___ = new SmtpErrorEventArgs();
						e___._ErrorCode = e__.a();
						e___._Description = e__.b();
						OnErrorEvent(this, e___);
					}
					obj.aa(e__);
				}
			}
		}

		void ipw81ac.cj(int direction) {
			if (OnStartTransferEvent != null) {
				SmtpStartTransferEventArgs e = new SmtpStartTransferEventArgs();
				e._Direction = direction;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						System.IAsyncResult result;
						ipw81s.c(this);
						try {
							result = invoker.BeginInvoke(OnStartTransferEvent, new object[] {this, e});
							while (!result.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(result);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else
						OnStartTransferEvent(this, e);
				}
				catch (Exception e_) {
					ipw81ex e__ = new ipw81ex(e_, -1,  "External application error: " +  e_.Message);
					if (OnErrorEvent != null) {
						SmtpErrorEventArgs e___ = new SmtpErrorEventArgs();
						e___._ErrorCode = e__.a();
						e___._Description = e__.b();
						OnErrorEvent(this, e___);
					}
					obj.aa(e__);
				}
			}
		}

		/// <summary>
		/// PercentDone and BytesTransferred come straight from the inner object without range
		/// checks.
		/// </summary>
		void ipw81ac.cj(int direction, long bytesTransferred, int percentDone) {
			if (OnTransferEvent != null) {
				SmtpTransferEventArgs e = new SmtpTransferEventArgs();
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						System.IAsyncResult result;
						ipw81s.c(this);
						try {
							result = invoker.BeginInvoke(OnTransferEvent, new object[] {this, e});
							while (!result.IsCompleted) ipw81d2.a(this, 10);
							invoker.EndInvoke(result);
						}
						finally {
							ipw81s.b(this);
						}
					}
					else
						OnTransferEvent(this, e);
				}
				catch (Exception e_) {
					ipw81ex e__ = new ipw81ex(e_, -1,  "External application error: " +  e_.Message);
					if (OnErrorEvent != null) {
						SmtpErrorEventArgs e___ = new SmtpErrorEventArgs();
						e___._ErrorCode = e__.a();
						e___._Description = e__.b();
						OnErrorEvent(this, e___);
					}
					obj.aa(e__);
				}
			}
		}

		/// <summary>
		/// The firewall used for the connection.
		///</summary>
		public Firewall Firewall {
			get {
				ipw81dz d = obj.hk();
				// Each read wraps the inner firewall in a new Firewall object, so two reads return
				// different instances.
				return d != null ? new Firewall(d) : null;
			}
			set {
				try {
					// Assigning null clears the firewall setting.
					obj.a(value != null ? value.Unwrap() : null);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() { return Firewall != null; }

		/// <summary>
		/// The collection of message headers.
		///</summary>
		public HeaderList MessageHeaders {
			get {
				// Returns a new wrapper on each read. The second argument differs from
				// MessageRecipients (true here, false there), and its meaning is set by the list
				// classes.
				return new HeaderList(obj.e3(), true);
			}
		}

		public MessageRecipientList MessageRecipients {
			get {
				return new MessageRecipientList(obj.eg(), false);
			}
		}

		/// <summary>
		/// Whether ESMTP extensions are to be used, if available.
		///</summary>
		public bool AllowExtensions {
			get {
				return obj.ea();
			}
			set {
				try {
					obj.i2(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// This is the mechanism Smtp will use for authenticating the user.
		///</summary>
		public SmtpAuthMechanisms AuthMechanism {
			get {
				return (SmtpAuthMechanisms) obj.gp();
			}
			set {
				try {
					obj.ao((int) value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}
		/// <summary>
		/// Only a value other than amUserPassword is written by the designer, so amUserPassword
		/// acts as the default.
		/// </summary>
		private bool ShouldSerializeAuthMechanism() { return AuthMechanism != SmtpAuthMechanisms.amUserPassword; }

		/// <summary>
		/// Hidden-copy (blind) mail recipients.
		///</summary>
		public string BCc {
			get {
				return obj.eo();
			}
			set {
				try {
					obj.w(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// Carbon-copy mail recipients.
		///</summary>
		public string Cc {
			get {
				return obj.et();
			}
			set {
				try {
					obj.ak(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// An SMTP command to be issued to the server.
		///</summary>
		public string Command {
			get {
				// Write-only in effect: the getter always returns an empty string, whatever was
				// last sent.
				return "";
			}
			set {
				try {
					obj.y(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// Whether the component is connected.
		///</summary>
		public bool Connected {
			get {
				return obj.g7();
			}
			set {
				try {
					// Assigning this property goes straight to the inner object, the same path as
					// the Connect and Disconnect methods use for their own calls.
					obj.i4(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// An email address to which a delivery notification should be sent.
		///</summary>
		public string DeliveryNotificationTo {
			get {
				return obj.d9();
			}
			set {
				try {
					obj.ao(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// The email address of the sender.
		///</summary>
		public string From {
			get {
				return obj.ek();
			}
			set {
				try {
					obj.ac(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// Whether the component is idle.
		///</summary>
		public bool Idle {
			get {
				return obj.dz();
			}
		}

		/// <summary>
		/// The importance the sender has placed on the message.
		///</summary>
		public SmtpImportances Importance {
			get {
				return (SmtpImportances) obj.ey();
			}
			set {
				try {
					obj.cz((int) value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}
		/// <summary>
		/// Designer serialization skips miUnspecified; the same rule holds for Priority with
		/// epUnspecified and Sensitivity with esUnspecified.
		/// </summary>
		private bool ShouldSerializeImportance() { return Importance != SmtpImportances.miUnspecified; }

		/// <summary>
		/// The most recent reply received from the server.
		///</summary>
		public string LastReply {
			get {
				return obj.gr();
			}
		}

		/// <summary>
		/// This property identifies the local computer name, as visible to the SMTP server.
		///</summary>
		public string LocalHost {
			get {
				return obj.cf();
			}
			set {
				try {
					obj.ce(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// This property contains the remote port for SMTP connections.
		///</summary>
		public int MailPort {
			get {
				return obj.e4();
			}
			set {
				try {
					obj.cy(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// This property specifies the SMTP server that will be used for the mail connection.
		///</summary>
		public string MailServer {
			get {
				return obj.em();
			}
			set {
				try {
					obj.aa(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// This property contains the date of the mail message being sent.
		///</summary>
		public string MessageDate {
			get {
				return obj.ed();
			}
			set {
				try {
					obj.ab(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// The raw message headers.
		///</summary>
		public string MessageHeadersString {
			get {
				return obj.eh();
			}
		}

		/// <summary>
		/// This property contains the message ID value for a mail message.
		///</summary>
		public string MessageId {
			get {
				return obj.er();
			}
			set {
				try {
					obj.aq(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// The text of the message body.
		///</summary>
		public string MessageText {
			get {
				return obj.dx();
			}
			set {
				try {
					obj.l(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// Additional header fields to pass to the SMTP server.
		///</summary>
		public string OtherHeaders {
			get {
				return obj.c2();
			}
			set {
				try {
					obj.am(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// A password to be used if server authentication is required.
		///</summary>
		public string Password {
			get {
				return obj.eb();
			}
			set {
				try {
					obj.ah(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// The message's delivery priority.
		///</summary>
		public SmtpPriorities Priority {
			get {
				return (SmtpPriorities) obj.ep();
			}
			set {
				try {
					obj.ct((int) value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}
		private bool ShouldSerializePriority() { return Priority != SmtpPriorities.epUnspecified; }

		/// <summary>
		/// An email address to which a read receipt should be sent.
		///</summary>
		public string ReadReceiptTo {
			get {
				return obj.ew();
			}
			set {
				try {
					obj.ap(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// The address to which replies should be directed.
		///</summary>
		public string ReplyTo {
			get {
				return obj.e5();
			}
			set {
				try {
					obj.ae(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// The return path of the message.
		///</summary>
		public string ReturnPath {
			get {
				return obj.en();
			}
			set {
				try {
					obj.ag(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// A list of email addresses to which the message will be sent.
		///</summary>
		public string SendTo {
			get {
				return obj.ej();
			}
			set {
				try {
					obj.ad(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// The sender's perception of how confidential the contents of the message are.
		///</summary>
		public SmtpSensitivities Sensitivity {
			get {
				return (SmtpSensitivities) obj.ef();
			}
			set {
				try {
					obj.cu((int) value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}
		private bool ShouldSerializeSensitivity() { return Sensitivity != SmtpSensitivities.esUnspecified; }

		/// <summary>
		/// The subject of the message being sent.
		///</summary>
		public string Subject {
			get {
				return obj.ee();
			}
			set {
				try {
					obj.ar(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// A timeout for the component.
		///</summary>
		///<remarks>
		/// The default value is 60.
		///</remarks>
		public int Timeout {
			get {
				// The constructor sets this to 60.
				return obj.hv();
			}
			set {
				try {
					obj.a8(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// A username to be used if server authentication is required.
		///</summary>
		public string User {
			get {
				return obj.ei();
			}
			set {
				try {
					obj.z(value);
				}
				catch (ipw81ex e) {
					throw new BribeNexSmtpException(e);
				}
			}
		}

		/// <summary>
		/// Sets or retrieves a configuration setting.
		///</summary>
		public string Config(string configurationString) {
			// Validates the license on first use when the constructor did not. Every public method
			// below starts with the same guard.
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			// "NodeID" is answered locally and never reaches the inner object.
			if (configurationString == "NodeID") {
				return ipw81am.p();
			}
			// Internal exceptions are rethrown as BribeNexSmtpException, so callers only see that
			// type. All methods below follow the same rule.
			try { 
				return obj.cb(configurationString);
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Connects to the SMTP server.
		///</summary>
		public void Connect() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.e0();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Disconnects from the SMTP server.
		///</summary>
		public void Disconnect() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.eq();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Processes events from the internal message queue.
		///</summary>
		public void DoEvents() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.hz();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Asks the server to expand an email address.
		///</summary>
		///<remarks>
		/// OnExpand fires for each address returned.
		///</remarks>
		public void Expand(string emailAddress) {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.ai(emailAddress);
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Interrupts the current action.
		///</summary>
		public void Interrupt() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.c4();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Sends the messages queued in the given directory.
		///</summary>
		public void ProcessQueue(string queueDir) {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.al(queueDir);
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Adds the message to the queue in the given directory.
		///</summary>
		public string Queue(string queueDir) {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				// Returns the inner object's result unchanged.
				return obj.u(queueDir);
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Resets the message headers.
		///</summary>
		public void ResetHeaders() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.eu();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Sends an e-mail message.
		///</summary>
		public void Send() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.c0();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Sends the message to the recipients' terminals and mailboxes.
		///</summary>
		public void SendToTerminalAndEmail() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.ec();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Sends the message to the recipients' terminals only.
		///</summary>
		public void SendToTerminalOnly() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.e1();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Sends the message to the recipients' terminals or, if not possible, their mailboxes.
		///</summary>
		public void SendToTerminalOrEmail() {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.ex();
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// This method is used to specify the stream from which the message body will be sent.
		///</summary>
		public void SetMessageStream(System.IO.Stream messageStream) {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				// The stream is wrapped before it is handed over; this call does not close it.
				obj.de(ipw81n.i(messageStream));
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

		/// <summary>
		/// Verifies an email address on the current server.
		///</summary>
		public void Verify(string emailAddress) {
			if (!rtk_pass) {
				ipw81bt.v(23, typeof(Smtp), rtk);
				rtk_pass = true;
			}
			try {
				obj.af(emailAddress);
			} 
			catch (ipw81ex e) {
				throw new BribeNexSmtpException(e);
				
			}
		}

	}
}

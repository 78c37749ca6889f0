using System;
using nsoftware.core;
using nsoftware.BribeNex;

namespace nsoftware.BribeNex {

    /*
     * BribeNexSyslog Exception
    **/
    public class BribeNexSyslogException : BribeNexException {
      public BribeNexSyslogException() : base() { }
      public BribeNexSyslogException(String msg) : base(msg) { }
      public BribeNexSyslogException(String msg, Exception e) : base(msg, e) { }
      internal BribeNexSyslogException(ipw81ex e) : base(e) { }
    }
}
// namespace nsoftware.BribeNex


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnError.
	**/

	public class SyslogErrorEventArgs : EventArgs {

		/**
		  * A code indicating the error that occurred.
		**/
		public int ErrorCode {
			get {
				return _ErrorCode;
			}
		}
		internal int _ErrorCode = 0;

		/**
		  * A description of the error that occurred.
		**/
		public string Description {
			get {
				return _Description;
			}
		}
		internal string _Description = null;

		/**
		  * Creates a new SyslogErrorEventArgs.
		**/
		public SyslogErrorEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  * The event arguments for OnPacketIn.
	**/

	public class SyslogPacketInEventArgs : EventArgs {

		/**
		  * This is the same as the value of the facility bits, which need to be masked off of the pri part of the syslog message header.
		**/
		public int FacilityCode {
			get {
				return _FacilityCode;
			}
		}
		internal int _FacilityCode = 0;

		/**
		  * This will return one of the facility strings corresponding to the value of FacilityCode, and is defined by the MSG header: KEWN, USER, MAIL, DAEMON, AUTH, SYSLOG, LPR, NEWS, UUCP, CRON, AUTHPRIV, FTP, NTP, AUDIT, CONSOL, SCHEDULE, LOCAL0, LOCAL1, LOCAL2, LOCAL3, LOCAL4, LOCAL5, LOCAL6, LOCAL7.
		**/
		public string Facility {
			get {
				return _Facility;
			}
		}
		internal string _Facility = null;

		/**
		  * This is the same as the value of the severity bits, which need to be masked off of the pri part of the syslog message header.
		**/
		public int SeverityCode {
			get {
				return _SeverityCode;
			}
		}
		internal int _SeverityCode = 0;

		/**
		  * This will return one of the severity strings corresponding to the value of SeverityCode, and is defined by the following strings: EMERG, ALERT, CRIT, ERROR, WARN, NOTICE, INFO, DEBUG.
		**/
		public string Severity {
			get {
				return _Severity;
			}
		}
		internal string _Severity = null;

		/**
		  * This is the timestamp that is sent by the sender.
		**/
		public string Timestamp {
			get {
				return _Timestamp;
			}
		}
		internal string _Timestamp = null;

		/**
		  * This is the hostname of the NIC that the syslog message was sent over.
		**/
		public string Hostname {
			get {
				return _Hostname;
			}
		}
		internal string _Hostname = null;

		/**
		  * This is the 'user defined' portion of the Syslog message -- it's up to the application that is sending syslog messages to define the syntax and data content in this part of the message.
		**/
		public string Message {
			get {
				return _Message;
			}
		}
		internal string _Message = null;

		/**
		  * This will be true if the syslog packet conforms to the newer format as defined by http://www.faqs.org/rfcs/rfc3164.html
		**/
		public bool Conforms {
			get {
				return _Conforms;
			}
		}
		/// <summary>
		/// False means the packet did not fully match the expected header layout. The parsed fields
		/// may then be defaults or only partly filled.
		/// </summary>
		internal bool _Conforms = false;

		/**
		  * This is the raw syslog packet as read from the network.
		**/
		public byte[] PacketB {
			get {
				return _PacketB;
			}
		}
		internal byte[] _PacketB = null;

		/// <summary>
		/// Decoded from PacketB on every read through ipw81q.a, so repeated reads build new strings
		/// and the raw bytes stay the source of truth.
		/// </summary>
		public string Packet { 
			get { return j2cs.ipw81q.a(PacketB); }
		}

		/**
		  * The IP address of the system sending the syslog message.
		**/
		public string SourceAddress {
			get {
				return _SourceAddress;
			}
		}
		internal string _SourceAddress = null;

		/**
		  * The port that the syslog message was sent over.
		**/
		public int SourcePort {
			get {
				return _SourcePort;
			}
		}
		/// <summary>
		/// Filled from the sender's UDP endpoint, not from the message text, so it can differ from
		/// Hostname.
		/// </summary>
		internal int _SourcePort = 0;

		/**
		  * Creates a new SyslogPacketInEventArgs.
		**/
		public SyslogPacketInEventArgs() : base() {
		}
	}





}


namespace nsoftware.BribeNex {

	/**
	  *
	  * <p>The syslog component provides a simple system to send and receive syslog messages.</p>
	  * <p>Syslog is a common facility used to log errors in a standard way.  To use Syslog, it is recommended to create a Config File as described in the Syslog RFC, although this component will send raw syslog messages from SendPacket() regardless of the output facility of the configuration file.</p>
	**/

	public class Syslog : System.ComponentModel.Component, ipw81de {

		// Initialization
		internal ipw81o obj;
		bool rtk_pass = false;

		private string rtk;

		private static Object GetHttpContextBase() {
			return null;
		}
		private static Object GetHttpContext() {
			try {
				return GetHttpContextBase();
			} catch {
				return null;
			}
		}

		/**
		  * Creates a new Syslog component.
		**/
		public Syslog() : this((System.ComponentModel.IContainer)null,(string) null){}

		/**
		  * Creates a new Syslog component.
		**/
		public Syslog(string rtk) : this((System.ComponentModel.IContainer)null, rtk) { }

		/**
		  * Creates a new Syslog component.
			* @param container The IContainer where the component will be hosted.
		**/
		public Syslog(System.ComponentModel.IContainer container) : this(container,(string) null){}

		///<include file='Syslog.jdoc' path='members/constructor[@name="rtk(String)"]' />
		public Syslog(System.ComponentModel.IContainer container, string rtk) {
			// Hosting in a designer container lets the container dispose this component along with
			// the others it holds.
			if (container != null) {
			container.Add(this);
			}
			try {
				obj = new ipw81o(this, this);
				obj.cy(514);
				obj.n("255.255.255.255");
				obj.cx(514);
			} catch (ipw81ex) {}
			// rtk_pass records whether the license step has run. When ipw81cx.ds() is false no
			// license check is needed, so it is marked passed at once; otherwise it is passed only
			// when a runtime license string was supplied.
			if (!ipw81cx.ds()) {
				rtk_pass = true;
			}
			else if (rtk != null) {
				this.rtk = rtk;
				ipw81bt.v(62, typeof(Syslog), rtk);
				rtk_pass = true;
			}
		}

		private void MyDispose() {
			if (obj != null) obj.Dispose();
		}

		/**
		  * Unlocks the control.
		**/
		public string RuntimeLicense {
			get{
				// A cached non-empty license is returned without calling ipw81bt.s again.
				if (!(rtk == null || rtk.Length <= 0)) return rtk;
				try {
					int status = 0;
					rtk = ipw81bt.s(62, typeof(Syslog), ref status);
				} catch (Exception) {}
				// The getter never returns null; a failed or empty lookup yields an empty string.
				return rtk == null ? "" : rtk;
			}
			set {
				// Null or empty values are ignored, so the stored license can only be replaced,
				// not cleared, except by the "-" value below.
				if (value != null && value.Length > 0) rtk = value;
				// "-" is the only value that clears the stored license back to null.
				if (value == "-") rtk = null;
			}
		}

		/// <summary>Inherited from System.ComponentModel.Component.</summary>
		protected override void Dispose(bool disposing) {
			// The finally block makes sure the base Component is disposed even if disposing the
			// inner object throws.
			try {
				MyDispose();
			} finally {
				base.Dispose(disposing);
			}
		}

		public string About {
			get {
				return "IP*Works! V8 [Build 4415]";
			}
			// The setter discards the value, so About always reports the fixed build string.
			set {}
		}

		//class events

		public delegate void OnErrorHandler(object sender, SyslogErrorEventArgs e);

		/**
		  * Reports syslog errors that do not cause the component to throw a Exception. Errors that affect the component's behavior will be thrown as exceptions instead of being reported in the OnError event.
		**/
		public event OnErrorHandler OnError;

		public delegate void OnPacketInHandler(object sender, SyslogPacketInEventArgs e);

		/**
		  * Fired whenever a syslog message is received.
		**/
		public event OnPacketInHandler OnPacketIn;


		//end class events



		private System.Windows.Forms.Control invoker;
		/// <summary>
		/// When set, events raised on another thread are marshalled to this control's UI thread;
		/// when null, handlers run on the thread that raised them.
		/// </summary>
		public System.Windows.Forms.Control InvokeThrough {
			get {
				return invoker;
			}
			set {
				invoker = value;
			}
		}

		public object SyncRoot {
			get {
				// Reads and writes go straight to obj, so this throws if construction left obj
				// null.
				return obj.h3();
			}
			set {
				obj.j(value);
			}
		}


    /*
     * Firing event: OnError
    **/
    void __n83c4fe79cb8bbd68fa62c77f(int errorCode, String description) {
		if (OnError != null) {

			SyslogErrorEventArgs e = new SyslogErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				// BeginInvoke is used with a poll loop instead of Invoke, so the raising thread
				// keeps calling ipw81d2.a in 10 ms steps until the UI thread finishes the handler.
				// The ipw81s c/b pair brackets the wait and is always balanced by the finally
				// block.
				if (invoker != null && invoker.InvokeRequired) {
					j2cs.ipw81s.c(this);
					try {
						IAsyncResult ev = invoker.BeginInvoke(OnError, new Object[] {this, e});
						while (!ev.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(ev);
					} finally {
						j2cs.ipw81s.b(this);
					}
				} else {
				OnError(this, e);
				}
			}catch(Exception __ex){
				ipw81ex __ipwex = new ipw81ex(__ex, -1, "External application error: " + __ex.Message);
				obj.aa(__ipwex);
			}

		}
    }

    /*
     * Firing event: OnPacketIn
    **/
    void ipw81de.av(int facilityCode, string facility, int severityCode, string severity, string timestamp, string hostname, string message, bool conforms, byte[] packet, string sourceAddress, int sourcePort) {
		if (OnPacketIn != null) {

			// Every field is copied into a fresh args object per packet, so handlers can keep the
			// args without later packets overwriting them.
			SyslogPacketInEventArgs e = new SyslogPacketInEventArgs();
			e._FacilityCode = facilityCode;
			e._Facility = facility;
			e._SeverityCode = severityCode;
			e._Severity = severity;
			e._Timestamp = timestamp;
			e._Hostname = hostname;
			e._Message = message;
			e._Conforms = conforms;
			e._PacketB = packet;
			e._SourceAddress = sourceAddress;
			e._SourcePort = sourcePort;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					j2cs.ipw81s.c(this);
					try {
						IAsyncResult ev = invoker.BeginInvoke(OnPacketIn, new Object[] {this, e});
						while (!ev.IsCompleted) { ipw81d2.a(this, 10); }
						invoker.EndInvoke(ev);
					} finally {
						j2cs.ipw81s.b(this);
					}
				} else {
				OnPacketIn(this, e);
				}
			}catch(Exception __ex){
				ipw81ex __ipwex = new ipw81ex(__ex, -1, "External application error: " + __ex.Message);
				if (OnError != null) {
					SyslogErrorEventArgs errorArgs = new SyslogErrorEventArgs();
					errorArgs._ErrorCode = __ipwex.a();
					errorArgs._Description = __ipwex.b();
					__n83c4fe79cb8bbd68fa62c77f(errorArgs._ErrorCode, errorArgs._Description);
				}
				obj.aa(__ipwex);
			}

		}
    }

		/**
		  * If True, the component is actively waiting for syslog messages.
		**/
		public bool Active {
			get {
				return obj.ek();
			}
			// Errors from the inner object are rethrown as BribeNexSyslogException so callers only
			// need to catch the component's own exception type. The same pattern is used by the
			// other setters.
			set {
				try {
					obj.i5(value);
				} catch(ipw81ex ex) {
				throw new BribeNexSyslogException(ex);
				}
			}
		}

		/**
		  * This is used to specify the IP of the NIC to receive syslog messages on if the listen property is set to true.
		**/
		public string LocalHost {
			get {
				return obj.d8();
			}
			set {
				try {
					obj.p(value);
				} catch(ipw81ex ex) {
				throw new BribeNexSyslogException(ex);
				}
			}
		}

		/**
		  * This configures the port to listen for Syslog messages on.  The Syslog RFC requires that this be '514' -- don't change it unless you know what you're doing.
		**/
		public int LocalPort {
			get {
				return obj.em();
			}
			set {
				try {
					obj.cy(value);
				} catch(ipw81ex ex) {
				throw new BribeNexSyslogException(ex);
				}
			}
		}

		/**
		  * This is used to specify the IP address of the host to send syslog messages to, and is only used from SendPacket.
		**/
		public string RemoteHost {
			get {
				return obj.eh();
			}
			set {
				try {
					obj.n(value);
				} catch(ipw81ex ex) {
				throw new BribeNexSyslogException(ex);
				}
			}
		}

		/**
		  * This is used to specify the UDP port to send the message to on the syslog listener, and is only used from SendPacket.  Syslog requires that this number be set to '514' -- don't change unless you are sending syslog messages to something other than syslogd.
		**/
		public int RemotePort {
			get {
				return obj.d9();
			}
			set {
				try {
					obj.cx(value);
				} catch(ipw81ex ex) {
				throw new BribeNexSyslogException(ex);
				}
			}
		}

		/**
		  * Sets or retrieves a configuration setting.
		**/

		public string Config(string configurationString) {
			// The first call to Config, DoEvents or SendPacket runs the license step if the
			// constructor did not. It runs once per instance, even when rtk is null.
			if (!rtk_pass) {
				ipw81bt.v(62, typeof(Syslog), rtk);
				rtk_pass = true;
			}
			// "NodeID" is answered from ipw81am, not from the inner object, and never throws the
			// wrapped exception.
			if (configurationString == "NodeID") {
			return ipw81am.p();
			}
			try {
				return obj.cb(configurationString);
			} catch(ipw81ex ex) {
				throw new BribeNexSyslogException(ex);
			}
		}

		/**
		  * This method processes events from the internal message queue.
		**/
		public void DoEvents() {
			if (!rtk_pass) {
				ipw81bt.v(62, typeof(Syslog), rtk);
				rtk_pass = true;
			}
			try {
				obj.hz();
			}catch(ipw81ex ex){
				throw new BribeNexSyslogException(ex);
			}
		}

		/**
		  * Sends a single syslog packet to the remote host.
		**/
		public void SendPacket(int facility, int severity, string message) {
			if (!rtk_pass) {
				ipw81bt.v(62, typeof(Syslog), rtk);
				rtk_pass = true;
			}
			try {
				// facility and severity go to obj.km unchanged; no range checks happen here.
				obj.km(facility, severity, message);
			}catch(ipw81ex ex){
				throw new BribeNexSyslogException(ex);
			}
		}

	}
}

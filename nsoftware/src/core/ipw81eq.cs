/*
 * Runs a TCP client connection, either direct or through an HTTP CONNECT,
 * NTLM/Negotiate-authenticated CONNECT, SOCKS4, SOCKS4a or SOCKS5 proxy, and reports connection,
 * status, data and disconnect events to an owner. Setters and the string-keyed handler c6 store
 * settings and pass socket options on to vk, and i4 and jw open or close the link, optionally
 * waiting for the state to change. The callbacks dn, js and dq start the proxy handshake (or fail
 * the connect), take incoming bytes and handle closing. Until the tunnel is up, js sends bytes to
 * the handshake chosen by u.g(); completeConnect then restores the line settings and sets state to
 * 2. Most entry points run between paired ipw81s.c/ipw81s.b calls on base.w, and event methods
 * called off the base.h thread are queued on eventDispatcher and then waited on.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.core {
	 internal class ipw81eq: ipw81c3 {
		private static String httpVersion = "HTTP/1.0";
		/// <summary>
		/// Indexed directly by the SOCKS5 reply code, so reply 5 gives "Connection refused."; codes
		/// 9 and above go out of range and become "Unassigned" through the catch in onSocks5Data.
		/// </summary>
		private static String[] socks5Errors = {ipw81cx.d, "General SOCKS server failure.", "Connection not allowed by ruleset.", "Network unreachable.", "Host unreachable.", "Connection refused.", "TTL expired.", "Command not supported.", "Address type not supported."};
		/// <summary>
		/// Indexed by the SOCKS4 reply code minus 90, so 91 maps to index 1; any code outside
		/// 90..93 throws and is reported as "&lt;not known&gt;".
		/// </summary>
		private static String[] socks4Errors = {ipw81cx.d, "Request rejected or failed.", "Request rejected because SOCKS server cannot connect to identd on the client.", "Request rejected because the client program and identd report different user-ids."};
		/// <summary>
		/// 0 idle, 1 connecting, 2 connected (set by dp(null)), 3 disconnecting (set by jw).
		/// Endpoint and firewall setters accept only 0 or 3.
		/// </summary>
		private int state = 0;
		/// <summary>
		/// Position within the multi-step proxy handshake. Its meaning depends on the proxy type,
		/// and jw resets it to 0 on every connect.
		/// </summary>
		private int firewallStep = 0;
		private bool singleLineMode;
		/// <summary>
		/// 1 when jw was asked to wait and pumps hw() until state changes, 2 otherwise. When a
		/// handshake fails, only mode 1 puts state back to 0.
		/// </summary>
		private int connectMode = 0;
		/// <summary>
		/// Kept even while not connected. It reaches vk only in state 2 or when completeConnect
		/// runs.
		/// </summary>
		private bool acceptData = true;
		private byte[] eol = ipw81cx.b;
		private int maxLineLength = 2048;
		private int remotePort = 0;
		private string remoteHost = ipw81cx.d;
		/// <summary>
		/// Together with n, holds the local port and host reported by cd and cf while connected. ce
		/// writes n, and a SOCKS5 BIND fills both from the proxy's first reply.
		/// </summary>
		protected internal int m = 0;
		protected internal string n = "";
		/// <summary>
		/// Null when the SOCKS5 reply address is not needed (plain CONNECT). During a BIND it holds
		/// the partly built address between onSocks5Reply and onSocks5Address.
		/// </summary>
		private string socksBoundAddress = "";
		protected internal ipw81dx vk = null;
		protected internal string vl = ipw81cx.d;
		private ipw81cj authProvider = null;
		protected internal bool s = false;
		private string kerberosSpn = ipw81cx.d;
		/// <summary>
		/// Firewall settings, read and written by the Firewall* entries of c6. a(null) can set it
		/// to null, so every reader checks for null. u.g() picks the handshake: 0 none, 1 HTTP
		/// CONNECT, 4 or 5 authenticated CONNECT, 2 SOCKS4, 6 SOCKS4a, 3 SOCKS5.
		/// </summary>
		protected internal ipw81dz u = new ipw81dz();
		private byte[] firewallData = ipw81cx.b;
		/// <summary>
		/// Gathers the pieces of one incoming line, both for ho and for the authenticated-CONNECT
		/// parser. Cleared on every connect.
		/// </summary>
		private ipw81bh lineBuffer = new ipw81bh();
		/// <summary>
		/// For type 1 it collects the proxy status line. For types 4 and 5 it holds the challenge
		/// taken from Proxy-Authenticate.
		/// </summary>
		private ipw81bh proxyResponse = new ipw81bh();
		/// <summary>
		/// Together with bytesSkipped, tracks how much of a 401/407 response body has been skipped
		/// before the second CONNECT is sent.
		/// </summary>
		private int contentLength = 0;
		private int bytesSkipped = 0;
		/// <summary>
		/// Null while a type-1 status line is still arriving. dn nulls it before sending the
		/// request, and SOCKS5 error messages print it.
		/// </summary>
		private byte[] proxyStatusLine = ipw81cx.b;
		private bool firewallListener = false;
		private ipw81bk eventDispatcher = null;
		private bool fireStatusFromMainThread = false;
		private core.j2cs.ipw81n downloadStream = null;
		protected internal bool ag = true;
		private bool autoPauseInLineMode = true;
		private bool sendingFile = false;
		private int fileBytesSent = 0;
		/// <summary>
		/// Line result for ho. It is null while a line is awaited. While it is non-null, js writes
		/// incoming data to downloadStream instead.
		/// </summary>
		protected internal String ak = ipw81cx.d;
		/// <summary>
		/// Set by cw only when the owner implements ipw81eg. Every event method does nothing while
		/// it is null.
		/// </summary>
		private ipw81eg eventSink = null;
		private static byte[] asterisk = ipw81gf.at("*");

		protected internal bool am = false;

		public ipw81eq(Object owner, Object config): this(owner, (Socket)null, config) {
		}

		/// <summary>
		/// When a socket is given, remoteHost and remotePort are filled from it through ipw81d2.j
		/// and ipw81d2.i, so the getters report the peer without a connect call.
		/// </summary>
		public ipw81eq(Object owner, Socket socket, Object config): base(config) {
			cw(owner);
			eventDispatcher = new ipw81bk(this);
			vk = new ipw81a3(this, socket, config);

			if (socket != null) {
				remoteHost = ipw81d2.j(socket);
				remotePort = ipw81d2.i(socket);
			}
		}

		/// <summary>
		/// An object that does not implement ipw81eg leaves the previous sink in place.
		/// </summary>
		public virtual void cw(Object listener) {
			if (listener is ipw81eg) {
				eventSink = (ipw81eg)listener;
			}
		}

		/// <summary>
		/// Closes the link on dispose, swallowing any error so that base.bd always runs. This is
		/// skipped once base.v is set.
		/// </summary>
		public override void bd(bool disposing) {
			if (disposing && !base.v) {
				try {
					jw(false, false);
				} catch (System.Exception) {}
			}

			base.bd(disposing);
		}

		public void jh(bool value) {
			autoPauseInLineMode = value;
		}

		/// <summary>
		/// One handler for both get and set. When setting.c() is true, the current value is
		/// returned as text; otherwise the value is applied and ipw81cx.d is returned. Unknown
		/// names fall through to base.c6. Setters that check state, such as LocalHost or
		/// FirewallListener, throw while a connection is in progress.
		/// </summary>
		protected internal override String c6(ipw81bi setting) {
			if (setting.a("Domain")) {
				if (setting.c()) return vl;
				vl = setting.g();
			} else if (setting.a("LocalHost")) {
				if (setting.c()) return this.cf();
				ce(setting.d());
			} else if (setting.a("LocalPort")) {
				if (setting.c()) return ipw81cx.d + this.cd();
				cc(setting.h());
			} else if (setting.a("FirewallData")) {
				if (setting.c()) return ipw81gf.ca(gy());
				io(ipw81gf.at(setting.g()));
			} else if (setting.a("FirewallListener")) {
				if (setting.c()) return ipw81cx.d + hn();
				jd(setting.i());
			} else if (setting.a("SingleLineMode")) {
				if (setting.c()) return "" + g3();
				jg(setting.i());
			} else if (setting.a("TcpNoDelay")) {
				if (setting.c()) return ipw81cx.d + g5();
				ja(setting.i());
			} else if (setting.a("InBufferSize")) {
				if (setting.c()) return ipw81cx.d + g2();
				p(setting.h());
			} else if (setting.a("OutBufferSize")) {
				if (setting.c()) return ipw81cx.d + hj();
				q(setting.h());
			} else if (setting.a("MaxLineLength")) {
				if (setting.c()) return ipw81cx.d + hc();
				c8(setting.h());
			} else if (setting.a("UseHTTPPolicyFileMethod")) {
				if (setting.c()) return ipw81cx.d + hb();
				ji(setting.i());
			} else if (setting.a("hf13FireConnectionStatusFromMainThread")) {
				if (setting.c()) return ipw81cx.d + fireStatusFromMainThread;
				fireStatusFromMainThread = setting.i();
			} else if (setting.a("HF12FireFromMasterThread")) {
				if (setting.c()) return ipw81cx.d + h0();
				jj(setting.i());
			} else if (setting.a("UseIPv6")) {
				if (setting.c()) return ipw81cx.d + gx();
				jb(setting.i());
			} else if (setting.a("IgnoreResetErrors")) {
				if (setting.c()) return ipw81cx.d + vk.dz();
				vk.i9(setting.i());
			} else if (setting.a("MustUseThreadPool")) {
				if (setting.c()) return ipw81cx.d + vk.ax;
				vk.ax = setting.i();
			} else if (setting.a("FirewallAutoDetect")) {
				// Recreated here because a(null) may have cleared u. Each Firewall* entry repeats
				// this guard.
				if (u == null) u = new ipw81dz();
				if (setting.c()) return ipw81cx.d + u.c();
				u.df(setting.i());
			} else if (setting.a("FirewallType")) {
				if (u == null) u = new ipw81dz();
				if (setting.c()) return ipw81cx.d + u.g();
				u.br(setting.h());
			} else if (setting.a("FirewallHost")) {
				if (u == null) u = new ipw81dz();
				if (setting.c()) return u.b();
				u.ar(setting.d());
			} else if (setting.a("FirewallPort")) {
				if (u == null) u = new ipw81dz();
				if (setting.c()) return ipw81cx.d + u.d();
				u.bs(setting.h());
			} else if (setting.a("FirewallUser")) {
				if (u == null) u = new ipw81dz();
				if (setting.c()) return u.i();
				u.ap(setting.d());
			} else if (setting.a("FirewallPassword")) {
				if (u == null) u = new ipw81dz();
				if (setting.c()) return u.h();
				u.aq(setting.d());
			} else if (setting.a("FirewallAuthorization")) {
				if (u == null) u = new ipw81dz();
				if (setting.c()) return u.f();
				u.@as(setting.d());
			} else if (setting.a("CloseStreamAfterTransfer")) {
				if (setting.c()) return ipw81cx.d + ag;
				ag = setting.i();
			} else if (setting.a("UseSystemSSPI")) {
				if (setting.c()) return ipw81cx.d + s;
				s = setting.i();
			} else if (setting.a("KerberosSPN")) {
				if (setting.c()) return kerberosSpn;
				kerberosSpn = setting.d();
			} else if (setting.a("TCPKeepAlive")) {
				if (setting.c()) return ipw81cx.d + fz();
				i6(setting.i());
			} else if (setting.a("KeepAliveTime")) {
				if (setting.c()) return ipw81cx.d + hi();
				// setting.h() is an int, so this binds to the c6(int) overload below (keep-alive
				// time), not back to this handler.
				c6(setting.h());
			} else if (setting.a("KeepAliveInterval")) {
				if (setting.c()) return ipw81cx.d + g6();
				c7(setting.h());
			} else if (setting.a("LingerTime")) {
				if (setting.c()) return ipw81cx.d + gz();
				db(setting.h());
			} else if (setting.a("Linger")) {
				if (setting.c()) return ipw81cx.d + hl();
				je(setting.i());
			} else {
				return base.c6(setting);
			}

			return ipw81cx.d;
		}

		public void jb(bool value) {
			vk.i0(value);
		}

		public bool gx() {
			return vk.dv();
		}

		internal void f0() {
			base.f0();

			// The dispatcher is only pumped here when no base.h thread is recorded.
			if (base.h == null) {
				eventDispatcher.b();
			}
		}

		internal override void a7(int timeout) {
			try {
				base.a7(timeout);
			} finally {
				// The finally runs even if base.a7 throws. On the base.h thread it runs vk.d3()
				// inside the pair and then pumps eventDispatcher and h6(), so events queued by
				// other threads are delivered after each wait.
				if (ipw81d2.o() == base.h) {
					core.j2cs.ipw81s.c(base.w);

					try {
						vk.d3();
					} finally {
						core.j2cs.ipw81s.b(base.w);
					}

					eventDispatcher.b();

					h6();
				}
			}
		}

		public bool he() {
			return ag;
		}

		public void jf(bool value) {
			ag = value;
		}

		public bool g3() {
			return singleLineMode;
		}

		public void jg(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				singleLineMode = value;

				// Turning line mode on while autoPauseInLineMode is set also pauses receiving
				// through i5(false).
				if (value && autoPauseInLineMode) {
					i5(false);
				}

				// Applied at once only when connected. Otherwise applyLineSettings applies it at
				// completeConnect.
				if (state == 2) {
					vk.iz(value);
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public void jd(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				// Only while idle or disconnecting. sendSocks5Command reads it to choose BIND over
				// CONNECT.
				if (state == 0 || state == 3) {
					firewallListener = value;
				} else {
					throw new ipw81ex(211, "Action impossible in control's present state.");
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public bool hn() {
			return firewallListener;
		}

		public String ha() {
			return kerberosSpn;
		}

		public virtual void cc(Socket socket) {
			core.j2cs.ipw81s.c(base.w);

			try {
				// Stricter than the endpoint setters: state 3 is refused here as well.
				if (state != 0) {
					throw new ipw81ex(211, "Action impossible in control's present state.");
				}

				vk.cc(socket);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}


		/// <summary>
		/// b6 and c9 throw while a connection is in progress, so no connect is tried in that case.
		/// </summary>
		public void ch(String host, int port) {
			b6(host);
			c9(port);
			i4(true);
		}

		public void eq() {
			i4(false);
		}

		public String g8() {
			core.j2cs.ipw81s.c(base.w);

			try {
				// Public line read. It needs state 2, and around ho it uses the same ev/f0 bracket
				// that i4 uses.
				if (state != 2) {
					throw new ipw81ex(1117, "Action impossible while not connected.");
				}

				ev();
				try {
					return ho();
				} finally {
					if (base.j) {
						f0();
					}
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		internal String ho() {
			if (state != 2) {
				throw new ipw81ex(1117, "Action impossible while not connected.");
			}

			// ak is cleared so that js captures the next complete line. lineBuffer is seeded from
			// base.s.a(), and receiving is enabled. Each hw() can deliver data, and js sets ak and
			// pauses receiving at an end of line. If the connection drops first, base.t is thrown,
			// or error 32000 when base.t is null.
			ak = null;
			lineBuffer.c();

			lineBuffer.af(base.s.a());

			i5(true);
			while (ak == null) {
				if (!g7()) {
					throw (base.t == null) ? new ipw81ex(32000, "Connection closed.") : base.t;
				}

				hw();
			}

			return ak;
		} // ReadLineInternal

		public void ii(byte[] data) {
			im(data);
		}

		public void b8(String line) {
			// ipw81cx.g is appended before the text is encoded with base.s.ap.
			im(base.s.ap(line + ipw81cx.g));
		}

		public virtual ipw81dz hk() {
			return u;
		}

		public virtual void a(ipw81dz firewall) {
			core.j2cs.ipw81s.c(base.w);

			try {
				// Stores firewall.Clone(), or the given object itself if Clone throws, and calls
				// dg(false) on it. A null argument clears u, after which jw and dn treat the
				// connection as direct.
				if (state == 0 || state == 3) {
					if (firewall != null) {
						try {
							u = (ipw81dz)firewall.Clone();
						} catch (System.Exception) {
							u = firewall;
						}

						u.dg(false);
					} else {
						u = null;
					}
				} else {
					throw new ipw81ex(211, "Action impossible in control's present state.");
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public byte[] gy() {
			return firewallData;
		}

		public void ix(byte[] data, int offset, int length) {
			core.j2cs.ipw81s.c(base.w);

			try {
				if (state == 0 || state == 3) {
					if (data == null) {
						firewallData = ipw81cx.b;
					} else {
						// Copies length bytes starting at offset into a new array. Null gives
						// ipw81cx.b. The bytes are sent after the CONNECT headers for types 1, 4
						// and 5.
						firewallData = new byte[length];
						core.j2cs.ipw81l.a(data, offset, firewallData, 0, length);
					}
				} else {
					throw new ipw81ex(211, "Action impossible in control's present state.");
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public void io(byte[] data) {
			ix(data, 0, (data == null) ? 0 : (data.Length));
		}

		public virtual void ce(String host) {
			core.j2cs.ipw81s.c(base.w);

			try {
				if (state != 0 && state != 3) {
					String message = "Cannot change the LocalHost at this time. A connection is in progress.";
					throw new ipw81ex(107, message);
				}

				// The raw host goes to n, which cf returns while connected. vk receives
				// ipw81gf.ax(host).
				n = host;
				vk.l(ipw81gf.ax(host));
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public virtual String cf() {
			core.j2cs.ipw81s.c(base.w);

			try {
				// After a SOCKS5 BIND, n holds the proxy's bound address, so that address is
				// reported instead of vk.eb().
				return ((state == 2) && (n.Length > 0)) ? n : vk.eb();
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public virtual void cc(int port) {
			core.j2cs.ipw81s.c(base.w);

			try {
				if (state != 0 && state != 3) {
					String message = "Cannot change the LocalPort at this time. A connection is in progress.";
					throw new ipw81ex(106, message);
				}

				vk.cr(port);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public virtual int cd() {
			core.j2cs.ipw81s.c(base.w);

			try {
				return ((state == 2) && (m != 0)) ? m : vk.ei();
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public void b6(String host) {
			core.j2cs.ipw81s.c(base.w);

			try {
				if (state != 0 && state != 3) {
					String message = "Cannot change the RemoteHost at this time. A connection is in progress.";
					throw new ipw81ex(101, message);
				}

				remoteHost = ipw81gf.ax(host);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public String hf() {
			return remoteHost;
		}

		public void c9(int port) {
			core.j2cs.ipw81s.c(base.w);

			try {
				if (state != 0 && state != 3) {
					String message = "Cannot change the RemotePort at this time. A connection is in progress.";
					throw new ipw81ex(100, message);
				}

				remotePort = port;
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public int hh() {
			return remotePort;
		}

		internal void ev() {
			base.ev();
		}

		public void i4(bool connect) {
			core.j2cs.ipw81s.c(base.w);

			try {
				// When base.d is positive and base.e is zero, ev() runs first, and afterwards
				// base.e is zeroed and f0() runs if base.j is set. jw waits only when base.d is
				// nonzero.
				bool resetTimer = (base.d > 0) && (base.e == 0);

				if (connect) {
					if (state == 1) {
						throw new ipw81ex(1105, "Already connecting. If you want to reconnect, close the current connection first.");
					}

					if (state == 2) {
						throw new ipw81ex(104, "Already connected. If you want to reconnect, close the current connection first.");
					}

					if (resetTimer) {
						ev();
					}
				}

				try {
					jw(connect, base.d != 0);
				} finally {
					if (resetTimer) {
						base.e = 0;

						if (base.j) {
							f0();
						}
					}
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		internal void jw(bool connect, bool wait) {
			if (connect) {
				// Auto-detect runs only when not already connected and u exists with u.c()
				// (FirewallAutoDetect) on. vk then dials the proxy when a type is set, and
				// otherwise the remote host.
				if (!g7() && u != null && u.c()) {
					detectProxy();
				}

				if ((u != null) && (u.g() != 0)) {
					vk.k(u.b());
					vk.ct(u.d());
				} else {
					vk.k(remoteHost);
					vk.ct(remotePort);
				}

				// state 1 and firewallStep 0 start the handshake that dn and js drive. aa(null)
				// runs before vk.i6(true) re-enables receiving.
				state = 1;
				firewallStep = 0;
				lineBuffer.c();
				aa(null);
				vk.i6(true);
			} else if (state == 0) {
				vk.jv(false, false);
				return;
			} else {
				state = 3;
			}

			connectMode = wait ? 1 : 2;
			// startState lets the wait loop below end on any change, whether to connected, to idle
			// or to disconnecting.
			int startState = state;

			try {
				vk.jv(connect, wait);
			} catch (ipw81ex ex) {
				// Resetting to 0 lets a later connect pass the "already connecting" check.
				state = 0;
				throw ex;
			}

			if (connectMode == 1) {
				// In wait mode, hw() is pumped until a callback changes state. A failure resets
				// state to 0 and closes vk before it is rethrown.
				while (startState == state) {
					try {
						hw();
					} catch (ipw81ex ex) {
						state = 0;
						vk.jv(false, false);
						throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Reads a ';'-separated list from ipw81aj.b() when ipw81aj.c() is true. An entry
		/// "socks=proxy:1080" gives host "proxy" (between '=' and the first ':') and port 1080. The
		/// last such entry wins, and a non-numeric port makes int.Parse throw.
		/// </summary>
		private void detectProxy() {
			if (!ipw81aj.c()) {
				return;
			}

			core.j2cs.ipw81a tokens = new core.j2cs.ipw81a(ipw81aj.b(), ";");
			String proxyHost = ipw81cx.d;
			int proxyPort = -1;

			while (tokens.c()) {
				String entry = tokens.b();

				int equalsIndex = entry.IndexOf("=");
				int colonIndex = entry.IndexOf(":");

				if (equalsIndex > -1 && colonIndex > -1 && entry.StartsWith("socks=")) {
					proxyHost = ipw81gf.c4(entry, equalsIndex + 1, colonIndex);
					proxyPort = int.Parse(ipw81gf.bp(entry, colonIndex + 1));
				}
			}

			// Both a host and a port must have been found. The proxy type is then set to 3, the
			// SOCKS5 branch.
			if ((proxyHost.Length > 0) && (proxyPort > -1)) {
				u.ar(proxyHost);
				u.bs(proxyPort);
				u.br(3);
			}
		}

		public bool g4() {
			return state == 0;
		}

		public bool hg() {
			return state == 1;
		}

		public bool g7() {
			return state == 2;
		}

		public void i5(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				acceptData = value;

				// vk is only updated when connected. completeConnect later applies acceptData.
				if (state == 2) {
					vk.i6(value);
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public bool g0() {
			return acceptData;
		}

		public void @in(byte[] value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				eol = ipw81gf.cf(value);

				// Applied now if connected. Otherwise applyLineSettings sets it at
				// completeConnect, after the handshake has finished using its own delimiters.
				if (state == 2) {
					vk.@if(eol);
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}


		public void iw(byte[] value, int offset, int length) {
			@in(ipw81gf.cv(value, offset, length));
		}

		public byte[] hd() {
			return eol;
		}

		public void b7(String fileName) {
			try {
				// sendingFile makes g9 report fileBytesSent during the transfer. The file is
				// always closed afterwards, and a failure to open it becomes error 303.
				sendingFile = true;
				fileBytesSent = 0;
				dc(new core.j2cs.ipw81h(fileName), true);
			} catch (IOException ex) {
				String message = "Could not open file: " + ipw81ex.f(ex);
				throw new ipw81ex(303, message);
			}
		}

		public void di(core.j2cs.ipw81n stream) {
			sendingFile = false;
			// Whether the stream is closed follows ag (CloseStreamAfterTransfer).
			dc(stream, ag);
		}

		public void dc(core.j2cs.ipw81n stream, bool closeAfter) {
			try {
				try {
					// Refused with 702 when vk.d8() is false and hv() is zero.
					if (!vk.d8() && hv() == 0) {
						throw new ipw81ex(702, "This operation cannot be performed in a non-blocking manner.");
					}

					bool resetTimer = (base.d > 0) && (base.e == 0);
					if (resetTimer) {
						ev();
					}

					try {
						// Reads in blocks the size of hj() (OutBufferSize) until ck returns 0 or
						// less. Each block is sent through b() inside its own c/b pair rather than
						// one pair around the loop.
						byte[] buffer = new byte[hj()];
						int count = -1;

						while ((count = stream.ck(buffer, 0, buffer.Length)) > 0) {
							core.j2cs.ipw81s.c(base.w);

							try {
								b(buffer, 0, count, 1);

								if (sendingFile) {
									fileBytesSent += count;
								}
							} finally {
								core.j2cs.ipw81s.b(base.w);
							}
						}
					} finally {
						if (resetTimer) {
							base.e = 0;

							if (base.j) {
								f0();
							}
						}
					}
				} catch (IOException ex) {
					// Read failures become 305. The finally below still closes the stream when
					// closeAfter is set.
					throw new ipw81ex(305, "Cannot read from stream: " + ipw81ex.f(ex));
				}
			} finally {
				try {
					// Errors while closing are swallowed so that they do not replace the
					// transfer's own outcome.
					if (closeAfter && stream != null) stream.bb();
				} catch (IOException) {
				}
			}
		}

		public void dh(core.j2cs.ipw81n stream) {
			downloadStream = stream;
		}

		protected internal virtual void hm() {
			try {
				// Closes the link and ignores any ipw81ex it throws.
				jw(false, false);
			} catch (ipw81ex) {
			}
		}

		public void il(byte[] data) {
			// Goes straight to vk.ie, with no state check and no c/b pair. Null or empty data is
			// ignored.
			if (data == null || data.Length <= 0) {
				return;
			}

			vk.ie(data);
		}

		public void im(byte[] data) {
			if ((data == null || data.Length == 0)) return;
			iv(data, 0, data.Length);
		}

		public virtual void iv(byte[] data, int offset, int length) {
			// Cleared even for empty data, so g9 falls back to vk.d7() after a plain send.
			sendingFile = false;
			if (data == null || length == 0) {
				return;
			}
			core.j2cs.ipw81s.c(base.w);

			try {
				if (state != 2) {
					throw new ipw81ex(1117, "Action impossible while not connected.");
				}

				bool resetTimer = (base.d > 0) && (base.e == 0);
				if (resetTimer) {
					ev();
				}

				try {
					vk.it(data, offset, length);
				} finally {
					if (resetTimer) {
						base.e = 0;

						if (base.j) {
							f0();
						}
					}
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		internal void d(byte[] data, int offset, int length, int flags, int chunkSize) {
			core.j2cs.ipw81s.c(base.w);

			try {
				// Sends in chunks of at most chunkSize. For example, 150000 bytes with 65536 go
				// out as 65536, 65536 and 18928. State is checked before each chunk, so a drop
				// mid-way throws 1117 after earlier chunks were already passed to vk.b.
				while (length > 0) {
					if (state != 2) {
						throw new ipw81ex(1117, "Action impossible while not connected.");
					}

					int chunk = (length > chunkSize) ? chunkSize : length;

					vk.b(data, offset, chunk, flags);

					offset += chunk;
					length -= chunk;
				}
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		internal void ir(byte[] data, int flags) {
			d(data, 0, data.Length, flags, 65536);
		}

		internal void b(byte[] data, int offset, int length, int flags) {
			d(data, offset, length, flags, 65536);
		}

		public int g9() {
			core.j2cs.ipw81s.c(base.w);

			try {
				if (state != 2) {
					return 0;
				}

				// While b7 is running, the count of file bytes handed to b() is reported instead
				// of vk.d7().
				if (sendingFile) {
					return fileBytesSent;
				}

				return vk.d7();
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public void c8(int value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				maxLineLength = value;
				vk.co(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public int hc() {
			return maxLineLength;
		}

		public bool hb() {
			return vk.d4();
		}

		public void ji(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.i8(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public void je(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.i2(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public bool hl() {
			return vk.eg();
		}

		public void db(int value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.cq(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public int gz() {
			return vk.dy();
		}

		public void jc(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.i1(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public void ja(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.i5(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public bool g5() {
			return vk.dw();
		}

		public void i6(bool value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.i7(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public bool fz() {
			return vk.d9();
		}

		public void c6(int value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.cn(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public int hi() {
			return vk.ed();
		}

		public void c7(int value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.cu(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public int g6() {
			return vk.eh();
		}

		public virtual void p(int value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.cs(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public int g2() {
			return vk.d1();
		}

		public virtual void q(int value) {
			core.j2cs.ipw81s.c(base.w);

			try {
				vk.cl(value);
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public int hj() {
			return vk.ee();
		}

		public override void a8(int timeout) {
			base.a8(timeout);
		}

		private void sendHttpTunnelRequest() {
			// The request is the CONNECT line, an optional Basic header from u.f()
			// (FirewallAuthorization), then firewallData, then ipw81cx.k.
			String request = "CONNECT " + remoteHost + ":" + remotePort + " " + httpVersion + ipw81cx.g;
			String authorization = u.f();
			if (authorization.Length > 0) {
				request = request + "Proxy-Authorization: Basic " + authorization + ipw81cx.g;
			}

			vk.ig(ipw81gf.at(request.ToString()));

			if (firewallData.Length > 0) {
				vk.ig(firewallData);
			}

			vk.ig(ipw81cx.k);
		}

		private void onTunnelData(byte[] data, bool endOfLine) {
			// Until the status line is complete, pieces are collected. At its end a trailing CR
			// (13) is dropped, so "HTTP/1.0 200 OK\r" (16 bytes) is stored as 15 bytes. Later
			// lines are ignored until a blank line ends the headers.
			if (proxyStatusLine == null) {
				if (endOfLine) {
					proxyResponse.u(data, 0, data.Length);
					int length = proxyResponse.a();
					if (proxyResponse.m(length - 1) == 13) {
						length--;
					}

					proxyStatusLine = proxyResponse.h(0, length);
				} else {
					proxyResponse.ac(data);
				}
			} else if (endOfLine && (data.Length == 0 || data[0] == 13)) {
				try {
					// Index 9 is the first digit of the status code in "HTTP/1.x NNN". A 2xx opens
					// the tunnel and any other status is an error. A line shorter than 10 bytes also
					// ends up as error 118 through the catch.
					if (proxyStatusLine[9] == '2') {
						onTunnelReady();
					} else {
						throw new ipw81ex(118, "Firewall error. " + ipw81gf.ca(proxyStatusLine) + ".");
					}
				} catch (System.Exception) {
					throw new ipw81ex(118, "Firewall error. " + ipw81gf.ca(proxyStatusLine) + ".");
				}
			}
		}

		private String authScheme() {
			// Only types 4 and 5 reach this: 4 gives NTLM and 5 gives Negotiate.
			return u.g() == 4 ? "NTLM" : "Negotiate";
		}

		internal String dj(String scheme, String user, String password, String host, String challenge) {
			// authProvider is created on first use with s (UseSystemSSPI). A null response yields
			// an empty token, ipw81cx.g is stripped from the encoded token, and any exception
			// becomes ipw81ex code 0.
			if (authProvider == null) {
				authProvider = new ipw81cj(false, s);
			}

			try {
				byte[] challengeBytes = ipw81gf.ce(ipw81gf.@as(challenge));
				byte[] response = authProvider.dw(scheme, user, vl, password, host, challengeBytes);
				if (response == null) return "";
				String token = ipw81gf.b9(ipw81gf.cd(response));
				return token.Replace(ipw81cx.g, ipw81cx.d);
			} catch (System.Exception ex) {
				throw new ipw81ex(0, ipw81ex.f(ex));
			}
		}

		internal String j0(String challenge, int flags, bool[] done) {
			// Needs an authProvider already created by dj, and otherwise returns an empty string.
			if (authProvider == null) return "";

			try {
				byte[] challengeBytes = ipw81gf.ce(ipw81gf.@as(challenge));
				byte[] response = authProvider.dx(challengeBytes, flags, done);

				return ipw81gf.b9(ipw81gf.cd(response));
			} catch (System.Exception ex) {
				throw new ipw81ex(0, ipw81ex.f(ex));
			}
		}

		internal String cj(byte[] data, int flags, bool final) {
			if (authProvider == null) return "";

			try {
				byte[] response = authProvider.dy(data, flags, final);

				String token = ipw81gf.b9(ipw81gf.cd(response));
				return token.Replace(ipw81cx.g, ipw81cx.d);
			} catch (System.Exception ex) {
				throw new ipw81ex(0, ipw81ex.f(ex));
			}
		}

		internal String kh(String challenge, String data) {
			if (authProvider == null) return "";

			// The result of j0 is discarded. The wrapped message has a 4-byte header, first byte 1
			// and the rest zero, followed by the data, so "ab" gives [1,0,0,0,'a','b'].
			bool[] done = new bool[1];

			j0(challenge, 0, done);
			byte[] dataBytes = ipw81gf.at(data);
			byte[] message = new byte[4 + dataBytes.Length];
			message[0] = 1;
			core.j2cs.ipw81l.a(dataBytes, 0, message, 4, dataBytes.Length);

			return cj(message, 0, true);
		}

		private void sendAuthTunnelRequest() {
			// The first round has an empty challenge. The token goes out with Keep-Alive, then
			// firewallData, and step 1 waits for the proxy's status line.
			String token = dj(authScheme(), u.i(), u.h(), hf(), "");
			String request = "CONNECT " + remoteHost + ":" + remotePort + " " + httpVersion + ipw81cx.g + "Proxy-Authorization: " + authScheme() + " " + token + ipw81cx.g + "Proxy-Connection: Keep-Alive" + ipw81cx.g;
			vk.ig(ipw81gf.at(request.ToString()));

			if (firewallData.Length > 0) {
				vk.ig(firewallData);
			}

			vk.ig(ipw81cx.k);

			firewallStep = 1;
		}

		private void onAuthTunnelData(byte[] data, bool endOfLine) {
			// Steps: 1 status line, which must be 401/407; 2 headers, collecting Content-Length
			// and the challenge; 3 skip the body, then send the second CONNECT; 4 its status,
			// which must be 2xx; 5 skip headers up to the blank line that opens the tunnel.
			lineBuffer.ac(data);

			if (endOfLine) {
				String line = "";
				int firstSpace = 0;
				int secondSpace = 0;
				String statusCode = "";
				String reason = "";

				switch (firewallStep) {
					case 1:
						line = lineBuffer.b();

						// For "HTTP/1.1 407 Proxy Authentication Required", statusCode is "407"
						// (between the first two spaces) and reason is the text after the second
						// space.
						firstSpace = line.IndexOf(" ");
						secondSpace = line.IndexOf(" ", firstSpace + 1);

						statusCode = ipw81gf.c4(line, firstSpace + 1, secondSpace);
						reason = ipw81gf.bp(line, secondSpace + 1);

						int code = int.Parse(statusCode);

						if (code != 401 && code != 407) {
							jw(false, false);
							de(118, line);

							String statusError = "Firewall error: " + code + " " + reason;
							throw new ipw81ex(118, statusError);
						}

						lineBuffer.c();
						firewallStep = 2;

						break;

					case 2:
						line = lineBuffer.b();

						String headerName = ipw81gp.g(line);
						String headerValue = ipw81gp.f(line);

						if (ipw81gf.c7(headerName, "Content-Length")) {
							contentLength = int.Parse(headerValue);
							bytesSkipped = 0;
						} else if (ipw81gf.c7(headerName, "Proxy-Authenticate")) {
							String scheme = authScheme();

							// Drops the scheme and its space. With "Negotiate" (9 characters) the
							// challenge starts at index 10, and a header holding only the scheme
							// stores nothing.
							if (headerValue.Length > scheme.Length + 1) {
								proxyResponse.ae(ipw81gf.bp(headerValue, scheme.Length + 1));
							}
						}

						// A blank line ends the headers. With no body, step 3 runs at once and the
						// blank line counts 2 toward a length of 0, so the second CONNECT goes out
						// immediately.
						if (endOfLine && data.Length == 0) {
							firewallStep = 3;
							if (contentLength == 0) goto case 3;
						}

						lineBuffer.c();

						break;

					case 3:
						// Each body line counts its length plus 2 for the terminator. With
						// Content-Length 20, lines of 8 and 10 bytes reach 10 and then 22, which
						// ends the skip.
						bytesSkipped += data.Length + 2;
						lineBuffer.c();

						if (bytesSkipped >= contentLength) {
							String token = dj(authScheme(), u.i(), u.h(), hf(), proxyResponse.b());
							// The second CONNECT carries the challenge response and ends its
							// headers itself. firewallData is not sent again.
							String request = "CONNECT " + hf() + ":" + hh() + " " + httpVersion + ipw81cx.g + "Proxy-Authorization: " + authScheme() + " " + token + ipw81cx.g + "Proxy-Connection: Keep-Alive" + ipw81cx.g + ipw81cx.g;

							vk.ig(ipw81gf.at(request));

							bytesSkipped = contentLength = 0;
							firewallStep = 4;
						}

						break;

					case 4:
						line = lineBuffer.b();

						firstSpace = line.IndexOf(" ");
						secondSpace = line.IndexOf(" ", firstSpace + 1);

						statusCode = ipw81gf.c4(line, firstSpace + 1, secondSpace);
						reason = ipw81gf.bp(line, secondSpace + 1);

						// Only the first digit is checked, so any 2xx is accepted.
						if (statusCode[0] != '2') {
							jw(false, false);
							de(118, proxyResponse.b());

							String authError = "Firewall error: " + statusCode + " " + reason;
							throw new ipw81ex(118, authError);
						}

						lineBuffer.c();
						firewallStep = 5;

						break;

					case 5:
						lineBuffer.c();

						if (endOfLine && data.Length == 0) {
							onTunnelReady();
						}

						break;
				}
			}
		}

		private void sendSocks4Request() {
			// The request is version 4, command 1, big-endian port, 4 IPv4 bytes, the user and a
			// zero byte. Port 1080 gives bytes 4 and 56. A host that is not a dotted IPv4 is
			// replaced through ipw81d2.r, and if that throws the result is error 118.
			byte[] address = this.encodeAddress(remoteHost);

			if (address[0] != 1) {
				try {
					remoteHost = ipw81d2.r(remoteHost, gx());
					address = this.encodeAddress(remoteHost);
				} catch (System.Exception) {
					throw new ipw81ex(118, "Firewall error. Only resolved ip addresses are accepted.");
				}
			}

			byte[] user = ipw81gf.at(u.i());

			byte[] request = new byte[user.Length + 9];

			request[0] = 4;
			request[1] = 1;
			request[2] = (byte)(remotePort >> 8);
			request[3] = (byte)(remotePort & 255);

			core.j2cs.ipw81l.a(address, 1, request, 4, 4);
			core.j2cs.ipw81l.a(user, 0, request, 8, user.Length);

			request[request.Length - 1] = 0;
			vk.ig(request);
		}

		private void onSocks4Data(byte[] data, bool endOfLine) {
			// Byte 1 of the 8-byte reply is the status, and 90 opens the tunnel.
			if (data[1] == 90) {
				onTunnelReady();
			} else {
				String reason;

				try {
					reason = data[1] + ": " + socks4Errors[data[1] - 90];
				} catch (System.Exception) {
					reason = data[1] + ": <not known>";
				}

				throw new ipw81ex(118, "Firewall error. " + reason + ".");
			}
		}

		private void sendSocks4aRequest() {
			try {
				sendSocks4Request();
			} catch (ipw81ex ex) {
				if (ex.a() == 118) {
					byte[] user = ipw81gf.at(u.i());
					byte[] address = encodeAddress(remoteHost);
					int addressLength = address.Length;
					byte[] request = new byte[8 + user.Length + 1 + addressLength - 2 + 1];
					request[0] = 4;
					request[1] = 1;
					request[2] = (byte)(remotePort >> 8);
					request[3] = (byte)(remotePort & 255);
					request[4] = request[5] = request[6] = 0;
					request[7] = 1;

					core.j2cs.ipw81l.a(user, 0, request, 8, user.Length);
					request[8 + user.Length] = 0;
					core.j2cs.ipw81l.a(address, 2, request, 9 + user.Length, addressLength - 2);

					request[request.Length - 1] = 0;
					vk.ig(request);
				} else {
					throw ex;
				}
			}
		}

		private void sendSocks5Greeting() {
			// Offers two methods, 0 (none) and 2 (username/password). onSocks5Data step 1 reads
			// the proxy's choice.
			byte[] greeting = new byte[4];

			greeting[0] = 5;
			greeting[1] = 2;
			greeting[2] = 0;
			greeting[3] = 2;

			vk.ig(greeting);
		}

		private void sendSocks5Credentials() {
			// The username/password sub-negotiation is version 1, the user length and user, then
			// the password length and password.
			byte[] user = ipw81gf.at(u.i());
			byte[] password = ipw81gf.at(u.h());
			byte[] request = new byte[3 + user.Length + password.Length];

			request[0] = 1;
			request[1] = (byte)user.Length;
			core.j2cs.ipw81l.a(user, 0, request, 2, user.Length);
			request[2 + user.Length] = (byte)password.Length;
			core.j2cs.ipw81l.a(password, 0, request, 3 + user.Length, password.Length);

			vk.ig(request);
		}

		private byte[] encodeAddress(String host) {
			core.j2cs.ipw81a parts = new core.j2cs.ipw81a(host, ".");
			byte[] address = new byte[5];

			address[0] = 1;
			int index = 1;

			while (parts.c()) {
				try {
					if (index > 4) {
						index = 6;
						break;
					}

					address[index++] = (byte)int.Parse(parts.b());
				} catch (System.FormatException) {
					index = 6;
				}
			}

			if (index == 1 || index == 6) {
				byte length = (byte)host.Length;

				address = new byte[length + 2];
				address[0] = 3;
				address[1] = length;

				core.j2cs.ipw81l.a(ipw81gf.at(host), 0, address, 2, length);
			}

			return address;
		}

		private void sendSocks5Command() {
			socksBoundAddress = null;

			// The first 5 reply bytes (version, reply, reserved, address type, first address byte)
			// are requested through vk.co, the same call MaxLineLength uses.
			vk.co(5);

			// A BIND clears the local and remote endpoints, which the proxy's two replies fill in
			// again.
			if (firewallListener) {
				n = ipw81cx.d;
				m = 0;

				remoteHost = ipw81cx.d;
				remotePort = 0;
				sendSocks5Bind();
			} else {
				sendSocks5Connect();
			}
		}

		private void sendSocks5Connect() {
			byte[] address = encodeAddress(remoteHost);
			int addressLength = address.Length;

			byte[] request = new byte[addressLength + 5];

			request[0] = 5;
			request[1] = 1;
			request[2] = 0;

			core.j2cs.ipw81l.a(address, 0, request, 3, addressLength);

			request[3 + addressLength] = (byte)(remotePort >> 8);
			request[4 + addressLength] = (byte)(remotePort & 255);

			vk.ig(request);
		}

		private void sendSocks5Bind() {
			// An empty host encodes as [3,0], so the request is [5,2,0,3,0,0,0] with port 0.
			byte[] address = encodeAddress(ipw81cx.d);
			int addressLength = address.Length;

			byte[] request = new byte[addressLength + 5];

			request[0] = 5;
			request[1] = 2;
			request[2] = 0;

			core.j2cs.ipw81l.a(address, 0, request, 3, addressLength);

			request[3 + addressLength] = 0;
			request[4 + addressLength] = 0;

			vk.ig(request);
		}

		private void onSocks5Reply(byte addressType, byte firstByte) {
			int remaining;
			String address;

			// remaining counts the bytes still to come after the 5 already read. IPv4 has 3 octets
			// plus 2 port bytes = 5. A name has its length (firstByte) plus 2. IPv6 has 15 + 2 =
			// 17.
			switch (addressType) {
				case 1:
					address = (firstByte & 255) + ".";
					remaining = 5;

					break;

				case 3:
					address = ipw81cx.d;
					remaining = (byte)(firstByte + 2);

					break;

				case 4:
					address = ipw81gf.bt(firstByte) + ":";
					remaining = 17;

					break;

				default:
					throw new ipw81ex(118, "Firewall error. " + ipw81gf.cb(proxyStatusLine) + ".");
			}

			if (firewallListener) {
				socksBoundAddress = address;
			}

			// Step 4 routes the next block, of the size passed to vk.co, to onSocks5Address.
			firewallStep = 4;
			vk.co(remaining);
		}

		private void onSocks5Address(byte[] data) {
			// A null here means a plain CONNECT, where the bound address is ignored and the tunnel
			// opens.
			if (socksBoundAddress == null) {
				onTunnelReady();
				return;
			}

			int port;

			try {
				int index;
				if (socksBoundAddress.EndsWith(".")) {
					index = 3;
					socksBoundAddress = socksBoundAddress + (data[0] & 255) + "." + (data[1] & 255) + "." + (data[2] & 255);
				} else if (socksBoundAddress.Length == 0) {
					index = data.Length - 2;
					socksBoundAddress = ipw81gf.co(data, 0, index);
				} else {
					index = 0;

					while (index < 15) {
						socksBoundAddress = socksBoundAddress + ipw81gf.bt(data[index]);

						if (index < 14) {
							socksBoundAddress = socksBoundAddress + ":";
						}

						++index;
					}
				}

				// The port follows the address. Bytes 0x1F 0x90 give 8080. For IPv4 it sits at
				// index 3, for a name at the last two bytes, and for IPv6 at index 15.
				port = ((data[index] & 255) << 8) | (data[index + 1] & 255);
			} catch (System.Exception) {
				throw new ipw81ex(118, "Firewall error. " + ipw81gf.cb(proxyStatusLine) + ".");
			}

			// The first BIND reply (n was cleared) records the proxy's listening address as the
			// local endpoint and waits in step 3 for the second reply. That reply names the
			// connecting peer and opens the tunnel.
			if (n.Length == 0) {
				n = socksBoundAddress;
				m = port;

				firewallStep = 3;
			} else {
				remoteHost = socksBoundAddress;
				remotePort = port;

				onTunnelReady();
			}

			socksBoundAddress = null;
		}

		private void onSocks5Data(byte[] data, bool endOfLine) {
			switch (firewallStep) {
				case 1:
					// Byte 1 is the method chosen. 2 sends credentials, 0 goes straight to the
					// command, and anything else fails.
					if (data[1] == 2) {
						firewallStep = 2;
						sendSocks5Credentials();
					} else if (data[1] == 0) {
						firewallStep = 3;
						sendSocks5Command();
					} else if (data[1] == 255) {
						firewallStep = 0;
						throw new ipw81ex(118, "Firewall error. Authentication method not accepted by server.");
					} else {
						throw new ipw81ex(118, "Firewall error. Authentication method not accepted by server.");
					}

					break;

				case 2:
					if (data[1] == 0) {
						firewallStep = 3;
						sendSocks5Command();
					} else {
						throw new ipw81ex(118, "Firewall error. User " + u.i() + " not accepted.");
					}

					break;

				case 3:
					// On success, byte 3 (address type) and byte 4 (first address byte) size the
					// rest of the reply.
					if (data[1] == 0) {
						onSocks5Reply(data[3], data[4]);
					} else {
						String reason;

						try {
							reason = data[1] + ": " + socks5Errors[data[1]];
						} catch (System.Exception) {
							reason = data[1] + ": Unassigned";
						}

						throw new ipw81ex(118, "Firewall error." + reason + ".");
					}

					break;

				case 4:
					onSocks5Address(data);

					break;
			}
		}

		private void applyLineSettings() {
			// Restores the delimiter, line length and line mode that the proxy handshakes override
			// on vk.
			vk.@if(eol);
			vk.co(maxLineLength);
			vk.iz(singleLineMode);
		}

		internal void dn(ipw81ex error) {
			// An error means the socket did not open. It is reported as a status, stored with aa,
			// and fails the connect through dp.
			if (error != null) {
				ci("Remote host disconnected.", error);
				aa(error);
				dp(error);
				return;
			}

			hr();

			try {
				if ((u == null) || (u.g() == 0)) {
					onTunnelReady();
					return;
				}

				// Line mode is off by default during handshakes. Types 4 and 5 turn it back on to
				// parse the headers line by line, while the SOCKS types set delimiter ipw81cx.b
				// and fixed reply sizes through vk.co (8 for SOCKS4, 2 for the SOCKS5 method
				// reply).
				vk.iz(false);

				switch (u.g()) {
					case 1:
						vk.@if(ipw81cx.te);
						proxyResponse.c();
						proxyStatusLine = null;

						sendHttpTunnelRequest();
						break;

					case 4:
					case 5:
						vk.iz(true);
						
						proxyResponse.c();
						proxyStatusLine = null;

						sendAuthTunnelRequest();
						break;

					case 2:
						vk.@if(ipw81cx.b);

						vk.co(8);
						sendSocks4Request();
						break;

					case 6:
						vk.@if(ipw81cx.b);
						vk.co(8);
						sendSocks4aRequest();
						break;

					case 3:
						firewallStep = 1;
						vk.@if(ipw81cx.b);

						vk.co(2);
						sendSocks5Greeting();
						break;
				}
			} catch (ipw81ex ex) {
				aa(ex);

				if (connectMode == 1) {
					state = 0;
				}

				try {
					vk.jv(false, false);
				} catch (ipw81ex) {
				}
			}
		}

		internal void js(byte[] data, bool endOfLine) {
			// Once base.t holds an error, later data is dropped.
			if (base.t != null) {
				return;
			}

			bool connected = state == 2;

			if (connected) {
				// While ho waits (ak null), bytes build the line, and at its end receiving is
				// paused until ho asks again. Otherwise they go to downloadStream, whose write
				// errors are stored with aa. c5 fires for every chunk either way.
				if (ak == null) {
					lineBuffer.ac(data);
					if (endOfLine) {
						ak = lineBuffer.f();
						lineBuffer.c();

						i5(false);
					}
				} else {
					try {
						if (downloadStream != null) {
							downloadStream.cg(data);
						}
					} catch (System.Exception ex) {
						aa(ex);
					}
				}

				c5(data, endOfLine);
				return;
			}

			try {
				// With no proxy, data arriving before state 2 is held while ipw81d2.a is called
				// repeatedly. The loop stops if vk.ea() changes or state becomes 3, and data is
				// re-delivered once the state reaches 2.
				if ((u == null) || (u.g() == 0)) {
					Object connection = vk.ea();

					while (connection == vk.ea() && (state != 3)) {
						ipw81d2.a(base.w, 100);
						if (state == 2) {
							js(data, endOfLine);
							break;
						}
					}

					return;
				}

				// Errors thrown by any handshake handler go through the catch below, which stores
				// the error and closes vk.
				switch (u.g()) {
					case 1:
						onTunnelData(data, endOfLine);
						break;

					case 4:
					case 5:
						onAuthTunnelData(data, endOfLine);
						break;

					case 2:
					case 6:
						onSocks4Data(data, endOfLine);
						break;

					case 3:
						onSocks5Data(data, endOfLine);
						break;
				}
			} catch (ipw81ex ex) {
				aa(ex);

				if (connectMode == 1) {
					state = 0;
				}

				try {
					vk.jv(false, false);
				} catch (ipw81ex) {
				}

				return;
			}
		}

		internal void dq(ipw81ex error) {
			if (error != null) {
				aa(error);
			}

			// A close while connecting fails the connect through dp, with 32000 when base.t is
			// null. Any other non-idle state raises the disconnect through dm, and an idle close
			// raises no event.
			hp();

			if (state == 1) {
				dp((base.t == null) ? new ipw81ex(32000, "Could not establish connection.") : base.t);
			} else if (state != 0) {
				dm(base.t);
			}

			if (u != null) {
				u.dg(false);
			}
		}

		internal void @do(ipw81ex error) {
			// Forwarded only while connected.
			if (state == 2) {
				dr(error);
			}
		}

		internal void g1() {
			if (state == 2) {
				ai();
			}
		}

		private void onTunnelReady() {
			// The firewall status line is raised only when a proxy type is set.
			if (!(u == null || u.g() == 0)) {
				ci("Firewall connection complete.", null);
			}

			ci("Remote host connection complete.", null);
			completeConnect();
		}

		private void completeConnect() {
			try {
				// Receiving is paused while the line settings are applied and the connected event
				// fires, then acceptData is restored. A failure fails the connect and closes vk.
				vk.i6(false);
				bool ready = true;

				if (ready) {
					applyLineSettings();
					dp(null);
					vk.i6(acceptData);
					ipw81d2.f(base.w);
				}
			} catch (ipw81ex ex) {
				aa(ex);
				dp(ex);

				try {
					vk.jv(false, false);
				} catch (ipw81ex) {
				}
			}
		}

		internal void gw() {
			// Pumps a7 until the queued event is reported handled by eventDispatcher.a() or base.t
			// is set.
			ipw81d2.f(base.w);
			while (base.t == null && !eventDispatcher.a()) {
				a7(20);
			}
		}

		public override void c4() {
			core.j2cs.ipw81s.c(base.w);

			try {
				// Disconnect errors are ignored so that bc() always runs.
				try {
					jw(false, false);
				} catch (ipw81ex) {
				}

				bc();
			} finally {
				core.j2cs.ipw81s.b(base.w);
			}
		}

		public void ci(String description, ipw81ex error) {
			// Queued to the dispatcher only when the FireConnectionStatusFromMainThread setting is
			// on and the caller is not on base.h. Otherwise the status event fires here, with code
			// 0 and "OK" when there is no error.
			if (fireStatusFromMainThread && base.h != null && (ipw81d2.o() != base.h)) {
				eventDispatcher.c(description, error);
				gw();
			} else {
				if (error == null) {
					c8(description, 0, "OK", ipw81cx.d);
				} else {
					c8(description, error.a(), error.b(), ipw81cx.d);
				}
			}
		}

		public void dp(ipw81ex error) {
			// Off the base.h thread the result is queued and waited on, so state changes and
			// events happen on base.h. A null error sets state 2 and tells u through dg(true). On
			// a proxied success ai() also fires.
			if (base.h != null && ipw81d2.o() != base.h) {
				eventDispatcher.e(error);
				gw();
			} else {
				state = (error == null) ? 2 : 0;

				if (u != null) {
					u.dg(state == 2);
				}

				if (error != null) {
					c7(error.a(), error.b());
				} else {
					c7(0, "OK");

					if (u != null && u.g() != 0) {
						ai();
					}
				}
			}
		}

		public void dm(ipw81ex error) {
			// Like dp, this is marshalled to base.h. It sets state 0, clears the firewall's
			// connected flag, raises a status line, then raises the disconnect event with code 0
			// and "OK" when there is no error.
			if (base.h != null && ipw81d2.o() != base.h) {
				eventDispatcher.d(error);
				gw();
			} else {
				state = 0;

				if (u != null) {
					u.dg(false);
				}

				ci("Remote host disconnected.", error);

				if (error != null) {
					c9(error.a(), error.b());
				} else {
					c9(0, "OK");
				}
			}
		}

		// internal events
		public virtual void c7(int code, String description) {
			if (eventSink != null) {
				eventSink.cp(code, description);
			}
		}

		/// <summary>
		/// The extra argument is not passed on to the sink.
		/// </summary>
		public virtual void c8(String description, int code, String status, String extra) {
			if (eventSink != null) {
				eventSink.cp(description, code, status);
			}
		}

		public virtual void c5(byte[] data, bool endOfLine) {
			if (eventSink != null) {
				eventSink.cp(data, endOfLine);
			}
		}

		/// <summary>
		/// Empty body, so calls have no effect unless a subclass overrides it.
		/// </summary>
		public virtual void dc(int code, byte[] data) {
		}

		public override void de(int code, String message) {
			if (eventSink != null) eventSink.cr(code, message);
		}

		/// <summary>
		/// Raised by dp after a proxied connect completes, and by g1 while connected.
		/// </summary>
		public virtual void ai() {
			if (eventSink != null) {
				eventSink.cp();
			}
		}

		/// <summary>
		/// Raised by dm with the disconnect code and text.
		/// </summary>
		public virtual void c9(int code, String description) {
			if (eventSink != null) {
				eventSink.cq(code, description);
			}
		}
	}
}

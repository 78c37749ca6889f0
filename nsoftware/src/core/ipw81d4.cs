/*
 * Runs a UDP socket, or whatever socket type and protocol the virtual c and d return, that is
 * opened by i5(true) and closed by b8. Opening goes through b7, which either creates and binds a
 * new Socket or adopts one handed in through f. It then applies the stored options through cn and
 * arms one asynchronous receive through d6. Each completed receive runs onReceive, which copies
 * the datagram, passes it to cq and re-arms d6. Sends go through b, which tracks readyToSend; a
 * would-block error hands the socket to waitUntilWritable, which polls until the socket is
 * writable and then calls b9. Host setters resolve names asynchronously, and resolveId lets their
 * callbacks discard stale results.
 */
#pragma warning disable 0169, 0219, 0414

using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using nsoftware.core.j2cs;
using nsoftware.Sys.Internal.Public;

namespace nsoftware.core {
	internal class ipw81d4: ipw81c3 {

		/// <summary>
		/// b7 reallocates receiveBuffer to this size, and d6 passes it as the receive count, so it
		/// is locked while active (ct throws 112).
		/// </summary>
		private int maxPacketSize = 4096; // MaxPacketSize
		private byte[] receiveBuffer = new byte[4096];
		private string remoteHost = ""; // RemoteHost
		private int remotePort = 0; // RemotePort
		private string localHost = ""; // LocalHost
		private int localPort = 0; // LocalPort
		private bool active = false; // Active
		/// <summary>
		/// This buffer size and outBufferSize reach the socket only when above 2048 and not equal
		/// to 65536 while ipw81cs.a() &gt;= 6; other values are stored but not applied.
		/// </summary>
		private int inBufferSize = 65536; // InBufferSize
		private int outBufferSize = 65536; // OutBufferSize
		/// <summary>
		/// When false, onReceive holds an already received datagram in a wait loop instead of
		/// delivering it.
		/// </summary>
		private bool receiving = true;
		private bool useConnection = false; // UseConnection
		private bool dontRoute = false; // DontRoute
		protected bool tl = false; // UseIPv6
		/// <summary>
		/// Set true at the end of b7 and false by b8; b clears it for the duration of SendTo and
		/// leaves it false after a would-block error until waitUntilWritable restores it.
		/// </summary>
		private bool readyToSend = false;
		protected int tn = 0; // TimeToLive
		private bool shareLocalPort = false; // ShareLocalPort
		protected int tp = 0; // QOSFlags
		protected short tq = 0; // QOSTrafficType
		protected IntPtr tr = IntPtr.Zero; // QOSSpecBuffer
		protected int ts = 0;
		private AsyncCallback localHostCallback = null;
		private AsyncCallback remoteHostCallback = null;
		private AsyncCallback receiveCallback = null;
		private WaitCallback writableCallback = null;
		/// <summary>
		/// Incremented by p and n and passed as AsyncState, so kk and kl return early for any
		/// lookup older than the latest set.
		/// </summary>
		private int resolveId = 0;
		protected Socket z = null; // Socket
		protected IPAddress aa = null; // LocalIP
		protected EndPoint ab = null; // LocalEP
		protected IPAddress ac = null; // RemoteIP
		protected EndPoint ad = null; // RemoteEP
		protected EndPoint ae = null; // FromEP
		private IntPtr unusedHandle = IntPtr.Zero;
		private int unusedLength = 0;

		/// <summary>
		/// The delegates are built once and reused for every asynchronous call.
		/// </summary>
		internal ipw81d4(object owner): base(owner) {
			localHostCallback = new AsyncCallback(kk);
			remoteHostCallback = new AsyncCallback(kl);
			receiveCallback = new AsyncCallback(onReceive);
			writableCallback = new WaitCallback(waitUntilWritable);
		}

		/// <summary>
		/// After the base call, tr is passed to ipw81j.a once and zeroed, so a repeat call skips
		/// it.
		/// </summary>
		public override void bd(bool flag) {
			base.bd(flag);
			if (tr != IntPtr.Zero) {
				ipw81j.a(tr);
				tr = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Matches the config name on cb; when cb.c() is false the value taken from cb goes to the
		/// matching setter and ipw81cx.d is returned, otherwise the current value is returned
		/// appended to ipw81cx.d. Unmatched names fall through to base.c6.
		/// </summary>
		protected internal override string c6(ipw81bi cb) {
			if (cb.a("QOSFlags")) {
				if (!cb.c()) {
					cw(cb.h());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + eb();
				}
			}

			if (cb.a("ShareLocalPort")) {
				if (!cb.c()) {
					i3(cb.i());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + d7();
				}
			}

			if (cb.a("UseConnection")) {
				if (!cb.c()) {
					i2(cb.i());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + d5();
				}
			}

			if (cb.a("MaxPacketSize")) {
				if (!cb.c()) {
					ct(cb.h());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + ea();
				}
			}

			if (cb.a("InBufferSize")) {
				if (!cb.c()) {
					cv(cb.h());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + ed();
				}
			}

			if (cb.a("OutBufferSize")) {
				if (!cb.c()) {
					cu(cb.h());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + ei();
				}
			}

			if (cb.a("AbsoluteTimeout")) {
				if (!cb.c()) {
					jl(cb.i());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + ht();
				}
			}

			if (cb.a("SocketHandle")) {
				if (!cb.c()) {
					f(cb.d());
					return ipw81cx.d;
				}
				else {
					return ipw81cx.d + ef();
				}
			}

			if (cb.a("TimeToLive")) {
				if (!cb.c()) {
					cp(cb.h());
				}
				else {
					return ipw81cx.d + co();
				}
				return ipw81cx.d;
			}

			if (cb.a("UseIPv6")) {
				if (!cb.c()) {
					tl = cb.i();
				}
				else {
					return ipw81cx.d + tl;
				}
				return ipw81cx.d;
			}

			if (cb.a("QOSTrafficType")) {
				if (!cb.c()) {
					// Names compared through ipw81gf.c7 map to 0 to 5, for example "Voice" gives
					// 4; any other text is read through cb.h() and cast to short.
					if (ipw81gf.c7(cb.d(), "BestEffort")) {
						tq = 0;
					}
					else if (ipw81gf.c7(cb.d(), "Background")) {
						tq = 1;
					}
					else if (ipw81gf.c7(cb.d(), "ExcellentEffort")) {
						tq = 2;
					}
					else if (ipw81gf.c7(cb.d(), "AudioVideo")) {
						tq = 3;
					}
					else if (ipw81gf.c7(cb.d(), "Voice")) {
						tq = 4;
					}
					else if (ipw81gf.c7(cb.d(), "Control")) {
						tq = 5;
					}
					else {
						tq = (short)cb.h();
					}
				}
				else {
					// The traffic type is returned without the ipw81cx.d prefix used by the other
					// entries.
					return "" + tq;
				}
				return ipw81cx.d;
			}

			return base.c6(cb);
		}

		//Sets the underlying socket to use.

		internal void f(object value) {
			// An active socket is closed first; the new object is stored as z, and the next b7
			// adopts its end points instead of creating a socket.
			ipw81s.c(w);
			try {
				if (active) {
					b8();
					active = false;
				}
				z = (Socket) value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal object ef() {
			return z;
		}

		//Submits data as a UDP datagram to the remote host.

		internal void @if(byte[] data) {
			b(data, 0, data.Length);
		}

		//The Time to Live value for packets.

		internal virtual int co() {
			// While active, the cached value is refreshed from the live socket; a read failure
			// returns the cached value.
			if (active) {
				try {
					tn = (int) z.GetSocketOption(tl ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.IpTimeToLive);
				}
				catch {}
			}
			return tn;
		}

		internal virtual void cp(int value) {
			// Values outside 0 to 255 are stored as 255, for example 300 gives tn = 255; a value
			// of 0 is stored but is not applied to the socket.
			tn = (value >= 0 && value <= 255) ? value : 255;
			if (active && value != 0) {
				try {
					z.SetSocketOption(tl ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.IpTimeToLive, value);
				}
				catch (Exception e) {
					String msg = "Cold not set TimetoLive: " + ipw81ex.f(e);
					throw new ipw81ex(700, msg);
				}
			}
		}

		//The Quality of Service (Type of Service) flags to transmit outgoing packets at.

		internal int eb() {
			// Same refresh-from-socket pattern as co, for the type-of-service option.
			if (active) {
				try {
					tp = (int) z.GetSocketOption(tl ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.TypeOfService);
				}
				catch {}
			}
			return tp;
		}

		internal void cw(int value) {
			// tp keeps the new value even if applying it throws, and cn applies it again on the
			// next activation.
			tp = value;
			if (active) {
				try {
					z.SetSocketOption(tl ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.TypeOfService, value);
				}
				catch (Exception e) {
					String msg = "Could not set QOSFlags: " + ipw81ex.f(e);
					throw new ipw81ex(700, msg);
				}
			}
		}

		//	Disables communication with the remote host.

		internal override void bc() {
			// Runs the base behaviour and then closes the socket through b8.
			ipw81s.c(w);
			try {
				base.bc();
				b8();
			}
			finally {
				ipw81s.b(w);
			}
		}

		//Indicates whether the socket is open and ready to communicate with the remote host.

		internal void i5(bool value) {
			// Opening while already active throws 104; closing when inactive does nothing. active
			// is assigned only after b7 returns, so a failed open leaves it unchanged.
			ipw81s.c(w);
			try {
				if (value) {
					if (ek()) {
						throw new ipw81ex(104, "Control is already Active.");
					}
					b7();
				}
				else {
					if (ek()) {
						b8();
					}
				}
				active = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal virtual bool ek() {
			ipw81s.c(w);
			try {
				return active;
			}
			finally {
				ipw81s.b(w);
			}
		}

		protected virtual void cn() {
			try {
				// Each option has its own try block so one failure does not skip the rest; for
				// DontRoute and TypeOfService a failed set reads the socket's value back into the
				// field.
				if (inBufferSize > 2048 && !(inBufferSize == 65536 && ipw81cs.a() >= 6)) { // 65536 is default
					z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, inBufferSize);
				}
			}
			catch {}

			try {
				if (outBufferSize > 2048 && !(outBufferSize == 65536 && ipw81cs.a() >= 6)) { // 65536 is default
					z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, outBufferSize);
				}
			}
			catch {}

			try {
				if (dontRoute) { // true is non-default
					z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, (object) dontRoute);
				}
			}
			catch {
				try {
					dontRoute = (bool) z.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute);
				}
				catch {}
			}

			try {
				z.SetSocketOption(tl ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.TypeOfService, tp);
			}
			catch {
				try {
					tp = (int) z.GetSocketOption(tl ? SocketOptionLevel.IPv6 : SocketOptionLevel.IP, SocketOptionName.TypeOfService);
				}
				catch {}
			}

			try {
				cp(tn);
			}
			catch {
				tn = co();
			}

			// Broadcast is set outside any try block, so a failure here propagates to b7, which
			// closes the socket.
			z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, ec() ? 1 : 0);

		}

		/// <summary>
		/// Returns false here; an override returning true makes b7 bind an IPv6 socket to the
		/// address chosen by ee instead of IPv6Any.
		/// </summary>
		protected virtual bool a5() {
			return false;
		}

		protected IPAddress ee() {
			// With a remote scope id above zero, the first local address with the same scope id
			// wins. Otherwise the first address whose text starts with "f" wins, skipping "::1"
			// forms and addresses starting with "fe80::5efe". If nothing matches, error 118 is
			// thrown.
			long scopeId = (ac == null) ? 0 : ac.ScopeId;
			System.Collections.ArrayList addresses = ipw81p.a(tl);
			int i;
			IPAddress address;
			String s;
			if (scopeId > 0) {
				for (i = 0; i < addresses.Count; i++) {
					address = (IPAddress) addresses[i];
					if (scopeId == address.ScopeId) {
						return address;
					}
				}
			}
			else {
				for (i = 0; i < addresses.Count; i++) {
					address = (IPAddress) addresses[i];
					s = address.ToString();
					if (!s.StartsWith("f")) {
						continue;
					}
					if (s.EndsWith("::1") || s.IndexOf("::1%") > -1) {
						continue;
					}
					if (s.StartsWith("fe80::5efe")) {
						continue;
					}
					return address;
				}
			}
			String msg = "Could not find a valid IPv6 link local address.";
			throw new ipw81ex(118, msg);
		}

		protected bool ec() {
			return (ac == IPAddress.Broadcast);
		}

		protected virtual void a() {
			// Builds the remote end point lazily; n and cx null ad, so the next call rebuilds it.
			// It throws 102 with no address and 116 with port 0.
			if (ad == null) {
				if (ac == null) {
					String s = "The RemoteHost address is invalid.";
					throw new ipw81ex(102, s);
				}
				if (remotePort == 0) {
					String s = "RemotePort can't be zero. Please specify a valid service port number.";
					throw new ipw81ex(116, s);
				}
				ad = new IPEndPoint(ac, remotePort);
			}
		}

		protected virtual String b6() {
			// For IPv6 this returns an empty name, so b7's p call leaves aa null and the bind
			// falls back to IPv6Any or ee; for IPv4 the machine's host name is resolved.
			if (tl) {
				return "";
			}
			return Dns.GetHostName();
		}

		protected virtual AddressFamily eg() {
			if (tl) {
				return AddressFamily.InterNetworkV6;
			}
			return AddressFamily.InterNetwork;
		}

		protected virtual SocketType c() {
			return SocketType.Dgram;
		}

		protected virtual ProtocolType d() {
			return ProtocolType.Udp;
		}

		protected virtual void b7() {
			try {
				// ReuseAddress must be set before Bind to take effect, cn runs after Bind, and
				// Connect runs last, so the socket is already bound when it connects.
				if (z == null) {
					z = new Socket(eg(), c(), d());
					if (shareLocalPort) {
						z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
					}
					if (aa == null && localHost.Length == 0) {
						p(b6());
					}
					if (aa == null) {
						if (tl) {
							if (a5()) {
								aa = ee();
							}
							else {
								aa = IPAddress.IPv6Any;
							}
						}
						else {
							aa = IPAddress.Any;
						}
					}
					// A localPort of 0 lets the OS choose; em reports the actual port while
					// active.
					ab = new IPEndPoint(aa, localPort);
					z.Bind(ab);
					cn();
					if (useConnection) {
						a();
						z.Connect(ad); // connect to specified remote host
					}
				}
				else { // socket handle was set, take its end points
					ab = z.LocalEndPoint;
					ad = z.RemoteEndPoint;
				}
				z.Blocking = true;
				ae = null;
				// The buffer is reallocated on every open so that it matches the current
				// maxPacketSize.
				receiveBuffer = new byte[maxPacketSize];
				d6();
				readyToSend = true;
			}
			catch (Exception e) {
				// Any failure closes the half-opened socket before rethrowing it wrapped in
				// ipw81ex.
				b8();
				throw new ipw81ex(e);
			}
		}

		protected virtual void b8() {
			// Shutdown and Close are guarded separately so a Shutdown failure still closes the
			// socket.
			if (z != null) {
				try {
					z.Shutdown(SocketShutdown.Both);
				}
				catch {}

				try {
					z.Close();
				}
				catch {}
				
				// With z null, pending onReceive and waitUntilWritable calls see that their socket
				// differs from z and return.
				z = null;
			}
			readyToSend = false;
		}

		//Whether the socket is using a connected communication mechanism.

		internal void i2(bool value) {
			ipw81s.c(w);
			try {
				if (active) {
					throw new ipw81ex(117, "Cannot change the property while control is Active.");
				}
				useConnection = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal bool d5() {
			return useConnection;
		}

		//The largest packet that can be sent or received.

		internal void ct(int value) {
			ipw81s.c(w);
			try {
				if (active) {
					throw new ipw81ex(112, "Cannot change the MaxPacketSize while control is Active.");
				}
				maxPacketSize = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal int ea() {
			return maxPacketSize;
		}

		internal virtual void b(byte[] data, int offset, int length) {
			// Null or zero-length data returns silently. Error 135 is thrown while an earlier
			// would-block is pending, and error 109 when inactive.
			if (data == null || length == 0) {
				return;
			}
			ipw81s.c(w);
			try {
				if (!readyToSend) {
					throw new ipw81ex(135, "Operation would block.");
				}
				if (!active) {
					throw new ipw81ex(109, "Control must be Active for this operation.");
				}
				a();
				readyToSend = false;
				try {
					z.SendTo(data, offset, length, SocketFlags.None, ad);
					base.ab(length);
				}
				catch (Exception e) {
					// On error 10035, readyToSend stays false and the current socket is queued to
					// waitUntilWritable; other errors restore readyToSend before rethrowing.
					if (e is SocketException && ((SocketException) e).ErrorCode == 10035) {
						ThreadPool.QueueUserWorkItem(writableCallback, z);
						throw new ipw81ex(135, "Operation would block.");
					}
					readyToSend = true;
					throw new ipw81ex(e);
				}
				readyToSend = true;
			}
			finally {
				ipw81s.b(w);
			}
		}

		private void waitUntilWritable(object state) {
			Socket s = (Socket) state;

			// Poll waits up to 10000 microseconds (10 ms) per turn, and the loop stops early if z
			// is replaced, so a closed socket does not keep it running.
			if (z == null || s != z) {
				return;
			}
			while (!readyToSend && s == z) {
				try {
					readyToSend = z.Poll(10000, SelectMode.SelectWrite);
					base.a7(1);
				}
				catch (Exception) {}
			}
			ipw81s.c(w);
			try {
				// The socket check is repeated after the wait, because b8 or f may have swapped z;
				// b9 exceptions are swallowed.
				if (s != z) {
					return;
				}
				readyToSend = true;
				try {
					b9();
				}
				catch {}
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal virtual void ie(byte[] data) {
			// Unlike @if, null data returns quietly.
			if (data == null || data.Length == 0) {
				return;
			}
			b(data, 0, data.Length);
		}

		//Specifies whether outgoing datagrams should bypass IP routing.

		internal void i4(bool value) {
			ipw81s.c(w);
			try {
				if (active) {
					try {
						// The socket is set first, so if that fails the field keeps its old value.
						z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, (object) value);
					}
					catch (Exception e) {
						String msg = "Could not set DontRoute: " + ipw81ex.f(e);
						throw new ipw81ex(700, msg);
					}
				}
				dontRoute = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal bool el() {
			if (active) {
				try {
					dontRoute = (bool) z.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute);
				}
				catch {}
			}
			return dontRoute;
		}

		//Whether multiple sockets on the same or different processes can bind to the same port.

		public bool d7() {
			return shareLocalPort;
		}

		public void i3(bool value) {
			shareLocalPort = value;
		}

		//The size of the OS UDP receive buffer.

		internal void cv(int value) {
			ipw81s.c(w);
			try {
				if (active) {
					try {
						if (value > 2048 && !(value == 65536 && ipw81cs.a() >= 6)) { // 65536 is default
							z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, value);
						}
					}
					catch (Exception e) {
						String msg = "Could not set InBufferSize: " + ipw81ex.f(e);
						throw new ipw81ex(700, msg);
					}
				}
				inBufferSize = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal int ed() {
			return inBufferSize;
		}

		//The size of the OS UDP send buffer.

		internal void cu(int value) {
			ipw81s.c(w);
			try {
				if (active) {
					try {
						if (value > 2048 && !(value == 65536 && ipw81cs.a() >= 6)) { // 65536 is default
							z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, value);
						}
					}
					catch (Exception e) {
						String msg = "Could not set OutBufferSize: " + ipw81ex.f(e);
						throw new ipw81ex(700, msg);
					}
				}
				outBufferSize = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal int ei() {
			return outBufferSize;
		}

		//A hostname (or dotted quad) of the local interface to bind to.

		internal void p(String value) {
			ipw81s.c(w);
			try {
				if (active) {
					throw new ipw81ex(107, "Cannot change the LocalHost while control is Active.");
				}
				// Bumping resolveId invalidates any lookup still in flight; an IP literal is
				// parsed directly, and only names reach the DNS call.
				resolveId++;
				aa = null;
				ab = null;
				localHost = (value != null) ? value : "";
				if (localHost.Length == 0) {
					return;
				}
				try {
					aa = IPAddress.Parse(localHost);
					return;
				}
				catch (System.FormatException) {}
				ev();
				t = null;
				Dns.BeginGetHostEntry(localHost, localHostCallback, resolveId);
				// This waits until kk sets aa. If the lookup fails, kk stores the error in t and
				// leaves aa null, so this loop also ends when t is set.
				while (aa == null && t == null) {
					a7(100);
				}
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal void kk(IAsyncResult result) {
			ipw81s.c(w);
			try {
				// Stale lookups are ignored. The first address of the wanted family is chosen,
				// else the first entry, so a host with IPv6 and IPv4 addresses gets the IPv4 one
				// when tl is false.
				if (!resolveId.Equals(result.AsyncState)) {
					return;
				}
				try {
					IPHostEntry e = Dns.EndGetHostEntry(result);
					aa = e.AddressList[0];
					for (int i = 0; i < e.AddressList.Length; i++) {
						if (e.AddressList[i].AddressFamily == (tl ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork)) {
							aa = e.AddressList[i];
							break;
						}
					}
					localHost = aa.ToString();
				}
				catch (Exception e) {
					t = new ipw81ex(e);
				}
				// ipw81d2.f(w) runs after success and after failure alike.
				ipw81d2.f(w);
				return;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal String d8() {
			ipw81s.c(w);
			try {
				// While active this reports the bound address; otherwise it reports b6's result
				// rather than localHost.
				if (active) {
					return ((IPEndPoint) z.LocalEndPoint).Address.ToString();
				}
				return b6();
			}
			finally {
				ipw81s.b(w);
			}
		}

		//The service port on the local host to send and receive data on.

		internal void cy(int value) {
			ipw81s.c(w);
			try {
				if (active) {
					throw new ipw81ex(106, "Cannot change the LocalPort at this time. A connection is in progress.");
				}
				// Clearing ab makes b7 build the local end point again with the new port.
				ab = null;
				localPort = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal int em() {
			ipw81s.c(w);
			try {
				if (active) {
					return ((IPEndPoint) z.LocalEndPoint).Port;
				}
				return localPort;
			}
			finally {
				ipw81s.b(w);
			}
		}

		//The address of the remote host; the broadcast address enables broadcasting.

		public virtual void n(String value) {
			ipw81s.c(w);
			try {
				// This is only blocked while connected; an unconnected active socket takes the new
				// address on the next send through a.
				if (active && useConnection) {
					throw new ipw81ex(101, "Cannot change the RemoteHost at this time. A connection is in progress.");
				}
				resolveId++;
				ac = null;
				ad = null;
				remoteHost = (value != null) ? value : ipw81cx.d;
				if (remoteHost.Length == 0) {
					return;
				}
				if (z != null) {
					z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 0);
				}
				if (value.Equals("255.255.255.255")) {
					ac = IPAddress.Broadcast;
					if (z != null) {
						z.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
					}
					return;
				}
				try {
					ac = IPAddress.Parse(remoteHost);
					return;
				}
				catch (System.FormatException) {}

				t = null;
				Dns.BeginGetHostEntry(remoteHost, remoteHostCallback, resolveId);
				while (ac == null && t == null) {
					a7(100);
				}
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal void kl(IAsyncResult result) {
			ipw81s.c(w);
			try {
				if (!resolveId.Equals(result.AsyncState)) {
					return;
				}
				try {
					IPHostEntry e = Dns.EndGetHostEntry(result);
					int i = 0;
					// Unlike kk there is no fallback: with no address of the wanted family, error
					// 102 is stored in t.
					for (; i < e.AddressList.Length; i++) {
						if (e.AddressList[i].AddressFamily == (tl ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork)) {
							ac = e.AddressList[i];
							break;
						}
					}				
					if (ac == null) {
						throw new ipw81ex(102, (tl ? "IPv6 address" : "Address") + " not found for specified host.");
					}
					remoteHost = ac.ToString();
				}
				catch (Exception e) {
					t = new ipw81ex(e);
				}
				ipw81d2.f(w);
				return;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal String eh() {
			return remoteHost;
		}

		//The port on the remote host to send data to.

		internal void cx(int value) {
			ipw81s.c(w);
			try {
				// As with n, changes are allowed while active unless connected; ad is cleared so a
				// rebuilds it.
				if (active && useConnection) {
					throw new ipw81ex(100, "Cannot change the RemotePort at this time. A connection is in progress.");
				}
				ad = null;
				remotePort = value;
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal int d9() {
			return remotePort;
		}

		//If False, delivery of received datagrams is held back until it is set to True again.

		internal void i1(bool value) {
			ipw81s.c(w);
			try {
				// Setting false does not stop receiving; it only makes onReceive wait before
				// delivery.
				receiving = value;
				ipw81d2.f(w);
			}
			finally {
				ipw81s.b(w);
			}
		}

		internal bool ej() {
			return receiving;
		}

		internal void d6() {
			bool f = false;
			// Retries until BeginReceiveFrom succeeds or z becomes null, reporting each failure
			// through de. ae is reset to the any-address of the current family, and z is passed as
			// state so onReceive can detect a replaced socket.
			while (z != null && !f) {
				try {
					if (tl) {
						ae = new IPEndPoint(IPAddress.IPv6Any, 0);
					}
					else {
						ae = new IPEndPoint(IPAddress.Any, 0);
					}
					z.BeginReceiveFrom(receiveBuffer, 0, maxPacketSize, SocketFlags.None, ref ae, receiveCallback, z);
					f = true;
				}
				catch (Exception e) {
					ipw81ex ee = new ipw81ex(e);
					de(ee.a(), ee.b());
				}
			}
		}

		private void onReceive(IAsyncResult result) {
			ipw81s.c(w);
			try {
				// Callbacks from a socket that is no longer z are dropped without re-arming a
				// receive.
				if (result.AsyncState != z) {
					return;
				}
				try {
					int r = z.EndReceiveFrom(result, ref ae);
					// While receiving is false, this waits through ipw81d2.a(w, 100) and rechecks
					// the socket on each pass.
					for (; (result.AsyncState == z) && (receiving == false);) {
						ipw81d2.a(w, 100);
						if (result.AsyncState != z) {
							return;
						}
					}
					// A 512-byte datagram in a 4096-byte buffer yields a 512-byte copy, so
					// receiveBuffer can be reused by the next receive.
					byte[] b = new byte[r];
					Array.Copy(receiveBuffer, 0, b, 0, r);
					base.ab(r);
					IPEndPoint ep = (IPEndPoint)ae;
					String h = ep.Address.ToString();
					int p = ep.Port;
					cq(b, h, p);
					if (result.AsyncState != z) {
						return;
					}
				}
				catch (Exception e) {
					// Errors 10035 and 10038 are silent, 10054 is reported as unreachable, and
					// other socket errors get a generic message; exceptions that are not socket
					// errors are dropped.
					if (e is SocketException) {
						int errorcode = ((SocketException) e).ErrorCode;
						switch (errorcode) {
							case 10035: //Socket operation would block
								break;
							case 10038: //Not a socket
								break;
							case 10054: //connection reset by peer
								de(errorcode, "Destination unreachable (service unavailable?).");
								break;
							default:
								de(errorcode, "Winsock error in recv()");
								break;
						}
					}
				}
				// The next receive is armed after both delivery and error handling.
				d6();
			}
			finally {
				ipw81s.b(w);
			}
		}

		/// <summary>
		/// These hooks do nothing here; an override of cq gets each datagram with its sender's
		/// address and port, b9 runs when a blocked send can resume, and de gets error codes.
		/// </summary>
		public virtual void cq(byte[] packetdata, String srchost, int srcport) {}
		public virtual void b9() {}
		public override void de(int code, String value) {}
	}
}

/*
 * Receives IPv4 packets on a raw IP socket, decodes each header and hands its fields and payload
 * to the listener passed in as A_0, if that object is an ipw81d5. Incoming bytes reach cq, which
 * puts them in packet for ParsePacket and then resets packet to ipw81cx.b. Socket setup in cn
 * applies the stored receive-all mode and enables broadcast. The lock on w guards receiveAllMode,
 * so the setting can change from another thread while receiving.
 */
namespace nsoftware.core {
	internal class ipw81f : ipw81d4 {
		private const int ProtocolTcp = 6;
		private const int ProtocolUdp = 17;

		private byte[] packet = ipw81cx.b;
		/// <summary>
		/// Kept even when no socket exists yet, so cn can apply it once the socket is created.
		/// </summary>
		private int receiveAllMode = 1;
		private ipw81d5 listener = null;

		public ipw81f(object A_0, object A_1) : base(A_1) {
			if (A_0 is ipw81d5) {
				listener = (ipw81d5)A_0;
			}
			a8(1000);
		}

		/// <summary>
		/// For "ReceiveAllMode", a query (A_0.c() true) returns ipw81cx.d followed by the current
		/// mode, and any other request applies A_0.h() through cl; every other setting goes to the
		/// base class.
		/// </summary>
		protected internal override string c6(ipw81bi A_0) {
			if (A_0.a("ReceiveAllMode")) {
				if (A_0.c()) {
					return ipw81cx.d + dv();
				}
				cl(A_0.h());
			} else {
				return base.c6(A_0);
			}

			return ipw81cx.d;
		}

		internal byte[] du() {
			return packet;
		}

		internal int dv() {
			nsoftware.core.j2cs.ipw81s.c(w);
			try {
				return receiveAllMode;
			} finally {
				nsoftware.core.j2cs.ipw81s.b(w);
			}
		}

		/// <summary>
		/// The mode is stored only after IOControl succeeds, so a rejected value leaves the old
		/// mode in place; every failure is rethrown as ipw81ex code 202.
		/// </summary>
		internal void cl(int A_0) {
			nsoftware.core.j2cs.ipw81s.c(w);
			try {
				try {
					if (z != null) {
						byte[] param = System.BitConverter.GetBytes(A_0);
						int output = z.IOControl(-1744830463, param, ipw81cx.b);
					}
					receiveAllMode = A_0;
				} catch (System.Exception e) {
					string msg = "Could not set ReceiveAllMode: " + ipw81ex.f(e);
					throw new ipw81ex(202, msg);
				}
			} finally {
				nsoftware.core.j2cs.ipw81s.b(w);
			}
		}

		/// <summary>
		/// Sends each entry of the list built from tl to the listener as an address event, then
		/// calls h6.
		/// </summary>
		public void dt() {
			System.Collections.ArrayList a0 = nsoftware.core.j2cs.ipw81p.a(tl);
			for (int c = 0; c < a0.Count; c++) {
				FireAddress(a0[c].ToString());
			}
			h6();
		}

		/// <summary>Returns the raw socket type required by this class.</summary>
		protected override System.Net.Sockets.SocketType c() {
			return System.Net.Sockets.SocketType.Raw;
		}

		/// <summary>Returns the protocol required by this class.</summary>
		protected override System.Net.Sockets.ProtocolType d() {
			return System.Net.Sockets.ProtocolType.IP;
		}

		protected override bool a5() {
			return true;
		}

		/// <summary>
		/// Set the socket options required by this class.
		/// </summary>
		protected override void cn() {
			cl(receiveAllMode);
			z.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.Broadcast, 1);
			try {
				// A failure here is ignored, so setup still completes.
				cv(ed());
			} catch {
			}
		}

		public override void cq(byte[] A_0, string A_1, int A_2) {
			packet = A_0;
			this.ParsePacket();
			packet = ipw81cx.b;
		}

		private string ReadAddress(int offset) {
			if (offset + 4 > packet.Length) {
				throw new ipw81ex(650, "Can't read packet.");
			}
			byte[] res = ipw81gf.cv(packet, offset, 4);
			System.Net.IPAddress address = new System.Net.IPAddress(res);
			return address.ToString();
		}

		private void FireAddress(string address) {
			// Events are raised only while t is null.
			if (listener != null && t == null) {
				listener.ch(address);
			}
		}

		private void ParsePacket() {
			if (listener != null && t == null) {
				int pos = 0;
				// The version is the high nibble of the first byte; for 0x45 it is 4 and the
				// header is 5 * 4 = 20 bytes.
				int version = packet.Length > 0 ? (packet[pos] >> 4) & 15 : 0;
				if (version == 4) {
					int headerLength = (packet[pos++] & 15) * 4;
					if (packet.Length < 20 || headerLength < 20 || headerLength > packet.Length) {
						throw new ipw81ex(650, "Can't read packet.");
					}
					int typeOfService = packet[pos++];
					int totalLength = packet[pos++] << 8 | packet[pos++];
					int identification = packet[pos++] << 8 | packet[pos++];
					int flags = packet[pos] >> 5;
					// Flags are the top three bits of byte 6, and the fragment offset is the low
					// 13 bits of bytes 6 and 7.
					int fragmentOffset = (packet[pos++] << 8 | packet[pos++]) & 0x1fff;
					int timeToLive = packet[pos++];
					int protocol = packet[pos++];
					int checksum = packet[pos++] << 8 | packet[pos++];
					string sourceAddress = ReadAddress(pos);
					string destinationAddress = ReadAddress(pos + 4);
					pos = headerLength;
					int sourcePort = 0, destinationPort = 0;
					if (protocol == ProtocolTcp || protocol == ProtocolUdp) {
						// Ports are read only for TCP or UDP, from the first four bytes after the
						// header; other protocols report port 0.
						if (headerLength + 4 > packet.Length) {
							throw new ipw81ex(650, "Can't read packet.");
						}
						sourcePort = packet[pos++] << 8 | packet[pos++];
						destinationPort = packet[pos++] << 8 | packet[pos++];
					}
					if (totalLength < headerLength || totalLength > packet.Length) {
						throw new ipw81ex(650, "Can't read packet.");
					}
					// The payload runs from the header end to totalLength, so bytes past
					// totalLength are dropped: 60 - 20 gives 40 bytes.
					byte[] payload = new byte[totalLength - headerLength];
					System.Array.Copy(packet, headerLength, payload, 0, payload.Length);
					listener.ch(sourceAddress, sourcePort, destinationAddress, destinationPort, version, typeOfService, identification, flags, fragmentOffset, timeToLive, checksum, protocol, payload);
				}
			}
		}

		public override void de(int A_0, string A_1) {
			// Unlike packet events, this is forwarded regardless of t.
			if (listener != null) listener.ch(A_0, A_1);
		}
	}
}

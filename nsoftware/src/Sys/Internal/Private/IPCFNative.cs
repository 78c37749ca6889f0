/*
 * Builds fixed-layout native records for address resolution, declares the IP Helper entry points,
 * and turns native adapter and network data into ipw81c and ipw81o objects. ResolveMacAddress
 * parses or looks up the target address. On OS major versions above 5 it fills an IpNetRow (an
 * interface index taken from GetAdapters plus the target address) and passes it to
 * ResolveIpNetEntry2; on older versions it calls SendARP, for IPv4 only. GetAdapters walks one of
 * two native adapter chains and hands each node to AdapterInfoBuilder, which flattens it into
 * strings. JoinAddresses turns linked address lists into space-separated text for both paths.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Private
{
	//sockets
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class SocketAddressInet : ipw81q
	{
		protected override int cz() { return Size; }
		internal SocketAddressInet(IntPtr pointer) : base(false, pointer) {}
		/// <summary>
		/// All three offsets are zero, so the family accessor and both address accessors are all
		/// based at the start of this block.
		/// </summary>
		internal static int FamilyOffset = 0;
		internal static int Ipv4Offset = 0;
		internal static int Ipv6Offset = 0;
		/// <summary>
		/// The record length equals ipw81p.f, the same length Ipv6Address requests, so the IPv6
		/// form spans the whole record.
		/// </summary>
		internal static int Size = ipw81p.f;
		/// <summary>
		/// Builds a new ipw81w on each call from the region at Ipv4Offset sized by ipw81w.e, so no
		/// wrapper is cached between calls.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal ipw81w Ipv4Address() { return new ipw81w(w(Ipv4Offset, ipw81w.e)); }
		/// <summary>
		/// Same as Ipv4Address, but sized by ipw81p.f, which equals Size.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal ipw81p Ipv6Address() { return new ipw81p(w(Ipv6Offset, ipw81p.f)); }
		/// <summary>
		/// Writes the family first, then the address through the wrapper for that family; for any
		/// family other than IPv4 or IPv6, only the family field is written.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetAddress(IPAddress address) {
			// The AddressFamily enum is narrowed to a 16-bit value; on .NET, InterNetwork is 2 and
			// InterNetworkV6 is 23.
			ar(FamilyOffset, (short) (int) address.AddressFamily);
			switch (address.AddressFamily) {
				case AddressFamily.InterNetwork:
					Ipv4Address().aj(address);
					break;
				case AddressFamily.InterNetworkV6:
					Ipv6Address().aj(address);
					break;
			}
		}
	}
	/// <summary>
	/// Fixed-layout row: the socket address comes first, followed by the interface index,
	/// InterfaceLuid, a 32-byte physical address area, its length, state, flags and reachability
	/// time.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class IpNetRow : ipw81q
	{
		internal static int AddressOffset = 0;
		/// <summary>
		/// Each offset builds on the previous one. From InterfaceIndexOffset the field widths are
		/// 4, 8, 32, 4, 4, 2 and 4 bytes, so Size is SocketAddressInet.Size plus 58.
		/// </summary>
		internal static int InterfaceIndexOffset = AddressOffset + SocketAddressInet.Size;
		internal static int InterfaceLuidOffset = InterfaceIndexOffset + 4;
		internal static int PhysicalAddressOffset = InterfaceLuidOffset + 8;
		/// <summary>
		/// 32 bytes are reserved for the physical address; PhysicalAddressLength reports how many
		/// of them hold data.
		/// </summary>
		internal static int PhysicalAddressLengthOffset = PhysicalAddressOffset + 32;
		internal static int StateOffset = PhysicalAddressLengthOffset + 4;
		internal static int FlagsOffset = StateOffset + 4;
		/// <summary>
		/// Flags take only 2 bytes, so ReachabilityTimeOffset is FlagsOffset + 2.
		/// </summary>
		internal static int ReachabilityTimeOffset = FlagsOffset + 2;
		internal static int Size = ReachabilityTimeOffset + 4;
		protected override int cz() { return Size; }
		/// <summary>
		/// Wraps the pointer obtained for AddressOffset and SocketAddressInet.Size in a new
		/// SocketAddressInet on each call.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal SocketAddressInet Address() { return new SocketAddressInet(w(AddressOffset, SocketAddressInet.Size)); }
		/// <summary>
		/// Delegates to the embedded socket address, so both the family and the address bytes go at
		/// AddressOffset.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetAddress(IPAddress address) { Address().SetAddress(address); }
		/// <summary>
		/// Stores a 32-bit index at InterfaceIndexOffset; ResolveMacAddress calls this before
		/// ResolveIpNetEntry2.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void SetInterfaceIndex(int index) { u(InterfaceIndexOffset, index); }
		/// <summary>
		/// Reads PhysicalAddressLength bytes, so the result size follows the stored length rather
		/// than the 32-byte area.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal byte[] PhysicalAddress() { return s(PhysicalAddressOffset, PhysicalAddressLength()); }
		/// <summary>
		/// ResolveMacAddress reads this after a successful resolve to know how many bytes to copy.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal int PhysicalAddressLength() { return ai(PhysicalAddressLengthOffset); }
	}
	/// <summary>
	/// Static wrappers over IPHlpAPI.dll plus the helpers that build library objects from their
	/// results; the native functions return 0 on success and an error code otherwise, and callers
	/// here wrap such codes in ipw81p.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class IpHelper
	{
		/// <summary>
		/// As in the Win32 API, bufferSize goes in as the buffer length and can come back as the
		/// length that is needed.
		/// </summary>
		[DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int GetNetworkParams (
			IntPtr networkParams, // pointer to network information structure
			ref int bufferSize         // pointer to buffer size
			);
		[DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int GetAdaptersInfo (
			IntPtr adapterInfo, // pointer to buffer for adapter info
			ref int bufferSize         // pointer to buffer size
			);
		/// <summary>
		/// Unlike the other imports this returns uint; family and flags select which addresses and
		/// details are reported.
		/// </summary>
		[DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern uint GetAdaptersAddresses (
			uint family,  // indiates family for which adapters addresses are returned
			uint flags,  // flags (nonthrow)
			IntPtr reserved, // pointer to reserved memory (nonthrow)
			IntPtr adapterAddresses, // pointer to the buffer of adapter addresses block
			ref uint bufferSize        // pointer to buffer size
			);
		/// <summary>
		/// ReleaseOrRenewAddress passes the pointer that ipw81n.a8 builds from the matching entry.
		/// </summary>
		[DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int IpReleaseAddress (
			IntPtr adapter // pointer to the adapter information
			);
		/// <summary>
		/// Releases or renews the IP address of a DHCP-enabled adapter
		/// </summary>
		internal static void ReleaseOrRenewAddress(string adapterName, bool release) {
			// Both strings are upper-cased and compared with IndexOf. The first matching entry is
			// released or renewed and the method returns; a non-zero native result is thrown as
			// ipw81p carrying that code, and when nothing matches a plain Exception is thrown.
			ipw81i interfaces = new ipw81i();

			// A null adapterName fails here with NullReferenceException before any entry is
			// scanned.
			adapterName = adapterName.ToUpper();
			for (int i = 0; i < interfaces.a(); i++) {
				if (interfaces.b()[i].a().ToUpper().IndexOf(adapterName) > 0) {
					//found a match
					int ret = 0;
					if (release) {
						ret = IpReleaseAddress(ipw81n.a8(interfaces.b()[i])); //release
					} else {
						ret = IpRenewAddress(ipw81n.a8(interfaces.b()[i])); //renew
					}

					if (ret != 0) {
						throw new nsoftware.Sys.Internal.Public.ipw81p(ret); 
					}
					return;
				}
			}
			throw new Exception ("Could not find an adapter matching the given name.");


		}

		/// <summary>
		/// index selects the adapter; the buffer and size pair follows the same pattern as
		/// GetNetworkParams.
		/// </summary>
		[DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int GetPerAdapterInfo( 
			int index, // integer containing adapter index
			IntPtr perAdapterInfo, // pointer to buffer for information
			ref int bufferSize         // pointer to buffer size
			);
		/// <summary>
		/// Counterpart of IpReleaseAddress, taking the same kind of adapter pointer.
		/// </summary>
		[DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int IpRenewAddress (
			IntPtr adapter // pointer to the adapter information
			);
		/// <summary>
		/// destination and source are IPv4 addresses held as 32-bit integers; ResolveMacAddress
		/// takes them from IPAddress.Address and passes 0 as source when no local address is given.
		/// macLength goes in as the buffer size (32) and comes back as the byte count.
		/// </summary>
		[DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int SendARP (
			Int32 destination, // destination IP address
			Int32 source, // IP address of sender
			byte [] macAddress,       // buffer for returned MAC address
			ref Int32 macLength      // pointer to buffer size
			);

		/// <summary>
		/// row points to a filled IpNetRow; sourceAddress is IntPtr.Zero when no local address was
		/// supplied.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int ResolveIpNetEntry2 (
			IntPtr row,
			IntPtr sourceAddress
			);

		/// <summary>
		/// Same buffer and size pattern as GetNetworkParams.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
		internal static extern int GetInterfaceInfo (
			IntPtr interfaceInfo, ref int bufferSize 
			);

		/// <summary>
		/// Resolves the given IP to a MAC address using the given adapter
		/// </summary>
		internal static string ResolveMacAddress(string host, string localAddress) {
			// A host that is not an address literal leaves remote null and is resolved through DNS
			// further down.
			IPAddress remote;
			try {
				remote = IPAddress.Parse(host);
			} catch {
				remote = null;
			}
			IPAddress local;
			// A null, empty or unparsable local address all end up as null, which means no source
			// address and no adapter filter below.
			if (localAddress != null && localAddress.Length > 0) {
				try {
					local = IPAddress.Parse(localAddress);					
				} catch {
					local = null;
				}
			}
			else {
				local = null;
			}

			if (remote == null) {
				// Only the first resolved address is used; an empty list is reported as an
				// exception naming the host.
				IPHostEntry entry = Dns.Resolve(host);
				if (entry.AddressList.Length == 0) {
					throw new Exception("Cannot resolve IP address \"" + host + "\".");
				}
				remote = entry.AddressList[0];
			}

			// 32 bytes matches the largest physical address an IpNetRow can hold, so both paths
			// can copy into mac.
			int macLength = 32; //maximum length of MAC returned by SendArp
			byte [] mac = new byte[macLength]; //32 bytes
			int result = 0;
			// OS major versions above 5 use ResolveIpNetEntry2, which takes IPv4 or IPv6; older
			// systems fall back to SendARP, which handles IPv4 only.
			if (System.Environment.OSVersion.Version.Major > 5) {
				IpNetRow row = new IpNetRow();
				ArrayList adapters = new ArrayList();
				GetAdapters(adapters,false);
				// Without a local address the first adapter is taken. With one, adapters are
				// skipped until their i (for an IPv4 local) or j (otherwise) equals local's string
				// form, and the loop stops at the first adapter accepted.
				foreach (nsoftware.Sys.Internal.Public.ipw81c adapter in adapters) {
					if (local != null) {
						if (local.AddressFamily == AddressFamily.InterNetwork) {
							if (!adapter.i.Equals(local.ToString())) {
								continue;
							}
						} else {
							if (!adapter.j.Equals(local.ToString())) {
								continue;
							}
						}
					}
					row.SetInterfaceIndex(((short) (int) adapter.e));
					break;
				}
				// SetAddress writes both the family and the address bytes into the row's leading
				// socket address.
				row.SetAddress(remote);

				// The memory from ipw81q.aj is released with Marshal.FreeHGlobal as soon as the
				// call returns, whether the call succeeded or failed.
				IntPtr source = IntPtr.Zero;
				if (local != null) {
					source = ipw81q.aj(local);
				}
				result = ResolveIpNetEntry2(((ipw81n)row).a,source);
				if (source != IntPtr.Zero) {
					Marshal.FreeHGlobal(source);
				}

				// On success the stored length replaces 32 and that many bytes are copied into
				// mac; on failure the throw below is reached instead.
				if (result == 0)
				{
					macLength = row.PhysicalAddressLength();
					Array.Copy(row.PhysicalAddress(),mac,macLength);
				}
			}
			else {
				if (remote.AddressFamily == AddressFamily.InterNetwork) {
					int destination = (int) remote.Address;
					int sender = 0;
					if (local != null) {
						sender = (int) local.Address;
					}
					result = SendARP(destination,sender,mac,ref macLength);
				} else {
					throw new Exception("IPv6 MAC address resolution is only supported in Windows 6 (Vista) and higher.");
				}
			}

			// Any non-zero code from either path becomes an ipw81p carrying that code.
			if (result != 0) {
				throw new nsoftware.Sys.Internal.Public.ipw81p(result);
			}

			// Each byte becomes two upper-case hex digits, with a leading 0 below 16, and the
			// bytes are joined by dashes: 0x00, 0x1A and 0xFF give "00-1A-FF". A zero length
			// returns an empty string.
			StringBuilder text = new StringBuilder();
			if (macLength > 0)
			{
				text.Append(string.Format("{0}{1:X}",(mac[0] < 16) ? "0" : "",mac[0]));
				for (int i = 1; i < macLength; i++)
				{
					text.Append(string.Format("-{0}{1:X}",(mac[i] < 16) ? "0" : "",mac[i]));
				}
			}

			return text.ToString();


		}
		/// <summary>
		/// Retrieves IPHelper's parameters
		/// </summary>
		internal static nsoftware.Sys.Internal.Public.ipw81o GetNetworkParameters() {
			// Copies fields from ipw81a into ipw81o. When fixedInfo.c() is present, c is taken
			// from its first entry and the whole fixedInfo.h() list is joined into d. When c() is
			// null, c is taken from the first entry of h() and only the entries from the second
			// onward are joined. When both are null, c is left unset and d is empty.
			ipw81a fixedInfo = new ipw81a();
			nsoftware.Sys.Internal.Public.ipw81o parameters = new nsoftware.Sys.Internal.Public.ipw81o();
			parameters.a = fixedInfo.g();
			parameters.b = fixedInfo.a();
			parameters.e = fixedInfo.i();
			ipw81t dns = fixedInfo.c();
			if (dns != null)
			{
				parameters.c = dns.c().a();
				dns = fixedInfo.h();
			}
			else
			{
				dns = fixedInfo.h();
				if (dns != null)
				{
					parameters.c = dns.c().a();
					dns = dns.a();
				}
			}

			parameters.d = JoinAddresses(dns);
			parameters.f = fixedInfo.b();
			parameters.g = fixedInfo.f();
			parameters.h = fixedInfo.d();
			parameters.i = fixedInfo.e();
			return parameters;
		}

		/// <summary>
		/// Clears the list, then adds one ipw81c per node, starting from a newly built head and
		/// stepping with p() or q() until that returns null. OS major versions above 4 use the
		/// ipw81m chain unless legacy is set; otherwise the ipw81v chain is walked.
		/// </summary>
		internal static void GetAdapters(IList adapters, bool legacy) {
			if (System.Environment.OSVersion.Version.Major > 4 && !legacy) {
				ipw81m first = new ipw81m();
				adapters.Clear();
				for (ipw81m adapter = first; adapter != null; adapter = adapter.p()) {
					adapters.Add(AdapterInfoBuilder.Create(adapter));
				}
			} else {
				ipw81v first = new ipw81v();
				adapters.Clear();
				for (ipw81v adapter = first; adapter != null; adapter = adapter.q()) {
					adapters.Add(AdapterInfoBuilder.Create(adapter));
				}
			}
		}

		/// <summary>
		/// Joins the whole list, first entry included.
		/// </summary>
		internal static string JoinAddresses(ipw81t list) {
			return JoinAddresses(list,true);
		}

		/// <summary>
		/// Returns "" for a null list or one whose native pointer is zero. Otherwise it appends the
		/// first entry's string when includeFirst is set, then follows a() while that is non-null
		/// and its pointer differs from the current node's, adding each node's string after a
		/// single space. Nodes whose c() is null are skipped. With includeFirst false and entries
		/// A, B, C, the result is "B C".
		/// </summary>
		internal static string JoinAddresses(ipw81t list, bool includeFirst)
		{
			if (list == null || ((ipw81n)list).a == IntPtr.Zero)
			{
				return "";
			}

			StringBuilder text = new StringBuilder();
			if (includeFirst && list.c() != null)
			{
				text.Append(list.c().a());
			}
			while (list.a() != null && ((ipw81n)list.a()).a != ((ipw81n)list).a)
			{
				list = list.a();

				if (list.c() != null)
				{
					if (text.Length > 0)
					{
						text.Append(" ");
					}
					text.Append(list.c().a());
				}
			}
			return text.ToString();
		}
	}
	/// <summary>
	/// Turns either native adapter record into an ipw81c; each path maps its own set of numeric
	/// type codes to names and otherwise stores the number as text.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	class AdapterInfoBuilder
	{
		/// <summary>
		/// Dispatches on the runtime type; any other object, including null, gives a new ipw81c
		/// with nothing copied into it.
		/// </summary>
		internal static nsoftware.Sys.Internal.Public.ipw81c Create(object adapter) {
			if (adapter is ipw81v) {
				return FromAdapterInfo((ipw81v) adapter);
			}
			if (adapter is ipw81m) {
				return FromAdapterAddresses((ipw81m) adapter);
			}
			return new nsoftware.Sys.Internal.Public.ipw81c();
		}

		/// <summary>
		/// Fills an ipw81c from an ipw81m node: unicast addresses, a mask derived from prefixes,
		/// DNS servers, and, only when i() is at least ipw81m.am, the n, p, q, r and m fields.
		/// </summary>
		private static nsoftware.Sys.Internal.Public.ipw81c FromAdapterAddresses(ipw81m adapter) {
			nsoftware.Sys.Internal.Public.ipw81c info = new nsoftware.Sys.Internal.Public.ipw81c();
			info.b = adapter.b();
			string type;
			// Codes outside this table, such as 53, are stored as their decimal text.
			switch (adapter.e()) {
				case 1:
					type = "OTHER";
					break;
				case 6:
					type = "ETHERNET";
					break;
				case 9:
					type = "TOKENRING";
					break;
				case 23:
					type = "PPP";
					break;
				case 24:
					type = "LOOPBACK";
					break;
				case 37:
					type = "ATM";
					break;
				case 71:
					type = "WIRELESS";
					break;
				case 131:
					type = "TUNNEL";
					break;
				case 144:
					type = "FIREWIRE";
					break;
				default:
					type = "" + adapter.e();
					break;
			}
			info.g = type;
			info.c = adapter.d();
			byte [] physical = adapter.k();
			StringBuilder mac = new StringBuilder();
			// Only the first l() bytes of k() are formatted, each as two hex digits with dashes
			// between them, for example 00-1A-2B.
			for (int i = 0; i < adapter.l(); i++) {
				mac.Append(string.Format("{0}{1:X}",((i > 0) ? "-" : "") + ((physical[i] < 16) ? "0" : ""),physical[i]));
			}
			info.d = mac.ToString();
			info.e = adapter.a();
			info.f = adapter.j();
			ipw81r unicast = adapter.q();
			while (unicast != null) {
				if (info.i.Length == 0 && unicast.d().AddressFamily == AddressFamily.InterNetwork) {
					info.i = unicast.d().ToString();
					// Both times are relative to the current clock: t is now plus b() seconds, and
					// s is that moment minus a() seconds, both stored as DateTime text.
					DateTime expires = DateTime.Now.AddSeconds(unicast.b());
					info.t = expires.ToString();
					info.s = expires.Subtract(TimeSpan.FromSeconds(unicast.a())).ToString();
					// Prefixes are scanned only while handling the first IPv4 address; each IPv4
					// prefix overwrites k, so the last one wins.
					ipw81o prefix = adapter.m();
					while (prefix != null) {
						if (prefix.b().AddressFamily == AddressFamily.InterNetwork) {
							string[] parts = prefix.b().ToString().Split(new char[] {'.'});
							bool found = false;
							for (int j = parts.Length - 1; j >= 0; j--) {
								if (found) {
									parts[j] = "255";
								} else if (!parts[j].Equals("0")) {
									found = true;
									parts[j] = "255";
								}
							}
							info.k = string.Join(".",parts);
						}
						prefix = prefix.a();
					}
				} else if (info.j.Length == 0 && unicast.d().AddressFamily == AddressFamily.InterNetworkV6) {
					info.j = unicast.d().ToString();
				} else {
					if (info.l.Length > 0) {
						info.l = info.l + " ";
					}
					info.l = info.l + unicast.d();
				}

				unicast = unicast.c();
			} 

			// Tests only the 4 bit of f(); other bits do not affect h.
			info.h = ((long) adapter.f() & 4) == 4;
			// DNS server strings are joined with single spaces, in list order.
			for (ipw81g dnsServer = adapter.g(); dnsServer != null; dnsServer = dnsServer.a()) {
				if (info.o.Length > 0) {
					info.o = info.o + " ";
				}
				info.o = info.o + dnsServer.b();
			}
			info.u = adapter.o()[1];

			// These fields are read only when i() is at least ipw81m.am; otherwise n, p, q, r and
			// m keep whatever a new ipw81c starts with.
			if (adapter.i() >= ipw81m.am) {
				if (adapter.h() != null) {
					info.n = adapter.h().ToString();
				}
				info.p = (adapter.n() != null);
				// q comes from n() itself, and r from the node after it when there is one.
				if (info.p) {
					info.q = adapter.n().b().ToString();
					if (adapter.n().a() != null)
					{
						info.r = adapter.n().a().b().ToString();
					}
				}
				for (ipw81g gateway = adapter.c(); gateway != null; gateway = gateway.a()) {
					if (info.m.Length > 0) {
						info.m = info.m + " ";
					}
					info.m = info.m + gateway.b();
				}
			}

			return info;
		}

		/// <summary>
		/// Fills an ipw81c from an ipw81v node; unlike the other path it also sets a, takes the
		/// mask and extra addresses from the address list, and can fall back to network-wide DNS
		/// settings.
		/// </summary>
		private static nsoftware.Sys.Internal.Public.ipw81c FromAdapterInfo(ipw81v adapter) {
			//fill in structure members
			nsoftware.Sys.Internal.Public.ipw81c info = new nsoftware.Sys.Internal.Public.ipw81c();
			info.b = adapter.b();
			info.a = adapter.g();
			string type;
			// This table differs from FromAdapterAddresses: it names 15 and 28 but not 37, 71, 131
			// or 144, which come out as numbers.
			switch (adapter.j()) {
				case 1:
					type = "OTHER";
					break;
				case 6:
					type = "ETHERNET";
					break;
				case 9:
					type = "TOKENRING";
					break;
				case 15:
					type = "FDDI";
					break;
				case 23:
					type = "PPP";
					break;
				case 24:
					type = "LOOPBACK";
					break;
				case 28:
					type = "SLIP";
					break;
				default:
					type = "" + adapter.j();
					break;
			}
			info.g = type;
			info.c = adapter.f();
			//loop through byte adressarray
			byte [] physical = adapter.p();
			StringBuilder mac = new StringBuilder();
			for (int i = 0; i < adapter.o(); i++) {
				mac.Append(string.Format("{0}{1:X}",((i > 0) ? "-" : "") + ((physical[i] < 16) ? "0" : ""),physical[i]));
			}
			info.d = mac.ToString();
			info.e = adapter.i();
			info.h = adapter.d();
			ipw81t addresses = adapter.e();
			// The first entry's c() string goes to i and its b() string to k, and the remaining
			// entries go to l through JoinAddresses without the first entry.
			if (addresses != null) 
			{
				if (addresses.c() != null) {
					info.i = addresses.c().a();
				}
				if (addresses.b() != null) {
					info.k = addresses.b().a();
				}
				info.l = IpHelper.JoinAddresses(addresses,false);
			}
			info.m = IpHelper.JoinAddresses(adapter.c());
			info.n = IpHelper.JoinAddresses(adapter.k());
			// Any exception while reading per-adapter data for index e switches to the
			// network-wide values, joining c and d with one space; if c is empty, the result
			// starts with a space.
			try {
				ipw81h perAdapter = new ipw81h(info.e);
				info.o = IpHelper.JoinAddresses(perAdapter.a());
			} catch (Exception) {
				nsoftware.Sys.Internal.Public.ipw81o parameters = IpHelper.GetNetworkParameters();
				info.o = parameters.c + " " + parameters.d; 
			}
			info.p = adapter.l();
			// q and r are read only when l() is true; otherwise they keep their initial values.
			if (adapter.l()) 
			{
				
				if (adapter.m() != null) {
					info.q = adapter.m().c().a();
				}
				if (adapter.a() != null) {
					info.r = adapter.a().c().a();
				}
			}

			// h() and n() are stored through ToString as they are.
			info.s = adapter.h().ToString();
			info.t = adapter.n().ToString();
			return info;
		}
	}
}

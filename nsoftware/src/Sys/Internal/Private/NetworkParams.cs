/*
 * Reads host and DNS settings that ipw81c.GetNetworkParams writes into this object's buffer,
 * growing it once when the first call reports overflow. Text fields are fixed ANSI arrays, the
 * current DNS server is a pointer, and the server list is an embedded IpAddrString node.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using nsoftware.Sys;
using nsoftware.Sys.Internal.Public;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class NetworkParams : IpHelperStruct
    {
	    internal static int HostNameOffset = 0;
	    /// <summary>
	    /// Each text field spans its array plus 4 bytes, and the readers use the whole gap as the
	    /// limit: 132 bytes for host and domain names, 260 for the scope id.
	    /// </summary>
	    internal static int DomainNameOffset = HostNameOffset + 128 + 4;
	    internal static int CurrentDnsServerOffset = DomainNameOffset + 128 + 4;
	    internal static int DnsServerListOffset = CurrentDnsServerOffset + pointerSize;
        internal static int NodeTypeOffset = DnsServerListOffset + IpAddrString.Size;
        internal static int ScopeIdOffset = NodeTypeOffset + 4;
	    internal static int EnableRoutingOffset = ScopeIdOffset + 256 + 4;
        internal static int EnableProxyOffset = EnableRoutingOffset + 4;
        internal static int EnableDnsOffset = EnableProxyOffset + 4;
	    /// <summary>
	    /// On 64-bit the offsets run 0, 132, 264 and 272, then NodeType at 320 after the 48-byte
	    /// list node, for a Size of 596.
	    /// </summary>
	    internal static int Size = EnableDnsOffset + 4;

        protected override int StructSize() { return Size; }

        internal NetworkParams() {
            int len = Size;
            int result = ipw81c.GetNetworkParams(this.handle, ref len);
            if (result == 111) { // ERROR_BUFFER_OVERFLOW
                Allocate(len);
                result = ipw81c.GetNetworkParams(this.handle, ref len);
            }
            if (result != 0) { // NO_ERROR
                throw new nsoftware.Sys.Internal.Public.ipw81p(result);
            }
        }

        internal String HostName() {
		    return GetString(HostNameOffset, DomainNameOffset - HostNameOffset);
    	}
	
        internal String DomainName() {
		    return GetString(DomainNameOffset, CurrentDnsServerOffset - DomainNameOffset);
    	}
	
        internal IpAddrString CurrentDnsServer() {
		    // Unlike DnsServerList this field is a pointer, so it gives null when zero.
		    return AddrStringFrom(GetPointer(CurrentDnsServerOffset));
    	}
	
        internal IpAddrString DnsServerList() {
		    return AddrStringAt(DnsServerListOffset);
    	}
	
        internal int NodeType() {
		    return GetInt(NodeTypeOffset);
    	}
	
        internal String ScopeId() {
		    return GetString(ScopeIdOffset, EnableRoutingOffset - ScopeIdOffset);
    	}
	
        internal bool EnableRouting() {
		    // Any non-zero value counts as true.
		    return GetInt(EnableRoutingOffset) == 0 ? false : true;
    	}
	
        internal bool EnableProxy() {
		    return GetInt(EnableProxyOffset) == 0 ? false : true;
    	}
	
        internal bool EnableDns() {
		    return GetInt(EnableDnsOffset) == 0 ? false : true;
    	}
    }
}

/*
 * Writes an IPv6 address and scope id into an existing 28-byte socket address block it does not
 * own, leaving family, port and flow info as they are.
 */
using System;
using System.Net;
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
	internal class SockAddrIn6 : IpHelperStruct {
        internal static int FamilyOffset = 0;
        internal static int PortOffset = FamilyOffset + 2;
        internal static int FlowInfoOffset = PortOffset + 2;
        internal static int AddrOffset = FlowInfoOffset + 4;
        internal static int ScopeIdOffset = AddrOffset + 16;
        internal static int Size = ScopeIdOffset + 4;

        protected override int StructSize() { return Size; }

        internal SockAddrIn6(IntPtr p): base(false,p) {}

        internal void SetAddress(IPAddress val) {
            byte[] bytes = val.GetAddressBytes();
            // Copies at most 16 bytes, starting at offset 8.
            SetBytes(AddrOffset, bytes, Math.Min(bytes.Length, 16));
            // For an IPv4 address, 4 bytes are written and then reading IPAddress.ScopeId throws
            // SocketException; for IPv6, the cast keeps the low 32 bits of the long.
            SetInt(ScopeIdOffset, (int)val.ScopeId);
        }
    }
}

/*
 * Writes an IPv4 address into an existing 16-byte socket address block it does not own: 2-byte
 * family, 2-byte port, 4-byte address and 8 trailing bytes.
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
	internal class SockAddrIn : IpHelperStruct {
        internal static int FamilyOffset = 0;
        internal static int PortOffset = FamilyOffset + 2;
        internal static int AddrOffset = PortOffset + 2;
        internal static int ZeroOffset = AddrOffset + 4;
        internal static int Size = ZeroOffset + 8;

        protected override int StructSize() { return Size; }

        internal SockAddrIn(IntPtr p): base(false,p) {}

        internal void SetAddress(IPAddress val) {
            byte[] bytes = val.GetAddressBytes();
            // Only the address bytes are written, leaving family and port as they are; a longer
            // byte array is cut to its first 4 bytes.
            SetBytes(AddrOffset, bytes, Math.Min(bytes.Length, 4));
        }
    }
}

/*
 * Reads the linked list of adapter records that ipw81c.GetAdaptersAddresses writes into this
 * object's buffer, taking each field from a fixed byte offset. The constructor fills the buffer
 * and grows it once if it is too small. Each accessor then reads one field. Pointer fields are
 * wrapped in non-owning UnicastAddress, ServerAddress, AdapterPrefix or AdapterAddresses objects
 * that point into the same buffer. The later-layout fields are read only when the OS major version
 * is above 5.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using nsoftware.Sys;
using nsoftware.Sys.Internal.Public;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude AdapterAddresses
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class AdapterAddresses : IpHelperStruct {
	    /// <summary>
	    /// Static initializers run top to bottom and each offset adds the previous field's width,
	    /// so a line moved above the one it uses would read it as 0. Pointer fields add
	    /// pointerSize: on 64-bit, Next is at 8, AdapterName at 16 and FirstPrefix at 176, against
	    /// 8, 12 and 140 on 32-bit.
	    /// </summary>
	    internal static int LengthOffset = 0;
	    internal static int IfIndexOffset = LengthOffset + 4;
        internal static int NextOffset = IfIndexOffset + 4;
	    internal static int AdapterNameOffset = NextOffset + pointerSize;
        internal static int FirstUnicastAddressOffset = AdapterNameOffset + pointerSize;
        internal static int FirstAnycastAddressOffset = FirstUnicastAddressOffset + pointerSize;
        internal static int FirstMulticastAddressOffset = FirstAnycastAddressOffset + pointerSize;
        internal static int FirstDnsServerAddressOffset = FirstMulticastAddressOffset + pointerSize;
        internal static int DnsSuffixOffset = FirstDnsServerAddressOffset + pointerSize;
        internal static int DescriptionOffset = DnsSuffixOffset + pointerSize;
        internal static int FriendlyNameOffset = DescriptionOffset + pointerSize;
	    internal static int PhysicalAddressOffset = FriendlyNameOffset + pointerSize;
	    internal static int PhysicalAddressLengthOffset = PhysicalAddressOffset + 8;
        internal static int FlagsOffset = PhysicalAddressLengthOffset + 4;
        internal static int MtuOffset = FlagsOffset + 4;
        internal static int IfTypeOffset = MtuOffset + 4;
        internal static int OperStatusOffset = IfTypeOffset + 4;
        internal static int Ipv6IfIndexOffset = OperStatusOffset + 4;
	    internal static int ZoneIndicesOffset = Ipv6IfIndexOffset + 4;
	    /// <summary>
	    /// The zone index block is 16 four-byte ints, 64 bytes, as ZoneIndices reads it.
	    /// </summary>
	    internal static int FirstPrefixOffset = ZoneIndicesOffset + 64;
	    internal static int TransmitLinkSpeedOffset = FirstPrefixOffset + pointerSize;
        internal static int ReceiveLinkSpeedOffset = TransmitLinkSpeedOffset + 8;
        internal static int FirstWinsServerAddressOffset = ReceiveLinkSpeedOffset + 8;
        internal static int FirstGatewayAddressOffset = FirstWinsServerAddressOffset + pointerSize;
        internal static int Ipv4MetricOffset = FirstGatewayAddressOffset + pointerSize;
        internal static int Ipv6MetricOffset = Ipv4MetricOffset + 4;
        internal static int LuidOffset = Ipv6MetricOffset + 4;
        internal static int Dhcpv4ServerOffset = LuidOffset + 8;
        /// <summary>
        /// Dhcpv4Server is a pointer followed by a 4-byte length, the shape GetSocketAddress reads,
        /// so the next offset skips pointerSize plus 4.
        /// </summary>
        internal static int CompartmentIdOffset = Dhcpv4ServerOffset + pointerSize + 4;
        internal static int NetworkGuidOffset = CompartmentIdOffset + pointerSize;
        internal static int ConnectionTypeOffset = NetworkGuidOffset + pointerSize;
        internal static int TunnelTypeOffset = ConnectionTypeOffset + 4;
        internal static int Dhcpv6ServerOffset = TunnelTypeOffset + pointerSize;
        internal static int Dhcpv6ServerLengthOffset = Dhcpv6ServerOffset + 4;
        internal static int Dhcpv6ClientDuidOffset = Dhcpv6ServerLengthOffset + pointerSize + 4;
        internal static int Dhcpv6ClientDuidLengthOffset = Dhcpv6ClientDuidOffset + 130;
        internal static int Dhcpv6IaidOffset = Dhcpv6ClientDuidLengthOffset + 4;
        internal static int FirstDnsSuffixOffset = Dhcpv6IaidOffset + 4;
	    internal static int Size = FirstDnsSuffixOffset + pointerSize;

        /// <summary>
        /// Size is static, so this override is correct even when the base constructor calls it to
        /// size the first buffer before this constructor body runs.
        /// </summary>
        protected override int StructSize() { return Size; }

        private bool supportsExtendedFields = (Environment.OSVersion.Version.Major > 5); // XP and 2003 did not support IPv6 Gateway, etc.

        internal AdapterAddresses() {
            // GAA_FLAG_INCLUDE_PREFIX | GAA_FLAG_INCLUDE_WINS_INFO | GAA_FLAG_INCLUDE_GATEWAYS
                uint len = (uint)Size;
                // The first call uses the default-sized buffer and writes the size it needs back
                // into len.
                int ret = (int)ipw81c.GetAdaptersAddresses(0, 0xD0, IntPtr.Zero, this.handle, ref len);
                if (ret == 111) { // ERROR_BUFFER_OVERFLOW
                // Allocate(len) sets a new handle for the reported length and the call runs once
                // more; a second failure reaches the exception below.
                Allocate((int)len);
                ret = (int)ipw81c.GetAdaptersAddresses(0, 0xD0, IntPtr.Zero, this.handle, ref len);
                }
                if (ret != 0) { // NO_ERROR
                    throw new nsoftware.Sys.Internal.Public.ipw81p(ret);
                }
        }

        /// <summary>
        /// Used for records reached through Next(); it keeps the given pointer as handle without
        /// allocating.
        /// </summary>
        internal AdapterAddresses(bool ownsPtr, IntPtr pointer): base(false,pointer) {}

        internal int Length() {
            return GetInt(LengthOffset);
        }
        internal int IfIndex() {
            return GetInt(IfIndexOffset);
        }
        internal AdapterAddresses Next() {
            // A zero Next pointer becomes null, which ends a walk over the list.
            return AdapterAddressesFrom(GetPointer(NextOffset));
        }
        internal String AdapterName() {
            // Follows the pointer and reads up to 256 bytes as ANSI text, stopping at the first
            // NUL.
            return GetAnsiStringAt(AdapterNameOffset);
        }
        internal UnicastAddress FirstUnicastAddress() {
            return UnicastAddressFrom(GetPointer(FirstUnicastAddressOffset));
        }
        internal ServerAddress FirstDnsServerAddress() {
            return ServerAddressFrom(GetPointer(FirstDnsServerAddressOffset));
        }

        internal String Description() {
            // Follows the pointer and reads up to 256 bytes as wide characters, so a 2-byte char
            // size gives at most 128 characters.
            return GetUnicodeStringAt(DescriptionOffset);
        }

        internal byte[] PhysicalAddress() {
            // Returns all 8 bytes of the fixed array; the count in use comes separately from
            // PhysicalAddressLength.
            return GetBytes(PhysicalAddressOffset, 8);
        }
        internal int PhysicalAddressLength() {
            return GetInt(PhysicalAddressLengthOffset);
        }
        internal int Flags() {
            return GetInt(FlagsOffset);
        }
        internal int IfType() {
            return GetInt(IfTypeOffset);
        }
        internal int[] ZoneIndices() {
            // Reads the 16 ints of the zone index array.
            int[] val = new int[16];
            for (int i = 0; i < 16; i++) {
                val[i] = GetInt(ZoneIndicesOffset + i * 4);
            }
            return val;
        }
        internal AdapterPrefix FirstPrefix() {
            return PrefixFrom(GetPointer(FirstPrefixOffset));
        }
        internal ServerAddress FirstWinsServerAddress() {
            // Returns null when the OS major version is 5 or lower and also when the pointer is
            // zero, so callers must handle null in both cases.
            return supportsExtendedFields ? ServerAddressFrom(GetPointer(FirstWinsServerAddressOffset)) : null;
        }
        internal ServerAddress FirstGatewayAddress() {
            return supportsExtendedFields ? ServerAddressFrom(GetPointer(FirstGatewayAddressOffset)) : null;
        }
        internal int Luid() {
            // On OS major version 5 or lower this returns 0 without reading.
            return supportsExtendedFields ? GetInt(LuidOffset) : 0;
        }
        internal IPAddress Dhcpv4Server() {
            // GetSocketAddress returns null for a zero pointer or for a family other than IPv4 or
            // IPv6.
            return supportsExtendedFields ? GetSocketAddress(Dhcpv4ServerOffset) : null;
        }
    }
}

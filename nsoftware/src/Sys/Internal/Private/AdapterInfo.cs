/*
 * Reads the adapter list that ipw81c.GetAdaptersInfo writes into this object's buffer, growing the
 * buffer once when the first call reports overflow. Each record holds fixed text and byte arrays,
 * embedded address-string nodes and a Next pointer. Next() and the list accessors return
 * non-owning wrappers that point into the same buffer.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using nsoftware.Sys;
using nsoftware.Sys.Internal.Public;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude AdapterInfo
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class AdapterInfo : IpHelperStruct {
	    internal static int NextOffset = 0;
	    internal static int ComboIndexOffset = NextOffset + pointerSize;
	    internal static int AdapterNameOffset = ComboIndexOffset + 4;
	    internal static int DescriptionOffset = AdapterNameOffset + 256 + 4;
	    internal static int AddressLengthOffset = DescriptionOffset + 128 + 4;
	    internal static int AddressOffset = AddressLengthOffset + 4;
	    internal static int IndexOffset = AddressOffset + 8;
	    internal static int TypeOffset = IndexOffset + 4;
	    internal static int DhcpEnabledOffset = TypeOffset + 4;
	    internal static int CurrentIpAddressOffset = DhcpEnabledOffset + pointerSize;
        internal static int IpAddressListOffset = CurrentIpAddressOffset + pointerSize;
        /// <summary>
        /// From here the list fields are embedded IpAddrString records, not pointers, so each step
        /// is IpAddrString.Size: 48 bytes on 64-bit and 40 on 32-bit.
        /// </summary>
        internal static int GatewayListOffset = IpAddressListOffset + IpAddrString.Size;
        internal static int DhcpServerOffset = GatewayListOffset + IpAddrString.Size;
        internal static int HaveWinsOffset = DhcpServerOffset + IpAddrString.Size;
        internal static int PrimaryWinsServerOffset = HaveWinsOffset + pointerSize;
        internal static int SecondaryWinsServerOffset = PrimaryWinsServerOffset + IpAddrString.Size;
        internal static int LeaseObtainedOffset = SecondaryWinsServerOffset + IpAddrString.Size;
        internal static int LeaseExpiresOffset = LeaseObtainedOffset + pointerSize;
        internal static int Size = LeaseExpiresOffset + pointerSize;

        protected override int StructSize() { return Size; }

        internal AdapterInfo() {
            int len = Size;
            int result = ipw81c.GetAdaptersInfo(this.handle, ref len);
            // len comes back holding the needed size; Allocate(len) sets a new handle for it and
            // the call runs once more.
            if (result == 111) { // ERROR_BUFFER_OVERFLOW
                Allocate(len);
                result = ipw81c.GetAdaptersInfo(this.handle, ref len);
            }
            if (result != 0) { // NO_ERROR
                throw new nsoftware.Sys.Internal.Public.ipw81p(result);
            }
        }

        internal AdapterInfo(bool ownsPtr, IntPtr pointer): base(false,pointer) {}

        internal AdapterInfo Next() {
            return AdapterInfoFrom(GetPointer(NextOffset));
        }
        internal int ComboIndex() {
            return GetInt(ComboIndexOffset);
        }
        internal String AdapterName() {
            // The limit is the whole 260-byte gap up to the description (and 132 bytes for the
            // description below), read as ANSI and stopping at the first NUL.
            return GetString(AdapterNameOffset, DescriptionOffset - AdapterNameOffset);
        }
        internal String Description() {
            return GetString(DescriptionOffset, AddressLengthOffset - DescriptionOffset);
        }
        internal int AddressLength() {
            // Clamped to the 8-byte address array: a reported length of 6 reads 6 bytes, while 20
            // reads only 8.
            return Math.Min(8, GetInt(AddressLengthOffset));
        }
        internal byte[] Address() {
            return GetBytes(AddressOffset, AddressLength());
        }
        internal int Index() {
            return GetInt(IndexOffset);
        }
        internal int AdapterType() {
            return GetInt(TypeOffset);
        }
        internal bool DhcpEnabled() {
            return (GetInt(DhcpEnabledOffset) != 0);
        }
        internal IpAddrString IpAddressList() {
            // Returns a wrapper at this offset inside the buffer, never null; PointerAt throws if
            // the embedded record would run past Size.
            return AddrStringAt(IpAddressListOffset);
        }
        internal IpAddrString GatewayList() {
            return AddrStringAt(GatewayListOffset);
        }
        internal IpAddrString DhcpServer() {
            return AddrStringAt(DhcpServerOffset);
        }

        internal bool HaveWins() {
            return GetInt(HaveWinsOffset) != 0;
        }

        internal IpAddrString PrimaryWinsServer() {
            return AddrStringAt(PrimaryWinsServerOffset);
        }

        internal IpAddrString SecondaryWinsServer() {
            return AddrStringAt(SecondaryWinsServerOffset);
        }

        internal DateTime LeaseObtained() {
            // Reads a 32-bit count of seconds and scales it by 10,000,000 ticks per second onto a
            // fixed tick base, then converts to local time; a value of 60 adds 600,000,000 ticks.
            return new DateTime(621355968000000000L + (long)GetInt(LeaseObtainedOffset) * (long)10000000).ToLocalTime();
        }

        internal DateTime LeaseExpires() {
            return new DateTime(621355968000000000L + (long)GetInt(LeaseExpiresOffset) * (long)10000000).ToLocalTime();
        }
    }
}

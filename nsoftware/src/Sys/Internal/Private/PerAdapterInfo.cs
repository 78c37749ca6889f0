/*
 * Fetches the settings of the adapter whose index is passed in, with the same grow-once call, and
 * exposes its embedded DNS server list.
 */
using nsoftware.Sys;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    internal class PerAdapterInfo : IpHelperStruct {
	    internal static int AutoconfigEnabledOffset = 0;
	    internal static int AutoconfigActiveOffset = AutoconfigEnabledOffset + 4;
	    internal static int CurrentDnsServerOffset = AutoconfigActiveOffset + 4;
	    internal static int DnsServerListOffset = CurrentDnsServerOffset + pointerSize;
	    /// <summary>
	    /// Two 4-byte ints and a pointer come before the list node, giving 64 bytes on 64-bit and
	    /// 52 on 32-bit.
	    /// </summary>
	    internal static int Size = DnsServerListOffset + IpAddrString.Size;

        protected override int StructSize() { return Size; }

        internal PerAdapterInfo(int idx) {
            int newLen = Size;
            int result = ipw81c.GetPerAdapterInfo(idx, this.handle, ref newLen);
            if (result == 111) { // ERROR_BUFFER_OVERFLOW
                Allocate(newLen);
                result = ipw81c.GetPerAdapterInfo(idx, this.handle, ref newLen);
            }
            if (result != 0) { // NO_ERROR
                throw new nsoftware.Sys.Internal.Public.ipw81p(result);
            }
        }

        /// <summary>
        /// Returns a wrapper inside this buffer, never null; PointerAt throws if it would run past
        /// Size.
        /// </summary>
        internal IpAddrString DnsServerList() { return AddrStringAt(DnsServerListOffset); }
    }
}

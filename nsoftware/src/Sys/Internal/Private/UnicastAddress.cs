/*
 * Wraps one unicast-address node inside a buffer owned elsewhere. Next() walks the chain until a
 * zero pointer gives null, Address() decodes the socket address, and two accessors read 32-bit
 * lifetimes.
 */
using System;
using System.Net;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class UnicastAddress : IpHelperStruct {
	    internal static int LengthOffset = 0;
	    internal static int FlagsOffset = LengthOffset + 4;
	    internal static int NextOffset = FlagsOffset + 4;
	    internal static int AddressOffset = NextOffset + pointerSize;
	    /// <summary>
	    /// After the pointer-plus-length address field, the remaining fields are 4 bytes each, so
	    /// on 64-bit ValidLifetime is at 40 and Size is 56.
	    /// </summary>
	    internal static int PrefixOriginOffset = AddressOffset + pointerSize + 4;
        internal static int SuffixOriginOffset = PrefixOriginOffset + 4;
        internal static int DadStateOffset = SuffixOriginOffset + 4;
        internal static int ValidLifetimeOffset = DadStateOffset + 4;
        internal static int PreferredLifetimeOffset = ValidLifetimeOffset + 4;
        internal static int LeaseLifetimeOffset = PreferredLifetimeOffset + 4;
        internal static int OnLinkPrefixLengthOffset = LeaseLifetimeOffset + 4;
	    internal static int Size = OnLinkPrefixLengthOffset + 4;

        protected override int StructSize() { return Size; }

        internal UnicastAddress(bool ownsPtr, IntPtr pointer): base(ownsPtr,pointer) {}

        internal UnicastAddress Next() {
            return UnicastAddressFrom(GetPointer(NextOffset));
        }
        internal IPAddress Address() {
            return GetSocketAddress(AddressOffset);
        }

        internal ulong ValidLifetime() {
            // GetLong builds the 4 bytes little-endian and unsigned, so bytes FF FF FF FF give
            // 4294967295 rather than -1.
            return (ulong)GetLong(ValidLifetimeOffset, 4);
        }
        internal ulong LeaseLifetime() {
            return (ulong)GetLong(LeaseLifetimeOffset, 4);
        }
    }
}

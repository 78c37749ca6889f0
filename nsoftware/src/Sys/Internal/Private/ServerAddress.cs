/*
 * Wraps one server-address node inside a buffer owned elsewhere. Next() follows the chain, with a
 * zero pointer giving null, and Address() decodes its socket address.
 */
using System;
using System.Net;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class ServerAddress : IpHelperStruct {
	    internal static int LengthOffset = 0;
	    internal static int ReservedOffset = LengthOffset + 4;
	    internal static int NextOffset = ReservedOffset + 4;
	    internal static int AddressOffset = NextOffset + pointerSize;
	    /// <summary>
	    /// The address field is a pointer plus a 4-byte length, so on 64-bit Size is 16 + 8 + 4 =
	    /// 28 bytes.
	    /// </summary>
	    internal static int Size = AddressOffset + pointerSize + 4;

        protected override int StructSize() { return Size; }

        internal ServerAddress(bool ownsPtr, IntPtr pointer): base(ownsPtr,pointer) {}

        internal ServerAddress Next() {
            return ServerAddressFrom(GetPointer(NextOffset));
        }
        internal IPAddress Address() {
            return GetSocketAddress(AddressOffset);
        }
    }
}

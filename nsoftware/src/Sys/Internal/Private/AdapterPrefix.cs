/*
 * Wraps one prefix record inside a buffer owned elsewhere; Next() walks the chain until a zero
 * pointer gives null.
 */
using System;
using System.Net;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class AdapterPrefix : IpHelperStruct {
	    internal static int LengthOffset = 0;
	    internal static int FlagsOffset = LengthOffset + 4;
	    internal static int NextOffset = FlagsOffset + 4;
	    internal static int AddressOffset = NextOffset + pointerSize;
	    /// <summary>
	    /// The address field is a pointer followed by a 4-byte length, so the prefix length sits
	    /// pointerSize plus 4 later: 28 on 64-bit, 20 on 32-bit.
	    /// </summary>
	    internal static int PrefixLengthOffset = AddressOffset + pointerSize + 4;
	    internal static int Size = PrefixLengthOffset + 4;

        protected override int StructSize() { return Size; }

        internal AdapterPrefix(bool ownsPtr, IntPtr pointer): base(ownsPtr,pointer) {}

        internal AdapterPrefix Next() {
            return PrefixFrom(GetPointer(NextOffset));
        }
        internal IPAddress Address() {
            return GetSocketAddress(AddressOffset);
        }
    }
}

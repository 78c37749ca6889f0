/*
 * Wraps one address-string list node in a buffer it does not own: a Next pointer, two 16-byte text
 * fields and a pointer-sized context value.
 */
using System;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class IpAddrString : IpHelperStruct {
        protected override int StructSize() { return Size; }

        internal static int NextOffset = 0;
        internal static int IpAddressOffset = NextOffset + pointerSize;
        internal static int IpMaskOffset = IpAddressOffset + IpAddressString.Size;
        internal static int ContextOffset = IpMaskOffset + IpAddressString.Size;
        /// <summary>
        /// The size is 8 + 16 + 16 + 8 = 48 bytes on 64-bit and 40 on 32-bit; AdapterInfo,
        /// NetworkParams and PerAdapterInfo use it to step over embedded nodes.
        /// </summary>
        internal static int Size = ContextOffset + pointerSize;

        internal IpAddrString(bool ownsPtr, IntPtr pointer) : base(ownsPtr, pointer) { }

        internal IpAddrString Next() {
            // A zero Next pointer becomes null, ending the list.
            return AddrStringFrom(GetPointer(NextOffset));
        }
        internal IpAddressString IpAddress() {
            return AddressStringAt(IpAddressOffset);
        }
        internal IpAddressString IpMask() {
            return AddressStringAt(IpMaskOffset);
        }
    }
}

/*
 * Wraps a fixed 16-byte text field, read as ANSI because the base class defaults to ANSI.
 */
using System;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class IpAddressString : IpHelperStruct {
        internal static int ValueOffset = 0;
        internal static int Size = ValueOffset + 16;

        protected override int StructSize() { return (Size); }

        internal IpAddressString(bool ownsPtr, IntPtr pointer) : base(ownsPtr, pointer) {}

        /// <summary>
        /// Reading stops at the first NUL; 16 non-zero bytes come back as 16 characters.
        /// </summary>
        internal String Value() { return GetString(ValueOffset, Size - ValueOffset); }
    }
}

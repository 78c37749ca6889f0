/*
 * Wraps one fixed-size index-and-name entry inside a buffer it does not own, as InterfaceInfo lays
 * out.
 */
using System;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class AdapterIndexMap : IpHelperStruct {
	    internal static int IndexOffset = 0;
	    internal static int NameOffset = IndexOffset + 4;
	    internal static int Size = NameOffset + 256;

        protected override int StructSize() { return Size; }

        internal AdapterIndexMap(bool ownsPtr, IntPtr pointer): base(ownsPtr,pointer) {}

        internal String Name() {
            // Reads the 256-byte name as wide characters (ansi false), stopping at a NUL, so it
            // gives at most 128 characters when the char size is 2.
            return GetString(NameOffset, Size - NameOffset, false);
        }
    }
}

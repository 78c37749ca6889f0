/*
 * Fills a buffer from ipw81c.GetInterfaceInfo with a count followed by fixed-size entries, and
 * wraps each entry in a non-owning AdapterIndexMap held in the adapters array.
 */
using System;

namespace nsoftware.Sys.Internal.Private {
    /// <summary>
    /// @exclude InterfaceInfo
    /// This documentation is for internal use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class InterfaceInfo : IpHelperStruct {
	    internal static int NumAdaptersOffset = 0;
        internal static int AdapterOffset = NumAdaptersOffset + 4;
	    /// <summary>
	    /// The first buffer has room for the count and one entry, 4 + 260 = 264 bytes; more
	    /// adapters trigger the resize below.
	    /// </summary>
	    internal static int Size = AdapterOffset + AdapterIndexMap.Size;

        private AdapterIndexMap[] adapters = new AdapterIndexMap[0];

        internal InterfaceInfo() {
            int len = Size;
            int result = ipw81c.GetInterfaceInfo(this.handle, ref len);
            // This call reports a short buffer with code 122, not the 111 the other constructors
            // check, and then runs once more with the returned length.
            if (result == 122) { // ERROR_INSUFFICIENT_BUFFER
                Allocate(len);
                result = ipw81c.GetInterfaceInfo(this.handle, ref len);
            }
            if (result != 0) { // NO_ERROR
                throw new nsoftware.Sys.Internal.Public.ipw81p(result);
            }

            adapters = new AdapterIndexMap[GetInt(NumAdaptersOffset)];
            long start = this.handle.ToInt64() + AdapterOffset;
            for (int i = 0; i < adapters.Length; i++) {
                // Entries are contiguous, so entry i is at handle + 4 + i * 260; the third entry
                // (i = 2) is at handle + 524.
                IntPtr p = new IntPtr(start + i * AdapterIndexMap.Size);
                adapters[i] = new AdapterIndexMap(false, p);
                String adapter = adapters[i].Name();
            }
        }

        protected override int StructSize() { return Size; }

        internal int NumAdapters() { return adapters.Length; }
        internal AdapterIndexMap[] Adapters() { return adapters; }
    }
}

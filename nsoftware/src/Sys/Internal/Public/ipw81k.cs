using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Public
{
#if (WindowsCE)
	[StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.Unicode)]
#else
	[StructLayout(LayoutKind.Sequential, Pack = 0)]
#endif
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal struct ipw81k
	{
		public byte a;
		public byte b;
		public byte c;
		public byte d;
		public IntPtr e;
	}
}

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
    internal struct ipw81g
	{
		public int a;
		public int b;
		public int c;
		public short d;
		public short e;
		public IntPtr f;
		public ipw81k g;
	}
}

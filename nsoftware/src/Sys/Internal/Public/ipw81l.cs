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
    internal struct ipw81l
	{
		public short a;
		public short b;
		public short c;
		public short d;
		public short e;
		public short f;
		public short g;
		public short h;
	}
}

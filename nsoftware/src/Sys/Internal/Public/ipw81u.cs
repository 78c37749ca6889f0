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
    internal struct ipw81u
	{
		public int a;
		public int b;
		public int c;
		public int d;
		public int e;
		public int f;
		public int g;
		public int h;
		public int i;
		public int j;
		public int k;
		public int l;
		public int m;
		public int n;
		public int o;
	}
}

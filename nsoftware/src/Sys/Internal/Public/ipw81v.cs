/*
 * Describes a record whose end depends on the platform: 4-wide slots at 0 and 4, then c at 8,
 * followed by slots of width ipw81n.g. On Win32NT cz reports h, which adds one more ipw81n.g slot
 * plus a span of the Private ipw81f.c after e. Elsewhere cz reports e. Only y writes, at b.
 */
using System;
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class ipw81v : nsoftware.Sys.Internal.Private.ipw81u
	{
		internal static int a = 0;
		internal static int b = a + 4;
		internal static int c = b + 4;
		internal static int d = c + nsoftware.Sys.Internal.Private.ipw81n.g;
		internal static int e = d + nsoftware.Sys.Internal.Private.ipw81n.g;
		/// <summary>
		/// f equals e, so f takes no space and g starts directly at e.
		/// </summary>
		internal static int f = e;
		internal static int g = f + nsoftware.Sys.Internal.Private.ipw81n.g;
		internal static int h = g + nsoftware.Sys.Internal.Private.ipw81f.c;

		internal static int i = (nsoftware.Sys.Internal.Private.ipw81n.d == PlatformID.Win32NT) ? h : e;

		protected override int cz()
		{
			return i;
		}
		protected override int ca()
		{
			return a;
		}
		public override int cb()
		{
			return base.cb();
		}
		/// <summary>
		/// The dial options, at b.
		/// </summary>
		public void y(int value)
		{
			u(b, value);
		}
	}
}

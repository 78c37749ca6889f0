/*
 * Describes a record that is only written: a 4-wide slot at 0, then six text slots, each spanning
 * its ipw81u size constant plus ipw81u.s. The six setters pass an offset, the string and the
 * matching constant to the inherited @as. The end offset that cz reports depends on the platform.
 * On Win32NT the layout runs 4 plus ipw81n.g past h; elsewhere it stops at h.
 */
using System;
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class ipw81i : nsoftware.Sys.Internal.Private.ipw81u
	{
		internal static int a	= 0;
		internal static int b	= a + 4;
		/// <summary>
		/// The static fields here reuse letters that also name base constants, so the sizes are
		/// written with the full ipw81u prefix. In bb, b is this class's offset and ipw81u.e is the
		/// width.
		/// </summary>
		internal static int c	= b + nsoftware.Sys.Internal.Private.ipw81u.e + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int d	= c + nsoftware.Sys.Internal.Private.ipw81u.b + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int e	= d + nsoftware.Sys.Internal.Private.ipw81u.g + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int f	= e + nsoftware.Sys.Internal.Private.ipw81u.p + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int g	= f + nsoftware.Sys.Internal.Private.ipw81u.q + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int h	= g + nsoftware.Sys.Internal.Private.ipw81u.r + nsoftware.Sys.Internal.Private.ipw81u.s;
		/// <summary>
		/// i uses the same expression as h, so the two offsets are equal, and the Win32NT tail
		/// begins exactly where the shorter layout ends.
		/// </summary>
		internal static int i	= g + nsoftware.Sys.Internal.Private.ipw81u.r + nsoftware.Sys.Internal.Private.ipw81u.s;
		
		internal static int j	= i + 4;
		internal static int k	= j + ipw81n.g;

		/// <summary>
		/// This is evaluated once, when the static fields initialise; any platform other than
		/// Win32NT gives h.
		/// </summary>
		internal static int l	= (ipw81n.d == PlatformID.Win32NT) ? k : h;

		protected override int cz()
		{
			return l;
		}
		protected override int ca()
		{
			return a;
		}
		public void bb(string value)
		{
			@as(b, value, nsoftware.Sys.Internal.Private.ipw81u.e);
		}
		public void bd(string value)
		{
			@as(c, value, nsoftware.Sys.Internal.Private.ipw81u.b);
		}
		public void be(string value)
		{
			@as(d, value, nsoftware.Sys.Internal.Private.ipw81u.g);
		}
		public void a9(string value)
		{
			@as(e, value, nsoftware.Sys.Internal.Private.ipw81u.p);
		}
		public void bc(string value)
		{
			@as(f, value, nsoftware.Sys.Internal.Private.ipw81u.q);
		}
		public void ba(string value)
		{
			@as(g, value, nsoftware.Sys.Internal.Private.ipw81u.r);
		}
		public override int cb()
		{
			return base.cb();
		}
	}
}

/*
 * Describes a record that is only read: 4-wide slots at 0, 4 and 8, then text at 12 sized by
 * ipw81u.a and text at e sized by ipw81u.f, each plus ipw81u.s. f ends the layout that cz reports.
 * d, b, c and a pass offsets to the inherited ai or t.
 */
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class ipw81s : nsoftware.Sys.Internal.Private.ipw81u
	{
		internal static int bpi = 0;
		internal static int bpj = bpi + 4;
		internal static int bpk = bpj + 4;
		internal static int bpl = bpk + 4;
		internal static int e = bpl + nsoftware.Sys.Internal.Private.ipw81u.a + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int f = e + nsoftware.Sys.Internal.Private.ipw81u.f + nsoftware.Sys.Internal.Private.ipw81u.s;

		protected override int cz()
		{
			return f;
		}
		protected override int ca()
		{
			return bpi;
		}
		public nsoftware.Sys.Internal.Public.ipw81h d()
		{
			// The int is cast to ipw81h without a range check, so a number with no ipw81h member
			// still comes back as an ipw81h value.
			return (nsoftware.Sys.Internal.Public.ipw81h)ai(bpj);
		}
		public int b()
		{
			return ai(bpk);
		}
		public string c()
		{
			return t(bpl, nsoftware.Sys.Internal.Private.ipw81u.a);
		}
		public string a()
		{
			return t(e, nsoftware.Sys.Internal.Private.ipw81u.f);
		}
		public override int cb()
		{
			return base.cb();
		}
	}
}

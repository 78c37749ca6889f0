/*
 * Describes a record with 4-wide slots at 0 and 4, followed by three text slots sized by ipw81u.p,
 * q and r, each widened by ipw81u.s; f, the end offset, is what cz reports. c and x pass offset
 * bpn to the inherited ai and u. d, b and a pass each text slot's offset and size constant to t,
 * in layout order.
 */
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class ipw81f : nsoftware.Sys.Internal.Private.ipw81u
	{
		internal static int bpm = 0;
		internal static int bpn = bpm + 4;
		internal static int bpo = bpn + 4;
		internal static int bpp = bpo + nsoftware.Sys.Internal.Private.ipw81u.p + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int e = bpp + nsoftware.Sys.Internal.Private.ipw81u.q + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int f = e + nsoftware.Sys.Internal.Private.ipw81u.r + nsoftware.Sys.Internal.Private.ipw81u.s;

		protected override int cz()
		{
			return f;
		}
		protected override int ca()
		{
			return bpm;
		}
		public int c()
		{
			return ai(bpn);
		}
		public void x(int value)
		{
			u(bpn, value);
		}
		public string d()
		{
			return t(bpo, nsoftware.Sys.Internal.Private.ipw81u.p);
		}
		public string b()
		{
			return t(bpp, nsoftware.Sys.Internal.Private.ipw81u.q);
		}
		public string a()
		{
			// e here is this class's offset of the third text slot, not the base constant ipw81u.e
			// that sizes the first field of other records.
			return t(e, nsoftware.Sys.Internal.Private.ipw81u.r);
		}
		public override int cb()
		{
			return base.cb();
		}
	}
}

/*
 * Describes a 4-wide slot at 0, then two text slots: one at bpr = 4 sized ipw81u.a, the next at c
 * sized ipw81u.f, each widened by ipw81u.s. d is the end offset that cz reports. b and a hand
 * those slots to the inherited t. aw sets the a field of the ipw81n view of this object to a
 * pointer.
 */
using System;
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class ipw81m : nsoftware.Sys.Internal.Private.ipw81u
	{
		internal static int bpq = 0;
		internal static int bpr = bpq + 4;
		internal static int c = bpr + nsoftware.Sys.Internal.Private.ipw81u.a + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int d = c + nsoftware.Sys.Internal.Private.ipw81u.f + nsoftware.Sys.Internal.Private.ipw81u.s;

		protected override int cz()
		{
			return d;
		}
		protected override int ca()
		{
			return bpq;
		}
		public string b()
		{
			return t(bpr, nsoftware.Sys.Internal.Private.ipw81u.a);
		}
		public string a()
		{
			return t(c, nsoftware.Sys.Internal.Private.ipw81u.f);
		}
		public void aw(IntPtr value)
		{
			((nsoftware.Sys.Internal.Private.ipw81n)this).a = value;
		}
	}
}

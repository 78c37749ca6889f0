/*
 * Describes a short record: a 4-wide slot at 0, then one text slot at b = 4 spanning ipw81u.e plus
 * ipw81u.s, which also ends the layout that cz reports. a passes that slot's offset and size
 * constant to the inherited t. aw stores a pointer in the a field of the ipw81n view of this
 * object.
 */
using System;
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class ipw81e : nsoftware.Sys.Internal.Private.ipw81u
	{
		internal static int bqh = 0;
		internal static int b = bqh + 4;
		internal static int c = b + nsoftware.Sys.Internal.Private.ipw81u.e + nsoftware.Sys.Internal.Private.ipw81u.s;

		protected override int cz()
		{
			return c;
		}
		protected override int ca()
		{
			return bqh;
		}
		public string a()
		{
			return t(b, nsoftware.Sys.Internal.Private.ipw81u.e);
		}
		public override int cb()
		{
			return base.cb();
		}
		public void aw(IntPtr value)
		{
			((nsoftware.Sys.Internal.Private.ipw81n)this).a = value;
		}
	}
}

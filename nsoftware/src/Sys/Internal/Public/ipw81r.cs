/*
 * Describes a long record as a chain of static offsets, each the previous one plus the width of
 * the field before it. Methods pass an offset to the inherited ai or u, or pass an offset and an
 * ipw81u size constant to t or @as. Plain slots step by 4. Each ipw81d slot steps by
 * Marshal.SizeOf(ipw81d), 4 bytes for its four byte fields. Text slots step by their size constant
 * plus ipw81u.s, except the three spaced by ipw81u.j alone. ca gives 0 and cz gives the end offset
 * bqg.
 */
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class ipw81r : nsoftware.Sys.Internal.Private.ipw81u
	{
		internal static int bps = 0;
		internal static int bpt = bps + 4;
		internal static int bpu = bpt + 4;
		internal static int bpv = bpu + 4;
		internal static int bpw = bpv + 4;
		/// <summary>
		/// bpw is 16 (bps 0, bpt 4, bpu 8, bpv 12, bpw 16), and its text area runs until bpx at 16
		/// + ipw81u.h + ipw81u.s.
		/// </summary>
		internal static int bpx = bpw + nsoftware.Sys.Internal.Private.ipw81u.h + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int bpy = bpx + nsoftware.Sys.Internal.Private.ipw81u.b + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int bpz = bpy + 4;
		/// <summary>
		/// With a 4-byte ipw81d, bpz, bqa, j, k and l are five back-to-back 4-byte slots, so bqa =
		/// bpz + 4 and m = bpz + 20.
		/// </summary>
		internal static int bqa = bpz + System.Runtime.InteropServices.Marshal.SizeOf(typeof(nsoftware.Sys.Internal.Private.ipw81d));
		internal static int j = bqa + System.Runtime.InteropServices.Marshal.SizeOf(typeof(nsoftware.Sys.Internal.Private.ipw81d));
		internal static int k = j + System.Runtime.InteropServices.Marshal.SizeOf(typeof(nsoftware.Sys.Internal.Private.ipw81d));
		internal static int l = k + System.Runtime.InteropServices.Marshal.SizeOf(typeof(nsoftware.Sys.Internal.Private.ipw81d));
		internal static int m = l + System.Runtime.InteropServices.Marshal.SizeOf(typeof(nsoftware.Sys.Internal.Private.ipw81d));
		internal static int n = m + 4;
		internal static int o = n + 4;
		internal static int p = o + 4;
		/// <summary>
		/// From p onward the step is ipw81u.j with no ipw81u.s added, unlike the text slots, so q,
		/// r and s are spaced by j alone.
		/// </summary>
		internal static int q = p + nsoftware.Sys.Internal.Private.ipw81u.j;
		internal static int r = q + nsoftware.Sys.Internal.Private.ipw81u.j;
		internal static int s = r + nsoftware.Sys.Internal.Private.ipw81u.j;
		internal static int t = s + nsoftware.Sys.Internal.Private.ipw81u.a + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int u = t + nsoftware.Sys.Internal.Private.ipw81u.f + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int v = u + nsoftware.Sys.Internal.Private.ipw81u.i + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int w = v + nsoftware.Sys.Internal.Private.ipw81u.k + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int bqb = w + nsoftware.Sys.Internal.Private.ipw81u.l + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int bqc = bqb + nsoftware.Sys.Internal.Private.ipw81u.m + nsoftware.Sys.Internal.Private.ipw81u.s;
		internal static int bqd = bqc + 4;
		internal static int bqe = bqd + 4;
		internal static int bqf = bqe + 4;
		/// <summary>
		/// bqg equals bqf, the offset just past the last 4-wide slot, and is the value cz reports.
		/// </summary>
		internal static int bqg = bqf;

		protected override int cz()
		{
			return bqg;
		}
		protected override int ca()
		{
			return bps;
		}
		public int c()
		{
			return ai(bpt);
		}
		public void y(int value)
		{
			// The call resolves to the inherited method u even though this class also declares a
			// static field u, because only the method can be invoked.
			u(bpt, value);
		}
		public int h()
		{
			return ai(bpv);
		}
		public void ac(int value)
		{
			u(bpv, value);
		}
		public string d()
		{
			return t(bpw, nsoftware.Sys.Internal.Private.ipw81u.h);
		}
		public void bb(string value)
		{
			@as(bpw, value, nsoftware.Sys.Internal.Private.ipw81u.h);
		}
		public string e()
		{
			return t(bpx, nsoftware.Sys.Internal.Private.ipw81u.b);
		}
		public void ba(string value)
		{
			@as(bpx, value, nsoftware.Sys.Internal.Private.ipw81u.b);
		}
		/// <summary>
		/// bpz was sized as an ipw81d slot, yet f and aa pass it to the same ai and u calls as the
		/// 4-step slots; both widths are 4.
		/// </summary>
		public int f()
		{
			return ai(bpz);
		}
		public void aa(int value)
		{
			u(bpz, value);
		}
		public int g()
		{
			return ai(bqa);
		}
		public void x(int value)
		{
			u(bqa, value);
		}
		/// <summary>
		/// b and ab work on k, the fourth ipw81d slot, at bpz + 12.
		/// </summary>
		public int b()
		{
			return ai(k);
		}
		public void ab(int value)
		{
			u(k, value);
		}
		/// <summary>
		/// n and o have setters here but no getters.
		/// </summary>
		public void z(int value)
		{
			u(n, value);
		}
		public void ad(int value)
		{
			u(o, value);
		}
		public string a()
		{
			return t(s, nsoftware.Sys.Internal.Private.ipw81u.a);
		}
		public void bc(string value)
		{
			@as(s, value, nsoftware.Sys.Internal.Private.ipw81u.a);
		}
		public string i()
		{
			// The outer t is the inherited method; the argument t is this class's offset field.
			return t(t, nsoftware.Sys.Internal.Private.ipw81u.f);
		}
		public void a9(string value)
		{
			@as(t, value, nsoftware.Sys.Internal.Private.ipw81u.f);
		}
		public override int cb()
		{
			return base.cb();
		}
	}
}

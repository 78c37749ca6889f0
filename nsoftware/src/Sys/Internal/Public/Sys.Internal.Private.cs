/*
 * Declares delegate tables, layout descriptions and data holders for the
 * nsoftware.Sys.Internal.Public namespace. ipw81q is a static table of delegates whose static
 * constructor binds one set of ipw81x methods on Windows CE and another on every other platform,
 * so callers invoke through the fields without testing the platform themselves. ipw81b and ipw81t
 * extend ipw81u and describe field offsets computed from chained static integers, which they read
 * through inherited ipw81u helpers. ipw81c and ipw81o only hold public fields with defaults.
 */
using System;
using System.Runtime.InteropServices;


using System.Net.Sockets;
using nsoftware.Sys.Internal.Public;
using nsoftware.Sys.Internal.Private;


using System.ComponentModel;

namespace nsoftware.Sys.Internal.Public
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class ipw81q
	{
		/// <summary>
		/// One field per delegate type declared below, all assigned by the static constructor
		/// according to the platform.
		/// </summary>
		public static ipw81q.d bon;
		public static ipw81q.h boo;
		public static ipw81q.l bop;
		public static ipw81q.f boq;
		public static ipw81q.r bor;
		public static ipw81q.o bos;
		public static ipw81q.p bot;
		public static ipw81q.g bou;
		public static ipw81q.e bov;
		public static ipw81q.m bow;
		public static ipw81q.j box;
		public static ipw81q.c boy;
		public static ipw81q.k boz;
		public static ipw81q.q bpa;
		public static ipw81q.n bpb;
		public static ipw81q.b bpc;
		public static ipw81q.a bpd;
		public static ipw81q.i bpe;
		public delegate int a(String name, String value);
		public delegate int b(String name, String value);
		public delegate int c(IntPtr handle, ref ipw81u data);
		public delegate int d(IntPtr handle, String name, IntPtr reserved, int options, 
			object security, ref IntPtr result);
		public delegate int e(String name, int index, IntPtr buffer, ref int size, out int result);
		public delegate int f(IntPtr handle, ref int size, out int result);
		public delegate int g(String name, String value, IntPtr buffer);
		public delegate int h(IntPtr handle);
		public delegate int i(int value, IntPtr buffer);
		public delegate int j(String name, IntPtr buffer, bool flag);
		public delegate int k(String name, String value, IntPtr buffer, ref int size, out int result);
		public delegate int l(int value, char[] buffer, [In] int size);
		public delegate int m(String name, IntPtr buffer, ref bool flag);
		public delegate int n(String name, String value, IntPtr buffer, int size, int flags, int options);
		public delegate int o(IntPtr handle, IntPtr buffer);
		public delegate int p(IntPtr handle, IntPtr buffer, int size);
		public delegate int q(String name, String value, IntPtr buffer, ref int size, int flags, int options);
		public delegate int r(IntPtr handle, ref int size, out int result);
		static ipw81q()
		{
			// Every field is cleared first, so any field the chosen branch does not assign stays
			// null. On platforms other than WinCE that field is bpe, which has no assignment in
			// the code after the switch.
			bon = null;
			boo = null;
			bop = null;
			boq = null;
			bor = null;
			bos = null;
			bot = null;
			bou = null;
			bov = null;
			bow = null;
			box = null;
			boy = null;
			boz = null;
			bpa = null;
			bpb = null;
			bpc = null;
			bpd = null;
			bpe = null;
			PlatformID platform = Environment.OSVersion.Platform;
			// Only WinCE has a case. It assigns all eighteen fields and returns, so the
			// assignments after the switch serve every other platform.
			switch(platform)
			{
				case PlatformID.WinCE:
				{
					bon = new ipw81q.d(ipw81x.ai);
					boo = new ipw81q.h(ipw81x.u);
					bop = new ipw81q.l(ipw81x.g);
					boq = new ipw81q.f(ipw81x.ad);
					bor = new ipw81q.r(ipw81x.ab);
					bos = new ipw81q.o(ipw81x.m);
					bot = new ipw81q.p(ipw81x.o);
					bou = new ipw81q.g(ipw81x.c);
					bov = new ipw81q.e(ipw81x.x);
					bow = new ipw81q.m(ipw81x.ag);
					box = new ipw81q.j(ipw81x.e);
					boy = new ipw81q.c(ipw81x.z);
					boz = new ipw81q.k(ipw81x.k);
					bpa = new ipw81q.q(ipw81x.a);
					bpb = new ipw81q.n(ipw81x.i);
					bpc = new ipw81q.b(ipw81x.s);
					bpd = new ipw81q.a(ipw81x.q);
					bpe = new ipw81q.i(ipw81x.w);
					return;
				}
			}
			// Each field gets the ipw81x method whose name follows its WinCE counterpart's: ai
			// becomes aj, u becomes v, z becomes aa, and so on.
			bon = new ipw81q.d(ipw81x.aj);
			boo = new ipw81q.h(ipw81x.v);
			bop = new ipw81q.l(ipw81x.h);
			boq = new ipw81q.f(ipw81x.ae);
			bor = new ipw81q.r(ipw81x.ac);
			bos = new ipw81q.o(ipw81x.n);
			bot = new ipw81q.p(ipw81x.p);
			bou = new ipw81q.g(ipw81x.d);
			bov = new ipw81q.e(ipw81x.y);
			bow = new ipw81q.m(ipw81x.ah);
			box = new ipw81q.j(ipw81x.f);
			boy = new ipw81q.c(ipw81x.aa);
			boz = new ipw81q.k(ipw81x.l);
			bpa = new ipw81q.q(ipw81x.b);
			bpb = new ipw81q.n(ipw81x.j);
			bpc = new ipw81q.b(ipw81x.t);
			bpd = new ipw81q.a(ipw81x.r);
		}
	}
	/// <summary>
	/// Plain holder whose strings start empty, ints at 0 and bools false, except s and t.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ipw81c
	{
		public int a = 0;
		public String b = "";
		public String c = "";
		public String d = "";
		public int e = 0;
		public int f = 0;
		public String g = "";
		public bool h = false;
		public String i = "";
		public String j = "";
		public String k = "";
		public String l = "";
		public String m = "";
		public String n = "";
		public String o = "";
		public bool p = false;
		public String q = "";
		public String r = "";
		/// <summary>
		/// DateTime.ToString() formats with the current culture when the object is built, so the
		/// default text of s and t depends on the thread's culture settings.
		/// </summary>
		public String s = new DateTime(621355968000000000L).ToString();
		public String t = new DateTime(621355968000000000L).ToString();
		public int u = 0;
		public ipw81c()
		{
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public class ipw81b : nsoftware.Sys.Internal.Private.ipw81u
	{
		/// <summary>
		/// Reports d, the offset just past the last field described below.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		protected override int cz()
		{
			return d;
		}
		public ipw81b():base()
		{
		}
		[System.Runtime.CompilerServices.SpecialName]
		public Guid a()
		{
			// Reads at offset bpf with length 16 through the inherited s helper and passes the
			// result to the Guid constructor.
			return new Guid(s(bpf, 16));
		}

		/// <summary>
		/// Offsets chain in declaration order: bpf is 0, b follows the 16 bytes read by a(), c adds
		/// 128 times ipw81n.f, and d adds 4. C# runs static initializers in textual order, so
		/// moving a field above the one it reads would compute it from 0.
		/// </summary>
		internal static int bpf = 0;
		internal static int b = bpf + 16;
		internal static int c = b + 128 * nsoftware.Sys.Internal.Private.ipw81n.f;
		internal static int d = c + 4;
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ipw81o
	{
		public String a = "";
		public String b = "";
		public String c = "";
		public String d = "";
		public int e = 0;
		public String f = "";
		public bool g = false;
		public bool h = false;
		public bool i = false;
		public ipw81o()
		{
		}
	}
	/// <summary>
	/// Layout like ipw81b, with a pointer-sized slot at the start.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class ipw81t : nsoftware.Sys.Internal.Private.ipw81u
	{
		[System.Runtime.CompilerServices.SpecialName]
		protected override int cz()
		{
			return d;
		}
		[System.Runtime.CompilerServices.SpecialName]
		protected override int ca()
		{
			// Reports bpg, the first offset, through the ca override.
			return bpg;
		}
		public ipw81t():base()
		{
		}
		[System.Runtime.CompilerServices.SpecialName]
		public IntPtr b()
		{
			// Reads an integer at offset bph through ai and returns it as an IntPtr.
			return new IntPtr(ai(bph));
		}
		[System.Runtime.CompilerServices.SpecialName]
		public String a()
		{
			// Reads through t at offset c with length ipw81u.e.
			return t(c, nsoftware.Sys.Internal.Private.ipw81u.e);
		}
		/// <summary>
		/// Writes handle into field a as declared on ipw81n, reached by casting this.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public void aw(IntPtr handle)
		{
			((nsoftware.Sys.Internal.Private.ipw81n)this).a = handle;
		}
		/// <summary>
		/// bph depends on IntPtr.Size, so the layout differs by process width: bph is 4 and c is 8
		/// in a 32-bit process, and 8 and 12 in a 64-bit one. d then adds ipw81u.e and ipw81u.s
		/// after c.
		/// </summary>
		internal static int bpg = 0;
		internal static int bph = bpg + IntPtr.Size;
		internal static int c = bph + 4;
		internal static int d = c + nsoftware.Sys.Internal.Private.ipw81u.e + nsoftware.Sys.Internal.Private.ipw81u.s;
	}
}

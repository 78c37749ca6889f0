/*
 * Parses, edits and serializes an Atom feed or single entry, and sends it through request methods
 * inherited from ipw81gl. Incoming bytes go through ie into loadXml, which loads them into j,
 * fills feed and builds an ipw81cc list whose items wrap the entry nodes under the feed node.
 * Edits set change flags on the feed and on entries, and dy rebuilds feedData with buildFeed only
 * while a flag is set. p and u send the current entry or a file and read the reply back through
 * yb. ipw81b is an ArrayList with index-style helpers, and ipw81cc extends it to keep each list
 * change matched on its node yi.
 */
using System;
using System.Collections;
using System.Text;
using nsoftware.core.j2cs;

namespace nsoftware.core
{
	internal class ipw81as : ipw81gl
	{
		/// <summary>
		/// Namespace declarations read from the loaded root; buildFeed writes them back and p and u
		/// hand a clone to the outgoing entry.
		/// </summary>
		private ipw81b namespaces = new ipw81b();
		private ipw81gy feed = new ipw81gy();
		/// <summary>
		/// Stays null until d2 runs in the constructor; d2 binds it to the node returned by
		/// feed.y().
		/// </summary>
		private ipw81cc entries = null;
		private ipw81ch entry = new ipw81ch();
		/// <summary>
		/// Last bytes loaded, received or built; dy returns it without change while no change flag
		/// is set.
		/// </summary>
		private byte[] feedData = ipw81cx.b;
		/// <summary>
		/// j holds the loaded document and serves m; yb is given only the reply bodies of p and u.
		/// </summary>
		protected internal ipw81c j = null;
		protected internal ipw81c yb = null;
		private string inputFile = ipw81cx.d;
		private string slug = ipw81cx.d;
		private string otherHeaders = ipw81cx.d;
		private string contentType = ipw81cx.d;
		/// <summary>
		/// Limit on entries kept while loading; -1 means no limit, and 0 keeps none although the
		/// feed itself still loads.
		/// </summary>
		private int maxEntries = -1;
		private ipw81l events = null;

		public ipw81as(Object A_0, Object A_1) : base(A_0, A_1)
		{
			if (A_0 is ipw81l)
				events = (ipw81l)A_0;
			// j and yb must exist before d2 runs, because d2 calls es, i4 and ag on both.
			this.cd(0L);
			this.j = new ipw81c(this, A_1);
			this.yb = new ipw81c(this, A_1);
			((ipw81cx)this).s.ar("UTF-8");
			// An ipw81ex from the initial reset is dropped so construction itself never fails on
			// it.
			try
			{
				this.d2();
			}
			catch (ipw81ex)
			{
			}
		}

		/// <summary>
		/// Resets to an empty feed: a new feed, an entries list bound to that feed's node, a blank
		/// entry, cleared namespaces, and j and yb reset with the Atom namespace. ie and l call it
		/// before loading.
		/// </summary>
		public void d2()
		{
			this.feed = new ipw81gy();
			this.entries = new ipw81cc(this.feed.y());
			this.entry = new ipw81ch();
			this.feedData = ipw81cx.b;
			this.namespaces.Clear();
			this.j.es();
			this.j.i4(true);
			this.yb.es();
			this.yb.i4(true);
			this.j.ag(AtomNamespace);
			this.yb.ag(AtomNamespace);
		}

		public void @if(byte[] A_0)
		{
			this.ie(ipw81gf.cf(A_0));
		}

		/// <summary>
		/// Rebuilds only when hasChanges finds a set flag. If buildFeed throws ipw81ex, feedData
		/// becomes s.ap applied to the exception's b(), and that is what gets returned.
		/// </summary>
		public byte[] dy()
		{
			if (this.hasChanges())
			{
				try
				{
					this.buildFeed();
				}
				catch (ipw81ex e)
				{
					this.feedData = ((ipw81cx)this).s.ap(e.b());
				}
			}
			return this.feedData;
		}

		/// <summary>
		/// Checks the feed flag first, then each entry's an flag, and stops at the first true one.
		/// </summary>
		private bool hasChanges()
		{
			if (this.feed.ah)
				return true;
			for (int index = 0; index < this.entries.ad(); index++)
			{
				if (((ipw81ch)this.entries.am(index)).an)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Called with false after loading or building, so dy keeps returning those bytes until a
		/// later edit sets a flag.
		/// </summary>
		private void setChanged(bool A_0)
		{
			this.feed.ah = A_0;
			for (int index = 0; index < this.entries.ad(); index++)
				((ipw81ch)this.entries.am(index)).an = A_0;
		}

		public ipw81b d3()
		{
			return this.namespaces;
		}

		public ipw81gy dz()
		{
			return this.feed;
		}

		/// <summary>
		/// Marks the new feed as changed so the next dy call rebuilds feedData from it.
		/// </summary>
		public void lj(ipw81gy A_0)
		{
			this.feed = A_0;
			this.feed.ah = true;
		}

		public void y(string A_0)
		{
			this.contentType = A_0;
		}

		public string es()
		{
			return this.contentType;
		}

		public ipw81b d4()
		{
			return this.entries;
		}

		/// <summary>
		/// The value passes through ipw81gf.av before it is stored; applyHeaders later adds the
		/// Slug line to it.
		/// </summary>
		public void v(string A_0)
		{
			this.otherHeaders = ipw81gf.av(A_0);
		}

		public string d8()
		{
			return this.otherHeaders;
		}

		public string d1()
		{
			return this.slug;
		}

		public void o(string A_0)
		{
			this.slug = A_0;
		}

		public ipw81ch dx()
		{
			return this.entry;
		}

		public void lh(ipw81ch A_0)
		{
			this.entry = A_0;
		}

		public string d0()
		{
			return this.inputFile;
		}

		public void t(string A_0)
		{
			this.inputFile = A_0;
		}

		/// <summary>
		/// Handles the "MaxEntries" setting here and passes every other name to the base class.
		/// When A_0.c() is true the current limit is returned after ipw81cx.d; otherwise A_0.h()
		/// becomes the new limit.
		/// </summary>
		protected internal override String c6(ipw81bi A_0)
		{
			if (A_0.a("MaxEntries"))
			{
				if (A_0.c())
					return ipw81cx.d + this.maxEntries;
				this.maxEntries = A_0.h();
				return ipw81cx.d;
			}
			return base.c6(A_0);
		}

		public void j6(string A_0, string A_1)
		{
			// The arguments are swapped, so ipw81gq receives A_1 first and A_0 second.
			this.namespaces.Add(new ipw81gq(A_1, A_0));
		}

		public void q(string A_0)
		{
			this.applyHeaders();
			base.y(this.contentType);
			this.ig(ipw81cx.b);
			this.bu(A_0);
		}

		/// <summary>
		/// Builds the header set from otherHeaders and appends a Slug line only when slug is not
		/// empty, then hands the result to the base class.
		/// </summary>
		private void applyHeaders()
		{
			ipw81d headers = new ipw81d(this.otherHeaders);
			if (this.slug.Length > 0)
			{
				headers.k("Slug: " + this.slug + ipw81cx.g);
			}
			base.v(headers.a());
		}

		/// <summary>
		/// Reads a value by path. A leading "/" must start with "/feed/" or "/entry/", or error 501
		/// is thrown. If j has no current node, it is pointed at the feed node first.
		/// </summary>
		public string m(string A_0)
		{
			if (this.j.avc == null)
				this.j.avc = this.feed.y();
			if (A_0.StartsWith("/"))
			{
				if (!(A_0.StartsWith("/feed/") || A_0.StartsWith("/entry/")))
					throw new ipw81ex(501, "Invalid property name");
			}

			string Name = "";
			// With an '@' past position 0, the text after it becomes Name and the path is cut
			// before it. When ipw81gf.c4(A_0, p - 1, p) yields "[", that first '@' does not split
			// the path; only a later '@' does, and with none the whole text stays the path.
			if (A_0.IndexOf("@") > 0)
			{
				int p = A_0.IndexOf("@");
				if (ipw81gf.c4(A_0, p - 1, p) == "[")
				{
					if (A_0.IndexOf("@", p + 1) > p)
					{
						p = A_0.IndexOf("@", p + 1);
						Name = ipw81gf.bp(A_0, p + 1);
						A_0 = ipw81gf.c4(A_0, 0, p);
					}
				}
				else
				{
					Name = ipw81gf.bp(A_0, p + 1);
					A_0 = ipw81gf.c4(A_0, 0, p);
				}
			}
			try
			{
				// Any exception from j.y is reported as error 501, so callers see one error code
				// for an unusable path.
				this.j.y(A_0);
			}
			catch (System.Exception)
			{
				throw new ipw81ex(501, "Invalid property name");
			}

			string Value = "";
			// An attribute name that matches nothing also gives 501; with no Name the value comes
			// from j.d4().
			if (Name.Length > 0)
			{
				ipw81ah tPropValue = findAttribute(this.j.avb, Name);
				if (tPropValue == null)
					throw new ipw81ex(501, "Invalid property name");
				Value = tPropValue.a();
			}
			else
			{
				Value = this.j.d4();
			}
			this.j.y("/");
			return Value;
		}

		/// <summary>
		/// Linear search that returns the first item whose c() equals A_1, or null when none
		/// matches.
		/// </summary>
		private ipw81ah findAttribute(ipw81b A_0, string A_1)
		{
			for (int index = 0; index < A_0.ad(); index++)
			{
				if (((ipw81ah)A_0.am(index)).c().Equals(A_1))
					return (ipw81ah)A_0.am(index);
			}
			return null;
		}

		/// <summary>
		/// After the request, the reply is parsed only if an xt item whose b() matches
		/// "content-type" has an a() matching the Atom type; feedData holds the raw reply in either
		/// case.
		/// </summary>
		public void n(string A_0)
		{
			this.applyHeaders();
			base.y(this.contentType);
			this.az(A_0);
			this.feedData = this.f8();
			for (int index = 0; index < this.xt.ad(); index++)
			{
				ipw81f8 tHttpPostValue = (ipw81f8)this.xt.am(index);
				if (tHttpPostValue != null && ipw81gf.c7(tHttpPostValue.b(), "content-type"))
				{
					if (ipw81gf.c7(tHttpPostValue.a(), "application/atom+xml"))
					{
						this.ie(this.f8());
					}
				}
			}
		}

		/// <summary>
		/// An explicit contentType wins. Otherwise an existing input file is typed by its
		/// lowercased extension, for example "photo.PNG" gives "png" and "image/png". A name
		/// without '.' gives LastIndexOf -1 plus 1, so the whole name is compared. Extensions not
		/// listed leave the base type as it was.
		/// </summary>
		private void applyContentType()
		{
			if (this.contentType.Length > 0)
			{
				base.y(this.contentType);
			}
			else if (this.inputFile.Length > 0 && new ipw81e(this.inputFile).k())
			{
				string s = ipw81gf.bp(this.inputFile, this.inputFile.LastIndexOf('.') + 1).ToLower();
				if (s.Equals("htm"))
					base.y("text/html");
				else if (s.Equals("txt"))
					base.y("text/plain");
				else if (s.Equals("jpg"))
					base.y("image/jpg");
				else if (s.Equals("gif"))
					base.y("image/gif");
				else if (s.Equals("bmp"))
					base.y("image/bmp");
				else if (s.Equals("png"))
					base.y("image/png");
				else if (s.Equals("exe"))
					base.y("application/stream");
			}
			else if (this.inputFile.Length > 0)
			{
				base.y(this.contentType);
			}
			else
			{
				base.y("application/atom+xml");
			}
		}

		/// <summary>
		/// With inputFile set, the file must exist (error 303) and is sent as the body, then b4 is
		/// called again with "". Otherwise the current entry is serialized with a clone of
		/// namespaces, and the reply is read back through yb.
		/// </summary>
		public void p(string A_0)
		{
			this.applyHeaders();
			this.applyContentType();
			if (this.inputFile.Length > 0)
			{
				if (!new ipw81e(this.inputFile).k())
					throw new ipw81ex(303, "Cannot find file \"" + this.inputFile + "\".");
				this.b4(this.inputFile);
				this.ig(ipw81cx.b);
				this.at(A_0);
				this.b4("");
			}
			else
			{
				this.ensureAtomNamespace();
				this.entry.da((ipw81b)this.namespaces.Clone());
				ipw81bh tBAout = new ipw81bh();
				this.entry.ak(tBAout);
				this.ig(tBAout.e());
				this.at(A_0);
				this.yb.af(((ipw81cx)this).s.b8(this.f8()));
				// entry and the single item left in entries are two separate ipw81ch objects built
				// from the same yb node.
				this.entry = new ipw81ch(this.yb.avc, this.yb.avc.m(), -1, this.yb.em());
				this.entries.Clear();
				this.entries.Add(new ipw81ch(this.yb.avc, this.yb.avc.m(), -1, this.yb.em()));
			}
			this.feedData = this.f8();
		}

		/// <summary>
		/// Same steps as p, except the request goes through au instead of at.
		/// </summary>
		public void u(string A_0)
		{
			this.applyHeaders();
			this.applyContentType();
			if (this.inputFile.Length > 0)
			{
				if (!new ipw81e(this.inputFile).k())
					throw new ipw81ex(303, "Cannot find file \"" + this.inputFile + "\".");
				this.b4(this.inputFile);
				this.ig(ipw81cx.b);
				this.au(A_0);
				this.b4("");
			}
			else
			{
				this.ensureAtomNamespace();
				this.entry.da((ipw81b)this.namespaces.Clone());
				ipw81bh tBAout = new ipw81bh();
				this.entry.ak(tBAout);
				this.ig(tBAout.e());
				this.au(A_0);
				this.yb.af(((ipw81cx)this).s.b8(this.f8()));
				this.entry = new ipw81ch(this.yb.avc, this.yb.avc.m(), -1, this.yb.em());
				this.entries.Clear();
				this.entries.Add(new ipw81ch(this.yb.avc, this.yb.avc.m(), -1, this.yb.em()));
			}
			this.feedData = this.f8();
		}

		/// <summary>
		/// A path with a leading "/" must start with "/feed/", which is removed, so "/feed/title"
		/// becomes "title"; a name without "/" is passed on unchanged.
		/// </summary>
		public void j5(string A_0, string A_1)
		{
			if (A_0.StartsWith("/"))
			{
				if (!A_0.StartsWith("/feed/"))
					throw new ipw81ex(501, "Invalid property name");
				A_0 = ipw81gf.bp(A_0, "/feed/".Length);
			}
			this.feed.c5(A_0, A_1);
		}

		/// <summary>
		/// buildFeed clears all change flags, so the dy call that follows returns the bytes just
		/// built. An IOException while writing becomes error 304.
		/// </summary>
		public void r(string A_0)
		{
			this.buildFeed();
			try
			{
				ipw81j tOutFStream = new ipw81j(A_0);
				tOutFStream.cg(this.dy());
				tOutFStream.bb();
			}
			catch (System.IO.IOException)
			{
				throw new ipw81ex(304, "Can't write to file \"" + A_0 + "\".");
			}
		}

		/// <summary>
		/// Loads through j.u and always reads the root as /feed, with no single-entry branch,
		/// unlike loadXml.
		/// </summary>
		public void l(string A_0)
		{
			this.d2();
			this.setChanged(false);
			this.j.u(A_0);
			this.j.y("/");
			this.namespaces = this.j.el();
			this.j.y("/feed");
			this.feed.dk(this.j.avc);
			this.entries = new ipw81cc(this.j.avc);
			// The counter goes up for every child node, not only entries. With maxEntries 2 and
			// children title, entry, entry, entry, the kept entries get indices 1 and 2, and the
			// third entry is skipped.
			int iEntryCount = 0;
			for (ipw81a1 node = this.j.avc.a(); node != null; node = node.i())
			{
				if (ipw81gf.c7(EntryElement, node.k()))
				{
					if (this.maxEntries == -1 || this.entries.ad() < this.maxEntries)
						this.entries.ag(new ipw81ch(node, this.j.avc, iEntryCount, ipw81cx.d));
				}
				iEntryCount++;
			}
			this.setChanged(false);
		}

		/// <summary>
		/// Rejects a reply whose type matches RSS with error 230 after storing the raw bytes in
		/// feedData; any other reply is parsed.
		/// </summary>
		public void s(string A_0)
		{
			this.applyHeaders();
			base.y(this.contentType);
			this.az(A_0);
			this.feedData = this.f8();
			if (ipw81gf.c7(this.gc(), "application/rss+xml"))
			{
				throw new ipw81ex(230, "Cannot parse RSS data.");
			}
			this.ie(this.f8());
		}

		protected internal void ie(byte[] A_0)
		{
			this.d2();
			this.feedData = A_0;
			// When the data starts with the Utf8Bom bytes, they are skipped before decoding so
			// they do not reach the parser.
			if (ipw81bh.k(A_0, Utf8Bom))
				this.loadXml(((ipw81cx)this).s.cl(A_0, Utf8Bom.Length, A_0.Length - Utf8Bom.Length));
			else
				this.loadXml(((ipw81cx)this).s.b8(A_0));
		}

		private void loadXml(String A_0)
		{
			this.setChanged(false);
			this.j.af(A_0);
			this.j.y("/");
			this.namespaces = this.j.el();
			// A root named "entry" gives a one-item list rooted at that node with index 0, and
			// feed keeps the empty state from d2.
			if (this.j.eb().Equals("entry"))
			{
				this.j.y("/entry");
				this.entries = new ipw81cc(this.j.avc);
				this.entries.ag(new ipw81ch(this.j.avc, this.j.avc, 0, ipw81cx.d));
			}
			else
			{
				this.j.y("/feed");
				this.feed.dk(this.j.avc);
				this.entries = new ipw81cc(this.j.avc);
				int iEntryCount = 0;
				for (ipw81a1 node = this.j.avc.a(); node != null; node = node.i())
				{
					if (ipw81gf.c7(EntryElement, node.k()))
					{
						if (this.maxEntries == -1 || this.entries.ad() < this.maxEntries)
							this.entries.ag(new ipw81ch(node, this.j.avc, iEntryCount, ipw81cx.d));
					}
					iEntryCount++;
				}
			}
			this.setChanged(false);
		}

		/// <summary>
		/// Adds the Atom namespace as the default only if no declaration already uses the Atom URI
		/// or the xmlns prefix, so calling it again adds nothing.
		/// </summary>
		private void ensureAtomNamespace()
		{
			for (int index = 0; index < this.namespaces.ad(); index++)
			{
				ipw81gq tXMLNamespace = (ipw81gq)this.namespaces.an(index);
				if (AtomNamespace.Equals(tXMLNamespace.b()) || XmlnsPrefix.Equals(tXMLNamespace.a()))
					return;
			}
			this.namespaces.Add(new ipw81gq(AtomNamespace, XmlnsPrefix));
		}

		/// <summary>
		/// Writes the declaration, the feed start tag with the namespace list, the feed body from
		/// feed.ak and the closing tag, then stores the bytes and clears the change flags.
		/// </summary>
		private void buildFeed()
		{
			ipw81bh tBAout = new ipw81bh();
			tBAout.ae("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<feed");
			this.ensureAtomNamespace();
			for (int index = 0; index < this.namespaces.ad(); index++)
			{
				ipw81gq tXMLNamespace = (ipw81gq)this.namespaces.an(index);
				tBAout.ag("");
				if (!tXMLNamespace.a().Equals(XmlnsPrefix))
				{
					tBAout.ag(":");
					tBAout.ag(tXMLNamespace.a());
				}
				tBAout.ag("=\"");
				tBAout.ag(tXMLNamespace.b());
				tBAout.ag("\"");
			}
			tBAout.ag(">");
			this.feed.ak(tBAout);
			tBAout.ag("\r\n</feed>");
			this.feedData = tBAout.e();
			this.setChanged(false);
		}

		public override void c7(int A_0, string A_1)
		{
			if (events != null)
				events.e(A_0, A_1);
		}

		public override void c8(string A_0, int A_1, string A_2, string A_3)
		{
			if (events != null)
			{
				events.e(A_0, A_1, A_2);
			}
		}

		/// <summary>
		/// The base handler always runs; the sink is told only when events is set and h is
		/// non-null.
		/// </summary>
		public override void c9(int A_0, string A_1)
		{
			base.c9(A_0, A_1);
			if (events != null && ((ipw81c3)this).h != null)
				events.f(A_0, A_1);
		}

		public override void da(int A_0)
		{
			if (events != null)
			{
				events.f(A_0);
			}
		}

		/// <summary>
		/// Passes the value that m[A_0].a(A_1) returns together with the raw bytes.
		/// </summary>
		public override void db(int A_0, long A_1, byte[] A_2)
		{
			if (events != null)
			{
				events.e(A_0, A_1, ((ipw81c8)this).m[A_0].a(A_1), A_2);
			}
		}

		public override void dd(int A_0)
		{
			if (events != null)
			{
				events.e(A_0);
			}
		}

		public override void de(int A_0, string A_1)
		{
			if (events != null)
			{
				events.g(A_0, A_1);
			}
		}

		public override void bg(string A_0, string A_1)
		{
			if (events != null)
			{
				events.e(A_0, A_1);
			}
		}

		public override void bh(string A_0, bool[] A_1)
		{
			if (events != null)
			{
				events.e(A_0, A_1);
			}
		}

		public override void bj(string A_0, string A_1, string A_2, string A_3, string A_4, bool A_5)
		{
			if (events != null)
			{
				events.e(A_0, A_1, A_2, A_3, A_4, A_5);
			}
		}

		public override void bi(string A_0, int A_1, string A_2)
		{
			if (events != null)
			{
				events.f(A_0, A_1, A_2);
			}
		}

		private static byte[] Utf8Bom = new byte[] { 239, 187, 191 };
		private static string EntryElement = "entry";
		private static string XmlnsPrefix = "xmlns";
		private static string AtomNamespace = "http://www.w3.org/2005/Atom";
	}

	/// <summary>
	/// Used internally by Atom.
	/// </summary>
	/// <remarks>
	/// 	<para>This class is used internally by Atom.</para>
	/// </remarks>
	internal class ipw81cc : ipw81b, ICloneable
	{
		/// <summary>
		/// Node whose children the list keeps in step with its items.
		/// </summary>
		internal ipw81a1 yi;

		internal ipw81cc(ipw81a1 A_0)
			: base()
		{
			yi = A_0;
		}

		/// <summary>
		/// Returns the position of the first child named "entry", or 0 when there is none. For
		/// example, with the first entry at position 3, af(1) calls yi.bs(4).
		/// </summary>
		private int firstEntryIndex()
		{
			int iEntryCount = 0;
			int iEntryTotal = yi.b();
			while (iEntryCount < iEntryTotal)
			{
				if (yi.br(iEntryCount).k().Equals("entry"))
					break;
				iEntryCount++;
			};

			return (iEntryTotal == iEntryCount) ? (0) : (iEntryCount);
		}

		/// <summary>
		/// Calls yi.dl with the entry's node before adding the item; ag(Object) adds only to the
		/// list and is what the loaders use.
		/// </summary>
		public override int Add(Object o)
		{
			yi.dl(((ipw81ch)o).ae());
			return base.Add(o);
		}

		public void ag(Object A_0)
		{
			base.Add(A_0);
		}

		/// <summary>
		/// Calls yi.@as("entry") for as long as yi.au("entry") returns a node, then empties the
		/// list.
		/// </summary>
		public override void Clear()
		{
			while (yi.au("entry") != null)
				yi.@as("entry");
			base.Clear();
		}

		internal override bool ae(Object A_0)
		{
			yi.dm(((ipw81ch)A_0).ae());
			return base.ae(A_0);
		}

		internal override void af(int A_0)
		{
			int iEntryCount = firstEntryIndex();
			yi.bs(iEntryCount + A_0);
			base.af(A_0);
		}

		internal override void ag(Object A_0, int A_1)
		{
			int iEntryCount = firstEntryIndex();
			yi.dn(((ipw81ch)A_0).ae(), iEntryCount + A_1);
			base.ag(A_0, A_1);
		}
	}
}

namespace nsoftware.core.j2cs
{

	//'Used internally by this component.

	internal class ipw81b:ArrayList
	{
		public ipw81b()
                : base()
		{
		}
		// Constructs a new list containing the elements of the specified collection

		public ipw81b(ICollection A_0):base(A_0)
		{
		}
		// Constructs a list with the specified initial capacity.

		public ipw81b(int A_0):base(A_0)
		{
		}
		//java Vector.size()

		internal int ad()
		{
			return Count;
		}
		//java Vector.setSize()

		internal void al(int A_0)
		{
			if (A_0 < Count)
				RemoveRange(A_0, Count - A_0);
            else
            {
                while (A_0 > Count)
                {
                    Add(null);
                }
            }
		}
		//java ArrayList.add(int index, E element)

		internal virtual void ag(Object A_0, int A_1)
		{
			Insert(A_1, A_0);
		}
		//java Vector.add(E o)

		internal virtual void ah(Object A_0)
		{
			Add(A_0);
		}
		//java ArrayList.set(int index, E element)

		internal virtual void ai(Object A_0, int A_1)
		{
			this[A_1] = A_0;
		}

		/// <summary>
		/// Returns the last item and throws when the list is empty.
		/// </summary>
		internal Object af()
		{
			if (Count == 0)
			{
				throw new Exception();
			}
			return this[Count - 1];
		}

		internal Boolean ae()
		{
			return Count == 0;
		}
		//java Vector.elementAt(int index)

		internal Object am(int A_0)
		{
			return this[A_0];
		}
		//java ArrayList.get(int index)

		internal Object an(int A_0)
		{
			return this[A_0];
		}

		/// <summary>
		/// Removes only the first equal item and returns false, with no change, when none is found.
		/// </summary>
		internal virtual bool ae(Object A_0)
		{
			int iIndex = IndexOf(A_0);
			bool iRet = (iIndex != -1);
			if (iRet)
			{
				RemoveAt(IndexOf(A_0));
			}
			return iRet;
		}
		//java ArrayList.remove(int index)

		internal virtual void af(int A_0)
		{
			RemoveAt(A_0);
		}

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('[');
			for (int i = 0; i < Count; i++)
			{
				if (i > 0)
				{
					sb.Append(", ");
				}
				sb.Append(this[i].ToString());
			}
			sb.Append(']');
			return sb.ToString();
		}

		/// <summary>
		/// The result is a new ipw81b holding the same item references.
		/// </summary>
		public override Object Clone()
		{
			return new ipw81b(this);
		}
	}
}

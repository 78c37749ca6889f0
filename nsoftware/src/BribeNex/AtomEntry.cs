/*
 * Holds the fields of a feed entry (author, category, content, link, dates, rights, source,
 * summary and title) as an AtomEntry, and a list of such entries as an AtomEntryList.
 * AtomEntryList keeps bare ipw81ch objects in an inner IList. Values going in are unwrapped to
 * their ipw81ch. Values coming out are wrapped in a fresh AtomEntry over the same stored object,
 * so edits made through a returned entry change what the list holds. The list's read-only flag
 * blocks only the list's own mutators. Clone on either type builds its copy from the inner
 * objects' Clone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
	/// <summary>
	/// Public wrapper over an ipw81ch. Every property reads or writes through obj. Only the setters
	/// catch ipw81ex and rethrow it as BribeNexException, so a rejected value always reaches callers
	/// as the toolkit's own exception type.
	/// </summary>
	public class AtomEntry : System.ICloneable, System.IDisposable, ipw81e8  {
		/// <summary>
		/// Null only after Dispose. From then on every property and Clone dereferences null, so the
		/// wrapper must not be used once disposed.
		/// </summary>
		private ipw81ch obj = null;
		/// <summary>
		/// Each public constructor builds a new ipw81ch from its arguments. What any field not
		/// passed starts as is decided by ipw81ch, not here.
		/// </summary>
		public AtomEntry() {
			obj = new ipw81ch();
		}
		public AtomEntry(string title) {
			obj = new ipw81ch(title);
		}
		public AtomEntry(string title, string content) {
			obj = new ipw81ch(title, content);
		}
		public AtomEntry(string title, string content, string linkHref) {
			obj = new ipw81ch(title, content, linkHref);
		}
		/// <summary>
		/// Adopts the given ipw81ch without copying it, so this wrapper and the caller share one
		/// object. AtomEntryList depends on this to expose its stored items.
		/// </summary>
		internal AtomEntry(ipw81ch obj) {
			this.obj = obj;
		}
		/// <summary>
		/// Gives AtomEntryList the shared inner object to store, since the list holds these rather
		/// than wrappers.
		/// </summary>
		internal ipw81ch Unwrap() {
			return obj;
		}
		#region Public properties
		public string AuthorEmail {
			get {
					return obj.o();
				}
			set {
				try {
					obj.ax(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string AuthorName {
			get {
					return obj.aa();
				}
			set {
				try {
					obj.ba(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string AuthorUri {
			get {
					return obj.u();
				}
			set {
				try {
					obj.a2(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string CategoryLabel {
			get {
					return obj.y();
				}
			set {
				try {
					obj.a5(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string CategoryScheme {
			get {
					return obj.k();
				}
			set {
				try {
					obj.bi(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string CategoryTerm {
			get {
					return obj.z();
				}
			set {
				try {
					obj.a3(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Content {
			get {
					return obj.ab();
				}
			set {
				try {
					obj.at(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		/// <summary>
		/// The enum travels to and from obj as its int value. The getter casts whatever int obj
		/// returns without a range check, so an int with no named member still comes back as an
		/// EntryContentTextTypes value.
		/// </summary>
		public EntryContentTextTypes ContentTextType {
			get {
					return (EntryContentTextTypes) obj.t();
				}
			set {
				try {
					obj.bu((int) value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// Private ShouldSerialize methods named after a property are found by name through
			/// reflection by the designer. Returning false for ttText marks that value as the
			/// default, so generated code leaves it out. Renaming the property without renaming
			/// this method breaks that link.
			/// </summary>
			private bool ShouldSerializeContentTextType() {
				return ! (ContentTextType == EntryContentTextTypes.ttText);
			}
		public string ContributorEmail {
			get {
					return obj.v();
				}
			set {
				try {
					obj.a7(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string ContributorName {
			get {
					return obj.n();
				}
			set {
				try {
					obj.@as(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string ContributorUri {
			get {
					return obj.d();
				}
			set {
				try {
					obj.bj(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Copyright {
			get {
					return obj.ac();
				}
			set {
				try {
					obj.az(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Created {
			get {
					return obj.a();
				}
			set {
				try {
					obj.ay(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string EntryXML {
			get {
					return obj.j();
				}
			set {
				try {
					obj.a6(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Id {
			get {
					return obj.x();
				}
			set {
				try {
					obj.bh(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Issued {
			get {
					return obj.h();
				}
			set {
				try {
					obj.au(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string LinkHref {
			get {
					return obj.r();
				}
			set {
				try {
					obj.be(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string LinkHrefLang {
			get {
					return obj.l();
				}
			set {
				try {
					obj.bk(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string LinkLength {
			get {
					return obj.w();
				}
			set {
				try {
					obj.bg(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string LinkRel {
			get {
					return obj.g();
				}
			set {
				try {
					obj.av(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string LinkTitle {
			get {
					return obj.c();
				}
			set {
				try {
					obj.a1(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string LinkType {
			get {
					return obj.b();
				}
			set {
				try {
					obj.a9(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Modified {
			get {
					return obj.s();
				}
			set {
				try {
					obj.bc(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Published {
			get {
					return obj.e();
				}
			set {
				try {
					obj.aw(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Rights {
			get {
					return obj.q();
				}
			set {
				try {
					obj.a4(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public EntryRightsTextTypes RightsTextType {
			get {
					return (EntryRightsTextTypes) obj.m();
				}
			set {
				try {
					obj.bs((int) value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// Same default rule as ContentTextType: ttText counts as unchanged and is not written.
			/// </summary>
			private bool ShouldSerializeRightsTextType() {
				return ! (RightsTextType == EntryRightsTextTypes.ttText);
			}
		public string Source {
			get {
					return obj.ag();
				}
			set {
				try {
					obj.bf(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public string Summary {
			get {
					return obj.i();
				}
			set {
				try {
					obj.ar(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public EntrySummaryTextTypes SummaryTextType {
			get {
					return (EntrySummaryTextTypes) obj.f();
				}
			set {
				try {
					obj.bv((int) value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// ttText is the default for SummaryTextType and is left out of designer output.
			/// </summary>
			private bool ShouldSerializeSummaryTextType() {
				return ! (SummaryTextType == EntrySummaryTextTypes.ttText);
			}
		public string Title {
			get {
					return obj.ad();
				}
			set {
				try {
					obj.a8(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		public EntryTitleTextTypes TitleTextType {
			get {
					return (EntryTitleTextTypes) obj.af();
				}
			set {
				try {
					obj.bt((int) value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// ttText is the default for TitleTextType as well.
			/// </summary>
			private bool ShouldSerializeTitleTextType() {
				return ! (TitleTextType == EntryTitleTextTypes.ttText);
			}
		public string Updated {
			get {
					return obj.p();
				}
			set {
				try {
					obj.bd(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
		#endregion
			/// <summary>
			/// Each string property is written by the designer only when it differs from the empty
			/// string. For example, an AuthorName of "" is omitted, while any non-empty text is
			/// kept.
			/// </summary>
			private bool ShouldSerializeAuthorEmail() {
				return ! AuthorEmail.Equals("");
			}
			private bool ShouldSerializeAuthorName() {
				return ! AuthorName.Equals("");
			}
			private bool ShouldSerializeAuthorUri() {
				return ! AuthorUri.Equals("");
			}
			private bool ShouldSerializeCategoryLabel() {
				return ! CategoryLabel.Equals("");
			}
			private bool ShouldSerializeCategoryScheme() {
				return ! CategoryScheme.Equals("");
			}
			private bool ShouldSerializeCategoryTerm() {
				return ! CategoryTerm.Equals("");
			}
			private bool ShouldSerializeContent() {
				return ! Content.Equals("");
			}
			private bool ShouldSerializeContributorEmail() {
				return ! ContributorEmail.Equals("");
			}
			private bool ShouldSerializeContributorName() {
				return ! ContributorName.Equals("");
			}
			private bool ShouldSerializeContributorUri() {
				return ! ContributorUri.Equals("");
			}
			private bool ShouldSerializeCopyright() {
				return ! Copyright.Equals("");
			}
			private bool ShouldSerializeCreated() {
				return ! Created.Equals("");
			}
			private bool ShouldSerializeEntryXML() {
				return ! EntryXML.Equals("");
			}
			private bool ShouldSerializeId() {
				return ! Id.Equals("");
			}
			private bool ShouldSerializeIssued() {
				return ! Issued.Equals("");
			}
			private bool ShouldSerializeLinkHref() {
				return ! LinkHref.Equals("");
			}
			private bool ShouldSerializeLinkHrefLang() {
				return ! LinkHrefLang.Equals("");
			}
			private bool ShouldSerializeLinkLength() {
				return ! LinkLength.Equals("");
			}
			private bool ShouldSerializeLinkRel() {
				return ! LinkRel.Equals("");
			}
			private bool ShouldSerializeLinkTitle() {
				return ! LinkTitle.Equals("");
			}
			private bool ShouldSerializeLinkType() {
				return ! LinkType.Equals("");
			}
			private bool ShouldSerializeModified() {
				return ! Modified.Equals("");
			}
			private bool ShouldSerializePublished() {
				return ! Published.Equals("");
			}
			private bool ShouldSerializeRights() {
				return ! Rights.Equals("");
			}
			private bool ShouldSerializeSource() {
				return ! Source.Equals("");
			}
			private bool ShouldSerializeSummary() {
				return ! Summary.Equals("");
			}
			private bool ShouldSerializeTitle() {
				return ! Title.Equals("");
			}
			private bool ShouldSerializeUpdated() {
				return ! Updated.Equals("");
			}
		/// <summary>
		/// Disposes obj only if it implements IDisposable, but drops the reference in every case. A
		/// second call therefore finds obj null and does nothing.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj is System.IDisposable)
				((System.IDisposable) obj).Dispose();
			obj = null;
		}
		/// <summary>
		/// Builds the new AtomEntry around obj.Clone() instead of around obj. The two wrappers
		/// therefore hold different inner instances whenever that Clone returns a new object.
		/// </summary>
		public object Clone() {
			return new AtomEntry((ipw81ch) obj.Clone());
		}
		/// <summary>
		/// After Dispose obj is null, which fails the ipw81e8 test, so this returns an empty array
		/// instead of throwing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if (obj is ipw81e8)
				return ((ipw81e8) obj).GetDescriptiveProps();
			else return new string[0];
		}
		/// <summary>
		/// Same test as GetDescriptiveProps: false when obj is null or not an ipw81e8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ipw81e8)
				return ((ipw81e8) obj).GetShouldSerialize();
			else return false;
		}
	}

	/// <summary>
	/// The list is non-generic, so any object may be passed in. One that is neither an AtomEntry
	/// nor an ipw81ch fails the cast in Unwrap with InvalidCastException.
	/// </summary>
	public sealed class AtomEntryList: System.ICloneable, System.Collections.IList {
		/// <summary>
		/// Holds ipw81ch instances or nulls, never wrappers. It is the list handed to the
		/// constructor, not a copy, so changes made here are seen by every holder of that list.
		/// </summary>
		private System.Collections.IList m_List = null;
		/// <summary>
		/// Only Add, Insert, Remove, Clear, RemoveAt and both indexer setters check this flag,
		/// throwing NotSupportedException when it is true. Reads are never blocked, and neither are
		/// property edits on entries read out of the list.
		/// </summary>
		private bool readOnly = false;
		internal AtomEntryList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		/// <summary>
		/// Returns whatever index the inner list reports. A null value is stored as null.
		/// </summary>
		public int Add(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			return m_List.Add(UnwrapHelper(value));
		}

		/// <summary>
		/// Unwraps the argument first, so an AtomEntry matches when it wraps a stored ipw81ch.
		/// Whether two distinct ipw81ch objects match is left to the inner list's equality test.
		/// </summary>
		public bool Contains(object value) {
			return m_List.Contains(UnwrapHelper(value));
		}

		public int IndexOf(object value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}

		public void Insert(int index, object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Insert(index, UnwrapHelper(value));
		}
		/// <summary>
		/// Untyped twin of the typed indexer. Each get wraps anew, so two reads of one index return
		/// different AtomEntry objects over the same ipw81ch.
		/// </summary>
		object System.Collections.IList.this[int index] {
			get {
				return WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}

		public void Remove(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Remove(UnwrapHelper(value));
		}

		/// <summary>
		/// Writes wrapped entries from position index onward and stops once the array is full
		/// rather than throwing. For example, three items copied into an array of length 4 at index
		/// 2 fill slots 2 and 3, and the third item is not copied.
		/// </summary>
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator ie = m_List.GetEnumerator();
			while(ie.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(ie.Current), index++);
		}

		/// <summary>
		/// Passes an AtomEntry through unchanged and wraps anything else as an ipw81ch.
		/// GetEnumerator hands this method to the enumerator it builds.
		/// </summary>
		private static object Wrap(object o) {
			if (o is AtomEntry)
				return o;
			else return new AtomEntry((ipw81ch) o);
		}

		/// <summary>
		/// Inverse of Wrap: an ipw81ch passes through, and anything else is cast to AtomEntry and
		/// its inner object taken. Callers may therefore pass either form.
		/// </summary>
		private static object Unwrap(object o) {
			if (o is ipw81ch)
				return o;
			else return ((AtomEntry) o).Unwrap();
		}
		/// <summary>
		/// These helpers add the null check, so null slots are stored and read back as null without
		/// reaching Wrap or Unwrap.
		/// </summary>
		private object WrapHelper(object o) {
			return (o == null ? null : Wrap(o));
		}

		private object UnwrapHelper(object o) {
			return (o == null ? null : Unwrap(o));
		}
		public int Count {
			get { return m_List.Count; }
		}

		public bool IsSynchronized {
			get { return m_List.IsSynchronized; }
		}
	
		public object SyncRoot {
			get { return m_List.SyncRoot; }
		}
	
		/// <summary>
		/// Adds a clone of each entry in coll, so the target receives copies rather than the
		/// source's stored objects. On a read-only target with a non-empty coll, the first Add
		/// throws before anything is added.
		/// </summary>
		public void AddRange(AtomEntryList coll) {
			foreach (AtomEntry item in coll) Add(item.Clone());
		}

		public void Clear() {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Clear();
		}

		public bool IsFixedSize {
			get { return m_List.IsFixedSize; }
		}

		public bool IsReadOnly {
			get { return readOnly; }
		}

		public void RemoveAt(int index) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.RemoveAt(index);
		}

		/// <summary>
		/// Setting stores the value's inner ipw81ch, not the wrapper, so later edits through that
		/// same AtomEntry still reach the stored item.
		/// </summary>
		public AtomEntry this[int index] {
			get { return (AtomEntry) WrapHelper(m_List[index]); }
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}
		/// <summary>
		/// Enumeration, including the foreach in AddRange, goes through an ipw81a0 built from the
		/// inner enumerator and a delegate to Wrap.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
		}

		/// <summary>
		/// Each entry is read through the indexer, cloned, and the clone's inner object is stored
		/// in a fresh ipw81b. The copy keeps readOnly, so cloning a read-only list gives another
		/// read-only list.
		/// </summary>
		public object Clone() {
			ipw81b list1 = new ipw81b();
			for (int i = 0; i < Count; i++) {
				list1.Add(UnwrapHelper(this[i].Clone()));
			}
			return new AtomEntryList(list1, readOnly);
		}

	}
}

/*
 * Exposes an RSS item and a list of items as wrappers around RSSItemCore objects, which hold the
 * data. RSSItem passes each property to the core and reports defaults through ShouldSerialize
 * methods. RSSItemList stores cores in an inner IList, unwrapping values on the way in and
 * wrapping them in new RSSItem objects on the way out, and refuses changes when built read-only.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Wrapper around an RSSItemCore. Properties pass straight through to the core, and core
	/// exceptions are turned into BribeNexException.
	/// </summary>
	public class RSSItem : ICloneable, IDisposable, ClusterItem {
		
		/// <summary>
		/// The only state an RSSItem has. Every property reads or writes it directly, so two
		/// RSSItem objects built on the same core show the same values. Dispose clears it, after
		/// which other members must not be called.
		/// </summary>
		private RSSItemCore obj = null;
		
		public RSSItem() {
			obj = new RSSItemCore();
		}
		
		public RSSItem(string title, string description) {
			obj = new RSSItemCore(title, description);
		}
		
		/// <summary>
		/// Shares the given core instead of copying it. RSSItemList.Wrap relies on this, so an item
		/// read from the list edits the stored core.
		/// </summary>
		internal RSSItem(RSSItemCore obj) {
			this.obj = obj;
		}
		
		internal RSSItemCore Unwrap() {
			return obj;
		}
		
		public string Author {
			get {
				return obj.GetAuthor();
			}
			set {
				
				// The setter converts CoreException to BribeNexException so callers see one
				// exception type.
				try {
					obj.SetAuthor(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Category {
			get {
				return obj.GetCategory();
			}
			set {
				
				try {
					obj.SetCategory(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string CategoryDomain {
			get {
				return obj.GetCategoryDomain();
			}
			set {
				
				try {
					obj.SetCategoryDomain(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Comments {
			get {
				return obj.GetComments();
			}
			set {
				
				try {
					obj.SetComments(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Description {
			get {
				return obj.GetDescription();
			}
			set {
				
				try {
					obj.SetDescription(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string EnclosureLength {
			get {
				return obj.GetEnclosureLength();
			}
			set {
				
				try {
					obj.SetEnclosureLength(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string EnclosureType {
			get {
				return obj.GetEnclosureType();
			}
			set {
				
				try {
					obj.SetEnclosureType(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string EnclosureUrl {
			get {
				return obj.GetEnclosureUrl();
			}
			set {
				
				try {
					obj.SetEnclosureUrl(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Guid {
			get {
				return obj.GetGuid();
			}
			set {
				
				try {
					obj.SetGuid(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public bool GuidIsPermaLink {
			get {
				return obj.GetGuidIsPermaLink();
			}
			set {
				
				try {
					obj.SetGuidIsPermaLink(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string ItemXML {
			get {
				return obj.GetItemXML();
			}
			set {
				
				try {
					obj.SetItemXML(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Link {
			get {
				return obj.GetLink();
			}
			set {
				
				try {
					obj.SetLink(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string PubDate {
			get {
				return obj.GetPubDate();
			}
			set {
				
				try {
					obj.SetPubDate(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Source {
			get {
				return obj.GetSource();
			}
			set {
				
				try {
					obj.SetSource(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string SourceURL {
			get {
				return obj.GetSourceURL();
			}
			set {
				
				try {
					obj.SetSourceURL(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Title {
			get {
				return obj.GetTitle();
			}
			set {
				
				try {
					obj.SetTitle(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		/// <summary>
		/// Descriptors find these private methods by reflection through the
		/// ShouldSerialize&lt;Property&gt; name pattern. Every string property here counts an empty
		/// value as its default.
		/// </summary>
		private bool ShouldSerializeAuthor() {
			return !Author.Equals("");
		}
		
		private bool ShouldSerializeCategory() {
			return !Category.Equals("");
		}
		
		private bool ShouldSerializeCategoryDomain() {
			return !CategoryDomain.Equals("");
		}
		
		private bool ShouldSerializeComments() {
			return !Comments.Equals("");
		}
		
		private bool ShouldSerializeDescription() {
			return !Description.Equals("");
		}
		
		private bool ShouldSerializeEnclosureLength() {
			return !EnclosureLength.Equals("");
		}
		
		private bool ShouldSerializeEnclosureType() {
			return !EnclosureType.Equals("");
		}
		
		private bool ShouldSerializeEnclosureUrl() {
			return !EnclosureUrl.Equals("");
		}
		
		private bool ShouldSerializeGuid() {
			return !Guid.Equals("");
		}
		
		/// <summary>
		/// Treats true as the default, so a change is reported only when the flag is false.
		/// Example: setting GuidIsPermaLink to false makes this return true.
		/// </summary>
		private bool ShouldSerializeGuidIsPermaLink() {
			return !GuidIsPermaLink;
		}
		
		private bool ShouldSerializeItemXML() {
			return !ItemXML.Equals("");
		}
		
		private bool ShouldSerializeLink() {
			return !Link.Equals("");
		}
		
		private bool ShouldSerializePubDate() {
			return !PubDate.Equals("");
		}
		
		private bool ShouldSerializeSource() {
			return !Source.Equals("");
		}
		
		private bool ShouldSerializeSourceURL() {
			return !SourceURL.Equals("");
		}
		
		private bool ShouldSerializeTitle() {
			return !Title.Equals("");
		}
		
		/// <summary>
		/// Disposes only cores that implement IDisposable. obj is nulled either way, which makes
		/// repeat calls harmless.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj is IDisposable)
				((IDisposable) obj).Dispose();
			obj = null;
		}
		
		/// <summary>
		/// Copies through the core's own Clone; the result is a new RSSItem around the core that
		/// Clone returned.
		/// </summary>
		public object Clone() {
			return new RSSItem((RSSItemCore) obj.Clone());
		}
		
		
		/// <summary>
		/// Falls back to an empty array when the core is not a ClusterItem, so callers need not
		/// check for null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if (obj is ClusterItem)
				return ((ClusterItem) obj).GetDescriptiveProps();
			else return new string[0];
		}
		
		
		/// <summary>
		/// Without a ClusterItem core, this reports false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ClusterItem)
				return ((ClusterItem) obj).GetShouldSerialize();
			else return false;
		}
	}
	
	
	/// <summary>
	/// Conversion happens on every call, not once: the getters allocate a new RSSItem around the
	/// stored core each time.
	/// </summary>
	public sealed class RSSItemList : System.Collections.ICollection, System.Collections.IList, ICloneable {
		
		private System.Collections.IList m_List = null;
		private bool readOnly = false;
		
		
		/// <summary>
		/// Keeps a reference to the caller's IList, so edits through this list are made to that
		/// same list.
		/// </summary>
		internal RSSItemList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			
			this.readOnly = readOnly;
		}
		
		/// <summary>
		/// Throws NotSupportedException when read-only, before anything touches the inner list.
		/// Otherwise the value's core, or null, is stored.
		/// </summary>
		public int Add(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			return m_List.Add(UnwrapHelper(value));
		}
		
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
		
		object System.Collections.IList.this[int index] {
			get {
				return WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}
		
		/// <summary>
		/// Removal is by core, so passing a wrapper obtained earlier from this list removes the
		/// matching stored element.
		/// </summary>
		public void Remove(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Remove(UnwrapHelper(value));
		}
		
		/// <summary>
		/// Copies wrapped elements until either the list or the array runs out, with no length
		/// check up front. Example: three elements copied into a ten-slot array at index 8 fill
		/// slots 8 and 9.
		/// </summary>
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator e = m_List.GetEnumerator();
			while (e.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(e.Current), index++);
		}
		
		/// <summary>
		/// Used by the enumerator callback and by WrapHelper. Already-wrapped items are returned as
		/// they are.
		/// </summary>
		private static object Wrap(object o) {
			if (o is RSSItem)
				return o;
			else return new RSSItem((RSSItemCore) o);
		}
		
		/// <summary>
		/// Accepts a core or an RSSItem; any other type fails with InvalidCastException at the
		/// cast.
		/// </summary>
		private static object Unwrap(object o) {
			if (o is RSSItemCore)
				return o;
			else return ((RSSItem) o).Unwrap();
		}
		
		private object WrapHelper(object o) {
			return o == null ? null : Wrap(o);
		}
		
		private object UnwrapHelper(object o) {
			return o == null ? null : Unwrap(o);
		}
		
		public int Count {
			get {
				return m_List.Count;
			}
		}
		
		public bool IsSynchronized {
			get {
				return m_List.IsSynchronized;
			}
		}
		
		public object SyncRoot {
			get {
				return m_List.SyncRoot;
			}
		}
		
		/// <summary>
		/// Each item is cloned before Add, so the entries added here are new wrappers around the
		/// cores that Clone produced, not coll's own objects.
		/// </summary>
		public void AddRange(RSSItemList coll) {
			foreach (RSSItem tpo in coll)
				Add((RSSItem)tpo.Clone());
		}
		
		public void Clear() {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Clear();
		}
		
		public bool IsFixedSize {
			get {
				return m_List.IsFixedSize;
			}
		}

		/// <summary>
		/// Reflects the flag passed at construction, not the inner list's own IsReadOnly.
		/// </summary>
		public bool IsReadOnly {
			get {
				return readOnly;
			}
		}
		
		public void RemoveAt(int index) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.RemoveAt(index);
		}
		
		/// <summary>
		/// The setter stores the core of the given RSSItem in place of the old slot; null is stored
		/// as null.
		/// </summary>
		public RSSItem this[int index] {
			get {
				return (RSSItem) WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new ArrayEnumerator(m_List.GetEnumerator(), new WrapCallback(Wrap)); 
		}
		
		/// <summary>
		/// Copies element by element through RSSItem.Clone, unwraps each clone into a new CoreList,
		/// and keeps the read-only setting.
		/// </summary>
		public object Clone() {
			CoreList newlist = new CoreList();
			for(int i = 0; i < Count; i++)
			{
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}
			return new RSSItemList(newlist, readOnly);
		}
	}
}

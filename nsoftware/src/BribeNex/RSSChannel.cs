/*
 * Exposes RSS channel settings and a list of channels as public wrappers over core objects that
 * hold the real state. RSSChannel forwards each string property to a getter or setter on its
 * RSSChannelCore and supplies ShouldSerialize methods for default detection. RSSChannelList keeps
 * cores in an inner IList and converts at its edge: arguments are unwrapped to their cores, and
 * elements read back are wrapped in a fresh RSSChannel. A read-only flag fixed at construction
 * blocks each mutating list call.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public class RSSChannel : ICloneable, IDisposable, ClusterItem {
		
		/// <summary>
		/// Set by every constructor and cleared by Dispose. All other members dereference it
		/// without a check, so a disposed channel must not be used again.
		/// </summary>
		private RSSChannelCore obj = null;
		
		public RSSChannel() {
			obj = new RSSChannelCore();
		}
		
		public RSSChannel(string title, string description) {
			obj = new RSSChannelCore(title, description);
		}
		
		/// <summary>
		/// Adopts an existing core without copying it. RSSChannelList and Clone build wrappers this
		/// way, so edits through the new wrapper reach that same core.
		/// </summary>
		internal RSSChannel(RSSChannelCore obj) {
			this.obj = obj;
		}
		
		internal RSSChannelCore Unwrap() {
			return obj;
		}
		
		/// <summary>
		/// Getters return the core's value unchanged and handle no exceptions; only setters convert
		/// CoreException. The other properties repeat this pattern.
		/// </summary>
		public string Category {
			get {
				return obj.GetCategory();
			}
			set {
				
				// Core failures are rethrown as BribeNexException, so callers of every setter catch
				// one exception type. The original CoreException is passed along to the new
				// exception.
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
		
		public string Copyright {
			get {
				return obj.GetCopyright();
			}
			set {
				
				try {
					obj.SetCopyright(value);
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
		
		public string Docs {
			get {
				return obj.GetDocs();
			}
			set {
				
				try {
					obj.SetDocs(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Generator {
			get {
				return obj.GetGenerator();
			}
			set {
				
				try {
					obj.SetGenerator(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string ImageDescription {
			get {
				return obj.GetImageDescription();
			}
			set {
				
				try {
					obj.SetImageDescription(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string ImageHeight {
			get {
				return obj.GetImageHeight();
			}
			set {
				
				try {
					obj.SetImageHeight(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string ImageLink {
			get {
				return obj.GetImageLink();
			}
			set {
				
				try {
					obj.SetImageLink(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string ImageTitle {
			get {
				return obj.GetImageTitle();
			}
			set {
				
				try {
					obj.SetImageTitle(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string ImageUrl {
			get {
				return obj.GetImageUrl();
			}
			set {
				
				try {
					obj.SetImageUrl(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string ImageWidth {
			get {
				return obj.GetImageWidth();
			}
			set {
				
				try {
					obj.SetImageWidth(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string Language {
			get {
				return obj.GetLanguage();
			}
			set {
				
				try {
					obj.SetLanguage(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string LastBuildDate {
			get {
				return obj.GetLastBuildDate();
			}
			set {
				
				try {
					obj.SetLastBuildDate(value);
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
		
		public string ManagingEditor {
			get {
				return obj.GetManagingEditor();
			}
			set {
				
				try {
					obj.SetManagingEditor(value);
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
		
		public string SkipDays {
			get {
				return obj.GetSkipDays();
			}
			set {
				
				try {
					obj.SetSkipDays(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string SkipHours {
			get {
				return obj.GetSkipHours();
			}
			set {
				
				try {
					obj.SetSkipHours(value);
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
		
		public string Ttl {
			get {
				return obj.GetTtl();
			}
			set {
				
				try {
					obj.SetTtl(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		public string WebMaster {
			get {
				return obj.GetWebMaster();
			}
			set {
				
				try {
					obj.SetWebMaster(value);
				} catch (CoreException ex) {
					throw new BribeNexException(ex);
				}
			}
		}
		
		/// <summary>
		/// Following the System.ComponentModel ShouldSerialize&lt;Property&gt; naming pattern,
		/// property descriptors find these private methods by reflection to ask whether a property
		/// differs from its default. For most properties the default is empty, so any non-empty
		/// value reports true.
		/// </summary>
		private bool ShouldSerializeCategory() {
			return !Category.Equals("");
		}
		
		private bool ShouldSerializeCategoryDomain() {
			return !CategoryDomain.Equals("");
		}
		
		private bool ShouldSerializeCopyright() {
			return !Copyright.Equals("");
		}
		
		private bool ShouldSerializeDescription() {
			return !Description.Equals("");
		}
		
		/// <summary>
		/// Docs and Generator have fixed non-empty defaults instead. The stock text reports false,
		/// while any other value, including an empty one, reports true.
		/// </summary>
		private bool ShouldSerializeDocs() {
			return !Docs.Equals("http://backend.userland.com/rss2");
		}
		
		private bool ShouldSerializeGenerator() {
			return !Generator.Equals("IP*Works! Version 8.0 RSS Component");
		}
		
		private bool ShouldSerializeImageDescription() {
			return !ImageDescription.Equals("");
		}
		
		private bool ShouldSerializeImageHeight() {
			return !ImageHeight.Equals("");
		}
		
		private bool ShouldSerializeImageLink() {
			return !ImageLink.Equals("");
		}
		
		private bool ShouldSerializeImageTitle() {
			return !ImageTitle.Equals("");
		}
		
		private bool ShouldSerializeImageUrl() {
			return !ImageUrl.Equals("");
		}
		
		private bool ShouldSerializeImageWidth() {
			return !ImageWidth.Equals("");
		}
		
		private bool ShouldSerializeLanguage() {
			return !Language.Equals("");
		}
		
		private bool ShouldSerializeLastBuildDate() {
			return !LastBuildDate.Equals("");
		}
		
		private bool ShouldSerializeLink() {
			return !Link.Equals("");
		}
		
		private bool ShouldSerializeManagingEditor() {
			return !ManagingEditor.Equals("");
		}
		
		private bool ShouldSerializePubDate() {
			return !PubDate.Equals("");
		}
		
		private bool ShouldSerializeSkipDays() {
			return !SkipDays.Equals("");
		}
		
		private bool ShouldSerializeSkipHours() {
			return !SkipHours.Equals("");
		}
		
		private bool ShouldSerializeTitle() {
			return !Title.Equals("");
		}
		
		private bool ShouldSerializeTtl() {
			return !Ttl.Equals("");
		}
		
		private bool ShouldSerializeWebMaster() {
			return !WebMaster.Equals("");
		}
		
		/// <summary>
		/// Disposes the core only when it implements IDisposable, then drops the reference either
		/// way. A second call finds obj null and does nothing.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj is IDisposable)
				((IDisposable) obj).Dispose();
			obj = null;
		}
		
		/// <summary>
		/// Throws on a disposed channel. Otherwise it wraps whatever the core's Clone returns in a
		/// new RSSChannel, so the copy never shares a wrapper with the original.
		/// </summary>
		public object Clone() {
			return new RSSChannel((RSSChannelCore) obj.Clone());
		}
		
		
		/// <summary>
		/// Hidden from IntelliSense. Delegates to the core when the core also implements
		/// ClusterItem, and otherwise returns an empty array rather than null. GetShouldSerialize
		/// below does the same, with false as its fallback.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if (obj is ClusterItem)
				return ((ClusterItem) obj).GetDescriptiveProps();
			else return new string[0];
		}
		
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ClusterItem)
				return ((ClusterItem) obj).GetShouldSerialize();
			else return false;
		}
	}
	
	
	/// <summary>
	/// Each read builds a new wrapper around the stored core. Reading list[0] twice therefore
	/// yields two distinct RSSChannel objects that share one core: edits through either reach the
	/// list, but a reference comparison between them fails.
	/// </summary>
	public sealed class RSSChannelList : System.Collections.ICollection, System.Collections.IList, ICloneable {
		
		/// <summary>
		/// The caller's list, stored as given rather than copied, so changes made here are seen by
		/// anyone else holding it.
		/// </summary>
		private System.Collections.IList m_List = null;
		/// <summary>
		/// Checked only by mutators. Contains, IndexOf, CopyTo, the getters and enumeration all
		/// work on a read-only list.
		/// </summary>
		private bool readOnly = false;
		
		
		internal RSSChannelList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			
			this.readOnly = readOnly;
		}
		
		/// <summary>
		/// Stores the value's core and returns the inner list's index. A later this[i] returns a
		/// new wrapper, not the object passed in.
		/// </summary>
		public int Add(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			return m_List.Add(UnwrapHelper(value));
		}
		
		/// <summary>
		/// Matching is done on cores, so a wrapper obtained earlier from this list, or a bare
		/// RSSChannelCore, is found even though no wrapper is stored.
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
		/// Writes wrappers from index onward and stops silently when the array is full. Example:
		/// five elements copied into a four-slot array at index 2 fill slots 2 and 3 with elements
		/// 0 and 1, and the rest are dropped.
		/// </summary>
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator e = m_List.GetEnumerator();
			while (e.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(e.Current), index++);
		}
		
		/// <summary>
		/// RSSChannel objects pass through unchanged. Anything else is cast to RSSChannelCore and
		/// wrapped, so an object of another type throws InvalidCastException.
		/// </summary>
		private static object Wrap(object o) {
			if (o is RSSChannel)
				return o;
			else return new RSSChannel((RSSChannelCore) o);
		}
		
		/// <summary>
		/// Inverse of Wrap: cores pass through and wrappers give up their core, so callers may pass
		/// either form.
		/// </summary>
		private static object Unwrap(object o) {
			if (o is RSSChannelCore)
				return o;
			else return ((RSSChannel) o).Unwrap();
		}
		
		/// <summary>
		/// Null guard for Wrap and Unwrap. Null stays null instead of being cast, so Add(null)
		/// stores null and reading that slot returns null.
		/// </summary>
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
		/// Adds a clone of each channel rather than the channel itself. Each Add checks readOnly,
		/// so a read-only target throws on the first element, while an empty coll changes nothing.
		/// </summary>
		public void AddRange(RSSChannelList coll) {
			foreach (RSSChannel tpo in coll)
				Add((RSSChannel)tpo.Clone());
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

		public bool IsReadOnly {
			get {
				return readOnly;
			}
		}
		
		public void RemoveAt(int index) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			m_List.RemoveAt(index);
		}
		
		public RSSChannel this[int index] {
			get {
				return (RSSChannel) WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}
		
		/// <summary>
		/// Hands the inner enumerator and Wrap to ArrayEnumerator. AddRange's foreach casts each
		/// element to RSSChannel, so enumeration has to yield wrappers rather than cores.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new ArrayEnumerator(m_List.GetEnumerator(), new WrapCallback(Wrap)); 
		}
		
		/// <summary>
		/// Clones each element through its wrapper, stores the clone's core in a new CoreList and
		/// copies the readOnly flag. A read-only list therefore clones to a read-only list.
		/// </summary>
		public object Clone() {
			CoreList newlist = new CoreList();
			for(int i = 0; i < Count; i++)
			{
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}
			return new RSSChannelList(newlist, readOnly);
		}
	}
}

/*
 * Public collection and item types that sit over inner objects from nsoftware.core. XMPPBuddy and
 * XMPPUserInfo each hold one inner object and forward their properties to it. FileVarList,
 * XMPPBuddyList and XMPPUserInfoMap store inner objects but hand out wrappers. Values going in
 * pass through UnwrapHelper and values coming out pass through WrapHelper, and null stays null
 * both ways. When a stored value is an inner object, each read builds a new wrapper, so two reads
 * of one slot give distinct wrapper instances over the same inner object. The lists refuse every
 * mutation when built read-only, while the map has no such flag of its own.
 */
namespace nsoftware.BribeNex {
	using System;
	using System.Collections;

	using System.ComponentModel;

	using nsoftware.Sys.Internal.Public;
	

	/// <summary>
	/// IList adapter over a list of nsoftware.core.ipw81eb objects that exposes them as FileVar.
	/// The list passed to the constructor is kept by reference, not copied, so changes made through
	/// either reference are seen by the other.
	/// </summary>
	public sealed class FileVarList : System.ICloneable, IList {
		private System.Collections.IList m_List = null;

		/// <summary>
		/// When true, every mutator (Add, Insert, both indexer setters, Remove, RemoveAt and Clear)
		/// throws NotSupportedException before touching m_List. Reads, Count, Contains and IndexOf
		/// still work.
		/// </summary>
		private bool readOnly = false;
		internal FileVarList(IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}
		public int Add(object value) {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			// Stores the unwrapped inner object, so a FileVar passed in is reduced to its Unwrap()
			// result. Any value that is not a FileVar, an ipw81eb or null fails in Unwrap with
			// InvalidCastException.
			return m_List.Add(UnwrapHelper(value));
		}
		public bool Contains(object value) {
			// Contains and IndexOf compare against the stored inner objects, so a FileVar whose
			// Unwrap() returns a stored inner object is found even though it is a different
			// wrapper instance.
			return m_List.Contains(UnwrapHelper(value));
		}
		public int IndexOf(object value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}
		public void Insert(int index, object value) {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			m_List.Insert(index, UnwrapHelper(value));
		}
		object IList.this[int index] {
			get {
				// Builds the FileVar wrapper on each read, and a null entry comes back as null.
				return WrapHelper(m_List[index]);
			}
			set {
				if (readOnly)
					throw new System.NotSupportedException("Operation prohibited: list is read-only.");

				m_List[index] = UnwrapHelper(value);
			}
		}
		public void Remove(object value) {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			m_List.Remove(UnwrapHelper(value));
		}
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator en = m_List.GetEnumerator();
			// Copies wrapped items starting at index and stops when either the list or the array
			// runs out. A short array therefore gets a partial copy instead of an exception, and
			// the remaining items are not copied.
			while ((en.MoveNext()) && (index < array.Length))
				array.SetValue(WrapHelper(en.Current), index++);
		}

		/// <summary>
		/// Returns a FileVar unchanged and otherwise casts to ipw81eb and wraps it. The enumerator
		/// built in GetEnumerator uses this method directly rather than WrapHelper.
		/// </summary>
		private static object Wrap(object o) {
			if (o is FileVar)
				return o;

			return new FileVar((nsoftware.core.ipw81eb) o);
		}
		/// <summary>
		/// Inverse of Wrap: inner objects pass through unchanged, and anything else is cast to
		/// FileVar and reduced to its Unwrap() result.
		/// </summary>
		private static object Unwrap(object o) {
			if (o is nsoftware.core.ipw81eb)
				return o;

			return ((FileVar) o).Unwrap();
		}

		private object WrapHelper(object o) {
			return (o == null) ? null : Wrap(o);
		}
		private object UnwrapHelper(object o) {
			return (o == null) ? null : Unwrap(o);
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
		public void AddRange(FileVarList coll) {
			// foreach goes through the explicit IEnumerable.GetEnumerator, so each item arrives
			// already wrapped. A clone is added instead of the item itself, and Add still applies
			// this list's read-only flag, so a read-only target throws on the first item.
			foreach (FileVar item in coll) {
				Add((FileVar) item.Clone());
			}
	}
		public void Clear() {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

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
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			m_List.RemoveAt(index);
		}
		public FileVar this[int index] {
			get {
				return (FileVar)WrapHelper(m_List[index]);
			}
			set {
				if (readOnly)
					throw new System.NotSupportedException("Operation prohibited: list is read-only.");

				m_List[index] = UnwrapHelper(value);
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			// Enumerates the inner list through ipw81a0, with Wrap supplied as an ipw81cq delegate
			// so that items come out as FileVar.
			return new nsoftware.core.ipw81a0(m_List.GetEnumerator(), new nsoftware.core.ipw81cq(Wrap));
		}
		public object Clone() {
			// The copy gets a fresh inner list. For each index it receives the unwrapped form of
			// that item's clone, and readOnly carries over, so cloning a read-only list of two
			// items yields a read-only list of two cloned inner objects.
			nsoftware.core.j2cs.ipw81b newList = new nsoftware.core.j2cs.ipw81b();
			for (int i = 0; i < Count; i++)
			{
				newList.Add(UnwrapHelper(this[i].Clone()));
			}
			return new FileVarList( newList , readOnly );
		}
	}
	/// <summary>
	/// Public wrapper around one ipw81bo. Setters translate the inner ipw81ex into
	/// BribeNexException.
	/// </summary>
	public class XMPPBuddy : System.ICloneable, IDisposable, nsoftware.core.ipw81e8 {
		/// <summary>
		/// The single inner object that every property reads and writes. It is set to null by
		/// Dispose, after which member access throws NullReferenceException.
		/// </summary>
		private nsoftware.core.ipw81bo obj = null;

		public XMPPBuddy() {
			obj = new nsoftware.core.ipw81bo();
		}

		/// <summary>
		/// Wraps an existing inner object without copying it. XMPPBuddyList.Wrap and Clone use this
		/// constructor, so a change made through a buddy read from a list reaches the object held
		/// in that list.
		/// </summary>
		internal XMPPBuddy(nsoftware.core.ipw81bo obj) {
			this.obj = obj;
		}

		internal nsoftware.core.ipw81bo Unwrap() {
			return obj;
		}

		
		public string Group {
			get {
				return obj.c();
			}
			set {
				try {
				obj.aq((value));
				}
				catch(nsoftware.core.ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}
		}

		public string Id {
			get {
				return obj.e();
			}
		}

		public string NickName {
			get {
				return obj.d();
			}
			set {
				try {
				obj.ap((value));
				}
				catch(nsoftware.core.ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}
		}

		public string RealName {
			get {
				return obj.a();
			}
		}

		public XMPPBuddySubscriptions Subscription {
			get {
				return (XMPPBuddySubscriptions) obj.b();
			}
		}

		
		
		/// <summary>
		/// The ShouldSerialize methods follow the System.ComponentModel naming pattern that
		/// designers and serializers find by reflection, which is why being private does not hide
		/// them. Each one returns true only when its property differs from its empty default.
		/// </summary>
		private bool ShouldSerializeGroup() {
			return (!Group.Equals(""));
		}

		
		private bool ShouldSerializeId() {
			return (!Id.Equals(""));
		}

		
		private bool ShouldSerializeNickName() {
			return (!NickName.Equals(""));
		}

		
		private bool ShouldSerializeRealName() {
			return (!RealName.Equals(""));
		}

		
		private bool ShouldSerializeSubscription() {
			// Subscription's default is stNone rather than an empty string.
			return (!(Subscription == XMPPBuddySubscriptions.stNone));
		}

		public void Dispose() {
			// Dispose can be called more than once, because the null test skips the inner call
			// once obj has been cleared.
			if (!(obj == null) && (obj is IDisposable)) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		public object Clone() {
			// Wraps whatever the inner Clone returns in a new XMPPBuddy. This only works before
			// Dispose, since obj is null afterwards.
			return new XMPPBuddy((nsoftware.core.ipw81bo)obj.Clone());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			// Forwards to the inner object when it implements ipw81e8 itself and otherwise reports
			// no descriptive properties. GetShouldSerialize below falls back to false in the same
			// way.
			if (obj is nsoftware.core.ipw81e8) {
				return ((nsoftware.core.ipw81e8)obj).GetDescriptiveProps();
			}
			return new string[] {};
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is nsoftware.core.ipw81e8) {
				return ((nsoftware.core.ipw81e8)obj).GetShouldSerialize();
			}
			return false;
		}
	}
	/// <summary>
	/// Same adapter as FileVarList, but over nsoftware.core.ipw81bo items exposed as XMPPBuddy. The
	/// read-only rules, null handling and InvalidCastException on foreign values match.
	/// </summary>
	public sealed class XMPPBuddyList : System.ICloneable, IList {
		private System.Collections.IList m_List = null;

		private bool readOnly = false;
		internal XMPPBuddyList(IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}
		public int Add(object value) {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			return m_List.Add(UnwrapHelper(value));
		}
		public bool Contains(object value) {
			return m_List.Contains(UnwrapHelper(value));
		}
		public int IndexOf(object value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}
		public void Insert(int index, object value) {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			m_List.Insert(index, UnwrapHelper(value));
		}
		object IList.this[int index] {
			get {
				return WrapHelper(m_List[index]);
			}
			set {
				if (readOnly)
					throw new System.NotSupportedException("Operation prohibited: list is read-only.");

				m_List[index] = UnwrapHelper(value);
			}
		}
		public void Remove(object value) {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			m_List.Remove(UnwrapHelper(value));
		}
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator en = m_List.GetEnumerator();
			// As in FileVarList.CopyTo, copying ends silently once the array is full.
			while ((en.MoveNext()) && (index < array.Length))
				array.SetValue(WrapHelper(en.Current), index++);
		}

		private static object Wrap(object o) {
			if (o is XMPPBuddy)
				return o;

			return new XMPPBuddy((nsoftware.core.ipw81bo) o);
		}
		private static object Unwrap(object o) {
			if (o is nsoftware.core.ipw81bo)
				return o;

			return ((XMPPBuddy) o).Unwrap();
		}

		private object WrapHelper(object o) {
			return (o == null) ? null : Wrap(o);
		}
		private object UnwrapHelper(object o) {
			return (o == null) ? null : Unwrap(o);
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
		public void AddRange(XMPPBuddyList coll) {
			foreach (XMPPBuddy item in coll) {
				// Stores the result of each buddy's inner Clone, not the inner object that coll
				// holds, and throws on the first item if this list is read-only.
				Add((XMPPBuddy) item.Clone());
			}
	}
		public void Clear() {
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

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
			if (readOnly)
				throw new System.NotSupportedException("Operation prohibited: list is read-only.");

			m_List.RemoveAt(index);
		}
		public XMPPBuddy this[int index] {
			get {
				return (XMPPBuddy)WrapHelper(m_List[index]);
			}
			set {
				if (readOnly)
					throw new System.NotSupportedException("Operation prohibited: list is read-only.");

				m_List[index] = UnwrapHelper(value);
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new nsoftware.core.ipw81a0(m_List.GetEnumerator(), new nsoftware.core.ipw81cq(Wrap));
		}
		public object Clone() {
			// The copy keeps this list's readOnly flag and holds the cloned inner objects in a
			// fresh inner list.
			nsoftware.core.j2cs.ipw81b newList = new nsoftware.core.j2cs.ipw81b();
			for (int i = 0; i < Count; i++)
			{
				newList.Add(UnwrapHelper(this[i].Clone()));
			}
			return new XMPPBuddyList( newList , readOnly );
		}
	}
	/// <summary>
	/// Field/value wrapper over nsoftware.core.ipw81gr. Its setters turn ipw81ex into
	/// BribeNexException the same way XMPPBuddy's setters do.
	/// </summary>
	public class XMPPUserInfo : System.ICloneable, IDisposable, nsoftware.core.ipw81e8 {
		private nsoftware.core.ipw81gr obj = null;

		public XMPPUserInfo() {
			obj = new nsoftware.core.ipw81gr();
		}
		
		/// <summary>
		/// Both strings go straight to the inner constructor.
		/// </summary>
		public XMPPUserInfo(string field, string value) {
			obj = new nsoftware.core.ipw81gr(field, value);
		}
		
		internal XMPPUserInfo(nsoftware.core.ipw81gr obj) {
			this.obj = obj;
		}

		internal nsoftware.core.ipw81gr Unwrap() {
			return obj;
		}

		
		public string Field {
			get {
				return obj.b();
			}
			set {
				try {
				obj.ap((value));
				}
				catch(nsoftware.core.ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}
		}

		public string Value {
			get {
				return obj.a();
			}
			set {
				try {
				obj.aq((value));
				}
				catch(nsoftware.core.ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}
		}

		
		
		private bool ShouldSerializeField() {
			return (!Field.Equals(""));
		}

		
		private bool ShouldSerializeValue() {
			return (!Value.Equals(""));
		}

		/// <summary>
		/// Repeatable for the same reason as XMPPBuddy.Dispose, and it leaves obj null, so later
		/// property access throws.
		/// </summary>
		public void Dispose() {
			if (!(obj == null) && (obj is IDisposable)) {
				((IDisposable)obj).Dispose();
			}
			obj = null;
		}

		public object Clone() {
			return new XMPPUserInfo((nsoftware.core.ipw81gr)obj.Clone());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if (obj is nsoftware.core.ipw81e8) {
				return ((nsoftware.core.ipw81e8)obj).GetDescriptiveProps();
			}
			return new string[] {};
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is nsoftware.core.ipw81e8) {
				return ((nsoftware.core.ipw81e8)obj).GetShouldSerialize();
			}
			return false;
		}
	}
	/// <summary>
	/// IDictionary adapter whose keys pass through untouched, while values are stored as ipw81gr
	/// and read as XMPPUserInfo. Unlike the list classes it has no read-only flag of its own, so
	/// IsReadOnly and any refusal of writes come from the inner dictionary.
	/// </summary>
	public sealed class XMPPUserInfoMap : System.ICloneable, System.Collections.IDictionary {
		public void Add(object key, object value) {
			map.Add(key, UnwrapHelper(value));
		}
		public bool Contains(object key) {
			return map.Contains(key);
		}
		public bool IsFixedSize {
			get {
				return map.IsFixedSize;
			}
		}
		public System.Collections.ICollection Keys {
			get {
				return map.Keys;
			}
		}
		public void Remove(object key) {
			map.Remove(key);
		}
		public System.Collections.ICollection Values {
			get {
				// Returns an ipw81d6 built over map.Values with both Wrap and Unwrap supplied as
				// ipw81cq delegates.
				return new nsoftware.core.ipw81d6(map.Values, new nsoftware.core.ipw81cq(Wrap), new nsoftware.core.ipw81cq(Unwrap), true);
			}
		}
		object System.Collections.IDictionary.this[object key] {
			get {
				return WrapHelper(map[key]);
			}
			set {
				map[key] = UnwrapHelper(value);
			}
		}
		public void CopyTo(System.Array array, int index) {
			// Enumerates this map through GetEnumerator and copies only each entry's Value into
			// array, starting at index. Unlike the list adapters it does not stop at the array's
			// end, so a short array makes SetValue throw.
			foreach (System.Collections.DictionaryEntry entry in this) {
				array.SetValue(entry.Value, index++);
			}
		}
		public bool IsSynchronized {
			get {
				return map.IsSynchronized;
			}
		}
		public object SyncRoot {
			get {
				return map.SyncRoot;
			}
		}

		public System.Collections.IDictionaryEnumerator GetEnumerator() {
			return new nsoftware.core.ipw81v(map.GetEnumerator(), new nsoftware.core.ipw81cq(Wrap));
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			// The cast makes the call resolve to the public GetEnumerator, which implements
			// IDictionary.GetEnumerator, instead of recursing into this method.
			return ((System.Collections.IDictionary)this).GetEnumerator();
		}

		/// <summary>
		/// Held by reference, so the creator of this adapter and the adapter itself see the same
		/// entries.
		/// </summary>
		private System.Collections.IDictionary map = null;
		internal XMPPUserInfoMap(System.Collections.IDictionary map) {
			this.map = map;
		}

		private static object Wrap(object o) {
			if (o is XMPPUserInfo)
				return o;

			return new XMPPUserInfo((nsoftware.core.ipw81gr) o);
		}
		private static object Unwrap(object o) {
			if (o is nsoftware.core.ipw81gr)
				return o;

			return ((XMPPUserInfo) o).Unwrap();
		}

		private object WrapHelper(object o) {
			return (o == null) ? null : Wrap(o);
		}
		private object UnwrapHelper(object o) {
			return (o == null) ? null : Unwrap(o);
		}
		
		public void Clear() {
			map.Clear();
		}
		public bool IsReadOnly {
			get {
				return map.IsReadOnly;
			}
		}
		public XMPPUserInfo this[object key] {
			get {
				return (XMPPUserInfo)WrapHelper(map[key]);
			}
			set {
				map[key] = UnwrapHelper(value);
			}
		}
		public int Count {
			get {
				return map.Count;
			}
		}
		public object Clone() {
			// The copy is always a Hashtable, whatever dictionary type this map wraps. It stores
			// the cloned XMPPUserInfo objects themselves rather than their inner ipw81gr, and
			// Wrap's pass-through branch returns them unchanged, so reads from the copy still
			// yield XMPPUserInfo.
			Hashtable newMap = new Hashtable();
			ICollection keys = Keys;
			System.Collections.IEnumerator myEnum = keys.GetEnumerator();		
			while (myEnum.MoveNext()) {
				Object key = myEnum.Current;
				newMap.Add(key, ((XMPPUserInfo) this[key]).Clone());
			}
			return new XMPPUserInfoMap(newMap);
		}
	}
}

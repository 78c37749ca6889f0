/*
 * Holds one namespace prefix and URI pair as an XMLNamespace wrapping an ipw81gq, and keeps a set
 * of them in an XMLNamespaceList. The list stores bare ipw81gq objects and creates a new
 * XMLNamespace around one on every read. Because each wrapper shares the stored object, setting
 * Prefix or URI on an item read from the list changes the list's contents, even when the list is
 * read-only. Cloning either type goes through ipw81gq.Clone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
	/// <summary>
	/// Wraps an ipw81gq holding a namespace prefix and URI. Only the setters turn ipw81ex into
	/// BribeNexException.
	/// </summary>
	public class XMLNamespace : System.ICloneable, System.IDisposable, ipw81e8  {
		private ipw81gq obj = null;
		public XMLNamespace() {
			obj = new ipw81gq();
		}
		public XMLNamespace(string name, string prefix) {
			obj = new ipw81gq(name, prefix);
		}
		/// <summary>
		/// Shares the given ipw81gq rather than copying it. XMLNamespaceList relies on this when
		/// wrapping items.
		/// </summary>
		internal XMLNamespace(ipw81gq obj) {
			this.obj = obj;
		}
		internal ipw81gq Unwrap() {
			return obj;
		}
		#region Public properties
		public string Prefix {
			get {
					return obj.a();
				}
			set {
				try {
					obj.aq(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			/// <summary>
			/// Prefix and URI are written by the designer only when they are not the empty string.
			/// </summary>
			private bool ShouldSerializePrefix() {
				return ! Prefix.Equals("");
			}
		public string URI {
			get {
					return obj.b();
				}
			set {
				try {
					obj.ar(value);
				} catch(ipw81ex ex) {
					throw new BribeNexException(ex);
				}
			}		}
			private bool ShouldSerializeURI() {
				return ! URI.Equals("");
			}
		#endregion
		/// <summary>
		/// Releases obj only if it is IDisposable, then nulls it either way, so repeat calls are
		/// no-ops.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj is System.IDisposable)
				((System.IDisposable) obj).Dispose();
			obj = null;
		}
		public object Clone() {
			return new XMLNamespace((ipw81gq) obj.Clone());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if (obj is ipw81e8)
				return ((ipw81e8) obj).GetDescriptiveProps();
			else return new string[0];
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if (obj is ipw81e8)
				return ((ipw81e8) obj).GetShouldSerialize();
			else return false;
		}
	}

	/// <summary>
	/// m_List is the caller's list, not a copy, and holds ipw81gq objects or nulls. Only the
	/// mutators check readOnly.
	/// </summary>
	public sealed class XMLNamespaceList: System.ICloneable, System.Collections.IList {
		private System.Collections.IList m_List = null;
		private bool readOnly = false;
		internal XMLNamespaceList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		public int Add(object value) {
			if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
			return m_List.Add(UnwrapHelper(value));
		}

		/// <summary>
		/// Unwraps the argument, so an XMLNamespace matches when it wraps a stored ipw81gq.
		/// Otherwise matching is left to the inner list.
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
		/// Stops once the array is full instead of throwing. Three items at index 1 of a length-3
		/// array fill slots 1 and 2 only.
		/// </summary>
		public void CopyTo(System.Array array, int index) {
			System.Collections.IEnumerator ie = m_List.GetEnumerator();
			while(ie.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(ie.Current), index++);
		}

		/// <summary>
		/// Passes an XMLNamespace through unchanged and wraps an ipw81gq in a new one. Unwrap below
		/// does the reverse.
		/// </summary>
		private static object Wrap(object o) {
			if (o is XMLNamespace)
				return o;
			else return new XMLNamespace((ipw81gq) o);
		}

		private static object Unwrap(object o) {
			if (o is ipw81gq)
				return o;
			else return ((XMLNamespace) o).Unwrap();
		}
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
		/// Adds clones of coll's items, so the two lists keep separate inner objects as long as
		/// ipw81gq.Clone returns new ones.
		/// </summary>
		public void AddRange(XMLNamespaceList coll) {
			foreach (XMLNamespace item in coll) Add(item.Clone());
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

		public XMLNamespace this[int index] {
			get { return (XMLNamespace) WrapHelper(m_List[index]); }
			set {
				if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value);
			}
		}
		/// <summary>
		/// Built from the inner enumerator and a delegate to Wrap. The foreach in AddRange casts
		/// each item it yields to XMLNamespace.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
		}

		/// <summary>
		/// Clones each item through the indexer and stores the clone's inner ipw81gq in a new
		/// ipw81b. The result keeps this list's readOnly setting.
		/// </summary>
		public object Clone() {
			ipw81b list1 = new ipw81b();
			for (int i = 0; i < Count; i++) {
				list1.Add(UnwrapHelper(this[i].Clone()));
			}
			return new XMLNamespaceList(list1, readOnly);
		}

	}
}

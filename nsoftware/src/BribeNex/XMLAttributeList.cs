/*
 * Adapts an IList of XMLAttributeData objects into a list of XMLAttribute objects. The private
 * Wrap and Unwrap pair convert in each direction, and WrapHelper and UnwrapHelper add null
 * handling on top, so stored entries stay data objects while callers see attributes. A readOnly
 * flag set by the internal constructor guards each mutating member.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public sealed class XMLAttributeList : ICloneable, IList {
		private System.Collections.IList m_List = null;
		private bool readOnly = false;

		internal XMLAttributeList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		// IList methods
		public int Add(object value) {
			// The check comes first, so a read-only list is left unchanged and the value is never
			// unwrapped.
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			return m_List.Add(UnwrapHelper(value));
		}

		public bool Contains(object value) {
			return m_List.Contains(UnwrapHelper(value));
		}

		public int IndexOf(object value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}

		public void Insert(int index, object value) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			// Index validation is left to the inner list's Insert.
			m_List.Insert(index, UnwrapHelper(value));
		}

		object IList.this[int index] {
			// This explicit IList indexer and the typed indexer below share the same wrapping and
			// read-only rules; this one only returns object.
			get { return WrapHelper(m_List[index]); }
			set {
				if(readOnly)
					throw new NotSupportedException("Operation prohibited: list is read-only.");

				 m_List[index] = UnwrapHelper(value);
			}
		}

		public void Remove(object value) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			m_List.Remove(UnwrapHelper(value));
		}

		// ICollection methods
		public void CopyTo(Array array, int index) {
			System.Collections.IEnumerator enumerator = m_List.GetEnumerator();

			while(enumerator.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(enumerator.Current), index++);
		}

		// Helper methods
		private static object Wrap(object o) {
			if(o is XMLAttribute)
				return o;
			else
				return new XMLAttribute((XMLAttributeData)o);
		}

		private static object Unwrap(object o) {
			if(o is XMLAttributeData)
				return o;
			else
				return ((XMLAttribute)o).Unwrap();
		}

		private object WrapHelper(object o) {
			return (o == null) ? null : Wrap(o);
		}

		private object UnwrapHelper(object o) {
			return (o == null) ? null : Unwrap(o);
		}

		// ICollection properties
		public int Count { get { return m_List.Count; } }
		/// <summary>
		/// IsSynchronized, SyncRoot, Count and IsFixedSize all report the inner list's state.
		/// </summary>
		public bool IsSynchronized { get { return m_List.IsSynchronized; } }
		public object SyncRoot { get { return m_List.SyncRoot; } }

		public void AddRange(XMLAttributeList coll) {
			// Cloning each attribute means this list holds the clones' data rather than coll's own
			// objects; with a read-only target the exception comes from Add on the first item.
			foreach(XMLAttribute item in coll)
				Add((XMLAttribute)item.Clone());
		}

		public void Clear() {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			m_List.Clear();
		}

		public bool IsFixedSize { get { return m_List.IsFixedSize; } }
		public bool IsReadOnly { get { return readOnly; } }
		public void RemoveAt(int index) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			m_List.RemoveAt(index);
		}

		public XMLAttribute this[int index] {
			get { return (XMLAttribute)WrapHelper(m_List[index]); }
			set {
				if(readOnly)
					throw new NotSupportedException("Operation prohibited: list is read-only.");

				m_List[index] = UnwrapHelper(value);
			}
		}


		IEnumerator IEnumerable.GetEnumerator() {
			return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap));
		}

		/// <summary>Clones the list.</summary>
		public object Clone() {
			ObjectList newlist = new ObjectList();
			for(int i = 0; i < Count; i++) {
				// A cloned wrapper's data object is what goes into newlist, giving the copy its
				// own entries; the copy stays read-only if this list was.
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}

			return new XMLAttributeList(newlist, readOnly);
		}
	}
}

/*
 * Wraps a list of XMLElementData objects so callers work with XMLElement objects. Values pass
 * through UnwrapHelper on the way in and WrapHelper on the way out, and null passes both
 * unchanged. Mutating members first check readOnly and throw NotSupportedException when it is set,
 * while Clone and AddRange store cloned elements rather than the originals.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public sealed class XMLElementList : ICloneable, IList {
		private System.Collections.IList m_List = null;
		/// <summary>
		/// Fixed at construction and changed by no member, so a list built read-only stays so, as
		/// do its clones.
		/// </summary>
		private bool readOnly = false;

		internal XMLElementList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		// IList methods
		public int Add(object value) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			// An XMLElement passed in gives up its data object, so the caller's element and this
			// list share it.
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

			m_List.Insert(index, UnwrapHelper(value));
		}

		object IList.this[int index] {
			// Reading returns a new XMLElement each time, so a reference comparison between two
			// reads of one index is false.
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
			// Already-wrapped values pass through; a stored value that is not XMLElementData makes
			// the cast throw.
			if(o is XMLElement)
				return o;
			else
				return new XMLElement((XMLElementData)o);
		}

		private static object Unwrap(object o) {
			if(o is XMLElementData)
				return o;
			else
				return ((XMLElement)o).Unwrap();
		}

		private object WrapHelper(object o) {
			return (o == null) ? null : Wrap(o);
		}

		private object UnwrapHelper(object o) {
			return (o == null) ? null : Unwrap(o);
		}

		// ICollection properties
		public int Count { get { return m_List.Count; } }
		public bool IsSynchronized { get { return m_List.IsSynchronized; } }
		public object SyncRoot { get { return m_List.SyncRoot; } }

		public void AddRange(XMLElementList coll) {
			foreach(XMLElement item in coll)
				Add((XMLElement)item.Clone());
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

			// Only the index is needed, so no unwrapping happens.
			m_List.RemoveAt(index);
		}

		public XMLElement this[int index] {
			get { return (XMLElement)WrapHelper(m_List[index]); }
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
				// Each element is read through the typed indexer, cloned, and its copy's data
				// stored, so newlist ends with one entry per original.
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}

			return new XMLElementList(newlist, readOnly);
		}
	}
}

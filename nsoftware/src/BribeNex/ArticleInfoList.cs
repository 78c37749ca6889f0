/*
 * Presents a caller-supplied IList of ArticleInfoData objects as a list of ArticleInfo objects.
 * Reads wrap each stored data object in a new ArticleInfo, and writes unwrap an ArticleInfo back
 * to its data object, so the inner list holds data objects, not wrappers. A read-only flag set at
 * construction blocks the members that change the list, while lookups, copying and enumeration
 * still work.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public sealed class ArticleInfoList : ICloneable, IList {
		private System.Collections.IList m_List = null;
		private bool readOnly = false;

		/// <summary>
		/// The list is kept by reference, not copied, so changes made here and through any other
		/// holder of the same list are seen by both.
		/// </summary>
		internal ArticleInfoList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		// IList methods
		public int Add(object value) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			// Null is stored as null, and any value that is neither ArticleInfo nor
			// ArticleInfoData fails the cast in Unwrap with InvalidCastException.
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

			// Copying stops at the end of the array instead of throwing: five items copied to
			// index 2 of a four-slot array fill slots 2 and 3 only.
			while(enumerator.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(enumerator.Current), index++);
		}

		// Helper methods
		private static object Wrap(object o) {
			if(o is ArticleInfo)
				return o;
			else
				return new ArticleInfo((ArticleInfoData)o);
		}

		private static object Unwrap(object o) {
			if(o is ArticleInfoData)
				return o;
			else
				return ((ArticleInfo)o).Unwrap();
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

		public void AddRange(ArticleInfoList coll) {
			// Each item is cloned before it is added, so this list gets the clones' data objects
			// rather than the ones coll holds; on a read-only list the first Add throws.
			foreach(ArticleInfo item in coll)
				Add((ArticleInfo)item.Clone());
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

		public ArticleInfo this[int index] {
			// Each read builds a fresh ArticleInfo, so two reads of one index give different
			// wrappers around the same data object.
			get { return (ArticleInfo)WrapHelper(m_List[index]); }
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
				// this[i] wraps, Clone copies the wrapper's data, and UnwrapHelper takes that copy
				// back out for storage; the new list keeps this list's read-only flag.
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}

			return new ArticleInfoList(newlist, readOnly);
		}
	}
}

/*
 * Exposes an IList that holds GroupInfoData objects as a list of GroupInfo objects. Items leave
 * through WrapHelper, which builds a GroupInfo around each stored data object, and enter through
 * UnwrapHelper, which keeps only the data object a GroupInfo holds. When readOnly is true, the
 * members that change the list throw NotSupportedException before touching the inner list.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public sealed class GroupInfoList : ICloneable, IList {
		private System.Collections.IList m_List = null;
		/// <summary>
		/// Set once by the constructor; IsReadOnly reports this flag, not the inner list's own
		/// setting.
		/// </summary>
		private bool readOnly = false;

		internal GroupInfoList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		// IList methods
		public int Add(object value) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			// Only the GroupInfo's data object is stored, so the caller's GroupInfo and this list
			// hold the same data object.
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

			while(enumerator.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(enumerator.Current), index++);
		}

		// Helper methods
		private static object Wrap(object o) {
			if(o is GroupInfo)
				return o;
			else
				return new GroupInfo((GroupInfoData)o);
		}

		private static object Unwrap(object o) {
			// A value already in data form passes through, so Add, Insert, Contains and the
			// setters accept both GroupInfo and GroupInfoData; anything else fails the GroupInfo
			// cast.
			if(o is GroupInfoData)
				return o;
			else
				return ((GroupInfo)o).Unwrap();
		}

		private object WrapHelper(object o) {
			// Null stays null in both directions, so a null entry reads back as null rather than
			// as a GroupInfo around null.
			return (o == null) ? null : Wrap(o);
		}

		private object UnwrapHelper(object o) {
			return (o == null) ? null : Unwrap(o);
		}

		// ICollection properties
		public int Count { get { return m_List.Count; } }
		public bool IsSynchronized { get { return m_List.IsSynchronized; } }
		public object SyncRoot { get { return m_List.SyncRoot; } }

		public void AddRange(GroupInfoList coll) {
			foreach(GroupInfo item in coll)
				Add((GroupInfo)item.Clone());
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

			// RemoveAt works by position, so nothing needs unwrapping.
			m_List.RemoveAt(index);
		}

		public GroupInfo this[int index] {
			get { return (GroupInfo)WrapHelper(m_List[index]); }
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
				// Building a fresh ObjectList means adding to or removing from the copy leaves
				// this list untouched.
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}

			return new GroupInfoList(newlist, readOnly);
		}
	}
}

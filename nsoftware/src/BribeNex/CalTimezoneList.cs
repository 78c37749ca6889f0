/*
 * Presents an IList of ipw81fn items as a list of CalTimezone objects. Values going in are
 * unwrapped to ipw81fn before they reach m_List. Values coming out are wrapped in a new
 * CalTimezone built around the stored item, so caller-held wrappers and stored items share inner
 * objects. A read-only flag, fixed at construction, makes every mutating member throw
 * NotSupportedException, while reads, Contains and IndexOf still work.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	public sealed class CalTimezoneList : System.ICloneable, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable {
		/// <summary>
		/// Every write path here goes through UnwrapHelper, so the entries put in by this class are
		/// ipw81fn items or nulls, never CalTimezone wrappers.
		/// </summary>
		private IList m_List = null;
		private bool readOnly = false;
		
		internal CalTimezoneList(IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}
		
		public int Add(Object value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			return m_List.Add(UnwrapHelper(value));
		}
		public bool Contains(Object value) {
			// The argument is unwrapped first, so it is compared with the stored items rather than
			// with wrapper instances, which differ on every read.
			return m_List.Contains(UnwrapHelper(value));
		}
		public int IndexOf(Object value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}
		public void Insert(int index, Object value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Insert(index, UnwrapHelper(value));
		}
		Object IList.this[int index] {
			// Each read builds a fresh wrapper, so reading the same index twice gives two
			// CalTimezone objects over one stored item.
			get { return WrapHelper(m_List[index]); }
			set { 
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper(value); 
			}
		}
		public void Remove(Object value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Remove(UnwrapHelper(value));
		}
		
		/// <summary>
		/// Copying stops when the source runs out or the array is full, without an overflow error:
		/// with 4 items, a 5-slot array and index 3, only the first two items are copied, into
		/// slots 3 and 4.
		/// </summary>
		public void CopyTo(Array array, int index) {
			IEnumerator it = m_List.GetEnumerator();
			while (it.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(it.Current), index++);
		}

		private static object Wrap(Object o) {
			// Wrappers pass through unchanged; any other non-null value must be an ipw81fn, or the
			// cast throws InvalidCastException.
			if (o is CalTimezone) return o;
			else return new CalTimezone((ipw81fn) o);
		}

		private static object Unwrap(Object o) {
			if (o is ipw81fn) return o;
			else return ((CalTimezone) o).Unwrap();
		}

		private object WrapHelper(Object o) { return o == null ? null : Wrap(o); }
		private object UnwrapHelper(Object o) { return o == null ? null : Unwrap(o); }

		public int Count { get { return m_List.Count; } }
		public bool IsSynchronized { get { return m_List.IsSynchronized; } }
		public Object SyncRoot { get { return m_List.SyncRoot; } }
		/// <summary>
		/// Adds a clone of each item rather than the item itself. On a read-only list the first Add
		/// throws, but an empty coll returns without error.
		/// </summary>
		public void AddRange(CalTimezoneList coll) {
			foreach (CalTimezone current in coll)
				this.Add((CalTimezone) current.Clone());
		}
		public void Clear() {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Clear();
		}
		public bool IsFixedSize { get { return m_List.IsFixedSize; } }
		/// <summary>
		/// This reports only this wrapper's own flag, not whether m_List itself would accept
		/// changes.
		/// </summary>
		public bool IsReadOnly { get { return readOnly; } }
		public void RemoveAt(int index) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.RemoveAt(index);
		}
		
		public CalTimezone this[int index] {
			get { return (CalTimezone) WrapHelper(m_List[index]); } 
			set {
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
				m_List[index] = UnwrapHelper((CalTimezone) value);
			}
		}
		
		/// <summary>
		/// Hands the inner enumerator and Wrap to ipw81a0. Wrap is passed rather than WrapHelper,
		/// so the null short-cut is not part of this path.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() {
			return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
		}
		
		/// <summary>
		/// Clones each item into a fresh ipw81b list and carries the read-only flag over, so
		/// cloning a read-only list gives a read-only list.
		/// </summary>
		public Object Clone() {
			IList newList = new ipw81b();
			for (int i = 0; i < Count; i++) {
				newList.Add(UnwrapHelper(this[i].Clone()));
			}
			return new CalTimezoneList(newList, readOnly);
		}
		
	}
}

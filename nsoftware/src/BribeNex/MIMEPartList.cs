/*
 * Holds MIMEPartData objects in an IList supplied at construction and shows them to callers as
 * MIMEPart objects. When an item is read through the indexers or CopyTo it is wrapped in a new
 * MIMEPart, and when one is written the MIMEPartData returned by MIMEPart.Unwrap is what gets
 * stored. A read-only list rejects Add, Insert, Remove, RemoveAt, Clear and both setters with
 * NotSupportedException, but still answers Contains, IndexOf, CopyTo, indexing and enumeration.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>A collection of MIMEPart objects.</summary>
	public sealed class MIMEPartList : ICloneable, IList {
		private System.Collections.IList m_List = null;
		private bool readOnly = false;

		/// <summary>
		/// Only code in this assembly can build the list; the IList passed in is used directly,
		/// with no copy made.
		/// </summary>
		internal MIMEPartList(System.Collections.IList list, bool readOnly) {
			m_List = list;
			this.readOnly = readOnly;
		}

		// IList methods
		public int Add(object value) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			return m_List.Add(UnwrapHelper(value));
		}

		public bool Contains(object value) {
			// Contains and IndexOf compare unwrapped data objects and skip the read-only check, as
			// neither changes the list.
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

			// Both conditions are checked on every pass, so a too-short array just ends the copy:
			// with three items and index 1 in a two-slot array, only slot 1 is filled.
			while(enumerator.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(enumerator.Current), index++);
		}

		// Helper methods
		private static object Wrap(object o) {
			// A MIMEPart passed in is returned as is; anything else must be MIMEPartData or the
			// cast throws InvalidCastException.
			if(o is MIMEPart)
				return o;
			else
				return new MIMEPart((MIMEPartData)o);
		}

		private static object Unwrap(object o) {
			if(o is MIMEPartData)
				return o;
			else
				return ((MIMEPart)o).Unwrap();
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

		/// <summary>Adds many items to the collection from another collection.</summary>
		public void AddRange(MIMEPartList coll) {
			// The foreach reads coll through its enumerator, so each item arrives as a MIMEPart,
			// and its clone is added in place of the item itself.
			foreach(MIMEPart item in coll)
				Add((MIMEPart)item.Clone());
		}

		/// <summary>Clears the collection.</summary>
		public void Clear() {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			m_List.Clear();
		}

		/// <summary>Whether the collection is fixed size or not.</summary>
		public bool IsFixedSize { get { return m_List.IsFixedSize; } }

		/// <summary>Whether the collection is read-only or not.</summary>
		public bool IsReadOnly { get { return readOnly; } }

		/// <summary>Removes an item from the collection.</summary>
		public void RemoveAt(int index) {
			if(readOnly)
				throw new NotSupportedException("Operation prohibited: list is read-only.");

			m_List.RemoveAt(index);
		}

		/// <summary>Gets or sets the part at the given index.</summary>
		public MIMEPart this[int index] {
			get { return (MIMEPart)WrapHelper(m_List[index]); }
			set {
				if(readOnly)
					throw new NotSupportedException("Operation prohibited: list is read-only.");

				m_List[index] = UnwrapHelper(value);
			}
		}


		IEnumerator IEnumerable.GetEnumerator() {
			// Enumeration hands Wrap to WrappingEnumerator, the same conversion the indexers use
			// on stored data objects.
			return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap));
		}

		/// <summary>Clones the list.</summary>
		public object Clone() {
			ObjectList newlist = new ObjectList();
			for(int i = 0; i < Count; i++) {
				newlist.Add(UnwrapHelper(this[i].Clone()));
			}

			return new MIMEPartList(newlist, readOnly);
		}
	}
}

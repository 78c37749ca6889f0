/*
 * Presents an IList of ipw81x objects as a list of CalLock items. Writes and lookups pass each
 * CalLock through UnwrapHelper, so m_List receives the inner objects. Reads pass stored items
 * through WrapHelper, which builds a new CalLock around the same inner object each time. A
 * readOnly flag fixed at construction makes every mutating member throw NotSupportedException.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Helper class for master detail binding in a CalLock list.
	/// </summary>
	public sealed class CalLockList : ICloneable, IList 
	{
		/// <summary>
		/// Holds the caller's list itself, not a copy, so changes made here show up for any other
		/// holder of that list, and the other way round.
		/// </summary>
		private IList m_List = null;
		/// <summary>
		/// Set only in the constructor; IsReadOnly reports this flag, not m_List.IsReadOnly.
		/// </summary>
		private bool readOnly = false;
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
	
		/// <summary>Provides a list of CalLock objects.
		/// This class provides a set of methods and properties that
		/// allow you to access that collection.This class cannot be inherited.
		/// </summary>
		internal CalLockList(IList list, bool readOnly)
		{
			m_List = list;
			this.readOnly = readOnly;
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>	
		public int Add(object value) 
		{	
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			return m_List.Add(UnwrapHelper(value));		
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>		
		public bool Contains(object value) 
		{
			// Matching is done on the unwrapped inner object, so any CalLock built around a stored
			// item is found, even if it is a different wrapper.
			return m_List.Contains(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>		
		public int IndexOf(object value) 
		{
			return m_List.IndexOf(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>	
		public void Insert(int index, object value) 
		{
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Insert(index,UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>	
		object IList.this[int index] 
		{
			get 
			{
				// Each read returns a new CalLock, so two reads of one index give different
				// wrapper references, yet edits through either change the same stored item.
				return WrapHelper(m_List[index]); 
			}
			set 
			{
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
				m_List[index] = UnwrapHelper(value);
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>	
		public void Remove(object value) 
		{
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Remove(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>	
		public void CopyTo(Array array, int index)
		{
			// Stops at whichever runs out first, the list or the array, and never throws for lack
			// of room: with 3 items, array length 4 and index 2, slots 2 and 3 get the first two
			// items and the third is dropped.
			IEnumerator it = m_List.GetEnumerator();
			while(it.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(it.Current), index++);
		}
	
		/// <summary>
		/// A CalLock passes through unchanged; any other non-null value is cast to ipw81x, so a
		/// value of the wrong type throws InvalidCastException.
		/// </summary>
		private static object Wrap(object o)
		{
			if (o is CalLock)
				return o;
			return new CalLock((ipw81x)o);
		}
	
		private static object Unwrap(object o)
		{
			if (o is ipw81x)
				return o;
			return ((CalLock) o).Unwrap();
		}
	
		private object WrapHelper(object o)
		{
			// Null stays null, so a null slot in m_List reads back as null, not as a CalLock with
			// no inner object.
			return o == null ? null : Wrap(o);
		}
		
		private object UnwrapHelper(object o)
		{
			return o == null ? null : Unwrap(o);
		}
		

	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>		
		public int Count 
		{
			get {
				return m_List.Count;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>		
		public bool IsSynchronized 
		{
			get {
				return m_List.IsSynchronized;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>		
		public object SyncRoot 
		{
			get {
				return m_List.SyncRoot;
			}
		}
	
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
		public void AddRange(CalLockList coll) {
			// Adds each source item's Clone result, not the item itself; because it goes through
			// Add, it throws NotSupportedException on a read-only list.
			foreach (CalLock obj in coll)
				Add((CalLock)obj.Clone());
		}
	
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
		public void Clear() {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Clear();
		}

	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
		public bool IsFixedSize {
			get {
				return m_List.IsFixedSize;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
		public bool IsReadOnly {
			get {
				return readOnly;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
		public void RemoveAt(int index) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.RemoveAt(index);
		}
		
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
		public CalLock this[int index] {
			get {
				return (CalLock)WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
				m_List[index] = UnwrapHelper(value);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
		}
	
		///<include file="docs.xml" path="class[@name='CalLockList']//*[not(self::Overview)]/*"/>
		public object Clone() {
			// Builds a fresh ipw81b from the unwrapped clones, so the result does not share
			// m_List; the readOnly flag carries over to the copy.
			ipw81b coll = new ipw81b();
			for (int i=0; i<this.Count; i++) {
				coll.Add(UnwrapHelper(this[i].Clone()));
			}
			return new CalLockList(coll, readOnly);
		}
	}
}

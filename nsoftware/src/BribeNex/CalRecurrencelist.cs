/*
 * Wraps an IList of ipw81c2 objects so callers see CalRecurrence items. Values coming in go
 * through UnwrapHelper, so m_List is handed the inner ipw81c2 objects. Values going out go through
 * WrapHelper, which makes a new CalRecurrence around the stored inner object on every read. When
 * readOnly is true, Add, Insert, Remove, RemoveAt, Clear, AddRange and both indexer setters throw
 * NotSupportedException before touching m_List.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Helper class for master detail binding in a CalRecurrence list.
	/// </summary>
	public sealed class CalRecurrenceList : ICloneable, IList 
	{
		/// <summary>
		/// Stored by reference from the constructor, so this class is a view over a list that other
		/// code may also hold and change.
		/// </summary>
		private IList m_List = null;
		/// <summary>
		/// Never changes after construction, so a list built read-only stays read-only for its
		/// whole life.
		/// </summary>
		private bool readOnly = false;
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
	
		/// <summary>Provides a list of CalRecurrence objects.
		/// This class provides a set of methods and properties that
		/// allow you to access that collection.This class cannot be inherited.
		/// </summary>
		internal CalRecurrenceList(IList list, bool readOnly)
		{
			m_List = list;
			this.readOnly = readOnly;
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>	
		public int Add(object value) 
		{	
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			return m_List.Add(UnwrapHelper(value));		
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>		
		public bool Contains(object value) 
		{
			// The argument is unwrapped before the lookup, so the test is made against the ipw81c2
			// objects m_List actually holds, not against CalRecurrence wrappers.
			return m_List.Contains(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>		
		public int IndexOf(object value) 
		{
			return m_List.IndexOf(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>	
		public void Insert(int index, object value) 
		{
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Insert(index,UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>	
		object IList.this[int index] 
		{
			get 
			{
				// A fresh wrapper per read means reference comparisons between two reads of the
				// same index fail, while both wrappers still edit one stored object.
				return WrapHelper(m_List[index]); 
			}
			set 
			{
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
				m_List[index] = UnwrapHelper(value);
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>	
		public void Remove(object value) 
		{
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Remove(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>	
		public void CopyTo(Array array, int index)
		{
			// The loop ends when the list or the array is exhausted, with no exception: 5 items,
			// array length 3, index 1 copies only the first two items, into slots 1 and 2.
			IEnumerator it = m_List.GetEnumerator();
			while(it.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(it.Current), index++);
		}
	
		private static object Wrap(object o)
		{
			if (o is CalRecurrence)
				return o;
			// Anything that is neither a CalRecurrence nor null is cast to ipw81c2 here, so a
			// foreign type fails with InvalidCastException.
			return new CalRecurrence((ipw81c2)o);
		}
	
		private static object Unwrap(object o)
		{
			if (o is ipw81c2)
				return o;
			// A non-ipw81c2 argument is cast to CalRecurrence, so passing an unrelated type to
			// Add, Contains or Remove throws InvalidCastException.
			return ((CalRecurrence) o).Unwrap();
		}
	
		private object WrapHelper(object o)
		{
			return o == null ? null : Wrap(o);
		}
		
		private object UnwrapHelper(object o)
		{
			// Null is passed to m_List as null, so Add(null) stores a null slot rather than a
			// CalRecurrence.
			return o == null ? null : Unwrap(o);
		}
		

	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>		
		public int Count 
		{
			get {
				return m_List.Count;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>		
		public bool IsSynchronized 
		{
			get {
				return m_List.IsSynchronized;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>		
		public object SyncRoot 
		{
			get {
				return m_List.SyncRoot;
			}
		}
	
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
		public void AddRange(CalRecurrenceList coll) {
			// Each source item is cloned before being added, and Add enforces readOnly, so a
			// read-only target rejects the call.
			foreach (CalRecurrence obj in coll)
				Add((CalRecurrence)obj.Clone());
		}
	
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
		public void Clear() {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Clear();
		}

	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
		public bool IsFixedSize {
			get {
				return m_List.IsFixedSize;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
		public bool IsReadOnly {
			get {
				return readOnly;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
		public void RemoveAt(int index) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.RemoveAt(index);
		}
		
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
		public CalRecurrence this[int index] {
			get {
				return (CalRecurrence)WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
				m_List[index] = UnwrapHelper(value);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
		}
	
		///<include file="docs.xml" path="class[@name='CalRecurrenceList']//*[not(self::Overview)]/*"/>
		public object Clone() {
			// The copy gets its own ipw81b backing list of item clones and keeps this list's
			// readOnly setting.
			ipw81b coll = new ipw81b();
			for (int i=0; i<this.Count; i++) {
				coll.Add(UnwrapHelper(this[i].Clone()));
			}
			return new CalRecurrenceList(coll, readOnly);
		}
	}
}

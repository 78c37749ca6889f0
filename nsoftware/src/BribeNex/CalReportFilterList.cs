/*
 * Exposes an IList of ipw81b8 objects as a list of CalReportFilter items. Every member that takes
 * a value converts it with UnwrapHelper before handing it to m_List. Every member that returns an
 * item converts it with WrapHelper, which wraps the stored ipw81b8 in a new CalReportFilter each
 * time. Mutations check readOnly first and throw NotSupportedException when it is set; size and
 * synchronization queries are forwarded to m_List unchanged.
 */
using System;
using System.Collections;

using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>
	/// Helper class for master detail binding in a CalReportFilter list.
	/// </summary>
	public sealed class CalReportFilterList : ICloneable, IList 
	{
		/// <summary>
		/// The caller's list, kept by reference, so the same items are reachable both through this
		/// wrapper and through any other holder of the list.
		/// </summary>
		private IList m_List = null;
		private bool readOnly = false;
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
	
		/// <summary>Provides a list of CalReportFilter objects.
		/// This class provides a set of methods and properties that
		/// allow you to access that collection.This class cannot be inherited.
		/// </summary>
		internal CalReportFilterList(IList list, bool readOnly)
		{
			// No copy is taken here; the caller keeps sharing the list it passed in.
			m_List = list;
			this.readOnly = readOnly;
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>	
		public int Add(object value) 
		{	
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			return m_List.Add(UnwrapHelper(value));		
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>		
		public bool Contains(object value) 
		{
			return m_List.Contains(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>		
		public int IndexOf(object value) 
		{
			// Looks up the unwrapped inner object, so a CalReportFilter wrapper is found at the
			// index of the ipw81b8 it wraps, whichever wrapper instance is passed.
			return m_List.IndexOf(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>	
		public void Insert(int index, object value) 
		{
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Insert(index,UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>	
		object IList.this[int index] 
		{
			get 
			{
				return WrapHelper(m_List[index]); 
			}
			set 
			{
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
				m_List[index] = UnwrapHelper(value);
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>	
		public void Remove(object value) 
		{
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Remove(UnwrapHelper(value));
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>	
		public void CopyTo(Array array, int index)
		{
			// Copies wrapped items from index onward and stops quietly at the end of the array: 4
			// items, array length 2, index 0 fills slots 0 and 1 and leaves the last two items
			// out.
			IEnumerator it = m_List.GetEnumerator();
			while(it.MoveNext() && index < array.Length)
				array.SetValue(WrapHelper(it.Current), index++);
		}
	
		/// <summary>
		/// Returns a CalReportFilter unchanged; otherwise casts to ipw81b8, so an unrelated type
		/// throws InvalidCastException.
		/// </summary>
		private static object Wrap(object o)
		{
			if (o is CalReportFilter)
				return o;
			return new CalReportFilter((ipw81b8)o);
		}
	
		/// <summary>
		/// Gives m_List the inner ipw81b8 so the stored items stay of that type; a value that is
		/// neither type fails the CalReportFilter cast.
		/// </summary>
		private static object Unwrap(object o)
		{
			if (o is ipw81b8)
				return o;
			return ((CalReportFilter) o).Unwrap();
		}
	
		private object WrapHelper(object o)
		{
			return o == null ? null : Wrap(o);
		}
		
		private object UnwrapHelper(object o)
		{
			// Null is let through unchanged, so Add(null) and Contains(null) work on a null slot
			// in m_List.
			return o == null ? null : Unwrap(o);
		}
		

	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>		
		public int Count 
		{
			get {
				return m_List.Count;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>		
		public bool IsSynchronized 
		{
			get {
				return m_List.IsSynchronized;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>		
		public object SyncRoot 
		{
			get {
				return m_List.SyncRoot;
			}
		}
	
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
		public void AddRange(CalReportFilterList coll) {
			// Adds clones of the source items through Add, so the new entries are different
			// CalReportFilter objects from the source ones, and the call fails with
			// NotSupportedException when this list is read-only.
			foreach (CalReportFilter obj in coll)
				Add((CalReportFilter)obj.Clone());
		}
	
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
		public void Clear() {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.Clear();
		}

	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
		public bool IsFixedSize {
			get {
				return m_List.IsFixedSize;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
		public bool IsReadOnly {
			get {
				// Reports this wrapper's own flag, which can be true while m_List itself accepts
				// changes.
				return readOnly;
			}
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
		public void RemoveAt(int index) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
			m_List.RemoveAt(index);
		}
		
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
		public CalReportFilter this[int index] {
			get {
				// Each call builds a new CalReportFilter around the stored item, so changes made
				// through it go to the item in m_List.
				return (CalReportFilter)WrapHelper(m_List[index]);
			}
			set {
				if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");	
				m_List[index] = UnwrapHelper(value);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
		}
	
		///<include file="docs.xml" path="class[@name='CalReportFilterList']//*[not(self::Overview)]/*"/>
		public object Clone() {
			// Fills a fresh ipw81b with unwrapped clones, so the new list shares neither m_List
			// nor its items; readOnly is copied over.
			ipw81b coll = new ipw81b();
			for (int i=0; i<this.Count; i++) {
				coll.Add(UnwrapHelper(this[i].Clone()));
			}
			return new CalReportFilterList(coll, readOnly);
		}
	}
}

/*
 * Presents a list of raw ipw81dm records as a list of DAVProperty objects. Values going in are
 * reduced to their record by UnwrapHelper. Values coming out get a new DAVProperty wrapped around
 * the same record. A readOnly flag, fixed at construction, makes every mutating member throw
 * NotSupportedException, while reads, searches and CopyTo keep working. AddRange and Clone add
 * cloned items rather than sharing the originals.
 */
using System;
using nsoftware.core;
using nsoftware.core.j2cs;
using System.Collections;

namespace nsoftware.BribeNex {
public sealed class DAVPropertyList : IList, ICloneable {
  /// <summary>
  /// Items written through this class are stored as raw records, because every write passes through
  /// UnwrapHelper first.
  /// </summary>
  private IList m_List = null;
  private bool readOnly = false;

  internal DAVPropertyList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }

  public int Add(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    return m_List.Add(UnwrapHelper(value));
  }

  public bool Contains(object value) {
    // Searches by record. A DAVProperty argument is reduced to its record first, so the result
    // depends on the record and on the inner list's comparison, not on which wrapper was passed.
    return m_List.Contains(UnwrapHelper(value));
  }

  public int IndexOf(object value) {
    return m_List.IndexOf(UnwrapHelper(value));
  }

  public void Insert(int index, object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }

  object IList.this[int index] {
    // Each read builds a new wrapper, so two reads of one index give different DAVProperty objects
    // over the same record.
    get { return WrapHelper(m_List[index]); }
    set { 
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value); 
    }
  }

  public void Remove(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Remove(UnwrapHelper(value));
  }

  public void CopyTo(Array array, int index) {
    IEnumerator enumerator = m_List.GetEnumerator();
    // Copying stops when the array is full instead of throwing. With 5 items, a length-3 array and
    // index 1, items 0 and 1 go to slots 1 and 2 and the rest are skipped.
    while (enumerator.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(enumerator.Current), index++);
  }

  /// <summary>
  /// Values that are already wrapped pass through unchanged. Any other non-null value must be an
  /// ipw81dm, or the cast throws InvalidCastException.
  /// </summary>
  private static object Wrap(object o) {
    if (o is DAVProperty)
      return o;
    else 
      return new DAVProperty((ipw81dm)o);
  }
  private static object Unwrap(object o) {
    if (o is ipw81dm)
      return o;
    else 
      return ((DAVProperty)o).Unwrap();
  }
  private object WrapHelper(object o) { return o == null ? null : Wrap(o); }
  private object UnwrapHelper(object o) { return o == null ? null : Unwrap(o); }

  public int Count {
    get { return m_List.Count; }
  }

  public bool IsSynchronized {
    get { return m_List.IsSynchronized; }
  }

  public object SyncRoot {
    get { return m_List.SyncRoot; }
  }

  public void AddRange(DAVPropertyList coll) {
    // Adds a clone of each item, not the item itself. An empty coll adds nothing, so it never
    // reaches the read-only check in Add.
    foreach (DAVProperty tmp in coll)
      Add((DAVProperty)tmp.Clone());
  }

  public void Clear() {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Clear();
  }

  public bool IsFixedSize {
    get { return m_List.IsFixedSize; }
  }

  /// <summary>
  /// Reports this wrapper's flag, not the inner list's own IsReadOnly.
  /// </summary>
  public bool IsReadOnly {
    get { return readOnly; }
  }

  public void RemoveAt(int index) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.RemoveAt(index);
  }

  public DAVProperty this[int index] {
    get { return (DAVProperty)WrapHelper(m_List[index]); }
    set { 
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value); }
  }

  IEnumerator IEnumerable.GetEnumerator() {
    // Passes the static Wrap, not WrapHelper, when building the enumerator over the inner list's
    // enumerator.
    return (IEnumerator) new ipw81a0(
      m_List.GetEnumerator(), new ipw81cq(Wrap));
  }

  public object Clone() {
    // Fills a new ipw81b with cloned records and keeps the same readOnly flag, so a clone of a
    // read-only list is also read-only.
    ipw81b copy;
    copy = new ipw81b();
    for (int i = 0; i < Count; i++) {
      copy.Add(UnwrapHelper(this[i].Clone()));
    }
    return new DAVPropertyList(copy, readOnly);
  }

}}

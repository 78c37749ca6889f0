/*
 * Presents a backing IList of ipw81f8 objects as a list of Header wrappers. Values are unwrapped
 * on insert or lookup, and elements are wrapped on every read. Mutators obey a read-only flag
 * fixed at construction, and both AddRange and Clone fill lists with each Header's Clone() result.
 */
using System;
using System.Collections;
using nsoftware.core;
using nsoftware.core.j2cs;
namespace nsoftware.BribeNex {
public sealed class HeaderList: ICloneable, IList {
  private IList m_List = null;
  private bool readOnly = false;
  /// <summary>
  /// The list is kept by reference, so its other holders see every change made here.
  /// </summary>
  internal HeaderList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }
  public int Add(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    return m_List.Add(UnwrapHelper(value));
  }
  public bool Contains(object value) {
    return m_List.Contains(UnwrapHelper(value));
  }
  public int IndexOf(object value) {
    return m_List.IndexOf(UnwrapHelper(value));
  }
  /// <summary>
  /// On a writable list the index is passed on unchanged for the backing list to check.
  /// </summary>
  public void Insert(int index, object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }
  object IList.this[int index] {
    get {
      return WrapHelper(m_List[index]);
    }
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
    IEnumerator enumer = m_List.GetEnumerator();
    while (enumer.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(enumer.Current), index++);
  }
  /// <summary>
  /// Builds a Header through its ipw81f8 constructor unless the value already is a Header. Unwrap
  /// takes the inner object back out through Header.Unwrap().
  /// </summary>
  private static object Wrap(object o) {
    if (o is Header) return o; else return new Header((ipw81f8)o);
  }
  private static object Unwrap(object o) {
    if (o is ipw81f8) return o; else return ((Header)o).Unwrap();
  }
  private object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }
  /// <summary>
  /// A null value or element stays null instead of reaching a cast.
  /// </summary>
  private object UnwrapHelper(object o) {
    return o == null ? null : Unwrap(o);
  }
  public int Count {
    get {
      return m_List.Count;
    }
  }
  public bool IsSynchronized {
    get {
      return m_List.IsSynchronized;
    }
  }
  public object SyncRoot {
    get {
      return m_List.SyncRoot;
    }
  }
  /// <summary>
  /// Each Header from coll is added as its Clone(). An empty coll leaves even a read-only list
  /// untouched, while a non-empty one throws on the first Add.
  /// </summary>
  public void AddRange(HeaderList coll) {
    foreach (Header val in coll)
      Add((Header)val.Clone());
  }
  public void Clear() {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Clear();
  }
  public bool IsFixedSize {
    get {
      return m_List.IsFixedSize;
    }
  }
  public bool IsReadOnly {
    get {
      return readOnly;
    }
  }
  public void RemoveAt(int index) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.RemoveAt(index);
  }
  public Header this[int index] {
    get {
      return (Header)WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  /// <summary>
  /// Enumeration maps each element through the static Wrap, supplied as an ipw81cq delegate.
  /// </summary>
  IEnumerator IEnumerable.GetEnumerator() {
    return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
  }
  public object Clone() {
    ipw81b newList = new ipw81b();
    for (int i = 0; i < Count; i++) {
      newList.Add(UnwrapHelper(this[i].Clone()));
    }
    return new HeaderList(newList, readOnly);
  }
}

}

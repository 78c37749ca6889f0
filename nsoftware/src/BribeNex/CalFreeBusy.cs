/*
 * Wraps free/busy entries of type ipw81ei as CalFreeBusy and exposes lists of them as
 * CalFreeBusyList. CalFreeBusy has only getters, so through it the range and type strings can be
 * read but not changed. The list stores inner objects and wraps each one on read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {

  /// <summary>
  /// With no setters it needs no try block; its values come from the inner object it wraps.
  /// </summary>
  public class CalFreeBusy: ICloneable, IDisposable, ipw81e8 {
    private ipw81ei obj = null;
    public CalFreeBusy() {
      obj = new ipw81ei();
    }
    /// <summary>
    /// Lists use this to wrap their stored ipw81ei objects; the reference is kept, not copied.
    /// </summary>
    internal CalFreeBusy(ipw81ei obj) {
      this.obj = obj;
    }
    internal ipw81ei Unwrap() {
      return obj;
    }
    ///<summary>This property returns the time range of this FreeBusy.</summary>
    public String BusyRange {
      get {
        return obj.c();
      }
    }

    ///<summary>This property returns the type of time range in this FreeBusy.</summary>
    public String BusyType {
      get {
        return obj.a();
      }
    }

    /// <summary>
    /// Both report true only when the string is not empty, so an empty BusyType reports false.
    /// </summary>
    private bool ShouldSerializeBusyRange() {
      return !BusyRange.Equals("");
    }
    private bool ShouldSerializeBusyType() {
      return !BusyType.Equals("");
    }

    /// <summary>
    /// Sets obj to null after disposing it where possible, so BusyRange and BusyType would then
    /// throw NullReferenceException.
    /// </summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable)
        ((IDisposable)obj).Dispose();
      obj = null;
    }
    /// <summary>
    /// Builds a new wrapper over obj.b() cast to ipw81ei.
    /// </summary>
    public object Clone() {
      return new CalFreeBusy((ipw81ei)obj.b());
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public String[] GetDescriptiveProps() {
      return obj is ipw81e8 ? ((ipw81e8)obj).GetDescriptiveProps() : new String[] {};
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      return obj is ipw81e8 && ((ipw81e8)obj).GetShouldSerialize();
    }
  }

}
namespace  nsoftware.BribeNex {

/// <summary>
/// Mutators throw NotSupportedException when readOnly, checked ahead of any cast. Contains,
/// IndexOf, Count and enumeration stay available.
/// </summary>
public sealed class CalFreeBusyList: ICloneable, IList {
  private IList m_List = null;
  private bool readOnly = false;
  internal CalFreeBusyList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }
  public int Add(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    return m_List.Add(UnwrapHelper(value));
  }
  /// <summary>
  /// Compares the unwrapped element, so a CalFreeBusy taken from this list is found again through
  /// its inner object.
  /// </summary>
  public bool Contains(object value) {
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
  /// <summary>
  /// Stops silently at the array's end. Copying 5 items into a length-3 array from index 1 fills
  /// slots 1 and 2 only.
  /// </summary>
  public void CopyTo(Array array, int index) {
    IEnumerator enumer = m_List.GetEnumerator();
    while (enumer.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(enumer.Current), index++);
  }
  /// <summary>
  /// A new wrapper per read means wrappers from two reads are different objects that share one
  /// ipw81ei.
  /// </summary>
  private static object Wrap(object o) {
    if (o is CalFreeBusy) return o; else return new CalFreeBusy((ipw81ei)o);
  }
  private static object Unwrap(object o) {
    if (o is ipw81ei) return o; else return ((CalFreeBusy)o).Unwrap();
  }
  private object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }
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
  /// Adds the clone of each item of coll, in order, through Add, so the read-only check applies.
  /// </summary>
  public void AddRange(CalFreeBusyList coll) {
    foreach (CalFreeBusy val in coll)
      Add((CalFreeBusy)val.Clone());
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
  public CalFreeBusy this[int index] {
    get {
      return (CalFreeBusy)WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
  }
  /// <summary>
  /// Produces a new list backed by a fresh ipw81b that holds each element's unwrapped Clone(), with
  /// the same readOnly flag.
  /// </summary>
  public object Clone() {
    ipw81b newList = new ipw81b();
    for (int i = 0; i < Count; i++) {
      newList.Add(UnwrapHelper(this[i].Clone()));
    }
    return new CalFreeBusyList(newList, readOnly);
  }
}

}

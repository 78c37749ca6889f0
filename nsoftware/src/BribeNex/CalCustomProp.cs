/*
 * Wraps custom-property objects of type ipw81cm as CalCustomProp and exposes lists of them as
 * CalCustomPropList. Each wrapper forwards its three string properties to its one inner object,
 * while the list stores inner objects and wraps them on every read. Ownership is shared, because a
 * wrapper taken from the list and the list itself point at the same ipw81cm.
 */
using System;
using System.Collections;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {

  /// <summary>
  /// Wrapper for a custom calendar property made of a name, a value and an optional attribute;
  /// engine errors are rethrown as BribeNexException.
  /// </summary>
  public class CalCustomProp: ICloneable, IDisposable, ipw81e8 {
    private ipw81cm obj = null;
    public CalCustomProp() {
      obj = new ipw81cm();
    }
    /// <summary>
    /// Unlike the three-argument form, this one passes no attribute to the inner constructor.
    /// </summary>
    public CalCustomProp(String name, String value) {
      obj = new ipw81cm(name, value);
    }
    public CalCustomProp(String name, String value, String attribute) {
      obj = new ipw81cm(name, value, attribute);
    }
    /// <summary>
    /// Wraps an existing ipw81cm by reference, so edits through this wrapper reach every other
    /// holder of that object.
    /// </summary>
    internal CalCustomProp(ipw81cm obj) {
      this.obj = obj;
    }
    internal ipw81cm Unwrap() {
      return obj;
    }
    ///<summary>This property specifies the attribute of the custom property.</summary>
    public String Attribute {
      get {
        return obj.d();
      }
      set {
        try {
          obj.c(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies the name of the custom property.</summary>
    public String Name {
      get {
        return obj.g();
      }
      set {
        try {
          obj.b(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies a single value for the custom property.</summary>
    public String Value {
      get {
        return obj.e();
      }
      set {
        try {
          obj.a(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    /// <summary>
    /// All three defaults are the empty string, so a property set to "" counts as unset. A Name of
    /// "X-TAG" makes ShouldSerializeName true.
    /// </summary>
    private bool ShouldSerializeAttribute() {
      return !Attribute.Equals("");
    }
    private bool ShouldSerializeName() {
      return !Name.Equals("");
    }
    private bool ShouldSerializeValue() {
      return !Value.Equals("");
    }

    public void Dispose() {
      if (obj != null && obj is IDisposable)
        ((IDisposable)obj).Dispose();
      obj = null;
    }
    /// <summary>
    /// Returns a new wrapper over obj.f() cast to ipw81cm, leaving the original wrapper and its
    /// inner object in place.
    /// </summary>
    public object Clone() {
      return new CalCustomProp((ipw81cm)obj.f());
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
/// The backing list holds ipw81cm objects, while the public members take and return CalCustomProp.
/// </summary>
public sealed class CalCustomPropList: ICloneable, IList {
  private IList m_List = null;
  private bool readOnly = false;
  internal CalCustomPropList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }
  /// <summary>
  /// Returns the index the backing list reports for the new element. Like Insert and the setters,
  /// it throws NotSupportedException on a read-only list.
  /// </summary>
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
  /// Index checks are left to the backing list, which receives the index unchanged.
  /// </summary>
  public void Insert(int index, object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }
  /// <summary>
  /// The explicit object indexer and the typed indexer below share the same wrap and unwrap path.
  /// Both yield fresh wrappers, and both check readOnly on set.
  /// </summary>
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
  /// Accepts either form, so a wrapper or an inner object can be passed to any member; any other
  /// type throws InvalidCastException at the cast.
  /// </summary>
  private static object Wrap(object o) {
    if (o is CalCustomProp) return o; else return new CalCustomProp((ipw81cm)o);
  }
  private static object Unwrap(object o) {
    if (o is ipw81cm) return o; else return ((CalCustomProp)o).Unwrap();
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
  /// Each incoming property is added as its Clone(). A read-only target throws on the first item,
  /// leaving the list unchanged.
  /// </summary>
  public void AddRange(CalCustomPropList coll) {
    foreach (CalCustomProp val in coll)
      Add((CalCustomProp)val.Clone());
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
  public CalCustomProp this[int index] {
    get {
      return (CalCustomProp)WrapHelper(m_List[index]);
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
  /// Each element's Clone() is unwrapped into a fresh ipw81b, and the returned list carries the
  /// same readOnly flag.
  /// </summary>
  public object Clone() {
    ipw81b newList = new ipw81b();
    for (int i = 0; i < Count; i++) {
      newList.Add(UnwrapHelper(this[i].Clone()));
    }
    return new CalCustomPropList(newList, readOnly);
  }
}

}

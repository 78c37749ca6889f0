/*
 * Pairs a wrapper for ipw81ax with a list that stores raw ipw81ax objects and hands out HTMLImage
 * wrappers. HTMLImage forwards File, Id and ImageType to its inner object and can be built empty,
 * from a file string, or internally around an existing ipw81ax. HTMLImageList unwraps each value
 * on the way in and wraps it on the way out, so callers see HTMLImage while the backing IList
 * holds engine objects. A read-only flag fixed at construction makes every mutating list call
 * throw NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.Collections;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  public class HTMLImage : ICloneable, IDisposable, nsoftware.core.ipw81e8 {
    private nsoftware.core.ipw81ax obj = null;

    public HTMLImage() {
      obj = new nsoftware.core.ipw81ax();
    }

    /// <summary>
    /// The constructor call has no try/catch, so anything it throws reaches the caller as is.
    /// </summary>
    public HTMLImage(string file) {
      obj = new nsoftware.core.ipw81ax(file);
    }

    internal HTMLImage(nsoftware.core.ipw81ax obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81ax Unwrap() {
      return obj;
    }

    public string File {
      get {
        return obj.b();
      }

      // Engine errors come back as BribeNexException, so callers never see the engine's own
      // exception type.
      set {
        try {
            obj.ap((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public string Id {
      get {
        return obj.c();
      }

      set {
        try {
            obj.ar((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public string ImageType {
      get {
        return obj.a();
      }

      set {
        try {
            obj.aq((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    /// <summary>
    /// Each ShouldSerialize method here treats the empty string as the default, so only non-empty
    /// values are persisted.
    /// </summary>
    private bool ShouldSerializeFile() {
      return !File.Equals("");
    }

    private bool ShouldSerializeId() {
      return !Id.Equals("");
    }

    private bool ShouldSerializeImageType() {
      return !ImageType.Equals("");
    }

    /// <summary>
    /// After this, obj is null, so property access throws, while GetDescriptiveProps and
    /// GetShouldSerialize return their fallback values.
    /// </summary>
    public void Dispose() {
      if ((obj != null) && (obj is IDisposable))
        ((IDisposable) obj).Dispose();
      obj = null;
    }

    public object Clone() {
      return new HTMLImage((nsoftware.core.ipw81ax) obj.Clone());
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      if (obj is nsoftware.core.ipw81e8)
        return ((nsoftware.core.ipw81e8) obj).GetDescriptiveProps();
      else
        return new string[0];
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      if (obj is nsoftware.core.ipw81e8)
        return ((nsoftware.core.ipw81e8) obj).GetShouldSerialize();
      else
        return false;
    }

  }

  /// <summary>
  /// readOnly guards only the mutating members, and lookups, copying and enumeration stay allowed.
  /// </summary>
  public sealed class HTMLImageList : ICloneable, IList {
    private IList m_List = null;
    private bool readOnly = false;

    internal HTMLImageList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    public int Add(Object value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      return m_List.Add(UnwrapHelper(value));
    }

    /// <summary>
    /// The argument is unwrapped first, so a wrapper obtained from the indexer still matches
    /// because it shares the stored inner object.
    /// </summary>
    public bool Contains(Object value) {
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
    /// Copies wrapped items from the given index and stops silently when the array is full. With 5
    /// items, a length-4 array and index 2, only the first two items are copied.
    /// </summary>
    public void CopyTo(Array array, int index) {
      IEnumerator ie = m_List.GetEnumerator();
      while (ie.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(ie.Current), index++);
    }

    /// <summary>
    /// Each read builds a new HTMLImage around the stored ipw81ax, so two reads of one index give
    /// different wrapper objects over the same inner object. A value already stored as HTMLImage is
    /// returned unchanged.
    /// </summary>
    private static Object Wrap(Object o) {
      if (o is HTMLImage) return (HTMLImage) o;
      else return new HTMLImage((ipw81ax) o);
    }

    /// <summary>
    /// Raw ipw81ax values pass through, and any other non-null type fails the HTMLImage cast with
    /// InvalidCastException.
    /// </summary>
    private static Object Unwrap(Object o) {
      if (o is ipw81ax) return o;
      else return ((HTMLImage) o).Unwrap();
    }

    private Object WrapHelper(Object o) {
      return (o == null) ? null : Wrap(o);
    }

    private Object UnwrapHelper(Object o) {
      return (o == null) ? null : Unwrap(o);
    }

    public int Count {
      get { return m_List.Count; }
    }

    public bool IsSynchronized {
      get { return m_List.IsSynchronized; }
    }

    public Object SyncRoot {
      get { return m_List.SyncRoot; }
    }

    /// <summary>
    /// Adds the clone of each item, not the item itself. Add still throws if this list is
    /// read-only.
    /// </summary>
    public void AddRange(HTMLImageList coll){
      foreach (HTMLImage x in coll)
        Add((HTMLImage) x.Clone());
    }

    public void Clear() {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }

    public bool IsFixedSize {
      get { return m_List.IsFixedSize; }
    }

    public bool IsReadOnly {
      get { return readOnly; }
    }

    public void RemoveAt(int index) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.RemoveAt(index);
    }

    public HTMLImage this[int index] {
      get { return (HTMLImage) WrapHelper(m_List[index]); }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    /// <summary>
    /// Passes Wrap itself rather than WrapHelper to ipw81a0, so no null check is added here.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator() {
      return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
    }
    
    /// <summary>
    /// Fills a new ipw81b with the unwrapped clone of each item, in the same order. The copy keeps
    /// this list's read-only flag.
    /// </summary>
    public object Clone() {
      ipw81b coll = new ipw81b();
      for (int i = 0; i < Count; i++) {
        coll.Add(UnwrapHelper(this[i].Clone()));
      }
      return new HTMLImageList(coll, readOnly);
    }
  }
}

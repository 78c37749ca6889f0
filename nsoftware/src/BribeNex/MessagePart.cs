/*
 * Wraps an ipw81c0 in MessagePart, which forwards seven get-only properties to it, and provides
 * MessagePartList, an IList view that converts between MessagePart and the stored ipw81c0 objects.
 * Reads build wrappers with Wrap, writes and lookups strip them with Unwrap, and both helpers let
 * null through unchanged. The list refuses changes when built read-only, and its Clone and
 * AddRange copy items through MessagePart.Clone.
 */
using System;
using System.ComponentModel;
using System.Collections;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  public class MessagePart : ICloneable, IDisposable, nsoftware.core.ipw81e8 {
    private nsoftware.core.ipw81c0 obj = null;

    public MessagePart() {
      obj = new nsoftware.core.ipw81c0();
    }

    /// <summary>
    /// Adopts an existing ipw81c0 rather than creating one. The list's Wrap and this class's Clone
    /// both build wrappers this way.
    /// </summary>
    internal MessagePart(nsoftware.core.ipw81c0 obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81c0 Unwrap() {
      return obj;
    }

    public string ContentEncoding {
      get {
        return obj.f();
      }
    }

    public string ContentType {
      get {
        return obj.b();
      }
    }

    public string FileName {
      get {
        return obj.d();
      }
    }

    public string Id {
      get {
        return obj.g();
      }
    }

    public string MultipartMode {
      get {
        return obj.c();
      }
    }

    public string Parameters {
      get {
        return obj.a();
      }
    }

    public int Size {
      get {
        return obj.e();
      }
    }

    /// <summary>
    /// Empty strings count as defaults and are skipped, and Size uses 0 as its default instead.
    /// </summary>
    private bool ShouldSerializeContentEncoding() {
      return !ContentEncoding.Equals("");
    }

    private bool ShouldSerializeContentType() {
      return !ContentType.Equals("");
    }

    private bool ShouldSerializeFileName() {
      return !FileName.Equals("");
    }

    private bool ShouldSerializeId() {
      return !Id.Equals("");
    }

    private bool ShouldSerializeMultipartMode() {
      return !MultipartMode.Equals("");
    }

    private bool ShouldSerializeParameters() {
      return !Parameters.Equals("");
    }

    private bool ShouldSerializeSize() {
      return !Size.Equals(0);
    }

    /// <summary>
    /// After this, GetShouldSerialize returns false and GetDescriptiveProps an empty array, because
    /// the is test fails on null.
    /// </summary>
    public void Dispose() {
      if ((obj != null) && (obj is IDisposable))
        ((IDisposable) obj).Dispose();
      obj = null;
    }

    /// <summary>
    /// The new wrapper never shares obj's reference with this one unless obj.Clone returns obj
    /// itself.
    /// </summary>
    public object Clone() {
      return new MessagePart((nsoftware.core.ipw81c0) obj.Clone());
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
  /// Neither field is reassigned after construction, so a list's read-only state never changes.
  /// </summary>
  public sealed class MessagePartList : ICloneable, IList {
    private IList m_List = null;
    private bool readOnly = false;

    internal MessagePartList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    public int Add(Object value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      return m_List.Add(UnwrapHelper(value));
    }

    /// <summary>
    /// Lookups work on read-only lists too, since only mutators check the flag.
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
    /// For example, 3 items, a length-10 array and index 8 put the first two items at 8 and 9 and
    /// drop the third.
    /// </summary>
    public void CopyTo(Array array, int index) {
      IEnumerator ie = m_List.GetEnumerator();
      while (ie.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(ie.Current), index++);
    }

    private static Object Wrap(Object o) {
      if (o is MessagePart) return (MessagePart) o;
      else return new MessagePart((ipw81c0) o);
    }

    /// <summary>
    /// Stored values are ipw81c0, so a MessagePart is reduced to its inner object before it reaches
    /// m_List.
    /// </summary>
    private static Object Unwrap(Object o) {
      if (o is ipw81c0) return o;
      else return ((MessagePart) o).Unwrap();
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
    /// On a read-only target the first Add throws, so no item is added. An empty coll adds nothing
    /// and raises nothing.
    /// </summary>
    public void AddRange(MessagePartList coll){
      foreach (MessagePart x in coll)
        Add((MessagePart) x.Clone());
    }

    public void Clear() {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }

    /// <summary>
    /// Reports the backing list's setting, which is separate from the readOnly flag.
    /// </summary>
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

    public MessagePart this[int index] {
      get { return (MessagePart) WrapHelper(m_List[index]); }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    /// <summary>
    /// Each element is wrapped as it is enumerated, so foreach sees MessagePart objects.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator() {
      return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
    }
    
    /// <summary>
    /// Each element is wrapped by this[i], cloned, then unwrapped again before going into the new
    /// ipw81b.
    /// </summary>
    public object Clone() {
      ipw81b coll = new ipw81b();
      for (int i = 0; i < Count; i++) {
        coll.Add(UnwrapHelper(this[i].Clone()));
      }
      return new MessagePartList(coll, readOnly);
    }
  }
}

/*
 * Gives read access to an ipw81dp object through MessageInfo, whose six getters forward to it.
 * MessageInfoList adapts an IList of such objects: values are unwrapped before they are stored or
 * searched for, and wrapped again when read, copied or enumerated. The list's read-only flag,
 * fixed when the list is built, gates Add, Insert, Remove, RemoveAt, Clear and both indexer
 * setters.
 */
using System;
using System.ComponentModel;
using System.Collections;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  public class MessageInfo : ICloneable, IDisposable, nsoftware.core.ipw81e8 {
    private nsoftware.core.ipw81dp obj = null;

    /// <summary>
    /// Starts from a newly created ipw81dp. The internal overload adopts an existing one instead.
    /// </summary>
    public MessageInfo() {
      obj = new nsoftware.core.ipw81dp();
    }

    internal MessageInfo(nsoftware.core.ipw81dp obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81dp Unwrap() {
      return obj;
    }

    public string Date {
      get {
        return obj.a();
      }
    }

    public string Flags {
      get {
        return obj.f();
      }
    }

    public string From {
      get {
        return obj.c();
      }
    }

    public string MessageId {
      get {
        return obj.b();
      }
    }

    public int Size {
      get {
        return obj.e();
      }
    }

    public string Subject {
      get {
        return obj.d();
      }
    }

    private bool ShouldSerializeDate() {
      return !Date.Equals("");
    }

    private bool ShouldSerializeFlags() {
      return !Flags.Equals("");
    }

    private bool ShouldSerializeFrom() {
      return !From.Equals("");
    }

    private bool ShouldSerializeMessageId() {
      return !MessageId.Equals("");
    }

    /// <summary>
    /// Size is the only numeric property, so its default is 0 rather than the empty string.
    /// </summary>
    private bool ShouldSerializeSize() {
      return !Size.Equals(0);
    }

    private bool ShouldSerializeSubject() {
      return !Subject.Equals("");
    }

    /// <summary>
    /// obj is set to null whether or not it was disposed, so the wrapper cannot be used for
    /// properties afterwards.
    /// </summary>
    public void Dispose() {
      if ((obj != null) && (obj is IDisposable))
        ((IDisposable) obj).Dispose();
      obj = null;
    }

    /// <summary>
    /// The cast requires obj.Clone to return an ipw81dp, and the result is a new wrapper around
    /// whatever Clone produced.
    /// </summary>
    public object Clone() {
      return new MessageInfo((nsoftware.core.ipw81dp) obj.Clone());
    }
    
    /// <summary>
    /// Returns the inner object's list only when obj implements ipw81e8, and otherwise an empty
    /// array, never null.
    /// </summary>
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

  public sealed class MessageInfoList : ICloneable, IList {
    private IList m_List = null;
    private bool readOnly = false;

    internal MessageInfoList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    /// <summary>
    /// Returns the index the backing list reports for the stored inner object.
    /// </summary>
    public int Add(Object value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      return m_List.Add(UnwrapHelper(value));
    }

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

    /// <summary>
    /// Object-typed indexer required by IList, matching the typed MessageInfo indexer below.
    /// </summary>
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

    public void CopyTo(Array array, int index) {
      IEnumerator ie = m_List.GetEnumerator();
      while (ie.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(ie.Current), index++);
    }

    /// <summary>
    /// Wrappers are made on demand, so a reference comparison of two reads of one index is false
    /// even though both share one ipw81dp.
    /// </summary>
    private static Object Wrap(Object o) {
      if (o is MessageInfo) return (MessageInfo) o;
      else return new MessageInfo((ipw81dp) o);
    }

    private static Object Unwrap(Object o) {
      if (o is ipw81dp) return o;
      else return ((MessageInfo) o).Unwrap();
    }

    private Object WrapHelper(Object o) {
      return (o == null) ? null : Wrap(o);
    }

    /// <summary>
    /// Null passes through in both directions, so a null entry reads back as null rather than as a
    /// wrapper.
    /// </summary>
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

    public void AddRange(MessageInfoList coll){
      foreach (MessageInfo x in coll)
        Add((MessageInfo) x.Clone());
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

    /// <summary>
    /// The getter casts the wrapped value to MessageInfo, and the setter stores the inner ipw81dp
    /// of the given wrapper.
    /// </summary>
    public MessageInfo this[int index] {
      get { return (MessageInfo) WrapHelper(m_List[index]); }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
    }
    
    /// <summary>
    /// Item i of the copy is the unwrapped clone of item i here, so order is kept.
    /// </summary>
    public object Clone() {
      ipw81b coll = new ipw81b();
      for (int i = 0; i < Count; i++) {
        coll.Add(UnwrapHelper(this[i].Clone()));
      }
      return new MessageInfoList(coll, readOnly);
    }
  }
}

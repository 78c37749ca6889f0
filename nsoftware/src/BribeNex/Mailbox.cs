/*
 * Presents an ipw81d8 object through the get-only Mailbox properties Flags, Name and Separator,
 * and gathers such objects in MailboxList. The list keeps raw ipw81d8 values in its backing IList,
 * unwrapping anything added and wrapping anything read, so callers deal only with Mailbox.
 * Mutating list calls throw NotSupportedException when the list was created read-only.
 */
using System;
using System.ComponentModel;
using System.Collections;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  public class Mailbox : ICloneable, IDisposable, nsoftware.core.ipw81e8 {
    private nsoftware.core.ipw81d8 obj = null;

    /// <summary>
    /// Creates a new inner ipw81d8. The internal overload instead adopts one supplied by code in
    /// the assembly, which Unwrap gives back.
    /// </summary>
    public Mailbox() {
      obj = new nsoftware.core.ipw81d8();
    }

    internal Mailbox(nsoftware.core.ipw81d8 obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81d8 Unwrap() {
      return obj;
    }

    /// <summary>
    /// All three properties are getters only, so no engine exception is converted anywhere in this
    /// class.
    /// </summary>
    public string Flags {
      get {
        return obj.c();
      }
    }

    public string Name {
      get {
        return obj.b();
      }
    }

    public string Separator {
      get {
        return obj.a();
      }
    }

    private bool ShouldSerializeFlags() {
      return !Flags.Equals("");
    }

    private bool ShouldSerializeName() {
      return !Name.Equals("");
    }

    private bool ShouldSerializeSeparator() {
      return !Separator.Equals("");
    }

    /// <summary>
    /// A second call is harmless because of the null check, and obj is cleared even when it is not
    /// IDisposable.
    /// </summary>
    public void Dispose() {
      if ((obj != null) && (obj is IDisposable))
        ((IDisposable) obj).Dispose();
      obj = null;
    }

    public object Clone() {
      return new Mailbox((nsoftware.core.ipw81d8) obj.Clone());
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

  public sealed class MailboxList : ICloneable, IList {
    private IList m_List = null;
    private bool readOnly = false;

    internal MailboxList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    /// <summary>
    /// The read-only check runs before anything reaches m_List, so a rejected call leaves the list
    /// unchanged.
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
    /// Explicit IList indexer with the same wrapping and read-only rules as the typed indexer, but
    /// typed as object.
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

    /// <summary>
    /// The loop ends when either the items or the array run out. Items that do not fit are left out
    /// without an exception.
    /// </summary>
    public void CopyTo(Array array, int index) {
      IEnumerator ie = m_List.GetEnumerator();
      while (ie.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(ie.Current), index++);
    }

    private static Object Wrap(Object o) {
      if (o is Mailbox) return (Mailbox) o;
      else return new Mailbox((ipw81d8) o);
    }

    /// <summary>
    /// Reverses Wrap: a Mailbox yields its inner ipw81d8, and an ipw81d8 passes through untouched.
    /// </summary>
    private static Object Unwrap(Object o) {
      if (o is ipw81d8) return o;
      else return ((Mailbox) o).Unwrap();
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
    /// Each item goes through Mailbox.Clone before Add, so coll's own Mailbox objects are not
    /// placed in this list.
    /// </summary>
    public void AddRange(MailboxList coll){
      foreach (Mailbox x in coll)
        Add((Mailbox) x.Clone());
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

    public Mailbox this[int index] {
      get { return (Mailbox) WrapHelper(m_List[index]); }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ipw81a0(m_List.GetEnumerator(), new ipw81cq(Wrap));
    }
    
    /// <summary>
    /// The result is backed by a new ipw81b rather than m_List, so later adds or removals on either
    /// list do not affect the other.
    /// </summary>
    public object Clone() {
      ipw81b coll = new ipw81b();
      for (int i = 0; i < Count; i++) {
        coll.Add(UnwrapHelper(this[i].Clone()));
      }
      return new MailboxList(coll, readOnly);
    }
  }
}

/*
 * Presents a list of inner LDAP reference objects as LDAPReference items. Values passed in are
 * unwrapped to their inner object before reaching the inner list, and values read back are wrapped
 * in a new LDAPReference. The inner list is shared by reference rather than copied. A read-only
 * flag given at construction makes each mutating member throw NotSupportedException.
 */
using System;
using System.Collections;

namespace nsoftware.BribeNex {

  /// <summary>
  /// The LDAPReference collection. 
  /// </summary> 

public sealed class LDAPReferenceList : System.ICloneable, IList, ICollection, IEnumerable {

    private IList m_List = null;
    /// <summary>
    /// Every mutating member consults this flag, and IsReadOnly returns it in place of the inner
    /// list's setting.
    /// </summary>
    private bool readOnly = false;

    internal LDAPReferenceList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    public int Add(Object value) { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); return m_List.Add(UnwrapHelper(value)); }
    /// <summary>
    /// Unwraps the argument before searching, so an LDAPReference matches an entry whose inner
    /// object equals its own.
    /// </summary>
    public bool Contains(Object value) { return m_List.Contains(UnwrapHelper(value)); }
    public int IndexOf(Object value) { return m_List.IndexOf(UnwrapHelper(value)); }
    public void Insert(int index, Object value) { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List.Insert(index, UnwrapHelper(value)); }
    object IList.this[int index] { get { return WrapHelper(m_List[index]); } set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); } }
    public void Remove(Object value) { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List.Remove(UnwrapHelper(value)); }

    public void CopyTo(Array array, int index) {
      IEnumerator e = m_List.GetEnumerator();
      // Copies from index until the array is full and then stops, silently skipping any remaining
      // items.
      while (e.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(e.Current), index++);
    }

    /// <summary>
    /// Returns an LDAPReference unchanged. Anything else that is not null is cast to the inner
    /// type, so other types throw InvalidCastException.
    /// </summary>
    private static object Wrap(object o) { if (o is LDAPReference) return o; else return new LDAPReference((nsoftware.core.ipw81ap)o); }
    private static object Unwrap(object o) { if (o is nsoftware.core.ipw81ap) return o; else return ((LDAPReference)o).Unwrap(); }

    private object WrapHelper(object o) { return o == null ? null : Wrap(o); }
    private object UnwrapHelper(object o) { return o == null ? null : Unwrap(o); }

    public int Count { get { return m_List.Count; } }
    public bool IsSynchronized { get { return m_List.IsSynchronized; } }
    public Object SyncRoot { get { return m_List.SyncRoot; } }

    /// <summary>
    /// Each item is cloned before it is added, so the lists share no references. A read-only target
    /// throws on the first Add.
    /// </summary>
    public void AddRange(LDAPReferenceList coll) {
      foreach(LDAPReference inst in coll)
        Add( (LDAPReference)inst.Clone() );
    }

    public void Clear() { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List.Clear(); }
    public bool IsFixedSize { get { return m_List.IsFixedSize; } }
    public bool IsReadOnly { get { return readOnly; } }
    public void RemoveAt(int index) { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List.RemoveAt(index); }
    /// <summary>
    /// A new wrapper is built on each read, yet it holds the stored inner object, so the same entry
    /// is reached through every wrapper.
    /// </summary>
    public LDAPReference this[ int index] { get { return (LDAPReference)WrapHelper(m_List[index]); } set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); } }

    /// <summary>
    /// Wrapping happens per item as enumeration proceeds.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator() { return new nsoftware.core.ipw81a0(m_List.GetEnumerator(), new nsoftware.core.ipw81cq(Wrap)); }

    /// <summary>
    /// Produces an independent copy with cloned references in the same order and the same read-only
    /// flag.
    /// </summary>
    public object Clone() {
      nsoftware.core.j2cs.ipw81b vec = new nsoftware.core.j2cs.ipw81b();
      for (int i = 0; i < Count; i++) {
        vec.Add(UnwrapHelper(this[i].Clone()));
      }
      return new LDAPReferenceList(vec, readOnly);
    }
  }
}

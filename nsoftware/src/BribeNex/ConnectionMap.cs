/*
 * Presents a dictionary of inner connection objects as a dictionary of Connection values. Values
 * are unwrapped to their inner object when stored and wrapped in a Connection when read. Keys pass
 * through untouched. The dictionary given to the constructor is kept by reference, so every read
 * and write goes straight to it.
 */
using System;
using System.Collections;

namespace nsoftware.BribeNex {

  /// <summary>
  /// A container that exposes a collection of Connection items. 
  /// </summary> 
  public sealed class ConnectionMap : System.ICloneable, IDictionary, ICollection, IEnumerable {

    /// <summary>
    /// A null value is stored as null. Any other value must be a Connection or an inner object, or
    /// the cast in Unwrap throws InvalidCastException.
    /// </summary>
    public void Add(Object key, Object value) { map.Add(key, UnwrapHelper(value)); }
    public bool Contains(Object key) { return map.Contains(key); }
    public bool IsFixedSize { get { return map.IsFixedSize; } }
private System.Collections.IDictionary map = null;
    public ICollection Keys { get { return map.Keys; } }
    public void Remove(object key) { map.Remove(key); }
    /// <summary>
    /// Builds a new view on every call and hands it Wrap and Unwrap so values can cross between the
    /// two forms.
    /// </summary>
    public ICollection Values { get { return new nsoftware.core.ipw81d6(map.Values, new nsoftware.core.ipw81cq(Wrap), new nsoftware.core.ipw81cq(Unwrap), true); } }

    internal ConnectionMap(IDictionary map)
    {
        this.map = map;
    }

    /// <summary>
    /// Wrap passes a Connection through unchanged. An inner object gets a new Connection on every
    /// call, so two reads of one key return two distinct wrappers around the same inner object.
    /// </summary>
    private static object Wrap(object o) { if (o is Connection) return o; else return new Connection((nsoftware.core.ipw81b4)o); }
    private static object Unwrap(object o) { if (o is nsoftware.core.ipw81b4) return o; else return ((Connection)o).Unwrap(); }

    private object WrapHelper(object o) { return o == null ? null : Wrap(o); }
    private object UnwrapHelper(object o) { return o == null ? null : Unwrap(o); }

    object IDictionary.this[object key] { get { return WrapHelper(map[key]); } set { map[key] = UnwrapHelper(value); } }

    /// <summary>
    /// Writes only the values, one slot per entry from index upward; keys are not copied.
    /// </summary>
    public void CopyTo(Array array, int index)
    {
        foreach (DictionaryEntry entry in this) {
            array.SetValue(entry.Value, index++);
        }
    }

    public bool IsSynchronized { get { return map.IsSynchronized; } }
    public Object SyncRoot { get { return map.SyncRoot; } }
    public IDictionaryEnumerator GetEnumerator() { return new nsoftware.core.ipw81v(map.GetEnumerator(), new nsoftware.core.ipw81cq(Wrap)); }
    IEnumerator IEnumerable.GetEnumerator() { return ((IDictionary)this).GetEnumerator(); }

    public void Clear() { map.Clear(); }
    public bool IsReadOnly { get { return map.IsReadOnly; } }
    public Connection this[ object key] { get { return (Connection)WrapHelper(map[key]); } set { map[key] = UnwrapHelper(value); } }
    public int Count { get { return map.Count; } }

    /// <summary>
    /// Clones each value and stores the Connection clone itself in a new Hashtable, which Wrap
    /// later passes through. The copy no longer shares values with the wrapped dictionary.
    /// </summary>
    public object Clone() {
      Hashtable map = new Hashtable();
      ICollection keys = Keys;
      
      IEnumerator e = keys.GetEnumerator();
      while (e.MoveNext()) {
        object key = e.Current;      
        map.Add(key, this[key].Clone());
      }
      return new ConnectionMap(map);
    }
  }
}

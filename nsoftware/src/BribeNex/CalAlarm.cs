/*
 * Wraps alarm objects of type ipw81db as CalAlarm and presents lists of them as CalAlarmList. A
 * CalAlarm keeps one inner object in obj, and every property reads or writes straight through it,
 * with setters turning ipw81ex into BribeNexException. CalAlarmList stores the inner objects
 * themselves in its backing list. It unwraps values on the way in and builds a fresh CalAlarm
 * around each element on the way out, so a setter called on an alarm read from the list acts on
 * the stored element.
 */
using System;
using System.Collections;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {

  public class CalAlarm: ICloneable, IDisposable, ipw81e8 {
    private ipw81db obj = null;
    public CalAlarm() {
      obj = new ipw81db();
    }
    /// <summary>
    /// Passes the Actions value to the inner constructor as its underlying int.
    /// </summary>
    public CalAlarm(String trigger, Actions action) {
      obj = new ipw81db(trigger, (int)action);
    }
    internal CalAlarm(ipw81db obj) {
      this.obj = obj;
    }
    internal ipw81db Unwrap() {
      return obj;
    }
    ///<summary>This property specifies the action to take in response to the alarm.</summary>
    public Actions Action {
      get {
        return (Actions)obj.p();
      }
      set {
        try {
          obj.u((int)value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies the attachment of the alarm.</summary>
    public String Attachment {
      get {
        return obj.i();
      }
      set {
        try {
          obj.c(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies the mime type of data referenced in the Attachment property.</summary>
    public String AttachmentType {
      get {
        return obj.j();
      }
      set {
        try {
          obj.g(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies the duration of the alarm.</summary>
    public String Duration {
      get {
        return obj.s();
      }
      set {
        try {
          obj.a(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies a message to display to the user.</summary>
    public String Message {
      get {
        return obj.h();
      }
      set {
        try {
          obj.b(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies the recipient of the alarm.</summary>
    public String Recipient {
      get {
        return obj.o();
      }
      set {
        try {
          obj.d(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property indicates how many times the alarm should repeat.</summary>
    public int Repeat {
      get {
        return obj.m();
      }
      set {
        try {
          obj.v(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies the subject of the message property.</summary>
    public String Subject {
      get {
        return obj.k();
      }
      set {
        try {
          obj.f(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    ///<summary>This property specifies a trigger for the Alarm.</summary>
    public String Trigger {
      get {
        return obj.q();
      }
      set {
        try {
          obj.e(value);
        }
        catch (ipw81ex e) { throw new BribeNexException(e); }
      }
    }

    /// <summary>
    /// These private methods follow the ShouldSerialize-plus-property-name pattern, which
    /// component-model serializers find by reflection. Each one is false while its property holds
    /// the default: aNoAlarm here, the empty string for the string properties, or 0 for Repeat. So
    /// Repeat 3 gives true and Repeat 0 gives false.
    /// </summary>
    private bool ShouldSerializeAction() {
      return !Action.Equals(Actions.aNoAlarm);
    }
    private bool ShouldSerializeAttachment() {
      return !Attachment.Equals("");
    }
    private bool ShouldSerializeAttachmentType() {
      return !AttachmentType.Equals("");
    }
    private bool ShouldSerializeDuration() {
      return !Duration.Equals("");
    }
    private bool ShouldSerializeMessage() {
      return !Message.Equals("");
    }
    private bool ShouldSerializeRecipient() {
      return !Recipient.Equals("");
    }
    private bool ShouldSerializeRepeat() {
      return !Repeat.Equals(0);
    }
    private bool ShouldSerializeSubject() {
      return !Subject.Equals("");
    }
    private bool ShouldSerializeTrigger() {
      return !Trigger.Equals("");
    }

    /// <summary>
    /// Disposes the inner object only if it implements IDisposable, then sets obj to null, so later
    /// property or Clone calls throw NullReferenceException. A wrapper read from a CalAlarmList
    /// shares its inner object with the list, so disposing it reaches the element still stored
    /// there.
    /// </summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable)
        ((IDisposable)obj).Dispose();
      obj = null;
    }
    /// <summary>
    /// Wraps the result of obj.n(), cast to ipw81db, in a new CalAlarm; the cast throws
    /// InvalidCastException for any other type.
    /// </summary>
    public object Clone() {
      return new CalAlarm((ipw81db)obj.n());
    }
    /// <summary>
    /// Hidden from IntelliSense. Both members forward to the inner object when it implements
    /// ipw81e8 and otherwise return an empty array or false.
    /// </summary>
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
/// The mutators check readOnly before unwrapping, so an unsuitable value on a read-only list raises
/// NotSupportedException rather than InvalidCastException. Reads never check the flag.
/// </summary>
public sealed class CalAlarmList: ICloneable, IList {
  private IList m_List = null;
  private bool readOnly = false;
  internal CalAlarmList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }
  public int Add(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    return m_List.Add(UnwrapHelper(value));
  }
  public bool Contains(object value) {
    // Contains and IndexOf unwrap first, so the backing list compares inner objects and a wrapper
    // read from this list still matches its own element.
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
  /// Fills from index until the backing list or the array runs out. With 3 items, an array of
  /// length 4 and index 2, slots 2 and 3 get the first two items and the third is left out.
  /// </summary>
  public void CopyTo(Array array, int index) {
    IEnumerator enumer = m_List.GetEnumerator();
    while (enumer.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(enumer.Current), index++);
  }
  /// <summary>
  /// Each call makes a new CalAlarm, so reading list[0] twice gives two distinct wrappers over one
  /// element. A value that is neither CalAlarm nor ipw81db throws InvalidCastException here or in
  /// Unwrap.
  /// </summary>
  private static object Wrap(object o) {
    if (o is CalAlarm) return o; else return new CalAlarm((ipw81db)o);
  }
  private static object Unwrap(object o) {
    if (o is ipw81db) return o; else return ((CalAlarm)o).Unwrap();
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
  /// foreach uses the explicit IEnumerable.GetEnumerator, so items arrive as CalAlarm, and each is
  /// added as its Clone(). A read-only target throws on the first Add before the list changes,
  /// while an empty coll does nothing even then.
  /// </summary>
  public void AddRange(CalAlarmList coll) {
    foreach (CalAlarm val in coll)
      Add((CalAlarm)val.Clone());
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
  public CalAlarm this[int index] {
    get {
      return (CalAlarm)WrapHelper(m_List[index]);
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
  /// Fills a new ipw81b with the unwrapped Clone() of each item and passes readOnly on, so copying
  /// a read-only list yields a read-only list.
  /// </summary>
  public object Clone() {
    ipw81b newList = new ipw81b();
    for (int i = 0; i < Count; i++) {
      newList.Add(UnwrapHelper(this[i].Clone()));
    }
    return new CalAlarmList(newList, readOnly);
  }
}

}

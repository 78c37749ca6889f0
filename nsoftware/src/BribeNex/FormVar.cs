/*
 * Exposes one ipw81ad record as a form field with a name and a value. Both getters and setters go
 * straight to the record, so nothing is cached in the wrapper. The internal constructor and Unwrap
 * let FormVarList store raw records and rewrap them on read. Clone wraps a clone of the record.
 */
using System;
using System.ComponentModel;
using nsoftware.core;

namespace nsoftware.BribeNex {
/// <summary>
/// Public wrapper over one form field record. Setter failures from the record are rethrown as
/// BribeNexException, so callers catch a single exception type.
/// </summary>
public class FormVar : System.ICloneable, System.IDisposable, ipw81e8 {
  private ipw81ad obj = null;

  public FormVar() {
    obj = new ipw81ad();
  }

   public FormVar(string name, string value) {
    obj = new ipw81ad(name, value);
  }

    /// <summary>
    /// Used by FormVarList to wrap a stored record without copying it.
    /// </summary>
    internal FormVar(ipw81ad obj) {
      this.obj = obj;
    }
    internal ipw81ad Unwrap() {
      return obj;
    }

  public string Name {
    get { return obj.n(); }
    set { 
      try {
        obj.h(value);
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
  }

  public string Value {
    get { return obj.a(); }
    set { 
      try {
        obj.ap(value);
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
  }
  /// <summary>
  /// Name and Value are reported for serialization only when they are not the empty string.
  /// </summary>
  private bool ShouldSerializeName() {
    return !Name.Equals("");
  }
  private bool ShouldSerializeValue() {
    return !Value.Equals("");
  }

  public void Dispose() {
    // Disposes the record only when it implements IDisposable, then clears the field.
    if (obj != null &! (obj is System.IDisposable) == false) {
      ((System.IDisposable)obj).Dispose();
    }
    obj = null;
  }
  public object Clone() {
    return new FormVar((ipw81ad)obj.Clone());
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() {
    // Forwards to the record when it supports ipw81e8, and otherwise falls back to an empty array
    // or to false.
    if (obj is ipw81e8) {
      return ((ipw81e8)obj).GetDescriptiveProps();
    }
    return new string[0];
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public bool GetShouldSerialize() {
    if (obj is ipw81e8) {
      return ((ipw81e8)obj).GetShouldSerialize();
    }
    return false;
  }
  
}}

/*
 * Exposes one ipw81dm record through public properties. Each getter reads from the record and each
 * setter writes to it, and the wrapper keeps no copy of its own, so two wrappers over one record
 * see each other's changes. The internal constructor and Unwrap let DAVPropertyList move records
 * in and out without copying them. Clone wraps a clone of the record instead.
 */
using System;
using System.ComponentModel;
using nsoftware.core;

namespace nsoftware.BribeNex {
/// <summary>
/// Public wrapper over one WebDAV property record. Setter failures from the record are rethrown as
/// BribeNexException, so callers catch a single exception type.
/// </summary>
public class DAVProperty : System.ICloneable, System.IDisposable, ipw81e8 {
  /// <summary>
  /// The record behind every property. Each constructor sets it and Dispose clears it.
  /// </summary>
  private ipw81dm obj = null;

  public DAVProperty() {
    obj = new ipw81dm();
  }

   public DAVProperty(string name) {
    obj = new ipw81dm(name);
  }

    /// <summary>
    /// Wraps an existing record as it is, without copying it. DAVPropertyList calls this each time
    /// it hands out an item.
    /// </summary>
    internal DAVProperty(ipw81dm obj) {
      this.obj = obj;
    }
    internal ipw81dm Unwrap() {
      return obj;
    }

  public string Attr {
    get { return obj.b(); }
    set { 
      try {
        obj.@as(value);
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
  }

  public string Name {
    get { return obj.e(); }
    set { 
      try {
        obj.at(value);
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
  }

  public string NamespaceURI {
    get { return obj.f(); }
    set { 
      try {
        obj.ar(value);
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
  }

   public DAVPropertyOperations Operation {
    // The cast does not check the integer against DAVPropertyOperations, so a value with no named
    // member comes back as a bare number.
    get { return (DAVPropertyOperations)obj.d(); }
    set { 
      try {
        obj.br((int)value);
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
  }

  public string Status {
    get { return obj.a(); }
  }

  public string Value {
    get { return obj.c(); }
    set { 
      try {
        obj.aq(value);
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
  }
  /// <summary>
  /// These follow the component model's ShouldSerialize naming pattern. A property is reported only
  /// when it differs from its default, which is the empty string for text and opNone for Operation.
  /// </summary>
  private bool ShouldSerializeAttr() {
    return !Attr.Equals("");
  }
  private bool ShouldSerializeName() {
    return !Name.Equals("");
  }
  private bool ShouldSerializeNamespaceURI() {
    return !NamespaceURI.Equals("");
  }
  private bool ShouldSerializeOperation() {
    return Operation != DAVPropertyOperations.opNone;
  }
  private bool ShouldSerializeStatus() {
    return !Status.Equals("");
  }
  private bool ShouldSerializeValue() {
    return !Value.Equals("");
  }

  public void Dispose() {
    // Disposes the record only when it implements IDisposable, then clears the reference in either
    // case.
    if (obj != null &! (obj is System.IDisposable) == false) {
      ((System.IDisposable)obj).Dispose();
    }
    obj = null;
  }
  public object Clone() {
    // Wraps a clone of the record rather than the record itself.
    return new DAVProperty((ipw81dm)obj.Clone());
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() {
    // Forwards to the record when it implements ipw81e8. Otherwise this returns an empty array,
    // and GetShouldSerialize below returns false.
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

/*
 * Exposes one ipw81eb record that holds an upload field name and its content, given as a file path
 * or as a stream. Getters and setters go straight to the record. Stream values pass through
 * ipw81n.i on the way in and through ipw81n.h on the way out. The internal constructor and Unwrap
 * let list code hold raw records.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
/// <summary>
/// Public wrapper over one file upload record. The upload can come from a file path or from a
/// stream. Setter failures are rethrown as BribeNexException.
/// </summary>
public class FileVar : System.ICloneable, System.IDisposable, ipw81e8 {
  private ipw81eb obj = null;

  public FileVar() {
    obj = new ipw81eb();
  }

   public FileVar(string name, string file) {
    obj = new ipw81eb(name, file);
  }

   /// <summary>
   /// The stream goes through the same ipw81n.i call as the InputStream setter, but outside any try
   /// block, so a failure here is not turned into BribeNexException.
   /// </summary>
   public FileVar(string name, System.IO.Stream inputStream) {
    obj = new ipw81eb(name, ipw81n.i(inputStream));
  }

    /// <summary>
    /// Wraps an existing record without copying it.
    /// </summary>
    internal FileVar(ipw81eb obj) {
      this.obj = obj;
    }
    internal ipw81eb Unwrap() {
      return obj;
    }

  public string File {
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

  public System.IO.Stream InputStream {
    get { return ipw81n.h(obj.b()); }
    set { 
      try {
        obj.db(ipw81n.i(value));
      }
      catch (ipw81ex e) {
        throw new BribeNexException(e);
      }
    }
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
  /// <summary>
  /// File and Name are reported for serialization only when they are non-empty. InputStream has no
  /// ShouldSerialize method.
  /// </summary>
  private bool ShouldSerializeFile() {
    return !File.Equals("");
  }
  private bool ShouldSerializeName() {
    return !Name.Equals("");
  }

  public void Dispose() {
    // Disposes the record only when it implements IDisposable. The reference is cleared either
    // way.
    if (obj != null &! (obj is System.IDisposable) == false) {
      ((System.IDisposable)obj).Dispose();
    }
    obj = null;
  }
  public object Clone() {
    // The new wrapper holds a clone of the record, not this record.
    return new FileVar((ipw81eb)obj.Clone());
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() {
    // Forwards to the record when it implements ipw81e8. Otherwise this returns an empty array,
    // and GetShouldSerialize returns false.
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

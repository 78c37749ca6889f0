/*
 * Exposes one ipw81df record as six read-only string properties. Nothing can be set through the
 * wrapper, so the values come from the record it wraps, such as one handed out by DAVResourceList.
 * Clone wraps a clone of the record. The ipw81e8 members forward to the record when it implements
 * that interface.
 */
using System;
using System.ComponentModel;
using nsoftware.core;

namespace nsoftware.BribeNex {
public class DAVResource : System.ICloneable, System.IDisposable, ipw81e8 {
  private ipw81df obj = null;

  public DAVResource() {
    obj = new ipw81df();
  }

    /// <summary>
    /// Wraps an existing record without copying it. DAVResourceList uses this when it returns
    /// items.
    /// </summary>
    internal DAVResource(ipw81df obj) {
      this.obj = obj;
    }
    internal ipw81df Unwrap() {
      return obj;
    }

  public string ContentLanguage {
    get { return obj.a(); }
  }

  public string ContentLength {
    get { return obj.b(); }
  }

  public string ContentType {
    get { return obj.c(); }
  }

  public string DisplayName {
    get { return obj.e(); }
  }

  public string LastModified {
    get { return obj.f(); }
  }

  public string ResourceURI {
    get { return obj.d(); }
  }

  /// <summary>
  /// Each ShouldSerialize method reports its property only when the value is not the empty string.
  /// </summary>
  private bool ShouldSerializeContentLanguage() {
    return !ContentLanguage.Equals("");
  }
  private bool ShouldSerializeContentLength() {
    return !ContentLength.Equals("");
  }
  private bool ShouldSerializeContentType() {
    return !ContentType.Equals("");
  }
  private bool ShouldSerializeDisplayName() {
    return !DisplayName.Equals("");
  }
  private bool ShouldSerializeLastModified() {
    return !LastModified.Equals("");
  }
  private bool ShouldSerializeResourceURI() {
    return !ResourceURI.Equals("");
  }

  public void Dispose() {
    // Disposes the record only if it implements IDisposable, then drops the reference.
    if (obj != null &! (obj is System.IDisposable) == false) {
      ((System.IDisposable)obj).Dispose();
    }
    obj = null;
  }
  public object Clone() {
    return new DAVResource((ipw81df)obj.Clone());
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() {
    // Falls back to an empty array, or to false in GetShouldSerialize, when the record does not
    // implement ipw81e8.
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

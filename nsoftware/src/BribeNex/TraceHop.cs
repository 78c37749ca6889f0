/*
 * Exposes one ipw81d1 record as three read-only values: an address, a name and an integer Time.
 * None of them can be set through the wrapper, so the values come from the record, such as one
 * handed out by TraceHopList. Clone wraps a clone of the record.
 */
using System;
using System.ComponentModel;
using nsoftware.core;

namespace nsoftware.BribeNex {
public class TraceHop : System.ICloneable, System.IDisposable, ipw81e8 {
  private ipw81d1 obj = null;

  public TraceHop() {
    obj = new ipw81d1();
  }

    internal TraceHop(ipw81d1 obj) {
      this.obj = obj;
    }
    internal ipw81d1 Unwrap() {
      return obj;
    }

  public string HostAddress {
    get { return obj.d(); }
  }

  public string HostName {
    get { return obj.e(); }
  }

  public int Time {
    get { return obj.c(); }
  }

  private bool ShouldSerializeHostAddress() {
    return !HostAddress.Equals("");
  }
  private bool ShouldSerializeHostName() {
    return !HostName.Equals("");
  }
  /// <summary>
  /// Time counts as unset only at exactly 0. Any other value, negative ones included, is reported.
  /// </summary>
  private bool ShouldSerializeTime() {
    return Time != 0;
  }

  public void Dispose() {
    // Disposes the record only when it implements IDisposable, then clears it.
    if (obj != null &! (obj is System.IDisposable) == false) {
      ((System.IDisposable)obj).Dispose();
    }
    obj = null;
  }
  public object Clone() {
    return new TraceHop((ipw81d1)obj.Clone());
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() {
    // Forwards to the record when it implements ipw81e8. Otherwise this returns an empty array, or
    // false in GetShouldSerialize.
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

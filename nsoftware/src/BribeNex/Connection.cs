/*
 * Exposes an ipw81b4 object, held in obj, as public properties that each forward straight to one
 * method of that object. Setters and the two Set methods turn any ipw81ex into a
 * BribeNexException, while getters let exceptions through unchanged. Only code in the same
 * assembly can build a Connection, from an existing ipw81b4 that Unwrap later returns. The private
 * ShouldSerialize methods compare values with their defaults for design-time serialization, and
 * Dispose ends use of the wrapper by clearing obj.
 */
using System;
using System.ComponentModel;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  public class Connection : ICloneable, IDisposable, nsoftware.core.ipw81e8 {
    private nsoftware.core.ipw81b4 obj = null;

    /// <summary>
    /// Internal only, so outside callers get Connection objects from other code in the assembly and
    /// never construct one.
    /// </summary>
    internal Connection(nsoftware.core.ipw81b4 obj) {
      this.obj = obj;
    }

    internal nsoftware.core.ipw81b4 Unwrap() {
      return obj;
    }

    public bool AcceptData {
      get {
        return obj.g0();
      }

      set {
        try {
            obj.i5((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public int BytesSent {
      get {
        return obj.g9();
      }
    }

    public bool Connected {
      get {
        return obj.g7();
      }

      set {
        try {
            obj.i4((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public string ConnectionId {
      get {
        return obj.dt();
      }
    }

    /// <summary>
    /// Write-only. The array is cloned first, so later changes to the caller's buffer do not reach
    /// obj, and a null value is passed on as null.
    /// </summary>
    public byte[] DataToSendB {
      set {
        try {
            obj.im((value == null) ? null : (byte[])value.Clone());
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public string DataToSend {
      set {
        try {
            obj.im(ipw81q.b(value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    /// <summary>
    /// Unlike DataToSendB, this hands over the caller's array without a copy, along with the offset
    /// and length that select the slice.
    /// </summary>
    public void SetDataToSend(byte[] dataToSend, int offset, int length) {
      try {     
        obj.iv(dataToSend, offset, length);
      }
      catch (nsoftware.core.ipw81ex e) {
        throw new BribeNexException(e);
      }
    }

    public byte[] EOLB {
      get {
        return obj.hd();
      }

      set {
        try {
            obj.@in((value == null) ? null : (byte[])value.Clone());
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public string EOL {
      get {
        return ipw81q.a(obj.hd());
      }

      set {
        try {
            obj.@in(ipw81q.b(value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public void SetEOL(byte[] EOL, int offset, int length) {
      try {     
        obj.iw(EOL, offset, length);
      }
      catch (nsoftware.core.ipw81ex e) {
        throw new BribeNexException(e);
      }
    }

    public string LocalAddress {
      get {
        return obj.ds();
      }
    }

    public int MaxLineLength {
      get {
        return obj.hc();
      }

      set {
        try {
            obj.c8((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public string RemoteHost {
      get {
        return obj.hf();
      }
    }

    public int RemotePort {
      get {
        return obj.hh();
      }
    }

    public bool SingleLineMode {
      get {
        return obj.g3();
      }

      set {
        try {
            obj.jg((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public int Timeout {
      get {
        return obj.hv();
      }

      set {
        try {
            obj.a8((value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    public System.IO.Stream UploadStream {
      set {
        try {
            obj.dd(ipw81n.i(value));
        }
        catch (nsoftware.core.ipw81ex e) {
          throw new BribeNexException(e);
        }
      }
    }

    /// <summary>
    /// By the System.ComponentModel convention, true means the value differs from its default and
    /// should be persisted. The default here is true, so only false is serialized.
    /// </summary>
    private bool ShouldSerializeAcceptData() {
      return !AcceptData;
    }

    private bool ShouldSerializeBytesSent() {
      return !BytesSent.Equals(0);
    }

    /// <summary>
    /// Connected and SingleLineMode default to false, so only true is persisted.
    /// </summary>
    private bool ShouldSerializeConnected() {
      return Connected;
    }

    private bool ShouldSerializeConnectionId() {
      return !ConnectionId.Equals("");
    }

    private bool ShouldSerializeLocalAddress() {
      return !LocalAddress.Equals("");
    }

    /// <summary>
    /// 2048 is treated as the default, so any other value, for example 1024, is serialized.
    /// </summary>
    private bool ShouldSerializeMaxLineLength() {
      return !MaxLineLength.Equals(2048);
    }

    private bool ShouldSerializeRemoteHost() {
      return !RemoteHost.Equals("");
    }

    private bool ShouldSerializeRemotePort() {
      return !RemotePort.Equals(0);
    }

    private bool ShouldSerializeSingleLineMode() {
      return SingleLineMode;
    }

    private bool ShouldSerializeTimeout() {
      return !Timeout.Equals(0);
    }

    /// <summary>
    /// obj is disposed only if it implements IDisposable, but it is nulled either way. A second
    /// call does nothing, while later property access or Clone throws NullReferenceException.
    /// </summary>
    public void Dispose() {
      if ((obj != null) && (obj is IDisposable))
        ((IDisposable) obj).Dispose();
      obj = null;
    }

    /// <summary>
    /// The cast requires obj.Clone to return an ipw81b4, or InvalidCastException is thrown.
    /// </summary>
    public object Clone() {
      return new Connection((nsoftware.core.ipw81b4) obj.Clone());
    }
    
    /// <summary>
    /// Hidden from IntelliSense. Returns an empty array when obj lacks ipw81e8, which includes
    /// after Dispose because null fails the is test.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      if (obj is nsoftware.core.ipw81e8)
        return ((nsoftware.core.ipw81e8) obj).GetDescriptiveProps();
      else
        return new string[0];
    }

    /// <summary>
    /// Falls back to false under the same conditions as GetDescriptiveProps.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      if (obj is nsoftware.core.ipw81e8)
        return ((nsoftware.core.ipw81e8) obj).GetShouldSerialize();
      else
        return false;
    }

  }

}

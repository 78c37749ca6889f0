namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the Response event. </summary>
public class PingResponseEventArgs : System.EventArgs {


  /// <summary>Request ID.</summary>
  /// <remarks>
  /// This value is the request ID returned by the previously called PingHost method.
  /// </remarks>
  public int RequestId {
    get {
      return _RequestId;
    }
  }
  /// <summary>
  /// Matches the RequestId of the PingHost call that produced this response.
  /// </summary>
  internal int _RequestId = 0;

  /// <summary>Remote host.</summary>
  /// <remarks>
  /// This is the IP address of the host that sent the response.
  /// </remarks>
  public string ResponseSource {
    get {
      return _ResponseSource;
    }
  }
  /// <summary>
  /// IP address of the host that answered. It can differ from the host that was pinged.
  /// </summary>
  internal string _ResponseSource = null;

  /// <summary>Response status.</summary>
  /// <remarks>
  /// This is the description of a pinged host's response.
  /// </remarks>
  public string ResponseStatus {
    get {
      return _ResponseStatus;
    }
  }
  /// <summary>
  /// Text status from the core for this response. Null until it is set.
  /// </summary>
  internal string _ResponseStatus = null;

  /// <summary>Response time.</summary>
  /// <remarks>
  /// This is the time required for a pinged host to respond to an echo request.
  /// </remarks>
  public int ResponseTime {
    get {
      return _ResponseTime;
    }
  }
  /// <summary>
  /// Round-trip time in milliseconds, as reported by the core.
  /// </summary>
  internal int _ResponseTime = 0;

  public PingResponseEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex

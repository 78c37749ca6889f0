using System;

namespace nsoftware.BribeNex {
  /// <summary>
  /// StatusCode starts at 0 and Description at null until they are filled in.
  /// </summary>
  public class XmppConnectedEventArgs : System.EventArgs {
    /// <summary>
/// A code that indicates the connection status.
/// </summary>
    public int StatusCode { get { return _StatusCode; } }
    internal int _StatusCode = 0;

    /// <summary>
/// A description of the connection status.
/// </summary>
    public string Description { get { return _Description; } }
    internal string _Description = null;

  }

}

using System;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Read-only; StatusCode starts at 0 and Description at null until they are filled in.
  /// </summary>
  public class XmppDisconnectedEventArgs : System.EventArgs {
    /// <summary>
/// A code that indicates the reason for the connection being closed.
/// </summary>
    public int StatusCode { get { return _StatusCode; } }
    internal int _StatusCode = 0;

    /// <summary>
/// A description of the reason for the connection being closed.
/// </summary>
    public string Description { get { return _Description; } }
    internal string _Description = null;

  }

}

using System;

namespace nsoftware.BribeNex {
  /// <summary>
  /// ErrorCode starts at 0 and Description at null until they are filled in.
  /// </summary>
  public class XmppErrorEventArgs : System.EventArgs {
    /// <summary>
/// The code of the error.
/// </summary>
    public int ErrorCode { get { return _ErrorCode; } }
    internal int _ErrorCode = 0;

    /// <summary>
/// The description of the error.
/// </summary>
    public string Description { get { return _Description; } }
    internal string _Description = null;

  }

}

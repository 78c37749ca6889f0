using System;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Accept is the only value a handler can write; every other value is read-only.
  /// </summary>
  public class XmppSubscriptionRequestEventArgs : System.EventArgs {
    /// <summary>
/// The user portion of the recipient.
/// </summary>
    public string From { get { return _From; } }
    internal string _From = null;

    /// <summary>
/// The domain portion of the recipient.
/// </summary>
    public string Domain { get { return _Domain; } }
    internal string _Domain = null;

    /// <summary>
/// The user's decision for the presence subscription request.
/// </summary>
    public bool Accept { get { return _Accept; } set { _Accept = value; } }
    /// <summary>
    /// Defaults to false, so a request counts as rejected unless a handler sets Accept to true.
    /// </summary>
    internal bool _Accept = false;

  }

}

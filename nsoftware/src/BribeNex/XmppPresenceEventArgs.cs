using System;

namespace nsoftware.BribeNex {
  /// <summary>
  /// All values are read-only to handlers; each string stays null until assigned.
  /// </summary>
  public class XmppPresenceEventArgs : System.EventArgs {
    /// <summary>
/// The user portion of the individual we received the presence from.
/// </summary>
    public string User { get { return _User; } }
    internal string _User = null;

    /// <summary>
/// The domain portion of the individual we received the presence from.
/// </summary>
    public string Domain { get { return _Domain; } }
    internal string _Domain = null;

    /// <summary>
/// The resource portion of the individual we received the presence from.
/// </summary>
    public string Resource { get { return _Resource; } }
    internal string _Resource = null;

    /// <summary>
/// The availability of the individual we received the presence from.
/// </summary>
    public int Availability { get { return _Availability; } }
    /// <summary>
    /// Zero until assigned; no mapping of values to states is defined in this type.
    /// </summary>
    internal int _Availability = 0;

    /// <summary>
/// The status message of the individual we received the presence from.
/// </summary>
    public string Status { get { return _Status; } }
    /// <summary>
    /// Null rather than empty when never assigned, so check it before displaying.
    /// </summary>
    internal string _Status = null;

  }

}

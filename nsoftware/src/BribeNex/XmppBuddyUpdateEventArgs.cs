using System;

namespace nsoftware.BribeNex {
  public class XmppBuddyUpdateEventArgs : System.EventArgs {
    /// <summary>
/// Index of the buddy.
/// </summary>
    public int BuddyIdx { get { return _BuddyIdx; } }
    /// <summary>
    /// Zero until assigned, so an index of 0 cannot be told apart from an unset value here.
    /// </summary>
    internal int _BuddyIdx = 0;

  }

}

using System;

namespace nsoftware.BribeNex {
  public class XmppPITrailEventArgs : System.EventArgs {
    /// <summary>
/// The direction of the data.
/// </summary>
    public int Direction { get { return _Direction; } }
    /// <summary>
    /// Zero until assigned; the shown code does not say which value means which direction.
    /// </summary>
    internal int _Direction = 0;

    /// <summary>
/// A string representing a processing instruction.
/// </summary>
    public string Pi { get { return _Pi; } }
    internal string _Pi = null;

  }

}

using System;


namespace nsoftware.BribeNex {
  /// <summary>
  /// Handlers may change Ignore only; the other values are read-only to them.
  /// </summary>
  public class XmppIQEventArgs : System.EventArgs {
    /// <summary>
/// The received IQ along with the payload.
/// </summary>
    public string Iq { get { return _Iq; } }
    internal string _Iq = null;

    /// <summary>
/// The received ID of the IQ that was received.
/// </summary>
    public string Id { get { return _Id; } }
    internal string _Id = null;

    /// <summary>
/// The received type of the IQ that was received.
/// </summary>
    public string IqType { get { return _IqType; } }
    internal string _IqType = null;

    /// <summary>
/// Whether or not the IQ should be ignored.
/// </summary>
    public bool Ignore { get { return _Ignore; } set { _Ignore = value; } }
    /// <summary>
    /// Starts false, so an IQ counts as not ignored unless a handler sets Ignore to true.
    /// </summary>
    internal bool _Ignore = false;

  }

}

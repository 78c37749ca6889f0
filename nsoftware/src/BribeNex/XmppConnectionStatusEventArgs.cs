using System;

namespace nsoftware.BribeNex {
  public class XmppConnectionStatusEventArgs : System.EventArgs {
    /// <summary>
/// The type of event.
/// </summary>
    public string ConnectionEvent { get { return _ConnectionEvent; } }
    /// <summary>
    /// Null until assigned; the shown code defines no set of event names.
    /// </summary>
    internal string _ConnectionEvent = null;

    /// <summary>
/// A code that indicates the event status.
/// </summary>
    public int StatusCode { get { return _StatusCode; } }
    /// <summary>
    /// Zero until assigned, alongside a null Description.
    /// </summary>
    internal int _StatusCode = 0;

    /// <summary>
/// A description of the code.
/// </summary>
    public string Description { get { return _Description; } }
    internal string _Description = null;

  }

}

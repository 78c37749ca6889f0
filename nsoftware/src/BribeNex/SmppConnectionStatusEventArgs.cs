/*
 * Arguments for OnConnectionStatus, where FireConnectionStatus fills the internal connection
 * event, status code and description fields and handlers see them through read-only properties.
 */
namespace nsoftware.BribeNex {
  using System;
  using System.ComponentModel;

  public class SmppConnectionStatusEventArgs : System.EventArgs {
    public string ConnectionEvent { get { return _ConnectionEvent; } }
    public int    StatusCode { get { return _StatusCode; } }
    public string Description { get { return _Description; } }
    internal string _ConnectionEvent = null;
    internal int    _StatusCode = 0;
    internal string _Description = null;
    public SmppConnectionStatusEventArgs() { }
  }
}

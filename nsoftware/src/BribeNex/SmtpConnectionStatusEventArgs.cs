/*
 * Same shape as the Smpp connection status arguments, with a connection event name, status code
 * and description written through internal fields and exposed read-only.
 */
namespace nsoftware.BribeNex {
  using System;
  using System.ComponentModel;

  public class SmtpConnectionStatusEventArgs : System.EventArgs {
    public string ConnectionEvent { get { return _ConnectionEvent; } }
    public int    StatusCode { get { return _StatusCode; } }
    public string Description { get { return _Description; } }
    internal string _ConnectionEvent = null;
    internal int    _StatusCode = 0;
    internal string _Description = null;
    public SmtpConnectionStatusEventArgs() { }
  }
}

/*
 * Arguments for OnDisconnected, carrying the status code and description FireDisconnected
 * received, exposed to handlers as read-only properties.
 */
namespace nsoftware.BribeNex {
  using System;
  using System.ComponentModel;

  public class SmppDisconnectedEventArgs : System.EventArgs {
    public int    StatusCode { get { return _StatusCode; } }
    public string Description { get { return _Description; } }
    internal int    _StatusCode = 0;
    internal string _Description = null;
    public SmppDisconnectedEventArgs() { }
  }
}

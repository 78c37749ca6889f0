/*
 * Arguments for OnConnected, holding the status code and description that FireConnected copies in,
 * read-only to handlers.
 */
namespace nsoftware.BribeNex {
  using System;
  using System.ComponentModel;

  public class SmppConnectedEventArgs : System.EventArgs {
    public int    StatusCode { get { return _StatusCode; } }
    public string Description { get { return _Description; } }
    internal int    _StatusCode = 0;
    internal string _Description = null;
    public SmppConnectedEventArgs() { }
  }
}

/*
 * Built by FireError, and by the other Fire methods when a user handler throws, to report that
 * failure.
 */
namespace nsoftware.BribeNex {
  using System;
  using System.ComponentModel;

  public class SmppErrorEventArgs : System.EventArgs {
    public int    ErrorCode { get { return _ErrorCode; } }
    public string Description { get { return _Description; } }
    internal int    _ErrorCode = 0;
    internal string _Description = null;
    public SmppErrorEventArgs() { }
  }
}

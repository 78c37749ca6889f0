/*
 * Carries only the transfer direction as an integer, read-only to handlers.
 */
namespace nsoftware.BribeNex {
  using System;

  public class SmtpEndTransferEventArgs : System.EventArgs {
    public int Direction { get { return _Direction; } }
    internal int _Direction = 0;
    public SmtpEndTransferEventArgs() { }
  }
}

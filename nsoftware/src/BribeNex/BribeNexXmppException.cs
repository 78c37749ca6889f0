using System;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Derives from BribeNexException, so existing catch blocks for that type also catch this one.
  /// </summary>
  public class BribeNexXmppException : BribeNexException {
    public BribeNexXmppException() : base() { }
    public BribeNexXmppException(string msg) : base(msg) { }
    public BribeNexXmppException(string msg, System.Exception e) : base(msg, e) { }
    /// <summary>
    /// Internal, so only code in this assembly can wrap an ipw81ex.
    /// </summary>
    internal BribeNexXmppException(nsoftware.core.ipw81ex e) : base(e) { }
  }
}

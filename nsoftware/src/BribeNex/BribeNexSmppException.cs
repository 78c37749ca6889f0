/*
 * Exception raised by the Smpp component, whose setters and methods catch core exceptions and
 * rethrow them through the internal constructor.
 */
namespace nsoftware.BribeNex {
  using System;
  using nsoftware.core;
  using nsoftware.core.j2cs;

  public class BribeNexSmppException : BribeNexException {
    public BribeNexSmppException() : base() {}
    public BribeNexSmppException(String msg) : base(msg) {}
    public BribeNexSmppException(String msg, Exception e) : base(msg, e) {}
    internal BribeNexSmppException(CoreException e) : base(e) {}
  }
}

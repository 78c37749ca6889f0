/*
 * Smtp counterpart of the Smpp exception, with public constructors plus an internal one that wraps
 * a core exception.
 */
namespace nsoftware.BribeNex {
  using System;
  using nsoftware.core;

  public class BribeNexSmtpException : BribeNexException {
    public BribeNexSmtpException() : base() {}
    public BribeNexSmtpException(String msg) : base(msg) {}
    public BribeNexSmtpException(String msg, Exception e) : base(msg, e) {}
    internal BribeNexSmtpException(CoreException e) : base(e) {}
  }
}

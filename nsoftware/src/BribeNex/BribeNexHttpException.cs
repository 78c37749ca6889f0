/*
 * Exception type that derives from BribeNexException; each constructor passes a message, an inner
 * exception, or an internal ipw81ex straight to the base constructor.
 */
using System;

namespace nsoftware.BribeNex {

  public class BribeNexHttpException : BribeNexException {

    public BribeNexHttpException() {}

    public BribeNexHttpException(string msg) : base(msg) {}

    public BribeNexHttpException(string msg, Exception e) : base(msg, e) {}

    internal BribeNexHttpException(nsoftware.core.ipw81ex e) : base(e) {}

  }
}

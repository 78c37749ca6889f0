/*
 * Exception type for the Htmlmailer side, with the usual message and inner-exception constructors
 * plus an internal one that hands an ipw81ex to the base class.
 */
using System;

using nsoftware.BribeNex;
using nsoftware.core;

namespace nsoftware.BribeNex {
   public class BribeNexHtmlmailerException : BribeNexException {
      public BribeNexHtmlmailerException() {}
      public BribeNexHtmlmailerException(string msg) : base(msg) {}
      public BribeNexHtmlmailerException(string msg, Exception e) : base(msg, e) {}
      internal BribeNexHtmlmailerException(ipw81ex e): base(e) {}
   }
}

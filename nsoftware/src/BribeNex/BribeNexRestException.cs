using System;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Exception type for the web-service component; the internal constructor builds it from an
  /// ipw81ex.
  /// </summary>
  public class BribeNexRestException : BribeNexException {
   
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public BribeNexRestException() {}
   
  
      /// <summary>
      /// Constructs an exception with the specified message.
      /// </summary>
      /// <param name="msg">The message.</param>
      public BribeNexRestException(String msg) : base(msg) {}
   
  
      /// <summary>
      /// Constructs an exception with the specified message.
      /// </summary>
      /// <param name="msg">The message.</param>
      /// <param name="e">The Exception being thrown (useful to allow passing an error code).</param>
      public BribeNexRestException(String msg, Exception e) : base(msg, e) {}
   
  
      /// <summary>
      /// Called by the wrapper to receive exceptions with ErrorInfo populated by the internal resource string 
      /// </summary>
      internal BribeNexRestException(ipw81ex e) : base(e) {}
   
    }
}

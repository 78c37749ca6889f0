using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Error event data. ErrorCode defaults to 0 and Description to null.
  /// </summary>
  public class RestErrorEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the Service response error code.
      /// </summary>
      public int ErrorCode {
         get { return _ErrorCode; }
      }
        internal int _ErrorCode = 0;
      
   
      /// <summary>
      /// Contains additional information about the error response.
      /// </summary>
      public String Description {
         get { return _Description; }
      }
        internal String _Description = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestErrorEventArgs() {}
    }
}

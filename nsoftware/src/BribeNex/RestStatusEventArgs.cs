using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Status-line event data. StatusCode defaults to 0 and both strings to null until the component
  /// sets them.
  /// </summary>
  public class RestStatusEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the HTTP version.
      /// </summary>
      public String HTTPVersion {
         get { return _HTTPVersion; }
      }
        internal String _HTTPVersion = null;
      
   
      /// <summary>
      /// Contains the Service status code.
      /// </summary>
      public int StatusCode {
         get { return _StatusCode; }
      }
        internal int _StatusCode = 0;
      
   
      /// <summary>
      /// Contains additional information about the status response.
      /// </summary>
      public String Description {
         get { return _Description; }
      }
        internal String _Description = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestStatusEventArgs() {}
    }
}

using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Connected event data. StatusCode is 0 and Description is null until the component sets them.
  /// </summary>
  public class RestConnectedEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the status code for the connection attempt.
      /// </summary>
      public int StatusCode {
         get { return _StatusCode; }
      }
        internal int _StatusCode = 0;
      
   
      /// <summary>
      /// Contains a description of the connection established event.
      /// </summary>
      public String Description {
         get { return _Description; }
      }
        internal String _Description = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestConnectedEventArgs() {}
    }
}

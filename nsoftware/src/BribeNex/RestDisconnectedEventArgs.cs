using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Disconnected event data; read-only for handlers and set internally by the component.
  /// </summary>
  public class RestDisconnectedEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the status code for the disconnection.
      /// </summary>
      public int StatusCode {
         get { return _StatusCode; }
      }
        internal int _StatusCode = 0;
      
   
      /// <summary>
      /// Contains a description of the connection loss or termination.
      /// </summary>
      public String Description {
         get { return _Description; }
      }
        internal String _Description = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestDisconnectedEventArgs() {}
    }
}

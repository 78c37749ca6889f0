using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Connection status event data. Its fields keep their defaults, null and 0, unless the component
  /// sets them.
  /// </summary>
  public class RestConnectionStatusEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the connection event that has occurred.
      /// </summary>
      public String ConnectionEvent {
         get { return _ConnectionEvent; }
      }
        internal String _ConnectionEvent = null;
      
   
      /// <summary>
      /// Contains the status code for the connection status change.
      /// </summary>
      public int StatusCode {
         get { return _StatusCode; }
      }
        internal int _StatusCode = 0;
      
   
      /// <summary>
      /// Contains a description of the connection status change.
      /// </summary>
      public String Description {
         get { return _Description; }
      }
        internal String _Description = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestConnectionStatusEventArgs() {}
    }
}

using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for a processing instruction; Text is read-only for handlers.
  /// </summary>
  public class RestPIEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the PI's name and other information contained within the tags.
      /// </summary>
      public String Text {
         get { return _Text; }
      }
        internal String _Text = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestPIEventArgs() {}
    }
}

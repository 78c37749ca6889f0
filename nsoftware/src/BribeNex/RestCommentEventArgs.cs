using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for a comment; Text stays null until the component sets it.
  /// </summary>
  public class RestCommentEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the comment associated with the event.
      /// </summary>
      public String Text {
         get { return _Text; }
      }
        internal String _Text = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestCommentEventArgs() {}
    }
}

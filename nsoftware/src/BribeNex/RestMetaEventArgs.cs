using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// For example, "5;URL" requests a refresh after 5 seconds; the URL part may be left out.
  /// </summary>
  public class RestMetaEventArgs : EventArgs {
   
      /// <summary>
      /// Contains meta information which can be specified in the head section of the URL. To return a Meta Refresh, specify the value as delaytime[;URL], where delaytime is the number of seconds before refreshing and URL is an optional value specifying a URL to go to.
      /// </summary>
      public String Text {
         get { return _Text; }
      }
        internal String _Text = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestMetaEventArgs() {}
    }
}

using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for a prefix bound to a namespace; Prefix and URI are null until set.
  /// </summary>
  public class RestStartPrefixMappingEventArgs : EventArgs {
   
      /// <summary>
      /// The prefix bound in the event.
      /// </summary>
      public String Prefix {
         get { return _Prefix; }
      }
        internal String _Prefix = null;
      
   
      /// <summary>
      /// The URI that the prefix is bound to.
      /// </summary>
      public String URI {
         get { return _URI; }
      }
        internal String _URI = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestStartPrefixMappingEventArgs() {}
    }
}

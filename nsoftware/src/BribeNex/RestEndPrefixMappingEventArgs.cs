using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for a prefix whose mapping ends; Prefix is null until set.
  /// </summary>
  public class RestEndPrefixMappingEventArgs : EventArgs {
   
      /// <summary>
      /// The prefix bound in the event.
      /// </summary>
      public String Prefix {
         get { return _Prefix; }
      }
        internal String _Prefix = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestEndPrefixMappingEventArgs() {}
    }
}

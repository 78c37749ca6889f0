using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Redirect event data; handlers read Location and decide through Accept.
  /// </summary>
  public class RestRedirectEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the Location value from within the response header.
      /// </summary>
      public String Location {
         get { return _Location; }
      }
        internal String _Location = null;
      
   
      /// <summary>
      /// Set to true if you want the agent to automatically follow the redirect and return the contents of the redirected page.
      /// </summary>
      public bool Accept {
         get {return _Accept;}
         set {
            _Accept = value;
      }
      }
        /// <summary>
        /// The redirect is not followed unless a handler sets Accept to true.
        /// </summary>
        internal bool _Accept = false;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestRedirectEventArgs() {}
    }
}

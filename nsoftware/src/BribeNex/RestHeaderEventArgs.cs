using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for one HTTP header, with a single field and value per event.
  /// </summary>
  public class RestHeaderEventArgs : EventArgs {
   
      /// <summary>
      /// The header field name of the HTTP header.
      /// </summary>
      public String Field {
         get { return _Field; }
      }
        internal String _Field = null;
      
   
      /// <summary>
      /// The value of the header field returned by the Service.
      /// </summary>
      public String Value {
         get { return _Value; }
      }
        internal String _Value = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestHeaderEventArgs() {}
    }
}

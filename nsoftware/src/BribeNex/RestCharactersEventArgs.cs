using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for character content; the component fills the internal field and handlers can only
  /// read it.
  /// </summary>
  public class RestCharactersEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the character data associated with the event.
      /// </summary>
      public byte[] TextB {
         get { return _TextB; }
      }
        internal byte[] _TextB = null;
      
      public String Text {
        // Decodes the bytes again on every read.
        get { return ipw81q.a(TextB); }
      }
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestCharactersEventArgs() {}
    }
}

/*
 * Read-only event data holding one whitespace string in Text, filled through the internal _Text
 * field and null until assigned.
 */
using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  public class RestIgnorableWhitespaceEventArgs : EventArgs {
   
      /// <summary>
      /// Contains whitespace.
      /// </summary>
      public String Text {
         get { return _Text; }
      }
        internal String _Text = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestIgnorableWhitespaceEventArgs() {}
    }
}

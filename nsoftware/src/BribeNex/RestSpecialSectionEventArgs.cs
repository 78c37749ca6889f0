using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for a special section, comment, PI or Meta, split into SectionId and Text.
  /// </summary>
  public class RestSpecialSectionEventArgs : EventArgs {
   
      /// <summary>
      /// The name of the special section, comment, Processing Instruction (PI) or Meta.
      /// </summary>
      public String SectionId {
         get { return _SectionId; }
      }
        internal String _SectionId = null;
      
   
      /// <summary>
      /// Contains the information associated with the special section, comment, PI, or Meta.
      /// </summary>
      public String Text {
         get { return _Text; }
      }
        internal String _Text = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestSpecialSectionEventArgs() {}
    }
}

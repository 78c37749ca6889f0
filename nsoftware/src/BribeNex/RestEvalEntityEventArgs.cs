using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for entity evaluation; handlers read Entity and may set Value.
  /// </summary>
  public class RestEvalEntityEventArgs : EventArgs {
   
      /// <summary>
      /// Entity will be the content of the entity being evaluated.
      /// </summary>
      public String Entity {
         get { return _Entity; }
      }
        internal String _Entity = null;
      
   
      /// <summary>
      /// The value the entity will be updated to after the event fires.
      /// </summary>
      public String Value {
         get {return _Value;}
         // A handler's assignment is kept in _Value so the component can read it after the event
         // returns.
         set {
            _Value = value;
      }
      }
        internal String _Value = null;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestEvalEntityEventArgs() {}
    }
}

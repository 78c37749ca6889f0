using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for an element's end. Namespace, Element and QName default to null and IsEmpty to
  /// false until the component fills them.
  /// </summary>
  public class RestEndElementEventArgs : EventArgs {
   
      /// <summary>
      /// The namespace of the element.
      /// </summary>
      public String Namespace {
         get { return _Namespace; }
      }
        internal String _Namespace = null;
      
   
      /// <summary>
      /// The name of the element.
      /// </summary>
      public String Element {
         get { return _Element; }
      }
        internal String _Element = null;
      
   
      /// <summary>
      /// The qualified name (with prefix) of the element.
      /// </summary>
      public String QName {
         get { return _QName; }
      }
        internal String _QName = null;
      
   
      /// <summary>
      /// Whether the element is empty.
      /// </summary>
      public bool IsEmpty {
         get { return _IsEmpty; }
      }
        internal bool _IsEmpty = false;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestEndElementEventArgs() {}
    }
}

using System;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
  /// <summary>
  /// Event data for a cookie set by the service. Every string field defaults to null and Secure
  /// defaults to false.
  /// </summary>
  public class RestSetCookieEventArgs : EventArgs {
   
      /// <summary>
      /// Contains the name of the cookie.
      /// </summary>
      public String Name {
         get { return _Name; }
      }
        internal String _Name = null;
      
   
      /// <summary>
      /// Contains the value of the cookie.
      /// </summary>
      public String Value {
         get { return _Value; }
      }
        internal String _Value = null;
      
   
      /// <summary>
      /// Contains when the cookie expires (in the format defined in RFC-1123).
      /// </summary>
      public String Expires {
         get { return _Expires; }
      }
        /// <summary>
        /// Kept as the raw text the component supplies; no parsing is done here.
        /// </summary>
        internal String _Expires = null;
      
   
      /// <summary>
      /// Contains the applicable domain.
      /// </summary>
      public String Domain {
         get { return _Domain; }
      }
        internal String _Domain = null;
      
   
      /// <summary>
      /// Contains the applicable path.
      /// </summary>
      public String Path {
         get { return _Path; }
      }
        internal String _Path = null;
      
   
      /// <summary>
      /// Indicates whether the cookie is secure.
      /// </summary>
      public bool Secure {
         get { return _Secure; }
      }
        internal bool _Secure = false;
      
   
  
      /// <summary>
      /// Basic constructor.
      /// </summary>
      public RestSetCookieEventArgs() {}
    }
}

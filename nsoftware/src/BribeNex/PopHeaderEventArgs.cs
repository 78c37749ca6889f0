namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the Header event. </summary>
public class PopHeaderEventArgs : System.EventArgs {


  /// <summary>This is the field name of the passed information.</summary>
  /// <remarks>
  /// This parameter is the name of an incoming msg header.
  /// </remarks>
  public string Field {
    get {
      return _Field;
    }
  }
  /// <summary>
  /// Header name of the incoming message. Null until the component sets it.
  /// </summary>
  internal string _Field = null;

  /// <summary>This is the value of a particular header.</summary>
  /// <remarks>
  /// The parameter is the value of the incoming header, Field.
  /// </remarks>
  public string Value {
    get {
      return _Value;
    }
  }
  /// <summary>
  /// Value that pairs with Field. Both are set together for each header raised.
  /// </summary>
  internal string _Value = null;

  public PopHeaderEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex

namespace nsoftware.BribeNex {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the Error event. </summary>
public class PopErrorEventArgs : System.EventArgs {


  /// <summary>Error code.</summary>
  /// <remarks>
  /// This parameter is the code associated with the error (e.g. a TCP or FTP error code).
  /// </remarks>
  public int ErrorCode {
    get {
      return _ErrorCode;
    }
  }
  /// <summary>
  /// Set before the Error event is raised. Zero is only the unset default.
  /// </summary>
  internal int _ErrorCode = 0;

  /// <summary>Error description.</summary>
  /// <remarks>
  /// This parameter is the description of the error.
  /// </remarks>
  public string Description {
    get {
      return _Description;
    }
  }
  /// <summary>
  /// Null until the component supplies a description for the error.
  /// </summary>
  internal string _Description = null;

  public PopErrorEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex

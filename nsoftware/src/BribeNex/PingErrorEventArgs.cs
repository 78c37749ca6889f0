namespace nsoftware.BribeNex {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the Error event. </summary>
public class PingErrorEventArgs : System.EventArgs {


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
  /// Set by the callback before OnError is raised. A handler exception is reported with -1.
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
  /// For handler exceptions this begins with "External application error: ".
  /// </summary>
  internal string _Description = null;

  public PingErrorEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex

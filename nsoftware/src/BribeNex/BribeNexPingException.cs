namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core;
using nsoftware.core.j2cs;

/// <summary>
/// The exception that is thrown when a Ping error occurs.
/// </summary>
public class BribeNexPingException : BribeNexException {

  /// <summary>
  /// Initializes a new instance of the <c>BribeNexPingException</c> class.
  /// </summary>
  public BribeNexPingException() {
  }

  /// <summary>
  /// Initializes a new instance of the <c>BribeNexPingException</c> class with the specified message.
  /// </summary>
  /// <param name="message">A <see cref="String"/> that describes the exception.</param>
  public BribeNexPingException(String message) : base(message) {
  }

  /// <summary>
  /// Initializes a new instance of the <c>BribeNexPingException</c> class with the specified message and inner exception.
  /// </summary>
  /// <param name="message">A <see cref="String"/> that describes the exception.</param>
  /// <param name="e">The <see cref="Exception"/> that is the cause of the current exception.</param>
  public BribeNexPingException(String message, Exception e) : base(message, e) {
  }

  /// <summary>
  /// Wraps core exceptions so that callers catch only the Ping-specific exception type.
  /// </summary>
  internal BribeNexPingException(nsoftware.core.ipw81ex e) : base(e) {
  }

}

} // end namespace nsoftware.BribeNex

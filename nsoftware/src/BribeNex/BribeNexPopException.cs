namespace nsoftware.BribeNex {
using System;
using System.Runtime.CompilerServices;

using nsoftware.core;
using nsoftware.core.j2cs;

/// <summary>
/// The exception that is thrown when a Pop error occurs.
/// </summary>
public class BribeNexPopException : BribeNexException {

  /// <summary>
  /// Initializes a new instance of the <c>BribeNexPopException</c> class.
  /// </summary>
  public BribeNexPopException() {
  }

  /// <summary>
  /// Initializes a new instance of the <c>BribeNexPopException</c> class with the specified message.
  /// </summary>
  /// <param name="message">A <see cref="String"/> that describes the exception.</param>
  public BribeNexPopException(String message) : base(message) {
  }

  /// <summary>
  /// Initializes a new instance of the <c>BribeNexPopException</c> class with the specified message and inner exception.
  /// </summary>
  /// <param name="message">A <see cref="String"/> that describes the exception.</param>
  /// <param name="e">The <see cref="Exception"/> that is the cause of the current exception.</param>
  public BribeNexPopException(String message, Exception e) : base(message, e) {
  }

  /// <summary>
  /// Wraps a core exception so that callers only ever see the POP-specific exception type.
  /// </summary>
  internal BribeNexPopException(nsoftware.core.ipw81ex e) : base(e) {
  }

}

} // end namespace nsoftware.BribeNex

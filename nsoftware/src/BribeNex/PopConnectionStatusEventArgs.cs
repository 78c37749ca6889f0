namespace nsoftware.BribeNex {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The event arguments for the ConnectionStatus event. </summary>
public class PopConnectionStatusEventArgs : System.EventArgs {


  /// <summary>A string identifying the status event.</summary>
  /// <remarks>
  /// This parameter identifies the kind of information being passed to the client.
  /// </remarks>
  public string ConnectionEvent {
    get {
      return _ConnectionEvent;
    }
  }
  /// <summary>
  /// Null until the component fills it in before raising ConnectionStatus. Handlers only ever see
  /// the read-only property.
  /// </summary>
  internal string _ConnectionEvent = null;

  /// <summary>A numeric code indicating the status of the connection.</summary>
  /// <remarks>
  /// This is usually a numeric value found in standard communications protocols, e.g. 3-digit HTTP result codes, and numeric FTP and SMTP result codes. The following table outlines a rough classification of these status codes:
  ///   Code Range | Description
  ///   ---------- | -----------
  ///   100 - 199  | Provisional success codes. The requested operation has been started, and a new status will be issued when the operation completes.
  ///   200 - 299  | Completion success codes. The requested operation has completed successfully. A new operation may be started.
  ///   300 - 399  | Provisional failure codes (i.e. "more input needed"). The server requires more information to complete the request (such as authentication credentials).
  ///   400 - 499  | Transient failure codes (i.e. "try again later"). The requested operation was not able to complete, but if tried again later this error may no longer occur.
  ///   500 - 599  | Permanent failure codes (i.e. "fatal error"). The requested operation was not able to complete, and the error will occur again if retried.
  /// </remarks>
  public int StatusCode {
    get {
      return _StatusCode;
    }
  }
  /// <summary>
  /// Zero means no code has been set. Going by the table above, a 2xx value means a completed
  /// request, for example 250.
  /// </summary>
  internal int _StatusCode = 0;

  /// <summary>A human-readable description of the status of the connection.</summary>
  /// <remarks>
  /// <para>This parameter will contain a human-readable message describing the status of the connection. This is usually the actual text an HTTP, FTP, POP, or SMTP server sent back to the client as part of a status line. When the ConnectionEvent is "Disconnected", it describes the condition that caused the disconnection. This is either a message sent by the server, a network error, or a client-side timeout.</para>
  /// 
  /// </remarks>
  public string Description {
    get {
      return _Description;
    }
  }
  /// <summary>
  /// Null until it is set. When ConnectionEvent is "Disconnected", this holds the reason for the
  /// disconnection.
  /// </summary>
  internal string _Description = null;

  /// <summary>
  /// The component creates this and fills the internal fields itself, so the public constructor
  /// leaves every value at its default.
  /// </summary>
  public PopConnectionStatusEventArgs() {
  }

}

} // end namespace nsoftware.BribeNex

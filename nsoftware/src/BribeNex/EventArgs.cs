/*
 * Event argument classes whose public properties read internal fields. Code in the same assembly
 * fills those fields before it raises an event, so handlers can only read them. The one exception
 * is HttpRedirectEventArgs.Accept, which has a public setter so a handler can hand a decision back
 * to the code that raised the event. Until they are assigned, int fields read 0, bool fields read
 * false and string fields read null.
 */
using System;

namespace nsoftware.BribeNex {

  /// <summary>
  /// StatusCode and Description start at 0 and null, so a handler that reads them before the raiser
  /// sets them gets those defaults.
  /// </summary>
  public class HttpConnectedEventArgs : EventArgs {
    // StatusCode
    public int StatusCode {
      get {
        return _StatusCode;
      }
    }
    internal int _StatusCode = 0;

    // Description
    public string Description {
      get {
        return _Description;
      }
    }
    internal string _Description = null;

    public HttpConnectedEventArgs() {
    }

  }

  /// <summary>
  /// ConnectionEvent is a free-form string and not an enum, so handlers compare it as text.
  /// </summary>
  public class HttpConnectionStatusEventArgs : EventArgs {
    // ConnectionEvent
    public string ConnectionEvent {
      get {
        return _ConnectionEvent;
      }
    }
    internal string _ConnectionEvent = null;

    // StatusCode
    public int StatusCode {
      get {
        return _StatusCode;
      }
    }
    internal int _StatusCode = 0;

    // Description
    public string Description {
      get {
        return _Description;
      }
    }
    internal string _Description = null;

    public HttpConnectionStatusEventArgs() {
    }

  }

  public class HttpDisconnectedEventArgs : EventArgs {
    // StatusCode
    public int StatusCode {
      get {
        return _StatusCode;
      }
    }
    internal int _StatusCode = 0;

    // Description
    public string Description {
      get {
        return _Description;
      }
    }
    internal string _Description = null;

    public HttpDisconnectedEventArgs() {
    }

  }

  /// <summary>
  /// Direction is a plain int with no enum or range check, so handlers get whatever number the
  /// raiser stored.
  /// </summary>
  public class HttpEndTransferEventArgs : EventArgs {
    // Direction
    public int Direction {
      get {
        return _Direction;
      }
    }
    internal int _Direction = 0;

    public HttpEndTransferEventArgs() {
    }

  }

  public class HttpErrorEventArgs : EventArgs {
    // ErrorCode
    public int ErrorCode {
      get {
        return _ErrorCode;
      }
    }
    internal int _ErrorCode = 0;

    // Description
    public string Description {
      get {
        return _Description;
      }
    }
    internal string _Description = null;

    public HttpErrorEventArgs() {
    }

  }

  /// <summary>
  /// A separate instance carries each Field/Value pair, so a response with several headers produces
  /// several events.
  /// </summary>
  public class HttpHeaderEventArgs : EventArgs {
    // Field
    public string Field {
      get {
        return _Field;
      }
    }
    internal string _Field = null;

    // Value
    public string Value {
      get {
        return _Value;
      }
    }
    internal string _Value = null;

    public HttpHeaderEventArgs() {
    }

  }

  /// <summary>
  /// The handler's choice is read back from Accept after the event returns, so the raiser must keep
  /// this instance and not copy it.
  /// </summary>
  public class HttpRedirectEventArgs : EventArgs {
    // Location
    public string Location {
      get {
        return _Location;
      }
    }
    internal string _Location = null;

    // Accept
    public bool Accept {
      get {
        return _Accept;
      }
      // This setter is the only one among these classes, which makes Accept the only value a
      // handler can send back.
      set {
        _Accept = value;
      }
    }
    /// <summary>
    /// If no handler sets Accept, it stays false, so the default answer is to decline the redirect.
    /// </summary>
    internal bool _Accept = false;

    public HttpRedirectEventArgs() {
    }

  }

  /// <summary>
  /// Expires, Domain and Path remain raw strings; nothing here parses a date or checks a path.
  /// </summary>
  public class HttpSetCookieEventArgs : EventArgs {
    // Name
    public string Name {
      get {
        return _Name;
      }
    }
    internal string _Name = null;

    // Value
    public string Value {
      get {
        return _Value;
      }
    }
    internal string _Value = null;

    // Expires
    public string Expires {
      get {
        return _Expires;
      }
    }
    internal string _Expires = null;

    // Domain
    public string Domain {
      get {
        return _Domain;
      }
    }
    internal string _Domain = null;

    // Path
    public string Path {
      get {
        return _Path;
      }
    }
    internal string _Path = null;

    // Secure
    public bool Secure {
      get {
        return _Secure;
      }
    }
    /// <summary>
    /// Secure defaults to false, the same value a handler sees when the raiser never assigns it.
    /// </summary>
    internal bool _Secure = false;

    public HttpSetCookieEventArgs() {
    }

  }

  public class HttpStartTransferEventArgs : EventArgs {
    // Direction
    public int Direction {
      get {
        return _Direction;
      }
    }
    internal int _Direction = 0;

    public HttpStartTransferEventArgs() {
    }

  }

  /// <summary>
  /// HTTPVersion is passed as text, separate from the numeric StatusCode.
  /// </summary>
  public class HttpStatusEventArgs : EventArgs {
    // HTTPVersion
    public string HTTPVersion {
      get {
        return _HTTPVersion;
      }
    }
    internal string _HTTPVersion = null;

    // StatusCode
    public int StatusCode {
      get {
        return _StatusCode;
      }
    }
    internal int _StatusCode = 0;

    // Description
    public string Description {
      get {
        return _Description;
      }
    }
    internal string _Description = null;

    public HttpStatusEventArgs() {
    }

  }
}

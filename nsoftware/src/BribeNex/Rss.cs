/*
 * Declares the public exception and event-argument types used by Rss. Each args class exposes
 * properties over internal fields, which code in the same assembly fills before raising an event.
 * Any field left unset keeps its default of zero, false or null. RssRedirectEventArgs alone lets a
 * handler write a value back, through Accept, and RssTransferEventArgs adds a text view computed
 * from its bytes.
 */
using System;

namespace nsoftware.BribeNex {
	using core;
	using nsoftware.core.j2cs;
	using nsoftware.core;

	using System.ComponentModel;

	using System.Security.Permissions;
    using System.Security.Cryptography.X509Certificates;

using System.Windows.Forms;

#pragma warning disable 1591

/// <summary>
/// The internal constructor turns a core ipw81ex into the public exception type, so callers only
/// ever catch BribeNex exceptions.
/// </summary>
public class BribeNexRssException : BribeNexException {
  public BribeNexRssException() {}
  public BribeNexRssException(string msg): base(msg) {}
  public BribeNexRssException(string msg, Exception e): base(msg, e) {}
  internal BribeNexRssException(ipw81ex e) : base(e) { }
}
/// <summary>
/// Connected, Disconnected and Error args each carry a number and a description, laid out like
/// their Rshell counterparts.
/// </summary>
public class RssConnectedEventArgs: EventArgs {
  
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  
  #pragma warning disable 1591
  /// <summary>
  /// The internal fields are written by the raising code; these initial values are what a handler
  /// sees for anything left unset.
  /// </summary>
  internal int _StatusCode = 0;
  internal string _Description = null;
  #pragma warning restore 1591
  
  
  
  public RssConnectedEventArgs() {}
}
public class RssConnectionStatusEventArgs: EventArgs {
  
  public string ConnectionEvent { get { return _ConnectionEvent; } }
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  
  #pragma warning disable 1591
  internal string _ConnectionEvent = null;
  internal int _StatusCode = 0;
  internal string _Description = null;
  #pragma warning restore 1591
  
  
  
  public RssConnectionStatusEventArgs() {}
}
public class RssDisconnectedEventArgs: EventArgs {
  
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  
  #pragma warning disable 1591
  internal int _StatusCode = 0;
  internal string _Description = null;
  #pragma warning restore 1591
  
  
  
  public RssDisconnectedEventArgs() {}
}
public class RssEndTransferEventArgs: EventArgs {
  
  public int Direction { get { return _Direction; } }
  
  #pragma warning disable 1591
  internal int _Direction = 0;
  #pragma warning restore 1591
  
  
  
  public RssEndTransferEventArgs() {}
}
public class RssErrorEventArgs: EventArgs {
  
  public int ErrorCode { get { return _ErrorCode; } }
  public string Description { get { return _Description; } }
  
  #pragma warning disable 1591
  internal int _ErrorCode = 0;
  internal string _Description = null;
  #pragma warning restore 1591
  
  
  
  public RssErrorEventArgs() {}
}
public class RssHeaderEventArgs: EventArgs {
  
  public string Field { get { return _Field; } }
  public string Value { get { return _Value; } }
  
  #pragma warning disable 1591
  internal string _Field = null;
  internal string _Value = null;
  #pragma warning restore 1591
  
  
  
  public RssHeaderEventArgs() {}
}
public class RssOPMLHeaderEventArgs: EventArgs {
  
  public string Field { get { return _Field; } }
  public string Value { get { return _Value; } }
  
  #pragma warning disable 1591
  internal string _Field = null;
  internal string _Value = null;
  #pragma warning restore 1591
  
  
  
  public RssOPMLHeaderEventArgs() {}
}
public class RssOPMLOutlineEventArgs: EventArgs {
  
  public int Level { get { return _Level; } }
  public string Text { get { return _Text; } }
  public string TypeName { get { return _TypeName; } }
  public string Title { get { return _Title; } }
  public string URL { get { return _URL; } }
  public string XMLURL { get { return _XMLURL; } }
  public string HTMLURL { get { return _HTMLURL; } }
  public string Created { get { return _Created; } }
  public string Description { get { return _Description; } }
  public string OtherAttrs { get { return _OtherAttrs; } }
  
  #pragma warning disable 1591
  /// <summary>
  /// Level is the only numeric member here; every other outline attribute is a string and reads as
  /// null when not filled.
  /// </summary>
  internal int _Level = 0;
  internal string _Text = null;
  internal string _TypeName = null;
  internal string _Title = null;
  internal string _URL = null;
  internal string _XMLURL = null;
  internal string _HTMLURL = null;
  internal string _Created = null;
  internal string _Description = null;
  internal string _OtherAttrs = null;
  #pragma warning restore 1591
  
  
  
  public RssOPMLOutlineEventArgs() {}
}
public class RssRedirectEventArgs: EventArgs {
  
  public string Location { get { return _Location; } }
  /// <summary>
  /// This is the only settable member in these args types. It starts false, so a handler that
  /// leaves it alone leaves Accept false.
  /// </summary>
  public bool Accept {
    get { return _Accept; }
    set { _Accept = value; }
  }
  
  #pragma warning disable 1591
  internal string _Location = null;
  internal bool _Accept = false;
  #pragma warning restore 1591
  
  
  
  public RssRedirectEventArgs() {}
}
public class RssSetCookieEventArgs: EventArgs {
  
  public string Name { get { return _Name; } }
  public string Value { get { return _Value; } }
  public string Expires { get { return _Expires; } }
  public string Domain { get { return _Domain; } }
  public string Path { get { return _Path; } }
  public bool Secure { get { return _Secure; } }
  
  #pragma warning disable 1591
  internal string _Name = null;
  internal string _Value = null;
  internal string _Expires = null;
  internal string _Domain = null;
  internal string _Path = null;
  /// <summary>
  /// Secure defaults to false, and the cookie's string parts to null.
  /// </summary>
  internal bool _Secure = false;
  #pragma warning restore 1591
  
  
  
  public RssSetCookieEventArgs() {}
}
public class RssStartTransferEventArgs: EventArgs {
  
  public int Direction { get { return _Direction; } }
  
  #pragma warning disable 1591
  internal int _Direction = 0;
  #pragma warning restore 1591
  
  
  
  public RssStartTransferEventArgs() {}
}
public class RssStatusEventArgs: EventArgs {
  
  public string HTTPVersion { get { return _HTTPVersion; } }
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  
  #pragma warning disable 1591
  internal string _HTTPVersion = null;
  internal int _StatusCode = 0;
  internal string _Description = null;
  #pragma warning restore 1591
  
  
  
  public RssStatusEventArgs() {}
}
public class RssTransferEventArgs: EventArgs {
  
  public int Direction { get { return _Direction; } }
  /// <summary>
  /// BytesTransferred is a long, so counts past the int range fit, while PercentDone stays an int.
  /// </summary>
  public long BytesTransferred { get { return _BytesTransferred; } }
  public int PercentDone { get { return _PercentDone; } }
  public byte[] TextB { get { return _TextB; }  }
  /// <summary>
  /// Text is recomputed from TextB with ipw81q.a on every read, the conversion Rshell uses for
  /// Stdout and Stderr. TextB returns the stored array itself, not a copy, and is null until it is
  /// filled.
  /// </summary>
  public string Text { get { return  ipw81q.a(TextB) ; } }
  
  #pragma warning disable 1591
  internal int _Direction = 0;
  internal long _BytesTransferred = 0;
  internal int _PercentDone = 0;
  internal byte[] _TextB = null;
  #pragma warning restore 1591
  
  
  
  public RssTransferEventArgs() {}
}
}

/*
 * Defines the event-argument classes for a port component plus its exception type. Each args class
 * exposes read-only properties over internal fields that code in this assembly fills before
 * raising the event. Those fields default to 0, false or null. The exception's internal
 * constructor takes the core ipw81ex, so core failures can be rethrown in this type.
 */
namespace nsoftware.BribeNex {
using System;
using System.Windows.Forms;
using System.ComponentModel;
using nsoftware.BribeNex;
#region Event Handler Classes

public class IpportConnectedEventArgs : EventArgs
{
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  internal int _StatusCode = (int)0;
  internal string _Description = (string)null;
}
public class IpportConnectionStatusEventArgs : EventArgs
{
  public string ConnectionEvent { get { return _ConnectionEvent; } }
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  internal string _ConnectionEvent = (string)null;
  internal int _StatusCode = (int)0;
  internal string _Description = (string)null;
}
public class IpportDataInEventArgs : EventArgs
{
  public byte[] TextB { get { return _TextB; } }
  /// <summary>
  /// Recomputed from TextB by ipw81q.a on each access.
  /// </summary>
  public string Text { get { return nsoftware.core.j2cs.ipw81q.a(TextB); } }
  public bool EOL { get { return _EOL; } }
  internal byte[] _TextB = (byte[])null;
  internal bool _EOL = (bool)false;
}
public class IpportDisconnectedEventArgs : EventArgs
{
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  internal int _StatusCode = (int)0;
  internal string _Description = (string)null;
}
public class IpportErrorEventArgs : EventArgs
{
  public int ErrorCode { get { return _ErrorCode; } }
  public string Description { get { return _Description; } }
  internal int _ErrorCode = (int)0;
  internal string _Description = (string)null;
}
/// <summary>
/// Carries no data; raising the event is the whole signal.
/// </summary>
public class IpportReadyToSendEventArgs : EventArgs
{
}
#endregion


public class BribeNexIpportException : BribeNexException {
  public BribeNexIpportException() { }
  public BribeNexIpportException(string msg) : base(msg) { }
  public BribeNexIpportException(string msg, Exception e) : base(msg, e) { }
  internal BribeNexIpportException(nsoftware.core.ipw81ex e) : base(e) { }
}
}

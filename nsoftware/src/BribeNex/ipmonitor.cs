/*
 * Wraps a core object, obj, as a component that monitors IP traffic and raises OnError,
 * OnIPAddress and OnIPPacket. The core calls back through the three ipw81d5.ch overloads. Each
 * overload fills an event-args object and runs the handler, either directly or marshalled onto the
 * InvokeThrough control's thread. Config, DoEvents and ListIPAddresses first run a one-time
 * ipw81bt.v call gated by rtk_pass. Properties skip that gate. All of these forward to obj and
 * rethrow core ipw81ex failures as BribeNexIpmonitorException. Handler exceptions are wrapped with
 * code -1 and handed to obj.aa.
 */
namespace nsoftware.BribeNex {
using System;
using System.Windows.Forms;
using System.ComponentModel;
using nsoftware.BribeNex;
#region Event Handler Classes

public class IpmonitorErrorEventArgs : EventArgs
{
  public int ErrorCode { get { return _ErrorCode; } }
  public string Description { get { return _Description; } }
  internal int _ErrorCode = (int)0;
  internal string _Description = (string)null;
}
public class IpmonitorIPAddressEventArgs : EventArgs
{
  public string IpAddress { get { return _IpAddress; } }
  internal string _IpAddress = (string)null;
}
/// <summary>
/// Filled field by field in the packet callback before OnIPPacket is raised; PayloadB holds the
/// same array reference that was passed to that callback.
/// </summary>
public class IpmonitorIPPacketEventArgs : EventArgs
{
  public string SourceAddress { get { return _SourceAddress; } }
  public int SourcePort { get { return _SourcePort; } }
  public string DestinationAddress { get { return _DestinationAddress; } }
  public int DestinationPort { get { return _DestinationPort; } }
  public int IPVersion { get { return _IPVersion; } }
  public int TOS { get { return _TOS; } }
  public int Id { get { return _Id; } }
  public int Flags { get { return _Flags; } }
  public int Offset { get { return _Offset; } }
  public int TTL { get { return _TTL; } }
  public int Checksum { get { return _Checksum; } }
  public int IPProtocol { get { return _IPProtocol; } }
  public byte[] PayloadB { get { return _PayloadB; } }
  /// <summary>
  /// Decoded from PayloadB by ipw81q.a on every read, so repeated reads repeat the conversion.
  /// </summary>
  public string Payload { get { return nsoftware.core.j2cs.ipw81q.a(PayloadB); } }
  internal string _SourceAddress = (string)null;
  internal int _SourcePort = (int)0;
  internal string _DestinationAddress = (string)null;
  internal int _DestinationPort = (int)0;
  internal int _IPVersion = (int)0;
  internal int _TOS = (int)0;
  internal int _Id = (int)0;
  internal int _Flags = (int)0;
  internal int _Offset = (int)0;
  internal int _TTL = (int)0;
  internal int _Checksum = (int)0;
  internal int _IPProtocol = (int)0;
  internal byte[] _PayloadB = (byte[])null;
}
#endregion

/// <summary>    IP Monitor Class</summary>
/// <remarks>
///   <para>  IPMonitor allows you to monitor the incoming and outgoing IP traffic of a system.</para>
///   <para>  You can monitor the traffic coming from specific IP addresses or all of it.</para>
///   <para>  You can parse the IP header and extract useful information from individual packets.</para>
/// </remarks>
public class Ipmonitor : System.ComponentModel.Component, nsoftware.core.ipw81d5 {
 // available event handler delegates
  public delegate void OnErrorHandler(object sender, IpmonitorErrorEventArgs e);
  public delegate void OnIPAddressHandler(object sender, IpmonitorIPAddressEventArgs e);
  public delegate void OnIPPacketHandler(object sender, IpmonitorIPPacketEventArgs e);
 
  /// <summary>
  /// Set only in the constructor; if its creation throws ipw81ex the exception is swallowed and obj
  /// stays null, so later member access throws NullReferenceException instead of
  /// BribeNexIpmonitorException.
  /// </summary>
  internal nsoftware.core.ipw81f obj;
  private String rtk;

  private static Object GetHttpContextBase() { return null ;}
  private static Object GetHttpContext() {
    try {
      return GetHttpContextBase();
    } catch(Exception ex) {
      return null;
    }

    
  }

  /// <summary>
  /// The three shorter constructors all chain to the four-argument one, passing null for the
  /// container and/or rtk.
  /// </summary>
  public Ipmonitor() : this((System.ComponentModel.IContainer) null, (String) null)  {
  }
  public Ipmonitor(String rtk) : this((System.ComponentModel.IContainer) null, rtk)  {
  }

  public Ipmonitor(System.ComponentModel.IContainer container): this(container,null)  {
  }

  /// <summary>
  /// Once true, the methods below skip the ipw81bt.v call. It becomes true in the constructor when
  /// ipw81cx.ds() is true or a non-null rtk is given; otherwise the first method call sets it.
  /// </summary>
  private Boolean rtk_pass = false;
  public Ipmonitor(System.ComponentModel.IContainer container, String rtk)  {
    if (container != null) {
      // Registering with the container makes the container's disposal dispose this component too.
      container.Add(this);
    }
    
    try {
      obj = new nsoftware.core.ipw81f(this, this);
    } catch(nsoftware.core.ipw81ex ex) {
    }
    
    if (nsoftware.core.ipw81cx.ds()) {
      rtk_pass = true;
    } else {
      if (rtk != null) {
        this.rtk = rtk;
        nsoftware.core.ipw81bt.v(60, typeof(nsoftware.BribeNex.Ipmonitor), rtk);
        rtk_pass = true;
      }
      else {
      }
    }
    

  }
  
  
  
  private void MyDispose() {
    if ( obj != null) obj.Dispose();
    
  }
  
  
  /// <summary>
  /// A non-empty stored rtk is returned as is. Otherwise ipw81bt.s is queried and its result cached
  /// in rtk, with any exception swallowed, and a null result comes back as "".
  /// </summary>
  public String RuntimeLicense {
    get {
      if (!(rtk == null || rtk.Length <= 0)) return rtk;
      else {
        try {
          int k = 0;
          rtk = nsoftware.core.ipw81bt.s(60, typeof(nsoftware.BribeNex.Ipmonitor), ref k);
        } catch (Exception ex) {
        }
        return (rtk == null) ? "" : rtk;
      }
    }
    // Null or empty values leave rtk unchanged. For "-", the first line stores it and the second
    // clears rtk to null, so the next get queries ipw81bt.s again.
    set {
      if (!(value == null || value.Length <= 0)) rtk = value;
      if (value == "-") rtk = null;
    }
  }

  /// <summary>
  /// The finally block makes base.Dispose run even when obj.Dispose throws.
  /// </summary>
  protected override void Dispose(bool disposing)  {
    try {
      MyDispose();
    } finally {
      base.Dispose(disposing);
    }
  }


  /// <summary>    Information about the component.</summary>
  public string About {
    get {
      return "IP*Works! V8 [Build 4415]";
    }
    // Assignments are ignored; the getter always returns the fixed string.
    set { }
  }


#region Events

  public event OnErrorHandler OnError;
  public event OnIPAddressHandler OnIPAddress;
  public event OnIPPacketHandler OnIPPacket;

#endregion
/// <summary>
/// When set and its InvokeRequired is true, the callbacks run event handlers on this control's
/// thread; when null, handlers run on whichever thread the core calls back on.
/// </summary>
public Control InvokeThrough {
  get {
    return invoker;
  }
  set {
    invoker = value;
  }
}
Control invoker = null;

  public object SyncRoot {
    get {
      return obj.h3();

    }
    set {
      obj.j(value);
    }
  }

  /// <summary>
  /// Error callback. Unlike the other two callbacks, its catch block does not raise OnError again,
  /// so a throwing OnError handler cannot recurse here.
  /// </summary>
  void nsoftware.core.ipw81d5.ch(int errorCode, string description) {
    if (OnError != null) {
      IpmonitorErrorEventArgs e = new IpmonitorErrorEventArgs();
      e._ErrorCode = errorCode;
      e._Description = description;
      
      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          // ipw81s.c and ipw81s.b bracket the marshalled call; the finally ensures b runs even if
          // EndInvoke rethrows the handler's exception.
          nsoftware.core.j2cs.ipw81s.c(this);
          try
          {
            IAsyncResult asyncResult = invoker.BeginInvoke(OnError, new object[]{this, e});
            // Blocks the calling thread, calling ipw81d2.a(this, 10) each turn, until the queued
            // handler finishes, so delivery stays synchronous even when marshalled.
            while(!asyncResult.IsCompleted) {
              nsoftware.core.ipw81d2.a(this, 10);
            }
            // EndInvoke rethrows any exception from the handler, which the catch below wraps.
            invoker.EndInvoke(asyncResult);
          }
          finally
          {
            nsoftware.core.j2cs.ipw81s.b(this);
          }
        }
        else
        {
          OnError(this, e);
        }
      }
      catch (Exception ex)
      {
        // The handler's exception becomes an ipw81ex with code -1 and the message prefixed
        // "External application error: ", then goes to obj.aa.
        nsoftware.core.ipw81ex nsoex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        obj.aa(nsoex);
      }
      

    }
  }

  void nsoftware.core.ipw81d5.ch(string ipAddress) {
    if (OnIPAddress != null) {
      IpmonitorIPAddressEventArgs e = new IpmonitorIPAddressEventArgs();
      e._IpAddress = ipAddress;
      
      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          nsoftware.core.j2cs.ipw81s.c(this);
          try
          {
            IAsyncResult asyncResult = invoker.BeginInvoke(OnIPAddress, new object[]{this, e});
            while(!asyncResult.IsCompleted) {
              nsoftware.core.ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally
          {
            nsoftware.core.j2cs.ipw81s.b(this);
          }
        }
        else
        {
          OnIPAddress(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex nsoex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        // OnError is raised here directly on the current thread, not through invoker, before the
        // exception also reaches obj.aa.
        if (OnError != null) {
          IpmonitorErrorEventArgs err = new IpmonitorErrorEventArgs();	
          err._ErrorCode = nsoex.a();
          err._Description = nsoex.b();
          OnError(this, err);
        }
        
        obj.aa(nsoex);
      }
      

    }
  }

  /// <summary>
  /// Packet callback carrying the parsed header fields and payload. In its catch, OnError is raised
  /// through the error callback above, so that handler is marshalled through invoker like the
  /// others.
  /// </summary>
  void nsoftware.core.ipw81d5.ch(string sourceAddress, int sourcePort, string destinationAddress, int destinationPort, int IPVersion, int TOS, int id, int flags, int offset, int TTL, int checksum, int IPProtocol, byte[] payload) {
    if (OnIPPacket != null) {
      IpmonitorIPPacketEventArgs e = new IpmonitorIPPacketEventArgs();
      e._SourceAddress = sourceAddress;
      e._SourcePort = sourcePort;
      e._DestinationAddress = destinationAddress;
      e._DestinationPort = destinationPort;
      e._IPVersion = IPVersion;
      e._TOS = TOS;
      e._Id = id;
      e._Flags = flags;
      e._Offset = offset;
      e._TTL = TTL;
      e._Checksum = checksum;
      e._IPProtocol = IPProtocol;
      e._PayloadB = payload;
      
      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          nsoftware.core.j2cs.ipw81s.c(this);
          try
          {
            IAsyncResult asyncResult = invoker.BeginInvoke(OnIPPacket, new object[]{this, e});
            while(!asyncResult.IsCompleted) {
              nsoftware.core.ipw81d2.a(this, 10);
            }
            invoker.EndInvoke(asyncResult);
          }
          finally
          {
            nsoftware.core.j2cs.ipw81s.b(this);
          }
        }
        else
        {
          OnIPPacket(this, e);
        }
      }
      catch (Exception ex)
      {
        nsoftware.core.ipw81ex nsoex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          IpmonitorErrorEventArgs err = new IpmonitorErrorEventArgs();	
          err._ErrorCode = nsoex.a();
          err._Description = nsoex.b();
          ((nsoftware.core.ipw81d5)this).ch(err._ErrorCode, err._Description);
        }
        
        obj.aa(nsoex);
      }
      

    }
  }
  
  
  
  
  
  
  /// <summary>    Determines if the data received should be interpreted or accepted.</summary>
  public bool AcceptData {
    get {
      return obj.ej();

    }
    set {
      try {
        obj.i1(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpmonitorException(__ex);
      }
    }
  }
  
  /// <summary>    Represents the monitor's state.</summary>
  public bool Active {
    get {
      return obj.ek();

    }
    // Changing the monitoring state goes through the core, and any failure is rethrown as
    // BribeNexIpmonitorException.
    set {
      try {
        // The value goes to the core through obj.i5.
        obj.i5(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpmonitorException(__ex);
      }
    }
  }
  
  /// <summary>    Contains the current IP packet.</summary>
  /// <remarks>    This property contains the current IP packet as a Byte array.</remarks>
  public byte[] IPPacketB {
    get {
      // Returns obj.du() directly; IPPacket below converts the same value with ipw81q.a on each
      // read.
      return obj.du();
    }
  }

  /// <summary>    Contains the current IP packet.</summary>
  /// <remarks>    This property contains the current IP packet as a string.</remarks>
  public string IPPacket {
    get {
      return nsoftware.core.j2cs.ipw81q.a(obj.du());
    }
  }

  /// <summary>    The local host's name or IP address to monitor.</summary>
  /// <remarks>    This property contains the IP address for the host.</remarks>
  public string LocalHost {
    get {
      return obj.d8();

    }
    set {
      try {
        obj.p(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpmonitorException(__ex);
      }
    }
  }
  
  /// <summary>    This method can be used to set or retrieve a configuration setting (information) about the component.</summary>
  public string Config(string configurationString) {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(60, typeof(nsoftware.BribeNex.Ipmonitor), rtk);
      rtk_pass = true;
    }
    
    // "NodeID" is answered by ipw81am.p without reaching obj, so it never goes through the
    // exception wrapping below.
    if (configurationString == "NodeID") {
      return nsoftware.core.ipw81am.p();
    }
    
    try{
      // Every other configuration string is passed to the core unchanged.
      return obj.cb(configurationString);
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpmonitorException(__ex);
    }
    
    
    
  }

  /// <summary>    This method processes pending events and messages from the OS.</summary>
  public void DoEvents() {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(60, typeof(nsoftware.BribeNex.Ipmonitor), rtk);
      rtk_pass = true;
    }
    
    
    try{
      obj.hz();
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpmonitorException(__ex);
    }    
  }

  /// <summary>    Lists the local IP addresses, firing OnIPAddress for each.</summary>
  /// <remarks>    Call this method to return a list of IP Addresses in the OnIPAddress event.</remarks>
  public void ListIPAddresses() {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(60, typeof(nsoftware.BribeNex.Ipmonitor), rtk);
      rtk_pass = true;
    }
    
    
    try{
      // Failures from obj.dt() surface as BribeNexIpmonitorException.
      obj.dt();
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpmonitorException(__ex);
    }    
  }

}


/// <summary>
/// The internal constructor wraps the core ipw81ex; the public ones forward to BribeNexException.
/// </summary>
public class BribeNexIpmonitorException : BribeNexException {
  public BribeNexIpmonitorException() { }
  public BribeNexIpmonitorException(string msg) : base(msg) { }
  public BribeNexIpmonitorException(string msg, Exception e) : base(msg, e) { }
  internal BribeNexIpmonitorException(nsoftware.core.ipw81ex e) : base(e) { }
}
}

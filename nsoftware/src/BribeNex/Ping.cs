namespace nsoftware.BribeNex {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using nsoftware.core.j2cs;

/// <summary>The Ping component is used to PING other hosts and examine their responses.</summary>
/// <remarks>
/// The Ping component is used to send ICMP Echo (PING) messages to remotes hosts.  The component also supports receiving memory cached responses.
///  
/// Examples:
///  'IP address 10.1.2.3 with the default settings
///  Ping1.PingHost("10.1.2.3")
///  
///  'Host name and additional settings (256 byte packets, 150 ms timeout and 64 for the TTL)
///  Ping1.PacketSize = 256
///  Ping1.Timeout = 150
///  Ping1.TimeToLive = 64
///  Ping1.PingHost("www.host.example")
///  
///  Note: It is possible to block ICMP traffic.  If a remote host is known to be online, but repeatedly fails to respond to ICMP messages, you should contact your network administrator.
/// </remarks>
public class Ping : System.ComponentModel.Component, nsoftware.core.ipw81cg {
  /// <summary>
  /// Every property and method below delegates to this object. It is created in the constructor.
  /// </summary>
  internal nsoftware.core.ipw81ep obj;
  private string rtk;

  /// <summary>
  /// Always returns null. GetHttpContext also turns any exception into null, so callers only have
  /// to handle null.
  /// </summary>
  private static object GetHttpContextBase() {
    return null;
  }
  private static object GetHttpContext() {
    try {
      return GetHttpContextBase();
    } catch (Exception) {
      return null;
    }
  }

  public Ping() : this((System.ComponentModel.IContainer)null, (string)null) {
  }

  /**
   * @param rtk IP*Works runtime license key.
   */
  public Ping(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {
  } // constructor

  /**
   * @param container Used to allow DataSource to use IP*Works through the form editor.
   */
  public Ping(System.ComponentModel.IContainer container) : this(container, (string)null) {
  } // constructor

  /// <summary>
  /// Set once the license check has run for this instance. Methods below run the check lazily on
  /// their first call if it is still false.
  /// </summary>
  bool rtk_pass = false;

  /**
   * @param container Used to allow DataSource to use IP*Works through the form editor.
   * @param rtk IP*Works runtime license key.
   */
  public Ping(System.ComponentModel.IContainer container, string rtk) {
    // Registering with the container first means the designer disposes this component together
    // with its form.
    if (container != null) {
      container.Add(this);
    }
    // Creates the core object and applies the defaults: packet size 64, empty remote host, and
    // Timeout 60, which is above the documented minimum of 50.
    try {
      obj = new nsoftware.core.ipw81ep(this, this);
      obj.cm(64);
      obj.n("");
      obj.a8(60);
    }
    catch (nsoftware.core.ipw81ex) {
      // Do nothing
    }
    // The key is only stored and registered when the first check does not pass. Otherwise rtk
    // stays null.
    if (nsoftware.core.ipw81cx.ds()) {
      rtk_pass = true;
    }
    else if (rtk != null) {
      this.rtk = rtk;
      nsoftware.core.ipw81bt.v(44, typeof(Ping), rtk);
      rtk_pass = true;
    }
  } // constructor

  private void MyDispose() {
    // Guards against obj being null.
    if (obj != null) obj.Dispose();
  }

  /// <summary>IP*Works! runtime license key.</summary>
  /// <remarks>Holds the IP*Works! runtime license key for this product, which you received with your product package. Used to enable the distributable edition.</remarks>
  public string RuntimeLicense {
    get {
      // A non-empty cached key wins. Otherwise a lookup runs, its result is cached in rtk, and any
      // failure is ignored.
      if (rtk != null && rtk.Length > 0) return rtk;
      else {
        try {
          int pos = 0;
          rtk = nsoftware.core.ipw81bt.s(44, typeof(Ping), ref pos);
        }
        catch (Exception) {
        }
        // Never returns null; an empty string stands for "no key".
        return rtk == null ? "" : rtk;
      }
    }
    set {
      // Null or empty values are ignored, so they cannot clear the key. Only "-" clears it.
      if (value != null && value.Length > 0) rtk = value;
      if (value == "-") rtk = null;
    }
  }

  protected override void Dispose(bool disposing) {
    try {
      // The finally block makes sure base.Dispose runs even if disposing the core object throws.
      MyDispose();
    }
    finally {
      base.Dispose(disposing);
    }
  }

  /// <summary>This shows the product's Authentication, Version number, and Build date.</summary>
  public string About {
    get {
      return "IP*Works! V8 [Build 4415]";
    }
    // Read-only in effect. Assignments are accepted so that designers can serialize the property
    // without errors.
    set {
      // do nothing
    }
  }

  /// <summary>Fires when a communication error occurs.</summary>
  /// <remarks>
  /// If the component is unable to communicate with the remote host properly, this event is fired with information about the error.
  /// </remarks>
  public event OnErrorHandler OnError;
  public delegate void OnErrorHandler(object sender, PingErrorEventArgs e);

  /// <summary> On the OnResponse event, response information is returned to the application.</summary>
  /// <remarks>
  /// Use this event to determine the remote host's ResponseSource and ResponseStatus. ResponseTime shows the respones time in milliseconds that it shows the time in milliseconds that the component determined the remote host to be reachable.
  /// 
  /// This event is only fired once per PingHost call. If a remote host is pinged repeatedly (i.e. as a heartbeat), the OnResponse event is fired once per PingHost call. The OnResponse event is usually fired after a call to PingHost has been made, but can also be fired by a subsequent PingHost call if the remote host has taken longer to respond.
  /// </remarks>
  public event OnResponseHandler OnResponse;
  public delegate void OnResponseHandler(object sender, PingResponseEventArgs e);

  /// <summary>This is the window/Windows Form used to invoke events.</summary>
  /// <remarks>
  /// Due to the differences between the multi-threaded IP*Works! component and the single-threaded .NET Windows Forms environment, it is sometimes necessary to prevent the IP*Works! component from firing events on a different thread than the window that created the IP*Works! component. This is usually the case when the IP*Works! component is dragged onto a Form in Visual Studio. This problem is usually seen as an ArgumentException stating 'Control.BeginInvoke' : Thread Context Invalid'. To work around that Microsoft bug, set this property to the window which IP*Works! should schedule events on.
  /// </remarks>
  public System.Windows.Forms.Control InvokeThrough {
    get {
      return invoker;
    }
    set {
      invoker = value;
    }
  }

  private System.Windows.Forms.Control invoker;

  /// <summary>A synchronization object for use in multithreaded programs.</summary>
  /// <remarks>Set this property to any object to synchronize Ping's access to that object. This is only needed in multithreaded programs simultaneously using one IP*Works! component instance from multiple threads. Within Ping's events, calls to that Ping instance are synchronized automatically, but access to other objects may need synchronization.</remarks>
  public Object SyncRoot {
    get {
      return obj.h3();
    }
    set {
      obj.j(value);
    }
  }

  /// <summary>
  /// Raises OnError. If InvokeThrough requires marshaling, the handler runs on that control's
  /// thread and this call blocks until it finishes.
  /// </summary>
  void nsoftware.core.ipw81cg.bz(int errorCode, string description) {
    if (OnError != null) {
      PingErrorEventArgs e = new PingErrorEventArgs();
      e._ErrorCode = errorCode;
      e._Description = description;
      try {
        // Without an invoker, or when already on its thread, the handler runs directly on the
        // calling thread.
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            IAsyncResult ar = invoker.BeginInvoke(OnError, new Object[] {this,e});
            // Waits in 10-unit steps until the marshaled call completes. EndInvoke then rethrows
            // any exception the handler raised.
            while(!ar.IsCompleted) { nsoftware.core.ipw81d2.a(this, 10); }
            invoker.EndInvoke(ar);
          } finally{
            ipw81s.b(this);
          }
        } else {
          OnError(this,e);
        }
      } catch(Exception ex) {
        nsoftware.core.ipw81ex newex = new nsoftware.core.ipw81ex(
          ex, -1, "External application error: " + ex.Message);
        obj.aa(newex);
      }
    }
  }

  /// <summary>
  /// Copies the response data into new args for each callback, so handlers may keep the args
  /// object.
  /// </summary>
  void nsoftware.core.ipw81cg.bz(int requestId, string responseSource, string responseStatus, int responseTime) {
    if (OnResponse != null) {
      PingResponseEventArgs e = new PingResponseEventArgs();
      e._RequestId = requestId;
      e._ResponseSource = responseSource;
      e._ResponseStatus = responseStatus;
      e._ResponseTime = responseTime;
      try {
        // The same marshaling and blocking wait as the error callback.
        if(invoker != null && invoker.InvokeRequired) {
          ipw81s.c(this);
          try {
            IAsyncResult ar = invoker.BeginInvoke(OnResponse, new Object[] {this,e});
            while(!ar.IsCompleted) { nsoftware.core.ipw81d2.a(this, 10); }
            invoker.EndInvoke(ar);
          } finally{
            ipw81s.b(this);
          }
        } else {
          OnResponse(this,e);
        }
      } catch(Exception ex) {
        nsoftware.core.ipw81ex newex = new nsoftware.core.ipw81ex(
          ex, -1, "External application error: " + ex.Message);
        if(OnError != null) {
          PingErrorEventArgs errparams = new PingErrorEventArgs();
          errparams._ErrorCode = newex.a();
          errparams._Description = newex.b();
          OnError(this, errparams);
        }
        obj.aa(newex);
      }
    }
  }

  /// <summary>Whether the component is active.</summary>
  /// <remarks>
  /// If the Ping component is not active, it is unable to make requests. By default, this property is set to false. When the Ping component is dragged onto a form in design mode, Active will automatically be set to true at startup.
  /// </remarks>
  public bool Active {
    get {
      // False by default. Setting it may throw, and any core exception is rethrown as
      // BribeNexPingException.
      return obj.ek();
    }
    set {
      try {
        obj.i5(value);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }
    }
  }

  /// <summary>
  /// Read-only state from the core object. It has no setter.
  /// </summary>
  public bool Idle {
    get {
      return obj.dw();
    }
  }

  /// <summary>An IP address identifying the network interface fromwhich packets are sent.</summary>
  /// <remarks>
  /// An IP address to use as the source address for PING messages.
  /// 
  /// When no local IP address is specified, the component will select a local address for you.
  /// </remarks>
  public string LocalHost {
    get {
      return obj.d8();
    }
    // Setter failures are converted to BribeNexPingException, which all setters in this class do.
    set {
      try {
        obj.p(value);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }
    }
  }

 /// <summary>This is the size of the echo request packet.</summary>
 /// <remarks>
/// This value specifies the number of bytes (excluding IP and ICMP headers) sent when pinging a remote host.  The default value is 64.
/// </remarks>
  public int PacketSize {
    get {
      return obj.du();
    }
    // The constructor sets the default of 64 bytes; the count excludes the IP and ICMP headers.
    set {
      try {
        obj.cm(value);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }
    }
  }

  /// <summary>The remote host.</summary>
  /// <remarks>
  /// This value specifies the remote host.
  /// </remarks>
  public string RemoteHost {
    get {
      return obj.eh();
    }
    set {
      try {
        obj.n(value);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }
    }
  }

  /// <summary>
  /// Read-only. It matches the RequestId that the OnResponse event reports.
  /// </summary>
  public int RequestId {
    get {
      return obj.dt();
    }
  }

  public string ResponseSource {
    get {
      return obj.dv();
    }
  }

  public int ResponseTime {
    get {
      return obj.dx();
    }
  }

  /// <summary>A time in milliseconds to wait for a response when pinging.</summary>
  /// <remarks>
  /// This represents the maximum amount of time to block while waiting for a response.  If the specified Timout elapses without receiving a valid response, an error is returned.
  /// 
  /// Note: Timeout must be a value greater than 50.  If Timeout is less than or equal to 50, an exception is thrown.
  /// </remarks>
  public int Timeout {
    // The value is in milliseconds and the documentation requires it to be greater than 50.
    // Out-of-range values surface as BribeNexPingException from the setter.
    get {
      return obj.hv();
    }
    set {
      try {
        obj.a8(value);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }
    }
  }

  public int TimeToLive {
    get {
      return obj.co();
    }
    set {
      try {
        obj.cp(value);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }
    }
  }

  public int TypeOfService {
    get {
      return obj.dy();
    }
    set {
      try {
        obj.cl(value);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }
    }
  }

 /// <summary>Set or retrieve a configuration setting</summary>
 /// <remarks>
/// To set a configuration setting use syntax CtlName.Config("SettingName=Value")<br/>
/// To retrieve a configuration setting use syntax var SettingValue = CtlName.Config("SettingName")<br/>
/// <br/> 
/// Similarly Runtime Licenses can be set/retrieved using the syntax CtlName.Config("RuntimeLicense") property<br/> 
/// <br/> 
/// To retrieve the internal product unique ID of in use by this instance the following syntax may be used:<br/>
/// CtlName.Config("ProductID")<br/> 
/// <br/> 
/// To retrieve the product version number in use by this instance the following syntax may be used:<br/>
/// CtlName.Config("Version")<br/> 
/// </remarks>
    public string Config(string configurationString) {

      // The lazy license check for instances constructed without passing it; it runs only once.
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(44, typeof(Ping), rtk);
        rtk_pass = true;
      }
      // "NodeID" is answered before the core object is consulted, so it still works if the core
      // rejects other settings.
      if (configurationString == "NodeID") {
        return nsoftware.core.ipw81am.p();
      }
      try {
        // Both reads ("Name") and writes ("Name=Value") go through this single call.
        String retval = obj.cb(configurationString);
        return retval;
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }

    } // Config

 /// <summary>Allows IP*Works to process any messages from the OS. </summary>
 /// <remarks>
/// DoEvents passes control to the operating system. IP*Works will suspend control for the period of time specified in the Timeout.  The Timeout may be set when calling DoEvents.
/// 
/// Call DoEvents only from the main user-interface thread
/// 
/// Note: Avoid calling DoEvents frequently. When you call DoEvents, IP*Works passes control to the operating system. If your application calls DoEvents frequently, this can slow your program and prevent it from responding in a timetly manner.
/// </remarks>
    public void DoEvents() {

      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(44, typeof(Ping), rtk);
        rtk_pass = true;
      }
      try {
        obj.hz();
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }

    } // DoEvents

 /// <summary>Interrupts the persistence and receives any pending requests. </summary>
    public void Interrupt() {

      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(44, typeof(Ping), rtk);
        rtk_pass = true;
      }
      try {
        obj.c4();
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }

    } // Interrupt

 /// <remarks>
/// This method instructs the component to send PING messages to the specified host.   This method can be called multiple times without delaying.
/// 
/// This method may throw an exception if the specified host name cannot be resolved.
/// </remarks>
    public void PingHost(string host) {

      // Each call sends a request without waiting. Responses arrive through OnResponse, possibly
      // during a later call.
      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(44, typeof(Ping), rtk);
        rtk_pass = true;
      }
      try {
        // Failing to resolve the host name comes back as BribeNexPingException.
        obj.k(host);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }

    } // PingHost

 /// <remarks>
/// This method instructs the control to send a magic packet, which can be used to boot a computer across a LAN. The target computer's NIC will need to support Wake-On-LAN in order to take advantage of this feature.
/// </remarks>
    public void WakeOnLAN(string remoteHost, string MACAddress) {

      if (!rtk_pass) {
        nsoftware.core.ipw81bt.v(44, typeof(Ping), rtk);
        rtk_pass = true;
      }
      try {
        // Sends a magic packet to remoteHost for the given MAC address. The target's network card
        // must support Wake-On-LAN.
        obj.j5(remoteHost, MACAddress);
      } catch (nsoftware.core.ipw81ex ex) {
        throw new BribeNexPingException(ex);
      }

    } // WakeOnLAN

} // Ping
} // end namespace nsoftware.BribeNex

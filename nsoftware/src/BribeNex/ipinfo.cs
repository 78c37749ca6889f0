namespace nsoftware.BribeNex {
using System;
using System.Windows.Forms;
using System.ComponentModel;
using nsoftware.BribeNex;
#region Event Handler Classes

/// <summary>
/// Filled in only by the component itself through the internal fields; callers only read it.
/// </summary>
public class IpinfoErrorEventArgs : EventArgs
{
  public int ErrorCode { get { return _ErrorCode; } }
  public string Description { get { return _Description; } }
  internal int _ErrorCode = (int)0;
  internal string _Description = (string)null;
}
/// <summary>
/// RequestId links this completion to the request that started it.
/// </summary>
public class IpinfoRequestCompleteEventArgs : EventArgs
{
  public int RequestId { get { return _RequestId; } }
  public int StatusCode { get { return _StatusCode; } }
  public string Description { get { return _Description; } }
  internal int _RequestId = (int)0;
  internal int _StatusCode = (int)0;
  internal string _Description = (string)null;
}
#endregion

/// <summary>    Ipinfo allows you to retrieve different pieces of local and remote IP related information.</summary>
/// <remarks>
///   <para>  Ipinfo allows you to retrieve different pieces of local and remote <B>IP</B> related information. General information such as the local host's address, its name and aliases, and the host name given any host address may be retrieved. Once you specify a port and service an Ipinfo object may be used to resolve the service name from the port number specified and vice versa.</para>
///   <para>  The list of adapter properties in Ipinfo can be used to provide information about the network interface that the current Ipinfo object is listening on. This information can be used to monitor and control the status of the interface as well as report any problems that have occurred during operation.</para>
/// </remarks>
public class Ipinfo : System.ComponentModel.Component, nsoftware.core.ipw81dd {
 // available event handler delegates
  public delegate void OnErrorHandler(object sender, IpinfoErrorEventArgs e);
  public delegate void OnRequestCompleteHandler(object sender, IpinfoRequestCompleteEventArgs e);
 
  internal nsoftware.core.ipw81em obj;
  private String rtk;

  private static Object GetHttpContextBase() { return null ;}
  private static Object GetHttpContext() {
    try {
      return GetHttpContextBase();
    } catch(Exception ex) {
      return null;
    }

    
  }

  public Ipinfo() : this((System.ComponentModel.IContainer) null, (String) null)  {
  }
  public Ipinfo(String rtk) : this((System.ComponentModel.IContainer) null, rtk)  {
  }

  public Ipinfo(System.ComponentModel.IContainer container): this(container,null)  {
  }

  private Boolean rtk_pass = false;
  public Ipinfo(System.ComponentModel.IContainer container, String rtk)  {
    if (container != null) {
      container.Add(this);
    }
    
    // A failure while creating or initialising obj is swallowed, so obj can stay null and any
    // later property or method access would then throw NullReferenceException rather than
    // BribeNexIpinfoException.
    try {
      obj = new nsoftware.core.ipw81em(this, this);
      // Adapter index and pending request count both start at 0.
      obj.cl(0);
      obj.cm(0);
    } catch(nsoftware.core.ipw81ex ex) {
    }
    
    // When this check holds, the license step is skipped entirely; otherwise a license given to
    // the constructor is applied at once, and a missing one is applied lazily by the first method
    // that checks rtk_pass.
    if (nsoftware.core.ipw81cx.ds()) {
      rtk_pass = true;
    } else {
      if (rtk != null) {
        this.rtk = rtk;
        // The number 15 is passed in every licensing call for this class and must match the one
        // used in the RuntimeLicense getter.
        nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
        rtk_pass = true;
      }
      else {
      }
    }
    

  }
  
  
  
  private void MyDispose() {
    if ( obj != null) obj.Dispose();
    
  }
  
  
  public String RuntimeLicense {
    get {
      // A non-empty stored value is returned as is; otherwise one is looked up and cached, and the
      // result is never null ("" when the lookup fails or finds nothing).
      if (!(rtk == null || rtk.Length <= 0)) return rtk;
      else {
        try {
          int k = 0;
          rtk = nsoftware.core.ipw81bt.s(15, typeof(nsoftware.BribeNex.Ipinfo), ref k);
        } catch (Exception ex) {
        }
        return (rtk == null) ? "" : rtk;
      }
    }
    // Null or "" leaves the stored value unchanged; only "-" clears it, which makes the next get
    // look the value up again.
    set {
      if (!(value == null || value.Length <= 0)) rtk = value;
      if (value == "-") rtk = null;
    }
  }

  /// <summary>
  /// obj is released before the base component is disposed, and the finally block makes sure the
  /// base disposal still happens if that release throws.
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
    // Assignments are ignored so that designers which write every property can still set this one.
    set { }
  }


#region Events

  public event OnErrorHandler OnError;
  public event OnRequestCompleteHandler OnRequestComplete;

#endregion
/// <summary>
/// When this is null, or when the caller is already on the control's thread, events run directly on
/// the thread that raises them.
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

  void nsoftware.core.ipw81dd.aq(int errorCode, string description) {
    if (OnError != null) {
      IpinfoErrorEventArgs e = new IpinfoErrorEventArgs();
      e._ErrorCode = errorCode;
      e._Description = description;
      
      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          // This call is paired with the one in the finally block, so it is always balanced even
          // when the handler throws or EndInvoke rethrows.
          nsoftware.core.j2cs.ipw81s.c(this);
          try
          {
            // When the invoker's thread differs from the caller's, the handler is queued on that
            // thread and this thread polls every 10 ms until it finishes, so the event is
            // delivered synchronously to the caller even though it runs elsewhere.
            IAsyncResult asyncResult = invoker.BeginInvoke(OnError, new object[]{this, e});
            while(!asyncResult.IsCompleted) {
              nsoftware.core.ipw81d2.a(this, 10);
            }
            // EndInvoke rethrows any exception the handler raised on the invoker's thread, which
            // sends it into the catch below.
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
        nsoftware.core.ipw81ex nsoex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        obj.aa(nsoex);
      }
      

    }
  }

  void nsoftware.core.ipw81dd.aq(int requestId, int statusCode, string description) {
    if (OnRequestComplete != null) {
      IpinfoRequestCompleteEventArgs e = new IpinfoRequestCompleteEventArgs();
      e._RequestId = requestId;
      e._StatusCode = statusCode;
      e._Description = description;
      
      try
      {
        if (invoker != null && invoker.InvokeRequired)
        {
          nsoftware.core.j2cs.ipw81s.c(this);
          try
          {
            IAsyncResult asyncResult = invoker.BeginInvoke(OnRequestComplete, new object[]{this, e});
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
          OnRequestComplete(this, e);
        }
      }
      catch (Exception ex)
      {
        // For a failed OnRequestComplete handler, OnError is raised first with the wrapped code
        // and text, and then the error is passed to obj.aa; this OnError call is made directly on
        // the current thread, not through the invoker.
        nsoftware.core.ipw81ex nsoex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
        if (OnError != null) {
          IpinfoErrorEventArgs err = new IpinfoErrorEventArgs();	
          err._ErrorCode = nsoex.a();
          err._Description = nsoex.b();
          OnError(this, err);
        }
        
        obj.aa(nsoex);
      }
      

    }
  }
  
  
  
  
  
  
  /// <summary>    Returns the number of adapters available in the system.</summary>
  /// <remarks>    Use this to iterate through the available adapters in the system and get information about each in turn.</remarks>
  public int AdapterCount {
    get {
      // This check matches the one used by the constructor to skip licensing, and here it causes
      // the property to throw instead of returning a count.
      if (nsoftware.core.ipw81cx.ds()) {
        throw new BribeNexIpinfoException("The AdapterCount property is not available in Mono.");
      }
      return obj.d2();
    }
  }
  
  /// <summary>    Returns a text description of the current adapter.</summary>
  public string AdapterDescription {
    get {
      return obj.eo();
    }
  }
  
  /// <summary>    Returns the device index of the adapter.</summary>
  /// <remarks>
  ///   <para>  You should use this value with SNMP to retrieve more detailed information from the adapter.</para>
  ///   <para>  See ifIndex in RFC 1573 for more information.</para>
  ///   <para>  0 = Invalid</para>
  /// </remarks>
  public int AdapterDeviceIndex {
    get {
      return obj.en();
    }
  }
  
  /// <summary>    Whether the current adapter has DHCP enabled.</summary>
  /// <remarks>    True if DHCP is enabled on the adapter, False otherwise.</remarks>
  public bool AdapterDHCPEnabled {
    get {
      return obj.em();
    }
  }
  
  /// <summary>    Returns the IP address of the DHCP server for the current adapter.</summary>
  /// <remarks>
  ///   <para>  This is set after the DHCP lease is obtained.</para>
  ///   <para>  0.0.0.0 = Invalid</para>
  /// </remarks>
  public string AdapterDHCPServer {
    get {
      return obj.d4();
    }
  }
  
  /// <summary>    Returns a list of DNS Servers in the form IP:IP;IP which are in use by the adapter.</summary>
  /// <remarks>
  ///   <para>  0.0.0.0 = Invalid</para>
  /// </remarks>
  public string AdapterDNSServers {
    get {
      return obj.ef();
    }
  }
  
  /// <summary>    Returns the current IP default gateway if available.</summary>
  /// <remarks>
  ///   <para>  ""         = Invalid</para>
  ///   <para>  0.0.0.0    = No default gateway</para>
  /// </remarks>
  public string AdapterGateway {
    get {
      return obj.el();
    }
  }
  
  /// <summary>    Current adapter in the range from 0 to AdapterCount - 1.</summary>
  /// <remarks>    Use this to retrieve pertinent adapter information via WinSock.</remarks>
  public int AdapterIndex {
    get {
      return obj.e3();

    }
    set {
      try {
        obj.cl(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpinfoException(__ex);
      }
    }
  }
  
  /// <summary>    Returns the current adapter's first IP address in the form of IP[:Port].</summary>
  /// <remarks>
  ///   <para>  If the IP is unknown, WinSock will return an address of 0.0.0.0</para>
  ///   <para>  ""         = Invalid</para>
  /// </remarks>
  public string AdapterIPAddress {
    get {
      return obj.d0();
    }
  }
  
  /// <summary>    Returns the current adapter's IPv6 IP address.</summary>
  /// <remarks>    If the IP is unknown, WinSock will return an address of :: ie 0:0:0:0:0:0:0:0.</remarks>
  public string AdapterIPv6Address {
    get {
      return obj.et();
    }
  }
  
  /// <summary>    The date and time that the DHCP lease expires.</summary>
  /// <remarks>    You can use DHCPRenew and DHCPRelease to obtain a new lease.</remarks>
  public string AdapterLeaseExpires {
    get {
      return obj.dw();
    }
  }
  
  /// <summary>    The date and time that the adapter was granted a DHCP lease.</summary>
  public string AdapterLeaseObtained {
    get {
      return obj.er();
    }
  }
  
  /// <summary>    Returns the adapter hardware name of the currently selected adapter.</summary>
  /// <remarks>
  ///   <para>  "{XXXXXXX-XXXXXX}" = Non-Windows NT</para>
  ///   <para>  "Invalid"         = Unknown</para>
  /// </remarks>
  public string AdapterName {
    get {
      return obj.eb();
    }
  }
  
  /// <summary>    Returns additional IP addresses assigned to the current adapter.</summary>
  /// <remarks>    This returns all additional IP addresses added to the specified adapter in the registry and a ';' and semi-colon separated list in the form IP;IP and will not include the IP address reported in AdapterIPAddress.</remarks>
  public string AdapterOtherIPAddresses {
    get {
      return obj.dx();
    }
  }
  
  /// <summary>    Physical Hardware Address assigned to the current adaptor in the form of hex representation of the MAC address.</summary>
  public string AdapterPhysicalAddress {
    get {
      return obj.eh();
    }
  }
  
  /// <summary>    Returns the WINS Server assigned to the primary WINS interface for the adapter.</summary>
  /// <remarks>
  ///   <para>  ""      = Unknown</para>
  ///   <para>  0.0.0.0 = Invalid</para>
  /// </remarks>
  public string AdapterPrimaryWINSServer {
    get {
      return obj.e4();
    }
  }
  
  /// <summary>    Returns the WINS Server assigned to the secondary WINS interface for the adapter.</summary>
  /// <remarks>
  ///   <para>  ""      = Invalid</para>
  ///   <para>  0.0.0.0 = Unknown</para>
  /// </remarks>
  public string AdapterSecondaryWINSServer {
    get {
      return obj.ew();
    }
  }
  
  /// <summary>    Current adapter Subnet Mask in the form IP.</summary>
  /// <remarks>
  ///   <para>  If the Subnet Mask is unknown, WinSock will return an address of 0.0.0.0</para>
  ///   <para>    ""        = Invalid</para>
  ///   <para>    0.0.0.0   = Unknown</para>
  /// </remarks>
  public string AdapterSubnetMask {
    get {
      return obj.dv();
    }
  }
  
  /// <summary>    Returns the adapter hardware type of the currently selected adapter.</summary>
  /// <remarks>
  ///   <para>  ""                = Invalid</para>
  ///   <para>  "Unknown"         = Non-Windows NT</para>
  /// </remarks>
  public string AdapterType {
    get {
      return obj.d9();
    }
  }
  
  /// <summary>    Does the selected adapter use Windows Internet Name Service (WINS)?</summary>
  /// <remarks>    True if the current adapter uses WINS; otherwise False</remarks>
  public bool AdapterUsesWINS {
    get {
      return obj.d8();
    }
  }
  
  /// <summary>    Returns a 32-bit byte value containing the adapter Zone ID.</summary>
  public int AdapterZoneId {
    get {
      return obj.eg();
    }
  }
  
  /// <summary>    Returns whether the ARP Proxy option is enabled on this system.</summary>
  /// <remarks>    True if the ARP Proxy option is enabled, otherwise False. This applies to all adapters in the system.</remarks>
  public bool ARPProxy {
    get {
      return obj.d3();
    }
  }
  
  /// <summary>    Returns the unique DHCPScope ID for the system.</summary>
  public string DHCPScope {
    get {
      return obj.ec();
    }
  }
  
  /// <summary>    Determines if DNS server address lookup is enabled on this system or not.</summary>
  /// <remarks>    Returns True if DNS server address lookup is enabled, False otherwise.</remarks>
  public bool DNSEnabled {
    get {
      return obj.ea();
    }
  }
  
  public string DNSServer {
    get {
      return obj.ee();
    }
  }
  
  public string DomainName {
    get {
      return obj.ep();
    }
  }
  
  /// <summary>    Returns the host IP address.</summary>
  /// <remarks>    If the IP is unknown, WinSock will return an address of 0.0.0.0</remarks>
  public string HostAddress {
    get {
      return obj.ek();

    }
    set {
      try {
        obj.q(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpinfoException(__ex);
      }
    }
  }
  
  /// <summary>    Returns a list of the hosts aliases.</summary>
  public string HostAliases {
    get {
      return obj.ej();
    }
  }
  
  /// <summary>    Returns the host DNS name.</summary>
  /// <remarks>    Depending on the TCP/IP configuration of the machine the component is running on this will represent the fully qualified domain name.</remarks>
  public string HostName {
    get {
      return obj.es();

    }
    set {
      try {
        obj.k(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpinfoException(__ex);
      }
    }
  }
  
  /// <summary>    Returns the localhost name.</summary>
  public string LocalHost {
    get {
      return obj.du();
    }
  }
  
  /// <summary>    Returns the local host NetBIOS node type using the following values.</summary>
  /// <remarks>
  ///   <para>  N = None</para>
  ///   <para>  B = Broadcast</para>
  ///   <para>  P = Peer-to-Peer</para>
  ///   <para>  M = Mixed</para>
  ///   <para>  H = Hybrid</para>
  /// </remarks>
  public string NodeType {
    get {
      return obj.ei();
    }
  }
  
  /// <summary>    Additional IP addresses assigned to the local machine.</summary>
  /// <remarks>    This returns all additional IP addresses added to the system in the registry in the form IP;IP and will not include the IP address reported in AdapterIPAddress.</remarks>
  public string OtherAddresses {
    get {
      return obj.dy();
    }
  }
  
  /// <summary>    Returns a list of additional DNS Servers in the form IP:IP;IP which are available to the adapter.</summary>
  /// <remarks>
  ///   <para>  Generally, this is used as a fallback mechanism in dial-up configurations or under other circumstances where the currently selected adapter is switching between configurations often. Generally no special configuration is required.</para>
  ///   <para>  0.0.0.0 = Invalid</para>
  /// </remarks>
  public string OtherDNSServers {
    get {
      return obj.d7();
    }
  }
  
  /// <summary>    The number of pending resolution requests in the queue.</summary>
  /// <remarks>    Returns the number of pending resolution requests.</remarks>
  public int PendingRequests {
    get {
      return obj.d6();

    }
    set {
      try {
        obj.cm(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpinfoException(__ex);
      }
    }
  }
  
  public int RequestId {
    get {
      return obj.eu();
    }
  }
  
  /// <summary>    Returns whether routing is enabled for this system or not.</summary>
  /// <remarks>
  ///   <para>  True if routing is enabled, False if not.</para>
  /// </remarks>
  public bool RoutingEnabled {
    get {
      return obj.d5();
    }
  }
  
  /// <summary>    Returns a list of aliases for the given port number in the form tcpmux;rje;echo;..</summary>
  /// <remarks>
  ///   <para>  Requires Windows NT: Fails with WSANO_RECOVERY on non WindowsNT.</para>
  ///   <para>  "Unknown Port" = Invalid</para>
  /// </remarks>
  public string ServiceAliases {
    get {
      return obj.ey();
    }
  }
  
  /// <summary>    Returns the service name that corresponds to the service port.</summary>
  /// <remarks>    Returns the service name that corresponds to the service port or "Unknown Port" if the service port is unknown.</remarks>
  public string ServiceName {
    get {
      return obj.dz();

    }
    set {
      try {
        obj.o(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpinfoException(__ex);
      }
    }
  }
  
  /// <summary>    Host Service Port.</summary>
  public int ServicePort {
    get {
      return obj.eq();

    }
    set {
      try {
        obj.cn(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpinfoException(__ex);
      }
    }
  }
  
  /// <summary>    Host Service Protocol in the form: TCP, UDP, IP, ICMP, or Protocol Number.</summary>
  /// <remarks>    "Unknown Protocol" = Invalid</remarks>
  public string ServiceProtocol {
    get {
      return obj.e0();

    }
    set {
      try {
        obj.n(value);
      }catch(nsoftware.core.ipw81ex __ex) {
        throw new BribeNexIpinfoException(__ex);
      }
    }
  }
  
  /// <summary>    This method can be used to set or retrieve a configuration setting (information) about the component.</summary>
  public string Config(string configurationString) {
    // Every public method runs the license check once before doing any work, so a component
    // created without a license value only checks it on first use.
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    // "NodeID" is answered here and never reaches obj.cb.
    if (configurationString == "NodeID") {
      return nsoftware.core.ipw81am.p();
    }
    
    try{
      return obj.cb(configurationString);
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }
    
    
    
  }

  /// <summary>    This method releases the current adapter's DHCP lease.</summary>
  public void DHCPRelease() {
    // This check comes before licensing, so on that runtime the method throws without ever
    // touching the license state.
    if (nsoftware.core.ipw81cx.ds()) {
      throw new BribeNexIpinfoException("The DHCPRelease method is not available in Mono.");
    }
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    
    try{
      obj.e2();
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }
    
  }

  /// <summary>    This method renews the current adapter's DHCP lease.</summary>
  public void DHCPRenew() {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    
    try{
      obj.d1();
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }
    
  }

  /// <summary>    This method processes pending events and messages from the OS.</summary>
  public void DoEvents() {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    
    try{
      obj.hz();
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }    
  }

  /// <summary>    Resolves the MAC address for a given IP.</summary>
  /// <remarks>
  ///   <para>    The remote IP must be on the local host's network on the same subnet.  Otherwise, the value returned is null.</para>
  ///   <para>    This method always returns null on non-Windows systems.</para>
  /// </remarks>
  public string GetMAC(string IPAddress) {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    
    try{
      // An address off the local subnet produces null rather than an exception.
      return obj.p(IPAddress);
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }
    
  }

  /// <summary>    Discards changes made to component properties since last connection.</summary>
  /// <remarks>    Use this method to discard any changes made to the properties of the control since the last call to ResolveName or ResolveAddress.</remarks>
  public void Reset() {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    
    try{
      obj.ex();
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }
    
  }

  /// <summary>    This method takes an IP address and resolves it.</summary>
  public string ResolveAddress(string hostAddress) {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    
    try{
      return obj.m(hostAddress);
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }
    
  }

  /// <summary>    This method takes the machine name and resolves it into an IP address.</summary>
  /// <remarks>    This method is used to get the IP address of the named server.</remarks>
  public string ResolveName(string hostName) {
    if (!rtk_pass) {
      nsoftware.core.ipw81bt.v(15, typeof(nsoftware.BribeNex.Ipinfo), rtk);
      rtk_pass = true;
    }
    
    
    try{
      return obj.l(hostName);
    }catch(nsoftware.core.ipw81ex __ex) {
      throw new BribeNexIpinfoException(__ex);
    }
    
  }

}


/// <summary>
/// Each constructor forwards to BribeNexException; the internal one wraps the core exception type
/// that the members above convert.
/// </summary>
public class BribeNexIpinfoException : BribeNexException {
  public BribeNexIpinfoException() { }
  public BribeNexIpinfoException(string msg) : base(msg) { }
  public BribeNexIpinfoException(string msg, Exception e) : base(msg, e) { }
  internal BribeNexIpinfoException(nsoftware.core.ipw81ex e) : base(e) { }
}
}

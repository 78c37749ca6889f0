namespace nsoftware.BribeNex {
  using System; 
  using System.ComponentModel;
  using System.Windows.Forms; 
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using nsoftware.core;
  using nsoftware.core.j2cs; 

  /// <summary>
  ///   The Smpp control lets programmers submit SMSs via SMPP protocol.
  /// </summary>
  /// <remarks>
  ///   The Smpp control enables the user to send messages to an SMS gateway. In most cases, user will just pass the appropriate 
  ///   values obtained from the SMS service provider for the connection phase, then create a SMS message by filling out the 
  ///   properties which describe the message: its sender address, its recipient(s), its service type, etc. User can also specify 
  ///   a scheduled delivery time and an expiration time for the message. 
  ///   <para><b> Connecting, Sending, and Canceling </b></para>
  ///   To connect, the SMPPServer and SMPPPort properties have to be set. The Connect method can then be called with the user 
  ///   and password as parameters. To send a message, recipients are added with the AddRecipient method, the properties of the 
  ///   message (priority, service type, sender address, etc.) are filled in, and then SendMessage can be called to actually send 
  ///   the message. MessageId property will have the ID which can be used to cancel message or request its status. 
  ///   To cancel a message, the CancelMessage method can be called with the message ID as parameter. 
  ///   <para><b> Status and Timeouts </b></para>
  ///   To check the status of a message, the CheckMessageStatus method can be called with the message ID as parameter. 
  ///   Status reports are delivered through the OnMessageStatus event. 
  ///   <para>&nbsp;</para> 
  ///   The Timeout property defines, in seconds, a window of time within which the communication with the server has to complete. 
  ///   <para>&nbsp;</para> 
  ///   The OnPITrail event can be used to monitor the PDUs exchanged with the SMS gateway.
  /// </remarks>
  public class Smpp : System.ComponentModel.Component, ISmppEventSink {
    /// <summary>
    /// Engine that does the protocol work; every property and method forwards to it.
    /// </summary>
    internal SmppEngine obj;

    private string rtk;

    // ------------------------- Events Stuff -------------------------
    public delegate void OnConnectedHandler(object sender, SmppConnectedEventArgs e);
    public delegate void OnConnectionStatusHandler(object sender, SmppConnectionStatusEventArgs e);
    public delegate void OnDisconnectedHandler(object sender, SmppDisconnectedEventArgs e);
    public delegate void OnErrorHandler(object sender, SmppErrorEventArgs e);
    public delegate void OnMessageInHandler(object sender, SmppMessageInEventArgs e);
    public delegate void OnMessageStatusHandler(object sender, SmppMessageStatusEventArgs e);
    public delegate void OnPITrailHandler(object sender, SmppPITrailEventArgs e);

    private OnConnectedHandler connectedHandler;

    private OnConnectionStatusHandler connectionStatusHandler;

    private OnDisconnectedHandler disconnectedHandler;

    private OnErrorHandler errorHandler;

    private OnMessageInHandler messageInHandler;

    private OnMessageStatusHandler messageStatusHandler;

    private OnPITrailHandler piTrailHandler;

    /// <summary>
    /// When set, events raised off the UI thread are marshalled to this control's thread.
    /// </summary>
    private Control invoker;
    // ----------------------------------------------------------



    /// <summary>Creates an instance of Smpp.</summary>
    public Smpp() : this(null, null) {
    }

    /// <summary>Creates an instance of Smpp.</summary>
    /// <param name="rtk"> A design-time license key.</param>
    public Smpp(string rtk) : this(null, rtk) { 
    }

    /// <summary>Creates an instance of Smpp.</summary>
    /// <param name="container">An IContainer that represents a container for a component.</param>
    public Smpp(System.ComponentModel.IContainer container) : this(container, null) {
    }

    /// <summary>
    /// Becomes true once a license check has passed; the public methods test it so each verifies
    /// the key at most once per instance.
    /// </summary>
    private bool rtk_pass = false;

    /// <summary>Creates an instance of Smpp.</summary>
    /// <param name="container">An IContainer that represents a container for a component.</param>
    /// <param name="rtk"> A design-time license key.</param>
    public Smpp(System.ComponentModel.IContainer container, string rtk) {
      // Lets a designer container own the component and dispose it along with itself.
      if (container != null) {
        container.Add(this);
      }
      
      // Each engine default is set here. A CoreException from any setter is swallowed, so
      // construction still succeeds.
      try {
        obj = new SmppEngine(this, this);
        obj.SetMessageExpiration("");  // MessageExpiration
        
        obj.SetMessagePriority(0);  // MessagePriority
        
        obj.SetPassword("");  // Password
        
        obj.SetScheduledDelivery("");  // ScheduledDelivery
        
        obj.SetSenderAddress("");  // SenderAddress
        
        obj.SetServiceType(0);  // ServiceType
        
        // The SMPPPort property starts at 2775.
        obj.SetSmppPort(2775);  // SMPPPort
        
        obj.SetSmppServer("");  // SMPPServer
        
        obj.SetSmppVersion(0);  // SMPPVersion
        
        obj.SetSystemType("");  // SystemType
        
        // The Timeout property starts at 60 seconds.
        obj.SetTimeout(60);  // Timeout
        
        obj.SetUserId("");  // UserId
      }
      catch (CoreException) {}

      // A pre-licensed install skips the key check. Otherwise a key given here is verified now,
      // and the check is not repeated by the methods.
      if (LicenseInfo.IsPreLicensed()) {
        rtk_pass = true;
      }
      else if (rtk != null) {
        this.rtk = rtk;
        // Verify runs before rtk_pass is set, so if it throws, the flag stays false and the next
        // method call checks again.
        LicenseCheck.Verify(71,typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
    }

    private void MyDispose() {
      if (obj != null) obj.Dispose();
    }

    /// <summary>
    /// A runtime license key.
    /// </summary>
    /// <remarks>See the Getting Started chapter in the library user guide for more information regarding license keys.</remarks>
    public string RuntimeLicense {
      get {
        // A key that is already set is returned as is; otherwise the getter tries to read a
        // runtime key and caches it in rtk.
        if (rtk != null && rtk.Length > 0) return rtk;
        try {
          int runtime_days = 0;
          rtk = LicenseCheck.ReadRuntimeKey(71, typeof(nsoftware.BribeNex.Smpp), ref runtime_days);
        }
        catch (Exception) {}
        return rtk == null ? "" : rtk;
      }
      set {
        // Null or empty input leaves the current key unchanged; only "-" clears it.
        if (value != null && value.Length > 0) rtk = value; 
        if (value == "-") rtk = null; 
      }
    }

    protected override void Dispose(bool disposing) {
      try {
        MyDispose();
      } finally {
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Information about the product's installation.
    /// </summary>
    public string About {
      get { return "IP*Works! V8 [Build 4415]"; }
      set { }
    }

    // -------- Events --------------------------------  

    /// <summary>Standard .net event.</summary>
    public event OnConnectedHandler OnConnected {
      // Adding and removing handlers is synchronized on the instance, so threads that subscribe at
      // the same time do not lose each other's handlers.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { connectedHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { connectedHandler -= value; }
    }

    /// <summary>Standard .net event.</summary>
    public event OnConnectionStatusHandler OnConnectionStatus {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { connectionStatusHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { connectionStatusHandler -= value; }
    }

    /// <summary>Standard .net event.</summary>
    public event OnDisconnectedHandler OnDisconnected {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { disconnectedHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { disconnectedHandler -= value; }
    }

    /// <summary>Standard .net event.</summary>
    public event OnErrorHandler OnError {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { errorHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { errorHandler -= value; }
    }

    /// <summary>Standard .net event.</summary>
    public event OnMessageInHandler OnMessageIn {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { messageInHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { messageInHandler -= value; }
    }

    /// <summary>Standard .net event.</summary>
    public event OnMessageStatusHandler OnMessageStatus {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { messageStatusHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { messageStatusHandler -= value; }
    }

    /// <summary>Standard .net event.</summary>
    public event OnPITrailHandler OnPITrail {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { piTrailHandler += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { piTrailHandler -= value; }
    }


    public Control InvokeThrough {
      get { 
        return invoker;
      }
      set {
        invoker = value;
      }
    }


    // ------------------------------------------------

    /// <summary>
    /// The SyncRoot property.
    /// </summary>
    public object SyncRoot {   
      // The lock object is owned by the engine; this property only forwards to it.
      get { return obj.GetSyncRoot(); } 
      set { obj.SetSyncRoot(value); } 
    }


   /// <summary>
   /// Every Fire* method follows the same pattern. It does nothing when no handler is attached. It
   /// marshals to InvokeThrough when that is required and otherwise calls the handler directly. If
   /// a handler throws, the exception is turned into code -1 and reported.
   /// </summary>
   void ISmppEventSink.FireConnected(int statusCode, string description) {
      SmppConnectedEventArgs e;
      IAsyncResult ar;
      CoreException newIchEx;
      SmppErrorEventArgs errorEvent;

      if (connectedHandler != null) {
        e = new SmppConnectedEventArgs();
          e._StatusCode = statusCode;
          e._Description = description;

        try {
          // BeginInvoke is used instead of Invoke so that this thread can keep pumping the engine
          // in 10 ms waits until the UI thread finishes the handler. EventGuard is exited in the
          // finally block even if the handler throws.
          if (invoker != null && invoker.InvokeRequired) {
            EventGuard.Enter(this);  try {
            ar = (IAsyncResult)invoker.BeginInvoke(connectedHandler, new Object[] {this, e});
            while (!ar.IsCompleted) {
              EventPump.Wait(this, 10);
            }
            // EndInvoke rethrows any exception the handler raised on the UI thread, so it reaches
            // the catch block below.
            invoker.EndInvoke(ar);
            } finally {EventGuard.Exit(this);}
          }
          else {
            connectedHandler(this, e);
          }
        }
        catch (Exception ex) {
          // A handler failure becomes an OnError event, raised directly on the current thread, and
          // is also stored on the engine with SetEventError.
          newIchEx = new CoreException(ex, -1, "External application error: " + ex.Message);
          if (errorHandler != null) {
            errorEvent = new SmppErrorEventArgs();
            errorEvent._ErrorCode = newIchEx.getCode();
            errorEvent._Description = newIchEx.getMessage();
            // The error handler is called without a try block here, so an exception from it
            // escapes this method and SetEventError below is skipped.
            errorHandler(this, errorEvent);
          }
          obj.SetEventError(newIchEx);
        }
      }
    }

   void ISmppEventSink.FireConnectionStatus(string connectionEvent, int statusCode, string description) {
      SmppConnectionStatusEventArgs e;
      IAsyncResult ar;
      CoreException newIchEx;
      SmppErrorEventArgs errorEvent;

      if (connectionStatusHandler != null) {
        e = new SmppConnectionStatusEventArgs();
          e._ConnectionEvent = connectionEvent;
          e._StatusCode = statusCode;
          e._Description = description;

        try {
          if (invoker != null && invoker.InvokeRequired) {
            EventGuard.Enter(this);  try {
            ar = (IAsyncResult)invoker.BeginInvoke(connectionStatusHandler, new Object[] {this, e});
            while (!ar.IsCompleted) {
              EventPump.Wait(this, 10);
            }
            invoker.EndInvoke(ar);
            } finally {EventGuard.Exit(this);}
          }
          else {
            connectionStatusHandler(this, e);
          }
        }
        catch (Exception ex) {
          newIchEx = new CoreException(ex, -1, "External application error: " + ex.Message);
          if (errorHandler != null) {
            errorEvent = new SmppErrorEventArgs();
            errorEvent._ErrorCode = newIchEx.getCode();
            errorEvent._Description = newIchEx.getMessage();
            errorHandler(this, errorEvent);
          }
          obj.SetEventError(newIchEx);
        }
      }
    }

   void ISmppEventSink.FireDisconnected(int statusCode, string description) {
      SmppDisconnectedEventArgs e;
      IAsyncResult ar;
      CoreException newIchEx;
      SmppErrorEventArgs errorEvent;

      if (disconnectedHandler != null) {
        e = new SmppDisconnectedEventArgs();
          e._StatusCode = statusCode;
          e._Description = description;

        try {
          if (invoker != null && invoker.InvokeRequired) {
            EventGuard.Enter(this);  try {
            ar = (IAsyncResult)invoker.BeginInvoke(disconnectedHandler, new Object[] {this, e});
            while (!ar.IsCompleted) {
              EventPump.Wait(this, 10);
            }
            invoker.EndInvoke(ar);
            } finally {EventGuard.Exit(this);}
          }
          else {
            disconnectedHandler(this, e);
          }
        }
        catch (Exception ex) {
          newIchEx = new CoreException(ex, -1, "External application error: " + ex.Message);
          if (errorHandler != null) {
            errorEvent = new SmppErrorEventArgs();
            errorEvent._ErrorCode = newIchEx.getCode();
            errorEvent._Description = newIchEx.getMessage();
            errorHandler(this, errorEvent);
          }
          obj.SetEventError(newIchEx);
        }
      }
    }

   /// <summary>
   /// OnError does not report its own handler failures to itself, which avoids recursion; it only
   /// stores them on the engine.
   /// </summary>
   void ISmppEventSink.FireError(int errorCode, string description) {
      SmppErrorEventArgs e;
      IAsyncResult ar;
      CoreException newIchEx;

      if (errorHandler != null) {
        e = new SmppErrorEventArgs();
          e._ErrorCode = errorCode;
          e._Description = description;

        try {
          if (invoker != null && invoker.InvokeRequired) {
            EventGuard.Enter(this);  try {
            ar = (IAsyncResult)invoker.BeginInvoke(errorHandler, new Object[] {this, e});
            while (!ar.IsCompleted) {
              EventPump.Wait(this, 10);
            }
            invoker.EndInvoke(ar);
            } finally {EventGuard.Exit(this);}
          }
          else {
            errorHandler(this, e);
          }
        }
        catch (Exception ex) {
          newIchEx = new CoreException(ex, -1, "External application error: " + ex.Message);
          obj.SetEventError(newIchEx);
        }
      }
    }

   void ISmppEventSink.FireMessageIn(string sourceAddress, string scheduleDeliveryTime, string validityPeriod, string message) {
      SmppMessageInEventArgs e;
      IAsyncResult ar;
      CoreException newIchEx;
      SmppErrorEventArgs errorEvent;

      if (messageInHandler != null) {
        e = new SmppMessageInEventArgs();
          e._SourceAddress = sourceAddress;
          e._ScheduleDeliveryTime = scheduleDeliveryTime;
          e._ValidityPeriod = validityPeriod;
          e._Message = message;

        try {
          if (invoker != null && invoker.InvokeRequired) {
            EventGuard.Enter(this);  try {
            ar = (IAsyncResult)invoker.BeginInvoke(messageInHandler, new Object[] {this, e});
            while (!ar.IsCompleted) {
              EventPump.Wait(this, 10);
            }
            invoker.EndInvoke(ar);
            } finally {EventGuard.Exit(this);}
          }
          else {
            messageInHandler(this, e);
          }
        }
        catch (Exception ex) {
          newIchEx = new CoreException(ex, -1, "External application error: " + ex.Message);
          if (errorHandler != null) {
            errorEvent = new SmppErrorEventArgs();
            errorEvent._ErrorCode = newIchEx.getCode();
            errorEvent._Description = newIchEx.getMessage();
            errorHandler(this, errorEvent);
          }
          obj.SetEventError(newIchEx);
        }
      }
    }

   void ISmppEventSink.FireMessageStatus(string messageId, int messageState, int messageError, string finalDate) {
      SmppMessageStatusEventArgs e;
      IAsyncResult ar;
      CoreException newIchEx;
      SmppErrorEventArgs errorEvent;

      if (messageStatusHandler != null) {
        e = new SmppMessageStatusEventArgs();
          e._MessageId = messageId;
          e._MessageState = messageState;
          e._MessageError = messageError;
          e._FinalDate = finalDate;

        try {
          if (invoker != null && invoker.InvokeRequired) {
            EventGuard.Enter(this);  try {
            ar = (IAsyncResult)invoker.BeginInvoke(messageStatusHandler, new Object[] {this, e});
            while (!ar.IsCompleted) {
              EventPump.Wait(this, 10);
            }
            invoker.EndInvoke(ar);
            } finally {EventGuard.Exit(this);}
          }
          else {
            messageStatusHandler(this, e);
          }
        }
        catch (Exception ex) {
          newIchEx = new CoreException(ex, -1, "External application error: " + ex.Message);
          if (errorHandler != null) {
            errorEvent = new SmppErrorEventArgs();
            errorEvent._ErrorCode = newIchEx.getCode();
            errorEvent._Description = newIchEx.getMessage();
            errorHandler(this, errorEvent);
          }
          obj.SetEventError(newIchEx);
        }
      }
    }

   /// <summary>
   /// The PDU array is handed to the event as is, with no copy made.
   /// </summary>
   void ISmppEventSink.FirePITrail(int direction, byte[] PDU, int commandLength, int commandId, string commandDescription, string commandStatus, int sequenceNumber) {
      SmppPITrailEventArgs e;
      IAsyncResult ar;
      CoreException newIchEx;
      SmppErrorEventArgs errorEvent;

      if (piTrailHandler != null) {
        e = new SmppPITrailEventArgs();
          e._Direction = direction;
          e._PDUB = PDU;
          e._CommandLength = commandLength;
          e._CommandId = commandId;
          e._CommandDescription = commandDescription;
          e._CommandStatus = commandStatus;
          e._SequenceNumber = sequenceNumber;

        try {
          if (invoker != null && invoker.InvokeRequired) {
            EventGuard.Enter(this);  try {
            ar = (IAsyncResult)invoker.BeginInvoke(piTrailHandler, new Object[] {this, e});
            while (!ar.IsCompleted) {
              EventPump.Wait(this, 10);
            }
            invoker.EndInvoke(ar);
            } finally {EventGuard.Exit(this);}
          }
          else {
            piTrailHandler(this, e);
          }
        }
        catch (Exception ex) {
          newIchEx = new CoreException(ex, -1, "External application error: " + ex.Message);
          if (errorHandler != null) {
            errorEvent = new SmppErrorEventArgs();
            errorEvent._ErrorCode = newIchEx.getCode();
            errorEvent._Description = newIchEx.getMessage();
            errorHandler(this, errorEvent);
          }
          obj.SetEventError(newIchEx);
        }
      }
    }


    // ------------------------------------------------
    public Firewall Firewall {
      get {
        FirewallSettings ret = obj.GetFirewall();
        // Each read wraps the engine settings in a new Firewall object, so editing the returned
        // object is not shown to be applied until it is assigned back.
        return ret == null ? null : new Firewall(ret);
      }
      set {
          try {
            obj.SetFirewall(value == null ? null : value.Unwrap());
          }
          catch (CoreException e) {
            throw new BribeNexSmppException(e);
          }
      }
    }
    /// <summary>
    /// Firewall is serialized at design time only when the engine reports settings.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private bool ShouldSerializeFirewall() {
      return (this.Firewall != null);
    }
    // ------------------------------------------------
    public SMPPRecipientList Recipients { get { return new SMPPRecipientList(obj.GetRecipients(), false); } }

    public bool Connected { get { return obj.IsConnected(); } }

    public bool Idle { get { return obj.IsIdle(); } }

    public string LocalHost {
      get {
        return obj.GetLocalHost();
      }
      set {
        try {
          obj.SetLocalHost(value); // LocalHost
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }


    /// <summary>
    ///   The expiration time for the message.
    /// </summary>
    /// <remarks>
    ///   This property specifies an appropriate validity period for the message (i.e. the gateway would delete the message if 
    ///   delivery time expires). This property needs to be set before calling the SendMessage method in order to have effect on 
    ///   the message about to be sent.
    /// </remarks>
    public string MessageExpiration {
      get {
        return obj.GetMessageExpiration();
      }
      set {
        try {
          obj.SetMessageExpiration(value); // MessageExpiration
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   The message ID for the submitted message.
    /// </summary>
    /// <remarks>
    ///   After the message is sent, this property will be populated with the message ID assigned to the sent message by the 
    ///   gateway. This message ID can be used to cancel or get the status of the submitted message.
    /// </remarks>
    public string MessageId {
      get {
        return obj.GetMessageId();
      }
    }


    /// <summary>
    ///   The priority level of the message.
    /// </summary>
    /// <remarks>
    ///   This property specifies the priority level of the message. This property needs to be set before calling the SendMessage 
    ///   method in order to have effect on the message about to be sent.
    /// </remarks>
    public SmppMessagePriorities MessagePriority {
      get {
        return (SmppMessagePriorities) obj.GetMessagePriority();
      }
      set {
        try {
          obj.SetMessagePriority((int) value); // MessagePriority
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    
    /// <summary>
    /// Low priority is treated as the default, so it is left out of designer serialization.
    /// </summary>
    private bool ShouldSerializeMessagePriority() {
      return (MessagePriority != SmppMessagePriorities.smppMessagePriorityLow);
    }

    /// <summary>
    ///   The password used when logging in to the SMSC.
    /// </summary>
    /// <remarks>
    ///   When connecting, this property specifies the password to send to the gateway.
    /// </remarks>
    public string Password {
      get {
        return obj.GetPassword();
      }
      set {
        try {
          obj.SetPassword(value); // Password
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   The scheduled delivery time for the message.
    /// </summary>
    /// <remarks>
    ///   This property specifies that the message about to be sent should be delivered at a certain time (i.e. in the future). 
    ///   This property needs to be set before calling the SendMessage method in order to have effect on the message about to be 
    ///   sent.
    /// </remarks>
    public string ScheduledDelivery {
      get {
        return obj.GetScheduledDelivery();
      }
      set {
        try {
          obj.SetScheduledDelivery(value); // ScheduledDelivery
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   This specifies the sender address of all messages sent.
    /// </summary>
    public string SenderAddress {
      get {
        return obj.GetSenderAddress();
      }
      set {
        try {
          obj.SetSenderAddress(value); // SenderAddress 
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   The service type of the message being sent.
    /// </summary>
    /// <remarks>
    ///   This property needs to be set before calling the SendMessage method in order to have effect on the message about to 
    ///   be sent.
    /// </remarks>
    public SmppServiceTypes ServiceType {
      get {
        return (SmppServiceTypes) obj.GetServiceType();
      }
      set {
        try {
          obj.SetServiceType((int) value); // ServiceType
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    
    /// <summary>
    /// Default service type is not serialized.
    /// </summary>
    private bool ShouldSerializeServiceType() {
      return (ServiceType != SmppServiceTypes.smppServiceDefault);
    }

    /// <summary>
    ///   The port the gateway is receiving SMPP traffic on.
    /// </summary>
    /// <remarks>
    ///   This property needs to be set before connecting. The value can be retrieved from the service provider.
    /// </remarks>
    public int SMPPPort {
      get {
        return obj.GetSmppPort();
      }
      set {
        try {
          obj.SetSmppPort(value); // SMPPPort
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   The SMPP gateway.
    /// </summary>
    /// <remarks>
    ///   This property needs to be set before connecting. The value can be retrieved from the service provider.
    /// </remarks>
    public string SMPPServer {
      get {
        return obj.GetSmppServer();
      }
      set {
        try {
          obj.SetSmppServer(value); // SMPPServer
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   The SMPP version to use.
    /// </summary>
    /// <remarks>
    ///   This value needs to be set before connecting. This value is determined by the gateway. 
    /// </remarks>
    public SmppSMPPVersions SMPPVersion {
      get {
        return (SmppSMPPVersions) obj.GetSmppVersion();
      }
      set {
        try {
          obj.SetSmppVersion((int) value); // SMPPVersion
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    
    /// <summary>
    /// SMPP version 5.0 is treated as the default and is not serialized.
    /// </summary>
    private bool ShouldSerializeSMPPVersion() {
      return (SMPPVersion != SmppSMPPVersions.smppVersion50);
    }

    /// <summary>
    ///   The SMPP system type.
    /// </summary>
    /// <remarks>
    ///   When connecting, this property specifies the system type to send to the gateway. This value needs to be set before 
    ///   connecting.
    /// </remarks>
    public string SystemType {
      get {
        return obj.GetSystemType();
      }
      set {
        try {
          obj.SetSystemType(value); // SystemType
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   A timeout for the control.
    /// </summary>
    /// <remarks>
    ///   Specifies the time-out value in seconds. The default is 60.
    /// </remarks>
    public int Timeout {
      get {
        return obj.GetTimeout();
      }
      set {
        try {
          obj.SetTimeout(value); // Timeout
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }
    

    /// <summary>
    ///   The username used when logging in to the SMSC.
    /// </summary>
    /// <remarks>
    ///   When connecting, this property specifies the username to send to the gateway.
    /// </remarks>
    public string UserId {
      get {
        return obj.GetUserId();
      }
      set {
        try {
          obj.SetUserId(value); // UserId
        }
        catch (CoreException e) {
          throw new BribeNexSmppException(e);
        }
      }
    }

    /// <summary>
    /// Adds a recipient to the message.
    /// </summary>
    public void AddRecipient(int recipientType, string recipientAddress) {
      // If no license check has passed yet, the key is verified lazily on first use. A failed
      // check throws here, before the engine is called.
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.AddRecipient(recipientType, recipientAddress);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Cancels a message that was sent to the gateway.
    /// </summary>
    public void CancelMessage(string messageId) {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.CancelMessage(messageId);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Checks the link to the SMSC.
    /// </summary>
    /// <remarks>
    ///   This method can be used to send a heartbeat to the SMSC to verify that the link is still open. If the CheckLink method 
    ///   succeeds, the link is open.
    /// </remarks>
    public void CheckLink() {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.CheckLink();
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Checks for status updates on a message. 
    /// </summary>
    public void CheckMessageStatus(string messageId) {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.CheckMessageStatus(messageId);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Sets or retrieves a configuration setting.
    /// </summary>
    /// <remarks>
    ///   Writing a configuration setting is done by specifying a string of the form:
    ///   Config("name=value")
    ///   
    ///   Retrieving a configuration setting is done by specifying a string of the form:
    ///   string setting = Config("name")
    /// </remarks>
    public string Config(string configurationString) {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      // "NodeID" is answered locally, without the engine, and it still requires the license check
      // above.
      if (configurationString == "NodeID") {
        return NodeInfo.GetNodeId();
      }
      try {
        return obj.Config(configurationString);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Connects to the gateway.
    /// </summary>
    /// <remarks>
    ///   The SMPPServer and SMPPPort properties need to be set before calling the Connect method to connect to the gateway.
    /// </remarks>
    public void Connect(string userId, string password) {
      // The user and password passed here go straight to the engine; the UserId and Password
      // properties are not read in this method.
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.Connect(userId, password);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Disconnects from the gateway.
    /// </summary>
    public void Disconnect() {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.Disconnect();
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Processes events from the internal message queue.
    /// </summary>
    public void DoEvents() {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.DoEvents();
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Interrupts the current method.
    /// </summary>
    public void Interrupt() {
      // Interrupt goes through the same license check as the other methods, so with no valid key
      // it throws instead of stopping the call in progress.
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.Interrupt();
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Replaces a previously submitted message with another with a new message ID. 
    /// </summary>
    public void ReplaceMessage(string messageId, string newMessage) {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        obj.ReplaceMessage(messageId, newMessage);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Sends an arbitrary SMPP command to the gateway.
    /// </summary>
    public byte[] SendCommand(int commandId, byte[] payload) {
      // Returns whatever bytes the engine returns for the command. Any engine failure is rethrown
      // as BribeNexSmppException.
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        return obj.SendCommand(commandId, payload);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Sends arbitrary SMPP data to the gateway.
    /// </summary>
    public string SendData(byte[] data) {
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        return obj.SendData(data);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

    /// <summary>
    /// Sends a message to the gateway.
    /// </summary>
    public string SendMessage(string message) {
      // Returns the engine's result string. The MessageId property is read from the engine
      // separately.
      if (!rtk_pass) {
        LicenseCheck.Verify(71, typeof(nsoftware.BribeNex.Smpp), rtk);
        rtk_pass = true;
      }
      try {
        return obj.SendMessage(message);
      }
      catch (CoreException e) {
      throw new BribeNexSmppException(e);
      }
    }
    

  }
}

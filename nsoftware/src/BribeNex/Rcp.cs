/*
 * Exposes the settings of a wrapped obj as properties (LocalFile, RemoteFile, RemoteHost, User,
 * Timeout and others) and forwards each get, set and method call to it, rethrowing any ipw81ex as
 * BribeNexRcpException. Callbacks from obj arrive through the explicit ipw81da methods, which
 * build event-args objects and raise the public events, marshalling onto the thread of
 * InvokeThrough when one is set. The constructor applies defaults and handles the runtime key. If
 * the constructor leaves rtk_pass false, the first public method call repeats the key step before
 * doing any work. Dispose releases obj before the base component.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using nsoftware.core.j2cs;
using nsoftware.core;

namespace nsoftware.BribeNex {
 
   public class Rcp : System.ComponentModel.Component, ipw81da {
   
      /// <summary>
      /// Holds every setting and performs each operation. It is created once in the constructor and
      /// released in MyDispose, which skips it when it is null.
      /// </summary>
      internal ipw81bg obj;
      /// <summary>
      /// Runtime key, taken from the constructor or the RuntimeLicense setter. It stays null until
      /// one of those sets it or the getter fetches it.
      /// </summary>
      private string rtk;
      /// <summary>
      /// Set to true once ipw81bt.v has run or ipw81cx.ds() held in the constructor. The public
      /// methods use it so that the step runs at most once per instance.
      /// </summary>
      private bool rtk_pass = false;

   
      /// <summary>
      /// Always returns null, so GetHttpContext also yields null, whether or not the call throws.
      /// </summary>
      private static System.Object GetHttpContextBase() {
         return null;
      }
   
      private static System.Object GetHttpContext() {
         try {
            return GetHttpContextBase();
         }
         catch (Exception e) {
            return null;
         }
      }

      public Rcp() : this(null, null) {
      }
   
      public Rcp(System.String rtk) : this(null, rtk) {
      }
   
      public Rcp(System.ComponentModel.IContainer container) : this(container, null) {
      }
   
      /// <summary>
      /// The other three constructors chain here, passing null for whichever argument they lack. A
      /// null container simply skips registration.
      /// </summary>
      public Rcp(System.ComponentModel.IContainer container, System.String rtk) {
         if (container != null) {
            container.Add(this);
         }

         // Sets the defaults in order. Matching each call to its property setter gives FileMode
         // "0600", LocalFile, Password, RemoteFile, RemoteHost and User "", Protocol protRexec and
         // Timeout 60. An ipw81ex from any call is swallowed, so the defaults after the failing
         // call are not applied.
         try {
            obj = new ipw81bg(this, this);
            obj.k("0600");
            obj.@as("");
            obj.l("");
            obj.cm((int) RcpProtocols.protRexec);
            obj.m("");
            obj.b6("");
            obj.a8(60);
            obj.n("");
         }
         catch (ipw81ex ignore) {
         }

         
         // There are three cases. If ipw81cx.ds() is true, the key step counts as done and nothing
         // is stored. Otherwise a supplied key is stored and passed to ipw81bt.v with 45 and this
         // type. With neither, only a debug message is written, and rtk_pass stays false.
         if (ipw81cx.ds()) {
            rtk_pass = true;
         }
         else if (rtk != null) {
            this.rtk = rtk;
            ipw81bt.v(45, typeof(Rcp), rtk);
            rtk_pass = true;
         }
         else
            System.Diagnostics.Debug.WriteLine("Component is not licensed - Design-time use only.");
         
      }
   
      private void MyDispose() {
         if (obj != null)
            obj.Dispose();
      }
   
      /// <summary>
      /// A Run-time license key for this component.
      /// </summary>
      public string RuntimeLicense {
         // Returns a non-empty stored key as is. Otherwise it asks ipw81bt.s, caches the answer in
         // rtk and ignores both validStatus and any exception. It returns "" instead of null.
         get {
            if (rtk != null && rtk.Length > 0)
               return rtk;
            try {
               int validStatus = 0;
               rtk = ipw81bt.s(45, typeof(Rcp), ref validStatus); 
            } catch (Exception ignore) {
            }
            return rtk == null ? "" : rtk;
         }
      
         // A null or empty value leaves the key unchanged. "-" is non-empty, so it is first stored
         // and then replaced by null, clearing the key.
         set {
            if (value != null && value.Length > 0)
               rtk = value;
            if (value == "-")
               rtk = null;
         }
      }
   
      /// <summary>
      /// The finally block makes base.Dispose run even if releasing obj throws.
      /// </summary>
      protected override void Dispose(bool disposing) {
         try {
            MyDispose();
         }
         finally {
            base.Dispose(disposing);
         }
      }
   

      public string About {
         get {
            return "IP*Works! V8 [Build 4415]";
         }
         // Assignments are discarded, so About always reads back the same constant.
         set {
         }
      }

      public event OnConnectedHandler OnConnected;
      public delegate void OnConnectedHandler(object sender, RcpConnectedEventArgs e);
    
    
      public event OnConnectionStatusHandler OnConnectionStatus;
      public delegate void OnConnectionStatusHandler(object sender, RcpConnectionStatusEventArgs e);
    
    
      public event OnDisconnectedHandler OnDisconnected;
      public delegate void OnDisconnectedHandler(object sender, RcpDisconnectedEventArgs e);
    
    
      public event OnErrorHandler OnError;
      public delegate void OnErrorHandler(object sender, RcpErrorEventArgs e);
    
    
      public event OnProgressHandler OnProgress;
      public delegate void OnProgressHandler(object sender, RcpProgressEventArgs e);
    
   
      /// <summary>
      /// When this is set and its InvokeRequired is true, every event handler runs on this
      /// control's thread instead of the calling thread.
      /// </summary>
      private Control invoker;
   
      public Control InvokeThrough {
         get { return invoker; }
         set { invoker = value; }
      }
   
      /// <summary>
      /// Gets or sets the object to be used for synchronization.
      /// </summary>
      public Object SyncRoot {
         // Reads and writes go straight to obj; nothing is stored on this component.
         get { return obj.h3(); }
         set { obj.j(value); }
      }
   

      /// <summary>
      /// Feeds OnConnected. No args object is built when no handler is attached. The same
      /// raise-and-report pattern repeats in the other callbacks below.
      /// </summary>
      void ipw81da.ab(int statusCode, string description) {
         if (OnConnected != null) {
            RcpConnectedEventArgs eventArgs = new RcpConnectedEventArgs();
            eventArgs._StatusCode = statusCode;
            eventArgs._Description = description;
            try {
               if (invoker != null && invoker.InvokeRequired) {
                  // ipw81s.c here and ipw81s.b in the finally block bracket the whole marshalled
                  // call, so the closing call runs even when the handler throws.
                  ipw81s.c(this);
                  try {
                     // BeginInvoke, followed by polling ipw81d2.a(this, 10) until the call
                     // completes, keeps the calling thread busy rather than blocked. EndInvoke
                     // then surfaces the handler's outcome, so a failure reaches the catch below.
                     IAsyncResult result = invoker.BeginInvoke(OnConnected, new object [] {this, eventArgs});
                     while (!result.IsCompleted) {
                        ipw81d2.a(this, 10);
                     }
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else
                  OnConnected(this, eventArgs);
            }
            catch (Exception e) {
               // A handler exception becomes an ipw81ex with code -1. For example, a handler
               // throwing "boom" yields the description "External application error: boom".
               // OnError is called directly on the current thread, even when an invoker is set,
               // and the exception is then handed to obj.aa.
               ipw81ex exception = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (OnError != null) {
                  RcpErrorEventArgs errorEvent = new RcpErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  OnError(this, errorEvent);
               }
               obj.aa(exception);
            }
         }
      }

      /// <summary>
      /// This overload, which takes the extra connectionEvent string, feeds OnConnectionStatus and
      /// follows the same marshalling and error path as the OnConnected callback.
      /// </summary>
      void ipw81da.ab(string connectionEvent, int statusCode, string description) {
         if (OnConnectionStatus != null) {
            RcpConnectionStatusEventArgs eventArgs = new RcpConnectionStatusEventArgs();
            eventArgs._ConnectionEvent = connectionEvent;
            eventArgs._StatusCode = statusCode;
            eventArgs._Description = description;
            try {
               if (invoker != null && invoker.InvokeRequired) {
                  ipw81s.c(this);
                  try {
                     IAsyncResult result = invoker.BeginInvoke(OnConnectionStatus, new object [] {this, eventArgs});
                     while (!result.IsCompleted) {
                        ipw81d2.a(this, 10);
                     }
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else
                  OnConnectionStatus(this, eventArgs);
            }
            catch (Exception e) {
               ipw81ex exception = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (OnError != null) {
                  RcpErrorEventArgs errorEvent = new RcpErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  OnError(this, errorEvent);
               }
               obj.aa(exception);
            }
         }
      }

      /// <summary>
      /// Feeds OnDisconnected with the status code and description.
      /// </summary>
      void ipw81da.ac(int statusCode, string description) {
         if (OnDisconnected != null) {
            RcpDisconnectedEventArgs eventArgs = new RcpDisconnectedEventArgs();
            eventArgs._StatusCode = statusCode;
            eventArgs._Description = description;
            try {
               if (invoker != null && invoker.InvokeRequired) {
                  ipw81s.c(this);
                  try {
                     IAsyncResult result = invoker.BeginInvoke(OnDisconnected, new object [] {this, eventArgs});
                     while (!result.IsCompleted) {
                        ipw81d2.a(this, 10);
                     }
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else
                  OnDisconnected(this, eventArgs);
            }
            catch (Exception e) {
               ipw81ex exception = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (OnError != null) {
                  RcpErrorEventArgs errorEvent = new RcpErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  OnError(this, errorEvent);
               }
               obj.aa(exception);
            }
         }
      }
   
      /// <summary>
      /// Unlike the other raisers, a failing OnError handler is not reported to OnError again. Its
      /// exception goes only to obj.aa.
      /// </summary>
      private void FireError (int errorCode, String description) {
         if (OnError != null) {
            RcpErrorEventArgs eventArgs = new RcpErrorEventArgs();
            eventArgs._ErrorCode = errorCode;
            eventArgs._Description = description;

            try {
               if (invoker != null && invoker.InvokeRequired) {
                  ipw81s.c(this);
                  try {
                     IAsyncResult result = invoker.BeginInvoke(OnError, new object [] {this, eventArgs});
                     while (!result.IsCompleted) {
                        ipw81d2.a(this, 10);
                     }
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else
                  OnError(this, eventArgs);
            }
            catch(Exception e) {
               ipw81ex exception = new ipw81ex(e, -1, "External application error: " + e.Message);
               obj.aa(exception);
            }
         }
      }
   
      /// <summary>
      /// Carries percentDone through unchanged. A failing handler is reported to OnError directly
      /// and then to obj.aa.
      /// </summary>
      private void FireProgress(int percentDone) {
         if (OnProgress != null) {
            RcpProgressEventArgs eventArgs = new RcpProgressEventArgs();
            eventArgs._PercentDone = percentDone;
            try {
               if (invoker != null && invoker.InvokeRequired) {
                  ipw81s.c(this);
                  try {
                     IAsyncResult result = invoker.BeginInvoke(OnProgress, new object [] {this, eventArgs});
                     while (!result.IsCompleted) {
                        ipw81d2.a(this, 10);
                     }
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else
                  OnProgress(this, eventArgs);
            }
            catch (Exception e) {
               ipw81ex exception = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (OnError != null) {
                  RcpErrorEventArgs errorEvent = new RcpErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  OnError(this, errorEvent);
               }
               obj.aa(exception);
            }
         }
      }
   
      /// <summary>
      /// Firewall for the component.
      /// </summary>
      public nsoftware.BribeNex.Firewall Firewall {
         get {
            // Wraps a new Firewall on every read, so two reads return distinct objects. The result
            // is null when obj has none.
            ipw81dz firewall = obj.hk();
            return firewall != null ? new nsoftware.BribeNex.Firewall(firewall) : null; }
         set {
            // A null value is passed through as null rather than unwrapped.
            try { obj.a(value != null ? value.Unwrap() : null); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private bool ShouldSerializeFirewall() {
         // The designer writes Firewall out only when a firewall is present.
         return !(this.Firewall == null);
      }
      

      /// <summary>
      /// The mode to be used when transferring a file to local file system.
      /// </summary>
      public string FileMode {
         get {
            return obj.dx();
         }
         set {
            // The inner ipw81ex is kept inside the BribeNexRcpException, so its details survive.
            // Every setter below follows the same pattern.
            try { obj.k(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// Shows whether the component is idle.
      /// </summary>
      public bool Idle { get{return obj.ds();}}
      

      /// <summary>
      /// Name of local file to put to the remote host.
      /// </summary>
      public string LocalFile {
         get {
            return obj.fy();
         }
         set {
            try { obj.@as(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// Name of local host (optional).
      /// </summary>
      public string LocalHost {
         get {
            return obj.cf();
         }
         set {
            try { obj.ce(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// Name of local port (optional).
      /// </summary>
      public int LocalPort {
         get {
            return obj.cd();
         }
         set {
            try { obj.cc(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// Password for standard authentication.
      /// </summary>
      public string Password {
         get {
            return obj.dw();
         }
         set {
            try { obj.l(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// Specifies the protocol.
      /// </summary>
      public nsoftware.BribeNex.RcpProtocols Protocol {
         get {
            // The stored int is cast back to the enum without a range check.
            return (nsoftware.BribeNex.RcpProtocols) obj.dy();
         }
         set {
            try { obj.cm((int) value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      
      /// <summary>
      /// Protocol is serialized only when it differs from protRexec, the default the constructor
      /// applies.
      /// </summary>
      private bool ShouldSerializeProtocol() {
         return !(Protocol == RcpProtocols.protRexec);
      }
      

      /// <summary>
      /// Remote file location for GETFILE and PUTFILE.
      /// </summary>
      public string RemoteFile {
         get {
            return obj.dz();
         }
         set {
            try { obj.m(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// The name of the remote host.
      /// </summary>
      public string RemoteHost {
         get {
            return obj.hf();
         }
         set {
            try { obj.b6(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// Port to connect to on remote host.
      /// </summary>
      public int RemotePort {
         get {
            return obj.hh();
         }
         set {
            try { obj.c9(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// A timeout (in seconds) for the RCP connection.
      /// </summary>
      public int Timeout {
         get {
            return obj.hv();
         }
         set {
            try { obj.a8(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      

      /// <summary>
      /// User identification for standard authentication.
      /// </summary>
      public string User {
         get {
            return obj.dv();
         }
         set {
            try { obj.n(value); }
            catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
         }
      }
      
   
      /**
       * Sets or retrieves a configuration setting.
       */
      public string Config(String configurationString) {
         // The key step runs lazily here when the constructor did not complete it.
         if (!rtk_pass) {
            ipw81bt.v(45, typeof(Rcp), rtk);
            rtk_pass = true;
         }

         // The exact, case-sensitive string "NodeID" is answered by ipw81am.p() without consulting
         // obj. Every other string goes to obj.cb.
         if (configurationString == "NodeID")
            return ipw81am.p();

         try {
            return obj.cb(configurationString);
         }
         catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
      }
   
      /**
       * This method processes events from the socket and returns when the timeout expires.
       */
      public void DoEvents() {
         if (!rtk_pass) {
            ipw81bt.v(45, typeof(Rcp), rtk);
            rtk_pass = true;
         }

         try {
            // Any ipw81ex raised while obj processes events surfaces as BribeNexRcpException.
            obj.hz();
         }
         catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
      }
   
      /**
       * Gets a file from the remote host.
       */
      public void GetFile() {
         if (!rtk_pass) {
            ipw81bt.v(45, typeof(Rcp), rtk);
            rtk_pass = true;
         }

         try {
            // GetFile, Interrupt and PutFile each repeat the lazy key step before delegating to
            // obj.
            obj.dt();
         }
         catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
      }
   
      /**
       * This method interrupts a QUIET GETFILE or PUTFILE file transfer.
       */
      public void Interrupt() {
         if (!rtk_pass) {
            ipw81bt.v(45, typeof(Rcp), rtk);
            rtk_pass = true;
         }

         try {
            obj.c4();
         }
         catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
      }
   
      /**
       * Puts a file to the remote host.
       */
      public void PutFile() {
         if (!rtk_pass) {
            ipw81bt.v(45, typeof(Rcp), rtk);
            rtk_pass = true;
         }

         try {
            obj.du();
         }
         catch(ipw81ex e) { throw new nsoftware.BribeNex.BribeNexRcpException(e); }
      }
   

   }

}

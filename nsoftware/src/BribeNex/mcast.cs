/*
 * Wraps a core multicast object, obj, in a component whose property setters and methods turn core
 * ipw81ex exceptions into BribeNexMcastException. The ipw81ck.af implementations and
 * FireReadyToSend build event-argument objects and raise OnDataIn, OnError and OnReadyToSend. When
 * InvokeThrough is set and needs it, these events run on that control's thread. An exception
 * thrown by a handler is wrapped with code -1, shown to OnError except when OnError itself threw,
 * and then passed to obj.aa. Config, DoEvents and Send first run a one-time check with rtk and set
 * rtk_pass, unless the constructor already set it.
 */
using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
    using System.Runtime.CompilerServices;

    using System;
    using nsoftware.BribeNex;

    /// <summary>
    /// Mcast setters and methods throw this in place of core ipw81ex exceptions; the public
    /// constructors let callers raise it without a core exception.
    /// </summary>
    public class BribeNexMcastException : BribeNexException {

      public BribeNexMcastException() : base() { }
      public BribeNexMcastException(string msg) : base(msg) { }
      public BribeNexMcastException(string msg, Exception e) : base(msg, e) { }

      /// <summary>
      /// Every wrapping catch block in Mcast uses this constructor, which passes the core exception
      /// to the BribeNexException base.
      /// </summary>
      internal BribeNexMcastException(nsoftware.core.ipw81ex e) : base(e) { }
    }
  
    /// <summary>
    /// The datagram overload of ipw81ck.af fills this before OnDataIn runs; the fields are
    /// internal, so handlers see only read-only properties.
    /// </summary>
    public class McastDataInEventArgs : EventArgs {

      
      // Member fields
      
      internal byte[] _DatagramB = null;
      
      
      internal string _SourceAddress = null;
      
      internal int _SourcePort = 0;
      

      // Default constructor
      public McastDataInEventArgs() : base() { }

      //  The datagram that was received.
      public byte[] DatagramB { get { return _DatagramB; } }
      /// <summary>
      /// Converts DatagramB through ipw81q.a on every read instead of storing a string, so each
      /// read repeats the conversion.
      /// </summary>
      public string Datagram { get { return ipw81q.a(DatagramB); } }
    
      //  The IP address from which the datagram was sent.
      public string SourceAddress { get { return _SourceAddress; } }
    
      //  The port from which the datagram was sent.
      public int SourcePort { get { return _SourcePort; } }
    }
    
    /// <summary>
    /// Built both for errors passed to the error overload of ipw81ck.af and for exceptions thrown
    /// by the other Mcast handlers; in the second case ErrorCode and Description come from the
    /// wrapped exception.
    /// </summary>
    public class McastErrorEventArgs : EventArgs {

      
      // Member fields
      
      internal int _ErrorCode = 0;
      internal string _Description = null;
      

      // Default constructor
      public McastErrorEventArgs() : base() { }

      //  The error code.
      public int ErrorCode { get { return _ErrorCode; } }
    
      //  A description of the error.
      public string Description { get { return _Description; } }
    }
    
    /// <summary>
    /// Carries no data; raising the event is the whole signal.
    /// </summary>
    public class McastReadyToSendEventArgs : EventArgs {

      

      // Default constructor
      public McastReadyToSendEventArgs() : base() { }
    }
    

    /// <summary>
    /// Multicast datagram component. Public properties forward to the core object; core-library
    /// exceptions are rethrown as BribeNexMcastException.
    /// </summary>
    public class Mcast : System.ComponentModel.Component, ipw81ck {

      /// <summary>
      /// Every property and method forwards to this core object; it stays null if the ipw81fv
      /// constructor throws, and MyDispose checks for that.
      /// </summary>
      internal ipw81fv obj;
      /// <summary>
      /// Holds the runtime license text given to the constructor or to RuntimeLicense; it may be
      /// null, and the deferred check then passes null.
      /// </summary>
      private string rtk;
      

      private static object GetHttpContextBase() {
		    return null;
      }

      private static object GetHttpContext() {
		    try {
			    return GetHttpContextBase();
		    } catch {
			    return null;
		    }
      }

      /// <summary>
      /// Stays false until a check has run or ipw81cx.ds() returned true; Config, DoEvents and Send
      /// test it, so after a successful check they skip it.
      /// </summary>
      private bool rtk_pass = false;

      /// <summary>
      /// Every constructor chains to the two-argument one, and both a null container and a null rtk
      /// are allowed.
      /// </summary>
      public Mcast() : this(null, null) {}
      public Mcast(string rtk) : this(null, rtk) {}

      public Mcast(System.ComponentModel.IContainer container) : this(container, null) {}

      public Mcast(System.ComponentModel.IContainer container, string rtk) : base() {
        if (container != null) {
            // Once added, the container can dispose this component together with its other
            // members.
            container.Add(this);
        }
        

        try {
          obj = new ipw81fv(this, this);
          
              // These calls use the same core methods as the LocalPort, MulticastGroup,
              // RemoteHost, RemotePort and TimeToLive setters. A new instance therefore starts
              // with local port 0, an empty group and remote host, remote port 0 and time-to-live
              // 7.
              obj.cy(0);

            obj.l("");

            obj.n("");

            obj.cx(0);

            obj.cp(7);

        
        } catch (ipw81ex) {
          // if this constructor fails we still need to expose events, 
          // so don't re-throw
        }

        
        
        // If ipw81cx.ds() is true, no key is needed. Otherwise a key given here is checked at
        // once. With no key the check waits for the first Config, DoEvents or Send call, which
        // passes rtk as null.
        if (ipw81cx.ds()) {
        
          rtk_pass = true;
        
        } else if (rtk != null) {
          this.rtk = rtk;
          ipw81bt.v(26, typeof(Mcast), rtk);
          rtk_pass = true;
        }
        
      }

      // Free resources
      private void MyDispose() {
        // This runs whatever the disposing flag is, because Dispose(bool) calls it
        // unconditionally.
        if (obj != null) obj.Dispose();
      }

      /// <summary>
      /// The getter returns a stored non-empty key. Otherwise it asks ipw81bt.s for one, ignores
      /// any exception, caches the result in rtk and returns an empty string instead of null.
      /// </summary>
      public string RuntimeLicense {
        get {
          if (rtk != null && rtk.Length > 0) return rtk;

          try {
            int len = 0;
            rtk = ipw81bt.s(26, typeof(Mcast), ref len);
          } catch (Exception) {}
          return rtk == null ? "" : rtk;

        }
        // A null or empty value leaves rtk unchanged. "-" is first stored and then replaced by
        // null, so setting "-" clears the key and the next get asks ipw81bt.s again.
        set {
          if (value != null && value.Length > 0) rtk = value;
          if (value == "-") rtk = null;
        }
      }

      /// <summary>
      /// The finally block makes base.Dispose run even when disposing the core object throws.
      /// </summary>
      protected override void Dispose(bool disposing) {
        try {
          MyDispose();
        } finally {
          base.Dispose(disposing);
        }
      }

      public string About {
          get { return "IP*Works! V8 [Build 4415]"; }
          set {}
      }
    
      
      public  delegate  void  OnDataInHandler (   object sender,   McastDataInEventArgs    e);
      
      /// <summary>
      /// Synchronized makes the compiler-generated add and remove accessors lock the instance, so
      /// subscriptions made from several threads do not overwrite each other.
      /// </summary>
      [method: MethodImpl(MethodImplOptions.Synchronized)]
      public event  OnDataInHandler OnDataIn;
      
      public delegate  void  OnErrorHandler (   object sender,   McastErrorEventArgs    e);
      
      [method: MethodImpl(MethodImplOptions.Synchronized)]
      public event  OnErrorHandler OnError;
      
      public delegate  void  OnReadyToSendHandler (   object sender,   McastReadyToSendEventArgs    e);
      
      [method: MethodImpl(MethodImplOptions.Synchronized)]
      public event  OnReadyToSendHandler OnReadyToSend;
      
    
      private System.Windows.Forms.Control invoker;

      /// <summary>
      /// When this is set and InvokeRequired is true on the raising thread, handlers run on the
      /// control's thread through BeginInvoke; when it is null, handlers run on the raising thread.
      /// </summary>
      public System.Windows.Forms.Control InvokeThrough {
        get {return invoker; }
        set {invoker = value; }
      }
    
      /// <summary>
      /// Both accessors go straight to the core object, with no exception translation.
      /// </summary>
      public object SyncRoot {
        get { return obj.h3(); }
        set { obj.j(value); }
      }
    

      /// <summary>
      /// Raises OnDataIn with the datagram array as received, not copied; when no handler is
      /// attached, nothing is built.
      /// </summary>
      void ipw81ck.af(byte[/*@NotNull@*/] datagram, string sourceAddress, int sourcePort) {
        
        if (OnDataIn != null) {
          McastDataInEventArgs e = new McastDataInEventArgs();
          
          
          e._DatagramB = datagram;
          
          
          
          
          e._SourceAddress = sourceAddress;
          
          
          
          
          e._SourcePort = sourcePort;
          
          

          try {
            // ipw81s.c and ipw81s.b bracket the marshalled call, with b in finally so it runs even
            // if EndInvoke throws. The loop calls ipw81d2.a(this, 10) until the handler has
            // finished, so this method does not return before the handler does.
            if (invoker != null && invoker.InvokeRequired) {
              core.j2cs.ipw81s.c(this);
              try {
                System.IAsyncResult result = invoker.BeginInvoke(OnDataIn, new object[] { this, e });
                while (!result.IsCompleted) {
                  ipw81d2.a(this,10);
                }
                invoker.EndInvoke(result);
              } finally {
                core.j2cs.ipw81s.b(this);
              }
            } else {
              OnDataIn(this, e);
            }
          } catch (Exception ex) {
            // convert non-BribeNex exception into BribeNexException before passing it to OnError.
            ipw81ex exception = new ipw81ex(ex,-1,"External application error: " + ex.Message);
            // OnError is raised directly here, not through invoker. Its code and text come from
            // the wrapped exception's a() and b().
            if (OnError != null) {
                  McastErrorEventArgs errorEvent = new McastErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  OnError(this, errorEvent);
            }

            // The wrapped exception is handed to obj.aa whether or not an OnError handler is
            // attached.
            obj.aa(exception);
          }
        }
      }
    
      /// <summary>
      /// Raises OnError for a reported code and description, using the same marshalling as
      /// OnDataIn.
      /// </summary>
      void ipw81ck.af(int errorCode, string description) {
        
        if (OnError != null) {
          McastErrorEventArgs e = new McastErrorEventArgs();
          
          
          e._ErrorCode = errorCode;
          
          
          
          
          e._Description = description;
          
          

          try {
            if (invoker != null && invoker.InvokeRequired) {
              core.j2cs.ipw81s.c(this);
              try {
                System.IAsyncResult result = invoker.BeginInvoke(OnError, new object[] { this, e });
                while (!result.IsCompleted) {
                  ipw81d2.a(this,10);
                }
                invoker.EndInvoke(result);
              } finally {
                core.j2cs.ipw81s.b(this);
              }
            } else {
              OnError(this, e);
            }
          } catch (Exception ex) {
            // A throwing OnError handler is not reported to OnError again; the wrapped exception
            // goes only to obj.aa, so the error event does not re-enter itself.
            ipw81ex exception = new ipw81ex(ex,-1,"External application error: " + ex.Message);

            obj.aa(exception);
          }
        }
      }
    
      /// <summary>
      /// Raises OnReadyToSend with an empty argument object, using the same marshalling and
      /// handler-error path as the datagram raiser.
      /// </summary>
      private void FireReadyToSend() {
        
        if (OnReadyToSend != null) {
          McastReadyToSendEventArgs e = new McastReadyToSendEventArgs();
          
          

          try {
            if (invoker != null && invoker.InvokeRequired) {
              core.j2cs.ipw81s.c(this);
              try {
                System.IAsyncResult result = invoker.BeginInvoke(OnReadyToSend, new object[] { this, e });
                while (!result.IsCompleted) {
                  ipw81d2.a(this,10);
                }
                invoker.EndInvoke(result);
              } finally {
                core.j2cs.ipw81s.b(this);
              }
            } else {
              OnReadyToSend(this, e);
            }
          } catch (Exception ex) {
            // convert non-BribeNex exception into BribeNexException before passing it to OnError.
            ipw81ex exception = new ipw81ex(ex,-1,"External application error: " + ex.Message);
            if (OnError != null) {
                  McastErrorEventArgs errorEvent = new McastErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  OnError(this, errorEvent);
            }

            obj.aa(exception);
          }
        }
      }
    
      
      
      /// <summary>
      /// In this and the following properties, getters read the core object directly and let its
      /// exceptions through unchanged; only setters translate ipw81ex.
      /// </summary>
      public  bool   AcceptData {
        get {
          return obj.ej();
        }
        set {
          try {
            obj.i1(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      public  bool   Active {
        get {
          return obj.ek();
        }
        set {
          try {
            obj.i5(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      /// <summary>
      /// The getter always returns a new empty array, not the data last set, so this value can be
      /// written but not read back.
      /// </summary>
      public  byte[]   DataToSendB {
        get {
          return (byte[])(new byte[0]);
        }
        set {
          try {
            // Cloning lets the caller reuse its array after setting it; null is forwarded as null.
            obj.ie(value!=null?(byte[])value.Clone():null);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
        
      }
      /// <summary>
      /// The setter converts the string with ipw81q.b and then makes the same obj.ie call as
      /// DataToSendB; the getter always returns an empty string.
      /// </summary>
      public  String   DataToSend {
        get {
          return "";
        }
        set {
          try {
            obj.ie(ipw81q.b(value));
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
        
      }
      
      
      /// <summary>
      /// Passes value, offset and length to ipw81gf.cv and hands the result to obj.ie, the same
      /// core call the DataToSend setters make.
      /// </summary>
      public void  SetDataToSend(byte[] value, int offset, int length){
        try {
          obj.ie(ipw81gf.cv(value, offset, length));
        } catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexMcastException(ex);
        }
      }
      
      
      
      public  String   LocalHost {
        get {
          return obj.d8();
        }
        set {
          try {
            obj.p(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      /// <summary>
      /// The constructor sets this to 0 through the same obj.cy call.
      /// </summary>
      public  int   LocalPort {
        get {
          return obj.em();
        }
        set {
          try {
            obj.cy(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      public  bool   Loopback {
        get {
          return obj.dt();
        }
        set {
          try {
            obj.iz(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      /// <summary>
      /// The constructor sets this to an empty string through the same obj.l call.
      /// </summary>
      public  String   MulticastGroup {
        get {
          return obj.dv();
        }
        set {
          try {
            obj.l(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      public  String   ReceiveInterface {
        get {
          return obj.du();
        }
        set {
          try {
            obj.m(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      /// <summary>
      /// The constructor sets this to an empty string through the same obj.n call.
      /// </summary>
      public  String   RemoteHost {
        get {
          return obj.eh();
        }
        set {
          try {
            obj.n(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      /// <summary>
      /// The constructor sets this to 0 through the same obj.cx call.
      /// </summary>
      public  int   RemotePort {
        get {
          return obj.d9();
        }
        set {
          try {
            obj.cx(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      public  String   SendInterface {
        get {
          return obj.ds();
        }
        set {
          try {
            obj.k(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
      
      /// <summary>
      /// The constructor sets this to 7 through the same obj.cp call.
      /// </summary>
      public  int   TimeToLive {
        get {
          return obj.co();
        }
        set {
          try {
            obj.cp(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMcastException(ex);
          }
        }
      }
      
    
      /*  Returns the value of the configuration setting specified by ConfigurationString.
    
         */ 
      public String Config(string configurationString){
        // The check runs outside the try block, so any exception it raises reaches the caller
        // untranslated and leaves rtk_pass false.
        if (!rtk_pass) {
          ipw81bt.v(26, typeof(Mcast), rtk);
          rtk_pass = true;
        }
        
        // "NodeID" is matched exactly, case included, and answered by ipw81am.p() without
        // consulting the core object; every other string goes to obj.cb.
        if (configurationString == "NodeID") {
					return ipw81am.p();
        }
        
        try {
          return obj.cb(configurationString);
        } catch (ipw81ex ex) {
          throw new BribeNexMcastException(ex);
        }
      }
      
      
      /*  Processes events from the internal message queue. 
      
         DoEvents is normally called by the component's wait loop to periodically release
         control to the underlying system and allow the component to process incoming messages.
         The processing performed by DoEvents consists of executing all pending callbacks (events). 
      */ 
      public void DoEvents() {
        // Runs the same one-time check as Config before calling the core object.
        if (!rtk_pass) {
          ipw81bt.v(26, typeof(Mcast), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.hz();
        } catch (ipw81ex ex) {
          throw new BribeNexMcastException(ex);
        }
      }
      
      
      /// <summary>
      /// Unlike the DataToSendB setter, this passes the caller's array to the core object without
      /// cloning it.
      /// </summary>
      public void Send(/*@NotNull@*/byte[] text){
        if (!rtk_pass) {
          ipw81bt.v(26, typeof(Mcast), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.@if(text);
        } catch (ipw81ex ex) {
          throw new BribeNexMcastException(ex);
        }
      }
      

    }
}

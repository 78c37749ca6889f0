/*
 * Wraps a core MIME object, obj, in a component whose property setters and methods turn core
 * ipw81ex exceptions into BribeNexMimeException. Message data and headers go in and out through
 * Message, MessageB, SetMessage, MessageHeadersString, MessageHeaders and Parts. The decode and
 * encode methods each make a single core call, and the stream variants first pass the stream
 * through ipw81n.i. The two ipw81a.ay overloads raise OnHeader and OnProgress, and FireError
 * raises OnError. All three use private delegate fields behind synchronized accessors and marshal
 * through InvokeThrough when needed. As in Mcast, methods run a one-time check with rtk unless
 * rtk_pass is already set.
 */
using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
    using System.Runtime.CompilerServices;

    using System;
    using nsoftware.BribeNex;

    /// <summary>
    /// Exception type raised by Mime members; it wraps core library exceptions the same way as
    /// BribeNexMcastException.
    /// </summary>
    public class BribeNexMimeException : BribeNexException {

      public BribeNexMimeException() : base() { }
      public BribeNexMimeException(string msg) : base(msg) { }
      public BribeNexMimeException(string msg, Exception e) : base(msg, e) { }

      /// <summary>
      /// Every wrapping catch block in Mime uses this constructor to carry the core exception into
      /// the BribeNexException base.
      /// </summary>
      internal BribeNexMimeException(nsoftware.core.ipw81ex e) : base(e) { }
    }
  
    /// <summary>
    /// Built by FireError, and by the header and progress raisers when their handler throws; in
    /// that second case ErrorCode and Description come from the wrapped exception.
    /// </summary>
    public class MimeErrorEventArgs : EventArgs {

      
      // Member fields
      
      internal int _ErrorCode = 0;
      internal string _Description = null;
      

      // Default constructor
      public MimeErrorEventArgs() : base() { }

      //  The error code.
      public int ErrorCode { get { return _ErrorCode; } }
    
      //  A description of the error.
      public string Description { get { return _Description; } }
    }
    
    /// <summary>
    /// The header overload of ipw81a.ay fills this; ValueB is the array the core object passed, not
    /// a copy.
    /// </summary>
    public class MimeHeaderEventArgs : EventArgs {

      
      // Member fields
      
      internal int _PartIndex = 0;
      
      
      internal string _Field = null;
      
      internal byte[] _ValueB = null;

      // Default constructor
      public MimeHeaderEventArgs() : base() { }

      //  The index of the MIME part whose headers are currently being invoked through OnHeader.
      public int PartIndex { get { return _PartIndex; } }
    
      //  The field name.
      public string Field { get { return _Field; } }
    
      //  The field value.
      public byte[] ValueB { get { return _ValueB; } }
      /// <summary>
      /// Converted from ValueB through ipw81q.a on every read.
      /// </summary>
      public string Value { get { return ipw81q.a(ValueB); } }
    }
    
    /// <summary>
    /// The progress overload of ipw81a.ay fills this, passing its value through unchanged.
    /// </summary>
    public class MimeProgressEventArgs : EventArgs {

      
      // Member fields
      
      internal int _PercentDone = 0;
      

      // Default constructor
      public MimeProgressEventArgs() : base() { }

      //  Indicates the percentage of the MIME structure that has been processed.
      public int PercentDone { get { return _PercentDone; } }
    }
    

    public class Mime : System.ComponentModel.Component, ipw81a {

      /// <summary>
      /// Every property and method forwards to this core object; it stays null if the ipw81b2
      /// constructor throws, and MyDispose checks for that.
      /// </summary>
      internal ipw81b2 obj;
      private string rtk;
      /// <summary>
      /// The raisers read this backing field rather than the event, and they test it for null
      /// before building any arguments.
      /// </summary>
      private OnErrorHandler _OnError;
      /// <summary>
      /// Synchronized makes these explicit add and remove accessors lock the instance, so
      /// concurrent subscriptions do not overwrite each other.
      /// </summary>
      [method: MethodImpl(MethodImplOptions.Synchronized)]
      public event OnErrorHandler OnError {
        add { _OnError += value; }
        remove { _OnError -= value; }
      }

      private OnHeaderHandler _OnHeader;
      [method: MethodImpl(MethodImplOptions.Synchronized)]
      public event OnHeaderHandler OnHeader {
        add { _OnHeader += value; }
        remove { _OnHeader -= value; }
      }

      private OnProgressHandler _OnProgress;
      [method: MethodImpl(MethodImplOptions.Synchronized)]
      public event OnProgressHandler OnProgress {
        add { _OnProgress += value; }
        remove { _OnProgress -= value; }
      }

      private System.Windows.Forms.Control invoker;

      /// <summary>
      /// When this is set and InvokeRequired is true on the raising thread, handlers run on the
      /// control's thread; when it is null, they run on the raising thread.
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
      /// Stays false until a check has run or ipw81cx.ds() returned true; every public method tests
      /// it first.
      /// </summary>
      private bool rtk_pass = false;

      public Mime() : this(null, null) {}
      public Mime(string rtk) : this(null, rtk) {}

      public Mime(System.ComponentModel.IContainer container) : this(container, null) {}

      /// <summary>
      /// Every constructor chains here, and both a null container and a null rtk are allowed.
      /// </summary>
      public Mime(System.ComponentModel.IContainer container, string rtk) : base() {
        if (container != null) {
            container.Add(this);
        }
        

        try {
          obj = new ipw81b2(this, this);
          
              // These calls use the same core methods as the Boundary, ContentType,
              // ContentTypeAttr, MessageB and MessageHeadersString setters, so a new instance
              // starts with empty strings and an empty message array.
              obj.m("");

            obj.o("");

            obj.k("");

            obj.ie((byte[])(new byte[0]));

            obj.n("");

        
        } catch (ipw81ex) {
          // if this constructor fails we still need to expose events, 
          // so don't re-throw
        }

        
        
        // If ipw81cx.ds() is true, no key is needed. Otherwise a key given here is checked at once
        // under id 28. With no key, the first public method call runs the check with rtk as null.
        if (ipw81cx.ds()) {
        
          rtk_pass = true;
        
        } else if (rtk != null) {
          this.rtk = rtk;
          ipw81bt.v(28, typeof(Mime), rtk);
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
      /// The getter returns a stored non-empty key. Otherwise it asks ipw81bt.s, ignores any
      /// exception, caches the result and returns an empty string instead of null.
      /// </summary>
      public string RuntimeLicense {
        get {
          if (rtk != null && rtk.Length > 0) return rtk;

          try {
            int len = 0;
            rtk = ipw81bt.s(28, typeof(Mime), ref len);
          } catch (Exception) {}
          return rtk == null ? "" : rtk;

        }
        // A null or empty value leaves rtk unchanged, while "-" is stored and then replaced by
        // null, which clears the key.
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
    
      
      public delegate  void  OnErrorHandler (   object sender,   MimeErrorEventArgs    e);
      
      /// <summary>
      /// Raises OnError with the given code and description. A throwing handler is not reported to
      /// OnError again; it is only wrapped with code -1 and passed to obj.aa.
      /// </summary>
      private void FireError(int errorCode, string description) {
        
        if (_OnError != null) {
          MimeErrorEventArgs e = new MimeErrorEventArgs();
          
          
          e._ErrorCode = errorCode;
          
          
          
          
          e._Description = description;
          
          

          try {
            // ipw81s.c and ipw81s.b bracket the marshalled call, with b in finally. Polling
            // ipw81d2.a(this, 10) until IsCompleted keeps this method from returning before the
            // handler does.
            if (invoker != null && invoker.InvokeRequired) {
              core.j2cs.ipw81s.c(this);
              try {
                System.IAsyncResult result = invoker.BeginInvoke(_OnError, new object[] { this, e });
                while (!result.IsCompleted) {
                  ipw81d2.a(this,10);
                }
                invoker.EndInvoke(result);
              } finally {
                core.j2cs.ipw81s.b(this);
              }
            } else {
              _OnError(this, e);
            }
          } catch (Exception ex) {
            ipw81ex exception = new ipw81ex(ex,-1,"External application error: " + ex.Message);

            obj.aa(exception);
          }
        }
      }
      
      public delegate  void  OnHeaderHandler (   object sender,   MimeHeaderEventArgs    e);
      
      /// <summary>
      /// Raises OnHeader with the part index, field name and raw value bytes; when no handler is
      /// attached, nothing is built.
      /// </summary>
      void ipw81a.ay(int partIndex, string field, /*@NotNull@*/ byte[] value) {
        
        if (_OnHeader != null) {
          MimeHeaderEventArgs e = new MimeHeaderEventArgs();
          
          
          e._PartIndex = partIndex;
          
          
          
          
          e._Field = field;
          
          
          
          
          e._ValueB = value;
          
          

          try {
            if (invoker != null && invoker.InvokeRequired) {
              core.j2cs.ipw81s.c(this);
              try {
                System.IAsyncResult result = invoker.BeginInvoke(_OnHeader, new object[] { this, e });
                while (!result.IsCompleted) {
                  ipw81d2.a(this,10);
                }
                invoker.EndInvoke(result);
              } finally {
                core.j2cs.ipw81s.b(this);
              }
            } else {
              _OnHeader(this, e);
            }
          } catch (Exception ex) {
            // convert non-BribeNex exception into BribeNexException before passing it to OnError.
            ipw81ex exception = new ipw81ex(ex,-1,"External application error: " + ex.Message);
            // OnError is raised directly, not through invoker, and the wrapped exception then goes
            // to obj.aa whether or not a handler exists.
            if (_OnError != null) {
                  MimeErrorEventArgs errorEvent = new MimeErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  _OnError(this, errorEvent);
            }

            obj.aa(exception);
          }
        }
      }
    
      public delegate  void  OnProgressHandler (   object sender,   MimeProgressEventArgs    e);
      
      /// <summary>
      /// Raises OnProgress with the percentage as given, using the same marshalling and
      /// handler-error path as the header raiser.
      /// </summary>
      void ipw81a.ay(int percentDone) {
        
        if (_OnProgress != null) {
          MimeProgressEventArgs e = new MimeProgressEventArgs();
          
          
          e._PercentDone = percentDone;
          
          

          try {
            if (invoker != null && invoker.InvokeRequired) {
              core.j2cs.ipw81s.c(this);
              try {
                System.IAsyncResult result = invoker.BeginInvoke(_OnProgress, new object[] { this, e });
                while (!result.IsCompleted) {
                  ipw81d2.a(this,10);
                }
                invoker.EndInvoke(result);
              } finally {
                core.j2cs.ipw81s.b(this);
              }
            } else {
              _OnProgress(this, e);
            }
          } catch (Exception ex) {
            // convert non-BribeNex exception into BribeNexException before passing it to OnError.
            ipw81ex exception = new ipw81ex(ex,-1,"External application error: " + ex.Message);
            // OnError is raised directly, not through invoker, and the wrapped exception then goes
            // to obj.aa in every case.
            if (_OnError != null) {
                  MimeErrorEventArgs errorEvent = new MimeErrorEventArgs();
                  errorEvent._ErrorCode = exception.a();
                  errorEvent._Description = exception.b();
                  _OnError(this, errorEvent);
            }

            obj.aa(exception);
          }
        }
      }
    
      
      /// <summary>
      /// Each read builds a new HeaderList over obj.d7(), so two reads return different wrapper
      /// instances.
      /// </summary>
      public HeaderList MessageHeaders {
        get { return new HeaderList(obj.d7(), false);  }
        
      }
      
      /// <summary>
      /// Each read builds a new MIMEPartList over obj.d0(), so two reads return different wrapper
      /// instances.
      /// </summary>
      public MIMEPartList Parts {
        get { return new MIMEPartList(obj.d0(), false);  }
        
      }
      
      
      /// <summary>
      /// Getters in this and the following properties read the core object directly and let its
      /// exceptions through; only setters translate ipw81ex.
      /// </summary>
      public  String   Boundary {
        get {
          return obj.dz();
        }
        set {
          try {
            obj.m(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMimeException(ex);
          }
        }
      }
      
      
      public  String   ContentType {
        get {
          return obj.d3();
        }
        set {
          try {
            obj.o(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMimeException(ex);
          }
        }
      }
      
      
      public  String   ContentTypeAttr {
        get {
          return obj.dv();
        }
        set {
          try {
            obj.k(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMimeException(ex);
          }
        }
      }
      
      
      /// <summary>
      /// The setter stores a clone, so later changes to the caller's array do not reach the core
      /// object; null is forwarded as null. The getter returns obj.d1() without cloning it here.
      /// </summary>
      public  byte[]   MessageB {
        get {
          return obj.d1();
        }
        set {
          try {
            obj.ie(value!=null?(byte[])value.Clone():null);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMimeException(ex);
          }
        }
        
      }
      /// <summary>
      /// The getter converts obj.d1() with ipw81q.a, and the setter converts the string with
      /// ipw81q.b before making the same obj.ie call as MessageB.
      /// </summary>
      public  String   Message {
        get {
          return ipw81q.a(obj.d1());
        }
        set {
          try {
            obj.ie(ipw81q.b(value));
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMimeException(ex);
          }
        }
        
      }
      
      
      /// <summary>
      /// Passes value, offset and length to ipw81gf.cv and hands the result to obj.ie, the same
      /// core call the Message setters make.
      /// </summary>
      public void  SetMessage(byte[] value, int offset, int length){
        try {
          obj.ie(ipw81gf.cv(value, offset, length));
        } catch (nsoftware.core.ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      
      public  String   MessageHeadersString {
        get {
          return obj.du();
        }
        set {
          try {
            obj.n(value);
          } catch (nsoftware.core.ipw81ex ex) {
            throw new BribeNexMimeException(ex);
          }
        }
      }
      
    
      /*  Returns the value of the configuration setting specified by ConfigurationString.
    
         */ 
      public String Config(string configurationString){
        // The check runs outside the try block, so any exception it raises reaches the caller
        // untranslated and leaves rtk_pass false.
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        // "NodeID" is matched exactly, case included, and answered by ipw81am.p() without the core
        // object; every other string goes to obj.cb.
        if (configurationString == "NodeID") {
					return ipw81am.p();
        }
        
        try {
          return obj.cb(configurationString);
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      /// <summary>
      /// Like the other decode and encode methods, this runs the one-time check and then a single
      /// argument-free core call, and any ipw81ex becomes BribeNexMimeException.
      /// </summary>
      public void DecodeFromFile(){
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.dt();
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      public void DecodeFromStream(/*@NotNull@*/System.IO.Stream inputStream){
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        try {
          // The stream goes through ipw81n.i before obj.de receives it; EncodeToStream does the
          // same before calling obj.df.
          obj.de(ipw81n.i(inputStream));
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      public void DecodeFromString(){
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.d4();
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      public void EncodeToFile(){
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.d2();
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      public void EncodeToStream(/*@NotNull@*/System.IO.Stream outputStream){
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.df(ipw81n.i(outputStream));
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      public void EncodeToString(){
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.ea();
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      
      
      /// <summary>
      /// Runs the one-time check, then makes a single call to obj.d9.
      /// </summary>
      public void ResetData(){
        if (!rtk_pass) {
          ipw81bt.v(28, typeof(Mime), rtk);
          rtk_pass = true;
        }
        
        try {
          obj.d9();
        } catch (ipw81ex ex) {
          throw new BribeNexMimeException(ex);
        }
      }
      

    }
}

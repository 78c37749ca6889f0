/*
 * Wraps an internal engine object, obj, as a component that a designer container can host. The
 * constructor creates obj, passes this instance to it and seeds its settings. Properties forward
 * reads and writes to obj and rethrow engine ipw81ex errors as BribeNexFtpException. Every public
 * method first runs a once-per-instance license step and then forwards to obj. The engine calls
 * back through the seven ipw81e9 methods, each of which fills an event-args object and raises the
 * matching public event, on the InvokeThrough control's thread when it requires marshaling. The
 * rtk and rtk_pass fields are shared by the constructor, RuntimeLicense and every method.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
   public class Ftp : System.ComponentModel.Component, nsoftware.core.ipw81e9 {

      #region GetHttpContext [winmobile-only]
      /// <summary>
      /// Returns null unconditionally, so GetHttpContext below also yields null whether or not its
      /// catch runs.
      /// </summary>
      private static Object GetHttpContextBase() {
         return null; //lazy hack for multi-ce/full framework version
      }

      /// <summary>
      /// The bare catch turns any exception from the base lookup into a null result, so a caller
      /// never sees an exception from this method.
      /// </summary>
      private static Object GetHttpContext() {
         try {
            return GetHttpContextBase();
         } catch {
            return null;
         }
      }
      #endregion

      #region Constructors & internal
      /// <summary>
      /// Created in the constructor and released by MyDispose. Every property, method and callback
      /// reaches the engine through this one field.
      /// </summary>
      internal nsoftware.core.ipw81a7 obj;

      /// <summary>Creates an instance of the FTP control.</summary>
      public Ftp() : this(null, null) { }

      /// <summary>Creates an instance of the FTP control.</summary>
      public Ftp(string rtk) : this(null, rtk) { }

      /// <summary>Creates an instance of the FTP control.</summary>
      public Ftp(System.ComponentModel.IContainer container) : this(container, null) { }

      /// <summary>
      /// Set to true once the license step has run for this instance, either in the constructor or
      /// on the first method call, so later calls skip it. It stays false after construction only
      /// when ipw81cx.ds() returns false and no key was passed.
      /// </summary>
      private bool rtk_pass = false;

      /// <summary>Creates an instance of the FTP control.</summary>
      public Ftp(System.ComponentModel.IContainer container, string rtk) {
         // Adding to the container means the container's own disposal will call Dispose on this
         // component, which in turn disposes obj.
         if (container != null) {
            container.Add(this);
         }
         try {

            // this is passed for both arguments. Because Ftp implements ipw81e9, obj can call the
            // ipw81e9 methods further down to raise events on this instance.
            obj = new nsoftware.core.ipw81a7(
               this, this);
            // Seeds the engine with the defaults named in the trailing comments: empty strings,
            // Overwrite off, Passive on, Timeout 60 and TransferMode 0. The matching property
            // setters later call these same members on obj.
            obj.u(""); //Account
            obj.@as(""); //LocalFile
            obj.i3(false); //Overwrite
            obj.i1(true); //Passive
            obj.q(""); //Password
            obj.v(""); //RemoteFile
            obj.b6(""); //RemoteHost
            obj.s(""); //RemotePath
            obj.a8(60); //Timeout
            obj.cl(0); //TransferMode
            obj.x(""); //User

         } catch (nsoftware.core.ipw81ex ex) {}
         // When ipw81cx.ds() returns true, no key is needed and the step counts as done. Otherwise
         // a non-null key is stored and passed to ipw81bt.v with the same 17 and type arguments
         // that every method uses. A null key leaves rtk_pass false, so the step is deferred to
         // the first method call.
         if (nsoftware.core.ipw81cx.ds()) {
            rtk_pass = true;
         }
         else if (rtk != null) {
            this.rtk = rtk;
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
      }

      /// <summary>
      /// The null check means disposing does nothing to the engine when obj was never assigned.
      /// </summary>
      private void MyDispose() {
         if (obj != null) obj.Dispose();
      }

      /// <summary>
      /// The runtime license key. Null or empty means none is set, and the RuntimeLicense getter
      /// then tries to fill it.
      /// </summary>
      private string rtk;

      /// <summary>
      /// The getter caches: once rtk is non-empty it is returned directly and ipw81bt.s is not
      /// asked again.
      /// </summary>
      public string RuntimeLicense {
         get {
               // A non-empty key, whether passed to the constructor or assigned through the
               // setter, short-circuits the lookup below.
               if (!(rtk == null || rtk.Length <= 0)) return rtk;
            try {
               int cnt = 0;
               // Uses the same 17 and typeof(Ftp) pair as the license step. The result is stored
               // in rtk, so a non-empty answer is cached for later reads.
               rtk = ipw81bt.s(17, typeof(Ftp), ref cnt);

            }
            catch (Exception ex) {
            }
            // Any exception from the lookup is swallowed above, and a null key is reported as an
            // empty string, so this getter never returns null.
            return rtk == null ? "" : rtk;
         }
         set {
            // Null or empty assignments are ignored and the existing key is kept. For example,
            // setting "" after "abc" leaves rtk as "abc".
            if (!(value == null || value.Length <= 0)) rtk = value;
            // "-" clears the key. The line above first stores "-" because its length is 1, and
            // this line then resets rtk to null, so the next get goes back to ipw81bt.s.
            if (value == "-") rtk = null;
         }
      }

      #endregion
      /// <summary>
      /// MyDispose runs inside try so that base.Dispose still runs if disposing the engine throws.
      /// </summary>
      protected override void Dispose(bool disposing) {
         try {
            #region
            MyDispose();

            #endregion
         } finally {
            base.Dispose(disposing);
         }
      }

      /// <summary>
      /// The getter always returns the same fixed build string, and the empty setter discards
      /// whatever is assigned.
      /// </summary>
      public string About {
         #region
         get {
            return "IP*Works! V8 [Build 4415]";
         }
         set {}
         #endregion
      }

      #region Events

      /// <summary>Represents the method that will handle the OnConnectionStatus event of an Ftp.</summary>
      public delegate void OnConnectionStatusHandler(object sender, FtpConnectionStatusEventArgs e);
      /// <summary>Fires when a connection status changes.</summary>
      public event OnConnectionStatusHandler OnConnectionStatus {
         // Synchronized accessors lock the instance while combining or removing, so concurrent
         // subscribe and unsubscribe calls cannot lose handlers. All seven events follow this
         // pattern, and removing the last handler leaves the field null.
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { connectionStatusHandler = (OnConnectionStatusHandler)System.Delegate.Combine(connectionStatusHandler, value); }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { connectionStatusHandler = (OnConnectionStatusHandler)System.Delegate.Remove(connectionStatusHandler, value); }
      } 

      
      /// <summary>
      /// Null when no handler is attached. The connection-status callback checks this first and
      /// builds no event args in that case.
      /// </summary>
      private OnConnectionStatusHandler connectionStatusHandler;

      /// <summary>Represents the method that will handle the OnDirList event of an Ftp.</summary>
      public delegate void OnDirListHandler(object sender, FtpDirListEventArgs e);
      /// <summary>Fires as each file/directory listing line is parsed.</summary>
      public event OnDirListHandler OnDirList {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { dirListHandler = (OnDirListHandler)System.Delegate.Combine(dirListHandler, value); }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { dirListHandler = (OnDirListHandler)System.Delegate.Remove(dirListHandler, value); }
      } 

      
      /// <summary>
      /// Null when nothing is subscribed, in which case the directory-listing callback skips the
      /// entry entirely.
      /// </summary>
      private OnDirListHandler dirListHandler;

      /// <summary>Represents the method that will handle the OnEndTransfer event of an Ftp.</summary>
      public delegate void OnEndTransferHandler(object sender, FtpEndTransferEventArgs e);
      /// <summary>Fires when a file transfer ends.</summary>
      public event OnEndTransferHandler OnEndTransfer {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { endTransferHandler = (OnEndTransferHandler)System.Delegate.Combine(endTransferHandler, value); }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { endTransferHandler = (OnEndTransferHandler)System.Delegate.Remove(endTransferHandler, value); }
      } 

      
      private OnEndTransferHandler endTransferHandler;

      /// <summary>Represents the method that will handle the OnError event of an Ftp.</summary>
      public delegate void OnErrorHandler(object sender, FtpErrorEventArgs e);
      /// <summary>Information about errors during data delivery.</summary>
      public event OnErrorHandler OnError {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { errorHandler = (OnErrorHandler)System.Delegate.Combine(errorHandler, value); }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { errorHandler = (OnErrorHandler)System.Delegate.Remove(errorHandler, value); }
      } 

      
      /// <summary>
      /// Besides backing OnError, this field is read by the catch blocks of the other six callbacks
      /// to report failures in their own handlers.
      /// </summary>
      private OnErrorHandler errorHandler;

      /// <summary>Represents the method that will handle the OnPITrail event of an Ftp.</summary>
      public delegate void OnPITrailHandler(object sender, FtpPITrailEventArgs e);
      /// <summary>Fires after a command is sent\received in a FTP session.</summary>
      public event OnPITrailHandler OnPITrail {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { piTrailHandler = (OnPITrailHandler)System.Delegate.Combine(piTrailHandler, value); }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { piTrailHandler = (OnPITrailHandler)System.Delegate.Remove(piTrailHandler, value); }
      } 

      
      private OnPITrailHandler piTrailHandler;

      /// <summary>Represents the method that will handle the OnStartTransfer event of an Ftp.</summary>
      public delegate void OnStartTransferHandler(object sender, FtpStartTransferEventArgs e);
      /// <summary>Fires when a file transfer starts.</summary>
      public event OnStartTransferHandler OnStartTransfer {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { startTransferHandler = (OnStartTransferHandler)System.Delegate.Combine(startTransferHandler, value); }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { startTransferHandler = (OnStartTransferHandler)System.Delegate.Remove(startTransferHandler, value); }
      } 

      
      private OnStartTransferHandler startTransferHandler;

      /// <summary>Represents the method that will handle the OnTransfer event of an Ftp.</summary>
      public delegate void OnTransferHandler(object sender, FtpTransferEventArgs e);
      /// <summary>Reports the amount transferred and the percentage done.</summary>
      public event OnTransferHandler OnTransfer {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { transferHandler = (OnTransferHandler)System.Delegate.Combine(transferHandler, value); }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { transferHandler = (OnTransferHandler)System.Delegate.Remove(transferHandler, value); }
      } 

      
      private OnTransferHandler transferHandler;
      /// <summary>
      /// When set, and the control reports InvokeRequired, callbacks marshal handlers onto this
      /// control's thread instead of calling them on the current thread.
      /// </summary>
      private System.Windows.Forms.Control invoker;

      public System.Windows.Forms.Control InvokeThrough {
         get { return invoker; }
         set { invoker = value; }
      }

      /// <summary>
      /// No value is held in this class; both accessors go straight to obj.
      /// </summary>
      public System.Object SyncRoot {
         get {
            #region
            return obj.h3();

            #endregion
         }
         set {
            #region
            obj.j(value);

            #endregion
         }
      }

      #endregion

      /// <summary>
      /// Callback from obj for connection-status changes. All seven ipw81e9 methods share the same
      /// shape: they return at once without a handler, copy their arguments into event args, raise
      /// the event, and route any handler failure to OnError and to obj.aa.
      /// </summary>
      void ipw81e9.bl(string connectionEvent, int statusCode, string description) {

         if (connectionStatusHandler != null) {
            FtpConnectionStatusEventArgs e1 = new FtpConnectionStatusEventArgs();
            e1._ConnectionEvent = connectionEvent;
            e1._StatusCode = statusCode;
            e1._Description = description;

            try {
               // Marshaling happens only when both conditions hold; a null invoker, or a call
               // already on the control's thread, takes the direct path below.
               if (invoker != null && invoker.InvokeRequired) {
                  System.IAsyncResult result = null;
                  try {
                     // ipw81s.c and ipw81s.b bracket the cross-thread call, and the finally block
                     // ensures b runs even if BeginInvoke or EndInvoke throws.
                     ipw81s.c(this);
                     // BeginInvoke queues the handler on the control's thread. The loop that
                     // follows calls ipw81d2.a(this, 10) on each pass until IsCompleted turns
                     // true, and only then does EndInvoke finish the call.
                     result = invoker.BeginInvoke(connectionStatusHandler, new object[] { this, e1 });
                     while (!result.IsCompleted)
                        ipw81d2.a(this, 10);
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else {
                  // The handler runs synchronously on the current thread.
                  connectionStatusHandler(this, e1);
               }
            }
            catch (System.Exception e) {

               // Any handler exception is wrapped with code -1 and the text "External application
               // error: " plus the original message. If OnError has a handler, it is called
               // directly, without going through invoker.
               ipw81ex wrapped = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (errorHandler != null) {

                  FtpErrorEventArgs e2 = new FtpErrorEventArgs();
                  e2._ErrorCode = wrapped.a();
                  e2._Description = wrapped.b();
                  errorHandler(this, e2);

               }
               // obj.aa receives the wrapped exception whether or not an OnError handler exists.
               obj.aa(wrapped);
            }
            return;

         }
      }

      /// <summary>
      /// Directory-listing callback. All five values, including fileSize as a long and fileTime as
      /// an unparsed string, are copied into the event args as received.
      /// </summary>
      void ipw81e9.bl(string dirEntry, string fileName, bool isDir, long fileSize, string fileTime) {

         if (dirListHandler != null) {
            FtpDirListEventArgs e1 = new FtpDirListEventArgs();
            e1._DirEntry = dirEntry;
            e1._FileName = fileName;
            e1._IsDir = isDir;
            e1._FileSize = fileSize;
            e1._FileTime = fileTime;

            try {
               if (invoker != null && invoker.InvokeRequired) {
                  System.IAsyncResult result = null;
                  try {
                     ipw81s.c(this);
                     result = invoker.BeginInvoke(dirListHandler, new object[] { this, e1 });
                     while (!result.IsCompleted)
                        ipw81d2.a(this, 10);
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else {
                  dirListHandler(this, e1);
               }
            }
            catch (System.Exception e) {

               ipw81ex wrapped = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (errorHandler != null) {

                  FtpErrorEventArgs e2 = new FtpErrorEventArgs();
                  e2._ErrorCode = wrapped.a();
                  e2._Description = wrapped.b();
                  errorHandler(this, e2);

               }
               obj.aa(wrapped);
            }
            return;

         }
      }

      /// <summary>
      /// End-of-transfer callback. Only the direction integer is passed, and it is copied as
      /// received.
      /// </summary>
      void ipw81e9.bm(int direction) {

         if (endTransferHandler != null) {
            FtpEndTransferEventArgs e1 = new FtpEndTransferEventArgs();
            e1._Direction = direction;

            try {
               if (invoker != null && invoker.InvokeRequired) {
                  System.IAsyncResult result = null;
                  try {
                     ipw81s.c(this);
                     result = invoker.BeginInvoke(endTransferHandler, new object[] { this, e1 });
                     while (!result.IsCompleted)
                        ipw81d2.a(this, 10);
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else {
                  endTransferHandler(this, e1);
               }
            }
            catch (System.Exception e) {

               ipw81ex wrapped = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (errorHandler != null) {

                  FtpErrorEventArgs e2 = new FtpErrorEventArgs();
                  e2._ErrorCode = wrapped.a();
                  e2._Description = wrapped.b();
                  errorHandler(this, e2);

               }
               obj.aa(wrapped);
            }
            return;

         }
      }

      /// <summary>
      /// Error callback. Unlike the other six, a failure inside an OnError handler is not reported
      /// through OnError again; the wrapped exception goes only to obj.aa.
      /// </summary>
      void ipw81e9.bm(int errorCode, string description) {

         if (errorHandler != null) {
            FtpErrorEventArgs e1 = new FtpErrorEventArgs();
            e1._ErrorCode = errorCode;
            e1._Description = description;

            try {
               if (invoker != null && invoker.InvokeRequired) {
                  System.IAsyncResult result = null;
                  try {
                     ipw81s.c(this);
                     result = invoker.BeginInvoke(errorHandler, new object[] { this, e1 });
                     while (!result.IsCompleted)
                        ipw81d2.a(this, 10);
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else {
                  errorHandler(this, e1);
               }
            }
            catch (System.Exception e) {

               ipw81ex wrapped = new ipw81ex(e, -1, "External application error: " + e.Message);
               obj.aa(wrapped);
            }
            return;

         }
      }

      /// <summary>
      /// Protocol-trail callback for each command sent or received. The direction and message text
      /// are copied as received.
      /// </summary>
      void ipw81e9.bl(int direction, string message) {

         if (piTrailHandler != null) {
            FtpPITrailEventArgs e1 = new FtpPITrailEventArgs();
            e1._Direction = direction;
            e1._Message = message;

            try {
               if (invoker != null && invoker.InvokeRequired) {
                  System.IAsyncResult result = null;
                  try {
                     ipw81s.c(this);
                     result = invoker.BeginInvoke(piTrailHandler, new object[] { this, e1 });
                     while (!result.IsCompleted)
                        ipw81d2.a(this, 10);
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else {
                  piTrailHandler(this, e1);
               }
            }
            catch (System.Exception e) {

               ipw81ex wrapped = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (errorHandler != null) {

                  FtpErrorEventArgs e2 = new FtpErrorEventArgs();
                  e2._ErrorCode = wrapped.a();
                  e2._Description = wrapped.b();
                  errorHandler(this, e2);

               }
               obj.aa(wrapped);
            }
            return;

         }
      }

      /// <summary>
      /// Start-of-transfer callback with only a direction. Failure handling matches the
      /// end-of-transfer callback.
      /// </summary>
      void ipw81e9.bl(int direction) {

         if (startTransferHandler != null) {
            FtpStartTransferEventArgs e1 = new FtpStartTransferEventArgs();
            e1._Direction = direction;

            try {
               if (invoker != null && invoker.InvokeRequired) {
                  System.IAsyncResult result = null;
                  try {
                     ipw81s.c(this);
                     result = invoker.BeginInvoke(startTransferHandler, new object[] { this, e1 });
                     while (!result.IsCompleted)
                        ipw81d2.a(this, 10);
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else {
                  startTransferHandler(this, e1);
               }
            }
            catch (System.Exception e) {

               ipw81ex wrapped = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (errorHandler != null) {

                  FtpErrorEventArgs e2 = new FtpErrorEventArgs();
                  e2._ErrorCode = wrapped.a();
                  e2._Description = wrapped.b();
                  errorHandler(this, e2);

               }
               obj.aa(wrapped);
            }
            return;

         }
      }

      /// <summary>
      /// Progress callback. text is assigned to _TextB as the same array reference rather than a
      /// copy, and percentDone is passed through without range checks.
      /// </summary>
      void ipw81e9.bl(int direction, long bytesTransferred, int percentDone, byte[] text) {

         if (transferHandler != null) {
            FtpTransferEventArgs e1 = new FtpTransferEventArgs();
            e1._Direction = direction;
            e1._BytesTransferred = bytesTransferred;
            e1._PercentDone = percentDone;
            e1._TextB = text;

            try {
               if (invoker != null && invoker.InvokeRequired) {
                  System.IAsyncResult result = null;
                  try {
                     ipw81s.c(this);
                     result = invoker.BeginInvoke(transferHandler, new object[] { this, e1 });
                     while (!result.IsCompleted)
                        ipw81d2.a(this, 10);
                     invoker.EndInvoke(result);
                  }
                  finally {
                     ipw81s.b(this);
                  }
               }
               else {
                  transferHandler(this, e1);
               }
            }
            catch (System.Exception e) {

               ipw81ex wrapped = new ipw81ex(e, -1, "External application error: " + e.Message);
               if (errorHandler != null) {

                  FtpErrorEventArgs e2 = new FtpErrorEventArgs();
                  e2._ErrorCode = wrapped.a();
                  e2._Description = wrapped.b();
                  errorHandler(this, e2);

               }
               obj.aa(wrapped);
            }
            return;

         }
      }

      #region Properties

      /// <summary>
      /// Each read builds a new DirEntryList around obj.eg(), so two reads return distinct wrapper
      /// objects.
      /// </summary>
      public DirEntryList DirList {
         get {
            return new DirEntryList(obj.eg(), true);
         }
      }

      /// <summary>
      /// The getter returns null when obj has no firewall data, otherwise a new Firewall wrapper on
      /// each read.
      /// </summary>
      public Firewall Firewall {
         get {
            #region
            ipw81dz data = obj.hk();
            return data != null ? new Firewall(data) : null;

            #endregion
         }
         set { 
            #region
            try {
               // The setter unwraps a non-null value before handing it to obj, and passes null
               // through unchanged.
               obj.a(value != null ? value.Unwrap() : null);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }

      /// <summary>
      /// Found by the designer through the ShouldSerialize naming convention, this makes Firewall
      /// persist only when it is non-null.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private bool ShouldSerializeFirewall() {
         return Firewall != null;
      }


      /// <summary>
      /// The setters from here on share one pattern: obj validates or stores the value, and any
      /// ipw81ex it throws surfaces as BribeNexFtpException wrapping that error.
      /// </summary>
      public string Account {
         get {
            #region
            return obj.d1();

            #endregion
         }
         set {
            #region
            try {
               obj.u(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The getter always returns "", so reading Command never reflects what was assigned. Setting
      /// it forwards the text to obj.p.
      /// </summary>
      public string Command {
         get {
            #region
                  return "";

            #endregion
         }
         set {
            #region
            try {
               obj.p(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The getter reads state from obj. The setter passes the boolean to obj.i4, and an engine
      /// failure surfaces as BribeNexFtpException.
      /// </summary>
      public bool Connected {
         #region
         get {
            return obj.g7();
         }
         set {
            try {
               obj.i4(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }
         }

         #endregion
      }

      /// <summary>
      /// Read-only: there is no setter, and the value comes from obj on every read.
      /// </summary>
      public bool FileExists {
         get {
            #region
            return obj.d4();

            #endregion
         }
      }

      /// <summary>
      /// Read-only long taken from obj on each access, so it is not cached here.
      /// </summary>
      public long FileSize {
         get {
            #region
            return obj.d6();

            #endregion
         }
      }

      /// <summary>
      /// Returned as the string obj supplies; no date parsing happens in this class.
      /// </summary>
      public string FileTime {
         get {
            #region
            return obj.em();

            #endregion
         }
      }

      /// <summary>
      /// Read-only flag queried from obj on each access.
      /// </summary>
      public bool Idle {
         get {
            #region
            return obj.dz();

            #endregion
         }
      }

      /// <summary>
      /// Read-only; the text is whatever obj currently holds.
      /// </summary>
      public string LastReply {
         get {
            #region
            return obj.gr();

            #endregion
         }
      }


      /// <summary>
      /// Seeded to "" by the constructor through the same obj.@as call this setter uses.
      /// </summary>
      public string LocalFile {
         get {
            #region
            return obj.fy();

            #endregion
         }
         set {
            #region
            try {
               obj.@as(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The constructor does not seed this property, unlike most settable ones, so its initial
      /// value is whatever obj starts with.
      /// </summary>
      public string LocalHost {
         get {
            #region
            return obj.cf();

            #endregion
         }
         set {
            #region
            try {
               obj.ce(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The constructor seeds false through obj.i3.
      /// </summary>
      public bool Overwrite {
         get {
            #region
            return obj.ed();

            #endregion
         }
         set {
            #region
            try {
               obj.i3(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The constructor seeds true through obj.i1.
      /// </summary>
      public bool Passive {
         get {
            #region
            return obj.eb();

            #endregion
         }
         set {
            #region
            try {
               obj.i1(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The getter returns the stored value from obj, not a masked form.
      /// </summary>
      public string Password {
         get {
            #region
            return obj.ee();

            #endregion
         }
         set {
            #region
            try {
               obj.q(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      public string RemoteFile {
         get {
            #region
            return obj.en();

            #endregion
         }
         set {
            #region
            try {
               obj.v(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      public string RemoteHost {
         get {
            #region
            return obj.hf();

            #endregion
         }
         set {
            #region
            try {
               obj.b6(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      public string RemotePath {
         get {
            #region
            return obj.d8();

            #endregion
         }
         set {
            #region
            try {
               obj.s(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The constructor does not seed the port; the value goes to obj.c9 with no range check in
      /// this class.
      /// </summary>
      public int RemotePort {
         get {
            #region
            return obj.hh();

            #endregion
         }
         set {
            #region
            try {
               obj.c9(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// Typed as a string rather than a number in both directions, and passed to obj.r as given.
      /// </summary>
      public string StartByte {
         get {
            #region
            return obj.ef();

            #endregion
         }
         set {
            #region
            try {
               obj.r(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      /// <summary>
      /// The constructor seeds 60, and the setter applies no range check here before calling
      /// obj.a8.
      /// </summary>
      public int Timeout {
         get {
            #region
            return obj.hv();

            #endregion
         }
         set {
            #region
            try {
               obj.a8(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }


      public FtpTransferModes TransferMode {
         get {
            #region
            // The int from obj is cast to FtpTransferModes without a range check, so a number
            // outside the enum's members comes back as an unnamed enum value.
            return (FtpTransferModes)obj.d2();

            #endregion
         }
         set {
            #region
            try {
               // Only the enum's underlying int reaches obj; the constructor seeds 0 through this
               // same obj.cl call.
               obj.cl((int)value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }

      /// <summary>
      /// The designer persists TransferMode only when it differs from tmDefault.
      /// </summary>
      private bool ShouldSerializeTransferMode() {
         return TransferMode != FtpTransferModes.tmDefault;
      }


      /// <summary>
      /// Seeded to "" by the constructor through obj.x.
      /// </summary>
      public string User {
         get {
            #region
            return obj.ea();

            #endregion
         }
         set {
            #region
            try {
               obj.x(value);
            } catch (ipw81ex e) {
               throw new BribeNexFtpException(e);
            }

            #endregion
         }
      }

      #endregion

      #region Methods


      /// <summary>
      /// Every method begins with the same once-per-instance license step before forwarding to obj.
      /// Any ipw81ex is rethrown as BribeNexFtpException.
      /// </summary>
      public void Abort() {
         // rtk may still be null here when the constructor received no key; it is passed as is,
         // and rtk_pass becomes true whatever the outcome, unless ipw81bt.v throws.
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.d5();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      /// <summary>
      /// Like every method below, this repeats the guarded license step before forwarding to obj
      /// with no arguments.
      /// </summary>
      public void Append() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.d9();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      /// <summary>
      /// Returns a string, unlike the other methods, so both the special case and the obj path
      /// produce a value.
      /// </summary>
      public string Config(string configurationString) {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
               // Only the exact, case-sensitive string "NodeID" is answered by ipw81am.p() without
               // consulting obj; "nodeid" or any other text goes to obj.cb.
               if (configurationString == "NodeID")
                 return ipw81am.p();

            #region
         try {
            return obj.cb(configurationString);
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      /// <summary>
      /// fileName is passed unchanged; this class adds no null or empty check.
      /// </summary>
      public void DeleteFile(string fileName) {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.n(fileName);
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      /// <summary>
      /// Forwarding happens on the calling thread, with the same license guard and exception
      /// wrapping as the other methods.
      /// </summary>
      public void DoEvents() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.hz();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      /// <summary>
      /// Takes no arguments, so any inputs it uses must already be set on obj, for example through
      /// RemoteFile, LocalFile or SetDownloadStream.
      /// </summary>
      public void Download() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.ek();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      public void Interrupt() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.c4();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      /// <summary>
      /// Listing entries are delivered through the dirList callback above and raised as OnDirList.
      /// </summary>
      public void ListDirectory() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.d7();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      /// <summary>
      /// Same delivery path as ListDirectory; only the obj member called differs.
      /// </summary>
      public void ListDirectoryLong() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.ej();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      public void Logoff() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.eh();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      /// <summary>
      /// Takes no arguments; credentials and host come from the properties already written to obj.
      /// </summary>
      public void Logon() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.eo();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      /// <summary>
      /// newDir is passed unchanged, with no validation here.
      /// </summary>
      public void MakeDirectory(string newDir) {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.m(newDir);
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      public void RemoveDirectory(string dirName) {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.t(dirName);
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      /// <summary>
      /// Only the new name is an argument, and it is passed unchanged to obj.o.
      /// </summary>
      public void RenameFile(string newName) {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.o(newName);
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      /// <summary>
      /// The Stream is converted by ipw81n.i before obj.dd receives it. Nothing in this class
      /// closes or disposes the stream.
      /// </summary>
      public void SetDownloadStream(Stream downloadStream) {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.dd(ipw81n.i(downloadStream));
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }



      /// <summary>
      /// Mirrors SetDownloadStream: ipw81n.i converts the stream for obj.de, and this class never
      /// closes it.
      /// </summary>
      public void SetUploadStream(Stream uploadStream) {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.de(ipw81n.i(uploadStream));
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      public void StoreUnique() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.el();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }


      /// <summary>
      /// Like Download, this takes no arguments; progress is raised through the start, transfer and
      /// end callbacks above.
      /// </summary>
      public void Upload() {
         if (!rtk_pass) {
            ipw81bt.v(17, typeof(Ftp), rtk);
            rtk_pass = true;
         }
            #region
         try {
            obj.ei();
         } catch (ipw81ex e) {
            throw new BribeNexFtpException(e);
         }

            #endregion
      }

      #endregion

   }
}

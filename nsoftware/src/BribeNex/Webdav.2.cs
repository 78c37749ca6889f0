/*
 * Wraps a WebDAV client engine, held in obj, as a designer-friendly Component. Nearly all
 * properties and action methods forward to obj, and engine errors of type ipw81ex are rethrown as
 * BribeNexWebdavException. Each action method first runs a runtime-license step, which rtk_pass
 * keeps from repeating once it has succeeded. Engine callbacks arrive through explicit ipw81fq
 * implementations, each of which fills an event-args object and raises the matching event. The
 * handler is called directly, or marshalled to the InvokeThrough control's thread when that
 * control reports InvokeRequired. A handler that throws is reported through OnError and the error
 * is then handed to obj.aa.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
    /// <summary>
    /// The ipw81fq members further down are explicit interface implementations, so they can only be
    /// reached through that interface. The constructor passes this instance to the engine object
    /// twice.
    /// </summary>
    public class Webdav : Component,
        
        
        ipw81fq

    {
        /// Delegates for events
        public delegate void OnConnectedHandler(object sender, WebdavConnectedEventArgs e);
        /// <summary>
        /// Every handler takes the component as sender plus a dedicated args type, which the
        /// matching ipw81fq callback fills field by field before the handler runs.
        /// </summary>
        public delegate void OnConnectionStatusHandler(object sender, WebdavConnectionStatusEventArgs e);
        public delegate void OnDirListHandler(object sender, WebdavDirListEventArgs e);
        public delegate void OnDisconnectedHandler(object sender, WebdavDisconnectedEventArgs e);
        public delegate void OnEndTransferHandler(object sender, WebdavEndTransferEventArgs e);
        public delegate void OnErrorHandler(object sender, WebdavErrorEventArgs e);
        public delegate void OnHeaderHandler(object sender, WebdavHeaderEventArgs e);
        public delegate void OnRedirectHandler(object sender, WebdavRedirectEventArgs e);
        public delegate void OnResourcePropertiesHandler(object sender, WebdavResourcePropertiesEventArgs e);
        public delegate void OnSetCookieHandler(object sender, WebdavSetCookieEventArgs e);
        public delegate void OnStartTransferHandler(object sender, WebdavStartTransferEventArgs e);
        public delegate void OnStatusHandler(object sender, WebdavStatusEventArgs e);
        public delegate void OnTransferHandler(object sender, WebdavTransferEventArgs e);

        /// Member fields for wrapping
        internal core.ipw81ez obj;
        /// <summary>
        /// Runtime license string. It stays null until the constructor, the RuntimeLicense setter
        /// or the lookup in the RuntimeLicense getter supplies one. Assigning "-" through the
        /// setter resets it to null.
        /// </summary>
        private string rtk;
        /// <summary>
        /// Backing multicast delegates for the public events. A null field means no subscriber, and
        /// every callback checks for null first, so no event args are built for an event nobody
        /// listens to.
        /// </summary>
        private OnConnectedHandler onConnected;
        private OnConnectionStatusHandler onConnectionStatus;
        private OnDirListHandler onDirList;
        private OnDisconnectedHandler onDisconnected;
        private OnEndTransferHandler onEndTransfer;
        private OnErrorHandler onError;
        private OnHeaderHandler onHeader;
        private OnRedirectHandler onRedirect;
        private OnResourcePropertiesHandler onResourceProperties;
        private OnSetCookieHandler onSetCookie;
        private OnStartTransferHandler onStartTransfer;
        private OnStatusHandler onStatus;
        private OnTransferHandler onTransfer;
        /// <summary>
        /// Optional marshalling target. When it is null, or its InvokeRequired is false, handlers
        /// run on whatever thread made the callback.
        /// </summary>
        private System.Windows.Forms.Control invoker;

        private static Object GetHttpContextBase() {
            return null;
        }

        private static Object GetHttpContext() {
            try {
                return GetHttpContextBase();
            } catch {
                return null;
            }
        }

        /// Component Wrapper Constructors
        public Webdav() : this(null, null) { }
        /// <summary>
        /// The shorter constructors all chain to the (container, rtk) constructor and pass null for
        /// the arguments they lack.
        /// </summary>
        public Webdav(string rtk) : this(null, rtk) { }
        public Webdav(IContainer container) : this(container, null) { }
        /// <summary>
        /// True once the license step has run successfully, or once ipw81cx.ds() has made it
        /// unnecessary. The action methods test it so that ipw81bt.v is not called again after
        /// success. If ipw81bt.v throws, the flag stays false and the next action method retries.
        /// </summary>
        private bool rtk_pass = false;
        /// <summary>
        /// Main constructor. The other three constructors end up here, and a null container or a
        /// null rtk is allowed.
        /// </summary>
        public Webdav(IContainer container, string rtk) {

            // Adding the component to a container means the container's disposal will also dispose
            // this component.
            if (container != null) {
                container.Add(this);
            }

            // An ipw81ex thrown while creating or seeding the engine is swallowed, and
            // construction goes on with only the defaults applied before the failure. Other
            // exception types still propagate. If the engine constructor itself fails, obj stays
            // null.
            try {
                // The engine receives this instance twice. The calls that follow use the same
                // setters as the public properties, giving empty Accept, LocalFile, LockOwner,
                // LockScope, LockTokens, Password and User, zero for AuthScheme, Depth,
                // FollowRedirects and LockTimeout, LockType "write", Timeout 60 and
                // TransferredDataLimit 65536. LocalHost, OtherHeaders and Referer are not set
                // here.
                obj = new core.ipw81ez(this, this);

                obj.br("");
                obj.cw(0);
                obj.ct(0);
                obj.cx(0);
                obj.@as("");
                obj.bd("");
                obj.be("");
                obj.cr(0);
                obj.a4("");
                obj.ay("write");
                obj.x("");
                obj.a8(60);
                obj.cd(65536);
                obj.z("");

            } catch (core.ipw81ex) {
            }



            // When ipw81cx.ds() returns true, the license step is marked done without using rtk.
            // Otherwise a non-null rtk is stored and passed at once to ipw81bt.v(61,
            // typeof(Webdav), rtk). With a null rtk the flag stays false, and the first action
            // method performs the step instead.
            if (nsoftware.core.ipw81cx.ds()) {
                rtk_pass = true;
            } else {
                if (rtk != null) {
                    this.rtk = rtk;
                        ipw81bt.v(61, typeof(Webdav), rtk);
                    rtk_pass = true;
                } else {
                }
            }



        }

        /// <summary>
        /// A stored non-empty key is returned as is. An empty or null key triggers a lookup through
        /// ipw81bt.s, which uses the same 61 and type as the license step. The lookup result is
        /// cached in rtk and any exception from it is ignored. The caller gets "" rather than null
        /// when nothing is found.
        /// </summary>
        public string RuntimeLicense {
            get {
                if (rtk != null && rtk.Length > 0) return rtk;
                else {
                    try {
                        int e = 0;
                        rtk = ipw81bt.s(61, typeof(Webdav), ref e);
                    } catch (System.Exception) {
                    }
                    return (rtk == null ? "" : rtk);
                }
            }
            // Null and "" are ignored and leave the current key in place. Any other value is
            // stored. For "-", the value is first stored and then cleared to null, so the next
            // getter call performs the lookup again.
            set {
                if (value != null && value.Length > 0) rtk = value;
                if (value == "-") rtk = null;
            }
        }

        /// <summary>
        /// MyDispose runs inside try so that base.Dispose, in the finally block, still runs even if
        /// disposing the engine throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                MyDispose();
            } finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Fixed descriptive text. The setter accepts a value only so designers can treat the
        /// property as read-write, and it discards it.
        /// </summary>
        public string About {
            get { return "IP*Works! V8 [Build 4415]"; }
            set { }
        }

        /// Events

        public event OnConnectedHandler OnConnected {
            // MethodImplOptions.Synchronized makes add and remove lock on this instance, so
            // concurrent subscribe and unsubscribe calls cannot lose a handler while delegates are
            // being combined. The same applies to every event below.
            [MethodImpl(MethodImplOptions.Synchronized)] add { onConnected += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onConnected -= value; }
        }
        public event OnConnectionStatusHandler OnConnectionStatus {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onConnectionStatus += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onConnectionStatus -= value; }
        }
        public event OnDirListHandler OnDirList {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onDirList += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onDirList -= value; }
        }
        public event OnDisconnectedHandler OnDisconnected {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onDisconnected += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onDisconnected -= value; }
        }
        public event OnEndTransferHandler OnEndTransfer {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onEndTransfer += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onEndTransfer -= value; }
        }
        public event OnErrorHandler OnError {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onError += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onError -= value; }
        }
        public event OnHeaderHandler OnHeader {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onHeader += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onHeader -= value; }
        }
        public event OnRedirectHandler OnRedirect {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onRedirect += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onRedirect -= value; }
        }
        public event OnResourcePropertiesHandler OnResourceProperties {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onResourceProperties += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onResourceProperties -= value; }
        }
        public event OnSetCookieHandler OnSetCookie {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onSetCookie += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onSetCookie -= value; }
        }
        public event OnStartTransferHandler OnStartTransfer {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onStartTransfer += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onStartTransfer -= value; }
        }
        public event OnStatusHandler OnStatus {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onStatus += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onStatus -= value; }
        }
        public event OnTransferHandler OnTransfer {
            [MethodImpl(MethodImplOptions.Synchronized)] add { onTransfer += value; }
            [MethodImpl(MethodImplOptions.Synchronized)] remove { onTransfer -= value; }
        }

        /// <summary>
        /// When this is set to a control whose InvokeRequired is true, each handler runs on that
        /// control's thread. The engine callback waits until the handler finishes.
        /// </summary>
        public System.Windows.Forms.Control InvokeThrough {
            get { return invoker; }
            set { invoker = value; }
        }

        /// <summary>
        /// Both get and set pass straight through to the engine. The wrapper keeps no copy of the
        /// lock object.
        /// </summary>
        public System.Object SyncRoot {
            get { return obj.h3(); }
            set { obj.j(value); }
        }
        /// Methods

        void ipw81fq.bd(int statusCode, string description) { 
            // Raises OnConnected. The other callbacks repeat this pattern: build the args, then
            // either call the handler directly or queue it with BeginInvoke. In the queued case
            // the callback loops on IsCompleted, calling ipw81d2.a(this, 10) between checks, and
            // finishes with EndInvoke.
            if (onConnected != null) {

                WebdavConnectedEventArgs eargs = new WebdavConnectedEventArgs();
                eargs._StatusCode = statusCode;
                eargs._Description = description;
                try {
                    // ipw81s.c and ipw81s.b bracket the marshalled call. The finally block makes
                    // sure ipw81s.b runs even when BeginInvoke or EndInvoke throws.
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onConnected, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            // EndInvoke rethrows any exception the handler raised on the control's
                            // thread. Such an exception therefore reaches the catch below, just
                            // like one from a direct call.
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onConnected(this, eargs);
                } catch (System.Exception ee) {
                    // A handler exception is wrapped as an ipw81ex with code -1 and the message
                    // prefixed with "External application error: ". That wrapper's a() and b()
                    // values fill an OnError event, which is raised directly on the current thread
                    // without going through invoker. The wrapped error is then passed to obj.aa.
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.bd(string connectionEvent, int statusCode, string description) { 
            // Same flow as OnConnected. The args additionally carry the connection event name next
            // to the status code and description.
            if (onConnectionStatus != null) {

                WebdavConnectionStatusEventArgs eargs = new WebdavConnectionStatusEventArgs();
                eargs._ConnectionEvent = connectionEvent;
                eargs._StatusCode = statusCode;
                eargs._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onConnectionStatus, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onConnectionStatus(this, eargs);
                } catch (System.Exception ee) {
                    // Handler failures here follow the same wrap, report-through-OnError, then
                    // obj.aa sequence as in the OnConnected callback.
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.bd(string resourceURI, string displayName, string contentLanguage, string contentLength, string contentType, string lastModified) { 
            // All six values, including ContentLength and LastModified, are copied into the args
            // as strings without any parsing.
            if (onDirList != null) {

                WebdavDirListEventArgs eargs = new WebdavDirListEventArgs();
                eargs._ResourceURI = resourceURI;
                eargs._DisplayName = displayName;
                eargs._ContentLanguage = contentLanguage;
                eargs._ContentLength = contentLength;
                eargs._ContentType = contentType;
                eargs._LastModified = lastModified;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onDirList, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onDirList(this, eargs);
                } catch (System.Exception ee) {
                    // A failing DirList handler is reported through OnError and obj.aa like the
                    // others. No further entry handling takes place in this wrapper.
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.be(int statusCode, string description) { 
            // Raises OnDisconnected with the same status-code and description pair as OnConnected,
            // using the same marshalling and error handling.
            if (onDisconnected != null) {

                WebdavDisconnectedEventArgs eargs = new WebdavDisconnectedEventArgs();
                eargs._StatusCode = statusCode;
                eargs._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onDisconnected, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onDisconnected(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.be(int direction) { 
            // Raises OnEndTransfer with only the direction value. This be(int) overload is told
            // apart from the StartTransfer callback, bd(int), only by its name.
            if (onEndTransfer != null) {

                WebdavEndTransferEventArgs eargs = new WebdavEndTransferEventArgs();
                eargs._Direction = direction;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onEndTransfer, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onEndTransfer(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.bf(int errorCode, string description) { 
            // Raises OnError for errors reported by the engine. If the OnError handler itself
            // throws, it is not called again with that failure, unlike in the other callbacks. The
            // failure is only wrapped and passed to obj.aa.
            if (onError != null) {

                WebdavErrorEventArgs eargs = new WebdavErrorEventArgs();
                eargs._ErrorCode = errorCode;
                eargs._Description = description;
                try {
                    // The marshalling branch mirrors the other callbacks despite the different
                    // brace layout.
                    if (invoker != null && invoker.InvokeRequired)
            {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onError, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onError(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);

                    obj.aa(e);
                }
            }
        }
        void ipw81fq.bd(string field, string value) { 
            // Raises OnHeader with one field and value pair per call. Any ordering or repetition
            // of headers is decided by the caller.
            if (onHeader != null) {

                WebdavHeaderEventArgs eargs = new WebdavHeaderEventArgs();
                eargs._Field = field;
                eargs._Value = value;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onHeader, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onHeader(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        /// <summary>
        /// accept is a one-element array used as an in/out flag. Its current value seeds
        /// eargs.Accept, the handler may change it, and the value is copied back afterwards. With
        /// no subscriber, accept[0] is left untouched and keeps the caller's value.
        /// </summary>
        void ipw81fq.bd(string location, bool[] accept) { 
            if (onRedirect != null) {

                WebdavRedirectEventArgs eargs = new WebdavRedirectEventArgs();
                eargs._Location = location;
                // Only element 0 is read. The caller must pass an array with at least one element,
                // or this line throws IndexOutOfRangeException outside the try.
                eargs._Accept = accept[0];
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onRedirect, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onRedirect(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
                // This runs after the catch as well. A handler that set Accept and then threw
                // still has its choice written back to accept[0].
                accept[0] = eargs._Accept;
            }
        }
        void ipw81fq.be(string resourceURI, string resourceProperties) { 
            // Raises OnResourceProperties. The properties arrive as a single string per resource
            // and are passed on unsplit.
            if (onResourceProperties != null) {

                WebdavResourcePropertiesEventArgs eargs = new WebdavResourcePropertiesEventArgs();
                eargs._ResourceURI = resourceURI;
                eargs._ResourceProperties = resourceProperties;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onResourceProperties, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onResourceProperties(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.bd(string name, string value, string expires, string domain, string path, bool secure) { 
            // The cookie attributes arrive as separate arguments. Expires, Domain and Path stay
            // strings and Secure is a bool, with no parsing done here.
            if (onSetCookie != null) {

                WebdavSetCookieEventArgs eargs = new WebdavSetCookieEventArgs();
                eargs._Name = name;
                eargs._Value = value;
                eargs._Expires = expires;
                eargs._Domain = domain;
                eargs._Path = path;
                eargs._Secure = secure;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onSetCookie, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onSetCookie(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.bd(int direction) { 
            // Raises OnStartTransfer with the direction value. It pairs with the EndTransfer
            // callback, which carries the same kind of argument.
            if (onStartTransfer != null) {

                WebdavStartTransferEventArgs eargs = new WebdavStartTransferEventArgs();
                eargs._Direction = direction;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onStartTransfer, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onStartTransfer(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        void ipw81fq.be(string HTTPVersion, int statusCode, string description) { 
            // Raises OnStatus with the HTTP version string, the numeric status code and its
            // description, exactly as received.
            if (onStatus != null) {

                WebdavStatusEventArgs eargs = new WebdavStatusEventArgs();
                eargs._HTTPVersion = HTTPVersion;
                eargs._StatusCode = statusCode;
                eargs._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onStatus, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onStatus(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        /// <summary>
        /// Progress values arrive already computed. bytesTransferred is a long, so counts above
        /// int.MaxValue (2,147,483,647) fit. The data chunk goes into the byte-array field _TextB.
        /// </summary>
        void ipw81fq.bd(int direction, long bytesTransferred, int percentDone, byte[] text) { 
            if (onTransfer != null) {

                WebdavTransferEventArgs eargs = new WebdavTransferEventArgs();
                eargs._Direction = direction;
                eargs._BytesTransferred = bytesTransferred;
                eargs._PercentDone = percentDone;
                eargs._TextB = text;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            IAsyncResult result = invoker.BeginInvoke(onTransfer, new object[] {this, eargs});
                            while (!result.IsCompleted) { ipw81d2.a(this, 10); }
                            invoker.EndInvoke(result);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else onTransfer(this, eargs);
                } catch (System.Exception ee) {
                    ipw81ex e = new ipw81ex(ee, -1, "External application error: " + ee.Message);
                    if (onError != null) {
                        WebdavErrorEventArgs ee2 = new WebdavErrorEventArgs();
                        ee2._ErrorCode = e.a();
                        ee2._Description = e.b();
                        onError(this, ee2);
                    }
                    obj.aa(e);
                }
            }
        }
        /// <summary>
        /// Each read builds a new HTTPCookieList over the engine's collection, passing false as the
        /// second argument. Namespaces and Properties also pass false, while ParsedHeaders and
        /// Resources pass true.
        /// </summary>
        public HTTPCookieList Cookies {
            get {
                return new HTTPCookieList(obj.f4(), false);
            }
        }

        /// <summary>
        /// A null engine value reads as null. Otherwise a new Firewall wrapper is built on every
        /// read, so two reads return different wrapper objects.
        /// </summary>
        public Firewall Firewall {
            get {
                core.ipw81dz val = obj.hk();
                return (val != null ? new Firewall(val) : null);
            }
            set {
                try {
                    
                    // A null value is forwarded as null rather than ignored. A non-null value is
                    // passed through its Unwrap() result.
                    obj.a(value != null ? value.Unwrap() : null);
                    
                } catch (core.ipw81ex e) {
                    // Engine errors are rethrown as BribeNexWebdavException. All the setters and
                    // methods below follow the same pattern.
                    throw new BribeNexWebdavException(e);
                }
            }
        }
        /// <summary>
        /// The designer persists Firewall only while the engine reports one.
        /// EditorBrowsableState.Never hides this helper from code completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool ShouldSerializeFirewall() { return this.Firewall != null; }

        /// <summary>
        /// A new XMLNamespaceList is built over the engine collection on every read.
        /// </summary>
        public XMLNamespaceList Namespaces {
            get {
                return new XMLNamespaceList(obj.fc(), false);
            }
        }

        /// <summary>
        /// A new HeaderList is built on every read. This is one of the two lists that receive true
        /// as the second argument.
        /// </summary>
        public HeaderList ParsedHeaders {
            get {
                return new HeaderList(obj.fm(), true);
            }
        }

        /// <summary>
        /// A new DAVPropertyList is built on every read, using the same false flag as Cookies.
        /// </summary>
        public DAVPropertyList Properties {
            get {
                return new DAVPropertyList(obj.fh(), false);
            }
        }

        /// <summary>
        /// Works like Firewall: a null engine value reads as null, and assigning null passes null
        /// to obj.li.
        /// </summary>
        public Proxy Proxy {
            get {
                core.ipw81aj val = obj.fx();
                return (val != null ? new Proxy(val) : null);
            }
            set {
                try {
                    
                    obj.li(value != null ? value.Unwrap() : null);
                    
                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }
        /// <summary>
        /// The designer persists Proxy only when the engine returns a non-null proxy object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool ShouldSerializeProxy() { return this.Proxy != null; }

        /// <summary>
        /// A new DAVResourceList is built on every read, passing true like ParsedHeaders.
        /// </summary>
        public DAVResourceList Resources {
            get {
                return new DAVResourceList(obj.e7(), true);
            }
        }

        /// Properties wrapping ipw81ez


        public string Accept {
            // Reads come straight from the engine. The constructor seeds Accept as empty through
            // the same setter used below.
            get {
                return obj.f7();

            }
            set {
                try {


                    obj.br(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// The enum is cast to and from the engine's int with no range check in the wrapper, so any
        /// value cast to WebdavAuthSchemes reaches obj.cw unchanged.
        /// </summary>
        public WebdavAuthSchemes AuthScheme {
            get {
                return (WebdavAuthSchemes) obj.fr();

            }
            set {
                try {


                    obj.cw((int)value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }
        /// <summary>
        /// Designer serialization skips AuthScheme while it equals authBasic.
        /// </summary>
        private bool ShouldSerializeAuthScheme() { return AuthScheme != WebdavAuthSchemes.authBasic; }

        /// <summary>
        /// Readable and assignable. The assigned bool goes to obj.i4, and engine errors surface as
        /// BribeNexWebdavException.
        /// </summary>
        public bool Connected {
            get {
                return obj.g7();

            }
            set {
                try {


                    obj.i4(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// Cast to and from int like AuthScheme. The constructor seeds it with 0.
        /// </summary>
        public WebdavDepths Depth {
            get {
                return (WebdavDepths) obj.fe();

            }
            set {
                try {


                    obj.ct((int)value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }
        /// <summary>
        /// Designer serialization skips Depth while it equals dpUnspecified.
        /// </summary>
        private bool ShouldSerializeDepth() { return Depth != WebdavDepths.dpUnspecified; }

        /// <summary>
        /// Cast to and from int. The constructor seeds the underlying value with 0.
        /// </summary>
        public WebdavFollowRedirects FollowRedirects {
            get {
                return (WebdavFollowRedirects) obj.gm();

            }
            set {
                try {


                    obj.cx((int)value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }
        /// <summary>
        /// Designer serialization skips FollowRedirects while it equals frNever.
        /// </summary>
        private bool ShouldSerializeFollowRedirects() { return FollowRedirects != WebdavFollowRedirects.frNever; }

        /// <summary>
        /// Read-only, with no setter. The value comes from obj.gf() on each read.
        /// </summary>
        public bool Idle {
            get {
                return obj.gf();

            }
        }


        /// <summary>
        /// The constructor seeds LocalFile as empty through the same obj.@as setter.
        /// </summary>
        public string LocalFile {
            get {
                return obj.fy();

            }
            set {
                try {


                    obj.@as(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// LocalHost is not seeded by the constructor, so it starts with whatever the engine holds.
        /// </summary>
        public string LocalHost {
            get {
                return obj.cf();

            }
            set {
                try {


                    obj.ce(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// The constructor seeds LockOwner as empty through obj.bd.
        /// </summary>
        public string LockOwner {
            get {
                return obj.fl();

            }
            set {
                try {


                    obj.bd(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// The constructor seeds LockScope as empty through obj.be.
        /// </summary>
        public string LockScope {
            get {
                return obj.fb();

            }
            set {
                try {


                    obj.be(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// Plain int pass-through. The constructor seeds 0, and the wrapper checks no range.
        /// </summary>
        public int LockTimeout {
            get {
                return obj.fk();

            }
            set {
                try {


                    obj.cr(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// The constructor seeds LockTokens as empty through obj.a4.
        /// </summary>
        public string LockTokens {
            get {
                return obj.fi();

            }
            set {
                try {


                    obj.a4(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// The constructor seeds LockType with "write" through obj.ay. It is the only string
        /// property given a non-empty default.
        /// </summary>
        public string LockType {
            get {
                return obj.ff();

            }
            set {
                try {


                    obj.ay(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// OtherHeaders is not seeded by the constructor. The string is passed to obj.v as given.
        /// </summary>
        public string OtherHeaders {
            get {
                return obj.d8();

            }
            set {
                try {


                    obj.v(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// The getter returns whatever the engine holds. The constructor seeds Password as empty
        /// through obj.x.
        /// </summary>
        public string Password {
            get {
                return obj.et();

            }
            set {
                try {


                    obj.x(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// Referer is not seeded by the constructor. Values go through obj.bs.
        /// </summary>
        public string Referer {
            get {
                return obj.f1();

            }
            set {
                try {


                    obj.bs(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }

        /// <summary>
        /// Read-only value taken from the engine on every access.
        /// </summary>
        public string StatusLine {
            get {
                return obj.gk();

            }
        }


        /// <summary>
        /// Seeded with 60 by the constructor through obj.a8. The int is forwarded without range
        /// checks.
        /// </summary>
        public int Timeout {
            get {
                return obj.hv();

            }
            set {
                try {


                    obj.a8(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }

        /// <summary>
        /// Raw bytes from obj.f8(). TransferredData below converts the same bytes to a string with
        /// ipw81q.a on each read, so reading both properties calls the engine twice.
        /// </summary>
        public byte[] TransferredDataB {
            get {
                return obj.f8();
            }
        }
        public string TransferredData {
            get {
                return core.j2cs.ipw81q.a(obj.f8());
            }
        }

        /// <summary>
        /// A long value, seeded with 65536 by the constructor through obj.cd.
        /// </summary>
        public long TransferredDataLimit {
            get {
                return obj.gi();

            }
            set {
                try {


                    obj.cd(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }

        /// <summary>
        /// Read-only string taken from obj.gg() on each access.
        /// </summary>
        public string TransferredHeaders {
            get {
                return obj.gg();

            }
        }


        /// <summary>
        /// The constructor seeds User as empty through obj.z.
        /// </summary>
        public string User {
            get {
                return obj.eu();

            }
            set {
                try {


                    obj.z(value);


                } catch (core.ipw81ex e) {
                    throw new BribeNexWebdavException(e);
                }
            }
        }


        /// <summary>
        /// Every action method begins with this lazy license step. If it has not yet succeeded,
        /// ipw81bt.v runs here with the stored rtk, which may be null, before the engine call. The
        /// step sits outside the try block, so its exceptions are not converted to
        /// BribeNexWebdavException.
        /// </summary>
        public void AddCookie(string cookieName, string cookieValue) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.kf(cookieName, cookieValue);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Passes the prefix and namespace URI pair to obj.kd after the license step.
        /// </summary>
        public void AddNamespace(string prefix, string namespaceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.kd(prefix, namespaceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// The exact, case-sensitive key "NodeID" is answered by ipw81am.p() without consulting the
        /// engine. Any other string goes to obj.cb and its result is returned. The license step
        /// runs first in both cases.
        /// </summary>
        public string Config(string configurationString) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            if (configurationString == "NodeID") { return ipw81am.p(); }
            try {
                return obj.cb(configurationString);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Source and destination URIs go to obj.ka in that order.
        /// </summary>
        public void CopyResource(string sourceResourceURI, string destinationResourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.ka(sourceResourceURI, destinationResourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards one URI to obj.bc, with the usual error conversion.
        /// </summary>
        public void DeleteResource(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.bc(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards to obj.hz with no arguments after the license step.
        /// </summary>
        public void DoEvents() { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.hz();


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.a7. The method returns nothing, so any results must be read from
        /// events or properties.
        /// </summary>
        public void FindProperties(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.a7(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.a5. Like FindProperties, it returns nothing directly.
        /// </summary>
        public void FindPropertyNames(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.a5(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Returns the engine's string for the given property name, after the same license step and
        /// error conversion.
        /// </summary>
        public string GetProperty(string propertyName) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {
                return obj.ba(propertyName);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.a6. The method returns nothing, so the downloaded content must
        /// be read through events, properties or a stream set beforehand.
        /// </summary>
        public void GetResource(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.a6(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Even Interrupt runs the license step first. A failing step therefore throws before
        /// obj.c4 is reached.
        /// </summary>
        public void Interrupt() { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.c4();


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.a9. The method returns nothing, so results must come through
        /// events or properties.
        /// </summary>
        public void ListDirectory(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.a9(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.ax. The lock settings come from the Lock properties already held
        /// by the engine.
        /// </summary>
        public void LockResource(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.ax(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.a1 with the usual license step and error conversion.
        /// </summary>
        public void MakeDirectory(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.a1(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Source and destination URIs go to obj.kc in that order, matching CopyResource.
        /// </summary>
        public void MoveResource(string sourceResourceURI, string destinationResourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.kc(sourceResourceURI, destinationResourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.a2. Property values come from whatever the engine already holds.
        /// </summary>
        public void PatchProperties(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.a2(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// The postData array reference is handed to obj.m5 along with the URI.
        /// </summary>
        public void PostToResource(string resourceURI, byte[] postData) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.m5(resourceURI, postData);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.a0. The content source is whatever the engine already has, such
        /// as LocalFile or an upload stream.
        /// </summary>
        public void PutResource(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.a0(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards to obj.dv. The license step still runs first, so Reset can throw from that
        /// step.
        /// </summary>
        public void Reset() { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.dv();


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// The .NET stream is first adapted by ipw81n.i into the engine's stream type and then
        /// passed to obj.dd. A null argument goes to the adapter unchanged.
        /// </summary>
        public void SetDownloadStream(System.IO.Stream downloadStream) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.dd(core.j2cs.ipw81n.i(downloadStream));


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// The name and value pair goes to obj.kb. GetProperty reads values back by name.
        /// </summary>
        public void SetProperty(string propertyName, string propertyValue) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.kb(propertyName, propertyValue);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Adapts the stream with the same ipw81n.i helper as SetDownloadStream, then passes it to
        /// obj.de.
        /// </summary>
        public void SetUploadStream(System.IO.Stream uploadStream) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.de(core.j2cs.ipw81n.i(uploadStream));


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// <summary>
        /// Forwards the URI to obj.bb, pairing with LockResource.
        /// </summary>
        public void UnLockResource(string resourceURI) { 
            if (! rtk_pass) {
                ipw81bt.v(61, typeof(Webdav), rtk);
                rtk_pass = true;
            }
            try {


                obj.bb(resourceURI);


            } catch (core.ipw81ex e) {
                throw new BribeNexWebdavException(e);
            }
        }


        /// Internal Stuff

        private void MyDispose() {
            // The null check covers the case where the engine constructor threw and obj was never
            // assigned.
            if (obj != null) obj.Dispose();
        }
    }


}

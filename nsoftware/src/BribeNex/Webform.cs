/*
 * Wraps an inner ipw81dh object in a Component that a designer can host. Its settings become
 * properties, its operations become methods, and callbacks arriving through the ipw81b5 interface
 * become public events. Property getters read straight from the inner object, while most setters
 * and every public method turn its ipw81ex into BribeNexWebformException. A one-time ipw81bt.v
 * call runs before the first public method unless the constructor already handled it, and the
 * rtk_pass flag tracks this. Each event callback builds an args object and runs the handler either
 * directly or on the InvokeThrough control's thread. A handler exception is reported to OnError
 * and then handed back to the inner object through obj.aa.
 */
using System;
using System.ComponentModel;
using System.Text;

using nsoftware.core;
using nsoftware.core.j2cs;
using nsoftware.BribeNex;

namespace nsoftware.BribeNex {
    /// <summary>
    /// Deriving from Component lets a container own and dispose the instance. Because ipw81b5 is
    /// implemented explicitly, its callback methods stay off the public surface and are reachable
    /// only through the interface.
    /// </summary>
    public class Webform : System.ComponentModel.Component, ipw81b5 {
        /// <summary>
        /// Holds all state behind the properties and methods; it is created first in the
        /// constructor, with this passed for both arguments. If its construction throws ipw81ex the
        /// exception is swallowed and the field stays null, which is why MyDispose checks it before
        /// disposing.
        /// </summary>
        internal ipw81dh obj;
        /// <summary>
        /// Filled by the two-argument constructor, by the RuntimeLicense setter, or lazily by the
        /// RuntimeLicense getter. A gated method passes whatever it holds to ipw81bt.v when the
        /// constructor did not already make that call.
        /// </summary>
        private string rtk;

        /// <summary>
        /// Returns null as written, so GetHttpContext also yields null; that wrapper maps any
        /// exception from this call to null as well.
        /// </summary>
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

        /// <summary>
        /// All public constructors chain to the two-argument one, supplying null for whichever of
        /// container and rtk is omitted.
        /// </summary>
        public Webform() : this(null, null) { }

        public Webform(String rtk) : this(null, rtk) { }

        public Webform(IContainer container) : this(container, null) { }
        /// <summary>
        /// Although declared between the constructors, it is false before any constructor body
        /// runs. True means the one-time ipw81bt.v step is done or not needed, and every public
        /// method checks it first.
        /// </summary>
        private bool rtk_pass = false;
        public Webform(IContainer container, String rtk) {
            // Adding to a container makes that container dispose this component when the container
            // itself is disposed.
            if (container != null) container.Add(this);
            // These calls give the inner object the same values that the Accept, AuthScheme,
            // Encoding, FollowRedirects, LocalFile, Password, Timeout, TransferredDataLimit, URL
            // and User setters would pass, in that order: empty strings, 0 for the three enum
            // settings, 60 for Timeout and 65536 for TransferredDataLimit. An ipw81ex from any
            // call is swallowed, and the calls after it are skipped.
            try {
                obj = new ipw81dh(this, this);
                obj.br("");
                obj.cw(0);
                obj.cl(0);
                obj.cx(0);
                obj.@as("");
                obj.x("");
                obj.a8(60);
                obj.cd(65536);
                obj.bv("");
                obj.z("");
            } catch (ipw81ex _ex) {
            }

            // There are three outcomes. If ipw81cx.ds() returns true, the step counts as done,
            // ipw81bt.v is not called and the rtk argument is not stored. Otherwise a non-null rtk
            // is stored and passed to ipw81bt.v at once. With a null rtk nothing happens now, and
            // the first public method call passes whatever rtk holds by then, such as a value set
            // through RuntimeLicense in between.
            if (ipw81cx.ds()) {
                rtk_pass = true;
            } else if (rtk != null) {
                this.rtk = rtk;
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
        }

        /// <summary>
        /// Releases the inner object; Dispose calls this before the base class cleanup.
        /// </summary>
        private void MyDispose() {
            if (obj != null) obj.Dispose();
        }

        public string RuntimeLicense {
            get {
                // A cached non-empty value is returned as is. Otherwise the value comes from
                // ipw81bt.s, called with the same 49 and type that ipw81bt.v receives, and is
                // stored in rtk so later reads skip the call.
                if (rtk != null && rtk.Length > 0) return rtk;
                try {
                    int rtype = 0;
                    rtk = ipw81bt.s(49, typeof(Webform), ref rtype);
                } catch (Exception) { } // swallow any exceptions generated here
                // An exception during the fetch leaves rtk unchanged, and a null result is
                // reported as an empty string, so this getter never returns null.
                return rtk == null ? "" : rtk;
            }
            set {
                // Null and empty values are ignored and keep the current value. The string "-" is
                // stored by this line and then cleared by the next, so after setting "-" the field
                // is null and the next get fetches anew from ipw81bt.s.
                if (value != null && value.Length > 0) rtk = value;
                if (value == "-") rtk = null;
            }
        }

        /// <summary>
        /// The finally block runs the Component base cleanup even when disposing the inner object
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                MyDispose();
            } finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns a fixed string; the setter accepts any value and discards it.
        /// </summary>
        public string About {
            get {
                return "IP*Works! V8 [Build 4415]";
            }
            set {
            }
        }

        /// <summary>
        /// Each event below is raised from one of the ipw81b5 callbacks further down. When an event
        /// has no handlers, its callback builds no args object and returns at once.
        /// </summary>
        public delegate void OnConnectedHandler(object sender, WebformConnectedEventArgs e);
        public event OnConnectedHandler OnConnected;

        public delegate void OnConnectionStatusHandler(object sender, WebformConnectionStatusEventArgs e);
        public event OnConnectionStatusHandler OnConnectionStatus;

        public delegate void OnDisconnectedHandler(object sender, WebformDisconnectedEventArgs e);
        public event OnDisconnectedHandler OnDisconnected;

        public delegate void OnEndTransferHandler(object sender, WebformEndTransferEventArgs e);
        public event OnEndTransferHandler OnEndTransfer;

        public delegate void OnErrorHandler(object sender, WebformErrorEventArgs e);
        public event OnErrorHandler OnError;

        public delegate void OnHeaderHandler(object sender, WebformHeaderEventArgs e);
        public event OnHeaderHandler OnHeader;

        public delegate void OnRedirectHandler(object sender, WebformRedirectEventArgs e);
        public event OnRedirectHandler OnRedirect;

        public delegate void OnSetCookieHandler(object sender, WebformSetCookieEventArgs e);
        public event OnSetCookieHandler OnSetCookie;

        public delegate void OnStartTransferHandler(object sender, WebformStartTransferEventArgs e);
        public event OnStartTransferHandler OnStartTransfer;

        public delegate void OnStatusHandler(object sender, WebformStatusEventArgs e);
        public event OnStatusHandler OnStatus;

        public delegate void OnTransferHandler(object sender, WebformTransferEventArgs e);
        public event OnTransferHandler OnTransfer;

        /// <summary>
        /// Control whose thread runs the event handlers when it reports InvokeRequired; when null,
        /// handlers run on whichever thread enters the callback.
        /// </summary>
        private System.Windows.Forms.Control invoker;
        public System.Windows.Forms.Control InvokeThrough {
            get {
                return invoker;
            }
            set {
                invoker = value;
            }
        }

        /// <summary>
        /// Both the getter and the setter pass straight to the inner object. Unlike the Accept
        /// through User setters, this setter does not convert an ipw81ex.
        /// </summary>
        public Object SyncRoot {
            get {
                return (object)obj.h3();
            }
            set {
                obj.j(value);
            }
        }

        /// <summary>
        /// Raises OnConnected with the status code and description. The same dispatch, marshaling
        /// and exception handling are repeated in every callback below, with only the event and
        /// args fields changing.
        /// </summary>
        void ipw81b5.x(/*final */int statusCode, /*final */string description) {
            WebformConnectedEventArgs e;
            if (OnConnected != null) {
                e = new WebformConnectedEventArgs();
                e._StatusCode = statusCode;
                e._Description = description;
                try {
                    // Marshaling happens only when a control is set and its thread differs from
                    // the current one. In that case the handler is queued with BeginInvoke, and
                    // this thread keeps calling ipw81d2.a with 10 until the queued call completes,
                    // so the callback does not return before the handler has run.
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnConnected,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            // EndInvoke rethrows any exception the handler threw on the control's
                            // thread, which lets the catch below treat marshaled and direct
                            // failures alike.
                            invoker.EndInvoke(ar);
                        } finally {
                            // Runs even if BeginInvoke or EndInvoke throws, so each ipw81s.c call
                            // is always matched by an ipw81s.b call.
                            ipw81s.b(this);
                        }
                    } else {
                        OnConnected(this, e);
                    }
                } catch(Exception ex) {
                    // The handler's exception is wrapped with code -1 and its message prefixed by
                    // "External application error: ". It is reported to OnError if that has
                    // handlers and is then passed to obj.aa.
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    // OnError is called directly here rather than through InvokeThrough, so with a
                    // control set it runs on the callback thread.
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// Raises OnConnectionStatus, adding the connection event name to the status code and
        /// description.
        /// </summary>
        void ipw81b5.x(/*final */String connectionEvent, /*final */int statusCode, /*final */string description) {
            WebformConnectionStatusEventArgs e;
            if (OnConnectionStatus != null) {
                e = new WebformConnectionStatusEventArgs();
                e._ConnectionEvent = connectionEvent;
                e._StatusCode = statusCode;
                e._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnConnectionStatus,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnConnectionStatus(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// Raises OnDisconnected with the status code and description.
        /// </summary>
        void ipw81b5.y(/*final */int statusCode, /*final */string description) {
            WebformDisconnectedEventArgs e;
            if (OnDisconnected != null) {
                e = new WebformDisconnectedEventArgs();
                e._StatusCode = statusCode;
                e._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnDisconnected,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnDisconnected(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// The x and y overloads are told apart only by their parameters: this one-int y raises
        /// OnEndTransfer, while the one-int x further down raises OnStartTransfer.
        /// </summary>
        void ipw81b5.y(/*final */int direction) {
            WebformEndTransferEventArgs e;
            if (OnEndTransfer != null) {
                e = new WebformEndTransferEventArgs();
                e._Direction = direction;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnEndTransfer,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnEndTransfer(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// Raises OnError with the same marshaling. A handler exception here is only wrapped and
        /// passed to obj.aa; raising OnError again would call the same failing handler once more.
        /// </summary>
        void ipw81b5.z(/*final */int errorCode, /*final */string description) {
            WebformErrorEventArgs e;
            if (OnError != null) {
                e = new WebformErrorEventArgs();
                e._ErrorCode = errorCode;
                e._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnError,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnError(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// Raises OnHeader with one field name and its value.
        /// </summary>
        void ipw81b5.x(/*final */string field, /*final */string value) {
            WebformHeaderEventArgs e;
            if (OnHeader != null) {
                e = new WebformHeaderEventArgs();
                e._Field = field;
                e._Value = value;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnHeader,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnHeader(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// accept works as a one-element in/out slot: its first element seeds e.Accept, and the
        /// handler's choice is written back to it afterwards. With a handler attached, a null or
        /// empty array throws before any handler runs.
        /// </summary>
        void ipw81b5.x(/*final */string location, /*final */bool[] accept) {
            WebformRedirectEventArgs e;
            if (OnRedirect != null) {
                e = new WebformRedirectEventArgs();
                e._Location = location;
                e._Accept = accept[0];
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnRedirect,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnRedirect(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
                // This write-back sits after the try/catch, so a value the handler set before
                // throwing is still returned. With no OnRedirect handler, accept[0] is left
                // untouched.
                accept[0] = e._Accept;
            }
        }

        /// <summary>
        /// Raises OnSetCookie with every cookie attribute as received, including the secure flag.
        /// </summary>
        void ipw81b5.x(/*final */string name, /*final */string value, /*final */string expires, /*final */string domain, /*final */string path, /*final */bool secure) {
            WebformSetCookieEventArgs e;
            if (OnSetCookie != null) {
                e = new WebformSetCookieEventArgs();
                e._Name = name;
                e._Value = value;
                e._Expires = expires;
                e._Domain = domain;
                e._Path = path;
                e._Secure = secure;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnSetCookie,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnSetCookie(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// Raises OnStartTransfer with the transfer direction.
        /// </summary>
        void ipw81b5.x(/*final */int direction) {
            WebformStartTransferEventArgs e;
            if (OnStartTransfer != null) {
                e = new WebformStartTransferEventArgs();
                e._Direction = direction;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnStartTransfer,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnStartTransfer(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// Raises OnStatus with the HTTP version, status code and description. It is private, so
        /// only code in this class can raise OnStatus through it.
        /// </summary>
        private void FireStatus(/*final */string httpVersion, /*final */int statusCode, /*final */string description) {
            WebformStatusEventArgs e;
            if (OnStatus != null) {
                e = new WebformStatusEventArgs();
                e._HTTPVersion = httpVersion;
                e._StatusCode = statusCode;
                e._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnStatus,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnStatus(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }

        /// <summary>
        /// Raises OnTransfer with the direction, the byte count so far, the percent done and the
        /// raw bytes.
        /// </summary>
        void ipw81b5.x(/*final */int direction, /*final */long bytesTransferred, /*final */int percentDone, /*final */byte[] text) {
            WebformTransferEventArgs e;
            if (OnTransfer != null) {
                e = new WebformTransferEventArgs();
                e._Direction = direction;
                e._BytesTransferred = bytesTransferred;
                e._PercentDone = percentDone;
                e._TextB = text;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        ipw81s.c(this);
                        try {
                            System.IAsyncResult ar = invoker.BeginInvoke(
                                    (System.Delegate)OnTransfer,
                                    new object[] { this, e }
                                );
                            while(!ar.IsCompleted) ipw81d2.a(this, 10);
                            invoker.EndInvoke(ar);
                        } finally {
                            ipw81s.b(this);
                        }
                    } else {
                        OnTransfer(this, e);
                    }
                } catch(Exception ex) {
                    ipw81ex _ex = new ipw81ex(ex, -1, "External application error: " + ex.Message);
                    if (OnError != null) {
                        WebformErrorEventArgs e2 = new WebformErrorEventArgs();
                        e2._ErrorCode = _ex.a();
                        e2._Description = _ex.b();
                        OnError(this, e2);
                    }
                    obj.aa(_ex);
                }
            }
        }
        /// <summary>
        /// Every read wraps the inner collection in a new HTTPCookieList, passing false as the
        /// second argument. FormVars does the same, while ParsedHeaders passes true.
        /// </summary>
        public HTTPCookieList Cookies {
            get {
                return new HTTPCookieList(obj.f4(), false);
            }
        }

        /// <summary>
        /// Returns null when the inner object has none, and a new Firewall wrapper on every other
        /// read. The setter unwraps the given wrapper and passes null through as null.
        /// </summary>
        public Firewall Firewall {
            get {
                ipw81dz fw = obj.hk();
                return fw != null ? new Firewall(fw) : null;
            }
            set {
                try {
                    obj.a(value != null ? value.Unwrap() : null);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }
        /// <summary>
        /// Designer hook: Firewall is written to designer code only when it is non-null.
        /// EditorBrowsable hides this method from IntelliSense, and each check builds a new wrapper
        /// through the getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] 
            private bool ShouldSerializeFirewall() { return (Firewall == null) ? false : true; }

        /// <summary>
        /// Each read builds a new FormVarList over the inner collection. Entries added with
        /// AddFormVar are expected to appear here, since both work through the same inner object.
        /// </summary>
        public FormVarList FormVars {
            get {
                return new FormVarList(obj.dx(), false);
            }
        }

        /// <summary>
        /// Each read builds a new HeaderList, passing true where Cookies and FormVars pass false.
        /// </summary>
        public HeaderList ParsedHeaders {
            get {
                return new HeaderList(obj.fm(), true);
            }
        }

        /// <summary>
        /// Returns null when the inner object has none, and a new Proxy wrapper on every other
        /// read; the setter unwraps the given wrapper.
        /// </summary>
        public Proxy Proxy {
            get {
                ipw81aj px = obj.fx();
                return px != null ? new Proxy(px) : null;
            }
            set {
                try {
                    obj.li(value != null ? value.Unwrap() : null);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }
        /// <summary>
        /// Proxy is written to designer code only when it is non-null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] 
            private bool ShouldSerializeProxy() { return (Proxy == null) ? false : true; }

        /// <summary>
        /// Like all setters here, this one rethrows ipw81ex as BribeNexWebformException so callers
        /// see only the public exception type.
        /// </summary>
        public string Accept {
            get {
                return obj.f7();
            }
            set {
                try {
                    obj.br(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        /// <summary>
        /// The enum is cast to and from int with no range check, so any int the inner object
        /// returns becomes an enum value, whether named or not.
        /// </summary>
        public WebformAuthSchemes AuthScheme {
            get {
                return (WebformAuthSchemes) obj.fr();
            }
            set {
                try {
                    obj.cw((int) value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }
            /// <summary>
            /// Written to designer code only when it differs from authBasic.
            /// </summary>
            private bool ShouldSerializeAuthScheme() { return AuthScheme != WebformAuthSchemes.authBasic; }

        public bool Connected {
            get {
                return obj.g7();
            }
            set {
                try {
                    obj.i4(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        public string ContentType {
            get {
                return obj.es();
            }
            set {
                try {
                    obj.y(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        /// <summary>
        /// Cast to and from int in the same way as AuthScheme.
        /// </summary>
        public WebformEncodings Encoding {
            get {
                return (WebformEncodings) obj.du();
            }
            set {
                try {
                    obj.cl((int) value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }
            /// <summary>
            /// Written to designer code only when it differs from encURLEncoding.
            /// </summary>
            private bool ShouldSerializeEncoding() { return Encoding != WebformEncodings.encURLEncoding; }

        public WebformFollowRedirects FollowRedirects {
            get {
                return (WebformFollowRedirects) obj.gm();
            }
            set {
                try {
                    obj.cx((int) value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }
            /// <summary>
            /// Written to designer code only when it differs from frNever.
            /// </summary>
            private bool ShouldSerializeFollowRedirects() { return FollowRedirects != WebformFollowRedirects.frNever; }

        public string From {
            get {
                return obj.ft();
            }
            set {
                try {
                    obj.bp(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        /// <summary>
        /// Read-only, so there is no setter and nothing to convert.
        /// </summary>
        public bool Idle {
            get {
                return obj.gf();
            }
        }

        public string LocalFile {
            get {
                return obj.fy();
            }
            set {
                try {
                    obj.@as(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        public string LocalHost {
            get {
                return obj.cf();
            }
            set {
                try {
                    obj.ce(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        public string OtherHeaders {
            get {
                return obj.d8();
            }
            set {
                try {
                    obj.v(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        public string Password {
            get {
                return obj.et();
            }
            set {
                try {
                    obj.x(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        public string Referer {
            get {
                return obj.f1();
            }
            set {
                try {
                    obj.bs(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        /// <summary>
        /// Read-only; it comes straight from the inner object each time.
        /// </summary>
        public string StatusLine {
            get {
                return obj.gk();
            }
        }

        /// <summary>
        /// Starts at 60 from the constructor. The value is passed on unchecked, so any range rule
        /// belongs to the inner object.
        /// </summary>
        public int Timeout {
            get {
                return obj.hv();
            }
            set {
                try {
                    obj.a8(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        /// <summary>
        /// Returns whatever array the inner object supplies; TransferredData reads the same source.
        /// </summary>
        public byte[] TransferredDataB {
            get {
                return obj.f8();
            }
        }

        /// <summary>
        /// Converts the same bytes to a string through ipw81q.a on every read, so repeated reads
        /// repeat the conversion.
        /// </summary>
        public string TransferredData {
            get {
                return ipw81q.a(obj.f8());
            }
        }

        /// <summary>
        /// Starts at 65536 from the constructor. It is a long, whereas Timeout is an int.
        /// </summary>
        public long TransferredDataLimit {
            get {
                return obj.gi();
            }
            set {
                try {
                    obj.cd(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        public string TransferredHeaders {
            get {
                return obj.gg();
            }
        }

        /// <summary>
        /// Starts as an empty string from the constructor.
        /// </summary>
        public string URL {
            get {
                return obj.ew();
            }
            set {
                try {
                    obj.bv(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        public string User {
            get {
                return obj.eu();
            }
            set {
                try {
                    obj.z(value);
                }
                catch (ipw81ex _ex) {
                    throw new BribeNexWebformException(_ex);
                }
            }
        }

        /// <summary>
        /// Like every public method below, this first makes the one-time ipw81bt.v call if rtk_pass
        /// is still false. It then forwards to the inner object and converts an ipw81ex into
        /// BribeNexWebformException. The flag is set only after ipw81bt.v returns, so if that call
        /// throws, the next method call tries it again.
        /// </summary>
        public void AddCookie(string cookieName, string cookieValue) {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            try {
                obj.kf(cookieName, cookieValue);
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

        /// <summary>
        /// Forwards the variable name and value to the inner object; the result can be read back
        /// through FormVars.
        /// </summary>
        public void AddFormVar(string varName, string varValue) {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            try {
                obj.j5(varName, varValue);
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

        /// <summary>
        /// The exact string "NodeID" is answered by ipw81am.p() without consulting the inner
        /// object, and the comparison is ordinal and case-sensitive. Every other string, including
        /// null, goes to obj.cb, and its result is returned.
        /// </summary>
        public string Config(string configurationString) {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            if (configurationString == "NodeID") return ipw81am.p();
            try {
                return obj.cb(configurationString);
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

        /// <summary>
        /// Takes no arguments and forwards to the inner object after the gate check.
        /// </summary>
        public void DoEvents() {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            try {
                obj.hz();
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

        /// <summary>
        /// Forwards to the inner object; like the other methods, it can make the one-time ipw81bt.v
        /// call if none has happened yet.
        /// </summary>
        public void Interrupt() {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            try {
                obj.dy();
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

        /// <summary>
        /// Forwards to the inner object after the gate check, converting any ipw81ex as usual.
        /// </summary>
        public void Reset() {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            try {
                obj.dw();
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

        /// <summary>
        /// Takes no arguments; which URL it uses is left to the inner object, and the URL property
        /// is not read here.
        /// </summary>
        public void Submit() {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            try {
                obj.dt();
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

        /// <summary>
        /// Inside this method, URL refers to the parameter, which hides the URL property, so the
        /// property is not read here.
        /// </summary>
        public void SubmitTo(string URL) {
            if (!rtk_pass) {
                ipw81bt.v(49, typeof(Webform), rtk);
                rtk_pass = true;
            }
            try {
                obj.k(URL);
            }
            catch (ipw81ex _ex) {
                throw new BribeNexWebformException(_ex);
            }
        }

    }

}

/*
 * Wraps an internal DNS query engine, held in obj, as a component that a container or form
 * designer can host. Property getters and setters forward to obj. Setters and public methods turn
 * its core exceptions into BribeNexDnsException, and the methods first make sure the runtime
 * license string has been registered once. Results flow the other way: obj calls the two bx
 * callbacks, which fill event-argument objects and raise OnError or OnResponse, marshalling to the
 * InvokeThrough control's thread when one is set. Records, Status and StatusCode read state that
 * obj keeps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using nsoftware;
using nsoftware.BribeNex;

namespace nsoftware.BribeNex {
    /// <summary>
    /// Carries failures from the DNS component; the internal constructor wraps a core exception so
    /// every setter and method can rethrow it under this type.
    /// </summary>
    public class BribeNexDnsException : BribeNexException {
        public BribeNexDnsException(): base() { }
        public BribeNexDnsException(string msg): base(msg) { }
        public BribeNexDnsException(string msg, Exception e): base(msg, e) { }
        internal BribeNexDnsException(core.ipw81ex e): base(e) { }
    }

    /// <summary>
    /// Data for OnError; the component writes the internal fields before raising the event, while
    /// handlers see read-only properties.
    /// </summary>
    public class DnsErrorEventArgs : EventArgs {
        public int ErrorCode { get { return _ErrorCode; } }
        internal int _ErrorCode = 0;

        public string Description { get { return _Description; } }
        internal string _Description = null;

        public DnsErrorEventArgs() {}
    }

    /// <summary>
    /// Data for OnResponse, filled field by field from the five arguments of the response callback
    /// before the event is raised.
    /// </summary>
    public class DnsResponseEventArgs : EventArgs {
        public int RequestId { get { return _RequestId; } }
        internal int _RequestId = 0;

        public string Domain { get { return _Domain; } }
        internal string _Domain = null;

        public int StatusCode { get { return _StatusCode; } }
        internal int _StatusCode = 0;

        public string Description { get { return _Description; } }
        internal string _Description = null;

        public bool Authoritative { get { return _Authoritative; } }
        internal bool _Authoritative = false;

        public DnsResponseEventArgs() {}
    }

    /// <summary>
    /// Implements core.ipw81cn so that obj, created with this instance as its callback target, can
    /// deliver the bx callbacks here.
    /// </summary>
    public class Dns : Component, core.ipw81cn {
        /// <summary>
        /// MyDispose only disposes this object when it is non-null.
        /// </summary>
        internal core.ipw81d0 obj;

        /// <summary>
        /// Runtime license string; rtk_pass records that registration has happened, so later method
        /// calls skip that step.
        /// </summary>
        private string rtk;
        private bool rtk_pass = false;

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
        

        public Dns() : this(null, null) { }

        public Dns(string rtk) : this(null, rtk) { }

        public Dns(System.ComponentModel.IContainer container) : this(container, null) { }

        /// <summary>
        /// The other three constructors delegate here, passing null for whichever argument they
        /// lack. Adding to the container first ties this component's disposal to the container.
        /// </summary>
        public Dns(System.ComponentModel.IContainer container, string rtk) {
            if (container != null)
                container.Add(this);

            try {
                obj = new core.ipw81d0(this, this);
                // Uses the same call as the Timeout setter, so a new instance starts with Timeout
                // at 60.
                obj.a8(60);
            }
            catch(core.ipw81ex) {}

            // When ipw81cx.ds() is true, no registration is done and rtk_pass is set at once.
            // Otherwise a supplied rtk is registered now; with null, registration waits for the
            // first public method call.
            if (core.ipw81cx.ds()) rtk_pass = true;
            else if (rtk != null) {
                this.rtk = rtk;
                core.ipw81bt.v(58, typeof (Dns), rtk);
                rtk_pass = true;
            }
        }

        private void MyDispose() { if (obj != null) obj.Dispose(); }

        public string RuntimeLicense {
            // Returns the cached string when it is non-empty; otherwise it asks ipw81bt.s for one
            // and caches it, ignoring any exception, and returns empty rather than null.
            get {
                if (rtk != null && rtk.Length > 0) return rtk;
                else {
                    try {
                        int status = 0;
                        rtk = core.ipw81bt.s(58, typeof (Dns), ref status);
                    }
                    catch (Exception) {}
                    return (rtk == null) ? "" : rtk;
                }
            }
            // Null or empty values leave rtk unchanged. The value "-" passes the first test and is
            // stored, then the second test clears rtk to null, so the next get queries ipw81bt.s
            // again.
            set {
                if (value != null && value.Length > 0) rtk = value;
                if (value == "-") rtk = null;
            }
        }

        /// <summary>
        /// The finally makes sure base Component disposal still runs if disposing obj throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                MyDispose();
            } finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Fixed text; assignments are ignored.
        /// </summary>
        public string About { 
            get {
                return "IP*Works! V8 [Build 4415]";
            }
            set { }
        }
        public event OnErrorHandler OnError;
        public delegate void OnErrorHandler(object sender, DnsErrorEventArgs e);

        public event OnResponseHandler OnResponse;
        public delegate void OnResponseHandler(object sender, DnsResponseEventArgs e);
        /// <summary>
        /// When set, callbacks arriving on a thread other than this control's are marshalled onto
        /// it through BeginInvoke.
        /// </summary>
        public Control InvokeThrough {
            get { return invoker; }
            set { invoker = value; }
        }
        private Control invoker;

        /// <summary>
        /// Passes straight through to obj in both directions.
        /// </summary>
        public object SyncRoot {
            get { return obj.h3();}
            set { obj.j(value);}
        }
        /// <summary>
        /// Error callback from obj; nothing happens without a handler. When marshalling, ipw81s.c
        /// and ipw81s.b bracket the cross-thread call, with b in finally so it runs even if the
        /// invoke fails. The loop polls ipw81d2.a with 10 until the control's thread finishes, and
        /// EndInvoke then surfaces any exception the handler threw.
        /// </summary>
        void core.ipw81cn.bx(int errorCode, string description) {
            if (OnError != null) {
                DnsErrorEventArgs args = new DnsErrorEventArgs();
                args._ErrorCode = errorCode;
                args._Description = description;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        core.j2cs.ipw81s.c(this);
                        try {
                            IAsyncResult ar = invoker.BeginInvoke(OnError, new Object[]{this, args});
                            while (!ar.IsCompleted) {
                                core.ipw81d2.a(this, 10);
                            }
                            invoker.EndInvoke(ar);
                        }
                        finally {
                            core.j2cs.ipw81s.b(this);
                        }
                    }
                    else OnError(this, args);
                }
                catch (Exception e) {
                    // A handler exception is wrapped with code -1 and the "External application
                    // error: " prefix and handed to obj.aa.
                    core.ipw81ex ew =  new core.ipw81ex(e, -1, "External application error: "+e.Message);
                    obj.aa(ew);
                }
            }

        }
        /// <summary>
        /// Response callback; it uses the same marshalling as the error callback.
        /// </summary>
        void core.ipw81cn.bx(int requestId, string domain, int statusCode, string description, bool authoritative) {
            if (OnResponse != null) {
                DnsResponseEventArgs args = new DnsResponseEventArgs();
                args._RequestId = requestId;
                args._Domain = domain;
                args._StatusCode = statusCode;
                args._Description = description;
                args._Authoritative = authoritative;
                try {
                    if (invoker != null && invoker.InvokeRequired) {
                        core.j2cs.ipw81s.c(this);
                        try {
                            IAsyncResult ar = invoker.BeginInvoke(OnResponse, new Object[]{this, args});
                            while (!ar.IsCompleted) {
                                core.ipw81d2.a(this, 10);
                            }
                            invoker.EndInvoke(ar);
                        }
                        finally {
                            core.j2cs.ipw81s.b(this);
                        }
                    }
                    else OnResponse(this, args);
                }
                catch (Exception e) {
                    // Here the wrapped error is also reported through OnError, with ew.a() and
                    // ew.b() supplying ErrorCode and Description, before obj.aa receives it. This
                    // OnError call is made directly on the current thread.
                    core.ipw81ex ew =  new core.ipw81ex(e, -1, "External application error: "+e.Message);
                    if (OnError != null) {
                        DnsErrorEventArgs ee = new DnsErrorEventArgs();
                        ee._ErrorCode = ew.a();
                        ee._Description = ew.b();
                        OnError(this,ee);
                    }
                    obj.aa(ew);
                    
                }
            }

        }

        public DNSRecordList Records {
            // Each read builds a new DNSRecordList over obj.dw(), so two reads return two distinct
            // list objects.
            get { return new DNSRecordList(obj.dw(),true); }
        }


        /// <summary>
        /// Setters from here on share one pattern: a core exception from obj becomes
        /// BribeNexDnsException. Getters read obj directly without wrapping.
        /// </summary>
        public int DNSPort {
            get { return obj.d3();}
            set {
                try {
                    obj.cn(value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }

        public string DNSServer {
            get { return obj.d4();}
            set {
                try {
                    obj.k(value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }

        public bool Idle {
            get { return obj.d0();}
        }

        public string LocalHost {
            get { return obj.d8();}
            set {
                try {
                    obj.p(value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }

        public DnsQueryTypes QueryType {
            get { return (DnsQueryTypes) obj.dx();}
            set {
                try {
                    obj.ck((int)value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }
        /// <summary>
        /// Designer serialization hook: QueryType is written out only when it differs from
        /// qtAddress.
        /// </summary>
        private bool ShouldSerializeQueryType() { return !(QueryType == DnsQueryTypes.qtAddress);}

        public DnsRecordSources RecordSource {
            get { return (DnsRecordSources) obj.du();}
            set {
                try {
                    obj.cl((int)value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }
        /// <summary>
        /// Designer serialization hook: RecordSource is written out only when it differs from
        /// rsAnswerSection.
        /// </summary>
        private bool ShouldSerializeRecordSource() { return !(RecordSource == DnsRecordSources.rsAnswerSection);}

        public bool Recursive {
            get { return obj.dy();}
            set {
                try {
                    obj.iz(value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }

        public int RequestId {
            get { return obj.d1();}
            set {
                try {
                    obj.cm(value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }

        public string Status {
            get { return obj.ds();}
        }

        public int StatusCode {
            get { return obj.dz();}
        }

        public int Timeout {
            get { return obj.hv();}
            set {
                try {
                    obj.a8(value);
                } catch(core.ipw81ex ex) {
                    throw new BribeNexDnsException(ex);
                }
            }
        }


        /// <summary>
        /// Each public method below begins with the same guard. It registers rtk if the constructor
        /// did not, then sets rtk_pass so registration happens at most once per instance.
        /// </summary>
        public string Config(string configurationString){
            if (!rtk_pass) {
                nsoftware.core.ipw81bt.v(58, typeof (Dns), rtk);
                rtk_pass = true;
            }
            // "NodeID" is answered by ipw81am.p without consulting obj; every other string goes to
            // obj.cb.
            if(configurationString == "NodeID"){
                return core.ipw81am.p();
            }
            else {
            try {
                return obj.cb(configurationString);
            } catch (core.ipw81ex ex) {    
                throw new BribeNexDnsException(ex);
            }
            }
        }
        public void DoEvents(){
            if (!rtk_pass) {
                nsoftware.core.ipw81bt.v(58, typeof (Dns), rtk);
                rtk_pass = true;
            }
            try {
                obj.hz();
            } catch (core.ipw81ex ex) {    
                throw new BribeNexDnsException(ex);
            }
        }
        public string GetFieldValue(int recordIndex, string fieldName){
            if (!rtk_pass) {
                nsoftware.core.ipw81bt.v(58, typeof (Dns), rtk);
                rtk_pass = true;
            }
            try {
                return obj.k5(recordIndex, fieldName);
            } catch (core.ipw81ex ex) {    
                throw new BribeNexDnsException(ex);
            }
        }
        public void Interrupt(){
            if (!rtk_pass) {
                nsoftware.core.ipw81bt.v(58, typeof (Dns), rtk);
                rtk_pass = true;
            }
            try {
                obj.dv();
            } catch (core.ipw81ex ex) {    
                throw new BribeNexDnsException(ex);
            }
        }
        /// <summary>
        /// Passes the domain to obj.m, and as in the other methods a core failure becomes
        /// BribeNexDnsException.
        /// </summary>
        public void Query(string domain){
            if (!rtk_pass) {
                nsoftware.core.ipw81bt.v(58, typeof (Dns), rtk);
                rtk_pass = true;
            }
            try {
                obj.m(domain);
            } catch (core.ipw81ex ex) {    
                throw new BribeNexDnsException(ex);
            }
        }
    }

}

namespace nsoftware.BribeNex {
	#region BribeNexTraceroute Exception class

	/// <summary>
	/// Wraps failures of the Traceroute component; only the internal constructor turns worker
	/// exceptions into this type.
	/// </summary>
	public class BribeNexTracerouteException : BribeNexException
	{
		public BribeNexTracerouteException() { }
		public BribeNexTracerouteException(string msg) : base(msg) { }
		public BribeNexTracerouteException(string msg, System.Exception e) : base(msg, e) { }

		internal BribeNexTracerouteException(nsoftware.core.ipw81ex e) : base(e) { }
	}

	#endregion

	#region Error Event Arguments class

	/// <summary>Fired when information is available about Traceroute errors.</summary>
	/// <param name="sender">The Traceroute component firing this event.</param>
	public class TracerouteErrorEventArgs : System.EventArgs
	{
		/// <summary>The error code.</summary>
		/// <remarks>The BribeNex assigns an error code to indicate the result of the method called. Possible values are:</remarks>
		public int ErrorCode {
			get {return _ErrorCode;}
		}

		/// <summary>The error description.</summary>
		/// <remarks>The error description.</remarks>
		public string Description {
			get {return _Description;}
		}

		internal int _ErrorCode = 0;
		internal string _Description = null;
		public TracerouteErrorEventArgs() { }
	}

	#endregion

	#region Hop Event Arguments class

	/// <summary>Fired for every hop in the path returned.</summary>
	/// <param name="sender">The Traceroute component firing this event.</param>
	public class TracerouteHopEventArgs : System.EventArgs
	{
		/// <summary>The hop# as reported by the traceroute.</summary>
		public int HopNumber {
			get {return _HopNumber;}
		}

		/// <summary>The IP of the host at this particular hop.</summary>
		public string HostAddress {
			get {return _HostAddress;}
		}

		/// <summary>The time, in milliseconds, it took for the server to echo back.</summary>
		/// <remarks>The time, in milliseconds, it took for the server to echo back.</remarks>
		public int Duration {
			get {return _Duration;}
		}

		/// <summary>
		/// Filled by the component just before OnHop fires; Duration is in milliseconds.
		/// </summary>
		internal int _HopNumber = 0;
		internal string _HostAddress = null;
		internal int _Duration = 0;
		public TracerouteHopEventArgs() { }
	}

	#endregion

	#region HopResolved Event Arguments class

	/// <summary>Fired when the ResolveNames property is set to true for every hop after the name of the hop is resolved.</summary>
	/// <param name="sender">The Traceroute component firing this event.</param>
	public class TracerouteHopResolvedEventArgs : System.EventArgs
	{
		/// <summary>The hop# as reported by the traceroute.</summary>
		public int HopNumber {
			get {return _HopNumber;}
		}

		/// <summary>The status code that dictates if the resolve opertion was successful (see the HopHostName parameter).  A status code of 11001 indicates a failed resolve.</summary>
		public int StatusCode {
			get {return _StatusCode;}
		}

		/// <summary>The resolved host name for this hop.  The host name will be listed as "Unknown" if the name could not be known (StatusCode 11001).</summary>
		public string HopHostName {
			get {return _HopHostName;}
		}

		/// <summary>
		/// A StatusCode of 11001 comes with the host name "Unknown", per the property summaries.
		/// </summary>
		internal int _HopNumber = 0;
		internal int _StatusCode = 0;
		internal string _HopHostName = null;
		public TracerouteHopResolvedEventArgs() { }
	}

	#endregion

	#region Traceroute Class

	///<summary>
	///  The Traceroute component allows you to perform a standard traceroute operation on a given host and view the route taken.
	///  
	///  <section class="usage">The TraceTo method is the primary method for starting a traceroute request. Set the RemoteHost to the destination host, then start the traceroute with the TraceTo method.</section>
	///</summary>
	public class Traceroute : System.ComponentModel.Component, nsoftware.core.ipw81f0
	{
		#region Accessible properties for Licensing

		/// <summary>
		/// MyDispose runs inside try so base.Dispose still runs when releasing the worker object
		/// throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
			} finally {
				base.Dispose(disposing);
			}
		}

		public string About {
			get { return "IP*Works! V8 [Build 4415]";}
			set { }
		}

		#endregion

		/// <summary>
		/// Worker object that all members forward to. It can be null if construction failed.
		/// </summary>
		internal nsoftware.core.ipw81a9 obj;

		#region Constructors / Destructors
		private static object GetHttpContextBase() {
			return null;
		}

		// this method is wrapped in its own function so that it can be selectively
		// replaced in site-specific build scripts for deployments to medium-trust sites
		private static object GetHttpContext() {
 			try {
				return GetHttpContextBase();
			}
			catch { }
			return null;
		}
		/// <summary>
		/// Same caching rules as the Tftp key, under the id 48.
		/// </summary>
		public string RuntimeLicense {
			get {
				if (rtk != null && rtk.Length > 0)
					return rtk;

				try {
					int dummy = 0;
					rtk = nsoftware.core.ipw81bt.s(48, typeof(Traceroute), ref dummy);
				}
				catch (System.Exception) { }

				return (rtk == null) ? "" : rtk;
			}
			set {
				if (value != null && (value.Length > 0))
					rtk = value;
				if (value == "-")
					rtk = null;
			}
		}

		private string rtk;

		public Traceroute() : this((System.ComponentModel.IContainer)null, (string)null) {
		}

		public Traceroute(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {
		}

		public Traceroute(System.ComponentModel.IContainer container)
			: this(container, (string)null) {
		}

		private bool rtk_pass = false;

		/// <summary>
		/// Defaults are a hop limit of 64, a 10 second hop timeout, name resolution off and a 60
		/// second method Timeout; OnHopResolved fires only once ResolveNames is turned on.
		/// </summary>
		public Traceroute(System.ComponentModel.IContainer container, string rtk) {
            if (container != null)
                container.Add(this);

            // An ipw81ex here is swallowed, which leaves obj possibly null.
            try {

				obj = new nsoftware.core.ipw81a9(this, this);
				obj.cl(64);
				obj.ck(10);
				obj.i0(false);
				obj.a8(60);

			}
			catch (nsoftware.core.ipw81ex) { }

			if (nsoftware.core.ipw81cx.ds()) {
				rtk_pass = true;
			}
            else if (rtk != null) {
                this.rtk = rtk;

                // Register the component's key
                nsoftware.core.ipw81bt.v(48, typeof(Traceroute), rtk);
                rtk_pass = true;
            }
		}

		private void MyDispose() {
			if (obj != null)
				obj.Dispose();
		}

		#endregion

		#region Events

		/// <summary>Fired when information is available about Traceroute errors.</summary>
		public delegate void OnErrorHandler(object sender, TracerouteErrorEventArgs e);
		public event OnErrorHandler OnError;

		/// <summary>Fired for every hop in the path returned.</summary>
		public delegate void OnHopHandler(object sender, TracerouteHopEventArgs e);
		public event OnHopHandler OnHop;

		/// <summary>Fired when the ResolveNames property is set to true for every hop after the name of the hop is resolved.</summary>
		public delegate void OnHopResolvedHandler(object sender, TracerouteHopResolvedEventArgs e);
		public event OnHopResolvedHandler OnHopResolved;

		[System.ComponentModel.Category("Appearance")]
		public System.Windows.Forms.Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}
		private System.Windows.Forms.Control invoker;

		public object SyncRoot {
			get { return obj.h3(); }
			set { obj.j(value); }
		}

		//"protected" implementations of Fire_ methods
		void nsoftware.core.ipw81f0.i(int errorCode, string description)
		{
			if (OnError != null) {
				TracerouteErrorEventArgs e = new TracerouteErrorEventArgs();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					
					if (invoker != null && invoker.InvokeRequired) {
						nsoftware.core.j2cs.ipw81s.c(this);
						try {
							System.IAsyncResult ar = invoker.BeginInvoke(OnError, new object[]{ this, e });
							// Polling in 10 ms steps keeps the worker responsive while the UI
							// thread runs the handler.
							while (!ar.IsCompleted)
								nsoftware.core.ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						}
						finally {
							nsoftware.core.j2cs.ipw81s.b(this);
						}
					}
					else
						OnError(this, e);
				}
				catch (System.Exception ex) {
					nsoftware.core.ipw81ex ipwex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
					
					obj.aa(ipwex);
				}
			}
		}
		void nsoftware.core.ipw81f0.i(int hopNumber, string hostAddress, int duration)
		{
			if (OnHop != null) {
				TracerouteHopEventArgs e = new TracerouteHopEventArgs();
				e._HopNumber = hopNumber;
				e._HostAddress = hostAddress;
				e._Duration = duration;
				try {
					
					if (invoker != null && invoker.InvokeRequired) {
						nsoftware.core.j2cs.ipw81s.c(this);
						try {
							System.IAsyncResult ar = invoker.BeginInvoke(OnHop, new object[]{ this, e });
							while (!ar.IsCompleted)
								nsoftware.core.ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						}
						finally {
							nsoftware.core.j2cs.ipw81s.b(this);
						}
					}
					else
						OnHop(this, e);
				}
				catch (System.Exception ex) {
					// Code -1 marks an exception from user handler code. It is reported directly
					// through OnError and then passed to the worker, never rethrown.
					nsoftware.core.ipw81ex ipwex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
					
					if (OnError != null) {
						TracerouteErrorEventArgs ee = new TracerouteErrorEventArgs();
						ee._ErrorCode = ipwex.a();
						ee._Description = ipwex.b();
						OnError(this, ee);
					}
					
					obj.aa(ipwex);
				}
			}
		}
		/// <summary>
		/// This overload and the hop overload differ only in the type of the second argument (int
		/// status versus string address), and that is how the worker picks OnHopResolved over
		/// OnHop.
		/// </summary>
		void nsoftware.core.ipw81f0.i(int hopNumber, int statusCode, string hopHostName)
		{
			if (OnHopResolved != null) {
				TracerouteHopResolvedEventArgs e = new TracerouteHopResolvedEventArgs();
				e._HopNumber = hopNumber;
				e._StatusCode = statusCode;
				e._HopHostName = hopHostName;
				try {
					
					if (invoker != null && invoker.InvokeRequired) {
						nsoftware.core.j2cs.ipw81s.c(this);
						try {
							System.IAsyncResult ar = invoker.BeginInvoke(OnHopResolved, new object[]{ this, e });
							while (!ar.IsCompleted)
								nsoftware.core.ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						}
						finally {
							nsoftware.core.j2cs.ipw81s.b(this);
						}
					}
					else
						OnHopResolved(this, e);
				}
				catch (System.Exception ex) {
					nsoftware.core.ipw81ex ipwex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
					
					if (OnError != null) {
						TracerouteErrorEventArgs ee = new TracerouteErrorEventArgs();
						ee._ErrorCode = ipwex.a();
						ee._Description = ipwex.b();
						OnError(this, ee);
					}
					
					obj.aa(ipwex);
				}
			}
		}

		#endregion

		#region Properties

		/// <summary>Exposes the hops collection that contains all the IP addresses of the hops of the traceroute.</summary>
		/// <remarks>This is a collection value that will contain all the IP addresses of the hops of the traceroute once the TraceTo method has returned.</remarks>
		public TraceHopList Hops {
			// A new list object is built on every read, so cache the result when looping instead
			// of reading Hops once per item.
			get {
				return new TraceHopList(obj.dw(), true);
			}
		}

		/// <summary>The number of hops it takes to get to the device.</summary>
		/// <remarks>sets the number of hops it takes to get to the device.</remarks>
		public int HopLimit {
			get {
				return obj.dy();
			}
			set {
				try {
					obj.cl(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTracerouteException(e);
				}	
			}
		}

		/// <summary>The timeout value for a hop.If a hop is not returned back at the expiration of the timeout, this is considered an error and a new ping will be sent.</summary>
		public int HopTimeout {
			get {
				return obj.dz();
			}
			set {
				try {
					obj.ck(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTracerouteException(e);
				}	
			}
		}

		/// <summary>Whether the component is ready to accept commands,</summary>
		public bool Idle {
			get {
				return obj.dx();
			}
		}

		/// <summary>The local host name or IP address of the user (optional).</summary>
		public string LocalHost {
			get {
				return obj.d8();
			}
			set {
				try {
					obj.p(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTracerouteException(e);
				}	
			}
		}

		/// <summary>The destination host.  This can be either an IP address or a host name.</summary>
		/// <remarks>Sets the destination host value.</remarks>
		public string RemoteHost {
			get {
				return obj.eh();
			}
			set {
				try {
					obj.n(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTracerouteException(e);
				}	
			}
		}

		/// <summary>Whether to perform a DNS lookup on each hop in the list.</summary>
		public bool ResolveNames {
			get {
				return obj.dv();
			}
			set {
				try {
					obj.i0(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTracerouteException(e);
				}	
			}
		}

		/// <summary>A timeout for the method. The methods return after this timeout expires, even if no data are received. The default value for the timeout property is 60 seconds.</summary>
		/// <remarks>The Timeout property sets a timeout for any methods called.</remarks>
		public int Timeout {
			get {
				return obj.hv();
			}
			set {
				try {
					obj.a8(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTracerouteException(e);
				}	
			}
		}

		#endregion

		#region Methods

		/// <summary>Sets or retrieves a configuration setting.</summary>
		public string Config(string configurationString) {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(48, typeof(Traceroute), rtk);
    			rtk_pass = true;
			}
			// "NodeID" is answered before the worker object is consulted, and it is never passed
			// to it.
			if (configurationString == "NodeID") {
				return nsoftware.core.ipw81am.p();
			}
			try {
				return obj.cb(configurationString);
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTracerouteException(e);
			}
		}

		/// <summary>
		///  This method reads network packets from the queue.
		///  
		///  This method reads network packets waiting to be read from the queue. Packets which arrive while DoEvents is executing will not be returned until the next call to DoEvents or any other method.
		///  
		///  Some components may have events that call DoEvents internally. This is necessary when the event contains information that cannot be known in advance and that has to be requested from the remote host. Since DoEvents does not return until performing the requested function, it must call DoEvents internally while waiting.
		///  
		///  The Timeout property value limits the amount of time that DoEvents waits for packets before returning. If Timeout is set to 0, DoEvents returns immediately, otherwise DoEvents waits during the entire Timeout period. If DoEvents reads a packet within the Timeout period, the timeout is reset.
		///  
		///  For example, if Timeout is set to 5 seconds DoEvents will wait 5 seconds and return if no packets are available during that time, but it will stop waiting any time it reads a packet, if it has not received another packet within 5 seconds of receiving the last one.
		/// </summary>
		public void DoEvents() {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(48, typeof(Traceroute), rtk);
    			rtk_pass = true;
			}
			try {
				obj.hz();
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTracerouteException(e);
			}
		}

		/// <summary>This method attempts to interrupt the current activity of the component if possible.</summary>
		/// <remarks>Some components may perform blocking operations that do not return until complete.  For example, the DNS component may attempt to resolve a host name on-line.  During such operations the component may be unable to return to the caller.  The Interrupt method may be used in these situations to force the component to abort the current operation and return immediately.</remarks>
		public void Interrupt() {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(48, typeof(Traceroute), rtk);
    			rtk_pass = true;
			}
			try {
				obj.c4();
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTracerouteException(e);
			}
		}

		/// <summary>This method starts a trace request to the given host.</summary>
		/// <remarks>The TraceTo method will block until the traceroute is finished.  This method can still be used asynchronously by setting the Timeout property to 0.</remarks>
		public void TraceTo(string host) {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(48, typeof(Traceroute), rtk);
    			rtk_pass = true;
			}
			try {
				obj.k(host);
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTracerouteException(e);
			}
		}

		#endregion
	}

	#endregion

}

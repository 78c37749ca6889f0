namespace nsoftware.BribeNex {
	#region BribeNexTftp Exception class

	/// <summary>
	/// Wraps failures of the Tftp component. The internal constructor turns an ipw81ex raised by
	/// the worker object into this public type, so callers only ever catch BribeNexTftpException
	/// from the public members shown here.
	/// </summary>
	public class BribeNexTftpException : BribeNexException
	{
		public BribeNexTftpException() { }
		public BribeNexTftpException(string msg) : base(msg) { }
		public BribeNexTftpException(string msg, System.Exception e) : base(msg, e) { }

		internal BribeNexTftpException(nsoftware.core.ipw81ex e) : base(e) { }
	}

	#endregion

	#region EndTransfer Event Arguments class

	/// <summary>This event is fired when the file transfer has completed successfully. The transfer will have been completed if direction is 0 (Download), the target system had a sufficient amount of space left, and the local file has been saved and closed. If direction is 1 (Upload), the upload will be considered complete after the entire file has been sent and acknowledged by the server.</summary>
	/// <param name="sender">The Tftp component firing this event.</param>
	public class TftpEndTransferEventArgs : System.EventArgs
	{
		/// <summary>Returns either Download or Upload.</summary>
		public int Direction {
			get {return _Direction;}
		}

		/// <summary>
		/// Fields are internal so only the component fills them before firing; handlers see
		/// read-only values. 0 means Download and 1 means Upload, as the event summary states.
		/// </summary>
		internal int _Direction = 0;
		public TftpEndTransferEventArgs() { }
	}

	#endregion

	#region Error Event Arguments class

	/// <summary>Fired when information is available about Tftp errors.</summary>
	/// <param name="sender">The Tftp component firing this event.</param>
	public class TftpErrorEventArgs : System.EventArgs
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

		/// <summary>
		/// Left at 0 and null until the firing code sets them, so a handler never sees a
		/// half-filled instance.
		/// </summary>
		internal int _ErrorCode = 0;
		internal string _Description = null;
		public TftpErrorEventArgs() { }
	}

	#endregion

	#region StartTransfer Event Arguments class

	/// <summary>This event is fired when the Tftp component sends a request to start a file transfer.</summary>
	/// <param name="sender">The Tftp component firing this event.</param>
	public class TftpStartTransferEventArgs : System.EventArgs
	{
		/// <summary>Returns either Download or Upload.</summary>
		public int Direction {
			get {return _Direction;}
		}

		internal int _Direction = 0;
		public TftpStartTransferEventArgs() { }
	}

	#endregion

	#region Transfer Event Arguments class

	/// <summary>This event is fired whenever a block of the file is transferred.</summary>
	/// <param name="sender">The Tftp component firing this event.</param>
	public class TftpTransferEventArgs : System.EventArgs
	{
		/// <summary>Returns either Download or Upload.</summary>
		public int Direction {
			get {return _Direction;}
		}

		/// <summary>Tracks the total number of bytes downloaded or uploaded since the beginning of the file.</summary>
		public long BytesTransferred {
			get {return _BytesTransferred;}
		}

		/// <summary>Current progress of the transfer, as a percentage of the file size.</summary>
		public int PercentDone {
			get {return _PercentDone;}
		}

		/// <summary>The current block of data (up to 512 bytes).</summary>
		public string Text {
			// Decoded from TextB on every read, so each access builds a new string; handlers that
			// need the raw block should use TextB.
			get { return nsoftware.core.j2cs.ipw81q.a(TextB); }
		}

		/// <summary>The current block of data (up to 512 bytes).</summary>
		public byte[] TextB {
			get {return _TextB;}
		}

		/// <summary>
		/// PercentDone and BytesTransferred are set together per block, so BytesTransferred grows
		/// by at most one block of up to 512 bytes between events.
		/// </summary>
		internal int _Direction = 0;
		internal long _BytesTransferred = 0;
		internal int _PercentDone = 0;
		/// <summary>
		/// The array is handed over as received, with no copy made here, so a handler that keeps it
		/// should copy it if it needs it past the event.
		/// </summary>
		internal byte[] _TextB = null;
		public TftpTransferEventArgs() { }
	}

	#endregion

	#region Tftp Class

	///<summary>
	///  The TFTP component uses the TFTP protocol to read and write remote files.
	///  
	///  <section class="usage">This component is the most straightforward means for downloading and uploading files from TFTP servers. It transfers the whole file in one call to the GetFile and PutFile methods, respectively.
	///  
	///  If SetDownloadStream or SetUploadStream is called to specify a stream, the component will skip opening the LocalFile and write to the provided stream instead. If you then wish to read the contents of the downloaded file (or clear the contents of the uploaded file), you need to access the stream contents manually. To do so, keep a reference to the stream that was passed in, and use its methods to read or clear the contents:
	///  
	///  [test]
	///  System.IO.MemoryStream myDLStream = new System.IO.MemoryStream();
	///  tftpObj.SetDownloadStream(myDLStream);
	///  tftpObj.GetFile();
	///  myDLStream.Position = 0; // rewind the stream
	///  System.IO.StreamReader myReader = new System.IO.StreamReader(myDLStream);
	///  string contents = myReader.ReadToEnd();
	///  [/test]
	///  
	///  It is possible to create a custom stream to read and/or write and handle the data in any way you see fit.</section>
	///</summary>
	public class Tftp : System.ComponentModel.Component, nsoftware.core.ipw81an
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
			// The setter ignores its value so the property can be shown and set in a designer
			// without effect.
			get { return "IP*Works! V8 [Build 4415]";}
			set { }
		}

		#endregion

		internal nsoftware.core.ipw81b7 obj;

		#region Constructors / Destructors
		/// <summary>
		/// Always null here, so GetHttpContext also always returns null.
		/// </summary>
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
		/// A key set through the setter wins; otherwise one is fetched once and cached. Any failure
		/// during the fetch is swallowed, and the getter then returns an empty string, never null.
		/// </summary>
		public string RuntimeLicense {
			get {
				if (rtk != null && rtk.Length > 0)
					return rtk;

				try {
					int dummy = 0;
					rtk = nsoftware.core.ipw81bt.s(46, typeof(Tftp), ref dummy);
				}
				catch (System.Exception) { }

				return (rtk == null) ? "" : rtk;
			}
			// Null or empty input leaves the key unchanged, while "-" clears it; "-" first passes
			// the length check and is then reset to null.
			set {
				if (value != null && (value.Length > 0))
					rtk = value;
				if (value == "-")
					rtk = null;
			}
		}

		private string rtk;

		public Tftp() : this((System.ComponentModel.IContainer)null, (string)null) {
		}

		public Tftp(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {
		}

		public Tftp(System.ComponentModel.IContainer container)
			: this(container, (string)null) {
		}

		private bool rtk_pass = false;

		/// <summary>
		/// Designer-style constructor: registers with the container first, then builds the worker
		/// and applies defaults: 3 retransmits, a 5 second retransmit timeout and a 60 second
		/// method Timeout.
		/// </summary>
		public Tftp(System.ComponentModel.IContainer container, string rtk) {
            if (container != null)
                container.Add(this);

            // An ipw81ex during setup is swallowed, so obj can stay null and later member calls
            // would throw NullReferenceException instead of BribeNexTftpException.
            try {

				obj = new nsoftware.core.ipw81b7(this, this);
				obj.m("");
				obj.cq(3);
				obj.k("");
				obj.cl(5);
				obj.l("");
				obj.a8(60);

			}
			catch (nsoftware.core.ipw81ex) { }

			// rtk_pass stays false when neither check passes; every public method then registers
			// the key on its first call.
			if (nsoftware.core.ipw81cx.ds()) {
				rtk_pass = true;
			}
            else if (rtk != null) {
                this.rtk = rtk;

                // Register the component's key
                nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
                rtk_pass = true;
            }
		}

		private void MyDispose() {
			if (obj != null)
				obj.Dispose();
		}

		#endregion

		#region Events

		/// <summary>This event is fired when the file transfer has completed successfully. The transfer will have been completed if direction is 0 (Download), the target system had a sufficient amount of space left, and the local file has been saved and closed. If direction is 1 (Upload), the upload will be considered complete after the entire file has been sent and acknowledged by the server.</summary>
		public delegate void OnEndTransferHandler(object sender, TftpEndTransferEventArgs e);
		public event OnEndTransferHandler OnEndTransfer;

		/// <summary>Fired when information is available about Tftp errors.</summary>
		public delegate void OnErrorHandler(object sender, TftpErrorEventArgs e);
		public event OnErrorHandler OnError;

		/// <summary>This event is fired when the Tftp component sends a request to start a file transfer.</summary>
		public delegate void OnStartTransferHandler(object sender, TftpStartTransferEventArgs e);
		public event OnStartTransferHandler OnStartTransfer;

		/// <summary>This event is fired whenever a block of the file is transferred.</summary>
		public delegate void OnTransferHandler(object sender, TftpTransferEventArgs e);
		public event OnTransferHandler OnTransfer;

		/// <summary>
		/// When this control is set and the firing thread is not its UI thread, events are
		/// marshalled onto it with BeginInvoke.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		public System.Windows.Forms.Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}
		private System.Windows.Forms.Control invoker;

		/// <summary>
		/// Forwarded to the worker object; nothing is stored in this class.
		/// </summary>
		public object SyncRoot {
			get { return obj.h3(); }
			set { obj.j(value); }
		}

		//"protected" implementations of Fire_ methods
		void nsoftware.core.ipw81an.a1(int direction)
		{
			// Without subscribers no args object is built and nothing is fired.
			if (OnEndTransfer != null) {
				TftpEndTransferEventArgs e = new TftpEndTransferEventArgs();
				e._Direction = direction;
				try {
					
					// BeginInvoke is polled every 10 ms rather than waited on with EndInvoke
					// alone, so the calls around the loop run while the UI thread executes the
					// handler. EndInvoke then rethrows any exception the handler raised.
					if (invoker != null && invoker.InvokeRequired) {
						nsoftware.core.j2cs.ipw81s.c(this);
						try {
							System.IAsyncResult ar = invoker.BeginInvoke(OnEndTransfer, new object[]{ this, e });
							while (!ar.IsCompleted)
								nsoftware.core.ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						}
						finally {
							nsoftware.core.j2cs.ipw81s.b(this);
						}
					}
					else
						OnEndTransfer(this, e);
				}
				catch (System.Exception ex) {
					// Code -1 marks a failure raised by user handler code, not by the protocol.
					// OnError is raised directly on this thread here, without InvokeThrough
					// marshalling.
					nsoftware.core.ipw81ex ipwex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
					
					if (OnError != null) {
						TftpErrorEventArgs ee = new TftpErrorEventArgs();
						ee._ErrorCode = ipwex.a();
						ee._Description = ipwex.b();
						OnError(this, ee);
					}
					
					// Passed to the worker after OnError so the failure reaches the running
					// operation; the handler exception is never rethrown from this method.
					obj.aa(ipwex);
				}
			}
		}
		/// <summary>
		/// The error path does not raise OnError again from its own catch, which avoids recursing
		/// when an OnError handler throws.
		/// </summary>
		void nsoftware.core.ipw81an.a0(int errorCode, string description)
		{
			if (OnError != null) {
				TftpErrorEventArgs e = new TftpErrorEventArgs();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					
					if (invoker != null && invoker.InvokeRequired) {
						nsoftware.core.j2cs.ipw81s.c(this);
						try {
							System.IAsyncResult ar = invoker.BeginInvoke(OnError, new object[]{ this, e });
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
		/// <summary>
		/// Same marshalling and error handling as the EndTransfer dispatch, for the StartTransfer
		/// event.
		/// </summary>
		void nsoftware.core.ipw81an.a0(int direction)
		{
			if (OnStartTransfer != null) {
				TftpStartTransferEventArgs e = new TftpStartTransferEventArgs();
				e._Direction = direction;
				try {
					
					if (invoker != null && invoker.InvokeRequired) {
						nsoftware.core.j2cs.ipw81s.c(this);
						try {
							System.IAsyncResult ar = invoker.BeginInvoke(OnStartTransfer, new object[]{ this, e });
							while (!ar.IsCompleted)
								nsoftware.core.ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						}
						finally {
							nsoftware.core.j2cs.ipw81s.b(this);
						}
					}
					else
						OnStartTransfer(this, e);
				}
				catch (System.Exception ex) {
					nsoftware.core.ipw81ex ipwex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
					
					if (OnError != null) {
						TftpErrorEventArgs ee = new TftpErrorEventArgs();
						ee._ErrorCode = ipwex.a();
						ee._Description = ipwex.b();
						OnError(this, ee);
					}
					
					obj.aa(ipwex);
				}
			}
		}
		/// <summary>
		/// Fires once per block. The handler runs synchronously, including across threads through
		/// the polling wait, so a slow handler slows the transfer.
		/// </summary>
		void nsoftware.core.ipw81an.a0(int direction, long bytesTransferred, int percentDone, byte[] text)
		{
			if (OnTransfer != null) {
				TftpTransferEventArgs e = new TftpTransferEventArgs();
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				e._TextB = text;
				try {
					
					if (invoker != null && invoker.InvokeRequired) {
						nsoftware.core.j2cs.ipw81s.c(this);
						try {
							System.IAsyncResult ar = invoker.BeginInvoke(OnTransfer, new object[]{ this, e });
							while (!ar.IsCompleted)
								nsoftware.core.ipw81d2.a(this, 10);
							invoker.EndInvoke(ar);
						}
						finally {
							nsoftware.core.j2cs.ipw81s.b(this);
						}
					}
					else
						OnTransfer(this, e);
				}
				catch (System.Exception ex) {
					nsoftware.core.ipw81ex ipwex = new nsoftware.core.ipw81ex(ex, -1, "External application error: " + ex.Message);
					
					if (OnError != null) {
						TftpErrorEventArgs ee = new TftpErrorEventArgs();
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

		/// <summary>Whether the component is ready to accept commands,</summary>
		public bool Idle {
			get {
				return obj.dy();
			}
		}

		/// <summary>Local filename to read to, or write from (downloading or uploading).</summary>
		public string LocalFile {
			// Every property is a thin pass-through to the worker object; setter errors are
			// rethrown as BribeNexTftpException so the caller gets one exception type.
			get {
				return obj.dx();
			}
			set {
				try {
					obj.m(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTftpException(e);
				}	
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
					throw new BribeNexTftpException(e);
				}	
			}
		}

		/// <summary>Maximum number of retransmits before error.</summary>
		public int MaxRetransmits {
			get {
				return obj.du();
			}
			set {
				try {
					obj.cq(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTftpException(e);
				}	
			}
		}

		/// <summary>Remote filename (on the server) to read or write.</summary>
		public string RemoteFile {
			get {
				return obj.dw();
			}
			set {
				try {
					obj.k(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTftpException(e);
				}	
			}
		}

		/// <summary>The length (in seconds) of the packet retransmit timeout.  If a packet is not acknowledged by the receiving host in this amount of time, it will be retransmitted.</summary>
		public int RetransmitTimeout {
			get {
				return obj.d1();
			}
			set {
				try {
					obj.cl(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTftpException(e);
				}	
			}
		}

		/// <summary>Remote port number (on the server).</summary>
		public int TFTPPort {
			get {
				return obj.dt();
			}
			set {
				try {
					obj.cs(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTftpException(e);
				}	
			}
		}

		/// <summary>The host name or IP address of the server.</summary>
		public string TFTPServer {
			get {
				return obj.d0();
			}
			set {
				try {
					obj.l(value);
				}
				catch (nsoftware.core.ipw81ex e) {
					throw new BribeNexTftpException(e);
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
					throw new BribeNexTftpException(e);
				}	
			}
		}

		#endregion

		#region Methods

		/// <summary>Sets or retrieves a configuration setting.</summary>
		public string Config(string configurationString) {
			// This key check appears at the top of every public method so a component created
			// without a key still registers before the worker runs.
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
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
				throw new BribeNexTftpException(e);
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
    			nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
    			rtk_pass = true;
			}
			try {
				obj.hz();
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTftpException(e);
			}
		}

		/// <summary>This method downloads a file from a TFTP server.</summary>
		/// <remarks>The complete file will be downloaded before the method returns.</remarks>
		public void GetFile() {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
    			rtk_pass = true;
			}
			try {
				obj.dz();
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTftpException(e);
			}
		}

		/// <summary>This method attempts to interrupt the current activity of the component if possible.</summary>
		/// <remarks>Some components may perform blocking operations that do not return until complete.  For example, the DNS component may attempt to resolve a host name on-line.  During such operations the component may be unable to return to the caller.  The Interrupt method may be used in these situations to force the component to abort the current operation and return immediately.</remarks>
		public void Interrupt() {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
    			rtk_pass = true;
			}
			try {
				obj.c4();
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTftpException(e);
			}
		}

		/// <summary>This method uploads a file to a TFTP server.</summary>
		/// <remarks>The complete file will be uploaded before the method returns.</remarks>
		public void PutFile() {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
    			rtk_pass = true;
			}
			try {
				obj.dv();
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTftpException(e);
			}
		}

		/// <summary>Sets the output stream for downloaded file data.</summary>
		/// <remarks>Sets the output stream for downloaded file data.  If a stream is set with this method, downloaded data will be written to the output stream as it is received.</remarks>
		public void SetDownloadStream(System.IO.Stream downloadStream) {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
    			rtk_pass = true;
			}
			try {
				// The stream is wrapped before it is handed to the worker. Ownership of the
				// caller's stream is not changed here, so the caller still reads, rewinds or
				// closes it.
				obj.dd(nsoftware.core.j2cs.ipw81n.i(downloadStream));
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTftpException(e);
			}
		}

		/// <summary>Sets the input stream for uploaded file data.</summary>
		/// <remarks>Sets the input stream for uploaded file data.  If a stream is set with this method, uploaded data will be read from the input stream as it is sent.</remarks>
		public void SetUploadStream(System.IO.Stream uploadStream) {
			if (!rtk_pass) {
    			nsoftware.core.ipw81bt.v(46, typeof(Tftp), rtk);
    			rtk_pass = true;
			}
			try {
				obj.de(nsoftware.core.j2cs.ipw81n.i(uploadStream));
			}
			catch (nsoftware.core.ipw81ex e) {
				throw new BribeNexTftpException(e);
			}
		}

		#endregion
	}

	#endregion

}

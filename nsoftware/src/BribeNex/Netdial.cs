using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.CompilerServices;


using nsoftware.core;
using nsoftware.core.j2cs;

namespace nsoftware.BribeNex {
	/// <summary>Fires when an active connection is found while listing active connections.</summary>
	public class NetdialConnectedEntryEventArgs : System.EventArgs {

		/// <summary>The handle of the active connection.</summary>
		public Object Handle {
			get { return _Handle; }
		}
		/// <summary>
		/// Boxed zero is the default, so Handle reads as 0 rather than null when the core never
		/// assigns it.
		/// </summary>
		internal Object _Handle = (Object)0;

		/// <summary>The phonebook entry the device is connected with.</summary>
		public string Entry {
			get { return _Entry; }
		}
		internal string _Entry = null;

		/// <summary>The name of the device the connection is over.</summary>
		public string DeviceName {
			get { return _DeviceName; }
		}
		internal string _DeviceName = null;

		/// <summary>The type of device the connection is over.</summary>
		public string DeviceType {
			get { return _DeviceType; }
		}
		internal string _DeviceType = null;

		/// <summary>The current status of the connection.</summary>
		public string StatusDescription {
			get { return _StatusDescription; }
		}
		internal string _StatusDescription = null;

	}

	/// <summary>Fires when a device is encountered while listing available devices.</summary>
	public class NetdialDeviceEventArgs : System.EventArgs {

		/// <summary>The name of the device.</summary>
		public string DeviceName {
			get { return _DeviceName; }
		}
		internal string _DeviceName = null;

		/// <summary>The type of device.</summary>
		public string DeviceType {
			get { return _DeviceType; }
		}
		internal string _DeviceType = null;

	}

	/// <summary>Fires when errors occur.</summary>
	public class NetdialErrorEventArgs : System.EventArgs {

		/// <summary>The error code.</summary>
		public int ErrorCode {
			get { return _ErrorCode; }
		}
		internal int _ErrorCode = 0;

		/// <summary>The text description of the error.</summary>
		public string Description {
			get { return _Description; }
		}
		internal string _Description = null;

	}

	/// <summary>Fires when a phonebook entry is found while listing phonebook entries.</summary>
	public class NetdialPhonebookEntryEventArgs : System.EventArgs {

		/// <summary>The name of the phonebook entry.</summary>
		public string Entry {
			get { return _Entry; }
		}
		internal string _Entry = null;

	}

	/// <summary>Fires to indicate the current statuses of the connection process.</summary>
	public class NetdialStatusEventArgs : System.EventArgs {

		/// <summary>The operation the status is generated for.</summary>
		public int Operation {
			get { return _Operation; }
		}
		internal int _Operation = 0;

		/// <summary>An error code indicating success or a particular kind of failure.</summary>
		public int StatusCode {
			get { return _StatusCode; }
		}
		internal int _StatusCode = 0;

		/// <summary>A textual description of the operation the status is generated for.</summary>
		public string OperationDescription {
			get { return _OperationDescription; }
		}
		internal string _OperationDescription = null;

		/// <summary>A textual description of the status returned.</summary>
		public string StatusDescription {
			get { return _StatusDescription; }
		}
		internal string _StatusDescription = null;

	}

	///<summary>The Netdial component makes and breaks Point-to-Point Protocol (PPP) connections using Windows'® Remote Access Service (RAS) dialing system.</summary>
	///<remarks>
	///The Netdial component enables applications to make and break Point-to-Point Protocol
	///(PPP) connections using the <b>Remote Access System</b> (RAS) dialing
	///system. This component provides facilities to initiate PPP connections,
	///break PPP connections, create Phonebook entries, delete PP phonebook entries,
	///enumerate PPP phonebook entries, enumerate active PPP connections, and enumerate
	///PPP capable devices.
	///<p>Connections can be made by directly conecting to a specified phone number
	///via a device (such as a modem), or implicitly through a PPP entry in a phone
	///book; that is, a list of previously created connections to a particular phone
	///number over a particular PPP capable device. Different classes of PPP capable
	///devices may be enumerated, such as modems, ISDN adapters, lan adapters, and
	///x.25 adapters. The active PPP connections can be enumerated; and for each one
	///the PPP protocol handle, phonebook entry, device, and current status (such as
	///<b>dialing</b>, <b>connected</b>, and so on) may be
	///acquired. Phonebook entries can be created providing settings such as the
	///ciminy number to dial, the type of device to dial it with, and the number to be
	///called back when calling certain servers. Phonebook entries can be deleted,
	///referred to by handle or by name. Finally, the phonebook entries can be
	///enumerated, and the number to call and the name of the device to dial may be
	///examined later when making the connection.
	///</p>
	///<p><font face="Courier New">
	///netdial.<a onclick="javascript: addCodeTag( this )">CreateEntry</a>();<br>
	///</font>
	///<p><font face="Courier New">
	///netdial.<a onclick="javascript: addCodeTag( this )">DialBox</a>();<br>
	///</font>
	///<p><p>If the connection is to be tunneled over a PPTP or L2TP connection, the connection parameters must be properly defined in <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a>. The appropriate value for type of device depends upon the RAS device types supported by the target operating system. On Windows™, RAS device types are defined in the Microsoft Development Network (MSDN) documentation. The 'type' of device is described by a RASDEVICETYPE structure. The device type to use in the <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a> value is the name given in the szDeviceType member.</p><br>
	///<blockquote style="border: groove; padding: 10px;"><p>
	///<b>Warning</b>: The Netdial class is not available in the .NET Compact framework.<br>
	///</p></blockquote><br>
	///</remarks>
	///<example>
	///<para>The following examples show how to connect to an Internet service provider, and how to connect to a remote network via PPTP and L2TP.</para>
	///<para>The following code appropriately configures prerequisites for a basic WinSock-compatible TcpClient to connect via an Internet service provider.<pre>
	/// component.EntryDeviceType = "modem";<br>
	/// component.EntryPhoneNumber = "(555) 010-0199";<br>
	/// component.User = "MyName";<br>
	/// component.Password = "MyPass";<br>
	///<br>
	/// component.Connect();<br>
	///<br>
	/// tcpClient.RemoteHost = "www.samplehost.example";<br>
	/// tcpClient.RemotePort = 80;<br>
	/// tcpClient.Connect();<br>
	/// ...<br>
	/// tcpClient.Disconnect();<br>
	/// component.Disconnect();<br></pre></para>
	///
	/// <para>The following code appropriately configures prerequisites for a basic WinSock-compatible TCPClient to access a PPTP-based VPN.<pre>
	/// component.EntryDeviceType = "WAN Miniport (PPTP)";<br>
	/// component.EntryPhoneNumber = "203.0.113.12";<br>
	/// component.User = "MyName";<br>
	/// component.Password = "MyPass";<br>
	///<br>
	/// component.Connect();<br>
	///<br>
	/// tcpClient.RemoteHost = "ftp.microsoft.com";<br>
	/// tcpClient.RemotePort = 21;<br>
	/// tcpClient.Connect();<br>
	/// ...<br>
	/// tcpClient.Disconnect();<br>
	/// component.Disconnect();<br></pre></para>
	///
	/// <para>The following code appropriately configures prerequisites for a basic WinSock-compatible TCPClient to access a L2TP-based VPN.<pre>
	/// component.EntryDeviceType = "WAN Miniport (L2TP)";<br>
	/// component.EntryPhoneNumber = "203.0.113.12";<br>
	/// component.User = "MyName";<br>
	/// component.Password = "MyPass";<br>
	///<br>
	/// component.Connect();<br>
	///<br>
	/// tcpClient.RemoteHost = "mail.samplehost.example";<br>
	/// tcpClient.RemotePort = 25;<br>
	/// tcpClient.Connect();<br>
	/// ...<br>
	/// tcpClient.Disconnect();<br>
	/// component.Disconnect();<br></pre></para>
	///</example>
	public class Netdial : System.ComponentModel.Component, nsoftware.core.ipw81gm {
	internal nsoftware.core.ipw81bf obj;
	private string rtk;

		public delegate void OnConnectedEntryHandler(object sender, NetdialConnectedEntryEventArgs e);
		private Netdial.OnConnectedEntryHandler connectedEntryHandler;

		public delegate void OnDeviceHandler(object sender, NetdialDeviceEventArgs e);
		private Netdial.OnDeviceHandler deviceHandler;

		public delegate void OnErrorHandler(object sender, NetdialErrorEventArgs e);
		private Netdial.OnErrorHandler errorHandler;

		public delegate void OnPhonebookEntryHandler(object sender, NetdialPhonebookEntryEventArgs e);
		private Netdial.OnPhonebookEntryHandler phonebookEntryHandler;

		public delegate void OnStatusHandler(object sender, NetdialStatusEventArgs e);
		private Netdial.OnStatusHandler statusHandler;

		private System.Windows.Forms.Control invoker;
	private static object GetHttpContextBase(){ return null; }
	private static Object GetHttpContext() { try { return GetHttpContextBase(); } catch { } return null; }

	///<summary>The Netdial class constructor.</summary>
	///<remarks>No remarks.</remarks>
	public Netdial() : this((System.ComponentModel.IContainer)null, (string)null) { }
	///<summary>The Netdial class constructor.</summary>
	///<remarks>No remarks.</remarks>
	public Netdial(string rtk) : this((System.ComponentModel.IContainer)null, rtk) { }
	///<summary>The Netdial class constructor.</summary>
	///<remarks>No remarks.</remarks>
	public Netdial(System.ComponentModel.IContainer container) : this(container, (string)null) { }

	private bool rtk_pass = false;
	///<summary>The Netdial class constructor.</summary>
	///<remarks>No remarks.</remarks>
	public Netdial(System.ComponentModel.IContainer container, string rtk) {
		// Construction fails outright when this check succeeds. In that case, and only then, the
		// license check in the later block is skipped.
		if (nsoftware.core.ipw81cx.ds()) throw new BribeNexNetdialException("The Netdial component is not available in Mono.");
		if (container != null) container.Add(this);

		try {
		// Each setter is seeded with an empty string, and the timeout with 60 seconds. A failure
		// during this seeding is swallowed, so the component can still be built in a partly
		// initialised state.
		obj = new nsoftware.core.ipw81bf(this, this);
		obj.l((string)"");
		obj.q((string)"");
		obj.u((string)"");
		obj.o((string)"");
		obj.m((string)"");
		obj.v((string)"");
		obj.n((string)"");
		obj.p((string)"");
		obj.s((string)"");
		obj.x((string)"");
		obj.t((string)"");
		obj.w((string)"");
		obj.a8(60);
		obj.y((string)"");
}
catch (nsoftware.core.ipw81ex) {}

		// rtk_pass records whether the license call has already been made. When it is still false,
		// the first public method makes the call with whatever rtk holds, which may be null.
		if (nsoftware.core.ipw81cx.ds()){ rtk_pass = true; }
		else if (rtk != null) {
			this.rtk = rtk;
			// A license key given to the constructor is registered immediately, so later method
			// calls do not repeat the check.
			ipw81bt.v(27, typeof(Netdial), rtk);
			rtk_pass = true;
		}
	}

	private void MyDispose() {
		// The null check covers the case where construction failed before the core object was
		// assigned.
		if (obj != null) obj.Dispose();
	}

	///<summary>This setting controls the run time licensing of the code.</summary>
	///<remarks>No remarks.</remarks>
	public string RuntimeLicense {
		// An explicit non-empty key takes precedence. Otherwise the key is fetched from the
		// licensing helper and cached in rtk, and any failure yields an empty string, never null.
		get {if (rtk != null && rtk.Length > 0) return rtk; try { int rtkstatus = 0; rtk = ipw81bt.s(27, typeof(Netdial), ref rtkstatus); } catch (Exception){ } return rtk == null ? (string)"" : rtk;}
		// Null or empty values leave the key unchanged. The single value "-" clears it, so the
		// next read fetches the key again.
		set {if (value != null && value.Length > 0) rtk = value; if (value == "-") rtk = null;}
	}
	/// <summary>Dispose of the Netdial class.</summary>
	/// <remarks>This method is used by .NET to properly dispose of a Netdial instance.</remarks>
	protected override void Dispose(bool disposing) {
		// The core object is disposed first. The finally block makes sure the base component is
		// still disposed if that throws.
		try {
			MyDispose();
		} finally {
			base.Dispose(disposing);
		}
	}


		
	///<summary>Abouts Netdial.</summary>
	///<remarks>No remarks.</remarks>
	public string About {
		get { return "IP*Works! V8 [Build 4415]"; }
		// The setter ignores assignments. It exists so designers and serializers can treat About
		// as a read/write property.
		set { }
	}	

		///<summary>Fired when an active connection is found while listing active connections.</summary>
		public event Netdial.OnConnectedEntryHandler OnConnectedEntry {
			// Synchronized accessors lock on the instance, so adding and removing handlers from
			// several threads cannot lose a subscription.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { connectedEntryHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { connectedEntryHandler -= value; }
		}
		///<summary>Fired when a device is encountered while listing available devices.</summary>
		public event Netdial.OnDeviceHandler OnDevice {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { deviceHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { deviceHandler -= value; }
		}
		///<summary>Fired when errors occur.</summary>
		public event Netdial.OnErrorHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { errorHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { errorHandler -= value; }
		}
		///<summary>Fired when a phonebook entry is found while listing phonebook entries.</summary>
		public event Netdial.OnPhonebookEntryHandler OnPhonebookEntry {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { phonebookEntryHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { phonebookEntryHandler -= value; }
		}
		///<summary>Fired to indicate the current statuses of the connection process.</summary>
		public event Netdial.OnStatusHandler OnStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { statusHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { statusHandler -= value; }
		}

	///<summary>Used to have events raised through a particular Control.</summary>
	public System.Windows.Forms.Control InvokeThrough {
		get {
			return invoker;
		}
		set {
			invoker = value;
		}
	}
	
	///<summary>Used when multi-threading.</summary>
	public object SyncRoot {
		// Both the getter and the setter delegate to the core object, so the lock object lives
		// there rather than in this class.
		get { return obj.h3(); }
		set { obj.j(value); }
	}
	
	/*
	 * The following methods implement the delegate firing.
	 */
	
	void nsoftware.core.ipw81gm.b1(object handle, string entry, string deviceName, string deviceType, string statusDescription) {
		if (connectedEntryHandler != null) {
			NetdialConnectedEntryEventArgs e = new NetdialConnectedEntryEventArgs();
			e._Handle = handle;
			e._Entry = entry;
			e._DeviceName = deviceName;
			e._DeviceType = deviceType;
			e._StatusDescription = statusDescription;
			try {
				// Handlers run directly on the calling thread when no control is set, or when the
				// caller is already on that control's thread.
				if (invoker != null && invoker.InvokeRequired) {
					// Paired with the call in the finally block below, so whatever it brackets is
					// undone even when BeginInvoke or the handler throws.
					ipw81s.c(this);
					try {
						// Marshals the handler onto the UI thread of InvokeThrough, then polls
						// until it finishes rather than blocking in EndInvoke, so the firing
						// thread keeps pumping while the UI thread runs the handler.
						IAsyncResult ar = invoker.BeginInvoke(connectedEntryHandler, new object[]{this,e});
						while (!ar.IsCompleted) {
							ipw81d2.a(this,10);
						}
						invoker.EndInvoke(ar);
					} finally {
						ipw81s.b(this);
					}
				}else{
				connectedEntryHandler(this, e);
			}
			} catch (Exception ex) {
				// An exception thrown by user handler code is wrapped with code -1 and the prefix
				// "External application error: ". It is reported through OnError when a handler is
				// attached, then handed to the core object rather than propagated to this caller.
				ipw81ex ipwEx = new ipw81ex(ex, -1,"External application error: " + ex.Message);
				if (errorHandler != null) {
					NetdialErrorEventArgs errorEvent = new NetdialErrorEventArgs();
					errorEvent._ErrorCode = ipwEx.a();
					errorEvent._Description = ipwEx.b();
					errorHandler(this, errorEvent);
				}
				obj.aa(ipwEx);
			}
		}
	}

	/// <summary>
	/// Fires OnDevice. It marshals and reports errors the same way as OnConnectedEntry.
	/// </summary>
	void nsoftware.core.ipw81gm.b1(string deviceName, string deviceType) {
		if (deviceHandler != null) {
			NetdialDeviceEventArgs e = new NetdialDeviceEventArgs();
			e._DeviceName = deviceName;
			e._DeviceType = deviceType;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult ar = invoker.BeginInvoke(deviceHandler, new object[]{this,e});
						while (!ar.IsCompleted) {
							ipw81d2.a(this,10);
						}
						invoker.EndInvoke(ar);
					} finally {
						ipw81s.b(this);
					}
				}else{
				deviceHandler(this, e);
			}
			} catch (Exception ex) {
				ipw81ex ipwEx = new ipw81ex(ex, -1,"External application error: " + ex.Message);
				if (errorHandler != null) {
					NetdialErrorEventArgs errorEvent = new NetdialErrorEventArgs();
					errorEvent._ErrorCode = ipwEx.a();
					errorEvent._Description = ipwEx.b();
					errorHandler(this, errorEvent);
				}
				obj.aa(ipwEx);
			}
		}
	}

	/// <summary>
	/// Dispatcher for OnError. It follows the same UI-thread marshalling as the other events, but
	/// has no error-event fallback of its own.
	/// </summary>
	void nsoftware.core.ipw81gm.b1(int errorCode, string description) {
		if (errorHandler != null) {
			NetdialErrorEventArgs e = new NetdialErrorEventArgs();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult ar = invoker.BeginInvoke(errorHandler, new object[]{this,e});
						while (!ar.IsCompleted) {
							ipw81d2.a(this,10);
						}
						invoker.EndInvoke(ar);
					} finally {
						ipw81s.b(this);
					}
				}else{
				errorHandler(this, e);
			}
			} catch (Exception ex) {
				// In the OnError dispatcher a failing handler is not reported back through
				// OnError, which would recurse. It only goes to the core object.
				ipw81ex ipwEx = new ipw81ex(ex, -1,"External application error: " + ex.Message);
				obj.aa(ipwEx);
			}
		}
	}

	/// <summary>
	/// Fires OnPhonebookEntry, with the same dispatch and error rules as the other events.
	/// </summary>
	void nsoftware.core.ipw81gm.b1(string entry) {
		if (phonebookEntryHandler != null) {
			NetdialPhonebookEntryEventArgs e = new NetdialPhonebookEntryEventArgs();
			e._Entry = entry;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult ar = invoker.BeginInvoke(phonebookEntryHandler, new object[]{this,e});
						while (!ar.IsCompleted) {
							ipw81d2.a(this,10);
						}
						invoker.EndInvoke(ar);
					} finally {
						ipw81s.b(this);
					}
				}else{
				phonebookEntryHandler(this, e);
			}
			} catch (Exception ex) {
				ipw81ex ipwEx = new ipw81ex(ex, -1,"External application error: " + ex.Message);
				if (errorHandler != null) {
					NetdialErrorEventArgs errorEvent = new NetdialErrorEventArgs();
					errorEvent._ErrorCode = ipwEx.a();
					errorEvent._Description = ipwEx.b();
					errorHandler(this, errorEvent);
				}
				obj.aa(ipwEx);
			}
		}
	}

	/// <summary>
	/// Fires OnStatus, with the same dispatch and error rules as the other events.
	/// </summary>
	void nsoftware.core.ipw81gm.b1(int operation, int statusCode, string operationDescription, string statusDescription) {
		if (statusHandler != null) {
			NetdialStatusEventArgs e = new NetdialStatusEventArgs();
			e._Operation = operation;
			e._StatusCode = statusCode;
			e._OperationDescription = operationDescription;
			e._StatusDescription = statusDescription;
			try {
				if (invoker != null && invoker.InvokeRequired) {
					ipw81s.c(this);
					try {
						IAsyncResult ar = invoker.BeginInvoke(statusHandler, new object[]{this,e});
						while (!ar.IsCompleted) {
							ipw81d2.a(this,10);
						}
						invoker.EndInvoke(ar);
					} finally {
						ipw81s.b(this);
					}
				}else{
				statusHandler(this, e);
			}
			} catch (Exception ex) {
				ipw81ex ipwEx = new ipw81ex(ex, -1,"External application error: " + ex.Message);
				if (errorHandler != null) {
					NetdialErrorEventArgs errorEvent = new NetdialErrorEventArgs();
					errorEvent._ErrorCode = ipwEx.a();
					errorEvent._Description = ipwEx.b();
					errorHandler(this, errorEvent);
				}
				obj.aa(ipwEx);
			}
		}
	}

	/* property implementations below */

	///<summary>The number the callback server will call to connect with the client.</summary>
	///<remarks>
	///Some servers may call the client back for security reasons, or to
	///avoid billing the client. This property is the number to which the server should
	///call back to establish the connection. To direct the server call back, the connection
	///must be defined using <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a>, <a onclick="javascript: addCodeTag( this )">EntryPhoneNumber</a>, and <a onclick="javascript: addCodeTag( this )">PhonebookEntry</a>.
	///</remarks>
	public string CallbackNumber {
		get {
			return obj.ed();
		}
		set {
			try { obj.l((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The network domain to which to connect.</summary>
	///<remarks>
	///This property contains the name of the domain to which the user belongs. It is only
	///necessary when the connection requires it.
	///</remarks>
	public string Domain {
		get {
			return obj.d4();
		}
		set {
			try { obj.q((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The name of the physical device to be connected with.</summary>
	///<remarks>
	///This is the name of a physical device to dial on, and therefore must be a fully
	///specified name, not a device class. Thus, the class "modem" may not be used, since that
	///is a class of all modem devices present. However, if the appropriate unique name
	///is known, it may be used instead. Therefore, "Hayes compatible modem" may be used
	///if and only if it is spelled exactly as described by a device display entry from <font face="monospace">
	///<a onclick="javascript: addCodeTag( this )">ListDevices</a>()</font> event.
	///<p>Most, but not all, physical devices have a <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a> equal to their own name.
	///Therefore, if possible, this property should be used instead of <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a>
	///if the device name is already known. For instance, if the modem device name is already known as "<font face="Courier New">Standard 2400 bps modem</font>"
	///by some previous phonebook entry, the connection may be made immediately without first enumerating
	///the devices.
	///</p>
	///</remarks>
	public string EntryDeviceName {
		get {
			return obj.ef();
		}
		set {
			try { obj.u((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The type of device that will be connected to.</summary>
	///<remarks>
	///The following are standard RAS device types:
	///<table>
	/// <tr>
	///  <td align="left" valign="top" width="25%"><b>DeviceType</b></td>
	///  <td align="left" valign="top"><b>Description</b></td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">dial</td>
	///  <td align="left" valign="top">Dialog Mode is specified. The callers of the RAS dialing APIs so that rasdlg.dll will use a dialog; displyaing the status of the connection.</td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">irda</td>
	///  <td align="left" valign="top">The serial connector through which a Windows CE device infared device port is to be communicated with.</td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">com</td>
	///  <td align="left" valign="top">The serial connector through wich a PC device is to be communicated with.</td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">vpn</td>
	///  <td align="left" valign="top">A PPTP or L2TP connection tunneled over an existing PPP connection. Also known as Virtual Private Network (VPN). See the examples for further information.</td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">pad</td>
	///  <td align="left" valign="top">An X.25 Packet Assemble/Disassemble (PAD).</td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">x25</td>
	///  <td align="left" valign="top">An X.25 network connection.</td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">isdn</td>
	///  <td align="left" valign="top">An Integrated Services Digital Network (ISDN) connection.</td>
	/// </tr>
	/// <tr>
	///  <td align="left" valign="top" width="25%">modem</td>
	///  <td align="left" valign="top">An attached modem.</td>
	/// </tr>
	///</table>
	///
	///Most, but not all, physical devices have a <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a> equal to their <a onclick="javascript: addCodeTag( this )">EntryDeviceName</a>, which
	///is the preferred property; however, a device class such as the above "<font face="Courier New">modem</font>" can be used, please see the examples.
	///</remarks>
	public string EntryDeviceType {
		get {
			return obj.dw();
		}
		set {
			try { obj.o((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The address of the Domain Name Server (DNS).</summary>
	///<remarks>
	///The DNS Server is in charge of mapping 'human-readable' names to the numeric IP
	///networking addresses. The <a onclick="javascript: addCodeTag( this )">EntryDNSServer</a> address is sometimes sent automatically by the
	///remote access server, and so needn't be specified.
	///</remarks>
	public string EntryDNSServer {
		get {
			return obj.d7();
		}
		set {
			try { obj.m((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>A static numeric address to be assigned to the client.</summary>
	///<remarks>
	///Some remote access servers require static networking configurations to be set in
	///the PPP dial operation. Static IP address configuration is specifically required
	///when connecting to a Windows NT/RAS based ISDN or X.25 remote access server.
	///It is also required when accessing a UNIX server where the serial port is not
	///already configured with an existing network configuration.
	///</remarks>
	public string EntryIPAddress {
		get {
			return obj.du();
		}
		set {
			try { obj.v((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The phone number to be connected to.</summary>
	///<remarks>
	///For a URL based host, any 'dial-outside-trigger' characters will be stripped before
	///the call is connected.
	///<p>If the connection is to be tunneled over a PPTP or L2TP connection, the connection
	///parameters must be properly defined in <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a>. The appropriate value for
	///type of device depends upon the RAS device types supported by the target operating
	///system. On Windows&#153;, RAS device types are defined in the Microsoft(TM) Dev
	///Tools, and device type to use here is the name given in the szDeviceType member
	///of the RASDEVINFO structure.
	///</p>
	///</remarks>
	public string EntryPhoneNumber {
		get {
			return obj.d2();
		}
		set {
			try { obj.n((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The Windows Internet Name Service (WINS) server used to communicate with remote Microsoft servers.</summary>
	///<remarks>
	///Some PPP connected servers may require a WINS server address to be specifically
	///defined in order to map cleint/server 'friendly names' onto underlying IP addresses.
	///It a required service in some network installations.
	///</remarks>
	public string EntryWINSServer {
		get {
			return obj.ee();
		}
		set {
			try { obj.p((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The handle of the connection.</summary>
	///<remarks>
	///This is the handle of the currently connected PPP Connection. It is returned by 
	///<a onclick="javascript: addCodeTag( this )">Connect</a> and can be set manually to reference a connection recieved from other means.
	///</remarks>
	public Object Handle {
		get {
			return obj.eb();
		}
		set {
			// Setting Handle lets Disconnect act on a connection that was not opened by this
			// instance, for example one reported by OnConnectedEntry.
			try { obj.e(value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>True when not connected.</summary>
	///<remarks>
	///The Idle property is true when the PPP connection has not been created; otherwise
	///it will be false.
	///</remarks>
	public bool Idle {
		get {
			return obj.ec();
		}
	}

	///<summary>The password to access the remote access server.</summary>
	///<remarks>
	///The password used for authentication of connection to remote access server. This property
	///is used in conjunction with the <a onclick="javascript: addCodeTag( this )">User</a>, <a onclick="javascript: addCodeTag( this )">Domain</a>, and <a onclick="javascript: addCodeTag( this )">RequireCHAP</a> properties.
	///</remarks>
	public string Password {
		get {
			return obj.eh();
		}
		set {
			try { obj.s((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The full pathname of the phonebook specifying where to read/store the PPP connections.</summary>
	///<remarks>
	///When set to empty string "", any <a onclick="javascript: addCodeTag( this )">PhonebookEntry</a> modifications or reads will access the current
	///user's phonebook based on users current login name. The phonebook to be referred
	///to for enumeration and connected may be changed by setting this path name.
	///<p>The default phonebook is a file called 'Rasphone.pbk' read/stored in the
	///user's windows directory path, e.g. "C:\Windows\Application Data\Microsoft\Network\Connections\Pbk\Rasphone.pbk"
	///(Windows XP).
	///</p>
	///<p>Normally this will not need to be set. If different phonebook is required,
	///set the Phonebook to the name of a '.pbk' file.
	///</p>
	///</remarks>
	public string Phonebook {
		get {
			return obj.d6();
		}
		set {
			try { obj.x((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>These properties contain a unique name which can be applied to a number to associate it.</summary>
	///<remarks>
	///This property should contain the name of a previously created phonebook entry. By setting this property, the <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a>, 
	///<a onclick="javascript: addCodeTag( this )">EntryPhoneNumber</a>, and other properties are automatically set to match the name of previously
	///created connection parameters. The Phonebook Entry must exist in the current default phonebook (see <a onclick="javascript: addCodeTag( this )">Phonebook</a>).
	///</remarks>
	public string PhonebookEntry {
		get {
			return obj.dx();
		}
		set {
			try { obj.t((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The number that is dialed to establish a PPP connection with the server.</summary>
	///<remarks>
	///The <a onclick="javascript: addCodeTag( this )">PhoneNumber</a> property contains the dialing prefix and any telephone extension characters
	///if the destination requires them. For example for the URL "http://www.samplehost.example/8888", the dialing string will
	///be "samplehost.example,8888". The "," tends to also be a command to wait or stop dialing briefly when a "," is encountered
	///in the <a onclick="javascript: addCodeTag( this )">PhoneNumber</a> string. In the ATZ and ATDT modem command set, 8888 would be dialed immediately
	///after a dial-tone was detected without an external "R"/"W" for dial-tone detection, or pulse delay between
	///dialing 'samplehost' and 'example'.
	///</remarks>
	public string PhoneNumber {
		get {
			return obj.dz();
		}
		set {
			try { obj.w((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>True if device is RAS service available.</summary>
	///<remarks>
	///The RASAvailable property is true if device is capable of supporting the PPP
	///client. When instantiated, the component automatically checks to see if the device
	///can support the classes RAS API.
	///</remarks>
	public bool RASAvailable {
		get {
			return obj.d5();
		}
	}

	///<summary>Used to set a time out period for the connection process.</summary>
	///<remarks>
	///This property contains the timeout period in seconds for the connection process. Default value for timeout
	///is 60 seconds.
	///</remarks>
	public int Timeout {
		get {
			return obj.hv();
		}
		set {
			// The value is in seconds, and the constructor seeds it with 60.
			try { obj.a8(value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>The username used to access the remote server.</summary>
	///<remarks>
	///This is the username used for authenticaiton of connection to remote access server. This property
	///is used in conjunction with the <a onclick="javascript: addCodeTag( this )">Password</a>, <a onclick="javascript: addCodeTag( this )">Domain</a>, and <a onclick="javascript: addCodeTag( this )">RequireCHAP</a> properties.
	///</remarks>
	public string User {
		get {
			return obj.d0();
		}
		set {
			try { obj.y((string)value); }
			catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
		}
	}

	///<summary>This method is used to set configuration properties.</summary>
	///<remarks>This method is used to set values for the configuration properties of the Netdial class, see <a href="SetConfig.htm">setconfig</a> for details.</remarks>
	public string Config(string configurationString) {
		// Every public method repeats this one-time license registration before it touches the
		// core object.
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		// "NodeID" is answered locally and never forwarded to the core configuration parser.
		if (configurationString == "NodeID") return ipw81am.p();
		// Core exceptions are rethrown as BribeNexNetdialException so callers see a single
		// exception type. Every setter and method below follows the same rule.
		try { return (String)obj.cb(configurationString); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}


	///<summary>Connect to a phonebook entry specified by settings.</summary>
	///<remarks>
	///Connect is used to connect to a PPP entry in the phonebook specified by <a onclick="javascript: addCodeTag( this )">Phonebook</a>. This entry
	///may be generated by settings such as tags <a onclick="javascript: addCodeTag( this )">EntryPhoneNumber</a>, <a onclick="javascript: addCodeTag( this )">EntryDNSServer</a> etc.
	///<p>To use this method, first configure the component to the server you want to connect with by setting the EntryPhoneNumber, EntryDeviceType, User, and Password properties.  ToPPP connect
	///to a Microsoft based ISDN or X.25 PPP server, set the <a onclick="javascript: addCodeTag( this )">EntryDNSServer</a> and <a onclick="javascript: addCodeTag( this )">EntryIPAddress</a> tags as well.</p> When all appropriate
	///properties are set, call Connect method to authenticate with the server.  If the server returns connection information, the connection will be established, otherwise an error is
	///thrown.  Connect returns a <a onclick="javascript: addCodeTag( this )">Handle</a> to the connection.  This <a onclick="javascript: addCodeTag( this )">Handle</a> is required to be returned to methods such as Disconnect()
	///for future referral. To terminate a PPP connection, refer to the <a onclick="javascript: addCodeTag( this )">Disconnect</a> method.
	///</remarks>
	public void Connect() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.ei(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}


	///<summary>Creates an entry in the phonebook.</summary>
	///<remarks>
	///CreateEntry is used to create a PPP entry in the phonebook specified by <a onclick="javascript: addCodeTag( this )">Phonebook</a>. This entry
	///may be used by settings such as <a onclick="javascript: addCodeTag( this )">PhonebookEntry</a>, and then Connect().
	///</remarks>
	public void CreateEntry() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.ea(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}

	///<summary>Deletes an entry in the phonebook.</summary>
	///<remarks>
	///DeleteEntryis used to delete a PPP entry in the phonebook specified by <a onclick="javascript: addCodeTag( this )">Phonebook</a>.
	///</remarks>
	public void DeleteEntry() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.d3(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}


	///<summary>Disconnects from a connection specified in the <a onclick="javascript: addCodeTag( this )">Handle</a> setting.</summary>
	///<remarks>
	///To terminate a PPP connection, refer to the Disconnect method. This may
	///be used to disconnect any connection returned by the <a onclick="javascript: addCodeTag( this )">ListConnections</a> method, or <a onclick="javascript: addCodeTag( this )">Connect</a> method. The type of connection to be disconnected is specified by <a onclick="javascript: addCodeTag( this )">Handle</a> setting.
	///</remarks>
	public void Disconnect() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.d9(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}

	///<summary>Used to process events from the internal message queue when the class is in a blocking operation.</summary>
	///<remarks>
	///DoEvents passes control to the operating system and allows Windows to process other events.
	///DoEvents should be called as often as appropriate to allow the normal processing of user and system events to continue.
	///Since DoEvents doesn't return until all pending messages in the queue have been processed, you can call this
	///method within a loop to prevent your application from appearing to be unresponsive while performing a lengthy operation.
	///</remarks>
	public void DoEvents() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.hz(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}

	///<summary>Interrupt any method currently in progress.</summary>
	///<remarks>Interrupt will send an interrupt (or stop) signal to the component.  Since this shuts
	///down any stream within it, it should be used as only a last resort when attempting to
	///interrupt the component's method's normal exection.  The use of <a onclick="javascript: addCodeTag( this )">SafeStop</a> should be 
	///preferred over Interrupt.</remarks>
	public void Interrupt() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.c4(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}
	///<summary>Fires the <a href="netdial.htm#eventsonconnectedentry">OnConnectedEntry</a> event for each connection found.</summary>
	///<remarks>
	///Each time an active connection is found, an OnConnectedEntry event will be fired and the component managers this connections <a onclick="javascript: addCodeTag( this )">Handle</a> and other pertenient information.
	///The Handle may then be used as a reference for methods such as Disconnect().
	///</remarks>
	public void ListConnections() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.d1(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}


	///<summary>Fires the <a href="netdial.htm#eventsondevice">OnDevice</a> event for each device found.</summary>
	///<remarks>
	///Each time a PPP device is encountered, an OnDevice event will be fired
	///The <a onclick="javascript: addCodeTag( this )">EntryDeviceType</a> and <a onclick="javascript: addCodeTag( this )">EntryDeviceName</a> may then be examined for more information.
	///The device will have a name and a type (e.g. modem), and can be configured by setting the <a onclick="javascript: addCodeTag( this )">EntryDeviceName</a> or <a onclick="javascript: addCodeTag( this )">Phonebook</a> tags prior to a <a onclick="javascript: addCodeTag( this )">Connect</a> method call.
	///</remarks>
	public void ListDevices() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.eg(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}


	///<summary>Fires the <a href="netdial.htm#eventsonphonebookentry">OnPhonebookEntry</a> event for each phone book entry found.</summary>
	///<remarks>
	///This is a very useful function for finding existing PPP connections on the given device.
	///Each time this event is raised it generates a fired event that can be evaluated through the event argument.
	///EntryPhoneNumber, EntryDeviceName, EntryDeviceType, EntryDNSServer and
	///the other phonebook information tags are updated with each new enumerated entry.  With this information, you
	///can determine which network the device is connected to, and retrieve the stored phonebook information for said network.
	///<p>The entry may then be used to connect with using <a onclick="javascript: addCodeTag( this )">Connect</a>.</p>
	///<p>The entries within the phonebook may also be destroyed, created or modified by setting <a onclick="javascript: addCodeTag( this )">PhonebookEntry</a>.
	///</p>
	///</remarks>
	public void ListPhonebook() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.dv(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}


	///<summary>Presents a template/settings dialog to allow for dynamically setting phonebook entry parameters for connection.</summary>
	///<remarks>
	///DialBox displays a webpage based template to allows the user to set parameters
	///like Phone Number and PPP password etc. The class will use these template settings
	///for connected/creation etc.
	///</remarks>
	public void ShowDialDialog() {
		if (!rtk_pass){ ipw81bt.v(27, typeof(Netdial), rtk); rtk_pass = true; }
		try { obj.dy(); }
		catch (nsoftware.core.ipw81ex ex) { throw new BribeNexNetdialException(ex); }
	}


}

}

namespace nsoftware.BribeNex {
/// <summary>
/// Exception type for the newsgroup client. The internal constructor wraps a core exception in the
/// same way that BribeNexNetdialException is used above.
/// </summary>
public class BribeNexNntpException : BribeNexException {
	public BribeNexNntpException() : base() { }
	public BribeNexNntpException(string msg) : base(msg) { }
	public BribeNexNntpException(string msg, System.Exception e) : base(msg, e) { }
	internal BribeNexNntpException(nsoftware.core.ipw81ex e) :base(e) { }
}

}

namespace nsoftware.BribeNex {
	/// <summary>Shows the individual statuses of the connection process.</summary>
	public class NntpConnectionStatusEventArgs : System.EventArgs {

		/// <summary>The description of the connection status event.</summary>
		public string ConnectionEvent {
			get { return _ConnectionEvent; }
		}
		internal string _ConnectionEvent = null;

		/// <summary>The numeric code identifying the particular status being reported.</summary>
		public int StatusCode {
			get { return _StatusCode; }
		}
		internal int _StatusCode = 0;

		/// <summary>The textual description of the StatusCode.</summary>
		public string Description {
			get { return _Description; }
		}
		internal string _Description = null;

	}

	/// <summary>Fires when an article has been completely sent or received.</summary>
	public class NntpEndTransferEventArgs : System.EventArgs {

		/// <summary>The direction params describes the direction of the article transfer.</summary>
		public int Direction {
			get { return _Direction; }
		}
		internal int _Direction = 0;

	}

	/// <summary>Fires when an error has occurred.</summary>
	public class NntpErrorEventArgs : System.EventArgs {

		/// <summary>The numeric code for the error that occurred.</summary>
		public int ErrorCode {
			get { return _ErrorCode; }
		}
		internal int _ErrorCode = 0;

		/// <summary>The textual description of the error.</summary>
		public string Description {
			get { return _Description; }
		}
		internal string _Description = null;

	}

	/// <summary>Fires when <a onclick="javascript: addCodeTag( this )">ListGroups</a> is called, after the last group has been described.</summary>
	public class NntpGroupListEventArgs : System.EventArgs {

		/// <summary>The newsgroup name.</summary>
		public string Group {
			get { return _Group; }
		}
		internal string _Group = null;

		/// <summary>The numeric ID of the first (chronological order) article in the given group.</summary>
		public int FirstArticle {
			get { return _FirstArticle; }
		}
		internal int _FirstArticle = 0;

		/// <summary>The numeric ID of the last (chronological order) article in the given group.</summary>
		public int LastArticle {
			get { return _LastArticle; }
		}
		internal int _LastArticle = 0;

		/// <summary>Indicates if it is possible to POST articles to this newsgroup.</summary>
		public bool CanPost {
			get { return _CanPost; }
		}
		internal bool _CanPost = false;

	}

	/// <summary>Fires when <a onclick="javascript: addCodeTag( this )">GroupOverview</a> is called, after the last group has been described.</summary>
	public class NntpGroupOverviewEventArgs : System.EventArgs {

		/// <summary>An identifier for the article.</summary>
		public int ArticleNumber {
			get { return _ArticleNumber; }
		}
		internal int _ArticleNumber = 0;

		/// <summary>The subject of the article.</summary>
		public string Subject {
			get { return _Subject; }
		}
		internal string _Subject = null;

		/// <summary>The author field of the article.</summary>
		public string From {
			get { return _From; }
		}
		internal string _From = null;

		/// <summary>The date and time the article was posted.</summary>
		public string ArticleDate {
			get { return _ArticleDate; }
		}
		internal string _ArticleDate = null;

		/// <summary>A unique message identifier for this article.</summary>
		public string MessageId {
			get { return _MessageId; }
		}
		internal string _MessageId = null;

		/// <summary>The referenced values of the article.</summary>
		public string References {
			get { return _References; }
		}
		internal string _References = null;

		/// <summary>The article size in bytes.</summary>
		public int ArticleSize {
			get { return _ArticleSize; }
		}
		internal int _ArticleSize = 0;

		/// <summary>The number of lines of text contained in the article.</summary>
		public int ArticleLines {
			get { return _ArticleLines; }
		}
		internal int _ArticleLines = 0;

		/// <summary>Names and values of other headers in the header of the article.</summary>
		public string OtherHeaders {
			get { return _OtherHeaders; }
		}
		internal string _OtherHeaders = null;

	}

	/// <summary>Fires when a search pattern has been matched in <a onclick="javascript: addCodeTag( this )">GroupSearch</a> method call.</summary>
	public class NntpGroupSearchEventArgs : System.EventArgs {

		/// <summary>The numeric identifier of the article.</summary>
		public int ArticleNumber {
			get { return _ArticleNumber; }
		}
		internal int _ArticleNumber = 0;

		/// <summary>The header text of the article that matched the search pattern.</summary>
		public string Header {
			get { return _Header; }
		}
		internal string _Header = null;

	}

	/// <summary>Fires when each header line is parsed.</summary>
	public class NntpHeaderEventArgs : System.EventArgs {

		/// <summary>The name of the header.</summary>
		public string Field {
			get { return _Field; }
		}
		internal string _Field = null;

		/// <summary>The value of the header.</summary>
		public string Value {
			get { return _Value; }
		}
		internal string _Value = null;

	}

	/// <summary>Shows the messages sent to and received from the NNTP server.</summary>
	///<remarks>
	///When NNTP logging is turned on, the PITrail event provides a list of all NNTP commands and responses sent or received by the client.
	///<p>The Direction parameter indicates whether the command was sent by the client (value is 0), or constitutes a response from the server (value is 1).</p>
	///<p>The Message parameter indicates the content of the command or response.</p>
	///</remarks>
	public class NntpPITrailEventArgs : System.EventArgs {

		/// <summary>Indicates whether the message was sent or received by the client. 0 (client to server), or 1 (server to client).</summary>
		public int Direction {
			get { return _Direction; }
		}
		/// <summary>
		/// 0 means the client sent the line and 1 means the server sent it, as the summary of this
		/// property states.
		/// </summary>
		internal int _Direction = 0;

		/// <summary>The content of the message sent or received by the client.</summary>
		public string Message {
			get { return _Message; }
		}
		internal string _Message = null;

	}

	/// <summary>Fires when an article is about to be sent or received.</summary>
	public class NntpStartTransferEventArgs : System.EventArgs {

		/// <summary>The direction describes whether you are sending or receiving the article.</summary>
		public int Direction {
			get { return _Direction; }
		}
		internal int _Direction = 0;

	}

	/// <summary>Fires during the data transfer process.</summary>
	public class NntpTransferEventArgs : System.EventArgs {

		/// <summary>The direction describes whether the article is being sent or received.</summary>
		public int Direction {
			get { return _Direction; }
		}
		internal int _Direction = 0;

		/// <summary>The total number of bytes that have been transferred during the transfer.</summary>
		public long BytesTransferred {
			get { return _BytesTransferred; }
		}
		/// <summary>
		/// A long, so byte counts past the int range do not overflow.
		/// </summary>
		internal long _BytesTransferred = 0L;

		/// <summary>Indicates the percent completion of the transfer.</summary>
		public int PercentDone {
			get { return _PercentDone; }
		}
		internal int _PercentDone = 0;

		/// <summary>A line of text sent by the server during the transfer.</summary>
		public byte[] TextB {
			get { return _TextB; }
		}
		internal byte[] _TextB = null;

		/// <summary>A line of text sent by the server during the transfer.</summary>
		public string Text {
			// Decoded on every read from TextB, so Text and TextB always agree. The decoding rules
			// are those of the helper.
			get { return core.j2cs.ipw81q.a(TextB); }
		}

		/// <summary>True if a full line has been read, False otherwise.  If a full line is not read (as indicated by EOL being False), Text will contain some portion of a line.  Text may need to be concatenated with subsequent p values passed to the Transfer event until EOL is True.</summary>
		public bool EOL {
			get { return _EOL; }
		}
		internal bool _EOL = false;

	}
}

/*
 * Builds a component that keeps all its state and work in an inner engine held in obj. Each
 * property and method forwards to that engine and rethrows any engine ipw81ex as
 * BribeNexPopException. The engine calls back through the ipw81c5 interface methods, which pack
 * the arguments into event-args objects and raise the matching public events. They raise them
 * directly, or through BeginInvoke on InvokeThrough when that control needs invoking. Before a
 * public method reaches the engine, it calls ipw81bt.v with rtk if rtk_pass is still false. The
 * namespace also holds an exception and event-args types named for Rcp.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using nsoftware.core;
using nsoftware.core.j2cs;


namespace nsoftware.BribeNex {
	/// <summary>
	/// Adds itself to an optional container and owns obj. Dispose releases obj before the base
	/// Component cleanup runs.
	/// </summary>
	public class Pop : Component, core.ipw81c5 {

		/// <summary>
		/// Engine created in the constructor. Every property and method below dereferences it
		/// directly, and MyDispose disposes it.
		/// </summary>
		internal nsoftware.core.ipw81bu obj;
		/// <summary>
		/// Holds the value passed to the constructor or to the RuntimeLicense setter, or the one
		/// loaded lazily by the RuntimeLicense getter. Null means nothing is stored.
		/// </summary>
		private string rtk;

/// <summary>
/// Returns null.
/// </summary>
private static object GetHttpContextBase() {
	return null;
}

/// <summary>
/// Turns any exception thrown by GetHttpContextBase into a null result.
/// </summary>
private static object GetHttpContext() {
	try { return GetHttpContextBase();}catch { return null;}
}

/// <summary>
/// Becomes true once ipw81bt.v has been called, or once ipw81cx.ds() returned true in the
/// constructor. Public methods check it first, so later calls skip ipw81bt.v.
/// </summary>
private bool rtk_pass = false;
/// <summary>
/// Each shorter overload chains to the two-argument constructor and passes null for whatever it
/// omits.
/// </summary>
public Pop() : this((System.ComponentModel.IContainer)null, (string)null) {}
public Pop(string rtk) : this((System.ComponentModel.IContainer)null, rtk) {}
public Pop(System.ComponentModel.IContainer container) : this(container, (string)null) {}
/// <summary>
/// Registers with container when one is given, then creates and seeds obj. It then settles
/// rtk_pass: true if ipw81cx.ds() passes, or true after calling ipw81bt.v when rtk is non-null.
/// Otherwise it stays false until the first public method call.
/// </summary>
public Pop(System.ComponentModel.IContainer container, string rtk) {
	if (container != null) {
		container.Add(this);
	}

	// An ipw81ex thrown while creating or seeding obj is swallowed and construction goes on. If
	// the ipw81bu constructor itself threw, obj stays null.
	try {
		obj = new nsoftware.core.ipw81bu(this, this);
		// These are the setters the public properties use. The starting values are AuthMechanism
		// 0, IncludeHeaders false, LocalFile, MailServer, Password and User empty, MaxLines 0,
		// MessageNumber 1 and Timeout 60.
		obj.ao(0);
		obj.i0(false);
		obj.@as("");
		obj.m("");
		obj.cl(0);
		obj.cm(1);
		obj.o("");
		obj.a8(60);
		obj.n("");
	}
	catch (nsoftware.core.ipw81ex) {
	}

	// When this passes, rtk is not stored even if the caller supplied one.
	if (nsoftware.core.ipw81cx.ds())
	{
	rtk_pass = true;
	return;
	}

	// Any non-null rtk, including an empty string, is stored and handed to ipw81bt.v at once.
	if (rtk != null) {
		this.rtk = rtk;
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
		return;
	}

}

/// <summary>
/// The null check covers the case where the ipw81bu constructor threw.
/// </summary>
private void MyDispose() {
	if (obj != null) obj.Dispose();
}

/// <summary>
/// Returns the stored rtk when it is non-empty. Otherwise it asks ipw81bt.s for a value and caches
/// it in rtk. A null result, or an exception that leaves rtk null, yields the empty string.
/// </summary>
public string RuntimeLicense {
	get {
	if (!(rtk == null || rtk.Length <= 0)) return rtk;

	try {
		int logEvent = 0;
		rtk = nsoftware.core.ipw81bt.s(24, typeof(Pop), ref logEvent);
	}
	catch (Exception) {
	}

	return (rtk == null) ? "" : rtk;
	}
	// Null and empty values are ignored and the previous rtk is kept. A single dash clears rtk to
	// null, so the next get looks it up through ipw81bt.s again. rtk_pass is not touched.
	set {
	if (value != null && value.Length > 0) rtk = value;
	if (value == "-") rtk = null;
	}
}

/// <summary>
/// The finally makes base.Dispose run even if disposing obj throws.
/// </summary>
protected override void Dispose(bool disposing) {
	try {
		MyDispose();
	}	finally {
		base.Dispose(disposing);
	}
}

/// <summary>
/// Synchronized makes the add and remove accessors lock on this instance while subscribers change.
/// </summary>
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnConnectionStatusHandler OnConnectionStatus;
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnEndTransferHandler OnEndTransfer;
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnErrorHandler OnError;
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnHeaderHandler OnHeader;
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnMessageListHandler OnMessageList;
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnPITrailHandler OnPITrail;
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnStartTransferHandler OnStartTransfer;
[method: MethodImpl(MethodImplOptions.Synchronized)]
public event OnTransferHandler OnTransfer;

/// <summary>
/// Control whose thread should run event handlers. When null, handlers run on whatever thread the
/// engine uses to call back.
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
/// Stored and read by the engine, not by this wrapper.
/// </summary>
public object SyncRoot {
	get {
		return obj.h3();
	}
	set {
		obj.j(value);
	}
}

/// <summary>
/// Raises OnConnectionStatus and does nothing without subscribers. When InvokeThrough needs
/// invoking, ipw81s.c and ipw81s.b bracket a BeginInvoke. ipw81d2.a(this, 10) is called repeatedly
/// until the handler completes, so the calling thread waits while the control's thread runs it, and
/// EndInvoke rethrows a handler exception. Any handler exception becomes an ipw81ex with code -1
/// and an "External application error: " message. That error is raised on OnError directly on the
/// current thread, if subscribed, and then passed to obj.aa.
/// </summary>
void nsoftware.core.ipw81c5.an(string connectionEvent, int statusCode, string description)
{
	if (OnConnectionStatus != null) {
		PopConnectionStatusEventArgs e = new PopConnectionStatusEventArgs();
		e._ConnectionEvent = connectionEvent;
		e._StatusCode = statusCode;
		e._Description = description;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    // The cast selects the delegate to marshal, and the array supplies sender and e in
			    // handler order.
			    IAsyncResult ar = invoker.BeginInvoke((OnConnectionStatusHandler)OnConnectionStatus, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			// Runs even when EndInvoke rethrows, so every ipw81s.c is paired with ipw81s.b.
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnConnectionStatus(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			if (OnError != null) {
				PopErrorEventArgs e3 = new PopErrorEventArgs();
				e3._ErrorCode = e2.a();
				e3._Description = e2.b();
				OnError(this, e3);
			}
			obj.aa(e2);
		}
	}
}

/// <summary>
/// Same dispatch and error routing as the connection-status callback, for OnEndTransfer carrying
/// only a direction.
/// </summary>
void nsoftware.core.ipw81c5.ao(int direction)
{
	if (OnEndTransfer != null) {
		PopEndTransferEventArgs e = new PopEndTransferEventArgs();
		e._Direction = direction;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    IAsyncResult ar = invoker.BeginInvoke((OnEndTransferHandler)OnEndTransfer, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnEndTransfer(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			if (OnError != null) {
				PopErrorEventArgs e3 = new PopErrorEventArgs();
				e3._ErrorCode = e2.a();
				e3._Description = e2.b();
				OnError(this, e3);
			}
			obj.aa(e2);
		}
	}
}

/// <summary>
/// Raises OnError. Unlike the other callbacks, a handler exception here goes to obj.aa without
/// raising OnError again, so a failing error handler is not re-entered.
/// </summary>
void nsoftware.core.ipw81c5.ao(int errorCode, string description)
{
	if (OnError != null) {
		PopErrorEventArgs e = new PopErrorEventArgs();
		e._ErrorCode = errorCode;
		e._Description = description;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    IAsyncResult ar = invoker.BeginInvoke((OnErrorHandler)OnError, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnError(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			obj.aa(e2);
		}
	}
}

/// <summary>
/// Raises OnHeader with one field and value pair, using the shared dispatch and error routing.
/// </summary>
void nsoftware.core.ipw81c5.an(string field, string value)
{
	if (OnHeader != null) {
		PopHeaderEventArgs e = new PopHeaderEventArgs();
		e._Field = field;
		e._Value = value;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    IAsyncResult ar = invoker.BeginInvoke((OnHeaderHandler)OnHeader, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnHeader(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			if (OnError != null) {
				PopErrorEventArgs e3 = new PopErrorEventArgs();
				e3._ErrorCode = e2.a();
				e3._Description = e2.b();
				OnError(this, e3);
			}
			obj.aa(e2);
		}
	}
}

/// <summary>
/// Raises OnMessageList with one message's number, UID and size.
/// </summary>
void nsoftware.core.ipw81c5.an(int messageNumber, string messageUID, int messageSize)
{
	if (OnMessageList != null) {
		PopMessageListEventArgs e = new PopMessageListEventArgs();
		e._MessageNumber = messageNumber;
		e._MessageUID = messageUID;
		e._MessageSize = messageSize;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    IAsyncResult ar = invoker.BeginInvoke((OnMessageListHandler)OnMessageList, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnMessageList(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			if (OnError != null) {
				PopErrorEventArgs e3 = new PopErrorEventArgs();
				e3._ErrorCode = e2.a();
				e3._Description = e2.b();
				OnError(this, e3);
			}
			obj.aa(e2);
		}
	}
}

/// <summary>
/// Raises OnPITrail with a direction and a message string.
/// </summary>
void nsoftware.core.ipw81c5.an(int direction, string message)
{
	if (OnPITrail != null) {
		PopPITrailEventArgs e = new PopPITrailEventArgs();
		e._Direction = direction;
		e._Message = message;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    IAsyncResult ar = invoker.BeginInvoke((OnPITrailHandler)OnPITrail, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnPITrail(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			if (OnError != null) {
				PopErrorEventArgs e3 = new PopErrorEventArgs();
				e3._ErrorCode = e2.a();
				e3._Description = e2.b();
				OnError(this, e3);
			}
			obj.aa(e2);
		}
	}
}

/// <summary>
/// Raises OnStartTransfer with a direction. It is the counterpart of the OnEndTransfer callback.
/// </summary>
void nsoftware.core.ipw81c5.an(int direction)
{
	if (OnStartTransfer != null) {
		PopStartTransferEventArgs e = new PopStartTransferEventArgs();
		e._Direction = direction;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    IAsyncResult ar = invoker.BeginInvoke((OnStartTransferHandler)OnStartTransfer, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnStartTransfer(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			if (OnError != null) {
				PopErrorEventArgs e3 = new PopErrorEventArgs();
				e3._ErrorCode = e2.a();
				e3._Description = e2.b();
				OnError(this, e3);
			}
			obj.aa(e2);
		}
	}
}

/// <summary>
/// Raises OnTransfer with the running byte count, percent done, the text bytes and the EOL flag,
/// all set before dispatch.
/// </summary>
void nsoftware.core.ipw81c5.an(int direction, long bytesTransferred, int percentDone, byte[] text, bool EOL)
{
	if (OnTransfer != null) {
		PopTransferEventArgs e = new PopTransferEventArgs();
		e._Direction = direction;
		e._BytesTransferred = bytesTransferred;
		e._PercentDone = percentDone;
		e._TextB = text;
		e._EOL = EOL;
		try {
			if (invoker != null && invoker.InvokeRequired)
			{
			core.j2cs.ipw81s.c(this);
			try
			{
			    IAsyncResult ar = invoker.BeginInvoke((OnTransferHandler)OnTransfer, new object[] {this, e});
			    while(!ar.IsCompleted) { core.ipw81d2.a(this, 10);}
			    invoker.EndInvoke(ar);
			}
			finally
			{
			core.j2cs.ipw81s.b(this);
			}

			}
			else
			{
			OnTransfer(this, e);
			}

		}
		catch (Exception ex) {
			ipw81ex e2 = new ipw81ex(ex, -1, "External application error: " + ex.Message);
			if (OnError != null) {
				PopErrorEventArgs e3 = new PopErrorEventArgs();
				e3._ErrorCode = e2.a();
				e3._Description = e2.b();
				OnError(this, e3);
			}
			obj.aa(e2);
		}
	}
}

/// <summary>
/// The setter discards its value, so About is effectively read-only.
/// </summary>
public string About {
	get {
		return "IP*Works! V8 [Build 4415]";
	}
	set {
	}
}
/// <summary>
/// The getter wraps a new Firewall around the engine's object on every read and returns null when
/// the engine has none. The setter passes the unwrapped object, or null when value is null.
/// </summary>
public Firewall Firewall {
	get {
	nsoftware.core.ipw81dz z = obj.hk();
	return (z == null) ? null: new Firewall(z);
	}
	set {
	try {
		obj.a(value == null ? null : value.Unwrap());
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
	}
}
/// <summary>
/// Designer serialization hook: Firewall is written only when the engine currently reports one.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
private bool ShouldSerializeFirewall() {
	return Firewall != null;
}

/// <summary>
/// Each read builds a new HeaderList over obj.el().
/// </summary>
public HeaderList MessageHeaders {
	get {
	return new HeaderList(obj.el(), true);
	}
}

public MessageRecipientList MessageRecipients {
	get {
	return new MessageRecipientList(obj.ep(), true);
	}
}

/// <summary>
/// Converts between the enum and the engine's integer in both directions.
/// </summary>
public PopAuthMechanisms AuthMechanism {
	get {
	return (PopAuthMechanisms)obj.gp();
	}
	set {
	try
	{
	obj.ao((int)value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}
/// <summary>
/// The designer writes AuthMechanism only when it differs from amUserPassword.
/// </summary>
private bool ShouldSerializeAuthMechanism() { return !(AuthMechanism == PopAuthMechanisms.amUserPassword); }

/// <summary>
/// The getter always returns empty, so the value is only passed to the engine through obj.l.
/// </summary>
public string Command {
	get {
	return "";
	}
	set {
	try
	{
	obj.l(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

/// <summary>
/// Reading reports the engine's state, and writing passes the requested value to obj.i4.
/// </summary>
public bool Connected {
	get {
	return obj.g7();
	}
	set {
	try
	{
	obj.i4(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

/// <summary>
/// Read-only. It has no setter and comes straight from obj.d0().
/// </summary>
public bool Idle {
	get {
	return obj.d0();
	}
}

public bool IncludeHeaders {
	get {
	return obj.d2();
	}
	set {
	try
	{
	obj.i0(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

/// <summary>
/// Read-only engine value with no local caching.
/// </summary>
public string LastReply {
	get {
	return obj.gr();
	}
}

public string LocalFile {
	get {
	return obj.fy();
	}
	set {
	try
	{
	obj.@as(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

public string LocalHost {
	get {
	return obj.cf();
	}
	set {
	try
	{
	obj.ce(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

public int MailPort {
	get {
	return obj.ef();
	}
	set {
	try
	{
	obj.cn(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

public string MailServer {
	get {
	return obj.d5();
	}
	set {
	try
	{
	obj.m(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

/// <summary>
/// The constructor seeds this with 0.
/// </summary>
public int MaxLines {
	get {
	return obj.eo();
	}
	set {
	try
	{
	obj.cl(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

/// <summary>
/// Read-only forward to obj.et(). The Message fields that follow are likewise read-only engine
/// values.
/// </summary>
public string MessageCc {
	get {
	return obj.et();
	}
}

public int MessageCount {
	get {
	return obj.en();
	}
}

public string MessageDate {
	get {
	return obj.d8();
	}
}

public string MessageFrom {
	get {
	return obj.d6();
	}
}

public string MessageHeadersString {
	get {
	return obj.ec();
	}
}

/// <summary>
/// The constructor seeds this with 1.
/// </summary>
public int MessageNumber {
	get {
	return obj.ek();
	}
	set {
	try
	{
	obj.cm(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

public string MessageReplyTo {
	get {
	return obj.es();
	}
}

public int MessageSize {
	get {
	return obj.ee();
	}
}

public string MessageSubject {
	get {
	return obj.d4();
	}
}

public string MessageText {
	get {
	return obj.er();
	}
}

public string MessageTo {
	get {
	return obj.d1();
	}
}

public string MessageUID {
	get {
	return obj.ed();
	}
}

public string Password {
	get {
	return obj.eg();
	}
	set {
	try
	{
	obj.o(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

/// <summary>
/// The constructor seeds this with 60.
/// </summary>
public int Timeout {
	get {
	return obj.hv();
	}
	set {
	try
	{
	obj.a8(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

public long TotalSize {
	get {
	return obj.eu();
	}
}

public string User {
	get {
	return obj.eb();
	}
	set {
	try
	{
	obj.n(value);
	}
	catch (core.ipw81ex ex) { throw new BribeNexPopException(ex); }
	}
}

/// <summary>
/// After the one-time rtk_pass step, "NodeID" is answered by ipw81am.p without consulting obj.
/// Every other string goes to obj.cb.
/// </summary>
public string Config(string configurationString) {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	if (configurationString == "NodeID") {
		return nsoftware.core.ipw81am.p();
	}
	try {
		return obj.cb(configurationString);
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

/// <summary>
/// Each public method from here on has the same shape: the one-time ipw81bt.v call, where rtk may
/// still be null, then a single engine call. An ipw81ex from that call is rethrown as
/// BribeNexPopException wrapping the original.
/// </summary>
public void Connect() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.d7();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void Delete() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.d9();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void Disconnect() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.eq();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void DoEvents() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.hz();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void Interrupt() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.c4();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void ListMessageSizes() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.ej();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void ListMessageUIDs() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.ei();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

/// <summary>
/// Returns the engine's conversion of dateTime through obj.p.
/// </summary>
public string LocalizeDate(string dateTime) {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try {
		return obj.p(dateTime);
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void Reset() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.em();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void Retrieve() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.d3();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

public void RetrieveHeaders() {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.ea();
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}

/// <summary>
/// The .NET stream is wrapped by ipw81n.i before the engine sees it.
/// </summary>
public void SetMessageStream(System.IO.Stream messageStream) {
	if (!rtk_pass) {
		nsoftware.core.ipw81bt.v(24, typeof(Pop), rtk);
		rtk_pass = true;
	}

	try
	{
	obj.dd(nsoftware.core.j2cs.ipw81n.i(messageStream));
	}
	catch (core.ipw81ex ex) {
		throw new BribeNexPopException(ex);
	}
}
/// <summary>
/// Handler signatures for the events. Every callback above passes this component as sender.
/// </summary>
public delegate void OnConnectionStatusHandler(object sender, PopConnectionStatusEventArgs e);
public delegate void OnEndTransferHandler(object sender, PopEndTransferEventArgs e);
public delegate void OnErrorHandler(object sender, PopErrorEventArgs e);
public delegate void OnHeaderHandler(object sender, PopHeaderEventArgs e);
public delegate void OnMessageListHandler(object sender, PopMessageListEventArgs e);
public delegate void OnPITrailHandler(object sender, PopPITrailEventArgs e);
public delegate void OnStartTransferHandler(object sender, PopStartTransferEventArgs e);
public delegate void OnTransferHandler(object sender, PopTransferEventArgs e);
}


/// <summary>
/// Each constructor passes straight to BribeNexException. The internal overload wraps an engine
/// ipw81ex.
/// </summary>
public class BribeNexRcpException : BribeNexException {

public BribeNexRcpException() : base() {}
public BribeNexRcpException(string msg) : base(msg) {}
public BribeNexRcpException(string msg, Exception e) : base(msg, e) {}
internal BribeNexRcpException(core.ipw81ex e) : base(e) {}
}

/// <summary>
/// Values are set through the internal underscore fields from inside the assembly. Callers see
/// read-only properties that default to 0 and null.
/// </summary>
public class RcpConnectedEventArgs : EventArgs {

internal int _StatusCode = 0;
public int StatusCode {
	get {
		return _StatusCode;
	}
}

internal string _Description = null;
public string Description {
	get {
		return _Description;
	}
}
public RcpConnectedEventArgs() {}
}
/// <summary>
/// Carries a connection event, status code and description, all null or 0 until the internal fields
/// are set.
/// </summary>
public class RcpConnectionStatusEventArgs : EventArgs {

internal string _ConnectionEvent = null;
public string ConnectionEvent {
	get {
		return _ConnectionEvent;
	}
}

internal int _StatusCode = 0;
public int StatusCode {
	get {
		return _StatusCode;
	}
}

internal string _Description = null;
public string Description {
	get {
		return _Description;
	}
}
public RcpConnectionStatusEventArgs() {}
}
/// <summary>
/// Same shape as RcpConnectedEventArgs, a status code and a description.
/// </summary>
public class RcpDisconnectedEventArgs : EventArgs {

internal int _StatusCode = 0;
public int StatusCode {
	get {
		return _StatusCode;
	}
}

internal string _Description = null;
public string Description {
	get {
		return _Description;
	}
}
public RcpDisconnectedEventArgs() {}
}
/// <summary>
/// Error code and description, defaulting to 0 and null.
/// </summary>
public class RcpErrorEventArgs : EventArgs {

internal int _ErrorCode = 0;
public int ErrorCode {
	get {
		return _ErrorCode;
	}
}

internal string _Description = null;
public string Description {
	get {
		return _Description;
	}
}
public RcpErrorEventArgs() {}
}
/// <summary>
/// Holds only a percent value, which stays 0 until the internal field is set.
/// </summary>
public class RcpProgressEventArgs : EventArgs {

internal int _PercentDone = 0;
public int PercentDone {
	get {
		return _PercentDone;
	}
}
public RcpProgressEventArgs() {}
}
}

/*
 * Declares the exception type and the event argument classes for a WebDAV component. Each argument
 * class exposes read-only public properties over internal fields, which code in the same assembly
 * fills before raising the event. WebdavRedirectEventArgs.Accept is the one writable value, so a
 * handler can give an answer back. Transfer arguments keep raw bytes and build text from them on
 * demand.
 */
using nsoftware.core;
using System;
using System.Runtime.CompilerServices;
using nsoftware.BribeNex;
using System.ComponentModel;
using System.Windows.Forms;
using nsoftware.core.j2cs;

#pragma warning disable CS1591

namespace nsoftware.BribeNex {
	public class BribeNexWebdavException : BribeNexException
	{
		public BribeNexWebdavException():base() {}
		public BribeNexWebdavException(String msg):base(msg) {}
		public BribeNexWebdavException(String msg, Exception e):base(msg, e) {}
		/// <summary>
		/// This constructor is internal, so only assembly code can wrap an engine ipw81ex.
		/// </summary>
		internal BribeNexWebdavException(ipw81ex e):base(e) { }
	}

public class WebdavConnectedEventArgs : System.EventArgs
{

	public int StatusCode {
		get { return _StatusCode; }
	}
	/// <summary>
	/// Internal fields are filled by the raising code; a 0 or null here means the value was never
	/// set.
	/// </summary>
	internal int _StatusCode = 0;


	public String Description {
		get { return _Description; }
	}
	internal String _Description = null;

	}

public class WebdavConnectionStatusEventArgs : System.EventArgs
{

	/// <summary>
	/// The connection event is reported as free text and is not checked against a fixed set here.
	/// </summary>
	public String ConnectionEvent {
		get { return _ConnectionEvent; }
	}
	internal String _ConnectionEvent = null;


	public int StatusCode {
		get { return _StatusCode; }
	}
	internal int _StatusCode = 0;


	public String Description {
		get { return _Description; }
	}
	internal String _Description = null;

	}

public class WebdavDirListEventArgs : System.EventArgs
{

	public String ResourceURI {
		get { return _ResourceURI; }
	}
	internal String _ResourceURI = null;


	public String DisplayName {
		get { return _DisplayName; }
	}
	internal String _DisplayName = null;


	public String ContentLanguage {
		get { return _ContentLanguage; }
	}
	internal String _ContentLanguage = null;


	/// <summary>
	/// The length is kept as a string exactly as received and is not parsed into a number.
	/// </summary>
	public String ContentLength {
		get { return _ContentLength; }
	}
	internal String _ContentLength = null;


	public String ContentType {
		get { return _ContentType; }
	}
	internal String _ContentType = null;


	public String LastModified {
		get { return _LastModified; }
	}
	internal String _LastModified = null;

	}

public class WebdavDisconnectedEventArgs : System.EventArgs
{

	public int StatusCode {
		get { return _StatusCode; }
	}
	internal int _StatusCode = 0;


	public String Description {
		get { return _Description; }
	}
	internal String _Description = null;

	}

public class WebdavEndTransferEventArgs : System.EventArgs
{

	public int Direction {
		get { return _Direction; }
	}
	/// <summary>
	/// Direction is a plain int defaulting to 0; its meaning is not defined in this class.
	/// </summary>
	internal int _Direction = 0;

	}

public class WebdavErrorEventArgs : System.EventArgs
{

	public int ErrorCode {
		get { return _ErrorCode; }
	}
	internal int _ErrorCode = 0;


	public String Description {
		get { return _Description; }
	}
	internal String _Description = null;

	}

public class WebdavHeaderEventArgs : System.EventArgs
{

	public String Field {
		get { return _Field; }
	}
	internal String _Field = null;


	public String Value {
		get { return _Value; }
	}
	internal String _Value = null;

	}

public class WebdavRedirectEventArgs : System.EventArgs
{

	public String Location {
		get { return _Location; }
	}
	internal String _Location = null;


	/// <summary>
	/// This is the only setter among these arguments, so a handler can record its decision; it
	/// starts as false.
	/// </summary>
	public bool Accept {
		get { return _Accept; }
		set { _Accept = value; }
	}
	internal bool _Accept = false;

	}

public class WebdavResourcePropertiesEventArgs : System.EventArgs
{

	public String ResourceURI {
		get { return _ResourceURI; }
	}
	internal String _ResourceURI = null;


	/// <summary>
	/// All properties of the resource arrive as one string.
	/// </summary>
	public String ResourceProperties {
		get { return _ResourceProperties; }
	}
	internal String _ResourceProperties = null;

	}

public class WebdavSetCookieEventArgs : System.EventArgs
{

	public String Name {
		get { return _Name; }
	}
	internal String _Name = null;


	public String Value {
		get { return _Value; }
	}
	internal String _Value = null;


	/// <summary>
	/// Expires stays the raw text and is not parsed into a date.
	/// </summary>
	public String Expires {
		get { return _Expires; }
	}
	internal String _Expires = null;


	public String Domain {
		get { return _Domain; }
	}
	internal String _Domain = null;


	public String Path {
		get { return _Path; }
	}
	internal String _Path = null;


	public bool Secure {
		get { return _Secure; }
	}
	internal bool _Secure = false;

	}

public class WebdavStartTransferEventArgs : System.EventArgs
{

	public int Direction {
		get { return _Direction; }
	}
	internal int _Direction = 0;

	}

public class WebdavStatusEventArgs : System.EventArgs
{

	public String HTTPVersion {
		get { return _HTTPVersion; }
	}
	internal String _HTTPVersion = null;


	public int StatusCode {
		get { return _StatusCode; }
	}
	internal int _StatusCode = 0;


	public String Description {
		get { return _Description; }
	}
	internal String _Description = null;

	}

public class WebdavTransferEventArgs : System.EventArgs
{

	public int Direction {
		get { return _Direction; }
	}
	internal int _Direction = 0;


	/// <summary>
	/// A long lets byte counts go past the int range, while PercentDone stays an int.
	/// </summary>
	public long BytesTransferred {
		get { return _BytesTransferred; }
	}
	internal long _BytesTransferred = 0;


	public int PercentDone {
		get { return _PercentDone; }
	}
	internal int _PercentDone = 0;


	public byte[] TextB {
		get { return _TextB; }
	}
	internal byte[] _TextB = null;

	/// <summary>
	/// Each read converts TextB again with ipw81q.a, so repeated reads build a new string each
	/// time.
	/// </summary>
	public String Text {
		get { return ipw81q.a(TextB); }
	}
	}
}

/*
 * Exception type for dial-component failures; the internal constructor wraps a core ipw81ex so
 * callers only ever catch this public type.
 */
namespace nsoftware.BribeNex {
using System;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using nsoftware.core;

public class BribeNexNetdialException : BribeNexException {
	public BribeNexNetdialException() : base() {}
	public BribeNexNetdialException(string msg) : base(msg) {}
	public BribeNexNetdialException(string msg, Exception e) : base(msg,e) {}
	internal BribeNexNetdialException(ipw81ex e) : base(e)  {}
}
}

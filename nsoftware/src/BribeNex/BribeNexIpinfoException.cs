/*
 * Exception type for the Ipinfo side whose four constructors pass their message, inner exception
 * or core ipw81ex straight to BribeNexException.
 */
namespace nsoftware.BribeNex {
using System;

public class BribeNexIpinfoException : nsoftware.BribeNex.BribeNexException
{
	public BribeNexIpinfoException() {}
	public BribeNexIpinfoException(string msg) : base(msg) {}
	public BribeNexIpinfoException(string msg, Exception e) : base(msg, e) {}
	internal BribeNexIpinfoException(nsoftware.core.ipw81ex e) : base(e) { }

}
}

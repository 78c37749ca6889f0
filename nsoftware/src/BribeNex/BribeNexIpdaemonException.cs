namespace nsoftware.BribeNex {
using System;

public class BribeNexIpdaemonException : nsoftware.BribeNex.BribeNexException
{
	public BribeNexIpdaemonException() {}
	public BribeNexIpdaemonException(string msg) : base(msg) {}
	public BribeNexIpdaemonException(string msg, Exception e) : base(msg, e) {}
	/// <summary>
	/// Wraps a core ipw81ex so callers of this component only ever see BribeNexIpdaemonException
	/// from the public members below.
	/// </summary>
	internal BribeNexIpdaemonException(nsoftware.core.ipw81ex e) : base(e) { }

}
}

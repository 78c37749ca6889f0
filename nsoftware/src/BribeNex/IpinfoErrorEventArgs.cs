/*
 * Error data with a read-only error code and description, filled through internal fields by code
 * in the same assembly.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpinfoErrorEventArgs : EventArgs
{
	// member fields
	internal int _ErrorCode = 0;
	internal string _Description = null;
	public IpinfoErrorEventArgs() {}

	public int ErrorCode {
			get {
			return _ErrorCode;
		}
	}
	public string Description {
			get {
			return _Description;
		}
	}

}
}

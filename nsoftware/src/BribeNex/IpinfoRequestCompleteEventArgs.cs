/*
 * Request completion data with read-only request id, status code and description, filled through
 * internal fields by code in the same assembly.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpinfoRequestCompleteEventArgs : EventArgs
{
	// member fields
	internal int _RequestId = 0;
	internal int _StatusCode = 0;
	internal string _Description = null;
	public IpinfoRequestCompleteEventArgs() {}

	public int RequestId {
			get {
			return _RequestId;
		}
	}
	public int StatusCode {
			get {
			return _StatusCode;
		}
	}
	public string Description {
			get {
			return _Description;
		}
	}

}
}

/*
 * Data for OnError: error code and description, exposed read-only and filled through internal
 * fields by Ipdaemon.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpdaemonErrorEventArgs : EventArgs
{
	// member fields
	internal int _ErrorCode = 0;
	internal string _Description = null;
	public IpdaemonErrorEventArgs() {}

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

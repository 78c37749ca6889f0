/*
 * Data for OnDisconnected: connection id, status code and description, set through internal fields
 * by Ipdaemon's callback and read-only to handlers.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpdaemonDisconnectedEventArgs : EventArgs
{
	// member fields
	internal string _ConnectionId = null;
	internal int _StatusCode = 0;
	internal string _Description = null;
	public IpdaemonDisconnectedEventArgs() {}

	public string ConnectionId {
			get {
			return _ConnectionId;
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

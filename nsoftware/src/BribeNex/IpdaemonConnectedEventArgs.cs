/*
 * Data for OnConnected: connection id, status code and description, filled through internal fields
 * by Ipdaemon's callback and read-only to handlers.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpdaemonConnectedEventArgs : EventArgs
{
	// member fields
	internal string _ConnectionId = null;
	internal int _StatusCode = 0;
	internal string _Description = null;
	public IpdaemonConnectedEventArgs() {}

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

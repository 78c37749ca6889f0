/*
 * Data for OnReadyToSend: only the id of the connection, set by Ipdaemon.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpdaemonReadyToSendEventArgs : EventArgs
{
	// member fields
	internal string _ConnectionId = null;
	public IpdaemonReadyToSendEventArgs() {}

	public string ConnectionId {
			get {
			return _ConnectionId;
		}
	}

}
}

/*
 * Data for OnDataIn: connection id, raw bytes, and the EOL flag, all filled by Ipdaemon's
 * callback; Text converts TextB with ipw81q.a again on every read, so each get returns a new
 * string.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpdaemonDataInEventArgs : EventArgs
{
	// member fields
	internal string _ConnectionId = null;
	internal byte[] _TextB = null;
	internal bool _EOL = false;
	public IpdaemonDataInEventArgs() {}

	public string ConnectionId {
			get {
			return _ConnectionId;
		}
	}
	public byte[] TextB {
			get {
			return _TextB;
		}
	}
	public string Text
	{
		get {
			return nsoftware.core.j2cs.ipw81q.a(TextB);
		}
	}
	public bool EOL {
			get {
			return _EOL;
		}
	}

}
}

/*
 * Data for OnConnectionRequest: read-only address and port, plus a writable Accept whose value
 * after all handlers run is copied back to the core.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class IpdaemonConnectionRequestEventArgs : EventArgs
{
	// member fields
	internal string _Address = null;
	internal int _Port = 0;
	internal bool _Accept = false;
	public IpdaemonConnectionRequestEventArgs() {}

	public string Address {
			get {
			return _Address;
		}
	}
	public int Port {
			get {
			return _Port;
		}
	}

	public bool Accept {
		get {
		return _Accept;
		}

		set {
		_Accept = value;
		}
	}

}
}

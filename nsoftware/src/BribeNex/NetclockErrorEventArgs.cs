/*
 * Carries a Netclock error's numeric code and text to OnError handlers; the component fills the
 * internal fields before raising the event.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class NetclockErrorEventArgs : EventArgs {
    
	public int ErrorCode {
		get { return _ErrorCode; }
	}
   internal int _ErrorCode =  0;
    
	public string Description {
		get { return _Description; }
	}
   internal string _Description = null;
    
	
}
}

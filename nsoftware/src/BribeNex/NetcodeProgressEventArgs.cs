/*
 * Holds the percent-done value that Netcode passes to OnProgress handlers.
 */
namespace nsoftware.BribeNex {
using System;
using nsoftware.core;

public class NetcodeProgressEventArgs : EventArgs {
    
	public int PercentDone {
		get { return _PercentDone; }
	}
   internal int _PercentDone =  0;
    
	
}
}

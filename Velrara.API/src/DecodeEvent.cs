using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

//************************************************************
//
// Name:        DecodeEvent.cs
// Description: Implements the DecodeEvent Class which is a way to listen for scan decode
//				notifiactions.
// Platform:    Windows CE .NET Managed Code
//
//************************************************************

namespace Velrara.API
{

	/// <summary>
	/// Event arguments for DecodeEvent event notifications.
	/// </summary>
	public sealed class DecodeEventArgs : EventArgs
	{
		private int requestID;
		
		// Constructor
		public DecodeEventArgs(int reqID)
		{
			requestID = reqID;
		}

		// Property
		// ===========================================================
		// Name:        RequestID
		// Type:        Property
		// Description: Read access to the RequestID of the event.  Read-Only.
		// ===========================================================
		public Int32 RequestID
		{
			get {
				return requestID;
				}
		}
	}

	/// <summary>
	/// Listens for scan decode notifications.
	/// </summary>
	public class DecodeEvent : IDisposable
	{
		/// <summary>
		/// Construction starts a background thread that waits on native driver events and raises
		/// one .NET event per notification. The listener runs until StopScanListener, Dispose or
		/// the end of a non-recurring request.
		/// </summary>
		private volatile DecodeHandle dcdHandle;                          // Handle to the Decode device
		private volatile DecodeRequest requestType;
		private volatile Boolean bWait;                                   // Listening/Waiting for an event
		private volatile Boolean bShuttingDown;                           // Decode layer is shutting down
		/// <summary>
		/// Auto-reset, so each StartScanListener consumes exactly the one signal set by the thread
		/// it started.
		/// </summary>
		private volatile AutoResetEvent _initDoneHandle = new AutoResetEvent(false);    //Synchronizing var.
		private Boolean disposed = false;                                 // IDisposable pattern
		private readonly Object _locker;
		/// <summary>
		/// Created on each start. The listener thread closes it and sets it back to zero when it
		/// exits.
		/// </summary>
		private volatile IntPtr hStopListeningEvent = IntPtr.Zero;  // Syncs with wait func for shutdown
		private Thread dcdThread;                                         // Storage variable for thread Instance
		private ThreadStart dcdThreadStart;                               // Storage variable for thread func
		/// <summary>
		/// When set, every handler runs on this control's thread through Control.Invoke, which
		/// blocks the listener until the handler returns.
		/// </summary>
		private volatile Control ctlInvoker = null;                       // For cross-thread marshaling via Control.Invoke
		/// <summary>
		/// Shared with the Invoke* methods. Because Control.Invoke blocks, the handler reads it
		/// before the listener writes the next one.
		/// </summary>
		private volatile DecodeEventArgs dcdEventArgs;                    // Instance of arguments passed to the event handler	

		#region Event Handlers
		public event DecodeScanPress ScanPress
		{
			add {
					if (ScanPressStorage == null)
						ScanPressStorage = value;
					else
						ScanPressStorage += value;	
				}
			remove	{
						ScanPressStorage -= value;
					}
		}
		public event DecodeScanStart ScanStart
		{
			add {
					if (ScanStartStorage == null)
						ScanStartStorage = value;
					else
						ScanStartStorage += value;
				}
			remove {
						ScanStartStorage -= value;
					}
		}
		public event DecodeScanned Scanned
		{
			add {
					if (ScannedStorage == null)
						ScannedStorage = value;
					else
						ScannedStorage += value;
				}
			remove {
						ScannedStorage -= value;
					}
		}
		public event DecodeTimeOut TimeOut
		{
			add {
					if (TimeOutStorage == null)
						TimeOutStorage = value;
					else
						TimeOutStorage += value;
				}
			remove {
						TimeOutStorage -= value;
					}
		}
		public event DecodeScanStop ScanStop
		{
			add {
					if (ScanStopStorage == null)
						ScanStopStorage = value;
					else
						ScanStopStorage += value;
				}
			remove {
						ScanStopStorage -= value;
					}
		}
		public event DecodeScanRelease ScanRelease
		{
			add {
					if (ScanReleaseStorage == null)
						ScanReleaseStorage = value;
					else
						ScanReleaseStorage += value;
				}
			remove {
						ScanReleaseStorage -= value;
					}
		}
		/// <summary>
		/// Backing delegates for the events above. The On* methods read these and never touch the
		/// public events.
		/// </summary>
		private DecodeScanPress ScanPressStorage = null;
		private DecodeScanStart ScanStartStorage = null;
		private DecodeScanned ScannedStorage = null;
		private DecodeTimeOut TimeOutStorage = null;
		private DecodeScanStop ScanStopStorage = null;
		private DecodeScanRelease ScanReleaseStorage = null;
		#endregion

		/// <summary>
		/// DecodeEvent Constructor function.
		/// </summary>
		/// <param name="hDcd">The device handle for the Decode type.</param>
		/// <param name="reqType">The request type associated with the decode event.</param>
		public DecodeEvent(DecodeHandle hDcd, DecodeRequest reqType)
		{
			dcdHandle = hDcd;
			// Matched by the Release in Dispose. The listener thread adds and releases its own
			// reference, so the handle stays referenced while the thread is still using it.
			dcdHandle.Handle.AddRef();
			_locker = new Object();
			requestType = reqType;
			StartScanListener();
		}

		/// <summary>
		/// DecodeEvent Constructor function.
		/// </summary>
		/// <param name="hDcd">The device handle for the Decode type.</param>
		/// <param name="reqType">The request type associated with the decode event.</param>
		/// <param name="ctlInvoker">The control to use to invoke decode event delegates.</param>
		public DecodeEvent(DecodeHandle hDcd, DecodeRequest reqType, Control ctlInvoker)
		{
			dcdHandle = hDcd;
			dcdHandle.Handle.AddRef();
			_locker = new Object();
			requestType = reqType;
			this.ctlInvoker = ctlInvoker;
			StartScanListener();
		}

		// ===========================================================
		// Function:    IsListening
		// Type:        Property
		// Description: Public read only property to check whether or not the decode event
		//              type is listening to the status of a decode event.
		// ===========================================================
		public Boolean IsListening
		{
			get {
					return bWait;
				}
		}
		
		#region Decode Event Callback Functions
		protected virtual void OnScanPress(DecodeEventArgs e)
		{
			// CompareExchange with null as both values never changes the field. It only reads the
			// current delegate atomically, so an unsubscribe between the test and the call cannot
			// invoke null.
			DecodeScanPress Decode_ScanPress = System.Threading.Interlocked.CompareExchange(ref ScanPressStorage,
				null, null);
			if (Decode_ScanPress != null)
				Decode_ScanPress(this, e);
		}
		// ===========================================================
		// Function:    OnScanStart
		// Type:        Function
		// Description: Virtual callback function to notify connected Delegate that 
		//              a scan has started.
		// ===========================================================
		protected virtual void OnScanStart(DecodeEventArgs e)
		{
			DecodeScanStart Decode_ScanStart = System.Threading.Interlocked.CompareExchange(ref ScanStartStorage,
				null, null);
			if (Decode_ScanStart != null)
			{
				Decode_ScanStart(this, e);
			}
		}
		// ===========================================================
		// Function:    OnScanned
		// Type:        Function
		// Description: Virtual callback function for notify connected Delegate that the
		//              decoder has successfully decoded a barcode.
		// ===========================================================
		protected virtual void OnScanned(DecodeEventArgs e)
		{
			// Scanned is raised only while the handle is open, the listener is running and cleanup
			// has not begun. The other notifications have no such guard.
			if(dcdHandle.Handle.hFile != IntPtr.Zero && !bShuttingDown && bWait)
			{
				DecodeScanned Decode_Scanned = System.Threading.Interlocked.CompareExchange(ref ScannedStorage,
					null, null);
				if (Decode_Scanned != null)
				{
					Decode_Scanned(this, e);
				}
			}
		}
		// ===========================================================
		// Function:    OnTimeOut
		// Type:        Function
		// Description: Virtual callback function to notify the connected Delegate that the 
		//              decode request has timed out.
		// ===========================================================
		protected virtual void OnTimeOut(DecodeEventArgs e)
		{
			DecodeTimeOut Decode_TimeOut = System.Threading.Interlocked.CompareExchange(ref TimeOutStorage,
				null, null);
			if (Decode_TimeOut != null)
			{
				Decode_TimeOut(this, e);
			}
		}
		// ===========================================================
		// Function:    OnScanStop
		// Type:        Function
		// Description: Virtual callback function to notify the connected Delegate that the 
		//              scan has stopped.
		// ===========================================================
		protected virtual void OnScanStop(DecodeEventArgs e)
		{
			DecodeScanStop Decode_ScanStop = System.Threading.Interlocked.CompareExchange(ref ScanStopStorage,
				null, null);
			if (Decode_ScanStop != null)
			{
				Decode_ScanStop(this, e);
			}
		}
		protected virtual void OnScanRelease(DecodeEventArgs e)
		{
			DecodeScanRelease Decode_ScanRelease = System.Threading.Interlocked.CompareExchange(ref ScanReleaseStorage,
				null, null);
			if (Decode_ScanRelease != null)
				Decode_ScanRelease(this, e);
		}
		#endregion
		
		// ===========================================================
		// Function:    StartScanListener
		// Type:        Function
		// Description: Public call to create and run the decode event notification thread
		//              and all its required objects...
		// ===========================================================
		public bool StartScanListener()
		{
			// The whole start runs under the lock, so two callers cannot both see bWait false and
			// start two threads.
			lock (_locker)
			{
				// Already listening: the running thread is left alone.
				if (bWait)
				{
					return false;
				}
				
				dcdThreadStart = new ThreadStart(WaitForScan);
				dcdThread = new Thread(dcdThreadStart);
				dcdThread.IsBackground = true;
				
				// Auto-reset and unsignaled. StopScanListener or the finalizer signals it to end
				// the wait loop.
				hStopListeningEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
				if (hStopListeningEvent != (IntPtr)0)
				{
					// Set before the thread starts, so IsListening is already true when the
					// constructor returns.
					bWait = true;				
					bShuttingDown = false;
					dcdThread.Start();
					// Blocks until the thread has posted its notifications and filled the handle
					// array, so a stop issued right after a start finds the wait already set up.
					_initDoneHandle.WaitOne();
				}

				return true;
			}
		}
		// ===========================================================
		// Function:    StopScanListener
		// Type:        Function
		// Description: Public function to signal the decode thread to stop listening to
		//              for client request status updates. E.g. Scanned, ScanPress, etc...
		//              Returns True if the thread was signaled, or False if it was not listening.
		// ===========================================================
		public bool StopScanListener()
		{
			lock (_locker)
			{
				if (bWait)
				{
					if (hStopListeningEvent != (IntPtr)0)
					{
						// Join waits for the thread's cleanup, including clearing bWait, before
						// the lock is released. From the listener thread itself or the invoking
						// control's thread, the thread is only signaled and finishes on its own.
						WinCEApi.SetEvent(hStopListeningEvent);
						if (Thread.CurrentThread != dcdThread
							&& (ctlInvoker == null || ctlInvoker.InvokeRequired))
						{
							dcdThread.Join();
						}
					}
					return true;
				}
				return false;
			}
		}
		
		// ===========================================================
		// Function:    WaitForScan
		// Type:        Function
		// Description: Private Function Threaded Delegate to listen for scan notifications.
		// ===========================================================
		private void WaitForScan()
		{
			// -1 means no request was posted. Cleanup tests it before cancelling.
			int iReqId = -1;
			
			IntPtr hPressEvent = IntPtr.Zero;
			IntPtr hStartEvent = IntPtr.Zero;
			IntPtr hScanEvent  = IntPtr.Zero;
			IntPtr hTimeOutEvent = IntPtr.Zero;
			IntPtr hStopEvent = IntPtr.Zero;
			IntPtr hReleaseEvent = IntPtr.Zero;
			IntPtr handleArray = IntPtr.Zero;
			bool bAttachedPress = false;
			bool bAttachedStart = false;
			bool bAttachedStop = false;
			bool bAttachedRelease = false;

			// Add a reference count to the DecodeHandle while the thread is running
			dcdHandle.Handle.AddRef();
			// Create the events that fire based on decoder status
			hPressEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
			// All six are auto-reset and unsignaled, so one wait consumes one driver signal.
			hStartEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
			hScanEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
			hTimeOutEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
			hStopEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
			hReleaseEvent = WinCEApi.Win32_CreateEvent(IntPtr.Zero, false, false, null);
		
			// Each result is kept so cleanup cancels only what was actually attached. Press and
			// release are registered without the decode file handle.
			bAttachedPress = DecodeWrapApi.Unmanaged_DecodePostPressEvent(hPressEvent);
			bAttachedStart = DecodeWrapApi.Unmanaged_DecodePostStartEvent(dcdHandle.Handle.hFile, hStartEvent);
			// Decode and timeout belong to one request. Its id goes into every DecodeEventArgs.
			iReqId = DecodeWrapApi.Unmanaged_DecodePostRequestEventEx(dcdHandle.Handle.hFile, (Int32)requestType, hScanEvent, hTimeOutEvent);
			bAttachedStop = DecodeWrapApi.Unmanaged_DecodePostStopEvent(dcdHandle.Handle.hFile, hStopEvent);
			bAttachedRelease = DecodeWrapApi.Unmanaged_DecodePostReleaseEvent(hReleaseEvent);

			// Native handle array: 7 slots of 4 bytes = 28 bytes, zero-filled. ToInt32 assumes
			// 32-bit handles. The slot order fixes the meaning of the wait result: 0 press, 1
			// start, 2 scanned, 3 timeout, 4 stop, 5 release, 6 stop listening.
			handleArray = WinCEApi.AllocHLocal(7 * sizeof(int));
			System.Runtime.InteropServices.Marshal.WriteInt32(handleArray, 0, hPressEvent.ToInt32());
			System.Runtime.InteropServices.Marshal.WriteInt32(handleArray, 4, hStartEvent.ToInt32());
			System.Runtime.InteropServices.Marshal.WriteInt32(handleArray, 8, hScanEvent.ToInt32());
			System.Runtime.InteropServices.Marshal.WriteInt32(handleArray, 12, hTimeOutEvent.ToInt32());
			System.Runtime.InteropServices.Marshal.WriteInt32(handleArray, 16, hStopEvent.ToInt32());
			System.Runtime.InteropServices.Marshal.WriteInt32(handleArray, 20, hReleaseEvent.ToInt32());
			// When several handles are signaled together, the lowest index is returned. A stop
			// request is therefore served after any pending driver notifications.
			System.Runtime.InteropServices.Marshal.WriteInt32(handleArray, 24, hStopListeningEvent.ToInt32());

			// Signaled even if setup failed, so StartScanListener cannot wait forever. In that
			// case the loop is skipped and cleanup runs at once.
			_initDoneHandle.Set();
	
			// synchronized on array of 7 handles
			if(iReqId != -1 && hPressEvent!=(IntPtr)0 && hStartEvent!=(IntPtr)0 && hScanEvent!=(IntPtr)0
				&& hTimeOutEvent!=(IntPtr)0 && hStopEvent!=(IntPtr)0 && hReleaseEvent!=(IntPtr)0 && hStopListeningEvent!=(IntPtr)0)
			{
				while (true)
				{			
					//enumerate the 7 handles...
					UInt32 evnt = WinCEApi.Win32_WaitForMultipleObjects(7, handleArray, (UInt32)0,0xFFFFFFFF);

					if (evnt == 0) 
					{
						dcdEventArgs = new DecodeEventArgs(iReqId);
						if (this.ctlInvoker != null)
						{
							this.ctlInvoker.Invoke(new EventHandler(InvokeScanPress));
						}
						else
						{
							OnScanPress(dcdEventArgs);
						}
					}
					if (evnt == 1) 
					{
						dcdEventArgs = new DecodeEventArgs(iReqId);
						if (this.ctlInvoker != null)
						{
							this.ctlInvoker.Invoke(new EventHandler(InvokeScanStart));
						}
						else
						{
							OnScanStart(dcdEventArgs);
						}
					}
					else if (evnt == 2) 
					{
						dcdEventArgs = new DecodeEventArgs(iReqId);
						if (this.ctlInvoker != null)
						{
							this.ctlInvoker.Invoke(new EventHandler(InvokeScan));
						}
						else
						{
							OnScanned(dcdEventArgs);
						}

						// Without PostRecurring the request is one-shot. The first decode or
						// timeout ends the loop, runs cleanup and leaves IsListening false.
						if((requestType & DecodeRequest.PostRecurring) == DecodeRequest.PostRecurring)
						{
							continue;
						}
						else
						{
							break;
						}
					}
					else if (evnt == 3) 
					{
						dcdEventArgs = new DecodeEventArgs(iReqId);
						if (this.ctlInvoker != null)
						{
							this.ctlInvoker.Invoke(new EventHandler(InvokeTimeOut));
						}
						else
						{
							OnTimeOut(dcdEventArgs);
						}
						
						if((requestType & DecodeRequest.PostRecurring) == DecodeRequest.PostRecurring)
						{
							continue;
						}
						else
						{
							break;
						}
					}
					else if (evnt == 4) 
					{
						dcdEventArgs = new DecodeEventArgs(iReqId);
						if (this.ctlInvoker != null)
						{
							this.ctlInvoker.Invoke(new EventHandler(InvokeScanStop));
						}
						else
						{
							OnScanStop(dcdEventArgs);
						}
					}
					else if (evnt == 5) 
					{
						dcdEventArgs = new DecodeEventArgs(iReqId);
						if (this.ctlInvoker != null)
						{
							this.ctlInvoker.Invoke(new EventHandler(InvokeScanRelease));
						}
						else
						{
							OnScanRelease(dcdEventArgs);
						}
					}
					else if (evnt == 6)
					{
						//hStopListeningEvent was signaled, should end wait thread...
						break;
					}
				}
			}

			// Set before anything is released, so OnScanned stops raising Scanned from here on.
			bShuttingDown = true;
			// Notifications are cancelled before the event handles are closed below. Reversing
			// this order would leave driver registrations pointing at closed handles.
			WinCEApi.FreeHLocal(handleArray);
			// Cancel the notifications
			if(bAttachedPress)
				DecodeWrapApi.Unmanaged_DecodeCancelNotifyPress();
			if(bAttachedStart)
				DecodeWrapApi.Unmanaged_DecodeCancelNotifyStart(dcdHandle.Handle.hFile);
			if(iReqId != -1)
				DecodeWrapApi.Unmanaged_DecodeCancelRequest(dcdHandle.Handle.hFile, iReqId);
			if(bAttachedStop)
				DecodeWrapApi.Unmanaged_DecodeCancelNotifyStop(dcdHandle.Handle.hFile);
			if(bAttachedRelease)
				DecodeWrapApi.Unmanaged_DecodeCancelNotifyRelease();

			// Close our handles
			if(hPressEvent != (IntPtr)0)
				WinCEApi.Win32_CloseHandle(hPressEvent);
			if(hStartEvent != (IntPtr)0)
				WinCEApi.Win32_CloseHandle(hStartEvent);
			if(hScanEvent != (IntPtr)0)
				WinCEApi.Win32_CloseHandle(hScanEvent);
			if(hTimeOutEvent != (IntPtr)0)
				WinCEApi.Win32_CloseHandle(hTimeOutEvent);
			if(hStopEvent != (IntPtr)0)
				WinCEApi.Win32_CloseHandle(hStopEvent);
			if(hReleaseEvent != (IntPtr)0)
				WinCEApi.Win32_CloseHandle(hReleaseEvent);
			if (hStopListeningEvent != (IntPtr)0)
				WinCEApi.Win32_CloseHandle(hStopListeningEvent);

			// Remove reference count added above
			dcdHandle.Handle.Release();

			// Now initialize our event handles
			hPressEvent = IntPtr.Zero;
			hStartEvent = IntPtr.Zero;
			hScanEvent = IntPtr.Zero;
			hTimeOutEvent = IntPtr.Zero;
			hStopEvent = IntPtr.Zero;
			hReleaseEvent = IntPtr.Zero;
			// Zeroed so a later stop or finalizer does not signal a closed handle.
			hStopListeningEvent = IntPtr.Zero;
			// Cleared last, so a new StartScanListener can begin only after this run has fully
			// cleaned up.
			bWait = false;
		}

		/// <summary>
		/// Control thread marshalling functions
		/// </summary>
		private void InvokeScanPress(Object sender, EventArgs e)
		{
			OnScanPress(dcdEventArgs);
		}
		private void InvokeScanStart(Object sender, EventArgs e)
		{
			OnScanStart(dcdEventArgs);
		}
		private void InvokeScan(Object sender, EventArgs e)
		{
			OnScanned(dcdEventArgs);
		}
		private void InvokeTimeOut(Object sender, EventArgs e)
		{
			OnTimeOut(dcdEventArgs);
		}
		private void InvokeScanStop(Object sender, EventArgs e)
		{
			OnScanStop(dcdEventArgs);
		}
		private void InvokeScanRelease(Object sender, EventArgs e)
		{
			OnScanRelease(dcdEventArgs);
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing path stops and joins the thread. From the finalizer, only the stop event
		/// is signaled, without waiting for the thread.
		/// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposed)
			return;
			
			if (disposing)
			{
				StopScanListener();
			}
			else
			{
				if (hStopListeningEvent != (IntPtr)0)
				{
					WinCEApi.SetEvent(hStopListeningEvent);
				}
			}
			// Releases the reference taken in the constructor. The thread's own reference stays
			// until it exits.
			dcdHandle.Handle.Release();
			_initDoneHandle.Close();
			disposed = true;
		}
		
		~DecodeEvent()
		{
			Dispose(false);
		}
	}
	/// <summary>
	/// Summary description for DecodeException.
	/// </summary>
	public sealed class DecodeException : ApplicationException
	{
		// Constructors
		public	DecodeException() : base("A decoder exception has occured.", null) {}
		public	DecodeException( string message ) : base( message, null ) {}
		public	DecodeException( string message, 
            Exception innerException) : base(message, innerException) {}
	}
	/// <summary>
	/// Debug utility class.
	/// </summary>
	sealed class DebugLog: IDisposable
	{
		System.IO.StreamWriter sw = null;
		
		public DebugLog()
		{
		}
		public void OpenLog(string sModuleName)
		{
		}
		public void Log(string sMsg)
		{
		}
		/// <summary>
		/// Keeps the trailing backslash: "\Program Files\App\Lib.dll" gives "\Program Files\App\".
		/// A code base with no backslash gives an empty string.
		/// </summary>
		public static string GetAppPath()
		{
			// Get the base name and path from the current assembly.
			string sAppPath = Assembly.GetExecutingAssembly().GetName().CodeBase;
			//eliminate the assembly file name from the code base...
			sAppPath = sAppPath.Substring(0, (sAppPath.LastIndexOf("\\")+1));
			return (sAppPath);
		}
		#region IDisposable Members

		public void Dispose()
		{
			if(sw != null)
			{
				sw.Flush();
				sw.Close();
			}
		}

		#endregion

	}
}

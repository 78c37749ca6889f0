using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

//************************************************************
//
// Name:        WinCEApi()
// Description: P/Invoke Class to make calls to the Windows CE API library (CoreDLL.dll).  These
//              are not specific to any device class. Please define any device specific constants
//              and functions in a different class.
//
// Platform:    Windows CE .NET Managed Code
//
//************************************************************

namespace Velrara.API
{
	internal class WinCEApi
	{
		public const long ERROR_SUCCESS = 0;
        public const int INVALID_HANDLE_VALUE = -1;
		/// <summary>
		/// WaitForMultipleObjects returns WAIT_OBJECT_0 plus the index of the signaled handle, or
		/// WAIT_FAILED on error.
		/// </summary>
		public const uint WAIT_OBJECT_0 = 0x00000000;
		public const uint WAIT_ABANDONED = 0x00000080;
		public const uint WAIT_ABANDONED_0 = 0x00000080;
		public const uint WAIT_FAILED = 0xFFFFFFFF;
		public const uint INFINITE = 0xFFFFFFFF;
		public const uint WAIT_TIMEOUT = 0x00000102;
		public const int DEVICEID_SIZE = 36;
		/// <summary>
		/// Function codes passed to EventModify by the wrappers below.
		/// </summary>
		public const int EVENT_PULSE = 1;
		public const int EVENT_RESET = 2;
		public const int EVENT_SET = 3;
	
		// Windows CE native DLL imports
		[DllImport("coredll.dll", EntryPoint = "CreateFile", SetLastError = true)]
		public static extern IntPtr Win32_CreateFile(string lpFileName,
			int dwDesiredAccess,
			int dwShareMode,
			IntPtr lpSecurityAttributes,
			int dwCreationDispostion,
			int dwFlagsAndAttributes,
			IntPtr hTemplateFile);

		[DllImport("coredll.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		public static extern bool Win32_CloseHandle(IntPtr hObject);

		[DllImport("coredll.dll", EntryPoint = "CreateEvent", SetLastError = true)]
		public static extern IntPtr Win32_CreateEvent(IntPtr lpEventAttributes,
			bool bManualReset,
			bool bInitialState,
			String lpName);

		[DllImport("coredll.dll", EntryPoint = "WaitForSingleObject", SetLastError = true)]
		public static extern uint Win32_WaitForSingleObject(IntPtr hHandle,
			uint dwMilliseconds);

		[DllImport("coredll.dll", EntryPoint = "WaitForMultipleObjects", SetLastError = true)]
		public static extern uint Win32_WaitForMultipleObjects(uint nCount,
			IntPtr hHandles,
			uint bWaitAll,
			uint dwMilliseconds);

		[DllImport("coredll.dll", EntryPoint = "EventModify", SetLastError = true)]
		static extern int Win32_EventModify(IntPtr hEvent, uint function);

		[DllImport("coredll.dll", EntryPoint = "LocalAlloc", SetLastError = true)]
		static extern IntPtr Win32_LocalAlloc(int uFlags, int uBytes);

		[DllImport("coredll.dll", EntryPoint = "LocalFree", SetLastError = true)]
		static extern IntPtr Win32_LocalFree(IntPtr hMem);

		[DllImport("coredll.dll", EntryPoint = "LocalReAlloc", SetLastError = true)]
		static extern IntPtr Win32_LocalReAlloc(IntPtr hMem, int uBytes, int fuFlags);

		// Constants
		private const int LMEM_FIXED = 0;
		private const int LMEM_MOVEABLE = 2;
		private const int LMEM_ZEROINIT = 64;
		private const int LPTR = 64;

		// Wrappers
		public static bool SetEvent(IntPtr hEvent)
		{
			// Windows CE exposes set, pulse and reset through EventModify. A nonzero result
			// becomes true.
			return System.Convert.ToBoolean( Win32_EventModify(hEvent, EVENT_SET) );
		}
	
		public static bool PulseEvent(IntPtr hEvent)
		{
			return System.Convert.ToBoolean( Win32_EventModify(hEvent, EVENT_PULSE) );
		}

		public static bool ResetEvent(IntPtr hEvent)
		{
			return System.Convert.ToBoolean( Win32_EventModify(hEvent, EVENT_RESET) );
		}

		/// <summary>
		/// AllocHLocal
		/// </summary>
		/// <param name="cb">Size in bytes of the memory chunk to allocate.</param>
		/// <returns>Handle to the local memory object.</returns>
		public static IntPtr AllocHLocal(int cb)
		{
			// LMEM_ZEROINIT together with LMEM_FIXED (zero) gives a fixed, zero-filled block. The
			// returned value is a direct pointer usable with Marshal.Write*.
			return WinCEApi.Win32_LocalAlloc(LMEM_ZEROINIT,cb);
		}

		/// <summary>
		/// FreeHLocal
		/// </summary>
		/// <param name="hLocal">Handle to the local memory object.  For example
		/// created by AllocHLocal.</param>
		public static void FreeHLocal(IntPtr hLocal)
		{
			// A zero handle is ignored.
			if(!hLocal.Equals(IntPtr.Zero))
			{
				IntPtr val = IntPtr.Zero;
				// LocalFree returns null on success. Anything else raises Win32Exception with the
				// last error.
				if(!val.Equals(Win32_LocalFree(hLocal)))
					throw new Win32Exception(Marshal.GetLastWin32Error());
				else
					hLocal = IntPtr.Zero;
			}
		}

		/// <summary>
		/// ReAllocHLocal
		/// </summary>
		/// <param name="pv">Handle to the memory block to be reallocated.</param>
		/// <param name="cb">Size in bytes of the new memory block.</param>
		/// <returns>Handle of the new reallocated memory block.</returns>
		public static IntPtr ReAllocHLocal(IntPtr pv, int cb)
		{
			IntPtr val;
			val = WinCEApi.Win32_LocalReAlloc(pv,cb,LMEM_MOVEABLE);
			// LocalReAlloc leaves the original block valid on failure, so the caller still owns pv
			// when this throws.
			if(val.Equals(IntPtr.Zero))
			{
				throw new System.OutOfMemoryException();
			}
			return val;
		}

		public static int GetLowWord(int dwordValue)
		{
			return dwordValue & 0xFFFF;
		}

		public static int GetHighWord(int dwordValue)
		{
			// The shift binds before the mask: 0x12345678 gives 0x1234. For negative input the
			// mask strips the sign bits.
			return dwordValue >> 16 & 0xFFFF;
		}

		public static int MakeDWord(short loValue, short hiValue)
		{
			// & binds before |, and the mask stops a negative low word from filling the high half:
			// lo -1, hi 1 gives 0x1FFFF.
			return hiValue * 65536 | loValue & 0xffff;
		}
	}
}

using System;
using System.Runtime.InteropServices;

namespace Base.Common
{	
	///<summary>
	/// This class defines all necessary p-invokes.
	///</summary>
	public class Win32
	{
		/// <summary>
		/// Mirrors the native device power state numbering, with -1 for an unspecified state;
		/// GetDevicePower writes into a field of this type by reference, so the values must stay as
		/// they are.
		/// </summary>
		public enum DevicePowerState : int
		{
		    Unspecified = -1,
		    D0,
		    D1,
		    D2,
		    D3,
		    D4    
		}
		
		public const int POWER_NAME = 0x00000001;


		public enum RegKeyHandles : int
				{
					/// <summary>
					/// The predefined root keys are handles with the high bit set, so unchecked is
					/// needed to fit them into an int; GetSimulationFlag wraps HKEY_LOCAL_MACHINE
					/// in an IntPtr as the parent handle.
					/// </summary>
					HKEY_CLASSES_ROOT = unchecked ((int)0x80000000),
					HKEY_CURRENT_USER = unchecked ((int)0x80000001),
					HKEY_LOCAL_MACHINE = unchecked ((int)0x80000002),
					HKEY_USERS = unchecked ((int)0x80000003),
				}

		/// <summary>
		/// RegCreateKeyEx reports through nDisposition whether it created the key or opened an
		/// existing one.
		/// </summary>
		public enum RegDispositionType : int
		{
					REG_CREATED_NEW_KEY = 0x00000001,   // New Registry Key created
					REG_OPENED_EXISTING_KEY = 0x00000002,   // Existing Key opened
				}	

		/// <summary>
		/// Values are positional from REG_NONE = 0, so inserting a member shifts every later type
		/// code written by RegSetValueEx.
		/// </summary>
		public enum RegTypes : int
				{
					REG_NONE,                    // No value type
					REG_SZ,                      // Unicode nul terminated string
					REG_EXPAND_SZ,               // Unicode nul terminated string
																			 // (with environment variable references)
					REG_BINARY,                  // Free form binary
					REG_DWORD,                   // 32-bit number
					/// <summary>
					/// REG_DWORD_LITTLE_ENDIAN repeats 4 on purpose, so the members after it
					/// continue from 5.
					/// </summary>
					REG_DWORD_LITTLE_ENDIAN = 4,  // 32-bit number (same as REG_DWORD)
					REG_DWORD_BIG_ENDIAN,        // 32-bit number
					REG_LINK,                    // Symbolic Link (unicode)
					REG_MULTI_SZ,                // Multiple Unicode strings
					REG_RESOURCE_LIST    = 8,     // Resource list in the resource map
				}

		/// <summary>
		/// EVENT_RESET and EVENT_SET are the function codes passed to EventModify; the WAIT_ values
		/// are compared against what the wait helpers return.
		/// </summary>
		public enum EventEnums : int
		{
			EVENT_RESET             = 0x00000002,
			EVENT_SET               = 0x00000003,
			/// <summary>
			/// INFINITE is all bits set, which reads as -1 once it is stored in an int.
			/// </summary>
			INFINITE                = unchecked ((int)0xffffffff),
			WAIT_ABANDONED_0        = 0x00000080,
			WAIT_OBJECT_0           = 0x00000000,
			WAIT_TIMEOUT            = 0x00000102,
		}

	/// <summary>
	/// Defines the state of the device and also defines the valid power states that a device can support. 
	/// These are defined as constants. Values over 5 are reserved by the OS and should not be used 
	/// </summary>
	public enum PowerState : int
	{		
		PwrDeviceUnspecified = -1,
		D0= 0,
		D1 = 1,
		D2 = 2,
		D3 = 3,
		D4 = 4,
		PwrDeviceMaximum = 5,
	}

		/// <summary>
		/// Owns a native event handle from creation until Dispose; the handle is not closed unless
		/// Dispose is called.
		/// </summary>
		public class W32Event : IDisposable
		{
			private IntPtr h_Event;
			
			/// <summary>
			/// Creates an unnamed event; with bManualReset false the system resets the event as
			/// soon as one waiter is released.
			/// </summary>
			public W32Event(bool bManualReset, bool InitialState)
			{
				h_Event = IntPtr.Zero;

				CreateHandle(bManualReset, InitialState, null);
			}

			/// <summary>
			/// A named event can be shared with other processes that create or open the same name.
			/// </summary>
			public W32Event(bool bManualReset, bool InitialState, string sName)
			{
				h_Event = IntPtr.Zero;


				
				CreateHandle(bManualReset, InitialState, sName);
			}

			private void CreateHandle(bool manualReset, bool initialState, string name)
			{
				// The security attributes argument is passed as 0, and the bools become 0 or 1 for
				// the native flags; a failed create leaves the handle as zero.
				h_Event = CreateEvent(0, Convert.ToUInt32(manualReset), Convert.ToUInt32(initialState), name);
				int x = h_Event.ToInt32();
			}


			#region IDisposable-Member

			public void Dispose()
			{
				// A zero handle means the create failed or the event is already disposed, so
				// calling Dispose twice does no harm.
				if(h_Event.ToInt32() != 0)
				{
					CloseHandle(h_Event);
				}
				// Clearing the handle keeps a later Dispose or wait from using a handle that has
				// already been closed.
				h_Event = IntPtr.Zero;
			}

			#endregion

			//
			// Summary:
			//     Sets the event object to the nonsignaled state
			//
			// Returns:
			//     True if Success
			//
		 
		              

			public bool ResetEvent()
			{
				// A nonzero result from EventModify becomes true.
				return Convert.ToBoolean(EventModify(h_Event, (int) EventEnums.EVENT_RESET));
			}

			//
			// Summary:
			//     Sets the event object to the signaled state
			//
			// Returns:
			//     True if Success
			//

			public bool SetEvent()
			{
				return Convert.ToBoolean(EventModify(h_Event, (int) EventEnums.EVENT_SET));
			}

			public IntPtr Handle
			{
				get{return h_Event;}
			}

		}

		public enum SimulationFlagType
		{
					 Always,
					 Never,	
					 Auto,
					 error
		}

		/// <summary>
		/// Reads the "Simulation" string value under HKEY_LOCAL_MACHINE\KeyName. Only the prefix is
		/// matched, so "Always" followed by other text still counts as Always. A missing key, a
		/// missing value or unknown text gives error.
		/// </summary>
		public static SimulationFlagType GetSimulationFlag( string KeyName)
		{
			IntPtr hRegister = IntPtr.Zero;
			if(W32RegOpenKey(
				   new IntPtr((int) RegKeyHandles.HKEY_LOCAL_MACHINE), 
				   KeyName, 
				   0,	// Reserved
				   0,	// Reserved
				   out hRegister) == 0)
			{
				String SimulationValue = "Simulation";
				string ValueString = null;
				// The key is closed on every path once it has been opened, including the early
				// returns below.
				if(W32RegQueryString(hRegister, SimulationValue, ref ValueString) == 0)
				{
					if (ValueString.StartsWith("Always"))
					{
						W32RegCloseKey(hRegister);
						return SimulationFlagType.Always;
					}
					if (ValueString.StartsWith("Never"))
					{
						W32RegCloseKey(hRegister);
						return SimulationFlagType.Never;
					}
					if (ValueString.StartsWith("Auto"))
					{
						W32RegCloseKey(hRegister);
						return SimulationFlagType.Auto;
					}
				}
				W32RegCloseKey(hRegister);
			}
			return SimulationFlagType.error;
		}

		/// <summary>
		/// Gets the subkey name at nIndex. It returns 0 on success or the native error code, and
		/// sSubKey stays null on error.
		/// </summary>
		public static int W32EnumerateKey(IntPtr hKey, int nIndex, out string sSubKey) {
			// The native call reads this as a length in characters, so the buffer below is
			// allocated with two bytes for each of the 260 Unicode characters.
			uint uMaxLength = 260;
			sSubKey = null;

			// Allocate a buffer to hold the Subkey
			IntPtr ptrClassName = Marshal.AllocHGlobal((int)uMaxLength * 2);

			int nRC = RegEnumKeyEx(hKey,
								   (uint)nIndex,
								   ptrClassName,
								   ref uMaxLength,
								   0,
								   (IntPtr)0,
								   (IntPtr)0,
								   (IntPtr)0);

			if(nRC!= 0) {
				Marshal.FreeHGlobal(ptrClassName);
				return nRC;
			} // if

			// Unmarshal the buffer into a string
			UnmarshalStringFrom(ptrClassName, 0, ref sSubKey, (int)uMaxLength);
			Marshal.FreeHGlobal(ptrClassName);

			return 0;
		}

		/// <summary>
		/// Returns the last error as hexadecimal text, for example 5 becomes "5" and 1018 becomes
		/// "3FA".
		/// </summary>
		public static string W32GetLastError()
		{
			uint err = GetLastError();
			// GetLastError is imported without SetLastError, so the code read here may come from a
			// different native call than the one just made.
			return err.ToString("X");
		}

		public static int W32GetLastErrorCode()
		{
			return (int)GetLastError();
		}

		public static int W32RegCloseKey(IntPtr iphKey) {
			return RegCloseKey(iphKey);
		}

		// Description: This function creates the specified registry key. If the key already 
		//				exists in the registry, the function opens it.
		// 
		// string sSubKey	name of the subkey to open/create
		// int nReserved		reserved - must be zero
		// string sClass	name of the class - may be null
		// int nOptions		special options flag - use zero
		// string sSecurityAttributes	
		// ref int nDisposition	REG_CREATED_NEW_KEY - New Registry Key created
		//					REG_OPENED_EXISTING_KEY - Existing Key opened
		public static int W32RegCreateKey(
				  IntPtr hKey,
				  string sSubKey,
				  int nReserved,
				  string sClass,
				  int nOptions,
				  int nsamDesired,
				  string sSecurityAttributes,
				  out IntPtr ipNewHKey,
				  ref int nDisposition)
		{
			return RegCreateKeyEx(hKey, sSubKey, nReserved, sClass, nOptions, nsamDesired, sSecurityAttributes, out ipNewHKey, ref nDisposition);
		}

		// Description: This function opens the specified registry key.
		// 
		// string sSubKey	name of the subkey to open
		// int nOptions		special options flag - use zero
		// int nReserved		reserved - must be zero
		// out IntPtr ipNewHKey	handle of the opened key
		public static int W32RegOpenKey(
			IntPtr iphKey,
			string sSubKey,
			int nOptions,
			int nReserved,
			out IntPtr ipNewHKey) {
			
			return RegOpenKeyEx(iphKey, sSubKey, nOptions, nReserved, out ipNewHKey);
		}

		// Description: Get a DWORD from the registry
		// 
		// string sValueName	value to read
		// out int nValue	value (in DWORD format)
		public static int W32RegQueryDword(IntPtr hKey, string sValueName, out int nValue) {
			// Returns 0 on success or the native error code; nValue is 0 on any failure.
			int nType;
			int nSize = 4;
			uint uValue = 0;

			nValue = 0;

			// Allocate memory for the int
			IntPtr ipData = Marshal.AllocHGlobal(nSize);

			// nSize is both the buffer size on input and the number of bytes written on output; a
			// value larger than 4 bytes makes the call fail.
			int nRC = RegQueryValueEx(hKey, sValueName, 0, out nType, ipData, ref nSize);
			if(nRC!= 0) {
				Marshal.FreeHGlobal(ipData);
				return nRC;
			} // if

			// Unmarshal the buffer into an int
			UnmarshalDwordFrom(ipData, 0, ref uValue);
			Marshal.FreeHGlobal(ipData);

			nValue = (int)uValue;
			return 0;
		}

		// Description: Get a string from the registry
		// 
		// string sValueName	value to read
		// ref string sData	value of string	
		public static int W32RegQueryString(IntPtr iphKey, string sValueName, ref string sData) {
			int nType;
			int nByteCount=260;

			// Allocate a buffer to hold the string
			IntPtr ptrString = Marshal.AllocHGlobal(260);

			int nRC = RegQueryValueEx(iphKey, sValueName, 0, out nType, ptrString, ref nByteCount);
			if(nRC!= 0) {
				Marshal.FreeHGlobal(ptrString);
				return nRC;
			} // if
			
			// Unmarshal the buffer into a string
			UnmarshalStringFrom(ptrString, 0, ref sData, nByteCount);
			Marshal.FreeHGlobal(ptrString);

			return 0;
		}

		//*************************** Marshal structures ************************
		public static int MarshalDwordTo(IntPtr pPtr, int nOffset, uint uValue) {
			// align to an 4 byte boundary
			nOffset = (nOffset + 4 - 1) / 4 * 4;
			Marshal.WriteInt32(pPtr, nOffset, (int)uValue);
			nOffset += 4;
			return nOffset;
		}

		public static int W32RegSetDWORD(IntPtr hKey, string sValueName, int nValue) {
			uint nValueLength = 4;
			IntPtr ptrValueData = Marshal.AllocHGlobal((int)nValueLength);

			// The DWORD is written in machine byte order into the 4-byte buffer that RegSetValueEx
			// reads.
			MarshalDwordTo(ptrValueData, 0, (uint)nValue);

			int nRC = RegSetValueEx(hKey,
									sValueName,
									0,
									(int)RegTypes.REG_DWORD,
									ptrValueData,
									(int)nValueLength);
			if(nRC!= 0) {
				Marshal.FreeHGlobal(ptrValueData);
				return nRC;
			} // if

			Marshal.FreeHGlobal(ptrValueData);

			return 0;
		}

		// Description: This function stores data in the value field of an open registry key. 
		// 
		// string sValueName	registry value to open, nReserved must be zero
		// int nType
		// string sData			string to save
		// int nSize			size of string pData
		public static int W32RegSetKey(IntPtr iphKey, string sValueName, int nReserved,
										int nType, string sData, int nDataSize) {

			IntPtr ptrValueData = Marshal.AllocHGlobal(Math.Max(260, (sData.Length + 1) * 2));
			// Unicode marshalling takes 2 bytes per character, so the buffer holds sData and its
			// terminator, and at least 260 bytes; a null sData throws.
			MarshalStringTo(ptrValueData, 0, sData, sData.Length + 1);

			// Save the value
			int nRC = RegSetValueEx(iphKey, sValueName, nReserved, nType,
									ptrValueData, nDataSize);

			Marshal.FreeHGlobal(ptrValueData);

			return nRC;
		}

		// Description: This function stores data in the value field of an open registry key. 
		// 
		// string sValueName	registry value to open
		// string sValue		string to save as a String value
		public static int W32RegSetString(IntPtr hKey, string sValueName, string sValue) {
			// The value length covers the UTF-16 string and its terminator.
			uint nValueLength = (uint)((sValue.Length + 1) * 2);
			IntPtr ptrValueData = Marshal.AllocHGlobal((int)nValueLength);

			MarshalStringTo(ptrValueData, 0, sValue, sValue.Length + 1);

			int nRC = RegSetValueEx(hKey,
									sValueName,
									0,
									(int)RegTypes.REG_SZ,
									ptrValueData,
									(int)nValueLength);
			if(nRC!= 0) {
				Marshal.FreeHGlobal(ptrValueData);
				return nRC;
			} // if

			Marshal.FreeHGlobal(ptrValueData);

			return 0;
		}
		/// <summary>
		/// Writes UTF-16 by default.
		/// </summary>
		public static int MarshalStringTo(IntPtr pPtr, int nOffset, string s, int nSize) {
			return MarshalStringTo(pPtr, nOffset, s, nSize, false);
		}

		/// <summary>
		/// nSize is counted in characters. A terminator is written only while it fits in nSize, for
		/// example "ab" with nSize 2 in Unicode gets no null. The return value is the offset after
		/// nSize characters, whatever the string length.
		/// </summary>
		public static int MarshalStringTo(IntPtr pPtr, int nOffset, string s, int nSize, bool bAscii) {
			if(bAscii) {
				int nCurOffset = nOffset;
				for(int i=0; i < s.Length; i++) {
					// The ASCII path keeps only the low byte of each character.
					Marshal.WriteByte(pPtr, nCurOffset, (byte)s[i]);
					nCurOffset += 1;
				} // for
				if(nCurOffset - nOffset <= nSize - 1) {
					Marshal.WriteByte(pPtr, nCurOffset, (byte)0);
				} // if
				return nOffset + nSize;
			} // if
			else {
				int nCurOffset = nOffset;
				for(int i=0; i < s.Length; i++) {
					Marshal.WriteInt16(pPtr, nCurOffset, (Int16)s[i]);
					nCurOffset += 2;
				} // for

				if(nCurOffset - nOffset <= nSize * 2 - 2) {
					Marshal.WriteInt16(pPtr, nCurOffset, 0);
				} // if
				return nOffset + (nSize*2);
			} // if

		}

		/// <summary>
		/// Each handle is written as a 32-bit value at i*4, so the 4096-byte buffer holds at most
		/// 1024 events. The result is the native wait code, for example WAIT_OBJECT_0 + index or
		/// WAIT_TIMEOUT.
		/// </summary>
		public static int W32WaitForMultipleObjects(W32Event[] clsEvents, bool bWaitAll, int nTimeout) {
			IntPtr ptrEvents = Marshal.AllocHGlobal(4096);

			// Copy the handles
			int i;
			for(i=0; i<clsEvents.Length; i++) {
				// ToInt32 assumes 32-bit handles, as on Windows CE.
				Marshal.WriteInt32(ptrEvents, i*4, clsEvents[i].Handle.ToInt32());
			} // for

			int nRes = WaitForMultipleObjects(clsEvents.Length, ptrEvents, Convert.ToInt32(bWaitAll), nTimeout);
			Marshal.FreeHGlobal(ptrEvents);
			return nRes;
		}

		public static int W32WaitForSingleObject(W32Event clsEvent, int nTimeout) {
			return WaitForSingleObject(clsEvent.Handle, nTimeout);
		}

		public static int UnmarshalDwordFrom(IntPtr pPtr, int nOffset, ref uint uValue) {
			// align to an 4 byte boundary
			nOffset = (nOffset + 4 - 1) / 4 * 4;
			uValue = (uint)Marshal.ReadInt32(pPtr, nOffset);
			nOffset += 4;

			return nOffset;
		}

		/// <summary>
		/// Reads UTF-16 by default.
		/// </summary>
		public static int UnmarshalStringFrom(IntPtr pPtr, int nOffset, ref string s, int nSize) {
			return UnmarshalStringFrom(pPtr, nOffset, ref s, nSize, false);
		}

		/// <summary>
		/// The Unicode path reads up to the first null no matter what nSize is. The ASCII path
		/// reads at most nSize bytes and keeps the null character in s when it finds one. Both
		/// paths return the offset after nSize units.
		/// </summary>
		public static int UnmarshalStringFrom(IntPtr pPtr, int nOffset,
								ref string s, int nSize, bool bAscii) {
			if(!bAscii) {
				// Pointer arithmetic through ToInt32 assumes a 32-bit address space.
				IntPtr offsetPtr = new IntPtr(pPtr.ToInt32() + nOffset);
				s = Marshal.PtrToStringUni(offsetPtr);
				return nOffset + (nSize * 2);
			} // if
			else {
				IntPtr offsetPtr = new IntPtr(pPtr.ToInt32() + nOffset);
				s = "";
				for(int i=0; i < nSize; i++) {
					byte v = Marshal.ReadByte(offsetPtr, i);
					s += (char)v;
					if(v == 0x00)
						break;
				} // for
				return nOffset + nSize;
			} // if

		}

		/// <summary>
		/// No alignment is applied here, unlike the DWORD helpers.
		/// </summary>
		public static int UnmarshalWordFrom(IntPtr pPtr, int nOffset, ref ushort bValue) {
			bValue = (ushort)Marshal.ReadInt16(pPtr, nOffset);
			nOffset += 2;
			return nOffset;
		}

		public static int UnmarshalByteFrom(IntPtr pPtr, int nOffset, ref byte bValue) {
			bValue = Marshal.ReadByte(pPtr, nOffset);
			nOffset += 1;
			return nOffset;
		}

		private enum SystemParameterAction : int		{
			SPI_GETPLATFORMTYPE = 0x00000101,
			SPI_GETOEMINFO = 0x00000102,
			SPI_GETPROJECTNAME = 0x00000103,
			SPI_GETPLATFORMNAME = 0x00000104,
			SPI_GETBOOTMENAME = 0x00000105,
			SPI_GETPLATFORMMANUFACTURER = 0x00000106,
			SPI_GETUUID = 0x00000107,
			SPI_GETGUIDPATTERN = 0x00000108
		}

		public static string PlatformType
		{
			get
			{
				return GetSystemParameterInfo(SystemParameterAction.SPI_GETPLATFORMTYPE);
			}
		}

		/// <summary>
		/// This flag records what was last set, not the actual cursor, so a change made outside
		/// this class leaves it stale.
		/// </summary>
		private static bool waitCursor = false;
		public static bool WaitCursor
		{
			get
			{
				return waitCursor;
			}
			set
			{
				// Changes the cursor only when the state flips, so repeated assignments do
				// nothing.
				if(waitCursor != value)
				{
					if(value == true)
					{
						// 32514 is the standard system id for the wait (hourglass) cursor; its
						// value is passed as a resource pointer rather than a string.
						SetCursor(LoadCursor(System.IntPtr.Zero, new System.IntPtr(32514)));
					}
					else
					{
						// A null cursor hides the cursor rather than restoring the previous one.
						SetCursor(System.IntPtr.Zero);
					}
					waitCursor = value;
				}

			}
		}



		/// <summary>
		/// The buffer holds 1024 bytes, which is 512 UTF-16 characters, so the size passed to the
		/// call is nLen / sizeof(char), which is 512. The result of SystemParametersInfo is not
		/// checked, so a failed call returns whatever text the buffer holds.
		/// </summary>
		private static string GetSystemParameterInfo(SystemParameterAction t)
		{
			int nLen = 1024;
			IntPtr buffer = Marshal.AllocHGlobal(nLen);
			SystemParametersInfo(t, nLen / sizeof(char), buffer, 0);
			string s = Marshal.PtrToStringUni(buffer);
			Marshal.FreeHGlobal(buffer);
			return s;
		}	

		public static string GetPlatformType()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETPLATFORMTYPE);
		}

		public static string GetOemInfo()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETOEMINFO);
		}

		public static string GetProjectName()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETPROJECTNAME);
		}

		public static string GetGuidPattern()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETGUIDPATTERN);
		}

		public static string GetBootMeName()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETBOOTMENAME);
		}

		public static string GetPlatformName()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETPLATFORMNAME);
		}

		public static string GetUUid()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETUUID);
		}

		public static string GetPlatformManuFacturer()
		{
			return GetSystemParameterInfo(SystemParameterAction.SPI_GETPLATFORMMANUFACTURER);
		}

		#region p-invoke


		/// <summary>
		/// The caller must not delete a GDI object that is still selected into a device context.
		/// </summary>
		[DllImport("COREDLL.dll", EntryPoint="DeleteObject")]
		public static extern bool DeleteObject(
			IntPtr hObject /* Handle to Gdi */
			);

	[DllImport("COREDLL.dll", EntryPoint="CloseHandle")]
	private static extern uint CloseHandle(IntPtr hObject);

	[DllImport("COREDLL.dll", EntryPoint="CreateEvent")]
	private static extern IntPtr CreateEvent(uint securityAttributes, uint manualReset, uint initialState, string name);
	[DllImport("COREDLL.dll", EntryPoint="EventModify")]
	private static extern uint EventModify(IntPtr hEvent, int function);
	[DllImport("COREDLL.dll", EntryPoint="GetLastError")]
	private static extern uint GetLastError();
		

		/// <summary>
		/// Sets the desired power state for a device
		/// </summary>
		/// <param name="name">The name of the device to be updated  </param>
		/// <param name="flags">Must be zero</param>
		/// <param name="state">The requested power state for the device.</param>
		/// <returns>returns zero on success</returns>

		[DllImport("coredll.dll", SetLastError=true) ]
		public static extern int SetDevicePower(string name, int flags, PowerState state);


		/// <summary>
		/// Retrieves the current power management state for a device.
		/// </summary>
		/// <param name="name">The name of the device.</param>
		/// <param name="dwDeviceFlags">Must be zero</param>
		/// <param name="DeviceState">The current power management state for the device.</param>
		/// <returns>returns zero on success</returns>

		[DllImport("coredll.dll", SetLastError=true) ]
		public static extern int GetDevicePower(string name,int dwDeviceFlags, ref DevicePowerState DeviceState);


		//
		// Summary:
		//     Loads the specified cursor resource from the executable (.EXE) file associated
		//     with an application instance.
		//
		// Parameters:
		//   hInstance:
		//     Identifies an instance of the module whose executable file contains the cursor
		//     to be loaded. Only 0 is currently valid.
		//   lpCursorName:
		//     String Pointer to a null-terminated string that contains the name of the cursor
		//     resource to be loaded. Alternatively, this parameter can consist of the value
		//     created by the MAKEINTRESOURCE macro, which converts an unsigned integer type
		//     resource identifier to a string type value; for a list of standard system
		//     cursor resource identifiers.
		// Returns:
		//     Returns the handle of the newly loaded cursor if successful, or NULL otherwise.
		//

		[DllImport("COREDLL.dll", EntryPoint="LoadCursor")]
		private static extern IntPtr LoadCursor(IntPtr hInstance, IntPtr lpCursorName);	
	

		//
		// Summary:
		//     Places (posts) a message in the message queue associated with the thread that
		//     created the specified window and returns without waiting for the thread to
		//     process the message. 
		//
		// Parameters:
		//    hWnd:
		//     Handle to the window whose window procedure is to receive the message. The
		//     following values have special meanings: HWND_BROADCAST The message is posted
		//     on all top-level windows in the system. 
		//   Msg:
		//     Specifies the message to be posted.
		//   wParam:
		//     Specifies additional message-specific information.
		//   lParam:
		//     Specifies additional message-specific information.
		//
		// Returns:
		//     This returns non zero if the function succeeds, and zero if the function fails. 
		//

		[DllImport("COREDLL.dll")]
		public static extern int PostMessage( IntPtr hWnd, int nMsg, IntPtr ipWParam, IntPtr ipLParam);		

		[DllImport("CoreDLL.dll")]
		private static extern int RegCloseKey(IntPtr hKey);

		[DllImport("CoreDLL.dll")]
		private static extern int RegCreateKeyEx(IntPtr hKey, string sSubKey, int nReserved, string sClass, int nOptions, int nsamDesired, string sSecurityAttributes, out IntPtr ipNewHKey, ref int nDisposition);

		[DllImport("CoreDLL.dll")]
		private static extern int RegEnumKeyEx(IntPtr hKey, uint nIndex, IntPtr ptrSubKey, ref uint uSubKeyLen, uint uReserved /* Must be Zero */, IntPtr ptrClass /* Must be Zero */, IntPtr ptrClassLen /* Must be Zero */, IntPtr ptrLastWriteTime /* Must be Zero */);

		[DllImport("CoreDLL.dll")]
		private static extern int RegOpenKeyEx(IntPtr hKey, string sSubKey, int nOptions, int nReserved, out IntPtr ipNewHKey);

		[DllImport("CoreDLL.dll")]
		private static extern int RegQueryValueEx(IntPtr hKey, string sValueName, int nReserved, out int nType, IntPtr ptrData, ref int nByteCount);

		[DllImport("CoreDLL.dll")]
		private static extern int RegSetValueEx(IntPtr hKey, string sValueName, int nReserved, int nType, IntPtr ptrValueData, int nDataSize);

		//
		// Summary:
		//     Sends the specified message to a window or windows. The SendMessage function
		//     calls the window procedure for the specified window and does not return until
		//     the window procedure has processed the message.
		//
		// Parameters:
		//   hWnd:
		//     Identifies the window whose window procedure will receive the message. The
		//     following values have special meanings: HWND_BROADCAST
		//   Msg:
		//     Specifies the message to be sent.
		//   wParam:
		//     Specifies additional message-specific information.
		//   lParam:
		//     Specifies additional message-specific information.
		// Returns:
		//     The return value specifies the result of the message processing; it depends
		//     on the message sent.
		//

		[DllImport("COREDLL.dll")]
		public static extern int SendMessage(IntPtr hWnd, int nMsg, IntPtr ipWParam, IntPtr ipLParam);


		//
		// Summary:
		//     Sets the cursor shape.
		//
		// Parameters:
		//   hCursor:
		//     Handle to the cursor. The cursor must have been created by the CreateCursor
		//     function; or load using LoadCursor, or the cursor is a NULL cursor.
		//
		// Returns:
		//     Returns the handle of the previous cursor if successful, or NULL otherwise. 
		//

		[DllImport("COREDLL.dll", EntryPoint="SetCursor")]
		private static extern IntPtr SetCursor(IntPtr hCursor);	
	
		
		[DllImport("COREDLL.DLL")]
		private static extern int SystemParametersInfo(SystemParameterAction action, int parameter, IntPtr buffer, int winIni);		

		/// <summary>
		/// PowerMode is the notification type sent to the power manager.
		/// </summary>
		[DllImport("CoreDll.dll")]
		private static extern void PowerPolicyNotify(PowerMode powermode, int flags);

		[DllImport("COREDLL.dll")]
		private static extern int WaitForMultipleObjects(int numObjects, IntPtr arrayHandles, int waitAll, int timeout);

		[DllImport("COREDLL.dll")]
		private static extern int WaitForSingleObject(IntPtr hHandle, int nTimeout);

		public enum PowerMode : int
		{
			ReevaluateStat = 0x0001,
			PowerChange = 0x0002,
			UnattendedMode = 0x0003,
			SuspendKeyOrPwrButtonPressed = 0x0004,
			SuspendKeyReleased = 0x0005,
			AppButtonPressed = 0x0006,
		}

	//
	// Summary:
	//     Contains information about the system's current usage of both physical and
	//     virtual memory. 
	//
	//	dwlength MemoryStatus
	//	dwMemoryLoad Ranges from 0 through 100, depending on the number of allocated
	//	dwTotalPhys Displays the total amount of memory
	//	dwAvailPhys Displays the amount of physical memory currently
	//	dwTotalPageFile Returns the amount of memory currently
	//	dwAvailPageFile Displays the amount of memory that is still
	//	dwTotalVirtual The total number of bytes that can be described in the user
	//	dwAvailVirtual Specifies the number of unreserved and uncommitted bytes


		public struct MEMORYSTATUS
		{
			public uint dwLength;
			public uint dwMemoryLoad;
			public uint dwTotalPhys;
			public uint dwAvailPhys;
			public uint dwTotalPageFile;
			public uint dwAvailPageFile;
			public uint dwTotalVirtual;
			public uint dwAvailVirtual;
		};

		[DllImport("CoreDll.dll")]
		public static extern void GlobalMemoryStatus (ref MEMORYSTATUS lpBuffer);


		[DllImport("CoreDll.dll")]
		public static extern int GetSystemMemoryDivision(ref uint lpdwStorePages, ref uint lpdwRamPages, ref uint lpdwPageSize);
		

		/// <summary>
		/// Use with GetWindowLong and SetWindowLong to read and change a window's style bits, such
		/// as the BS_ button alignment flags below.
		/// </summary>
		public const int GWL_STYLE = (-16);
		public const int BS_CENTER = 0x00000300;
		public const int BS_VCENTER = 0x00000C00;
		public const int BS_MULTILINE = 0x00002000;
		/// <summary>
		/// With SetLastError=true, the error code is available through Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("coredll.dll", SetLastError=true)]
		public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
		[DllImport("coredll.dll", SetLastError=true)]
		public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

		[DllImport("CoreDll.dll")]
		public static extern void SystemIdleTimerReset();


		[DllImport("coredll.dll", SetLastError=true)]

		public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);
		#endregion
	}
}

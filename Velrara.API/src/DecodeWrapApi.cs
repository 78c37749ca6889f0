/*
 * Declares the native entry points of the decode driver library and wraps each in an internal
 * static method, so the rest of the assembly reaches the driver through one class. Most wrappers
 * return the driver's result unchanged. A few discard it and always report true. Most calls take a
 * decode file handle first; the press and release calls take only an event handle. DecodeEvent
 * calls several Unmanaged_ imports directly, posting notification events on its listener thread
 * and cancelling each one it attached when that thread ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//************************************************************
//
// Name:        DecodeWrapperApi()
// Description: P/Invoke Class to make native calls to DLLs containing
//              Windows CE Decode functions.
// Platform:    Windows CE .NET Managed Code
//
//************************************************************

namespace Velrara.API
{
	/// <summary>
	/// DecodeWrapApi is the logical layer between the customer-visible
	/// decode classes and the device drivers.
	/// </summary>
	sealed class DecodeWrapApi 
	{
		// ****************************************************************
		// These import functions are native code from the decode driver-like dlls.
		// This class exists to wrap up the direct native calls, and make it possible
		// for us to call the native functions through the .NET base class.

		#region Device Driver DLL Imports
		// wrappers for device driver native calls
		// === DECODE INITIALIZATION ================================
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern IntPtr Unmanaged_DecodeOpen(Int32 devId);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeClose(IntPtr decodeFileHandle);

		// ADD WAIT NOTIFICATIONS
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern int Unmanaged_DecodePostRequestEventEx(IntPtr nativeFileHandle,
			Int32 requestType,
			IntPtr nativeScanHandle,
			IntPtr nativeTimeOutHandle);

		// CANCEL NOTIFICATIONS
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeCancelRequest(IntPtr decodeFileHandle, Int32 requestId);

		// ADD NOTIFY EVENTS
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodePostStopEvent(IntPtr nativeFileHandle, IntPtr nativeStopEventHandle);
		/// <summary>
		/// Press and release differ from start and stop in taking no file handle, and their cancel
		/// calls below take no arguments at all.
		/// </summary>
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodePostPressEvent(IntPtr nativePressEventHandle);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodePostStartEvent(IntPtr nativeFileHandle, IntPtr nativeScanEventHandle);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodePostReleaseEvent(IntPtr nativeReleaseEventHandle);

		// CANCEL NOTIFY EVENTS
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeCancelNotifyStop(IntPtr nativeFileHandle);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeCancelNotifyPress();
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeCancelNotifyStart(IntPtr nativeFileHandle);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeCancelNotifyRelease();

		// DATA RETREIVAL
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeRetrieveScanData(IntPtr decodeFileHandle, Int32 request,
			ref byte []chData, ref Int32 valLen, ref Int32 symType, ref Int32 timeStamp);

		// ===========================================================
		//  PARAMETER ACCESS FUNCTIONS
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeGetParameters(IntPtr decodeFileHandle,
			IntPtr decodeParams);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeSetParameters(IntPtr decodeFileHandle,
			IntPtr decodeParams);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeGetDefaultParameters(IntPtr decodeFileHandle,
			IntPtr decodeParams);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeSetScanDataParams(IntPtr decodeFileHandle,
			IntPtr decodeScanDataParams);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeDisableAllSymbologies(IntPtr decodeFileHandle);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_GetICDVersion(IntPtr decodeFileHandle,
			ref byte []version);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeGetSettingsEx(IntPtr decodeFileHandle, IntPtr scanParamStruct,
			UInt32 paramOption);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeSetSettingsEx(IntPtr decodeFileHandle,IntPtr scanParamStruct);
		
		//Dll imports for IO Control parameter set and get...
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeGetSettings(IntPtr decodeFileHandle, IntPtr scanParamStruct,
			UInt32 paramOption);
		[DllImport("OAL_Device_Decode.dll")]
		internal static extern bool Unmanaged_DecodeSetSettings(IntPtr decodeFileHandle,IntPtr scanParamStruct);

		#endregion
		// ***************************************************************

		// Functions
		#region Initialization Functions
		internal static IntPtr OpenDecode(Int32 devId)
		{
			// The driver's handle is returned without any check here.
			return Unmanaged_DecodeOpen(devId);
		}
		internal static bool CloseDecode(IntPtr decodeFileHandle)
		{
			return Unmanaged_DecodeClose(decodeFileHandle);
		}
		#endregion

		#region Get/Set Functions
		/// <summary>
		/// Routes to Unmanaged_DecodeGetSettings, not Unmanaged_DecodeGetParameters. It passes the
		/// object's StructIntPtr memory and uses its StructOption value as the option argument.
		/// </summary>
		internal static bool GetParameters(IntPtr decodeFileHandle,
			ref ImagerScanParameters scanParams)
		{
			return Unmanaged_DecodeGetSettings(decodeFileHandle, scanParams.StructIntPtr, scanParams.StructOption);
		}

		/// <summary>
		/// Same path as the imager overload; only the parameter type differs, so both share one
		/// native call.
		/// </summary>
		internal static bool GetParameters(IntPtr decodeFileHandle,
			ref OmniScanParameters scanParams)
		{
			return Unmanaged_DecodeGetSettings(decodeFileHandle, scanParams.StructIntPtr, scanParams.StructOption);
		}

		/// <summary>
		/// The set path sends only StructIntPtr; StructOption is not passed to the driver.
		/// </summary>
		internal static bool SetParameters(IntPtr decodeFileHandle,
			ref ImagerScanParameters scanParams)
		{
			bool bStatus =  Unmanaged_DecodeSetSettings(decodeFileHandle, scanParams.StructIntPtr);
			return bStatus;
		}

		internal static bool SetParameters(IntPtr decodeFileHandle,
			ref OmniScanParameters scanParams)
		{
			bool bStatus = Unmanaged_DecodeSetSettings(decodeFileHandle, scanParams.StructIntPtr);
			return bStatus;
		}

		internal static bool SetScanDataParameters(IntPtr decodeFileHandle,
			ref ScanDataParameters scanDataParams)
		{
			// Ignore the returned value, as required.
			Unmanaged_DecodeSetScanDataParams(decodeFileHandle, scanDataParams.StructIntPtr);
			// Callers get true whatever the driver reports, so a false from this method never
			// signals a rejected setting.
			return true;
		}

		/// <summary>
		/// Unlike the scan-data setter, this passes the driver's own success flag back to the
		/// caller.
		/// </summary>
		internal static bool DisableAllParameters(IntPtr decodeFileHandle)
		{
			return Unmanaged_DecodeDisableAllSymbologies(decodeFileHandle);
		}

		internal static bool GetICDVersion(IntPtr decodeFileHandle,
			ref byte []version)
		{
			// Ignore the returned value, as required.
			Unmanaged_GetICDVersion(decodeFileHandle, ref version);
			// Returns true even when the driver leaves version unfilled, so callers cannot use the
			// result to tell whether version holds data.
			return true;
		}
		#endregion

		#region ScanRequest Functions
		/// <summary>
		/// Matches the direct call DecodeEvent makes: the scan handle and the timeout handle are
		/// two separate events for one request.
		/// </summary>
		internal static Int32 PostRequestEvent(IntPtr decodeFileHandle, Int32 requestType, IntPtr decodeScanHandle, IntPtr decodeTimeoutHandle)
		{
			return Unmanaged_DecodePostRequestEventEx(decodeFileHandle, requestType, decodeScanHandle, decodeTimeoutHandle);
		}

		internal static bool CancelRequest(IntPtr decodeFileHandle, Int32 requestId)
		{
			// Ignore the returned value, as required.
			Unmanaged_DecodeCancelRequest(decodeFileHandle, requestId);
			// Always true, so a request id the driver no longer knows is indistinguishable from a
			// successful cancel.
			return true;
		}
		#endregion

		#region Notify Event Functions
		/// <summary>
		/// Each post call below has a matching cancel call; DecodeEvent makes the cancel only when
		/// the post returned true.
		/// </summary>
		internal static bool PostStopEvent(IntPtr decodeFileHandle, IntPtr decodeStopEventHandle)
		{
			return Unmanaged_DecodePostStopEvent(decodeFileHandle, decodeStopEventHandle);
		}
		/// <summary>
		/// Takes no file handle, so CancelPressNotify takes no arguments either.
		/// </summary>
		internal static bool PostPressEvent(IntPtr decodePressEventHandle)
		{
			return Unmanaged_DecodePostPressEvent(decodePressEventHandle);
		}
		/// <summary>
		/// Despite the parameter name, DecodeEvent hands this import its start event, not its scan
		/// event.
		/// </summary>
		internal static bool PostStartEvent(IntPtr decodeFileHandle, IntPtr decodeScanEventHandle)
		{
			return Unmanaged_DecodePostStartEvent(decodeFileHandle, decodeScanEventHandle);
		}

		internal static bool PostReleaseEvent(IntPtr decodeReleaseEventHandle)
		{
			return Unmanaged_DecodePostReleaseEvent(decodeReleaseEventHandle);
		}
		/// <summary>
		/// Takes the same file handle that was given to PostStopEvent.
		/// </summary>
		internal static bool CancelStopNotify(IntPtr decodeFileHandle)
		{
			return Unmanaged_DecodeCancelNotifyStop(decodeFileHandle);
		}
		/// <summary>
		/// Pairs with PostPressEvent; like it, there is no file handle to pass.
		/// </summary>
		internal static bool CancelPressNotify()
		{
			return Unmanaged_DecodeCancelNotifyPress();
		}
		internal static bool CancelStartNotify(IntPtr decodeFileHandle)
		{
			return Unmanaged_DecodeCancelNotifyStart(decodeFileHandle);
		}
		internal static bool CancelReleaseNotify()
		{
			return Unmanaged_DecodeCancelNotifyRelease();
		}

		/// <summary>
		/// The four ref values are forwarded to the driver in the same order, and the request
		/// argument is the id a post call returned.
		/// </summary>
		internal static bool RetrieveData(IntPtr decodeFileHandle, Int32 request,
			ref byte []chData, ref Int32 valLen, ref Int32 symType, ref Int32 timeStamp)
		{
			// The driver's bool is returned as is; the data, its length, symbology type and
			// timestamp come back only through the ref arguments.
			return Unmanaged_DecodeRetrieveScanData(decodeFileHandle, request, ref chData,
				ref valLen, ref symType, ref timeStamp);
		}
		#endregion
	}
}

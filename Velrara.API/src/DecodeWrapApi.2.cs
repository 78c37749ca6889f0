/*
 * Declares the calls into decodeApi.dll that read and set decoder parameters, enumerate devices,
 * trigger scans, post and cancel read requests, and fetch decoded strings and code IDs. The public
 * externs go straight to native code. The declarations from DecodeGetCodeIDMod onward are private,
 * and each is reached through a public wrapper of the same shape. Each wrapper starts from a
 * failure value (-1 or false), makes the native call inside a try block and returns that same
 * value when MissingMethodException is caught. No state is kept between calls. Device handles,
 * event handles and window handles are passed through as raw IntPtr values, and nothing in this
 * class closes them.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Velrara.API
{
    /// <summary>
    /// Holds the P/Invoke declarations for decodeApi.dll. Every entry point is declared with
    /// SetLastError, so after a failed call the native error code can be read with
    /// Marshal.GetLastWin32Error.
    /// </summary>
    internal class DecodeWrapApi
    {
        /// <summary>
        /// Buffer size in characters for strings read from the native library, such as the nMaxLen
        /// argument of DecodeReadString and DecodeGetFriendlyName.
        /// </summary>
        public const int MaxStringLength = 256;

        /// <summary>
        /// The parameter value comes back as the return value itself, not through an out argument.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetParam", SetLastError = true)]
        public static extern int Unmanaged_GetParam(int index);

        /// <summary>
        /// Arrays reach native code as a pointer to the first element with no length attached, so
        /// paramCount is the only bound the native side gets. It should not exceed
        /// paramArray.Length.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetParams", SetLastError = true)]
        public static extern bool Unmanaged_GetParams(DecodeParam[] paramArray, int paramCount);

        /// <summary>
        /// A bool return or argument without MarshalAs is marshalled as a 4-byte Win32 BOOL, which
        /// suits these exports.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeSetParam", SetLastError = true)]
        public static extern bool Unmanaged_SetParam(int index, int val);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeSetParams", SetLastError = true)]
        public static extern bool Unmanaged_SetParams(DecodeParam[] paramArray, int paramCount);

        /// <summary>
        /// The IntPtr result is a raw native value, so callers must interpret it themselves. It is
        /// not converted to any managed type.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeTestParams", SetLastError = true)]
        public static extern IntPtr Unmanaged_DecodeTestParams(DecodeParam[] paramArray, int paramCount);

        /// <summary>
        /// The array and count rule from DecodeGetParams applies here too, with DecodeParamLimit
        /// entries in place of DecodeParam.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetParamLimits", SetLastError = true)]
        public static extern bool Unmanaged_GetParamLimits(DecodeParamLimit[] paramArray, int paramCount);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetWedge", SetLastError = true)]
        public static extern bool Unmanaged_DecodeGetWedge(int inputType);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeSetWedge", SetLastError = true)]
        public static extern bool Unmanaged_DecodeSetWedge(int inputType, bool enable);

        /// <summary>
        /// hFile is an unmanaged handle owned by the caller. It is not wrapped in a SafeHandle, so
        /// it must stay open for the length of each call.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetDeviceCaps", SetLastError = true)]
        public static extern int Unmanaged_DecodeGetDeviceCaps(IntPtr hFile);

        /// <summary>
        /// No count is passed, so the native side sees only a pointer and the caller must size
        /// deviceCaps itself.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeEnumDevices", SetLastError = true)]
        public static extern bool Unmanaged_DecodeEnumDevices(int[] deviceCaps);

        /// <summary>
        /// Unlike DecodeSoftTriggerStop, this call takes both a device handle and an input type
        /// along with the timeout.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeSoftTrigger", SetLastError = true)]
        public static extern bool Unmanaged_DecodeSoftTrigger(IntPtr hFile, int inputType, int timeout);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostRequestWait", SetLastError = true)]
        public static extern int Unmanaged_DecodePostRequestWait(IntPtr hFile, int reqType);

        /// <summary>
        /// hEvent is passed as a raw handle. The caller keeps it alive and closes it after the
        /// notification is no longer needed.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodePostRequestEvent", SetLastError = true)]
        public static extern int Unmanaged_DecodePostRequestEvent(IntPtr hFile, int reqType, IntPtr hEvent);

        /// <summary>
        /// Takes two separate event handles, one named for a read and one for a timeout, in place
        /// of the single handle of DecodePostRequestEvent.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodePostRequestEventEx", SetLastError = true)]
        public static extern int Unmanaged_DecodePostRequestEventEx(IntPtr hFile, int reqType, IntPtr hEventRead, IntPtr hEventTimeout);

        /// <summary>
        /// hWnd and uMsg are handed over unchanged. Any message number used must be one the
        /// receiving window's procedure handles.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodePostRequestMsg", SetLastError = true)]
        public static extern int Unmanaged_DecodePostRequestMsg(IntPtr hFile, int reqType, IntPtr hWnd, uint uMsg);

        /// <summary>
        /// The window-message counterpart of DecodePostRequestEventEx, with separate message
        /// numbers named for a read and for a timeout.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodePostRequestMsgEx", SetLastError = true)]
        public static extern int Unmanaged_DecodePostRequestMsgEx(IntPtr hFile, int reqType, IntPtr hWnd, uint uMsgRead, uint uMsgTimeout);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeCancelRequest", SetLastError = true)]
        public static extern bool Unmanaged_DecodeCancelRequest(IntPtr hFile, int reqID);

        /// <summary>
        /// With CharSet.Unicode the StringBuilder is marshalled as a UTF-16 buffer whose size comes
        /// from its capacity. Give it a capacity of at least nMaxLen, such as MaxStringLength.
        /// codeID is passed by reference, so the native side can write into the caller's struct.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeReadString", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int Unmanaged_DecodeReadString(IntPtr hFile, int reqID, IntPtr strLen, StringBuilder lpString, int nMaxLen, ref CodeId codeID);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeFlushData", SetLastError = true)]
        public static extern bool Unmanaged_DecodeFlushData(IntPtr hFile);

        /// <summary>
        /// Follows the same buffer rule as DecodeReadString: lpString's capacity should cover
        /// nMaxLen. strLen goes through as a raw pointer whose memory the caller owns.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetFriendlyName", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool Unmanaged_DecodeGetFriendlyName(IntPtr hFile, IntPtr strLen, StringBuilder lpString, int nMaxLen);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeGoodRead", SetLastError = true)]
        public static extern bool Unmanaged_DecodeGoodRead(uint beepType);

        /// <summary>
        /// Takes no device handle, unlike DecodeSoftTrigger.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeSoftTriggerStop", SetLastError = true)]
        public static extern bool Unmanaged_DecodeSoftTriggerStop();

        /// <summary>
        /// Returns the CodeId struct by value, so no buffer or ref argument is involved.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetCodeID", SetLastError = true)]
        public static extern CodeId Unmanaged_DecodeGetCodeID(IntPtr hFile, int reqID);

        /// <summary>
        /// From here down the declarations are private, so code outside the class reaches them only
        /// through the wrappers below, which catch MissingMethodException.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetCodeIDMod", SetLastError = true)]
        private static extern int DecodeGetCodeIDMod(IntPtr hFile, int reqID);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetParamLength", SetLastError = true)]
        private static extern int DecodeGetParamLength(uint index);

        /// <summary>
        /// maxLen is a uint here while StringBuilder capacity is an int. The wrapper passes it on
        /// without checking it against data.Capacity.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeGetParamString", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern int DecodeGetParamString(uint index, StringBuilder data, uint maxLen);

        /// <summary>
        /// With CharSet.Unicode, data is marshalled as a UTF-16 string for the length of the call.
        /// </summary>
        [DllImport("decodeApi.dll", EntryPoint = "DecodeSetParamString", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool DecodeSetParamString(uint index, string data, uint maxLen);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostStartEvent", SetLastError = true)]
        private static extern bool DecodePostStartEvent(IntPtr hFile, IntPtr hEvent);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostStartMsg", SetLastError = true)]
        private static extern bool DecodePostStartMsg(IntPtr hFile, IntPtr hWnd, uint uMsg);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeCancelNotifyStart", SetLastError = true)]
        private static extern bool DecodeCancelNotifyStart(IntPtr hFile);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostStopEvent", SetLastError = true)]
        private static extern bool DecodePostStopEvent(IntPtr hFile, IntPtr hEvent);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostStopMsg", SetLastError = true)]
        private static extern bool DecodePostStopMsg(IntPtr hFile, IntPtr hWnd, uint uMsg);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeCancelNotifyStop", SetLastError = true)]
        private static extern bool DecodeCancelNotifyStop(IntPtr hFile);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostPressEvent", SetLastError = true)]
        private static extern bool DecodePostPressEvent(IntPtr hEvent);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostPressMsg", SetLastError = true)]
        private static extern bool DecodePostPressMsg(IntPtr hWnd, uint uMsg);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeCancelNotifyPress", SetLastError = true)]
        private static extern bool DecodeCancelNotifyPress();

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostReleaseEvent", SetLastError = true)]
        private static extern bool DecodePostReleaseEvent(IntPtr hEvent);

        [DllImport("decodeApi.dll", EntryPoint = "DecodePostReleaseMsg", SetLastError = true)]
        private static extern bool DecodePostReleaseMsg(IntPtr hWnd, uint uMsg);

        [DllImport("decodeApi.dll", EntryPoint = "DecodeCancelNotifyRelease", SetLastError = true)]
        private static extern bool DecodeCancelNotifyRelease();

        //Code Id
        public static int Unmanaged_DecodeGetCodeIDMod(IntPtr hFile, int reqID)
        {
            // -1 is the failure value. It is returned both when the native call reports -1 and
            // when the entry point is absent.
            int result = -1;

            // Only MissingMethodException is caught. Any other exception from the call reaches the
            // caller.
            try
            {
                // A value returned by the native side is kept unchanged, including -1, so a native
                // -1 and the catch path look the same to the caller.
                result = DecodeGetCodeIDMod(hFile, reqID);
            }
            catch (MissingMethodException)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Returns -1 when the export is missing. Decode.GetParamString treats -1 as failure and 0
        /// as an empty string, so these two values must stay distinct.
        /// </summary>
        public static int Unmanaged_DecodeGetParamLength(uint index)
        {
            // Starts at the same -1 the catch path sets, so both failure paths give one value.
            int result = -1;

            try
            {
                result = DecodeGetParamLength(index);
            }
            catch (MissingMethodException)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// maxLen is handed to the native function unchanged. The caller must size data to hold
        /// that many characters plus a terminator.
        /// </summary>
        public static int Unmanaged_DecodeGetParamString(uint index, StringBuilder data, uint maxLen)
        {
            // -1 marks failure here too, matching Unmanaged_DecodeGetParamLength.
            int result = -1;

            try
            {
                // The native side writes into data's buffer. A capacity smaller than maxLen plus a
                // terminator leaves too little room for what maxLen allows.
                result = DecodeGetParamString(index, data, maxLen);
            }
            catch (MissingMethodException)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// A missing export gives false, the same value as a native refusal, so a caller cannot
        /// tell the two cases apart.
        /// </summary>
        public static bool Unmanaged_DecodeSetParamString(uint index, string data, uint maxLen)
        {
            // The string is only read by the native side. maxLen is not checked against
            // data.Length here.
            bool result = false;

            try
            {
                result = DecodeSetParamString(index, data, maxLen);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Start, stop, press and release notifications are optional entry points. Each wrapper
        /// returns false rather than throwing when the export is missing.
        /// </summary>
        public static bool Unmanaged_DecodePostStartEvent(IntPtr hFile, IntPtr hEvent)
        {
            // Same pattern as every wrapper below: default false, a try around the native call and
            // false again in the catch.
            bool result = false;

            try
            {
                result = DecodePostStartEvent(hFile, hEvent);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Message form of Unmanaged_DecodePostStartEvent, taking a window handle and a message
        /// number in place of an event handle. Both are passed through unchanged.
        /// </summary>
        public static bool Unmanaged_DecodePostStartMsg(IntPtr hFile, IntPtr hWnd, uint uMsg)
        {
            bool result = false;

            try
            {
                result = DecodePostStartMsg(hFile, hWnd, uMsg);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Cancels a notification registered by DecodePostStartEvent or DecodePostStartMsg on the
        /// same handle.
        /// </summary>
        public static bool Unmanaged_DecodeCancelNotifyStart(IntPtr hFile)
        {
            // Passes only the device handle, so the cancel cannot pick between the event and
            // message forms registered on it.
            bool result = false;

            try
            {
                result = DecodeCancelNotifyStart(hFile);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Stop counterpart of Unmanaged_DecodePostStartEvent, with the same hFile and hEvent
        /// arguments and the same false on the catch path.
        /// </summary>
        public static bool Unmanaged_DecodePostStopEvent(IntPtr hFile, IntPtr hEvent)
        {
            bool result = false;

            try
            {
                result = DecodePostStopEvent(hFile, hEvent);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Stop counterpart of Unmanaged_DecodePostStartMsg. hWnd and uMsg pass through unchanged.
        /// </summary>
        public static bool Unmanaged_DecodePostStopMsg(IntPtr hFile, IntPtr hWnd, uint uMsg)
        {
            bool result = false;

            try
            {
                result = DecodePostStopMsg(hFile, hWnd, uMsg);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Cancels the stop notification on hFile, as Unmanaged_DecodeCancelNotifyStart does for
        /// start.
        /// </summary>
        public static bool Unmanaged_DecodeCancelNotifyStop(IntPtr hFile)
        {
            bool result = false;

            try
            {
                result = DecodeCancelNotifyStop(hFile);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Press and release notifications take no device handle.
        /// </summary>
        public static bool Unmanaged_DecodePostPressEvent(IntPtr hEvent)
        {
            // Only hEvent is passed, so one registration here is not tied to any particular device
            // handle.
            bool result = false;

            try
            {
                result = DecodePostPressEvent(hEvent);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Message form of the press notification. Like the event form, it takes no device handle.
        /// </summary>
        public static bool Unmanaged_DecodePostPressMsg(IntPtr hWnd, uint uMsg)
        {
            bool result = false;

            try
            {
                result = DecodePostPressMsg(hWnd, uMsg);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns false when the export is absent, the same as a failed cancel.
        /// </summary>
        public static bool Unmanaged_DecodeCancelNotifyPress()
        {
            bool result = false;

            try
            {
                result = DecodeCancelNotifyPress();
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Release counterpart of Unmanaged_DecodePostPressEvent, taking only an event handle.
        /// </summary>
        public static bool Unmanaged_DecodePostReleaseEvent(IntPtr hEvent)
        {
            bool result = false;

            try
            {
                result = DecodePostReleaseEvent(hEvent);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Release counterpart of Unmanaged_DecodePostPressMsg, taking only a window handle and a
        /// message number.
        /// </summary>
        public static bool Unmanaged_DecodePostReleaseMsg(IntPtr hWnd, uint uMsg)
        {
            bool result = false;

            try
            {
                result = DecodePostReleaseMsg(hWnd, uMsg);
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Takes no arguments, like Unmanaged_DecodeCancelNotifyPress, because the release
        /// registrations carry no device handle.
        /// </summary>
        public static bool Unmanaged_DecodeCancelNotifyRelease()
        {
            bool result = false;

            try
            {
                result = DecodeCancelNotifyRelease();
            }
            catch (MissingMethodException)
            {
                result = false;
            }
            return result;
        }
    }

}

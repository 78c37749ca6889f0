/*
 * Wraps a decoding device opened through the Windows CE file API and exposes its native decode
 * operations as managed methods. The RCHandle class holds the raw file handle with a lock-guarded
 * reference count, closing it when the count falls back to zero. A DecodeHandle opens the device,
 * either by number or by the first enumerated device with the requested capabilities, takes one
 * reference, and gives it back on Dispose or finalization. Every other method forwards to a
 * DecodeWrapApi native call and returns its result unchanged. Some of these pass the device handle
 * and some pass none. ReadString and GetAimIdentifier add buffer sizing and formatting around
 * those calls.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;

namespace Velrara.API {
    /// <summary>
    /// Reference-counted holder for one native file handle, shared through the Handle property of
    /// DecodeHandle.
    /// </summary>
    internal class RCHandle
    {
        /// <summary>
        /// Counts outstanding AddRef calls; the handle is closed when Release brings this back to
        /// zero.
        /// </summary>
        private int refCount = 0;
        public IntPtr hFile = IntPtr.Zero;
        private readonly object _locker = new object();
        public RCHandle() { }
        /// <summary>
        /// Reads the count without taking the lock, so the value can already be stale when the
        /// caller sees it.
        /// </summary>
        public int GetCount()
        {
            return refCount;
        }
        /// <summary>
        /// Refuses a new reference once the handle is zero, either never opened or already closed
        /// by Release, and returns false.
        /// </summary>
        public bool AddRef()
        {
            lock(_locker)
            {
                if (hFile == IntPtr.Zero)
                    return false;
                else
                {
                    refCount++;
                    return true;
                }
            }
        }
        /// <summary>
        /// Closing the handle and zeroing hFile happen under the same lock as the decrement, so a
        /// concurrent AddRef either succeeds before the close or sees zero and fails.
        /// </summary>
        public void Release()
        {
            lock (_locker)
            {
                refCount--;
                if (refCount == 0)
                {
                    if (hFile != IntPtr.Zero)
                    {
                        WinCEApi.Win32_CloseHandle(hFile);
                        hFile = IntPtr.Zero;
                    }
                }
            }
        }
    }

    public sealed class DecodeHandle : IDisposable
    {
        /// <summary>
        /// Each instance takes one reference in its constructor and gives it back once in Dispose.
        /// </summary>
        private RCHandle rcHandle = null;
        private bool disposed = false;

        /// <summary>
        ///  Constructor
        /// </summary>
        /// <remarks>
        /// Creates a new handle to the internally managed RCHandle for this instance of decode.dll.
        /// If no valid devices exist, or unable to create a valid device, an exception is thrown.
        /// </remarks>
        public DecodeHandle(int dcdNumber)
        {
            // Builds the device name from the number, for example 2 gives "DCD2:".
            string deviceName = "DCD" + dcdNumber.ToString() + ":";

            rcHandle = new RCHandle();
            rcHandle.hFile = WinCEApi.Win32_CreateFile(deviceName, 3,
                Win32Api.FILE_SHARE_NONE, IntPtr.Zero, Win32Api.OPEN_EXISTING, Win32Api.FILE_FLAG_NONE, IntPtr.Zero);
            // On failure this throws before AddRef, so the count stays at zero and Release is
            // never reached for that handle.
            if (rcHandle.hFile == (IntPtr)WinCEApi.INVALID_HANDLE_VALUE)
            {
                throw new DecodeException("Unable to open a handle to the decoding device.");
            }
            rcHandle.AddRef();
        }

        /// <summary>
        /// Opens the first enumerated device whose capability flags include every bit of
        /// deviceType. A deviceType of zero matches the first entry.
        /// </summary>
        public DecodeHandle(DecodeDeviceCap deviceType)
        {
            int index = 0;
            string deviceName = "";
            DecodeDeviceCap[] devCaps = Decode.EnumDevices();

            // The loop leaves index equal to devCaps.Length when no entry matches, and the check
            // after it relies on that.
            for (index = 0; index < devCaps.Length; index++)
            {
                if ((devCaps[index] & deviceType) == deviceType)
                    break;
            }
            if (index < devCaps.Length)
            {
                // Device numbers are one-based while the array is zero-based, so a match at index
                // 0 opens "DCD1:".
                deviceName = "DCD" + (index + 1).ToString() + ":";
                rcHandle = new RCHandle();
                rcHandle.hFile = WinCEApi.Win32_CreateFile(deviceName, 3,
                    Win32Api.FILE_SHARE_NONE, IntPtr.Zero, Win32Api.OPEN_EXISTING, Win32Api.FILE_FLAG_NONE, IntPtr.Zero);
                if (rcHandle.hFile == (IntPtr)WinCEApi.INVALID_HANDLE_VALUE)
                {
                    throw new DecodeException("Unable to open a handle to the decoding device.");
                }
                rcHandle.AddRef();
            }
            else
            {
                // Reached when no enumerated device has the requested capabilities, including when
                // EnumDevices returns an empty array.
                throw new DecodeException("Unable to open a handle to the decoding device.");
            }
        }

        /// <summary>
        /// Returns the RCHandle object itself, so AddRef and Release called through it change the
        /// count this instance depends on.
        /// </summary>
        internal RCHandle Handle
        {
            get { return rcHandle; }
        }

        /// <summary>
        ///  Retrieves the capabilities of this decode device.
        /// </summary>
        public DecodeDeviceCap GetDeviceCaps()
        {
            return (DecodeDeviceCap)DecodeWrapApi.Unmanaged_DecodeGetDeviceCaps(rcHandle.hFile);
        }

        /// <summary>
        ///  Retrieves the device name.
        /// </summary>
        public string GetFriendlyName()
        {
            string retStr = String.Empty;
            StringBuilder sbFileName = new StringBuilder(256);
            // Allocates a four-byte local buffer, passes it as the second argument and frees it in
            // the finally block whatever the call returns.
            IntPtr phDevice = WinCEApi.AllocHLocal(4);
            GCHandle gcHandle = GCHandle.Alloc(phDevice, GCHandleType.Pinned);
            bool success = false;

            try
            {
                success = DecodeWrapApi.Unmanaged_DecodeGetFriendlyName(rcHandle.hFile, phDevice, sbFileName, 256);
            }
            finally
            {
                gcHandle.Free();
                WinCEApi.FreeHLocal(phDevice);
            }

            // Returns an empty string instead of partial buffer contents when the native call
            // reports failure.
            if (success)
                retStr = sbFileName.ToString();
            else
                retStr = String.Empty;

            return retStr;
        }

        /// <summary>
        /// Passes the input type through as its integer value together with the timeout in
        /// milliseconds.
        /// </summary>
        public bool SoftTrigger(DecodeInputType inputType, int timeoutMilliseconds)
        {
            return DecodeWrapApi.Unmanaged_DecodeSoftTrigger(rcHandle.hFile, (int)inputType, timeoutMilliseconds);
        }

        /// <summary>
        /// This call takes no device handle.
        /// </summary>
        public bool SoftTriggerStop()
        {
            return DecodeWrapApi.Unmanaged_DecodeSoftTriggerStop();
        }

        /// <summary>
        /// Returns the native integer result as is; CancelRequest takes a request identifier of the
        /// same int type.
        /// </summary>
        public int PostRequestWait(DecodeRequest reqType)
        {
            return DecodeWrapApi.Unmanaged_DecodePostRequestWait(rcHandle.hFile, (int)reqType);
        }

        public int PostRequestMsg(DecodeRequest reqType, MessageWindow wnd, uint uMsg)
        {
            return DecodeWrapApi.Unmanaged_DecodePostRequestMsg(rcHandle.hFile, (int)reqType, wnd.Hwnd, uMsg);
        }

        public int PostRequestMsgEx(DecodeRequest reqType, MessageWindow wnd, uint uDataMsg, uint uTimeoutMsg)
        {
            return DecodeWrapApi.Unmanaged_DecodePostRequestMsgEx(rcHandle.hFile, (int)reqType, wnd.Hwnd, uDataMsg,
                uTimeoutMsg);
        }

        public bool CancelRequest(int reqID)
        {
            return DecodeWrapApi.Unmanaged_DecodeCancelRequest(rcHandle.hFile, reqID);
        }

        /// <summary>
        /// The press, release and matching cancel calls pass only the window handle and message,
        /// never the device handle.
        /// </summary>
        public bool PostPressMsg(MessageWindow wnd, uint uDataMsg)
        {
            return DecodeWrapApi.Unmanaged_DecodePostPressMsg(wnd.Hwnd, uDataMsg);
        }

        public bool CancelNotifyPress()
        {
            return DecodeWrapApi.Unmanaged_DecodeCancelNotifyPress();
        }

        public bool PostReleaseMsg(MessageWindow wnd, uint uDataMsg)
        {
            return DecodeWrapApi.Unmanaged_DecodePostReleaseMsg(wnd.Hwnd, uDataMsg);
        }

        public bool CancelNotifyRelease()
        {
            return DecodeWrapApi.Unmanaged_DecodeCancelNotifyRelease();
        }

        /// <summary>
        /// The start and stop notifications, unlike press and release, are tied to this device
        /// handle.
        /// </summary>
        public bool PostStartMsg(MessageWindow wnd, uint uDataMsg)
        {
            return DecodeWrapApi.Unmanaged_DecodePostStartMsg(rcHandle.hFile, wnd.Hwnd, uDataMsg);
        }

        public bool CancelNotifyStart()
        {
            return DecodeWrapApi.Unmanaged_DecodeCancelNotifyStart(rcHandle.hFile);
        }

        public bool PostStopMsg(MessageWindow wnd, uint uDataMsg)
        {
            return DecodeWrapApi.Unmanaged_DecodePostStopMsg(rcHandle.hFile, wnd.Hwnd, uDataMsg);
        }

        public bool CancelNotifyStop()
        {
            return DecodeWrapApi.Unmanaged_DecodeCancelNotifyStop(rcHandle.hFile);
        }

        /// <summary>
        ///  Copies the barcode data read to this instance of an application.
        /// </summary>
        /// <param name="reqID">Identifier of the decode request associated with this read operation.</param>
        /// <param name="codeID">Code identifier of the barcode symbol.</param>
        /// <returns>The barcode data read.</returns>
        public string ReadString(int reqID, ref CodeId codeID)
        {
            StringBuilder retStr = new StringBuilder();
            IntPtr nBytes = WinCEApi.AllocHLocal(4);
            GCHandle gcHandle = GCHandle.Alloc(nBytes, GCHandleType.Pinned);
            // The length cell is zeroed before the first call so that a call which writes nothing
            // leaves a length of zero.
            Marshal.WriteInt32(nBytes, 0);

            try
            {
                // First call passes a zero-length buffer so that the native side reports the
                // needed length in nBytes.
                DecodeWrapApi.Unmanaged_DecodeReadString(rcHandle.hFile, reqID, nBytes, retStr, 0, ref codeID);
                int nLen = Marshal.ReadInt32(nBytes);

                // Second call reads the data into a builder sized to the length the first call
                // reported.
                retStr = new StringBuilder(nLen);
                DecodeWrapApi.Unmanaged_DecodeReadString(rcHandle.hFile, reqID, nBytes, retStr, nLen, ref codeID);
            }
            finally
            {
                gcHandle.Free();
                WinCEApi.FreeHLocal(nBytes);
            }
            return retStr.ToString();
        }

        /// <summary>
        ///  Copies the barcode data read to this instance of an application.
        /// </summary>
        /// <param name="reqID">Identifier of the decode request associated with this read operation.</param>
        /// <returns>The barcode data read.</returns>
        public string ReadString(int reqID)
        {
            // Starts from NoData and discards the code identifier the full overload fills in.
            CodeId codeID = CodeId.NoData;
            return ReadString(reqID, ref codeID);
        }

        public bool FlushData()
        {
            return DecodeWrapApi.Unmanaged_DecodeFlushData(rcHandle.hFile);
        }

        public CodeId GetCodeId(int reqID)
        {
            return DecodeWrapApi.Unmanaged_DecodeGetCodeID(rcHandle.hFile, reqID);
        }

        public string GetAimIdentifier(int reqID)
        {
            // The result begins with "]", then one character chosen by code ID, then the modifier
            // in hex.
            StringBuilder ret = new StringBuilder("]");
            char[] codeIDs = new char[] {  
                                        '0', 'A',
                                        'S', 'X',
                                        'I', 'F',
                                        'X', 'G', 
                                        'C', 'E',
                                        'E', 'E', 
                                        'E', 'H', 
                                        'M', 'Z',
                                        'X', 'e', 
                                        'e', 'e', 
                                        'K', 'T', 
                                        'L', 'd', 
                                        'U', 'X', 
                                        'X', 'Z', 
                                        'Z', 'L', 
                                        'e', 'Q', 
                                        'z', 'o', 'X'};
            CodeId codeID = DecodeWrapApi.Unmanaged_DecodeGetCodeID(rcHandle.hFile, reqID);
            int codeMod = DecodeWrapApi.Unmanaged_DecodeGetCodeIDMod(rcHandle.hFile, reqID);

            // No identifier is produced for NoData or RFID reads.
            if (codeID == CodeId.NoData || codeID == CodeId.RFID)
                return String.Empty;

            // Standard25 with modifier bit 8 set uses 'R' in place of its table entry, so a
            // modifier of 9 gives "]R9".
            if (codeID == CodeId.Standard25 && (codeMod & 8) != 0)
                ret.Append('R');
            else
                ret.Append(codeIDs[(int)codeID]);
            // "X1" writes uppercase hex with at least one digit: a modifier of 10 appends "A" and
            // 31 appends "1F".
            ret.Append(codeMod.ToString("X1"));

            return ret.ToString();
        }

        public void Dispose() 
        {
            // SuppressFinalize after the explicit dispose keeps the finalizer from running the
            // release path again.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing) 
        {
            // The disposed flag limits each instance to one Release, however many times Dispose is
            // called.
            if (!disposed)
            {
                if (rcHandle != null)
                    rcHandle.Release();
                disposed = true;
            }
        }

        ~DecodeHandle() 
        {
            // The finalizer also releases the reference, since Dispose(bool) does the same work
            // whatever disposing is.
            Dispose(false);
        }
    }
}

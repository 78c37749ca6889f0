/*
 * Wraps the native local-heap allocator so callers get zero-filled memory or an exception. A
 * failed allocation becomes OutOfMemoryException and a failed release becomes ArgumentException.
 */
using Core.ViewModel.DataService;
using System;

namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    public class Utils
    {
        public static IntPtr LocalAlloc(int byteCount)
        {
            IntPtr localMemory = Win32.LocalAlloc(Win32.LmemZeroinit, byteCount);
            if (localMemory == System.IntPtr.Zero)
            {
                throw new OutOfMemoryException();
            }
            return localMemory;
        }

        public static void LocalFree(IntPtr hMem)
        {
            IntPtr zero = System.IntPtr.Zero;
            zero = Win32.LocalFree(hMem);
            // LocalFree returns null on success and the original handle on failure, so any
            // non-zero result means the block is still allocated.
            if (zero != System.IntPtr.Zero)
            {
                throw new ArgumentException();
            }
        }        
    }
}

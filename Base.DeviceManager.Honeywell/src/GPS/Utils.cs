/*
 * Wraps the coredll LocalAlloc and LocalFree functions, which are imported by ordinal. Native
 * buffers for the GPS code come back zero-filled, and failures surface as exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace Base.DeviceManager.Honeywell.GPS
{
    class Utils
    {
        private class Win32
        {
            public const int LMEM_ZEROINIT = 0x0040;

            [DllImport("coredll.dll", EntryPoint = "#33", SetLastError = true)]
            public static extern IntPtr LocalAlloc(int flags, int byteCount);

            [DllImport("coredll.dll", EntryPoint = "#36", SetLastError = true)]
            public static extern IntPtr LocalFree(IntPtr hMem);
        }

        public static IntPtr LocalAlloc(int byteCount)
        {
            IntPtr hMem = Win32.LocalAlloc(Win32.LMEM_ZEROINIT, byteCount);
            if (hMem == IntPtr.Zero)
            {
                throw new System.OutOfMemoryException();
            }
            return hMem;
        }

        public static void LocalFree(IntPtr hMem)
        {
            IntPtr hr = Win32.LocalFree(hMem);
            // LocalFree returns null on success, and any other result becomes an
            // ArgumentException. That exception also escapes a finally block that calls this
            // method.
            if (hr != IntPtr.Zero)
            {
                throw new System.ArgumentException();
            }
        }
    }
}

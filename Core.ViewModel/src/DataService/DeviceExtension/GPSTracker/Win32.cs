/*
 * Declares the two native local-heap functions, both bound by ordinal in coredll.dll, and the flag
 * that makes LocalAlloc return a zero-filled block.
 */
using Core.ViewModel.DataService;
using System;
using System.Runtime.InteropServices;

namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    public class Win32
    {
        /// <summary>
        /// Passed by Utils.LocalAlloc so every block it hands out starts zeroed.
        /// </summary>
        public const int LmemZeroinit = 0x0040;
        [DllImport("coredll.dll", EntryPoint = "#33", SetLastError = true)]
        public static extern IntPtr LocalAlloc(int flags, int byteCount);
        [DllImport("coredll.dll", EntryPoint = "#36", SetLastError = true)]
        public static extern IntPtr LocalFree(IntPtr hMem);
    }
}

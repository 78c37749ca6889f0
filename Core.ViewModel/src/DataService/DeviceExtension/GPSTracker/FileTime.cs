/*
 * Same layout as the Win32 FILETIME struct, for native interop: a 64-bit time split into two
 * 32-bit halves, low half first.
 */
using System.Runtime.InteropServices;

namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    /// <summary>
    /// FileTime
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FileTime
    {
        private int dwLowDateTime;
        private int dwHighDateTime;
    }
}

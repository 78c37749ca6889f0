/*
 * Interop types for the GPS code: a sequential struct of eight 16-bit fields in SYSTEMTIME order,
 * and three fix enums that each reserve zero for Unknown. HoneywellGPS accepts a reading only when
 * its fix quality is Gps.
 */
using System.Runtime.InteropServices;

namespace Base.DeviceManager.Honeywell.GPS
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct SystemTime
    {
        internal short year;
        internal short month;
        internal short dayOfWeek;
        internal short day;
        internal short hour;
        internal short minute;
        internal short second;
        internal short millisecond;
    }

    internal enum FixType
    {
        Unknown = 0,
        XyD = 1,
        XyzD = 2
    }

    internal enum FixQuality
    {
        Unknown = 0,
        Gps = 1,
        DGps = 2
    }

    internal enum FixSelection
    {
        Unknown = 0,
        Auto = 1,
        Manual = 2
    }
}

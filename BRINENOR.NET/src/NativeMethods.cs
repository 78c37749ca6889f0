using System.Runtime.InteropServices;

namespace BRINENOR.NET
{
    /// <summary>
    /// The Windows CE calls MainForm.Restart uses to start the program again at a given time.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("coredll.dll")]
        public static extern bool FileTimeToLocalFileTime(ref long lpFileTime, ref long lpLocalFileTime);

        [DllImport("coredll.dll")]
        public static extern bool FileTimeToSystemTime(ref long lpFileTime, [Out] SystemTime lpSystemTime);

        [DllImport("coredll.dll", CharSet = CharSet.Unicode)]
        public static extern bool CeRunAppAtTime(string pwszAppName, SystemTime lpTime);
    }

    /// <summary>
    /// The SYSTEMTIME structure of Windows, as a class so that it goes by reference.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }
}

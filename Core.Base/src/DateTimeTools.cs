/*
 * Sets the device clock from a given DateTime through the native SetSystemTime call. The input is
 * taken as UTC as it stands, without any conversion. The value is written twice with a pause in
 * between, and any exception is logged and swallowed.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Core.Base
{
    public class DateTimeTools
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            public Int16 Year;
            public Int16 Month;
            public Int16 DayOfWeek;
            public Int16 Day;
            public Int16 Hour;
            public Int16 Minute;
            public Int16 Second;
            public Int16 Milliseconds;
        }
        
        [DllImport("coredll.dll", SetLastError = true)]
        public static extern bool SetSystemTime(ref SYSTEMTIME systime);

        public static void SynchronizeTime(DateTime currentDateTime)
        {
            try
            {
                DateTime dtUtcNow = currentDateTime;

                // Rebuilding the value drops the sub-second part, so Milliseconds below is always
                // 0; DateTimeKind.Utc only labels the value and does no conversion.
                DateTime dtUTC = new DateTime(
                    dtUtcNow.Year, dtUtcNow.Month, dtUtcNow.Day,
                    dtUtcNow.Hour, dtUtcNow.Minute, dtUtcNow.Second,
                    DateTimeKind.Utc);

                SYSTEMTIME systimeToUse = new SYSTEMTIME
                {
                    Year = (short)dtUTC.Year,
                    Month = (short)dtUTC.Month,
                    Day = (short)dtUTC.Day,
                    DayOfWeek = (short)dtUTC.DayOfWeek,
                    Hour = (short)dtUTC.Hour,
                    Milliseconds = (short)dtUTC.Millisecond,
                    Minute = (short)dtUTC.Minute,
                    Second = (short)dtUTC.Second
                };

                SetSystemTime(ref systimeToUse);
                // The identical SYSTEMTIME is written a second time after a 1500 ms pause; it is
                // not recomputed.
                Thread.Sleep(1500);
                SetSystemTime(ref systimeToUse);
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
        }
    }
}

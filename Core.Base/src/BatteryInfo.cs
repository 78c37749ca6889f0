using System.Runtime.InteropServices;

namespace Core.Base
{
    /// <summary>
    /// Main and backup battery state for the performance log.
    /// </summary>
    public class BatteryInfo
    {
        /// <summary>
        /// A class, not a struct, so the native call fills this instance in place through [Out].
        /// The field order and sizes must match the native record exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SYSTEM_POWER_STATUS_EX2
        {
            public byte ACLineStatus;
            public byte BatteryFlag;
            public byte BatteryLifePercent;
            public byte Reserved1;
            public uint BatteryLifeTime;
            public uint BatteryFullLifeTime;
            public byte Reserved2;
            public byte BackupBatteryFlag;
            public byte BackupBatteryLifePercent;
            public byte Reserved3;
            public uint BackupBatteryLifeTime;
            public uint BackupBatteryFullLifeTime;
            public uint BatteryVoltage;
            public int BatteryCurrent;
            public int BatteryAverageCurrent;
            public uint BatteryAverageInterval;
            public int BatterymAHourConsumed;
            public int BatteryTemperature;
            public uint BackupBatteryVoltage;
            /// <summary>
            /// The last field; Marshal.SizeOf below covers it and any trailing padding.
            /// </summary>
            public byte BatteryChemistry;
        }

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern uint GetSystemPowerStatusEx2([Out] SYSTEM_POWER_STATUS_EX2 pSystemPowerStatusEx2, uint dwLen, bool fUpdate);

        /// <summary>
        /// The current power status, or null when the system does not report one.
        /// </summary>
        public static SYSTEM_POWER_STATUS_EX2 GetSystemPowerStatus()
        {
            var status = new SYSTEM_POWER_STATUS_EX2();
            // The length passed is the marshalled size, padding included. A result of 0 means
            // failure and gives null. fUpdate true asks for fresh readings instead of cached ones.
            if (GetSystemPowerStatusEx2(status, (uint)Marshal.SizeOf(status), true) == 0)
                return null;
            return status;
        }
    }
}

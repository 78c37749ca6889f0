using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Threading;
using System;

namespace Core.Base
{
    /// <summary>
    /// Switches Wi-Fi power through the device power manager, using a device name found in the
    /// registry.
    /// </summary>
    public class Wifi
    {
        /// Device power flags ///
        private const int PowerName = 0x00000001; // pvDevice is a null terminated device name string
        /// <summary>
        /// Both flags are combined on every GetDevicePower and SetDevicePower call.
        /// </summary>
        private const int PowerForce = 0x00001000; // Issue state request regardless of aliases or ref counts
        /// ./Device power flags ///

        /// Device Power States ///
        private enum DevicePowerState
        {
            /// <remarks>
            /// Device is on, may be in standby with immediate full power restore (though it could be sleeping with restore time limited by tcritpower
            /// </remarks>
            D0 = 0,//PwrDeviceUnspecified D0 = Power Normal, Power Normal = 0
            
            /// <remarks>
            /// Same as OFF for Windows CE compliant devices
            /// </remarks>
            D1, //= Power Idle
            
            /// <remarks>
            /// Same as OFF for Windows CE compliant devices
            /// </remarks>
            D2, //= Power Suspend
            
            /// <remarks>
            /// Same as OFF for Windows CE compliant devices
            /// </remarks>
            D3,//= Power Off, 
            
            /// <remarks>
            /// Device is off and programming is altered. Device can be cold booted.
            /// </remarks>
            D4//= For backward compatibility with old versions of windows CE, map power off state to D4
        }
        /// ./Device Power States ///

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern int SetDevicePower(string pvDevice, int dwDeviceFlags, DevicePowerState deviceState);

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern int GetDevicePower(string pvDevice, int dwDeviceFlags, ref DevicePowerState deviceState);

        /// <summary>
        /// MC67 uses a fixed device name. Otherwise returns the first value name under Power\State
        /// that contains the name of any Suspend subkey, or an empty string when none match or a
        /// key is missing.
        /// </summary>
        private static string GetDeviceName()
        {
            if (SystemInfo.PlatformManufacturer.ToUpper().Contains("MOTOROLA") && SystemInfo.PlatformName.Equals("MC67"))
                return "{98C5250D-C29A-4985-AE5F-AFE5367E5006}\\XWING20_1";
            
            string[] suspendSubKeys = new string[0]; // Lets find all subkeys for suspend
            RegistryKey suspendSubKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Control\Power\State\Suspend", false);
            if (suspendSubKey != null)
            {
                suspendSubKeys = suspendSubKey.GetSubKeyNames();
                suspendSubKey.Close();
            }

            RegistryKey powerKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Control\Power\State");
            if (powerKey != null)
            {
                // Replace changes the string only when key occurs in it, so this is a substring
                // test.
                foreach (string powerKeyValuesStr in powerKey.GetValueNames())
                    foreach (string key in suspendSubKeys)
                        if (powerKeyValuesStr.Replace(key, "") != powerKeyValuesStr)
                        {
                            powerKey.Close();
                            return powerKeyValuesStr;
                        }
            }
            return "";
        }


        /// <summary>
        /// True only when GetDevicePower reports D0; an empty device name or an exception gives
        /// false.
        /// </summary>
        public static bool IsEnabled
        {
            get
            {
                try
                {
                    string deviceName = GetDeviceName();
                    if (deviceName.Length > 0)
                    {
                        DevicePowerState powerState = DevicePowerState.D0;
                        GetDevicePower(deviceName, PowerName | PowerForce, ref powerState);
                        if (powerState == DevicePowerState.D0)
                            return true;
                    }
                }
                catch (Exception ex)
                {
                    LogManagerBase.WriteToLog("Wifi IsEnabled:" + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// DisableWifi and EnableWifi each check IsEnabled first, so calling them when already in
        /// the target state only logs.
        /// </summary>
        public static void DisableWifi()
        {
            try
            {
                if (IsEnabled)
                {
                    LogManagerBase.WriteToLog("Stopping wifi...");
                    string deviceName = GetDeviceName();
                    // The enum counts up from 0, so D4 is 4 and is the off state here; EnableWifi
                    // sets D0 to turn the device back on.
                    if (deviceName.Length > 0)
                        SetDevicePower(deviceName, PowerName | PowerForce, DevicePowerState.D4);

                    LogManagerBase.WriteToLog("Wifi stopped!");
                }
                else
                {
                    LogManagerBase.WriteToLog("Wifi already stopped!");
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Exception when stopping wifi: " + ex.Message);
            }
        }

        public static void EnableWifi()
        {
            try
            {
                if (IsEnabled == false)
                {
                    LogManagerBase.WriteToLog("Starting wifi...");
                    string deviceName = GetDeviceName();
                    if (deviceName.Length > 0)
                        SetDevicePower(deviceName, PowerName | PowerForce, DevicePowerState.D0);

                    LogManagerBase.WriteToLog("Wifi started!");
                }
                else
                {
                    LogManagerBase.WriteToLog("Wifi already started!");
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Exception when starting wifi: " + ex.Message);
            }
        }

        /// <summary>
        /// Blocks the caller for at least 5 s between switching off and on. If Wi-Fi was already
        /// off, only the enable step acts.
        /// </summary>
        public static void ResetWifi()
        {
            try
            {
                LogManagerBase.WriteToLog("Resetting Wifi...");
                LogManagerBase.WritePerformanceLogRecord("ResetWifi", false);
                DisableWifi();
                Thread.Sleep(5000);
                EnableWifi();
                LogManagerBase.WriteToLog("Wifi resetted!");
                LogManagerBase.WritePerformanceLogRecord("ResetWifiCompleted", false);
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog("Exception when resetting wifi: " + ex.Message);
            }
        }
    }
}

using System;
using System.Runtime.InteropServices;
using Velrara.API;

namespace Core.Base
{
    /// <summary>
    /// Provides method for handling bluetooth.
    /// </summary>
    public class Bluetooth
    {
        /// <summary>
        /// Values are passed straight to BthUtil.dll, so they must keep these numbers.
        /// </summary>
        public enum RadioMode
        {
            Off = 0,
            Connectable = 1,
            Discoverable = 2,
        }

        /// <summary>
        /// Retrieves the mode of network connectivity for the device.
        /// </summary>
        /// <param name="dwMode">The bluetooth device radio state.</param>
        /// <returns>Returns ERROR_SUCCESS if the function succeeds, otherwise a nonzero error code.</returns>
        [System.Runtime.InteropServices.DllImport("BthUtil.dll")]
        private static extern int BthGetMode(out RadioMode dwMode);

        /// <summary>
        /// Sets the mode of network connectivity for the device.
        /// </summary>
        /// <param name="dwMode">The bluetooth device radio state.</param>
        /// <returns>Returns ERROR_SUCCESS if the function succeeds, otherwise a nonzero error code.</returns>
        [System.Runtime.InteropServices.DllImport("BthUtil.dll")]
        private static extern int BthSetMode(RadioMode dwMode);

        /// <summary>
        /// Gets a value indicating whether the Bluetooth adapter is in on state.
        /// </summary>
        public static Boolean IsEnabled
        {
            get
            {
                bool bIsEnabled = false;


                try
                {
                    // Velrara devices go through the vendor API; all others use BthUtil.dll.
                    if (SystemInfo.PlatformManufacturer.ToUpper().Contains("VELRARA"))
                    {
                        // BtInitialize runs before each status query; if it fails the result stays
                        // false and the radio counts as off.
                        bool success = Velrara.API.Device.BtInitialize();

                        if (success)
                        {
                            Velrara.API.Device.BtStatus(out bIsEnabled);
                        }
                    }
                    else
                    {
                        RadioMode dwMode;
                        // The return code is ignored; on failure dwMode is whatever the call left,
                        // so the result may not reflect the device.
                        BthGetMode(out dwMode);
                        // Both Connectable and Discoverable count as enabled.
                        bIsEnabled = dwMode != RadioMode.Off;
                    }
                }
                catch (Exception e)
                {
                    // Log Exception
                    LogManagerBase.WriteToLog("BT IsEnabled:" + e.Message);
                }
                // Any exception is logged and reported as disabled, so callers cannot tell an off
                // radio from a failed query.
                return bIsEnabled;
            }
        }

        /// <summary>
        /// Disables the bluetooth.
        /// </summary>
        public static void DisableBT()
        {
            try
            {
                // Skips the call when IsEnabled already reads false, which also happens when the
                // status query failed.
                if (IsEnabled)
                {
                    LogManagerBase.WriteToLog("Stopping BT...");

                    if (SystemInfo.PlatformManufacturer.ToUpper().Contains("VELRARA"))
                    {
                        bool success = Velrara.API.Device.BtInitialize();

                        if (success)
                        {
                            // If BtInitialize fails nothing is switched, but "BT stopped!" is
                            // still logged.
                            Velrara.API.Device.BtEnable(false);
                        }
                    }
                    else
                    {
                        BthSetMode(RadioMode.Off);
                    }
                    LogManagerBase.WriteToLog("BT stopped!");
                }
                else
                {
                    LogManagerBase.WriteToLog("BT already stopped!");
                }
            }
            catch (Exception e)
            {
                LogManagerBase.WriteToLog("Exception when stopping BT: " + e.Message);
            }
        }

        /// <summary>
        /// Enables the bluetooth.
        /// </summary>
        public static void EnableBT()
        {
            try
            {
                if (!IsEnabled)
                {
                    LogManagerBase.WriteToLog("Starting BT...");

                    if (SystemInfo.PlatformManufacturer.ToUpper().Contains("VELRARA"))
                    {
                        bool success = Velrara.API.Device.BtInitialize();

                        if (success)
                        {
                            Velrara.API.Device.BtEnable(true);
                        }
                    }
                    else
                    {
                        // Turns the radio on as Connectable, not Discoverable.
                        BthSetMode(RadioMode.Connectable);
                    }
                    // Logged whether or not the vendor call or BthSetMode worked.
                    LogManagerBase.WriteToLog("BT started!");
                }
                else
                {
                    LogManagerBase.WriteToLog("BT already started!");
                }
            }
            catch (Exception e)
            {
                LogManagerBase.WriteToLog("Exception when starting BT: " + e.Message);
            }
        }

        /// <summary>
        /// Restarts the bluetooth.
        /// </summary>
        public static void RestartBT()
        {
            // Disable must finish before Enable; Enable checks IsEnabled again, so it only
            // switches on if the radio now reads off.
            DisableBT();
            EnableBT();
        }
    }
}

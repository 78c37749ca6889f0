/*
 * Controls the power of the 802.11b radio through the Honeywell WirelessManager, in place of the
 * default WLAN adapter's power handling.
 */
using System;
using Base.Logging;
using Base.DeviceManager.DefaultDevice;
using Base.DeviceManager.DefaultDevice.Enums;
using Base.DeviceManager.DefaultDevice.Exceptions;
using System.Net.NetworkInformation;
using Base.Tools.Network;
using Base.Tools.Device.Network;
using HandHeldProducts.Embedded.Utility;

namespace Base.DeviceManager.Honeywell
{
    public class HoneywellWlanNetzworkAdapter : DefaultWlanNetworkAdapter
    {
        /// <summary>
        /// Each adapter instance creates its own WirelessManager and uses it for every radio query
        /// and change.
        /// </summary>
        private WirelessManager HoneywellWirelessManager = new WirelessManager();

        public HoneywellWlanNetzworkAdapter()
        {

        }

        #region Overrides of DefaultWlanNetworkAdapter

        /// <summary>
        /// Reports true only when the radio state is exactly On; any other state reads as off.
        /// Errors in both the getter and the setter are logged and rethrown.
        /// </summary>
        public override bool Power
        {
            get
            {
                try
                {
                    WirelessManager.RadioState apState = this.HoneywellWirelessManager.GetRadioState(WirelessManager.Radios.Wifi80211b);
                    return WirelessManager.RadioState.On == apState;
                }
                catch (Exception ex)
                {
                    ScanLog.err(ex.Message);
                    throw ex;
                }
            }
            set
            {
                try
                {
                    // After the radio is switched on, InitWlanInterface from the base adapter
                    // runs. Switching off does no further work.
                    if (value)
                    {
                        this.HoneywellWirelessManager.SetRadioState(WirelessManager.Radios.Wifi80211b, WirelessManager.RadioState.On, false, false);
                        InitWlanInterface();
                    }
                    else
                    {
                        this.HoneywellWirelessManager.SetRadioState(WirelessManager.Radios.Wifi80211b, WirelessManager.RadioState.Off, false, false);
                    }
                }
                catch (Exception ex)
                {
                    ScanLog.err(ex.Message);
                    throw ex;
                }
            }
        }

        #endregion //Overrides of DefaultWlanNetworkAdapter


    }
}

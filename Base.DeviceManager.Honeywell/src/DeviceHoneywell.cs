/*
 * Builds the single Honeywell device object. The constructor swaps the inherited WLAN adapter for
 * a Honeywell one and creates the scanner, key-code, photo, sound and GPS parts, which the
 * overridden properties then hand out. getInstance creates the object on its first call and
 * returns that same object on every later call. Dispose shuts down the base device first, then
 * disables and releases the scanner.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using Base.Logging;
using Base.DeviceManager.DefaultDevice;
using Base.DeviceManager.Honeywell.GPS;
using Base.Tools.Navi;
using Base.Tools.Device.Network;
using Base.Tools.Network;

namespace Base.DeviceManager.Honeywell
{
    public class DeviceHoneywell : Win32DefaultDevice, IDevice, IDisposable
    {
        private IScanner _scanner;
        private IKeycodes _Keycodes;
        private static IDevice m_Device = null;

        protected DeviceHoneywell()
        {
            try
            {
                this._scanner = new HoneywellScanner();
                this._Keycodes = new HoneywellKeyCodes();

                // The base-created WLAN adapter is taken out of the list first, so the list ends
                // up holding only the Honeywell adapter added below.
                this._NetworkAdapters.Remove((INetworkAdapter)this._Wlan);

                this._Wlan = new HoneywellWlanNetzworkAdapter();

                if (this._Wlan != null)
                {
                    this._NetworkAdapters.Add((INetworkAdapter)this._Wlan);
                }

                this._PhotoDevice = new HoneywellPhotoDevice();
                this._SoundDevice = new HoneywellSoundDevice();
                this._GpsDevice = new HoneywellGPS();
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so getInstance never stores a half-built
                // device, and a later call tries construction again.
                ScanLog.warn("DeviceHoneywell: " + ex.Message);
                throw ex;
            }
        }

        #region Implementation of IDevice

        public List<INetworkAdapter> NetworkAdapters
        {
            get { return this._NetworkAdapters; }
        }

        public new bool Connected
        {
            get { return base.Connected; }
        }

        public override IGPS Gps
        {
            get { return this._GpsDevice; }
        }

        public override IPhoto Photo
        {
            get { return this._PhotoDevice; }
        }

        public override IScanner Scanner
        {
            get { return this._scanner; }
        }

        public override ISound Sound
        {
            get { return this._SoundDevice; }
        }

        public override IKeycodes Keycodes
        {
            get { return _Keycodes; }
        }

        /// <summary>
        /// This method hides the base Dispose with new. Because the class lists IDisposable again,
        /// calls made through IDisposable reach this method too. The scanner is disabled before it
        /// is disposed, and the field is cleared so a second call skips it.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();

            if (this._scanner != null)
            {
                this._scanner.Enabled = false;
                this._scanner.Dispose();
                this._scanner = null;
            }

            if (this._Keycodes != null)
            {
                this._Keycodes = null;
            }
        }

        public static IDevice getInstance()
        {
            if (m_Device == null)
                m_Device = new DeviceHoneywell();
            return m_Device;
        }

        #endregion //IDevice

    }
}

/*
 * Builds the MC91 device by filling the inherited component fields with default and
 * Motorola-specific implementations, and shares one lazily created instance.
 */
using System;
using System.Collections.Generic;
using Base.DeviceManager.Motorola;
using Base.DeviceManager;
using Base.DeviceManager.DefaultDevice;

namespace Base.DeviceManager.Motorola.MC91
{
    public class DeviceMotorolaMC91 : DeviceMotorola
    {
        public DeviceMotorolaMC91()
        {
            try
            {
                UniqueId = "";

                // Adapters are added in call order: GPRS, then USB and LAN once WLAN and GSM setup
                // has run.
                _NetworkAdapters = new List<INetworkAdapter>();
                _NetworkAdapters.Add(new DefaultGPRSNetworkAdapter());
                InitWlanAdapter();
                _Gsm = new MC91Gsm();
                _NetworkAdapters.Add(new DefaultUSBNetworkAdapter());
                _NetworkAdapters.Add(new DefaultLanNetworkAdapter());
                _PowerManagement = new DefaultPowerManagementAdapter();
                _KeyCodes = new DefaultDeviceKeyCodes();
                _PhotoDevice = new PhotoDevice();
                _SoundDevice = new SoundDevice();
                _GpsDevice = new GPSDevice();
                _Display = new DefaultDisplay();
                _ConnectionManager = new MC91ConnectionManager();
                _PhotoDevice = new MotorolaPhotoDevice();
                _scanner = new MotorolaScanner();
            }
            catch (Exception ex)
            {
                // A failure in any component is logged under the class name and rethrown, so
                // construction does not return a partly built device.
                Base.Logging.ScanLog.err("DeviceMotorolaMC91", ex);
                throw ex;
            }
        }

        private static IDevice m_Device;

        public static IDevice getInstance()
        {
            // Created on the first call only; later calls return the same object.
            if (m_Device==null)
            {
                m_Device = new DeviceMotorolaMC91();
            }
            return m_Device;
        }
    }
}

using System;

namespace Core.ViewModel.DataService.DeviceExtension
{
    public class DeviceExtensionDataReceivedEventArgs : EventArgs
    {
        public DeviceInfo DeviceInfo { get; private set; }

        /// <summary>
        /// Holds the device info that a device extension has read.
        /// </summary>
        public DeviceExtensionDataReceivedEventArgs(DeviceInfo deviceInfo)
        {
            DeviceInfo = deviceInfo;
        }
    }
}

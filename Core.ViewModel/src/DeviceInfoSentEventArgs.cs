namespace Core.ViewModel
{
    using System;
    using ViewModel.DataService;

    /// <summary>
    /// Event arguments for a sent device info.
    /// </summary>
    public class DeviceInfoSentEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the device info.
        /// </summary>
        public DeviceInfo DeviceInfo { get; private set; }

        /// <summary>
        /// Creates a new DeviceInfoSentEventArgs object.
        /// </summary>
        /// <param name="deviceInfo">The device info.</param>
        public DeviceInfoSentEventArgs(DeviceInfo deviceInfo)
        {
            // The args are immutable after construction. The setter is private.
            this.DeviceInfo = deviceInfo;
        }
    }
}

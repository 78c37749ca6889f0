/*
 * Contract for a device add-on that callers start and stop, which reports its state through
 * StateChanged and passes incoming data through DataReceived.
 */
using System;

namespace Core.ViewModel.DataService.DeviceExtension
{
    public interface IDeviceExtension
    {
        event EventHandler<DeviceExtensionStateChangedEventArgs> StateChanged;
        event EventHandler<DeviceExtensionDataReceivedEventArgs> DataReceived;

        int DeviceID { get; }
        DeviceExtensionState CurrentDeviceState { get; }
        DeviceInfo CurrentDeviceInfo { get; }

        bool IsStarted { get; }
        void Start();
        void Stop();
    }
}

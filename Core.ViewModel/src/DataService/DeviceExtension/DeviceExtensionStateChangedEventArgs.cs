/*
 * Carries a single DeviceExtensionState value as standard event data for a state-change
 * notification.
 */
using System;

namespace Core.ViewModel.DataService.DeviceExtension
{
    public class DeviceExtensionStateChangedEventArgs:EventArgs
    {
        public DeviceExtensionState State { get; set; }

        public DeviceExtensionStateChangedEventArgs(DeviceExtensionState state)
        {
            State = state;
        }
    }
}

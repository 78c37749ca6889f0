/*
 * Carries a GpsDeviceState, set once in the constructor and exposed read-only, as event data for
 * device state changes.
 */
using Core.Base;
using System;


namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    public class DeviceStateChangedEventArgs : EventArgs
    {
        private GpsDeviceState _DeviceState;

        public DeviceStateChangedEventArgs(GpsDeviceState deviceState)
        {
            _DeviceState = deviceState;
        }
        public GpsDeviceState DeviceState
        {
            get
            {
                return _DeviceState;
            }
        }
    }
}

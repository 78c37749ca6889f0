namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    /// <summary>
    /// The state of the GPS device, as reported by a DeviceStateChanged event.
    /// </summary>
    public class GpsDeviceState
    {
    }
}

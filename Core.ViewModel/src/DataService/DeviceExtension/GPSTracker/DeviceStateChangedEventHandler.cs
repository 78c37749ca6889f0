namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    /// <summary>
    /// Defines the signature of a DeviceStateChangedEventHandler.
    /// </summary>
    public delegate void DeviceStateChangedEventHandler(object sender, DeviceStateChangedEventArgs args);
}

namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    /// <summary>
    /// Defines the signature of a LocationChangedEventHandler.
    /// </summary>
    public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs args);
}

/*
 * Quality of a GPS fix; Unknown is zero, the default value.
 */
namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    internal enum FixQuality
    {
        Unknown,
        Gps,
        DGps,
    }
}

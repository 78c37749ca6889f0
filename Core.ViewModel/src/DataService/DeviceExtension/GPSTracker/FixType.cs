/*
 * Kind of GPS fix; Unknown is zero, so an unset value reads Unknown.
 */
namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    internal enum FixType
    {
        Unknown,
        XyD,
        XyzD,
    }
}

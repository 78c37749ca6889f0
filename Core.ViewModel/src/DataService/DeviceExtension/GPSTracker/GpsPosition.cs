using System;

namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    /// <summary>
    /// A position read from the GPS device.
    /// </summary>
    public class GpsPosition
    {
        private const double EarthRadius = 6371000.0;

        /// <summary>
        /// The great-circle distance in metres between two positions given in degrees.
        /// </summary>
        public static double CalculateDistance(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            double dLatitude = ToRadians(latitude2 - latitude1);
            double dLongitude = ToRadians(longitude2 - longitude1);
            double a = Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2) +
                       Math.Cos(ToRadians(latitude1)) * Math.Cos(ToRadians(latitude2)) *
                       Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2);
            return EarthRadius * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}

using System;

namespace Base.DeviceManager.Honeywell.GPS
{
    /// <summary>
    /// A position reported by the navigation app; it gives no altitude or speed, so those stay 0.
    /// </summary>
    internal class GPSPositionNavi : IGPSPosition
    {
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public int SatelliteCount { get; set; }
        public int SatellitesInViewCount { get; set; }
        public DateTime Time { get; set; }
        public bool TimeValid { get; set; }
        public float SeaLevelAltitude { get; set; }
        public float Speed { get; set; }
    }
}

/*
 * A read-only view of one GPS reading: its coordinates, satellite counts, time and time-validity
 * flag, sea-level altitude and speed.
 */
using System;

namespace Base.DeviceManager.Honeywell.GPS
{
    internal interface IGPSPosition
    {
        double Longitude { get; }
        double Latitude { get; }
        int SatelliteCount { get; }
        int SatellitesInViewCount { get; }
        DateTime Time { get; }
        bool TimeValid { get; }
        float SeaLevelAltitude { get; }
        float Speed { get; }
    }
}

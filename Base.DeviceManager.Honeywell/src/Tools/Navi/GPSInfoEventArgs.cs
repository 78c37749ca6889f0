using System;

namespace Base.Tools.Navi.NaviEventArgs
{
    /// <summary>
    /// A position the navigation app reported.
    /// </summary>
    public class GPSInfoEventArgs : EventArgs
    {
        /// <summary>
        /// The values are set only here, because every setter is private.
        /// </summary>
        public GPSInfoEventArgs(double latitude, double longitude, bool noFix, int noSatsUsed, DateTime time)
        {
            Latitude = latitude;
            Longitude = longitude;
            NoFix = noFix;
            NoSatsUsed = noSatsUsed;
            // Time is stored exactly as given, with the caller's DateTimeKind.
            Time = time;
        }

        public double Latitude { get; private set; }
        public double Longitude { get; private set; }
        public bool NoFix { get; private set; }
        public int NoSatsUsed { get; private set; }
        public DateTime Time { get; private set; }
    }
}

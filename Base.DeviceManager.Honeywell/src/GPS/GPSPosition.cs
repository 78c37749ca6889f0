using System;
using System.Runtime.InteropServices;

namespace Base.DeviceManager.Honeywell.GPS
{
    /// <summary>
    /// The GPS_POSITION record that gpsapi.dll's GPSGetPosition fills, field for field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class GPSPosition : IGPSPosition
    {
        /// <summary>
        /// Bit of dwValidFields that marks stUTCTime as filled in; TimeValid tests this bit and no
        /// other.
        /// </summary>
        private const int GPS_VALID_UTC_TIME = 0x00000001;
        /// <summary>
        /// Every by-value array below has this many entries; SizeConst must equal the native array
        /// length, or every later field is read from the wrong offset.
        /// </summary>
        private const int GPS_MAX_SATELLITES = 12;

        /// <summary>
        /// Sequential layout maps these fields onto the native record by order and size, so
        /// reordering, adding or retyping any field shifts everything after it.
        /// </summary>
        internal int dwVersion;
        internal int dwSize;
        internal int dwValidFields;
        internal int dwFlags;
        internal SystemTime stUTCTime;
        internal double dblLatitude;
        internal double dblLongitude;
        internal float flSpeed;
        internal float flHeading;
        internal double dblMagneticVariation;
        internal float flAltitudeWRTSeaLevel;
        internal float flAltitudeWRTEllipsoid;
        internal FixQuality fixQuality;
        internal FixType fixType;
        internal FixSelection selectionType;
        internal float flPositionDilutionOfPrecision;
        internal float flHorizontalDilutionOfPrecision;
        internal float flVerticalDilutionOfPrecision;
        internal int dwSatelliteCount;
        /// <summary>
        /// Each array is created with the same length as its SizeConst.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = GPS_MAX_SATELLITES)]
        internal int[] rgdwSatellitesUsedPRNs = new int[GPS_MAX_SATELLITES];
        internal int dwSatellitesInView;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = GPS_MAX_SATELLITES)]
        internal int[] rgdwSatellitesInViewPRNs = new int[GPS_MAX_SATELLITES];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = GPS_MAX_SATELLITES)]
        internal int[] rgdwSatellitesInViewElevation = new int[GPS_MAX_SATELLITES];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = GPS_MAX_SATELLITES)]
        internal int[] rgdwSatellitesInViewAzimuth = new int[GPS_MAX_SATELLITES];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = GPS_MAX_SATELLITES)]
        internal int[] rgdwSatellitesInViewSignalToNoiseRatio = new int[GPS_MAX_SATELLITES];

        public double Longitude
        {
            get { return dblLongitude; }
        }

        public double Latitude
        {
            get { return dblLatitude; }
        }

        public int SatelliteCount
        {
            get { return dwSatelliteCount; }
        }

        public int SatellitesInViewCount
        {
            get { return dwSatellitesInView; }
        }

        /// <summary>
        /// The UTC time of the fix; read it only when TimeValid.
        /// </summary>
        public DateTime Time
        {
            get
            {
                // The DateTime constructor throws ArgumentOutOfRangeException on out-of-range
                // parts, such as a zero month or day in a record whose time is not valid.
                return new DateTime(stUTCTime.year, stUTCTime.month, stUTCTime.day, stUTCTime.hour, stUTCTime.minute, stUTCTime.second, stUTCTime.millisecond, DateTimeKind.Utc);
            }
        }

        public bool TimeValid
        {
            // For example, dwValidFields = 0x5 has the bit set and gives true; 0x4 gives false.
            get { return (dwValidFields & GPS_VALID_UTC_TIME) != 0; }
        }

        public float SeaLevelAltitude
        {
            get { return flAltitudeWRTSeaLevel; }
        }

        public float Speed
        {
            get { return flSpeed; }
        }
    }
}

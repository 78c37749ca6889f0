/*
 * Converts a signed decimal-degree angle into a sign flag plus whole degrees, whole minutes and
 * fractional seconds, and rebuilds the decimal value from those parts.
 */
namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker {
    using System.Xml.Serialization;
    using System;
    
    public class DegreesMinutesSeconds {
        private bool _IsPositive;

        private uint _Degrees;

        private uint _Minutes;

        private double _Seconds;

        public bool IsPositive {
            get {
                return this._IsPositive;
            }
        }

        public uint Degrees {
            get {
                return this._Degrees;
            }
        }

        public uint Minutes {
            get {
                return this._Minutes;
            }
        }
        
        public double Seconds {
            get {
                return this._Seconds;
            }
        }

        public DegreesMinutesSeconds(double decimalDegrees)
        {
            // Zero is stored as not positive.
            _IsPositive = decimalDegrees > 0;
            // The uint cast truncates the magnitude, so Degrees keeps only the whole part.
            _Degrees = (uint)Math.Abs(decimalDegrees);
            // For -12.5125: Degrees 12, minutes 30.75, Minutes 30, Seconds 45.
            double minutes = (Math.Abs(decimalDegrees) - Math.Abs(_Degrees)) * 60;
            _Minutes = (uint)minutes;
            _Seconds = (minutes - _Minutes) * 60;
        }
        
        public DegreesMinutesSeconds(bool isPositive, uint degrees, uint minutes, double seconds)
        {
            _IsPositive = isPositive;
            _Degrees = degrees;
            _Minutes = minutes;
            _Seconds = seconds;
        }

        public double ToDecimalDegrees()
        {
            // Dividing by 60.0 keeps uint minutes from integer division; 12, 30, 45 gives 12.5125.
            double dd = _Degrees + (_Minutes / 60.0) + (_Seconds / 3600.0);
            dd = _IsPositive ? dd : dd * -1;
            return dd;
        }

        public override string ToString()
        {
            // The sign is not part of this text.
            return _Degrees + "d " + _Minutes + "' " + _Seconds + "\"";
        }

    }
}

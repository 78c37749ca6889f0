/*
 * Converts an angle between decimal degrees and a form made of a sign, whole degrees, whole
 * minutes and fractional seconds, and formats that form as text.
 */
namespace Base.DeviceManager.Honeywell.GPS
{
    class DegreesMinutesSeconds
    {
        private bool isPositive;
        private uint degrees;
        private uint minutes;
        private double seconds;

        public bool IsPositive
        {
            get { return this.isPositive; }
        }

        public uint Degrees
        {
            get { return this.degrees; }
        }

        public uint Minutes
        {
            get { return this.minutes; }
        }

        public double Seconds
        {
            get { return this.seconds; }
        }

        public DegreesMinutesSeconds(double decimalDegrees)
        {
            // Zero counts as not positive, and the magnitudes come from the absolute value.
            // Example: -12.5125 gives a false sign and 12 degrees; 0.5125*60 = 30.75 gives 30
            // minutes; 0.75*60 = 45 gives 45 seconds, up to floating-point rounding.
            this.isPositive = decimalDegrees > 0;
            this.degrees = (uint)System.Math.Abs(decimalDegrees);
            double decimalMinutes = (System.Math.Abs(decimalDegrees) - System.Math.Abs(this.degrees)) * 60;
            this.minutes = (uint)decimalMinutes;
            this.seconds = (decimalMinutes - this.minutes) * 60;
        }

        public DegreesMinutesSeconds(bool isPositive, uint degrees, uint minutes, double seconds)
        {
            this.isPositive = isPositive;
            this.degrees = degrees;
            this.minutes = minutes;
            this.seconds = seconds;
        }

        public double ToDecimalDegrees()
        {
            // Reverses the constructor: 12 + 30/60 + 45/3600 = 12.5125, negated when the sign is
            // not positive.
            double decimalDegrees = this.degrees + (this.minutes / 60.0) + (this.seconds / 3600.0);
            decimalDegrees = this.isPositive ? decimalDegrees : decimalDegrees * -1;
            return decimalDegrees;
        }

        public override string ToString()
        {
            return this.degrees + "d " + this.minutes + "' " + this.seconds + "\"";
        }
    }
}

namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    /// <summary>
	///     Contains tracking information on a device satellite.
	/// </summary>
    public class Satellite
    {
	    /// <summary>
		///     Initializes a new instance of the <see cref="Satellite"/> class.
		/// </summary>
        public Satellite() { }

		/// <summary>
		///     Initializes a new instance of the <see cref="Satellite"/> class with the specified
		///     identifier, elevation, azimuth and signal strength values.
		/// </summary>
		/// <param name="id">
		///     The integer value to set <see cref="Id"/> to.
		/// </param>
		/// <param name="elevation">
		///     The integer value to set <see cref="Elevation"/> to.
		/// </param>
		/// <param name="azimuth">
		///     The integer value to set <see cref="Azimuth"/> to.
		/// </param>
		/// <param name="signalStrength">
		///     The integer value to set <see cref="SignalStrength"/> to.
		/// </param>
		public Satellite(int id, int elevation, int azimuth, int signalStrength) {
			// Values are stored as given, with no check against the ranges documented below, such
			// as 0-359 for Azimuth or 0-99 for SignalStrength, so the caller must pass values
			// already in range. An instance built with the parameterless constructor keeps all
			// four at zero, so a zero SignalStrength alone does not show whether the value was
			// ever set.
			this.Id = id;
			this.Elevation = elevation;
			this.Azimuth = azimuth;
			this.SignalStrength = signalStrength;
		}

	    /// <summary>
		///     Gets or sets the Satellite Vehicle Number (PRN) for this satellite.
		/// </summary>
		/// <value>
		///     An integer value identifying the Satellite Vehicle (similar to SVN).
		/// </value>
        public int Id { get; set; }

		/// <summary>
		///     Gets or sets the elevation angle on this satellite.
		/// </summary>
		/// <value>
		///     An integer value containing the elevation angle, in degrees (90 is vertical) 
		///     above the horizion.
		/// </value>
		public int Elevation { get; set; }
		
		/// <summary>
		///     Gets or sets the azimuth angle to this satellite
		/// </summary>
		/// <value>
		///     An integer value containing the azimuth angle in degress (0-359) where the 
		///     satellite is located; increasing clockwise from 0 degree = true north.
		/// </value>
		public int Azimuth { get; set; }
		
		/// <summary>
		///     Gets or sets the receiving signal strength for this satellite.
		/// </summary>
		/// <value>
		///     An integer value (0-99) containing signal-to-noise ratio, increasing with signal
		///     strength.
		/// </value>
		public int SignalStrength { get; set; }
    }
}

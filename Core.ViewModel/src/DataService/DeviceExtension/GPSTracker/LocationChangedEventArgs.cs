using System;

namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker
{
    /// <summary>
	///     Provides information about a location change event.
	/// </summary>
    public class LocationChangedEventArgs : EventArgs
    {
        private GpsPosition _Position;

		/// <summary>
		///		Initializes a new instance of the <see cref="LocationChangedEventArgs"/> class.
		/// </summary>
		/// <param name="position">
		///		The <see cref="GpsPosition"/> representing the new device position.
		/// </param>
        public LocationChangedEventArgs(GpsPosition position)
        {
            // Stored as passed, with no null check; Position returns this same reference to every
            // handler.
            _Position = position;
        }

        /// <summary>
		///     Gets the new device position.
		/// </summary>
		/// <value>
		///     The <see cref="Position"/> representing the new device position.
		/// </value>
        public GpsPosition Position { get { return _Position; } }
    }
}

using System;

namespace Base.DeviceManager.DefaultDevice.Exceptions {
	/// <summary>
	/// Thrown when a position is read while the GPS has no valid data.
	/// </summary>
	public class GPSDataInvalidException : Exception {
		public GPSDataInvalidException() : base("GPS data invalid") { }
	}
}

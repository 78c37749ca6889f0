/*
 * Contract for a GPS receiver: power switch, read-only values of the current fix, and its receiver
 * kind.
 */
using System;

namespace Base.DeviceManager
{
	public interface IGPS
	{
	  bool Power { get; set; }
		#region data properties
		bool IsDataValid { get; }
		DateTime DateTime { get; }
		double Latitude { get; }
		double Longitude { get; }
		double Height { get; }
		double Speed { get; }
		int SatCount { get; }
		int SatCountInView { get; }
		int SignalStrength { get; }
		#endregion //data properties
		GPSTypeEnum GPSType { get; }
		/// <summary>
		/// Not inherited from IDisposable, so callers must call it themselves.
		/// </summary>
		void Dispose();
	}
	public enum GPSTypeEnum {
		Hardware,
		Navi,
		GPS3000,
		GPS3800
	}
}

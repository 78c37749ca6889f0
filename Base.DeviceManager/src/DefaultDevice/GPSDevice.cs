/*
 * Provides a GPS with no receiver. Callers test IsDataValid, which is always false, before reading
 * DateTime, Latitude, Longitude, Height or Speed, because those always throw.
 */
using System;

using Base.DeviceManager.DefaultDevice.Exceptions;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// The GPS of a device that has no receiver: it can be switched, but never has a fix.
	/// </summary>
	public class GPSDevice : IGPS {
		private bool power;

		public bool Power {
			get { return power; }
			set { power = value; }
		}

		#region data properties

		public bool IsDataValid {
			get { return false; }
		}

		public DateTime DateTime {
			get { throw new GPSDataInvalidException(); }
		}

		public double Latitude {
			get { throw new GPSDataInvalidException(); }
		}

		public double Longitude {
			get { throw new GPSDataInvalidException(); }
		}

		public double Height {
			get { throw new GPSDataInvalidException(); }
		}

		public double Speed {
			get { throw new GPSDataInvalidException(); }
		}

		/// <summary>
		/// The satellite counts and the signal strength read 0 and do not throw.
		/// </summary>
		public int SatCount {
			get { return 0; }
		}

		public int SatCountInView {
			get { return 0; }
		}

		public int SignalStrength {
			get { return 0; }
		}

		#endregion // data properties

		/// <summary>
		/// The type is reported as Hardware even though no receiver exists.
		/// </summary>
		public GPSTypeEnum GPSType {
			get { return GPSTypeEnum.Hardware; }
		}

		/// <summary>
		/// Disposing only switches Power off. Nothing else is held.
		/// </summary>
		public void Dispose() {
			power = false;
		}
	}
}

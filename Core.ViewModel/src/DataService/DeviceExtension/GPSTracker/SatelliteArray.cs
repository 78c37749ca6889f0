/*
 * Holds twelve integers in a value-type struct and exposes them read-only through a zero-based
 * indexer that maps each position to one private field.
 */
namespace Core.ViewModel.DataService.DeviceExtension.GPSTracker {
	using System;

	internal struct SatelliteArray {

		private int _1;
		private int _2;
		private int _3;
		private int _4;
		private int _5;
		private int _6;
		private int _7;
		private int _8;
		private int _9;
		private int _10;
		private int _11;
		private int _12;

		/// <summary>
		/// Always 12, matching the indexer's valid range of 0 to 11.
		/// </summary>
		public int Count {
			get { return 12; }
		}

		/// <summary>
		/// Index 0 reads _1 and index 11 reads _12; any other index, such as 12 or -1, throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public int this[int value] {
			get {
				switch (value) {
					case 0: return _1;
					case 1: return _2;
					case 2: return _3;
					case 3: return _4;
					case 4: return _5;
					case 5: return _6;
					case 6: return _7;
					case 7: return _8;
					case 8: return _9;
					case 9: return _10;
					case 10: return _11;
					case 11: return _12;
					default: throw new ArgumentOutOfRangeException("value must be 0 - 11");
				}
			}
		}
	}
}

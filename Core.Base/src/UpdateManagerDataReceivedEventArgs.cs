namespace Core.Base {
	#region using

	using System;

	#endregion

	/// <summary>
	///     Event data for progress while update data is received.
	/// </summary>
	public class UpdateManagerDataReceivedEventArgs : EventArgs {
		#region Constructors

		/// <summary>
		///     Initializes a new instance of the <see cref="UpdateManagerDataReceivedEventArgs" /> class.
		/// </summary>
		/// <param name="receivedUpdateBytes">The received update bytes.</param>
		/// <param name="totalUpdateBytes">The total update bytes.</param>
		public UpdateManagerDataReceivedEventArgs(int receivedUpdateBytes, int totalUpdateBytes) {
			// The values are stored as given; nothing checks that the received count stays within
			// the total or that either is non-negative.
			ReceivedUpdateBytes = receivedUpdateBytes;
			TotalUpdateBytes = totalUpdateBytes;
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets the received update bytes.
		/// </summary>
		/// <value>
		///     The received update bytes.
		/// </value>
		public int ReceivedUpdateBytes { get; private set; }

		/// <summary>
		///     Gets the total update bytes.
		/// </summary>
		/// <value>
		///     The total update bytes.
		/// </value>
		public int TotalUpdateBytes { get; private set; }

		#endregion
	}
}

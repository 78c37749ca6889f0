namespace nsoftware.BribeNex {
	#region BribeNexUdpport Exception class

	/// <summary>
	/// Wraps failures of the UDP port component; the internal constructor turns worker exceptions
	/// into this type.
	/// </summary>
	public class BribeNexUdpportException : BribeNexException
	{
		public BribeNexUdpportException() { }
		public BribeNexUdpportException(string msg) : base(msg) { }
		public BribeNexUdpportException(string msg, System.Exception e) : base(msg, e) { }

		internal BribeNexUdpportException(nsoftware.core.ipw81ex e) : base(e) { }
	}

	#endregion

	#region DataIn Event Arguments class

	/// <summary>This event is fired when data is received on the port.</summary>
	/// <param name="sender">The Udpport component firing this event.</param>
	public class UdpportDataInEventArgs : System.EventArgs
	{
		/// <summary>Datagram received from the remote host.</summary>
		public string Datagram {
			// Decoded from DatagramB on every read, so each access builds a new string.
			get { return nsoftware.core.j2cs.ipw81q.a(DatagramB); }
		}

		/// <summary>Datagram received from the remote host.</summary>
		public byte[] DatagramB {
			get {return _DatagramB;}
		}

		/// <summary>Source of incoming packet.</summary>
		public string SourceAddress {
			get {return _SourceAddress;}
		}

		/// <summary>Source port of incoming packet.</summary>
		public int SourcePort {
			get {return _SourcePort;}
		}

		/// <summary>
		/// Only the component sets these, before DataIn fires; SourceAddress and SourcePort
		/// identify the sender of this datagram alone.
		/// </summary>
		internal byte[] _DatagramB = null;
		internal string _SourceAddress = null;
		internal int _SourcePort = 0;
		public UdpportDataInEventArgs() { }
	}

	#endregion

	#region Error Event Arguments class

	/// <summary>This event is fired in case of an error.</summary>
	/// <param name="sender">The Udpport component firing this event.</param>
	public class UdpportErrorEventArgs : System.EventArgs
	{
		/// <summary>The error code.</summary>
		public int ErrorCode {
			get {return _ErrorCode;}
		}

		/// <summary>The error description.</summary>
		public string Description {
			get {return _Description;}
		}

		internal int _ErrorCode = 0;
		internal string _Description = null;
		public UdpportErrorEventArgs() { }
	}

	#endregion

	#region ReadyToSend Event Arguments class

	/// <summary>This event fires when the component is ready to send a datagram. Note that for the UDP component the process of sending datagrams is non-buffered. Errors in send operations will occur immediately as the packet is passed to the underlying socket layer. However, Winsock relies upon a queue of packets which are actually transmitted from a priority queue at a rate dependent on network buffer space. No error will be returned for a datagram which is queued but fails to transmit after queuing.</summary>
	/// <param name="sender">The Udpport component firing this event.</param>
	public class UdpportReadyToSendEventArgs : System.EventArgs
	{
		/// <summary>
		/// Carries no data; the event itself is the signal that sending can proceed.
		/// </summary>
		public UdpportReadyToSendEventArgs() { }
	}

	#endregion

}

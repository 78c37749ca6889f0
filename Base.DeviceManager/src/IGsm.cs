/*
 * Contract for a phone modem: radio power, voice calls, an APN data link, identity strings, and
 * call-state notifications through PhoneEvent, with ePhoneState listing those states.
 */
using System;

namespace Base.DeviceManager {
	public interface IGsm {
		#region NetworkAdapter
		bool NoSim {get;}
		bool RadioPower {
			get;
			set;
		}
		int SignalStrength { get; }
		bool MakeCall(string phoneNumber);
		bool AnswerCall();
		bool HungUp();
		/// <summary>
		/// ConnectAPN reports success, but DisconnectAPN returns nothing, so Connected is what
		/// shows the link state afterwards.
		/// </summary>
		bool ConnectAPN(string ConnectionName);
		void DisconnectAPN();
		bool Connected { get; }
		void SpeakerOn();
		void SpeakerOff();
		#endregion

		event EventHandler<PhoneEventArgs> PhoneEvent;

		#region phone information
		string IMEI { get; }
		string PhoneNumber { get; }
		string SerialNumber { get; }
		string SystemConnected { get; }
		string GsmProvider { get; }
		#endregion //phone information
	}
	
	public enum ePhoneState
	{
		/// <summary>
		/// The member names are public API, so renaming them breaks callers.
		/// </summary>
		INCOMMING,
		OUTGOING,
		CALL,
		HUNGUP,
		OFFLINE,
		None,
		NotReady
	}
}

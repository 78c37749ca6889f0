using System;

using Lorvalix.GSM;

namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// The phone of a device with a GSM modem, over Lorvalix.GSM; a vendor phone reaches the
	/// library through GSMInstance.
	/// </summary>
	public class DefaultGsm : IGsm {
		private readonly GSMLib gsm;

		public event EventHandler<PhoneEventArgs> PhoneEvent;

		public DefaultGsm() {
			// Subscribed before Initialize, so an event raised while initialising is already
			// handled.
			gsm = new GSMLib();
			gsm.GSMEvent += new EventHandler<GSMEventArgs>(gsm_GSMEvent);
			gsm.Initialize();
		}

		public GSMLib GSMInstance {
			get { return gsm; }
		}

		private void gsm_GSMEvent(object sender, GSMEventArgs e) {
			PhoneEventArgs args = new PhoneEventArgs();
			// If Data is not a string, Number is null.
			args.Number = e.Data as string;
			switch (e.Type) {
				case GSMEventType.INCOMMING_CALL:
					args.State = ePhoneState.INCOMMING;
					break;
				case GSMEventType.OUTGOING_CALL:
					args.State = ePhoneState.OUTGOING;
					break;
				case GSMEventType.CALL_CONNECTED:
					args.State = ePhoneState.CALL;
					break;
				// A disconnect and a busy line both report HUNGUP.
				case GSMEventType.CALL_DISCONNECTED:
				case GSMEventType.LINE_BUSY:
					args.State = ePhoneState.HUNGUP;
					break;
				default:
					// Other GSM event types are dropped and never raise PhoneEvent.
					return;
			}
			if (PhoneEvent != null) PhoneEvent(this, args);
		}

		#region NetworkAdapter

		public bool NoSim {
			get { return gsm.NoSim; }
		}

		public bool RadioPower {
			get { return gsm.RadioPower; }
			set { gsm.RadioPower = value; }
		}

		public int SignalStrength {
			get { return gsm.SignalStrength; }
		}

		public bool MakeCall(string phoneNumber) {
			// Returns true once MakeCall returns; the call's own outcome is not passed on.
			gsm.MakeCall(phoneNumber);
			return true;
		}

		public bool AnswerCall() {
			return gsm.Answer();
		}

		public bool HungUp() {
			return gsm.HangUp();
		}

		public bool ConnectAPN(string ConnectionName) {
			return gsm.DialGPRS(ConnectionName);
		}

		public void DisconnectAPN() {
			gsm.DisconnectGPRS();
		}

		public bool Connected {
			// Any handle other than the string "0" counts as connected.
			get { return gsm.GPRSHandle != "0"; }
		}

		/// <summary>
		/// The speaker is switched by the vendor phone.
		/// </summary>
		public virtual void SpeakerOn() {
		}

		/// <summary>
		/// Like SpeakerOn, this does nothing here and is left to a vendor override.
		/// </summary>
		public virtual void SpeakerOff() {
		}

		#endregion

		#region phone information

		public string IMEI {
			get { return gsm.GetIMEI(); }
		}

		public string PhoneNumber {
			// Static call: the number is read from the SIM, not through this instance.
			get { return GSMLib.SIMPhoneNumber().Address; }
		}

		public string SerialNumber {
			get { return gsm.SerialNumber; }
		}

		public string SystemConnected {
			get { return gsm.SystemConnected().ToString(); }
		}

		public string GsmProvider {
			get { return gsm.Provider; }
		}

		#endregion // phone information
	}
}

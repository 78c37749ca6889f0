/*
 * Implements the GSM interface for the MC91 by wrapping a DefaultGsm and forwarding calls to the
 * GSMLib instance it exposes. Phone events from the wrapped object are cached as the current state
 * and re-raised with this object as sender. PhoneState returns NotReady while the radio is off or
 * no SIM is present, and otherwise the cached state. Speaker control calls a native export
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Lorvalix.GSM;
using Base.DeviceManager;
using Base.DeviceManager.DefaultDevice;
using System.Linq;

namespace Base.DeviceManager.Motorola.MC91
{
    //https://developer.motorola.com/products/software/dataworks_telephony/

    public class MC91Gsm : IGsm
    {
        public MC91Gsm()
        {
            internalGsm = new DefaultGsm();
            // Subscribing in the constructor keeps _PhoneState current from the start; without it
            // PhoneState would stay None.
            internalGsm.PhoneEvent += new EventHandler<PhoneEventArgs>(BribeNexGSM_PhoneEvent);
        }
        
        public Lorvalix.GSM.GSMLib GSMInstance { 
            get
            {
                return internalGsm.GSMInstance;
            }
        }

        /// <summary>
        /// Bound by ordinal 218 of ossvcs.dll; SpeakerOn passes 1 and SpeakerOff passes 0.
        /// </summary>
        [DllImport("ossvcs.dll", EntryPoint = "#218")]
        private static extern void setSpeaker(int sValue);

        private void BribeNexGSM_PhoneEvent(object sender, PhoneEventArgs e)
        {
          _PhoneState = e.State;
          EventHandler<PhoneEventArgs> handler = PhoneEvent;
          if (handler != null)
              handler(this, e);
        }

        private ePhoneState _PhoneState = ePhoneState.None;

        private DefaultGsm internalGsm;

        public event EventHandler<PhoneEventArgs> PhoneEvent;
        
        List<int> SignalHistory = new List<int>();

        /// <summary>
        /// Each read adds a fresh sample and returns the truncated mean of the last five, e.g.
        /// samples 10, 12, 15 average 12.33 and return 12; reads therefore change the history.
        /// </summary>
        public int SignalStrength
        {
            get { 
                SignalHistory.Add(GSMInstance.SignalStrength);
                if (SignalHistory.Count > 5)
                    SignalHistory.RemoveAt(0);

                return (int)(SignalHistory.Average()); }
        }

        public bool AnswerCall()
        {
            return GSMInstance.Answer();
        }

        public bool MakeCall(string phoneNumber)
        {
            GSMInstance.MakeCall(phoneNumber);
            return true;
        }

        public bool HungUp()
        {
            return GSMInstance.HangUp();
        }
        
        public bool ConnectAPN(string ConnectionName)
        {
            return GSMInstance.DialGPRS(ConnectionName);
        }

        public void DisconnectAPN()
        {
            GSMInstance.DisconnectGPRS();
        }

        public bool Connected
        {
            // A GPRS handle of "0" counts as disconnected; any other value counts as connected.
            get { return GSMInstance.GPRSHandle != "0"; }
        }

        public void SpeakerOn()
        {
            setSpeaker(1);
        }

        public void SpeakerOff()
        {
            setSpeaker(0);
        }

        public ePhoneState PhoneState()
        {
            // Radio and SIM checks take precedence over the cached event state, which may be stale
            // while the radio is off.
            if (RadioOff || NoSim)
                return ePhoneState.NotReady;
            return _PhoneState;
        }

        #region IDisposable Members

        public void Dispose()
        {
            GSMInstance.Shutdown();
        }

        #endregion

        public bool NoSim
        {
            get { return GSMInstance.NoSim; }
        }

        public bool RadioPower
        {
            get
            {
                return GSMInstance.RadioPower;
            }
            set
            {
                GSMInstance.RadioPower = value;
            }
        }

        public string IMEI
        {
            get { return "NOT SUPPORTED"; }
        }

        public string PhoneNumber
        {
            get
            {
                try
                {
                    // Calls the static GSMLib method; any exception is logged as a warning and
                    // turned into an empty string, so a read failure looks like an empty number.
                    return GSMLib.SIMPhoneNumber().Address;
                }
                catch (Exception ex)
                {
                    Base.Logging.ScanLog.warn("Phone Number not readable" + ex.Message);
                    return string.Empty;
                }
            }
        }
        public bool RadioOff
        {
            get
            {
                return !GSMInstance.RadioPower;
            }
        }

        public string SerialNumber
        {
            get
            {
            return "NOT SUPPORTED";
            }
        }

        public string SystemConnected
        {
            get { return GSMInstance.SystemConnected().ToString(); }
        }

        public string GsmProvider
        {
            get { return GSMInstance.Provider; }
        }
    }
}

/*
 * Holds one wireless access point's details as plain settable properties behind IWlanAccesspoint,
 * with no checks or derived values.
 */
namespace Base.DeviceManager {
    public class Accesspoint : IWlanAccesspoint {
        /// <summary>
        /// Each setter stores its value as given, so null strings, zero or negative numbers and
        /// mismatched values are kept unchanged.
        /// </summary>
        private string _ssid;
        private int _channel;
        private int _frequency;
        private string _macAddress;
        private bool _securityEnabled;
        private string _signalQuality;
        private int _signalStrength;
        private bool _isAssociated;

        public string SSID {
            get { return _ssid; }
            set { _ssid = value; }
        }

        public int Channel {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// Frequency and Channel are stored separately and neither setter updates the other, so
        /// callers must set both to keep them consistent.
        /// </summary>
        public int Frequency {
            get { return _frequency; }
            set { _frequency = value; }
        }

        public string MacAddress {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        public bool SecurityEnabled {
            get { return _securityEnabled; }
            set { _securityEnabled = value; }
        }

        /// <summary>
        /// SignalQuality is text and SignalStrength a number, and each is stored on its own.
        /// </summary>
        public string SignalQuality {
            get { return _signalQuality; }
            set { _signalQuality = value; }
        }

        public int SignalStrength {
            get { return _signalStrength; }
            set { _signalStrength = value; }
        }

        public bool IsAssociated {
            get { return _isAssociated; }
            set { _isAssociated = value; }
        }
    }
}

// Stand-in for Microsoft.WindowsMobile.Status (Windows Mobile system state notifications):
// SystemState with the static properties the code reads. On this machine they are read from
// the Linux network and video devices (/sys/class/net, /dev/video*).
using System;
using System.IO;
using System.Linq;

namespace Microsoft.WindowsMobile.Status
{
    public sealed class SystemState
    {
        private const string NetPath = "/sys/class/net";

        private static string[] Interfaces(Func<string, bool> filter)
        {
            if (!Directory.Exists(NetPath)) return new string[0];
            return Directory.GetDirectories(NetPath).Where(filter).Select(Path.GetFileName).ToArray();
        }

        private static bool IsUp(string name)
        {
            var state = Path.Combine(Path.Combine(NetPath, name), "operstate");
            return File.Exists(state) && File.ReadAllText(state).Trim() == "up";
        }

        private static string[] Cellular { get { return Interfaces(d => Path.GetFileName(d).StartsWith("wwan")); } }

        private static string[] Wireless { get { return Interfaces(d => Directory.Exists(Path.Combine(d, "wireless"))); } }

        // The cellular technology in use is not visible here, so no single technology is reported.
        public static bool CellularSystemAvailable1xrtt { get { return false; } }
        public static bool CellularSystemAvailableEdge { get { return false; } }
        public static bool CellularSystemAvailableEvdo { get { return false; } }
        public static bool CellularSystemAvailableEvdv { get { return false; } }
        public static bool CellularSystemAvailableGprs { get { return false; } }
        public static bool CellularSystemAvailableHsdpa { get { return false; } }
        public static bool CellularSystemAvailableUmts { get { return false; } }
        public static bool CellularSystemConnected1xrtt { get { return false; } }
        public static bool CellularSystemConnectedEdge { get { return false; } }
        public static bool CellularSystemConnectedEvdo { get { return false; } }
        public static bool CellularSystemConnectedEvdv { get { return false; } }
        public static bool CellularSystemConnectedGprs { get { return false; } }
        public static bool CellularSystemConnectedHsdpa { get { return false; } }
        public static bool CellularSystemConnectedUmts { get { return false; } }

        public static bool PhoneRadioPresent { get { return Cellular.Length > 0; } }
        public static bool PhoneRadioOff { get { return PhoneRadioPresent && !Cellular.Any(IsUp); } }
        /// <summary>
        /// This is true only when no wwan interface exists; no SIM is checked, unlike Windows
        /// Mobile, which reports the SIM itself.
        /// </summary>
        public static bool PhoneNoSim { get { return !PhoneRadioPresent; } }
        public static bool PhoneNoService { get { return !Cellular.Any(IsUp); } }
        public static bool PhoneGprsCoverage { get { return Cellular.Any(IsUp); } }
        public static bool PhoneRoaming { get { return false; } }
        public static int PhoneSignalStrength { get { return 0; } }
        public static string PhoneOperatorName { get { return null; } }

        public static int ConnectionsCount { get { return Interfaces(d => Path.GetFileName(d) != "lo").Count(IsUp); } }
        public static string ConnectionsCellularDescriptions { get { return string.Join(";", Cellular.Where(IsUp).ToArray()); } }

        public static bool WiFiStatePowerOn { get { return Wireless.Length > 0; } }
        public static bool WiFiStateConnecting { get { return false; } }
        public static bool WiFiStateConnected { get { return Wireless.Any(IsUp); } }

        public static bool CameraPresent { get { return Directory.Exists("/dev") && Directory.GetFiles("/dev", "video*").Length > 0; } }
        public static bool CameraEnabled { get { return CameraPresent; } }
    }
}

// Stands in for WirelessManager of the Honeywell SDK (HandHeldProducts.Embedded.Utility), with
// what HoneywellWlanNetzworkAdapter (Base.DeviceManager.Honeywell) uses: the state of the WLAN radio, here the wlan rfkill
// switch of this machine (/sys/class/rfkill). A machine without one has its WLAN radio off.
using System.IO;
using System.Linq;

namespace HandHeldProducts.Embedded.Utility
{
    public class WirelessManager
    {
        private const string RfKill = "/sys/class/rfkill";

        public enum Radios
        {
            Wifi80211b,
        }

        public enum RadioState
        {
            Off = 0,
            On = 1,
        }

        private static string Switch(Radios radio)
        {
            if (!Directory.Exists(RfKill)) return null;
            return Directory.GetDirectories(RfKill).FirstOrDefault(d => File.Exists(Path.Combine(d, "type")) && File.ReadAllText(Path.Combine(d, "type")).Trim() == "wlan");
        }

        private static string Read(string dir, string name)
        {
            return File.ReadAllText(Path.Combine(dir, name)).Trim();
        }

        public RadioState GetRadioState(Radios radio)
        {
            string dir = Switch(radio);
            if (dir == null) return RadioState.Off;
            return Read(dir, "soft") == "0" && Read(dir, "hard") == "0" ? RadioState.On : RadioState.Off;
        }

        /// <summary>Moves the soft switch of the radio.</summary>
        public void SetRadioState(Radios radio, RadioState state, bool persist, bool wait)
        {
            string dir = Switch(radio);
            if (dir == null) throw new IOException("No " + radio + " radio on this device.");
            File.WriteAllText(Path.Combine(dir, "soft"), state == RadioState.On ? "0" : "1");
        }
    }
}

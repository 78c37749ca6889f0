// Stands in for the radio control of OpenNETCF.WindowsMobile (Radios, RadioType, RadioState),
// with only what Lorvalix.GSM's GSMLib uses. The radios are this machine's rfkill switches
// (/sys/class/rfkill): their type names the radio, their soft and hard block its state.
using System.Collections.Generic;
using System.IO;

namespace OpenNETCF.WindowsMobile
{
    public enum RadioType
    {
        WiFi,
        Wan,
        Bluetooth,
    }

    public enum RadioState
    {
        Off = 0,
        On = 1,
    }

    public class Radio
    {
        private readonly string path;

        internal Radio(string path, RadioType type)
        {
            this.path = path;
            RadioType = type;
        }

        public RadioType RadioType { get; private set; }

        /// <summary>On while neither the soft nor the hard switch blocks the radio; setting moves the soft switch.</summary>
        public RadioState RadioState
        {
            get { return Read("soft") == "0" && Read("hard") == "0" ? RadioState.On : RadioState.Off; }
            set { File.WriteAllText(Path.Combine(path, "soft"), value == RadioState.On ? "0" : "1"); }
        }

        private string Read(string name)
        {
            return File.ReadAllText(Path.Combine(path, name)).Trim();
        }
    }

    public static class Radios
    {
        private const string RfKill = "/sys/class/rfkill";

        public static List<Radio> GetRadios()
        {
            List<Radio> radios = new List<Radio>();
            if (!Directory.Exists(RfKill)) return radios;
            foreach (string dir in Directory.GetDirectories(RfKill))
            {
                string typeFile = Path.Combine(dir, "type");
                if (!File.Exists(typeFile)) continue;
                switch (File.ReadAllText(typeFile).Trim())
                {
                    case "wlan": radios.Add(new Radio(dir, RadioType.WiFi)); break;
                    case "wwan": radios.Add(new Radio(dir, RadioType.Wan)); break;
                    case "bluetooth": radios.Add(new Radio(dir, RadioType.Bluetooth)); break;
                }
            }
            return radios;
        }
    }
}

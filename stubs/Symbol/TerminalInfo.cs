// Stand-in for the Symbol (Motorola) device SDK, Symbol.ResourceCoordination: TerminalInfo
// with the terminal's electronic serial number, read here from the machine's DMI serial or,
// where that is not readable, its machine id.
using System.IO;

namespace Symbol.ResourceCoordination
{
    public class TerminalInfo
    {
        public string ESN
        {
            get
            {
                foreach (var path in new[] { "/sys/class/dmi/id/product_serial", "/etc/machine-id" })
                {
                    try
                    {
                        var value = File.ReadAllText(path).Trim();
                        if (value.Length > 0) return value;
                    }
                    catch (IOException) { }
                    catch (System.UnauthorizedAccessException) { }
                }
                return null;
            }
        }
    }
}

using System.Linq;

namespace Core.ViewModel.DataService
{
    // Members the information screens (Core.ViewModel.Information, Core.Gui.Base) read from the model.

    public partial class Collo
    {
        /// <summary>The collo carries the loading-scan status (LORRILIA).</summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public bool Loaded
        {
            get { return ColloStatusList != null && ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA"); }
        }
    }
}

namespace Core.ViewModel.DataService
{
    public partial class DeviceInfo
    {
        /// <summary>The GPS position as the system-info screen shows it: latitude, longitude.</summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string GPSLocationInfo
        {
            get
            {
                if (LA == null || LO == null)
                    return "";
                return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.000000}, {1:0.000000}", LA, LO);
            }
        }
    }
}

namespace Core.ViewModel.DataService
{
    public partial class Address
    {
        /// <summary>The address as the order info screen shows it: names, street, and country-postal code city, one per line.</summary>
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string AddressFormatted
        {
            get
            {
                var street = string.Join(" ", new[] { AddressLine1, HouseNumber }.Where(p => !string.IsNullOrEmpty(p)).ToArray());
                var place = string.Join(" ", new[] { string.Join("-", new[] { CountryID, PostalCode }.Where(p => !string.IsNullOrEmpty(p)).ToArray()), City }.Where(p => !string.IsNullOrEmpty(p)).ToArray());
                return string.Join(System.Environment.NewLine, new[] { Name1, Name2, street, place }.Where(p => !string.IsNullOrEmpty(p)).ToArray());
            }
        }
    }
}

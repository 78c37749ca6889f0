namespace Core.ViewModel.DataService
{
    // Members the information screens (027 view models, 023 forms) read from the model.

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

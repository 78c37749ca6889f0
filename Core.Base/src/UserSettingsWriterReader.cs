/*
 * XML-serializable record of default login, tour, licence, distance, printer and last-transport
 * values under a UserSettings root; nullable types let numeric and flag settings stay unset.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Core.Base
{
    [Serializable]
    [XmlRootAttribute("UserSettings")]
    public class UserSettingsWriterReader
    {
        //username
        [XmlElement]
        public string DefaultUserName { get; set; }

        //password
        [XmlElement]
        public string DefaultPassword { get; set; }

        //tourname
        [XmlElement]
        public string DefaultTourName { get; set; }

        //licence number
        [XmlElement]
        public string DefaultLicenceNumber { get; set; }

        //kilometers
        [XmlElement]
        public decimal? DefaultKM { get; set; }

        [XmlElement]
        public int? DefaultPrinterID { get; set; }

        [XmlElement]
        public bool? PrintTransportLabels { get; set; }

        [XmlElement]
        public string LastTransport { get; set; }
    }
}

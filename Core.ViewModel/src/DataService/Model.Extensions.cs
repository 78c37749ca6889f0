namespace Core.ViewModel.DataService {
    using System;
    using System.ComponentModel;
    using System.Linq;

    // The members of the model classes that the program uses beyond what goes over the wire.

    public partial class Address {
        /// <summary>
        /// The address as one text, for telling whether two stops have the same address.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string AddressComparable {
            get {
                return string.Join("|", new[] { Name1, Name2, AddressLine1, HouseNumber, PostalCode, City, CountryID }
                    .Select(part => (part ?? string.Empty).Trim().ToUpperInvariant()).ToArray());
            }
        }
    }

    public partial class DeviceInfo {
        /// <summary>
        /// The shipment the reading was taken at, if any.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public System.Nullable<int> ShipmentID { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public string ShipmentNumber { get; set; }
    }

    public partial class ReplicationSchedule {
        /// <summary>
        /// When this type was last replicated; the schedule's interval counts from here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public DateTime LastReplication { get; set; }
    }

    public partial class ShipmentOrderPos {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string OrderPosArticleName {
            get { return OrderPos != null ? OrderPos.ArticleName : null; }
        }
    }

    /// <summary>
    /// A scanned code of a traded package type; Delivery tells a delivered one from a picked up one.
    /// </summary>
    public class PackageTypeCode {
        public string Code { get; set; }

        public bool Delivery { get; set; }
    }

    public partial class TransportShipmentPackageTypeTraded {
        private BindingList<PackageTypeCode> packageTypeCodeListField = new BindingList<PackageTypeCode>();

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public BindingList<PackageTypeCode> PackageTypeCodeList {
            get { return packageTypeCodeListField; }
            set {
                packageTypeCodeListField = value;
                RaisePropertyChanged("PackageTypeCodeList");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public int PackageTypeCodeListCount {
            get { return packageTypeCodeListField == null ? 0 : packageTypeCodeListField.Count; }
        }
    }
}

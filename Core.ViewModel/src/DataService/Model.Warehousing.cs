namespace Core.ViewModel.DataService {
    using System;
    using System.Text;

    // The members of the model classes that the warehouse screens use beyond what goes over the
    // proto wire: names taken from the article, and the marks a screen sets while it counts.

    public partial class ColloArticle {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ArticleNumber {
            get { return Article != null ? Article.Number : null; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ArticleName {
            get { return Article != null ? Article.Name : null; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ArticleSystemUnitName {
            get { return Article != null && Article.SystemUnit != null ? Article.SystemUnit.Name : null; }
        }

        /// <summary>
        /// The details the position carries (charge, serial number, dates, variant codes), for a
        /// list column and the log.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string Info {
            get {
                var info = new StringBuilder();
                Action<string, string> add = (name, value) => { if (!string.IsNullOrEmpty(value)) info.Append(info.Length > 0 ? " " : "").Append(name).Append(": ").Append(value); };
                add(Core.Resource.Warehouse.Field_Charge, Charge);
                add(Core.Resource.Warehouse.Field_SerialNumber, SerialNumber);
                add(Core.Resource.Warehouse.Field_BBD, BestBeforeDate.HasValue ? BestBeforeDate.Value.ToString("yyyy/MM/dd") : null);
                add(Core.Resource.Warehouse.Field_ExpirationDate, ExpirationDate.HasValue ? ExpirationDate.Value.ToString("yyyy/MM/dd") : null);
                add(Core.Resource.Warehouse.Field_VariantCode1, VariantCode1);
                add(Core.Resource.Warehouse.Field_VariantCode2, VariantCode2);
                add(Core.Resource.Warehouse.Field_VariantCode3, VariantCode3);
                add(Core.Resource.Warehouse.Field_VariantCode4, VariantCode4);
                return info.ToString();
            }
        }

        /// <summary>
        /// Article, quantity and details in one text, for a question about this position.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string DetailInformation {
            get { return ArticleNumber + " " + ArticleName + " " + ((decimal?)Quantity).DecimalToString() + " " + ArticleSystemUnitName + " " + Info; }
        }

        /// <summary>A copy of this position; article and order are shared, not copied.</summary>
        public ColloArticle Clone() {
            return (ColloArticle)MemberwiseClone();
        }

        /// <summary>Set by the location check when the article was scanned with its charge.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ExactlyScanned { get; set; }

        /// <summary>Set by the location check when a scan without charge claimed this position.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ScannedWithoutCharge { get; set; }
    }

    public partial class Collo {
        /// <summary>Set by the location check when the collo was scanned.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool Scanned { get; set; }

        /// <summary>The reference entered at the goods receipt; it goes out as ColloReference1.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string Reference1 { get; set; }

        /// <summary>The name of the collo's warehouse location (the collo editor shows it); a name
        /// typed in stands for the location of that name.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string WarehouseLocationName {
            get { return Location != null ? Location.Name : null; }
            set {
                if (value == WarehouseLocationName)
                    return;
                Location = new Location { Name = value };
                RaisePropertyChanged("WarehouseLocationName");
            }
        }
    }

    public partial class InventoryOriginalStock {
        /// <summary>Stock the offline inventory added on the device; kept in its files.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public System.Nullable<bool> IsManuallyAdded { get; set; }
    }

    public partial class Unit {
        /// <summary>How many decimal places a quantity in this unit may have.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public int AllowedNumberOfDecimalPlaces { get; set; }
    }

    public partial class ArticleBacklog {
        /// <summary>The order the backlog belongs to; it goes out as the backlog reference.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public System.Nullable<int> ReturnValue {
            get { return OrderID; }
        }
    }

    public partial class NumberType {
        /// <summary>The number type of master colli.</summary>
        public const int ColloMaster = 210;
    }

    public partial class Client {
        /// <summary>Client ID of the Peltatro warehouse, whose aviso scans carry the article.</summary>
        public const int PeltatroWarehouseWEL = 2230;
    }
}

namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using ProtoBuf;
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    public partial class Aviso : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.List<AvisoPos> avisoPosListField;
        
        private CarrierG carrierField;
        
        private string carrierNameField;
        
        private int clientIDField;

        private bool clientIDFieldSpecified;
        
        private int colliCountAnnouncedField;

        private bool colliCountAnnouncedFieldSpecified;
        
        private int colliCountDeliveredField;

        private bool colliCountDeliveredFieldSpecified;
        
        private string deliveryNoteNumberField;
        
        private bool hasColloAnnouncedField;

        private bool hasColloAnnouncedFieldSpecified;
        
        private int idField;

        private bool idFieldSpecified;
        
        private bool isUnannouncedArticleAllowedField;

        private bool isUnannouncedArticleAllowedFieldSpecified;
        
        private string numberField;
        
        private System.Nullable<int> numberOfPositionsField;

        private bool numberOfPositionsFieldSpecified;
        
        private Location wMLocationField;
        
        private string wMLocationCodeField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Collections.Generic.List<AvisoPos> AvisoPosList {
            get {
                return this.avisoPosListField;
            }
            set {
                this.avisoPosListField = value;
                this.RaisePropertyChanged("AvisoPosList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CarrierG Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
                this.RaisePropertyChanged("Carrier");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string CarrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
                this.RaisePropertyChanged("CarrierName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ClientID {
            get {
                return this.clientIDField;
            }
            set {
                this.clientIDField = value;
                this.RaisePropertyChanged("ClientID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ClientIDSpecified {
            get {
                return this.clientIDFieldSpecified;
            }
            set {
                this.clientIDFieldSpecified = value;
                this.RaisePropertyChanged("ClientIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int ColliCountAnnounced {
            get {
                return this.colliCountAnnouncedField;
            }
            set {
                this.colliCountAnnouncedField = value;
                this.RaisePropertyChanged("ColliCountAnnounced");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColliCountAnnouncedSpecified {
            get {
                return this.colliCountAnnouncedFieldSpecified;
            }
            set {
                this.colliCountAnnouncedFieldSpecified = value;
                this.RaisePropertyChanged("ColliCountAnnouncedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int ColliCountDelivered {
            get {
                return this.colliCountDeliveredField;
            }
            set {
                this.colliCountDeliveredField = value;
                this.RaisePropertyChanged("ColliCountDelivered");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColliCountDeliveredSpecified {
            get {
                return this.colliCountDeliveredFieldSpecified;
            }
            set {
                this.colliCountDeliveredFieldSpecified = value;
                this.RaisePropertyChanged("ColliCountDeliveredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string DeliveryNoteNumber {
            get {
                return this.deliveryNoteNumberField;
            }
            set {
                this.deliveryNoteNumberField = value;
                this.RaisePropertyChanged("DeliveryNoteNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool HasColloAnnounced {
            get {
                return this.hasColloAnnouncedField;
            }
            set {
                this.hasColloAnnouncedField = value;
                this.RaisePropertyChanged("HasColloAnnounced");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool HasColloAnnouncedSpecified {
            get {
                return this.hasColloAnnouncedFieldSpecified;
            }
            set {
                this.hasColloAnnouncedFieldSpecified = value;
                this.RaisePropertyChanged("HasColloAnnouncedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IsUnannouncedArticleAllowed {
            get {
                return this.isUnannouncedArticleAllowedField;
            }
            set {
                this.isUnannouncedArticleAllowedField = value;
                this.RaisePropertyChanged("IsUnannouncedArticleAllowed");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsUnannouncedArticleAllowedSpecified {
            get {
                return this.isUnannouncedArticleAllowedFieldSpecified;
            }
            set {
                this.isUnannouncedArticleAllowedFieldSpecified = value;
                this.RaisePropertyChanged("IsUnannouncedArticleAllowedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> NumberOfPositions {
            get {
                return this.numberOfPositionsField;
            }
            set {
                this.numberOfPositionsField = value;
                this.RaisePropertyChanged("NumberOfPositions");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfPositionsSpecified {
            get {
                return this.numberOfPositionsFieldSpecified;
            }
            set {
                this.numberOfPositionsFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfPositionsSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public Location WMLocation {
            get {
                return this.wMLocationField;
            }
            set {
                this.wMLocationField = value;
                this.RaisePropertyChanged("WMLocation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string WMLocationCode {
            get {
                return this.wMLocationCodeField;
            }
            set {
                this.wMLocationCodeField = value;
                this.RaisePropertyChanged("WMLocationCode");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            this.SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    public partial class ShipmentDeliveryResult : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.ComponentModel.BindingList<Collo> colloListField;
        
        private System.Collections.Generic.List<ColloStatus> colloStatusListField;
        
        private System.Nullable<int> numberOfColliDeliveredField;
        
        private bool numberOfColliDeliveredFieldSpecified;

        private int referenceIDField;

        private bool referenceIDFieldSpecified;
        
        private int shipmentIDField;

        private bool shipmentIDFieldSpecified;
        
        private System.Collections.Generic.List<ShipmentStatus> shipmentStatusListField;
        
        private System.Collections.Generic.List<TransportShipmentPackageTypeTraded> transportShipmentPackageTypeTradedListField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public System.ComponentModel.BindingList<Collo> ColloList {
            get {
                return this.colloListField;
            }
            set {
                this.colloListField = value;
                this.RaisePropertyChanged("ColloList");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        public System.Collections.Generic.List<ColloStatus> ColloStatusList {
            get {
                return this.colloStatusListField;
            }
            set {
                this.colloStatusListField = value;
                this.RaisePropertyChanged("ColloStatusList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> NumberOfColliDelivered {
            get {
                return this.numberOfColliDeliveredField;
            }
            set {
                this.numberOfColliDeliveredField = value;
                this.RaisePropertyChanged("NumberOfColliDelivered");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfColliDeliveredSpecified {
            get {
                return this.numberOfColliDeliveredFieldSpecified;
            }
            set {
                this.numberOfColliDeliveredFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfColliDeliveredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
                this.RaisePropertyChanged("ReferenceID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ReferenceIDSpecified {
            get {
                return this.referenceIDFieldSpecified;
            }
            set {
                this.referenceIDFieldSpecified = value;
                this.RaisePropertyChanged("ReferenceIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int ShipmentID {
            get {
                return this.shipmentIDField;
            }
            set {
                this.shipmentIDField = value;
                this.RaisePropertyChanged("ShipmentID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ShipmentIDSpecified {
            get {
                return this.shipmentIDFieldSpecified;
            }
            set {
                this.shipmentIDFieldSpecified = value;
                this.RaisePropertyChanged("ShipmentIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=5)]
        public System.Collections.Generic.List<ShipmentStatus> ShipmentStatusList {
            get {
                return this.shipmentStatusListField;
            }
            set {
                this.shipmentStatusListField = value;
                this.RaisePropertyChanged("ShipmentStatusList");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=6)]
        public System.Collections.Generic.List<TransportShipmentPackageTypeTraded> TransportShipmentPackageTypeTradedList {
            get {
                return this.transportShipmentPackageTypeTradedListField;
            }
            set {
                this.transportShipmentPackageTypeTradedListField = value;
                this.RaisePropertyChanged("TransportShipmentPackageTypeTradedList");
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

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
    public partial class ArticleBacklog : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string backlogTypeField;
        
        private System.Nullable<int> orderIDField;

        private bool orderIDFieldSpecified;
        
        private string orderNumberField;
        
        private System.Nullable<decimal> quantityField;

        private bool quantityFieldSpecified;
        
        private System.Nullable<int> warehouseLocationIDField;

        private bool warehouseLocationIDFieldSpecified;
        
        private string warehouseLocationNameField;
        
        private System.Nullable<int> zoneIDField;

        private bool zoneIDFieldSpecified;
        
        private string zoneNameField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string BacklogType {
            get {
                return this.backlogTypeField;
            }
            set {
                this.backlogTypeField = value;
                this.RaisePropertyChanged("BacklogType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
                this.RaisePropertyChanged("OrderID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool OrderIDSpecified {
            get {
                return this.orderIDFieldSpecified;
            }
            set {
                this.orderIDFieldSpecified = value;
                this.RaisePropertyChanged("OrderIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<decimal> Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> WarehouseLocationID {
            get {
                return this.warehouseLocationIDField;
            }
            set {
                this.warehouseLocationIDField = value;
                this.RaisePropertyChanged("WarehouseLocationID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool WarehouseLocationIDSpecified {
            get {
                return this.warehouseLocationIDFieldSpecified;
            }
            set {
                this.warehouseLocationIDFieldSpecified = value;
                this.RaisePropertyChanged("WarehouseLocationIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string WarehouseLocationName {
            get {
                return this.warehouseLocationNameField;
            }
            set {
                this.warehouseLocationNameField = value;
                this.RaisePropertyChanged("WarehouseLocationName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<int> ZoneID {
            get {
                return this.zoneIDField;
            }
            set {
                this.zoneIDField = value;
                this.RaisePropertyChanged("ZoneID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ZoneIDSpecified {
            get {
                return this.zoneIDFieldSpecified;
            }
            set {
                this.zoneIDFieldSpecified = value;
                this.RaisePropertyChanged("ZoneIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string ZoneName {
            get {
                return this.zoneNameField;
            }
            set {
                this.zoneNameField = value;
                this.RaisePropertyChanged("ZoneName");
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

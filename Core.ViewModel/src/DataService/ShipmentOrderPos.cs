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
    public partial class ShipmentOrderPos : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> colloHeightField;

        private bool colloHeightFieldSpecified;
        
        private System.Nullable<int> colloLenghtField;

        private bool colloLenghtFieldSpecified;
        
        private System.Nullable<int> colloWidthField;

        private bool colloWidthFieldSpecified;
        
        private string descriptionField;
        
        private bool generateColliAutomaticField;

        private bool generateColliAutomaticFieldSpecified;
        
        private string operationField;
        
        private OrderPos orderPosField;
        
        private PackageType packageTypeField;
        
        private System.Nullable<int> qtyTransportPackageTypeField;

        private bool qtyTransportPackageTypeFieldSpecified;
        
        private System.Nullable<decimal> quantityPackedField;

        private bool quantityPackedFieldSpecified;
        
        private System.Nullable<decimal> quantityPickedField;

        private bool quantityPickedFieldSpecified;
        
        private System.Nullable<decimal> quantityToPickField;

        private bool quantityToPickFieldSpecified;
        
        private int shipmentIDField;

        private bool shipmentIDFieldSpecified;
        
        private string signField;
        
        private string transportPackageTypeIDField;
        
        private System.Nullable<decimal> volumeField;

        private bool volumeFieldSpecified;
        
        private System.Nullable<decimal> weightField;

        private bool weightFieldSpecified;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> ColloHeight {
            get {
                return this.colloHeightField;
            }
            set {
                this.colloHeightField = value;
                this.RaisePropertyChanged("ColloHeight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloHeightSpecified {
            get {
                return this.colloHeightFieldSpecified;
            }
            set {
                this.colloHeightFieldSpecified = value;
                this.RaisePropertyChanged("ColloHeightSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> ColloLenght {
            get {
                return this.colloLenghtField;
            }
            set {
                this.colloLenghtField = value;
                this.RaisePropertyChanged("ColloLenght");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloLenghtSpecified {
            get {
                return this.colloLenghtFieldSpecified;
            }
            set {
                this.colloLenghtFieldSpecified = value;
                this.RaisePropertyChanged("ColloLenghtSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> ColloWidth {
            get {
                return this.colloWidthField;
            }
            set {
                this.colloWidthField = value;
                this.RaisePropertyChanged("ColloWidth");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloWidthSpecified {
            get {
                return this.colloWidthFieldSpecified;
            }
            set {
                this.colloWidthFieldSpecified = value;
                this.RaisePropertyChanged("ColloWidthSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool GenerateColliAutomatic {
            get {
                return this.generateColliAutomaticField;
            }
            set {
                this.generateColliAutomaticField = value;
                this.RaisePropertyChanged("GenerateColliAutomatic");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool GenerateColliAutomaticSpecified {
            get {
                return this.generateColliAutomaticFieldSpecified;
            }
            set {
                this.generateColliAutomaticFieldSpecified = value;
                this.RaisePropertyChanged("GenerateColliAutomaticSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OrderPos OrderPos {
            get {
                return this.orderPosField;
            }
            set {
                this.orderPosField = value;
                this.RaisePropertyChanged("OrderPos");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PackageType PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
                this.RaisePropertyChanged("PackageType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> QtyTransportPackageType {
            get {
                return this.qtyTransportPackageTypeField;
            }
            set {
                this.qtyTransportPackageTypeField = value;
                this.RaisePropertyChanged("QtyTransportPackageType");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QtyTransportPackageTypeSpecified {
            get {
                return this.qtyTransportPackageTypeFieldSpecified;
            }
            set {
                this.qtyTransportPackageTypeFieldSpecified = value;
                this.RaisePropertyChanged("QtyTransportPackageTypeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<decimal> QuantityPacked {
            get {
                return this.quantityPackedField;
            }
            set {
                this.quantityPackedField = value;
                this.RaisePropertyChanged("QuantityPacked");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityPackedSpecified {
            get {
                return this.quantityPackedFieldSpecified;
            }
            set {
                this.quantityPackedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityPackedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<decimal> QuantityPicked {
            get {
                return this.quantityPickedField;
            }
            set {
                this.quantityPickedField = value;
                this.RaisePropertyChanged("QuantityPicked");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityPickedSpecified {
            get {
                return this.quantityPickedFieldSpecified;
            }
            set {
                this.quantityPickedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityPickedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<decimal> QuantityToPick {
            get {
                return this.quantityToPickField;
            }
            set {
                this.quantityToPickField = value;
                this.RaisePropertyChanged("QuantityToPick");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityToPickSpecified {
            get {
                return this.quantityToPickFieldSpecified;
            }
            set {
                this.quantityToPickFieldSpecified = value;
                this.RaisePropertyChanged("QuantityToPickSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string Sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
                this.RaisePropertyChanged("Sign");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string TransportPackageTypeID {
            get {
                return this.transportPackageTypeIDField;
            }
            set {
                this.transportPackageTypeIDField = value;
                this.RaisePropertyChanged("TransportPackageTypeID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<decimal> Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
                this.RaisePropertyChanged("Volume");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VolumeSpecified {
            get {
                return this.volumeFieldSpecified;
            }
            set {
                this.volumeFieldSpecified = value;
                this.RaisePropertyChanged("VolumeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<decimal> Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("Weight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("WeightSpecified");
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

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
    public partial class CarrierG : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool allowManualDelivererRoutingField;

        private bool allowManualDelivererRoutingFieldSpecified;
        
        private bool expandInDispoField;

        private bool expandInDispoFieldSpecified;
        
        private int idField;

        private bool idFieldSpecified;
        
        private System.Nullable<decimal> maxAllowedCombinedLengthAndGirthPerColloField;

        private bool maxAllowedCombinedLengthAndGirthPerColloFieldSpecified;
        
        private System.Nullable<decimal> maxAllowedLengthPerColloField;

        private bool maxAllowedLengthPerColloFieldSpecified;
        
        private System.Nullable<int> maxAllowedNumberColliField;

        private bool maxAllowedNumberColliFieldSpecified;
        
        private System.Nullable<decimal> maxAllowedVolumeField;

        private bool maxAllowedVolumeFieldSpecified;
        
        private System.Nullable<decimal> maxAllowedWeightField;

        private bool maxAllowedWeightFieldSpecified;
        
        private System.Nullable<decimal> maxAllowedWeightPerColloField;

        private bool maxAllowedWeightPerColloFieldSpecified;
        
        private string nameField;
        
        private System.Nullable<int> oUDepotIDField;

        private bool oUDepotIDFieldSpecified;
        
        private System.Collections.Generic.List<CarrierService> serviceListField;
        

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AllowManualDelivererRouting {
            get {
                return this.allowManualDelivererRoutingField;
            }
            set {
                this.allowManualDelivererRoutingField = value;
                this.RaisePropertyChanged("AllowManualDelivererRouting");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool AllowManualDelivererRoutingSpecified {
            get {
                return this.allowManualDelivererRoutingFieldSpecified;
            }
            set {
                this.allowManualDelivererRoutingFieldSpecified = value;
                this.RaisePropertyChanged("AllowManualDelivererRoutingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ExpandInDispo {
            get {
                return this.expandInDispoField;
            }
            set {
                this.expandInDispoField = value;
                this.RaisePropertyChanged("ExpandInDispo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ExpandInDispoSpecified {
            get {
                return this.expandInDispoFieldSpecified;
            }
            set {
                this.expandInDispoFieldSpecified = value;
                this.RaisePropertyChanged("ExpandInDispoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<decimal> MaxAllowedCombinedLengthAndGirthPerCollo {
            get {
                return this.maxAllowedCombinedLengthAndGirthPerColloField;
            }
            set {
                this.maxAllowedCombinedLengthAndGirthPerColloField = value;
                this.RaisePropertyChanged("MaxAllowedCombinedLengthAndGirthPerCollo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxAllowedCombinedLengthAndGirthPerColloSpecified {
            get {
                return this.maxAllowedCombinedLengthAndGirthPerColloFieldSpecified;
            }
            set {
                this.maxAllowedCombinedLengthAndGirthPerColloFieldSpecified = value;
                this.RaisePropertyChanged("MaxAllowedCombinedLengthAndGirthPerColloSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<decimal> MaxAllowedLengthPerCollo {
            get {
                return this.maxAllowedLengthPerColloField;
            }
            set {
                this.maxAllowedLengthPerColloField = value;
                this.RaisePropertyChanged("MaxAllowedLengthPerCollo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxAllowedLengthPerColloSpecified {
            get {
                return this.maxAllowedLengthPerColloFieldSpecified;
            }
            set {
                this.maxAllowedLengthPerColloFieldSpecified = value;
                this.RaisePropertyChanged("MaxAllowedLengthPerColloSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> MaxAllowedNumberColli {
            get {
                return this.maxAllowedNumberColliField;
            }
            set {
                this.maxAllowedNumberColliField = value;
                this.RaisePropertyChanged("MaxAllowedNumberColli");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxAllowedNumberColliSpecified {
            get {
                return this.maxAllowedNumberColliFieldSpecified;
            }
            set {
                this.maxAllowedNumberColliFieldSpecified = value;
                this.RaisePropertyChanged("MaxAllowedNumberColliSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<decimal> MaxAllowedVolume {
            get {
                return this.maxAllowedVolumeField;
            }
            set {
                this.maxAllowedVolumeField = value;
                this.RaisePropertyChanged("MaxAllowedVolume");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxAllowedVolumeSpecified {
            get {
                return this.maxAllowedVolumeFieldSpecified;
            }
            set {
                this.maxAllowedVolumeFieldSpecified = value;
                this.RaisePropertyChanged("MaxAllowedVolumeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<decimal> MaxAllowedWeight {
            get {
                return this.maxAllowedWeightField;
            }
            set {
                this.maxAllowedWeightField = value;
                this.RaisePropertyChanged("MaxAllowedWeight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxAllowedWeightSpecified {
            get {
                return this.maxAllowedWeightFieldSpecified;
            }
            set {
                this.maxAllowedWeightFieldSpecified = value;
                this.RaisePropertyChanged("MaxAllowedWeightSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<decimal> MaxAllowedWeightPerCollo {
            get {
                return this.maxAllowedWeightPerColloField;
            }
            set {
                this.maxAllowedWeightPerColloField = value;
                this.RaisePropertyChanged("MaxAllowedWeightPerCollo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxAllowedWeightPerColloSpecified {
            get {
                return this.maxAllowedWeightPerColloFieldSpecified;
            }
            set {
                this.maxAllowedWeightPerColloFieldSpecified = value;
                this.RaisePropertyChanged("MaxAllowedWeightPerColloSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> OUDepotID {
            get {
                return this.oUDepotIDField;
            }
            set {
                this.oUDepotIDField = value;
                this.RaisePropertyChanged("OUDepotID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool OUDepotIDSpecified {
            get {
                return this.oUDepotIDFieldSpecified;
            }
            set {
                this.oUDepotIDFieldSpecified = value;
                this.RaisePropertyChanged("OUDepotIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Collections.Generic.List<CarrierService> ServiceList {
            get {
                return this.serviceListField;
            }
            set {
                this.serviceListField = value;
                this.RaisePropertyChanged("ServiceList");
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

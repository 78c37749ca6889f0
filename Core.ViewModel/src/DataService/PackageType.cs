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
    public partial class PackageType : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private int heightField;

        private bool heightFieldSpecified;
        
        private string idField;
        
        private bool isWarehouseTransportUnitField;

        private bool isWarehouseTransportUnitFieldSpecified;
        
        private int lengthField;

        private bool lengthFieldSpecified;
        
        private int loadingCapacityField;

        private bool loadingCapacityFieldSpecified;
        
        private System.Nullable<decimal> minGrossWeightField;

        private bool minGrossWeightFieldSpecified;
        
        private string nameField;
        
        private System.Nullable<decimal> productionTaraField;

        private bool productionTaraFieldSpecified;
        
        private bool reuseableField;

        private bool reuseableFieldSpecified;
        
        private string shortNameField;
        
        private int sortOrderField;

        private bool sortOrderFieldSpecified;
        
        private bool stackableField;

        private bool stackableFieldSpecified;
        
        private int widthField;

        private bool widthFieldSpecified;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
                this.RaisePropertyChanged("HeightSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsWarehouseTransportUnit {
            get {
                return this.isWarehouseTransportUnitField;
            }
            set {
                this.isWarehouseTransportUnitField = value;
                this.RaisePropertyChanged("IsWarehouseTransportUnit");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsWarehouseTransportUnitSpecified {
            get {
                return this.isWarehouseTransportUnitFieldSpecified;
            }
            set {
                this.isWarehouseTransportUnitFieldSpecified = value;
                this.RaisePropertyChanged("IsWarehouseTransportUnitSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
                this.RaisePropertyChanged("LengthSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int LoadingCapacity {
            get {
                return this.loadingCapacityField;
            }
            set {
                this.loadingCapacityField = value;
                this.RaisePropertyChanged("LoadingCapacity");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LoadingCapacitySpecified {
            get {
                return this.loadingCapacityFieldSpecified;
            }
            set {
                this.loadingCapacityFieldSpecified = value;
                this.RaisePropertyChanged("LoadingCapacitySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<decimal> MinGrossWeight {
            get {
                return this.minGrossWeightField;
            }
            set {
                this.minGrossWeightField = value;
                this.RaisePropertyChanged("MinGrossWeight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MinGrossWeightSpecified {
            get {
                return this.minGrossWeightFieldSpecified;
            }
            set {
                this.minGrossWeightFieldSpecified = value;
                this.RaisePropertyChanged("MinGrossWeightSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<decimal> ProductionTara {
            get {
                return this.productionTaraField;
            }
            set {
                this.productionTaraField = value;
                this.RaisePropertyChanged("ProductionTara");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ProductionTaraSpecified {
            get {
                return this.productionTaraFieldSpecified;
            }
            set {
                this.productionTaraFieldSpecified = value;
                this.RaisePropertyChanged("ProductionTaraSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool Reuseable {
            get {
                return this.reuseableField;
            }
            set {
                this.reuseableField = value;
                this.RaisePropertyChanged("Reuseable");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ReuseableSpecified {
            get {
                return this.reuseableFieldSpecified;
            }
            set {
                this.reuseableFieldSpecified = value;
                this.RaisePropertyChanged("ReuseableSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
                this.RaisePropertyChanged("ShortName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
                this.RaisePropertyChanged("SortOrderSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool Stackable {
            get {
                return this.stackableField;
            }
            set {
                this.stackableField = value;
                this.RaisePropertyChanged("Stackable");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool StackableSpecified {
            get {
                return this.stackableFieldSpecified;
            }
            set {
                this.stackableFieldSpecified = value;
                this.RaisePropertyChanged("StackableSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
                this.RaisePropertyChanged("WidthSpecified");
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

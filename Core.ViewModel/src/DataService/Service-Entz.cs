namespace Core.ViewModel.DataService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    ///<summary>
    /// OrderPosStatus
    ///</summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoContract(InferTagFromName = true)]
    public class OrderPosStatus : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private string deviceInfoUniqueIDField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private System.Nullable<double> latitudeField;
        
        private bool latitudeFieldSpecified;
        
        private System.Nullable<double> longitudeField;
        
        private bool longitudeFieldSpecified;
        
        private System.Nullable<int> refIDField;
        
        private bool refIDFieldSpecified;
        
        private System.DateTime statusDateField;
        
        private bool statusDateFieldSpecified;
        
        private string statusIDField;
        
        private System.Nullable<int> subStatusIDField;
        
        private bool subStatusIDFieldSpecified;
        
        private System.DateTime sysDateCreatedField;
        
        private bool sysDateCreatedFieldSpecified;
        
        private string userCreatedUserIDField;
        
        private string userCreatedUserNameField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string DeviceInfoUniqueID {
            get {
                return this.deviceInfoUniqueIDField;
            }
            set {
                this.deviceInfoUniqueIDField = value;
                this.RaisePropertyChanged("DeviceInfoUniqueID");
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
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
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
        public System.Nullable<double> Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<double> Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool LongitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
                this.RaisePropertyChanged("LongitudeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> RefID {
            get {
                return this.refIDField;
            }
            set {
                this.refIDField = value;
                this.RaisePropertyChanged("RefID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool RefIDSpecified {
            get {
                return this.refIDFieldSpecified;
            }
            set {
                this.refIDFieldSpecified = value;
                this.RaisePropertyChanged("RefIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime StatusDate {
            get {
                return this.statusDateField;
            }
            set {
                this.statusDateField = value;
                this.RaisePropertyChanged("StatusDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool StatusDateSpecified {
            get {
                return this.statusDateFieldSpecified;
            }
            set {
                this.statusDateFieldSpecified = value;
                this.RaisePropertyChanged("StatusDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
                this.RaisePropertyChanged("StatusID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> SubStatusID {
            get {
                return this.subStatusIDField;
            }
            set {
                this.subStatusIDField = value;
                this.RaisePropertyChanged("SubStatusID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool SubStatusIDSpecified {
            get {
                return this.subStatusIDFieldSpecified;
            }
            set {
                this.subStatusIDFieldSpecified = value;
                this.RaisePropertyChanged("SubStatusIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime SysDateCreated {
            get {
                return this.sysDateCreatedField;
            }
            set {
                this.sysDateCreatedField = value;
                this.RaisePropertyChanged("SysDateCreated");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool SysDateCreatedSpecified {
            get {
                return this.sysDateCreatedFieldSpecified;
            }
            set {
                this.sysDateCreatedFieldSpecified = value;
                this.RaisePropertyChanged("SysDateCreatedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string UserCreatedUserID {
            get {
                return this.userCreatedUserIDField;
            }
            set {
                this.userCreatedUserIDField = value;
                this.RaisePropertyChanged("UserCreatedUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string UserCreatedUserName {
            get {
                return this.userCreatedUserNameField;
            }
            set {
                this.userCreatedUserNameField = value;
                this.RaisePropertyChanged("UserCreatedUserName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    ///<summary>
    /// TransportPackageTypeTraded
    ///</summary>
    [ProtoContract(InferTagFromName = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    public class TransportPackageTypeTraded : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string packageTypeIDField;
        
        private string packageTypeNameField;
        
        private int quantityDeliveredField;
        
        private bool quantityDeliveredFieldSpecified;
        
        private int quantityReceivedField;
        
        private bool quantityReceivedFieldSpecified;
        
        private int transportIDField;
        
        private bool transportIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string PackageTypeID {
            get {
                return this.packageTypeIDField;
            }
            set {
                this.packageTypeIDField = value;
                this.RaisePropertyChanged("PackageTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string PackageTypeName {
            get {
                return this.packageTypeNameField;
            }
            set {
                this.packageTypeNameField = value;
                this.RaisePropertyChanged("PackageTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int QuantityDelivered {
            get {
                return this.quantityDeliveredField;
            }
            set {
                this.quantityDeliveredField = value;
                this.RaisePropertyChanged("QuantityDelivered");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool QuantityDeliveredSpecified {
            get {
                return this.quantityDeliveredFieldSpecified;
            }
            set {
                this.quantityDeliveredFieldSpecified = value;
                this.RaisePropertyChanged("QuantityDeliveredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int QuantityReceived {
            get {
                return this.quantityReceivedField;
            }
            set {
                this.quantityReceivedField = value;
                this.RaisePropertyChanged("QuantityReceived");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool QuantityReceivedSpecified {
            get {
                return this.quantityReceivedFieldSpecified;
            }
            set {
                this.quantityReceivedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityReceivedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int TransportID {
            get {
                return this.transportIDField;
            }
            set {
                this.transportIDField = value;
                this.RaisePropertyChanged("TransportID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool TransportIDSpecified {
            get {
                return this.transportIDFieldSpecified;
            }
            set {
                this.transportIDFieldSpecified = value;
                this.RaisePropertyChanged("TransportIDSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            SetSpecifiedProperty(propertyName);            
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    ///<summary>
    /// FreeLocationInfo
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoContract(InferTagFromName = true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    public class FreeLocationInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string binTypeNameField;
        
        private int quantityField;
        
        private bool quantityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string BinTypeName {
            get {
                return this.binTypeNameField;
            }
            set {
                this.binTypeNameField = value;
                this.RaisePropertyChanged("BinTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    ///<summary>
    /// LocationStatus
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]    
    [ProtoContract(InferTagFromName = true)]
    public class LocationStatus : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private Status statusField;
        
        private System.DateTime statusDateField;
        
        private bool statusDateFieldSpecified;
        
        private string statusIDField;
        
        private System.Nullable<int> subStatusIDField;
        
        private bool subStatusIDFieldSpecified;
        
        private System.DateTime sysDateCreatedField;
        
        private bool sysDateCreatedFieldSpecified;
        
        private string userCreatedUserIDField;
        
        private string userCreatedUserNameField;
        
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
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Status Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime StatusDate {
            get {
                return this.statusDateField;
            }
            set {
                this.statusDateField = value;
                this.RaisePropertyChanged("StatusDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool StatusDateSpecified {
            get {
                return this.statusDateFieldSpecified;
            }
            set {
                this.statusDateFieldSpecified = value;
                this.RaisePropertyChanged("StatusDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
                this.RaisePropertyChanged("StatusID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> SubStatusID {
            get {
                return this.subStatusIDField;
            }
            set {
                this.subStatusIDField = value;
                this.RaisePropertyChanged("SubStatusID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool SubStatusIDSpecified {
            get {
                return this.subStatusIDFieldSpecified;
            }
            set {
                this.subStatusIDFieldSpecified = value;
                this.RaisePropertyChanged("SubStatusIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime SysDateCreated {
            get {
                return this.sysDateCreatedField;
            }
            set {
                this.sysDateCreatedField = value;
                this.RaisePropertyChanged("SysDateCreated");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoIgnore]
        public bool SysDateCreatedSpecified {
            get {
                return this.sysDateCreatedFieldSpecified;
            }
            set {
                this.sysDateCreatedFieldSpecified = value;
                this.RaisePropertyChanged("SysDateCreatedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string UserCreatedUserID {
            get {
                return this.userCreatedUserIDField;
            }
            set {
                this.userCreatedUserIDField = value;
                this.RaisePropertyChanged("UserCreatedUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string UserCreatedUserName {
            get {
                return this.userCreatedUserNameField;
            }
            set {
                this.userCreatedUserNameField = value;
                this.RaisePropertyChanged("UserCreatedUserName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

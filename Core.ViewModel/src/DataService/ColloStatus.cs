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
    public partial class ColloStatus : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int colloIDField;

        private bool colloIDFieldSpecified;
        
        private string descriptionField;
        
        private System.Nullable<int> deviceIDField;

        private bool deviceIDFieldSpecified;
        
        private string deviceInfoUniqueIDField;
        
        private int idField;

        private bool idFieldSpecified;

        private System.Nullable<double> latitudeField;

        private bool latitudeFieldSpecified;

        private System.Nullable<double> longitudeField;

        private bool longitudeFieldSpecified;
        
        private string multimediaFileNameField;

        private bool multimediaFileUploadedField;

        private bool multimediaFileUploadedFieldSpecified;

        private System.Nullable<int> referenceIDField;

        private bool referenceIDFieldSpecified;

        private System.Nullable<int> shipmentIDField;

        private bool shipmentIDFieldSpecified;
        
        private string statusDataField;

        private System.DateTime statusDateField;

        private bool statusDateFieldSpecified;
        
        private string statusIDField;

        private System.Nullable<int> subStatusIDField;

        private bool subStatusIDFieldSpecified;

        private System.DateTime sysDateCreatedField;

        private bool sysDateCreatedFieldSpecified;
        
        private string userCreatedUserIDField;
        
        private string userCreatedUserNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ColloID {
            get {
                return this.colloIDField;
            }
            set {
                this.colloIDField = value;
                this.RaisePropertyChanged("ColloID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloIDSpecified {
            get {
                return this.colloIDFieldSpecified;
            }
            set {
                this.colloIDFieldSpecified = value;
                this.RaisePropertyChanged("ColloIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
                this.RaisePropertyChanged("DeviceID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DeviceIDSpecified {
            get {
                return this.deviceIDFieldSpecified;
            }
            set {
                this.deviceIDFieldSpecified = value;
                this.RaisePropertyChanged("DeviceIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string DeviceInfoUniqueID {
            get {
                return this.deviceInfoUniqueIDField;
            }
            set {
                this.deviceInfoUniqueIDField = value;
                this.RaisePropertyChanged("DeviceInfoUniqueID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LongitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
                this.RaisePropertyChanged("LongitudeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string MultimediaFileName {
            get {
                return this.multimediaFileNameField;
            }
            set {
                this.multimediaFileNameField = value;
                this.RaisePropertyChanged("MultimediaFileName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool MultimediaFileUploaded {
            get {
                return this.multimediaFileUploadedField;
            }
            set {
                this.multimediaFileUploadedField = value;
                this.RaisePropertyChanged("MultimediaFileUploaded");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MultimediaFileUploadedSpecified {
            get {
                return this.multimediaFileUploadedFieldSpecified;
            }
            set {
                this.multimediaFileUploadedFieldSpecified = value;
                this.RaisePropertyChanged("MultimediaFileUploadedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> ReferenceID {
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> ShipmentID {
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string StatusData {
            get {
                return this.statusDataField;
            }
            set {
                this.statusDataField = value;
                this.RaisePropertyChanged("StatusData");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool StatusDateSpecified {
            get {
                return this.statusDateFieldSpecified;
            }
            set {
                this.statusDateFieldSpecified = value;
                this.RaisePropertyChanged("StatusDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
                this.RaisePropertyChanged("StatusID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SubStatusIDSpecified {
            get {
                return this.subStatusIDFieldSpecified;
            }
            set {
                this.subStatusIDFieldSpecified = value;
                this.RaisePropertyChanged("SubStatusIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SysDateCreatedSpecified {
            get {
                return this.sysDateCreatedFieldSpecified;
            }
            set {
                this.sysDateCreatedFieldSpecified = value;
                this.RaisePropertyChanged("SysDateCreatedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string UserCreatedUserID {
            get {
                return this.userCreatedUserIDField;
            }
            set {
                this.userCreatedUserIDField = value;
                this.RaisePropertyChanged("UserCreatedUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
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
            this.SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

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
    public partial class MessageStatus : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private string directionField;
        
        private int idField;

        private bool idFieldSpecified;

        private System.DateTime statusDateField;

        private bool statusDateFieldSpecified;
        
        private string statusIDField;

        private System.Nullable<System.DateTime> sysDateCreatedField;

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
        public string Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
                this.RaisePropertyChanged("Direction");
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
        public System.Nullable<System.DateTime> SysDateCreated {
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string UserCreatedUserID {
            get {
                return this.userCreatedUserIDField;
            }
            set {
                this.userCreatedUserIDField = value;
                this.RaisePropertyChanged("UserCreatedUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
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

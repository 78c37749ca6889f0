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
    public partial class Status : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool allowDeleteField;

        private bool allowDeleteFieldSpecified;
        
        private bool allowSetField;

        private bool allowSetFieldSpecified;
        
        private string descriptionField;
        
        private System.Nullable<bool> descriptionRequiredField;

        private bool descriptionRequiredFieldSpecified;
        
        private string idField;
        
        private bool isCurrentStatusField;

        private bool isCurrentStatusFieldSpecified;
        
        private string nameField;
        
        private System.Collections.Generic.List<SubStatus> subStatusListField;
        
        private string typeField;
        
        private System.Collections.Generic.List<StatusType> typeListField;
        

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AllowDelete {
            get {
                return this.allowDeleteField;
            }
            set {
                this.allowDeleteField = value;
                this.RaisePropertyChanged("AllowDelete");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool AllowDeleteSpecified {
            get {
                return this.allowDeleteFieldSpecified;
            }
            set {
                this.allowDeleteFieldSpecified = value;
                this.RaisePropertyChanged("AllowDeleteSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool AllowSet {
            get {
                return this.allowSetField;
            }
            set {
                this.allowSetField = value;
                this.RaisePropertyChanged("AllowSet");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool AllowSetSpecified {
            get {
                return this.allowSetFieldSpecified;
            }
            set {
                this.allowSetFieldSpecified = value;
                this.RaisePropertyChanged("AllowSetSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> DescriptionRequired {
            get {
                return this.descriptionRequiredField;
            }
            set {
                this.descriptionRequiredField = value;
                this.RaisePropertyChanged("DescriptionRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DescriptionRequiredSpecified {
            get {
                return this.descriptionRequiredFieldSpecified;
            }
            set {
                this.descriptionRequiredFieldSpecified = value;
                this.RaisePropertyChanged("DescriptionRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsCurrentStatus {
            get {
                return this.isCurrentStatusField;
            }
            set {
                this.isCurrentStatusField = value;
                this.RaisePropertyChanged("IsCurrentStatus");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsCurrentStatusSpecified {
            get {
                return this.isCurrentStatusFieldSpecified;
            }
            set {
                this.isCurrentStatusFieldSpecified = value;
                this.RaisePropertyChanged("IsCurrentStatusSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Collections.Generic.List<SubStatus> SubStatusList {
            get {
                return this.subStatusListField;
            }
            set {
                this.subStatusListField = value;
                this.RaisePropertyChanged("SubStatusList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Collections.Generic.List<StatusType> TypeList {
            get {
                return this.typeListField;
            }
            set {
                this.typeListField = value;
                this.RaisePropertyChanged("TypeList");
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

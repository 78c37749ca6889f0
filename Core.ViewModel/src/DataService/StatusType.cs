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
    public partial class StatusType : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool allowDeleteField;

        private bool allowDeleteFieldSpecified;
        
        private bool allowSetField;

        private bool allowSetFieldSpecified;
        
        private bool isCurrentStatusField;

        private bool isCurrentStatusFieldSpecified;
        
        private string statusIDField;
        
        private string typeField;
        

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

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
                this.RaisePropertyChanged("StatusID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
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

namespace Core.ViewModel.DataService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class OrgUnit : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private string businessPartnerNumberField;
        
        private Client clientField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        private Address oUAddressField;
        
        private Address oUBillingAddressField;
        
        private Address oULoadingAddressField;
        
        private OrgUnit parentField;
        
        private System.DateTime sysDateCreatedField;
        
        private bool sysDateCreatedFieldSpecified;

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public  string NameAndNumber {
            get { return Name + System.Environment.NewLine + BusinessPartnerNumber; }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                RaisePropertyChanged("Active");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool ActiveSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
                RaisePropertyChanged("ActiveSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string BusinessPartnerNumber {
            get {
                return this.businessPartnerNumberField;
            }
            set {
                this.businessPartnerNumberField = value;
                RaisePropertyChanged("BusinessPartnerNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Client Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
                RaisePropertyChanged("Client");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                RaisePropertyChanged("IDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public Address OUAddress {
            get {
                return this.oUAddressField;
            }
            set {
                this.oUAddressField = value;
                RaisePropertyChanged("OUAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public Address OUBillingAddress {
            get {
                return this.oUBillingAddressField;
            }
            set {
                this.oUBillingAddressField = value;
                RaisePropertyChanged("OUBillingAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public Address OULoadingAddress {
            get {
                return this.oULoadingAddressField;
            }
            set {
                this.oULoadingAddressField = value;
                RaisePropertyChanged("OULoadingAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public OrgUnit Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                RaisePropertyChanged("Parent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime SysDateCreated {
            get {
                return this.sysDateCreatedField;
            }
            set {
                this.sysDateCreatedField = value;
                RaisePropertyChanged("SysDateCreated");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnore()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool SysDateCreatedSpecified {
            get {
                return this.sysDateCreatedFieldSpecified;
            }
            set {
                this.sysDateCreatedFieldSpecified = value;
                RaisePropertyChanged("SysDateCreatedSpecified");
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

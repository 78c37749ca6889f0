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
    public partial class UsersInRole : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int clientIDField;

        private bool clientIDFieldSpecified;
        
        private bool isDefaultField;

        private bool isDefaultFieldSpecified;
        
        private OrgUnit orgUnitField;
        
        private System.Collections.Generic.List<RoleContentPanel> roleContentPanelListField;
        
        private System.Collections.Generic.List<RoleUseCase> roleUseCaseListField;
        

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ClientID {
            get {
                return this.clientIDField;
            }
            set {
                this.clientIDField = value;
                this.RaisePropertyChanged("ClientID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ClientIDSpecified {
            get {
                return this.clientIDFieldSpecified;
            }
            set {
                this.clientIDFieldSpecified = value;
                this.RaisePropertyChanged("ClientIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
                this.RaisePropertyChanged("IsDefault");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsDefaultSpecified {
            get {
                return this.isDefaultFieldSpecified;
            }
            set {
                this.isDefaultFieldSpecified = value;
                this.RaisePropertyChanged("IsDefaultSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public OrgUnit OrgUnit {
            get {
                return this.orgUnitField;
            }
            set {
                this.orgUnitField = value;
                this.RaisePropertyChanged("OrgUnit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Collections.Generic.List<RoleContentPanel> RoleContentPanelList {
            get {
                return this.roleContentPanelListField;
            }
            set {
                this.roleContentPanelListField = value;
                this.RaisePropertyChanged("RoleContentPanelList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Collections.Generic.List<RoleUseCase> RoleUseCaseList {
            get {
                return this.roleUseCaseListField;
            }
            set {
                this.roleUseCaseListField = value;
                this.RaisePropertyChanged("RoleUseCaseList");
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

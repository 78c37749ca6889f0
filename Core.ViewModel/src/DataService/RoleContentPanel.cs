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
    public partial class RoleContentPanel : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string contentPanelIDField;
        
        private string contentPanelNameField;
        
        private bool fullAccessField;

        private bool fullAccessFieldSpecified;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ContentPanelID {
            get {
                return this.contentPanelIDField;
            }
            set {
                this.contentPanelIDField = value;
                this.RaisePropertyChanged("ContentPanelID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ContentPanelName {
            get {
                return this.contentPanelNameField;
            }
            set {
                this.contentPanelNameField = value;
                this.RaisePropertyChanged("ContentPanelName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool FullAccess {
            get {
                return this.fullAccessField;
            }
            set {
                this.fullAccessField = value;
                this.RaisePropertyChanged("FullAccess");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool FullAccessSpecified {
            get {
                return this.fullAccessFieldSpecified;
            }
            set {
                this.fullAccessFieldSpecified = value;
                this.RaisePropertyChanged("FullAccessSpecified");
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

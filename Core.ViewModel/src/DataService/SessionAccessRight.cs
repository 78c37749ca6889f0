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
    public partial class SessionAccessRight : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string accessRightIDField;
        
        private string sessionIDField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string AccessRightID {
            get {
                return this.accessRightIDField;
            }
            set {
                this.accessRightIDField = value;
                this.RaisePropertyChanged("AccessRightID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
                this.RaisePropertyChanged("SessionID");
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

namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    public partial class Message : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string bodyField;
        
        private int clientReplicationIDField;

        private bool clientReplicationIDFieldSpecified;

        private Device deviceField;

        private string directionField;
        
        private int idField;

        private bool idFieldSpecified;

        private MessageStatus messageStatusCurrentField;
        
        private System.Collections.Generic.List<MessageStatus> messageStatusListField;
        
        private string operationField;

        private int priorityField;

        private bool priorityFieldSpecified;

        private string referenceIDField;
        
        private string referenceTypeIDField;
        
        private User senderField;
        
        private string subjectField;

        private System.DateTime sysDateCreatedField;

        private bool sysDateCreatedFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ClientReplicationID {
            get {
                return this.clientReplicationIDField;
            }
            set {
                this.clientReplicationIDField = value;
                this.RaisePropertyChanged("ClientReplicationID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ClientReplicationIDSpecified {
            get {
                return this.clientReplicationIDFieldSpecified;
            }
            set {
                this.clientReplicationIDFieldSpecified = value;
                this.RaisePropertyChanged("ClientReplicationIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Device Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
                this.RaisePropertyChanged("Direction");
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
        public MessageStatus MessageStatusCurrent {
            get {
                return this.messageStatusCurrentField;
            }
            set {
                this.messageStatusCurrentField = value;
                this.RaisePropertyChanged("MessageStatusCurrent");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=6)]
        public System.Collections.Generic.List<MessageStatus> MessageStatusList {
            get {
                return this.messageStatusListField;
            }
            set {
                this.messageStatusListField = value;
                this.RaisePropertyChanged("MessageStatusList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PrioritySpecified {
            get {
                return this.priorityFieldSpecified;
            }
            set {
                this.priorityFieldSpecified = value;
                this.RaisePropertyChanged("PrioritySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
                this.RaisePropertyChanged("ReferenceID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string ReferenceTypeID {
            get {
                return this.referenceTypeIDField;
            }
            set {
                this.referenceTypeIDField = value;
                this.RaisePropertyChanged("ReferenceTypeID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public User Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
                this.RaisePropertyChanged("Sender");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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

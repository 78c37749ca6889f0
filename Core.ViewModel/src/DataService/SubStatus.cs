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
    public partial class SubStatus : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string descriptionField;
        
        private bool descriptionRequirementField;

        private bool descriptionRequirementFieldSpecified;
        
        private bool digitalSignatureRequirementField;

        private bool digitalSignatureRequirementFieldSpecified;
        
        private int idField;

        private bool idFieldSpecified;
        
        private bool isDamagedDeliveryPossibleField;

        private bool isDamagedDeliveryPossibleFieldSpecified;
        
        private bool isPartialDeliveryPossibleField;

        private bool isPartialDeliveryPossibleFieldSpecified;
        
        private bool isReceiverRequiredField;

        private bool isReceiverRequiredFieldSpecified;
        
        private string matchCodeField;
        
        private string nameField;
        
        private Status parentStatusField;
        
        private bool photoRequirementField;

        private bool photoRequirementFieldSpecified;
        
        private bool physicalSignatureRequirementField;

        private bool physicalSignatureRequirementFieldSpecified;
        
        private bool receiverCleartextRequirementField;

        private bool receiverCleartextRequirementFieldSpecified;
        
        private int sortOrderField;

        private bool sortOrderFieldSpecified;
        
        private string thirdPartyIDField;
        
        private string typeField;
        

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
        public bool DescriptionRequirement {
            get {
                return this.descriptionRequirementField;
            }
            set {
                this.descriptionRequirementField = value;
                this.RaisePropertyChanged("DescriptionRequirement");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DescriptionRequirementSpecified {
            get {
                return this.descriptionRequirementFieldSpecified;
            }
            set {
                this.descriptionRequirementFieldSpecified = value;
                this.RaisePropertyChanged("DescriptionRequirementSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool DigitalSignatureRequirement {
            get {
                return this.digitalSignatureRequirementField;
            }
            set {
                this.digitalSignatureRequirementField = value;
                this.RaisePropertyChanged("DigitalSignatureRequirement");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DigitalSignatureRequirementSpecified {
            get {
                return this.digitalSignatureRequirementFieldSpecified;
            }
            set {
                this.digitalSignatureRequirementFieldSpecified = value;
                this.RaisePropertyChanged("DigitalSignatureRequirementSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsDamagedDeliveryPossible {
            get {
                return this.isDamagedDeliveryPossibleField;
            }
            set {
                this.isDamagedDeliveryPossibleField = value;
                this.RaisePropertyChanged("IsDamagedDeliveryPossible");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsDamagedDeliveryPossibleSpecified {
            get {
                return this.isDamagedDeliveryPossibleFieldSpecified;
            }
            set {
                this.isDamagedDeliveryPossibleFieldSpecified = value;
                this.RaisePropertyChanged("IsDamagedDeliveryPossibleSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsPartialDeliveryPossible {
            get {
                return this.isPartialDeliveryPossibleField;
            }
            set {
                this.isPartialDeliveryPossibleField = value;
                this.RaisePropertyChanged("IsPartialDeliveryPossible");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsPartialDeliveryPossibleSpecified {
            get {
                return this.isPartialDeliveryPossibleFieldSpecified;
            }
            set {
                this.isPartialDeliveryPossibleFieldSpecified = value;
                this.RaisePropertyChanged("IsPartialDeliveryPossibleSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsReceiverRequired {
            get {
                return this.isReceiverRequiredField;
            }
            set {
                this.isReceiverRequiredField = value;
                this.RaisePropertyChanged("IsReceiverRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsReceiverRequiredSpecified {
            get {
                return this.isReceiverRequiredFieldSpecified;
            }
            set {
                this.isReceiverRequiredFieldSpecified = value;
                this.RaisePropertyChanged("IsReceiverRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string MatchCode {
            get {
                return this.matchCodeField;
            }
            set {
                this.matchCodeField = value;
                this.RaisePropertyChanged("MatchCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Status ParentStatus {
            get {
                return this.parentStatusField;
            }
            set {
                this.parentStatusField = value;
                this.RaisePropertyChanged("ParentStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool PhotoRequirement {
            get {
                return this.photoRequirementField;
            }
            set {
                this.photoRequirementField = value;
                this.RaisePropertyChanged("PhotoRequirement");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PhotoRequirementSpecified {
            get {
                return this.photoRequirementFieldSpecified;
            }
            set {
                this.photoRequirementFieldSpecified = value;
                this.RaisePropertyChanged("PhotoRequirementSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool PhysicalSignatureRequirement {
            get {
                return this.physicalSignatureRequirementField;
            }
            set {
                this.physicalSignatureRequirementField = value;
                this.RaisePropertyChanged("PhysicalSignatureRequirement");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PhysicalSignatureRequirementSpecified {
            get {
                return this.physicalSignatureRequirementFieldSpecified;
            }
            set {
                this.physicalSignatureRequirementFieldSpecified = value;
                this.RaisePropertyChanged("PhysicalSignatureRequirementSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool ReceiverCleartextRequirement {
            get {
                return this.receiverCleartextRequirementField;
            }
            set {
                this.receiverCleartextRequirementField = value;
                this.RaisePropertyChanged("ReceiverCleartextRequirement");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ReceiverCleartextRequirementSpecified {
            get {
                return this.receiverCleartextRequirementFieldSpecified;
            }
            set {
                this.receiverCleartextRequirementFieldSpecified = value;
                this.RaisePropertyChanged("ReceiverCleartextRequirementSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
                this.RaisePropertyChanged("SortOrderSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string ThirdPartyID {
            get {
                return this.thirdPartyIDField;
            }
            set {
                this.thirdPartyIDField = value;
                this.RaisePropertyChanged("ThirdPartyID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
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

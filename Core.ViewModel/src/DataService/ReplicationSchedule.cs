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
    public partial class ReplicationSchedule : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool cumulateField;

        private bool cumulateFieldSpecified;
        
        private int intervalField;

        private bool intervalFieldSpecified;
        
        private System.Nullable<int> maxBufferSizeField;

        private bool maxBufferSizeFieldSpecified;
        
        private int priorityField;

        private bool priorityFieldSpecified;
        
        private string replicationTypeField;
        
        private string rootElementField;
        

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Cumulate {
            get {
                return this.cumulateField;
            }
            set {
                this.cumulateField = value;
                this.RaisePropertyChanged("Cumulate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool CumulateSpecified {
            get {
                return this.cumulateFieldSpecified;
            }
            set {
                this.cumulateFieldSpecified = value;
                this.RaisePropertyChanged("CumulateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
                this.RaisePropertyChanged("Interval");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IntervalSpecified {
            get {
                return this.intervalFieldSpecified;
            }
            set {
                this.intervalFieldSpecified = value;
                this.RaisePropertyChanged("IntervalSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> MaxBufferSize {
            get {
                return this.maxBufferSizeField;
            }
            set {
                this.maxBufferSizeField = value;
                this.RaisePropertyChanged("MaxBufferSize");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxBufferSizeSpecified {
            get {
                return this.maxBufferSizeFieldSpecified;
            }
            set {
                this.maxBufferSizeFieldSpecified = value;
                this.RaisePropertyChanged("MaxBufferSizeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ReplicationType {
            get {
                return this.replicationTypeField;
            }
            set {
                this.replicationTypeField = value;
                this.RaisePropertyChanged("ReplicationType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string RootElement {
            get {
                return this.rootElementField;
            }
            set {
                this.rootElementField = value;
                this.RaisePropertyChanged("RootElement");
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

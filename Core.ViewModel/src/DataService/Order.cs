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
    public partial class Order : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> cMPDateTimeField;

        private bool cMPDateTimeFieldSpecified;
        
        private string descriptionField;
        
        private int idField;

        private bool idFieldSpecified;
        
        private string numberField;
        
        private OrgUnit oURecipientField;
        
        private System.Collections.Generic.List<OrderPos> orderPosListField;
        
        private System.Collections.Generic.List<OrderStatus> orderStatusListField;
        
        private System.Nullable<int> orderTypeIDField;

        private bool orderTypeIDFieldSpecified;
        
        private System.Nullable<System.DateTime> sTODateTimeField;

        private bool sTODateTimeFieldSpecified;
        
        private OrderStatus statusCurrentField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> CMPDateTime {
            get {
                return this.cMPDateTimeField;
            }
            set {
                this.cMPDateTimeField = value;
                this.RaisePropertyChanged("CMPDateTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool CMPDateTimeSpecified {
            get {
                return this.cMPDateTimeFieldSpecified;
            }
            set {
                this.cMPDateTimeFieldSpecified = value;
                this.RaisePropertyChanged("CMPDateTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OrgUnit OURecipient {
            get {
                return this.oURecipientField;
            }
            set {
                this.oURecipientField = value;
                this.RaisePropertyChanged("OURecipient");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Collections.Generic.List<OrderPos> OrderPosList {
            get {
                return this.orderPosListField;
            }
            set {
                this.orderPosListField = value;
                this.RaisePropertyChanged("OrderPosList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Collections.Generic.List<OrderStatus> OrderStatusList {
            get {
                return this.orderStatusListField;
            }
            set {
                this.orderStatusListField = value;
                this.RaisePropertyChanged("OrderStatusList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> OrderTypeID {
            get {
                return this.orderTypeIDField;
            }
            set {
                this.orderTypeIDField = value;
                this.RaisePropertyChanged("OrderTypeID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool OrderTypeIDSpecified {
            get {
                return this.orderTypeIDFieldSpecified;
            }
            set {
                this.orderTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("OrderTypeIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> STODateTime {
            get {
                return this.sTODateTimeField;
            }
            set {
                this.sTODateTimeField = value;
                this.RaisePropertyChanged("STODateTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool STODateTimeSpecified {
            get {
                return this.sTODateTimeFieldSpecified;
            }
            set {
                this.sTODateTimeFieldSpecified = value;
                this.RaisePropertyChanged("STODateTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public OrderStatus StatusCurrent {
            get {
                return this.statusCurrentField;
            }
            set {
                this.statusCurrentField = value;
                this.RaisePropertyChanged("StatusCurrent");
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

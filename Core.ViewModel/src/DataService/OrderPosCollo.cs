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
    public partial class OrderPosCollo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string chargeField;
        
        private int orderPosIDField;

        private bool orderPosIDFieldSpecified;
        
        private decimal quantityPackedField;

        private bool quantityPackedFieldSpecified;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int OrderPosID {
            get {
                return this.orderPosIDField;
            }
            set {
                this.orderPosIDField = value;
                this.RaisePropertyChanged("OrderPosID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool OrderPosIDSpecified {
            get {
                return this.orderPosIDFieldSpecified;
            }
            set {
                this.orderPosIDFieldSpecified = value;
                this.RaisePropertyChanged("OrderPosIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal QuantityPacked {
            get {
                return this.quantityPackedField;
            }
            set {
                this.quantityPackedField = value;
                this.RaisePropertyChanged("QuantityPacked");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityPackedSpecified {
            get {
                return this.quantityPackedFieldSpecified;
            }
            set {
                this.quantityPackedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityPackedSpecified");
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

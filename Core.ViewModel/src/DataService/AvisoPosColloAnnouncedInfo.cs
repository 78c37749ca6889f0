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
    public partial class AvisoPosColloAnnouncedInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private Aviso avisoField;
        
        private int avisoIDField;

        private bool avisoIDFieldSpecified;
        
        private Collo colloField;
        
        private int colloIDField;

        private bool colloIDFieldSpecified;
        
        private int numberOfPositionsField;

        private bool numberOfPositionsFieldSpecified;
        
        private decimal quantityAnnouncedField;

        private bool quantityAnnouncedFieldSpecified;
        
        private decimal quantityDeliveredField;

        private bool quantityDeliveredFieldSpecified;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Aviso Aviso {
            get {
                return this.avisoField;
            }
            set {
                this.avisoField = value;
                this.RaisePropertyChanged("Aviso");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int AvisoID {
            get {
                return this.avisoIDField;
            }
            set {
                this.avisoIDField = value;
                this.RaisePropertyChanged("AvisoID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool AvisoIDSpecified {
            get {
                return this.avisoIDFieldSpecified;
            }
            set {
                this.avisoIDFieldSpecified = value;
                this.RaisePropertyChanged("AvisoIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Collo Collo {
            get {
                return this.colloField;
            }
            set {
                this.colloField = value;
                this.RaisePropertyChanged("Collo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ColloID {
            get {
                return this.colloIDField;
            }
            set {
                this.colloIDField = value;
                this.RaisePropertyChanged("ColloID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloIDSpecified {
            get {
                return this.colloIDFieldSpecified;
            }
            set {
                this.colloIDFieldSpecified = value;
                this.RaisePropertyChanged("ColloIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int NumberOfPositions {
            get {
                return this.numberOfPositionsField;
            }
            set {
                this.numberOfPositionsField = value;
                this.RaisePropertyChanged("NumberOfPositions");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfPositionsSpecified {
            get {
                return this.numberOfPositionsFieldSpecified;
            }
            set {
                this.numberOfPositionsFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfPositionsSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal QuantityAnnounced {
            get {
                return this.quantityAnnouncedField;
            }
            set {
                this.quantityAnnouncedField = value;
                this.RaisePropertyChanged("QuantityAnnounced");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityAnnouncedSpecified {
            get {
                return this.quantityAnnouncedFieldSpecified;
            }
            set {
                this.quantityAnnouncedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityAnnouncedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal QuantityDelivered {
            get {
                return this.quantityDeliveredField;
            }
            set {
                this.quantityDeliveredField = value;
                this.RaisePropertyChanged("QuantityDelivered");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityDeliveredSpecified {
            get {
                return this.quantityDeliveredFieldSpecified;
            }
            set {
                this.quantityDeliveredFieldSpecified = value;
                this.RaisePropertyChanged("QuantityDeliveredSpecified");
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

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
    public partial class OrderPos : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private ArticleGroup articleGroupField;
        
        private int articleIDField;

        private bool articleIDFieldSpecified;
        
        private string articleNameField;
        
        private string articleNumberField;
        
        private ArticleVersion articleVersionField;
        
        private int articleVersionIDField;

        private bool articleVersionIDFieldSpecified;
        
        private string customDataVC1Field;
        
        private string customDataVC2Field;
        
        private System.Nullable<System.DateTime> deliveryDateTimeField;

        private bool deliveryDateTimeFieldSpecified;
        
        private string descriptionField;
        
        private int idField;

        private bool idFieldSpecified;
        
        private string operationField;
        
        private Order orderField;
        
        private System.Collections.Generic.List<OrderPosCollo> orderPosColloListField;
        
        private decimal quantityDeliveredField;

        private bool quantityDeliveredFieldSpecified;
        
        private System.Nullable<decimal> quantityOpenField;

        private bool quantityOpenFieldSpecified;
        
        private decimal quantityOrderedField;

        private bool quantityOrderedFieldSpecified;
        
        private decimal quantityPackedField;

        private bool quantityPackedFieldSpecified;
        
        private System.Nullable<int> scanSystemUnitQtyColloField;

        private bool scanSystemUnitQtyColloFieldSpecified;
        
        private System.Nullable<decimal> scanSystemUnitVolumeField;

        private bool scanSystemUnitVolumeFieldSpecified;
        
        private System.Nullable<decimal> scanSystemUnitWeightField;

        private bool scanSystemUnitWeightFieldSpecified;
        
        private System.Nullable<decimal> upperDeviationQuantityField;

        private bool upperDeviationQuantityFieldSpecified;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ArticleGroup ArticleGroup {
            get {
                return this.articleGroupField;
            }
            set {
                this.articleGroupField = value;
                this.RaisePropertyChanged("ArticleGroup");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ArticleID {
            get {
                return this.articleIDField;
            }
            set {
                this.articleIDField = value;
                this.RaisePropertyChanged("ArticleID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleIDSpecified {
            get {
                return this.articleIDFieldSpecified;
            }
            set {
                this.articleIDFieldSpecified = value;
                this.RaisePropertyChanged("ArticleIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ArticleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
                this.RaisePropertyChanged("ArticleName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ArticleNumber {
            get {
                return this.articleNumberField;
            }
            set {
                this.articleNumberField = value;
                this.RaisePropertyChanged("ArticleNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ArticleVersion ArticleVersion {
            get {
                return this.articleVersionField;
            }
            set {
                this.articleVersionField = value;
                this.RaisePropertyChanged("ArticleVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int ArticleVersionID {
            get {
                return this.articleVersionIDField;
            }
            set {
                this.articleVersionIDField = value;
                this.RaisePropertyChanged("ArticleVersionID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVersionIDSpecified {
            get {
                return this.articleVersionIDFieldSpecified;
            }
            set {
                this.articleVersionIDFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVersionIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string CustomDataVC1 {
            get {
                return this.customDataVC1Field;
            }
            set {
                this.customDataVC1Field = value;
                this.RaisePropertyChanged("CustomDataVC1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string CustomDataVC2 {
            get {
                return this.customDataVC2Field;
            }
            set {
                this.customDataVC2Field = value;
                this.RaisePropertyChanged("CustomDataVC2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> DeliveryDateTime {
            get {
                return this.deliveryDateTimeField;
            }
            set {
                this.deliveryDateTimeField = value;
                this.RaisePropertyChanged("DeliveryDateTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DeliveryDateTimeSpecified {
            get {
                return this.deliveryDateTimeFieldSpecified;
            }
            set {
                this.deliveryDateTimeFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryDateTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public Order Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
                this.RaisePropertyChanged("Order");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Collections.Generic.List<OrderPosCollo> OrderPosColloList {
            get {
                return this.orderPosColloListField;
            }
            set {
                this.orderPosColloListField = value;
                this.RaisePropertyChanged("OrderPosColloList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<decimal> QuantityOpen {
            get {
                return this.quantityOpenField;
            }
            set {
                this.quantityOpenField = value;
                this.RaisePropertyChanged("QuantityOpen");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityOpenSpecified {
            get {
                return this.quantityOpenFieldSpecified;
            }
            set {
                this.quantityOpenFieldSpecified = value;
                this.RaisePropertyChanged("QuantityOpenSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public decimal QuantityOrdered {
            get {
                return this.quantityOrderedField;
            }
            set {
                this.quantityOrderedField = value;
                this.RaisePropertyChanged("QuantityOrdered");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityOrderedSpecified {
            get {
                return this.quantityOrderedFieldSpecified;
            }
            set {
                this.quantityOrderedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityOrderedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> ScanSystemUnitQtyCollo {
            get {
                return this.scanSystemUnitQtyColloField;
            }
            set {
                this.scanSystemUnitQtyColloField = value;
                this.RaisePropertyChanged("ScanSystemUnitQtyCollo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ScanSystemUnitQtyColloSpecified {
            get {
                return this.scanSystemUnitQtyColloFieldSpecified;
            }
            set {
                this.scanSystemUnitQtyColloFieldSpecified = value;
                this.RaisePropertyChanged("ScanSystemUnitQtyColloSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<decimal> ScanSystemUnitVolume {
            get {
                return this.scanSystemUnitVolumeField;
            }
            set {
                this.scanSystemUnitVolumeField = value;
                this.RaisePropertyChanged("ScanSystemUnitVolume");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ScanSystemUnitVolumeSpecified {
            get {
                return this.scanSystemUnitVolumeFieldSpecified;
            }
            set {
                this.scanSystemUnitVolumeFieldSpecified = value;
                this.RaisePropertyChanged("ScanSystemUnitVolumeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<decimal> ScanSystemUnitWeight {
            get {
                return this.scanSystemUnitWeightField;
            }
            set {
                this.scanSystemUnitWeightField = value;
                this.RaisePropertyChanged("ScanSystemUnitWeight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ScanSystemUnitWeightSpecified {
            get {
                return this.scanSystemUnitWeightFieldSpecified;
            }
            set {
                this.scanSystemUnitWeightFieldSpecified = value;
                this.RaisePropertyChanged("ScanSystemUnitWeightSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<decimal> UpperDeviationQuantity {
            get {
                return this.upperDeviationQuantityField;
            }
            set {
                this.upperDeviationQuantityField = value;
                this.RaisePropertyChanged("UpperDeviationQuantity");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool UpperDeviationQuantitySpecified {
            get {
                return this.upperDeviationQuantityFieldSpecified;
            }
            set {
                this.upperDeviationQuantityFieldSpecified = value;
                this.RaisePropertyChanged("UpperDeviationQuantitySpecified");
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

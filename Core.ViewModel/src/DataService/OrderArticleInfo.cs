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
    public partial class OrderArticleInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool articleBestBeforeDateRequiredField;

        private bool articleBestBeforeDateRequiredFieldSpecified;
        
        private bool articleBestBeforeDateRequiredOnPackingField;

        private bool articleBestBeforeDateRequiredOnPackingFieldSpecified;
        
        private bool articleChargeRequiredField;

        private bool articleChargeRequiredFieldSpecified;
        
        private bool articleChargeRequiredOnPackingField;

        private bool articleChargeRequiredOnPackingFieldSpecified;
        
        private bool articleExpirationDateRequiredField;

        private bool articleExpirationDateRequiredFieldSpecified;
        
        private bool articleExpirationDateRequiredOnPackingField;

        private bool articleExpirationDateRequiredOnPackingFieldSpecified;
        
        private string articleNameField;
        
        private string articleNumberField;
        
        private bool articleSerialNumberRequiredField;

        private bool articleSerialNumberRequiredFieldSpecified;
        
        private bool articleSerialNumberRequiredOnPackingField;

        private bool articleSerialNumberRequiredOnPackingFieldSpecified;
        
        private string articleSystemUnitIDField;
        
        private bool articleVariantCode1RequiredField;

        private bool articleVariantCode1RequiredFieldSpecified;
        
        private bool articleVariantCode1RequiredOnPackingField;

        private bool articleVariantCode1RequiredOnPackingFieldSpecified;
        
        private bool articleVariantCode2RequiredField;

        private bool articleVariantCode2RequiredFieldSpecified;
        
        private bool articleVariantCode2RequiredOnPackingField;

        private bool articleVariantCode2RequiredOnPackingFieldSpecified;
        
        private bool articleVariantCode3RequiredField;

        private bool articleVariantCode3RequiredFieldSpecified;
        
        private bool articleVariantCode3RequiredOnPackingField;

        private bool articleVariantCode3RequiredOnPackingFieldSpecified;
        
        private bool articleVariantCode4RequiredField;

        private bool articleVariantCode4RequiredFieldSpecified;
        
        private bool articleVariantCode4RequiredOnPackingField;

        private bool articleVariantCode4RequiredOnPackingFieldSpecified;
        
        private string carrierNameField;
        
        private System.Nullable<int> idField;

        private bool idFieldSpecified;
        
        private System.Nullable<int> numberOfOrderPosField;

        private bool numberOfOrderPosFieldSpecified;
        
        private int orderIDField;

        private bool orderIDFieldSpecified;
        
        private string orderNumberField;
        
        private System.Nullable<decimal> quantityAllPackedField;

        private bool quantityAllPackedFieldSpecified;
        
        private System.Nullable<decimal> quantityOpenField;

        private bool quantityOpenFieldSpecified;
        
        private System.Nullable<decimal> quantityPackedField;

        private bool quantityPackedFieldSpecified;
        
        private System.Nullable<decimal> totalVolumeField;

        private bool totalVolumeFieldSpecified;
        
        private System.Nullable<decimal> totalWeightField;

        private bool totalWeightFieldSpecified;
        

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ArticleBestBeforeDateRequired {
            get {
                return this.articleBestBeforeDateRequiredField;
            }
            set {
                this.articleBestBeforeDateRequiredField = value;
                this.RaisePropertyChanged("ArticleBestBeforeDateRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleBestBeforeDateRequiredSpecified {
            get {
                return this.articleBestBeforeDateRequiredFieldSpecified;
            }
            set {
                this.articleBestBeforeDateRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleBestBeforeDateRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ArticleBestBeforeDateRequiredOnPacking {
            get {
                return this.articleBestBeforeDateRequiredOnPackingField;
            }
            set {
                this.articleBestBeforeDateRequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleBestBeforeDateRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleBestBeforeDateRequiredOnPackingSpecified {
            get {
                return this.articleBestBeforeDateRequiredOnPackingFieldSpecified;
            }
            set {
                this.articleBestBeforeDateRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleBestBeforeDateRequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ArticleChargeRequired {
            get {
                return this.articleChargeRequiredField;
            }
            set {
                this.articleChargeRequiredField = value;
                this.RaisePropertyChanged("ArticleChargeRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleChargeRequiredSpecified {
            get {
                return this.articleChargeRequiredFieldSpecified;
            }
            set {
                this.articleChargeRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleChargeRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool ArticleChargeRequiredOnPacking {
            get {
                return this.articleChargeRequiredOnPackingField;
            }
            set {
                this.articleChargeRequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleChargeRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleChargeRequiredOnPackingSpecified {
            get {
                return this.articleChargeRequiredOnPackingFieldSpecified;
            }
            set {
                this.articleChargeRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleChargeRequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool ArticleExpirationDateRequired {
            get {
                return this.articleExpirationDateRequiredField;
            }
            set {
                this.articleExpirationDateRequiredField = value;
                this.RaisePropertyChanged("ArticleExpirationDateRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleExpirationDateRequiredSpecified {
            get {
                return this.articleExpirationDateRequiredFieldSpecified;
            }
            set {
                this.articleExpirationDateRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleExpirationDateRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool ArticleExpirationDateRequiredOnPacking {
            get {
                return this.articleExpirationDateRequiredOnPackingField;
            }
            set {
                this.articleExpirationDateRequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleExpirationDateRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleExpirationDateRequiredOnPackingSpecified {
            get {
                return this.articleExpirationDateRequiredOnPackingFieldSpecified;
            }
            set {
                this.articleExpirationDateRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleExpirationDateRequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string ArticleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
                this.RaisePropertyChanged("ArticleName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string ArticleNumber {
            get {
                return this.articleNumberField;
            }
            set {
                this.articleNumberField = value;
                this.RaisePropertyChanged("ArticleNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ArticleSerialNumberRequired {
            get {
                return this.articleSerialNumberRequiredField;
            }
            set {
                this.articleSerialNumberRequiredField = value;
                this.RaisePropertyChanged("ArticleSerialNumberRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleSerialNumberRequiredSpecified {
            get {
                return this.articleSerialNumberRequiredFieldSpecified;
            }
            set {
                this.articleSerialNumberRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleSerialNumberRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool ArticleSerialNumberRequiredOnPacking {
            get {
                return this.articleSerialNumberRequiredOnPackingField;
            }
            set {
                this.articleSerialNumberRequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleSerialNumberRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleSerialNumberRequiredOnPackingSpecified {
            get {
                return this.articleSerialNumberRequiredOnPackingFieldSpecified;
            }
            set {
                this.articleSerialNumberRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleSerialNumberRequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string ArticleSystemUnitID {
            get {
                return this.articleSystemUnitIDField;
            }
            set {
                this.articleSystemUnitIDField = value;
                this.RaisePropertyChanged("ArticleSystemUnitID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool ArticleVariantCode1Required {
            get {
                return this.articleVariantCode1RequiredField;
            }
            set {
                this.articleVariantCode1RequiredField = value;
                this.RaisePropertyChanged("ArticleVariantCode1Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode1RequiredSpecified {
            get {
                return this.articleVariantCode1RequiredFieldSpecified;
            }
            set {
                this.articleVariantCode1RequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode1RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool ArticleVariantCode1RequiredOnPacking {
            get {
                return this.articleVariantCode1RequiredOnPackingField;
            }
            set {
                this.articleVariantCode1RequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleVariantCode1RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode1RequiredOnPackingSpecified {
            get {
                return this.articleVariantCode1RequiredOnPackingFieldSpecified;
            }
            set {
                this.articleVariantCode1RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode1RequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool ArticleVariantCode2Required {
            get {
                return this.articleVariantCode2RequiredField;
            }
            set {
                this.articleVariantCode2RequiredField = value;
                this.RaisePropertyChanged("ArticleVariantCode2Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode2RequiredSpecified {
            get {
                return this.articleVariantCode2RequiredFieldSpecified;
            }
            set {
                this.articleVariantCode2RequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode2RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool ArticleVariantCode2RequiredOnPacking {
            get {
                return this.articleVariantCode2RequiredOnPackingField;
            }
            set {
                this.articleVariantCode2RequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleVariantCode2RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode2RequiredOnPackingSpecified {
            get {
                return this.articleVariantCode2RequiredOnPackingFieldSpecified;
            }
            set {
                this.articleVariantCode2RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode2RequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool ArticleVariantCode3Required {
            get {
                return this.articleVariantCode3RequiredField;
            }
            set {
                this.articleVariantCode3RequiredField = value;
                this.RaisePropertyChanged("ArticleVariantCode3Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode3RequiredSpecified {
            get {
                return this.articleVariantCode3RequiredFieldSpecified;
            }
            set {
                this.articleVariantCode3RequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode3RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool ArticleVariantCode3RequiredOnPacking {
            get {
                return this.articleVariantCode3RequiredOnPackingField;
            }
            set {
                this.articleVariantCode3RequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleVariantCode3RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode3RequiredOnPackingSpecified {
            get {
                return this.articleVariantCode3RequiredOnPackingFieldSpecified;
            }
            set {
                this.articleVariantCode3RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode3RequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool ArticleVariantCode4Required {
            get {
                return this.articleVariantCode4RequiredField;
            }
            set {
                this.articleVariantCode4RequiredField = value;
                this.RaisePropertyChanged("ArticleVariantCode4Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode4RequiredSpecified {
            get {
                return this.articleVariantCode4RequiredFieldSpecified;
            }
            set {
                this.articleVariantCode4RequiredFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode4RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool ArticleVariantCode4RequiredOnPacking {
            get {
                return this.articleVariantCode4RequiredOnPackingField;
            }
            set {
                this.articleVariantCode4RequiredOnPackingField = value;
                this.RaisePropertyChanged("ArticleVariantCode4RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleVariantCode4RequiredOnPackingSpecified {
            get {
                return this.articleVariantCode4RequiredOnPackingFieldSpecified;
            }
            set {
                this.articleVariantCode4RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ArticleVariantCode4RequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string CarrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
                this.RaisePropertyChanged("CarrierName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<int> ID {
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> NumberOfOrderPos {
            get {
                return this.numberOfOrderPosField;
            }
            set {
                this.numberOfOrderPosField = value;
                this.RaisePropertyChanged("NumberOfOrderPos");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfOrderPosSpecified {
            get {
                return this.numberOfOrderPosFieldSpecified;
            }
            set {
                this.numberOfOrderPosFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfOrderPosSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
                this.RaisePropertyChanged("OrderID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool OrderIDSpecified {
            get {
                return this.orderIDFieldSpecified;
            }
            set {
                this.orderIDFieldSpecified = value;
                this.RaisePropertyChanged("OrderIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<decimal> QuantityAllPacked {
            get {
                return this.quantityAllPackedField;
            }
            set {
                this.quantityAllPackedField = value;
                this.RaisePropertyChanged("QuantityAllPacked");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityAllPackedSpecified {
            get {
                return this.quantityAllPackedFieldSpecified;
            }
            set {
                this.quantityAllPackedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityAllPackedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<decimal> QuantityPacked {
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<decimal> TotalVolume {
            get {
                return this.totalVolumeField;
            }
            set {
                this.totalVolumeField = value;
                this.RaisePropertyChanged("TotalVolume");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool TotalVolumeSpecified {
            get {
                return this.totalVolumeFieldSpecified;
            }
            set {
                this.totalVolumeFieldSpecified = value;
                this.RaisePropertyChanged("TotalVolumeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<decimal> TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
                this.RaisePropertyChanged("TotalWeight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool TotalWeightSpecified {
            get {
                return this.totalWeightFieldSpecified;
            }
            set {
                this.totalWeightFieldSpecified = value;
                this.RaisePropertyChanged("TotalWeightSpecified");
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

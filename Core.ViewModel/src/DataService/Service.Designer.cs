namespace Core.ViewModel.DataService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Description;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Configuration;
    
    
    [GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class GoodsReceiptTransaction : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<bool> addToStockField;
        
        private bool addToStockFieldSpecified;
        
        private System.Nullable<int> articleIDField;
        
        private bool articleIDFieldSpecified;
        
        private System.Nullable<int> avisoIDField;
        
        private bool avisoIDFieldSpecified;
        
        private System.Nullable<int> backlogReferenceIDField;
        
        private bool backlogReferenceIDFieldSpecified;
        
        private string backlogReferenceTypeIDField;
        
        private System.Nullable<System.DateTime> bestBeforeDateField;
        
        private bool bestBeforeDateFieldSpecified;
        
        private string chargeField;
        
        private string chargeToField;
        
        private string colloArticleLockReasonIDField;
        
        private System.Nullable<int> colloIDField;
        
        private bool colloIDFieldSpecified;
        
        private string colloNumberField;
        
        private string colloReference1Field;
        
        private System.Nullable<int> colloSrcIDField;
        
        private bool colloSrcIDFieldSpecified;
        
        private System.Nullable<int> dmgSubStatusIDField;
        
        private bool dmgSubStatusIDFieldSpecified;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private System.Nullable<System.DateTime> fifoDateField;
        
        private bool fifoDateFieldSpecified;
        
        private string goodsDescriptionField;
        
        private System.Nullable<int> heightField;
        
        private bool heightFieldSpecified;
        
        private bool isDynamicColloField;
        
        private bool isDynamicColloFieldSpecified;
        
        private System.Nullable<int> lengthField;
        
        private bool lengthFieldSpecified;
        
        private string messageField;
        
        private System.Nullable<int> numberOfColliToCreateField;
        
        private bool numberOfColliToCreateFieldSpecified;
        
        private System.Nullable<int> orderPosIDField;
        
        private bool orderPosIDFieldSpecified;
        
        private string packageTypeIDField;
        
        private System.Nullable<int> parentColloIDField;
        
        private bool parentColloIDFieldSpecified;
        
        private string parentColloNumberField;
        
        private System.Nullable<int> plannedColloQuantityField;
        
        private bool plannedColloQuantityFieldSpecified;
        
        private System.Nullable<int> plannedLocationIDField;
        
        private bool plannedLocationIDFieldSpecified;
        
        private System.Nullable<decimal> qtySystemUnitInColloField;
        
        private bool qtySystemUnitInColloFieldSpecified;
        
        private System.Nullable<decimal> quantityToCheckField;
        
        private bool quantityToCheckFieldSpecified;
        
        private string serialNumberField;
        
        private string serialNumberToField;
        
        private int unannouncedArticleWarningReceivedField;
        
        private bool unannouncedArticleWarningReceivedFieldSpecified;
        
        private string variantCode1Field;
        
        private string variantCode1ToField;
        
        private string variantCode2Field;
        
        private string variantCode2ToField;
        
        private string variantCode3Field;
        
        private string variantCode3ToField;
        
        private string variantCode4Field;
        
        private string variantCode4ToField;
        
        private System.Nullable<decimal> volumeField;
        
        private bool volumeFieldSpecified;
        
        private System.Nullable<int> warehouseLocationIDField;
        
        private bool warehouseLocationIDFieldSpecified;
        
        private System.Nullable<decimal> weightField;
        
        private bool weightFieldSpecified;
        
        private System.Nullable<int> widthField;
        
        private bool widthFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<bool> AddToStock {
            get {
                return this.addToStockField;
            }
            set {
                this.addToStockField = value;
                this.RaisePropertyChanged("AddToStock");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool AddToStockSpecified {
            get {
                return this.addToStockFieldSpecified;
            }
            set {
                this.addToStockFieldSpecified = value;
                this.RaisePropertyChanged("AddToStockSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> ArticleID {
            get {
                return this.articleIDField;
            }
            set {
                this.articleIDField = value;
                this.RaisePropertyChanged("ArticleID");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArticleIDSpecified {
            get {
                return this.articleIDFieldSpecified;
            }
            set {
                this.articleIDFieldSpecified = value;
                this.RaisePropertyChanged("ArticleIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> AvisoID {
            get {
                return this.avisoIDField;
            }
            set {
                this.avisoIDField = value;
                this.RaisePropertyChanged("AvisoID");
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> BacklogReferenceID {
            get {
                return this.backlogReferenceIDField;
            }
            set {
                this.backlogReferenceIDField = value;
                this.RaisePropertyChanged("BacklogReferenceID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool BacklogReferenceIDSpecified {
            get {
                return this.backlogReferenceIDFieldSpecified;
            }
            set {
                this.backlogReferenceIDFieldSpecified = value;
                this.RaisePropertyChanged("BacklogReferenceIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=4)]
        public string BacklogReferenceTypeID {
            get {
                return this.backlogReferenceTypeIDField;
            }
            set {
                this.backlogReferenceTypeIDField = value;
                this.RaisePropertyChanged("BacklogReferenceTypeID");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> BestBeforeDate {
            get {
                return this.bestBeforeDateField;
            }
            set {
                this.bestBeforeDateField = value;
                this.RaisePropertyChanged("BestBeforeDate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool BestBeforeDateSpecified {
            get {
                return this.bestBeforeDateFieldSpecified;
            }
            set {
                this.bestBeforeDateFieldSpecified = value;
                this.RaisePropertyChanged("BestBeforeDateSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=6)]
        public string Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=7)]
        public string ChargeTo {
            get {
                return this.chargeToField;
            }
            set {
                this.chargeToField = value;
                this.RaisePropertyChanged("ChargeTo");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=8)]
        public string ColloArticleLockReasonID {
            get {
                return this.colloArticleLockReasonIDField;
            }
            set {
                this.colloArticleLockReasonIDField = value;
                this.RaisePropertyChanged("ColloArticleLockReasonID");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> ColloID {
            get {
                return this.colloIDField;
            }
            set {
                this.colloIDField = value;
                this.RaisePropertyChanged("ColloID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool ColloIDSpecified {
            get {
                return this.colloIDFieldSpecified;
            }
            set {
                this.colloIDFieldSpecified = value;
                this.RaisePropertyChanged("ColloIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=10)]
        public string ColloNumber {
            get {
                return this.colloNumberField;
            }
            set {
                this.colloNumberField = value;
                this.RaisePropertyChanged("ColloNumber");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=11)]
        public string ColloReference1 {
            get {
                return this.colloReference1Field;
            }
            set {
                this.colloReference1Field = value;
                this.RaisePropertyChanged("ColloReference1");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> ColloSrcID {
            get {
                return this.colloSrcIDField;
            }
            set {
                this.colloSrcIDField = value;
                this.RaisePropertyChanged("ColloSrcID");
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColloSrcIDSpecified {
            get {
                return this.colloSrcIDFieldSpecified;
            }
            set {
                this.colloSrcIDFieldSpecified = value;
                this.RaisePropertyChanged("ColloSrcIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> DmgSubStatusID {
            get {
                return this.dmgSubStatusIDField;
            }
            set {
                this.dmgSubStatusIDField = value;
                this.RaisePropertyChanged("DmgSubStatusID");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmgSubStatusIDSpecified {
            get {
                return this.dmgSubStatusIDFieldSpecified;
            }
            set {
                this.dmgSubStatusIDFieldSpecified = value;
                this.RaisePropertyChanged("DmgSubStatusIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
                this.RaisePropertyChanged("ExpirationDateSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> FifoDate {
            get {
                return this.fifoDateField;
            }
            set {
                this.fifoDateField = value;
                this.RaisePropertyChanged("FifoDate");
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool FifoDateSpecified {
            get {
                return this.fifoDateFieldSpecified;
            }
            set {
                this.fifoDateFieldSpecified = value;
                this.RaisePropertyChanged("FifoDateSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=16)]
        public string GoodsDescription {
            get {
                return this.goodsDescriptionField;
            }
            set {
                this.goodsDescriptionField = value;
                this.RaisePropertyChanged("GoodsDescription");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
                this.RaisePropertyChanged("HeightSpecified");
            }
        }

        [XmlElementAttribute(Order=18)]
        public bool IsDynamicCollo {
            get {
                return this.isDynamicColloField;
            }
            set {
                this.isDynamicColloField = value;
                this.RaisePropertyChanged("IsDynamicCollo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsDynamicColloSpecified {
            get {
                return this.isDynamicColloFieldSpecified;
            }
            set {
                this.isDynamicColloFieldSpecified = value;
                this.RaisePropertyChanged("IsDynamicColloSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
                this.RaisePropertyChanged("LengthSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=20)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> NumberOfColliToCreate {
            get {
                return this.numberOfColliToCreateField;
            }
            set {
                this.numberOfColliToCreateField = value;
                this.RaisePropertyChanged("NumberOfColliToCreate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool NumberOfColliToCreateSpecified {
            get {
                return this.numberOfColliToCreateFieldSpecified;
            }
            set {
                this.numberOfColliToCreateFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfColliToCreateSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<int> OrderPosID {
            get {
                return this.orderPosIDField;
            }
            set {
                this.orderPosIDField = value;
                this.RaisePropertyChanged("OrderPosID");
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [XmlElementAttribute(IsNullable=true, Order=23)]
        public string PackageTypeID {
            get {
                return this.packageTypeIDField;
            }
            set {
                this.packageTypeIDField = value;
                this.RaisePropertyChanged("PackageTypeID");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<int> ParentColloID {
            get {
                return this.parentColloIDField;
            }
            set {
                this.parentColloIDField = value;
                this.RaisePropertyChanged("ParentColloID");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentColloIDSpecified {
            get {
                return this.parentColloIDFieldSpecified;
            }
            set {
                this.parentColloIDFieldSpecified = value;
                this.RaisePropertyChanged("ParentColloIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=25)]
        public string ParentColloNumber {
            get {
                return this.parentColloNumberField;
            }
            set {
                this.parentColloNumberField = value;
                this.RaisePropertyChanged("ParentColloNumber");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<int> PlannedColloQuantity {
            get {
                return this.plannedColloQuantityField;
            }
            set {
                this.plannedColloQuantityField = value;
                this.RaisePropertyChanged("PlannedColloQuantity");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PlannedColloQuantitySpecified {
            get {
                return this.plannedColloQuantityFieldSpecified;
            }
            set {
                this.plannedColloQuantityFieldSpecified = value;
                this.RaisePropertyChanged("PlannedColloQuantitySpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<int> PlannedLocationID {
            get {
                return this.plannedLocationIDField;
            }
            set {
                this.plannedLocationIDField = value;
                this.RaisePropertyChanged("PlannedLocationID");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedLocationIDSpecified {
            get {
                return this.plannedLocationIDFieldSpecified;
            }
            set {
                this.plannedLocationIDFieldSpecified = value;
                this.RaisePropertyChanged("PlannedLocationIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<decimal> QtySystemUnitInCollo {
            get {
                return this.qtySystemUnitInColloField;
            }
            set {
                this.qtySystemUnitInColloField = value;
                this.RaisePropertyChanged("QtySystemUnitInCollo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool QtySystemUnitInColloSpecified {
            get {
                return this.qtySystemUnitInColloFieldSpecified;
            }
            set {
                this.qtySystemUnitInColloFieldSpecified = value;
                this.RaisePropertyChanged("QtySystemUnitInColloSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<decimal> QuantityToCheck {
            get {
                return this.quantityToCheckField;
            }
            set {
                this.quantityToCheckField = value;
                this.RaisePropertyChanged("QuantityToCheck");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityToCheckSpecified {
            get {
                return this.quantityToCheckFieldSpecified;
            }
            set {
                this.quantityToCheckFieldSpecified = value;
                this.RaisePropertyChanged("QuantityToCheckSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=30)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=31)]
        public string SerialNumberTo {
            get {
                return this.serialNumberToField;
            }
            set {
                this.serialNumberToField = value;
                this.RaisePropertyChanged("SerialNumberTo");
            }
        }

        [XmlElementAttribute(Order=32)]
        public int UnannouncedArticleWarningReceived {
            get {
                return this.unannouncedArticleWarningReceivedField;
            }
            set {
                this.unannouncedArticleWarningReceivedField = value;
                this.RaisePropertyChanged("UnannouncedArticleWarningReceived");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool UnannouncedArticleWarningReceivedSpecified {
            get {
                return this.unannouncedArticleWarningReceivedFieldSpecified;
            }
            set {
                this.unannouncedArticleWarningReceivedFieldSpecified = value;
                this.RaisePropertyChanged("UnannouncedArticleWarningReceivedSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=33)]
        public string VariantCode1 {
            get {
                return this.variantCode1Field;
            }
            set {
                this.variantCode1Field = value;
                this.RaisePropertyChanged("VariantCode1");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=34)]
        public string VariantCode1To {
            get {
                return this.variantCode1ToField;
            }
            set {
                this.variantCode1ToField = value;
                this.RaisePropertyChanged("VariantCode1To");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=35)]
        public string VariantCode2 {
            get {
                return this.variantCode2Field;
            }
            set {
                this.variantCode2Field = value;
                this.RaisePropertyChanged("VariantCode2");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=36)]
        public string VariantCode2To {
            get {
                return this.variantCode2ToField;
            }
            set {
                this.variantCode2ToField = value;
                this.RaisePropertyChanged("VariantCode2To");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=37)]
        public string VariantCode3 {
            get {
                return this.variantCode3Field;
            }
            set {
                this.variantCode3Field = value;
                this.RaisePropertyChanged("VariantCode3");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=38)]
        public string VariantCode3To {
            get {
                return this.variantCode3ToField;
            }
            set {
                this.variantCode3ToField = value;
                this.RaisePropertyChanged("VariantCode3To");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=39)]
        public string VariantCode4 {
            get {
                return this.variantCode4Field;
            }
            set {
                this.variantCode4Field = value;
                this.RaisePropertyChanged("VariantCode4");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=40)]
        public string VariantCode4To {
            get {
                return this.variantCode4ToField;
            }
            set {
                this.variantCode4ToField = value;
                this.RaisePropertyChanged("VariantCode4To");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<decimal> Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
                this.RaisePropertyChanged("Volume");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VolumeSpecified {
            get {
                return this.volumeFieldSpecified;
            }
            set {
                this.volumeFieldSpecified = value;
                this.RaisePropertyChanged("VolumeSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=42)]
        public System.Nullable<int> WarehouseLocationID {
            get {
                return this.warehouseLocationIDField;
            }
            set {
                this.warehouseLocationIDField = value;
                this.RaisePropertyChanged("WarehouseLocationID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool WarehouseLocationIDSpecified {
            get {
                return this.warehouseLocationIDFieldSpecified;
            }
            set {
                this.warehouseLocationIDFieldSpecified = value;
                this.RaisePropertyChanged("WarehouseLocationIDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<decimal> Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("Weight");
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("WeightSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=44)]
        public System.Nullable<int> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
                this.RaisePropertyChanged("WidthSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            this.SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class RefrigeratedCargoType : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }

        [XmlElementAttribute(IsNullable=true, Order=1)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            this.SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

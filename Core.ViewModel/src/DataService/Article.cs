namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using ProtoBuf;
    using Newtonsoft.Json;
    
    
    public partial class Article : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Most value-typed members come in pairs: the value itself and a bool named ...Specified.
        /// XmlSerializer writes the value element only while the matching XSpecified property is
        /// true. On reading, it sets XSpecified to true when the element is present. A value left
        /// at false or 0 with its flag false is omitted from the XML, not sent as false or 0.
        /// </summary>
        private bool allowDynamicColliField;

        private bool allowDynamicColliFieldSpecified;
        
        /// <summary>
        /// Reference-typed members (lists, Unit, PackageType, Location, ArticlePackageType,
        /// strings) have no Specified flag. Whether they are written depends on null: with
        /// IsNullable=true, a null value is written as an element marked xsi:nil rather than being
        /// left out.
        /// </summary>
        private System.Collections.Generic.List<ArticleCode> articleCodeListField;
        
        private System.Nullable<int> articleGroupIDField;

        private bool articleGroupIDFieldSpecified;
        
        private System.Collections.Generic.List<ArticlePackageType> articlePackageTypeListField;
        
        private System.Collections.Generic.List<ArticlePart> articlePartChildListField;
        
        private bool bestBeforeDateRequiredField;

        private bool bestBeforeDateRequiredFieldSpecified;
        
        private bool bestBeforeDateRequiredOnPackingField;

        private bool bestBeforeDateRequiredOnPackingFieldSpecified;
        
        private bool chargeRequiredField;

        private bool chargeRequiredFieldSpecified;
        
        private bool chargeRequiredOnPackingField;

        private bool chargeRequiredOnPackingFieldSpecified;
        
        private Unit consumerUnitField;
        
        private PackageType defaultPackageTypeField;
        
        private string descriptionField;
        
        private bool expirationDateRequiredField;

        private bool expirationDateRequiredFieldSpecified;
        
        private bool expirationDateRequiredOnPackingField;

        private bool expirationDateRequiredOnPackingFieldSpecified;
        
        private bool hasAlternativeIdentificationField;

        private bool hasAlternativeIdentificationFieldSpecified;
        
        private bool hasPartsField;

        private bool hasPartsFieldSpecified;
        
        private int idField;

        private bool idFieldSpecified;
        
        private Location locationPickField;
        
        private System.Nullable<int> locationPickIDField;

        private bool locationPickIDFieldSpecified;
        
        private System.Nullable<decimal> maximumStockOnPickLocationField;

        private bool maximumStockOnPickLocationFieldSpecified;
        
        private string nameField;
        
        private string numberField;
        
        private System.Nullable<decimal> numberOfConsumerUnitsInSystemUnitField;

        private bool numberOfConsumerUnitsInSystemUnitFieldSpecified;
        
        private string ownerNameField;
        
        private System.Nullable<decimal> replenishmentPointField;

        private bool replenishmentPointFieldSpecified;
        
        private bool serialNumberRequiredField;

        private bool serialNumberRequiredFieldSpecified;
        
        private bool serialNumberRequiredOnPackingField;

        private bool serialNumberRequiredOnPackingFieldSpecified;
        
        private System.Nullable<int> strategyInIDField;

        private bool strategyInIDFieldSpecified;
        
        private ArticlePackageType systemArticlePackageTypeField;
        
        private System.Nullable<int> systemArticlePackageTypeIDField;

        private bool systemArticlePackageTypeIDFieldSpecified;
        
        private Unit systemUnitField;
        
        private string systemUnitIDField;
        
        private bool variantCode1RequiredField;

        private bool variantCode1RequiredFieldSpecified;
        
        private bool variantCode1RequiredOnPackingField;

        private bool variantCode1RequiredOnPackingFieldSpecified;
        
        private bool variantCode2RequiredField;

        private bool variantCode2RequiredFieldSpecified;
        
        private bool variantCode2RequiredOnPackingField;

        private bool variantCode2RequiredOnPackingFieldSpecified;
        
        private bool variantCode3RequiredField;

        private bool variantCode3RequiredFieldSpecified;
        
        private bool variantCode3RequiredOnPackingField;

        private bool variantCode3RequiredOnPackingFieldSpecified;
        
        private bool variantCode4RequiredField;

        private bool variantCode4RequiredFieldSpecified;
        
        private bool variantCode4RequiredOnPackingField;

        private bool variantCode4RequiredOnPackingFieldSpecified;
        

        /// <summary>
        /// The Order values fix the element sequence XmlSerializer writes and expects, running 0 to
        /// 39 in the order the properties appear. Once any element in a type carries Order, all of
        /// its serialized elements must, or XmlSerializer rejects the type. Inserting a member
        /// means renumbering the ones after it, and the other side of the exchange has to agree on
        /// the same sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AllowDynamicColli {
            get {
                return this.allowDynamicColliField;
            }
            set {
                // There is no equality check, so assigning the value the field already holds still
                // raises PropertyChanged. The same goes for every setter here. Deserialization
                // assigns each element it reads through these setters, so loading an Article
                // raises one notification per element present.
                this.allowDynamicColliField = value;
                this.RaisePropertyChanged("AllowDynamicColli");
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself; it only steers whether
        /// AllowDynamicColli is written. ProtoIgnore and JsonIgnore keep it out of protobuf and
        /// JSON as well. Those formats therefore carry the values without any Specified flags, and
        /// a copy made through them does not bring the flags across.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool AllowDynamicColliSpecified {
            get {
                return this.allowDynamicColliFieldSpecified;
            }
            set {
                this.allowDynamicColliFieldSpecified = value;
                this.RaisePropertyChanged("AllowDynamicColliSpecified");
            }
        }

        /// <summary>
        /// Only replacing the whole list raises ArticleCodeList. Adding, removing or changing items
        /// in the existing list raises nothing here, so a listener sees no change. The same holds
        /// for ArticlePackageTypeList and ArticlePartChildList.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Collections.Generic.List<ArticleCode> ArticleCodeList {
            get {
                return this.articleCodeListField;
            }
            set {
                this.articleCodeListField = value;
                this.RaisePropertyChanged("ArticleCodeList");
            }
        }

        /// <summary>
        /// This is nullable and also has a Specified flag, so there are three outcomes on the XML
        /// side. With the flag false, the element is omitted. With the flag true and the value
        /// null, an xsi:nil element is written. With the flag true and a number, the number is
        /// written. LocationPickID, MaximumStockOnPickLocation, NumberOfConsumerUnitsInSystemUnit,
        /// ReplenishmentPoint, StrategyInID and SystemArticlePackageTypeID follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> ArticleGroupID {
            get {
                return this.articleGroupIDField;
            }
            set {
                this.articleGroupIDField = value;
                this.RaisePropertyChanged("ArticleGroupID");
            }
        }

        /// <summary>
        /// Setting ArticleGroupID does not set this flag in the shown code. Any link between the
        /// two has to come from SetSpecifiedProperty, or from the caller setting the flag itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleGroupIDSpecified {
            get {
                return this.articleGroupIDFieldSpecified;
            }
            set {
                this.articleGroupIDFieldSpecified = value;
                this.RaisePropertyChanged("ArticleGroupIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Collections.Generic.List<ArticlePackageType> ArticlePackageTypeList {
            get {
                return this.articlePackageTypeListField;
            }
            set {
                this.articlePackageTypeListField = value;
                this.RaisePropertyChanged("ArticlePackageTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Collections.Generic.List<ArticlePart> ArticlePartChildList {
            get {
                return this.articlePartChildListField;
            }
            set {
                this.articlePartChildListField = value;
                this.RaisePropertyChanged("ArticlePartChildList");
            }
        }

        /// <summary>
        /// Each requirement below comes as a pair: a general flag and an ...OnPacking flag. The two
        /// are stored and sent separately, and neither setter touches the other. The same holds for
        /// ChargeRequired, ExpirationDateRequired, SerialNumberRequired and VariantCode1 to
        /// VariantCode4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool BestBeforeDateRequired {
            get {
                return this.bestBeforeDateRequiredField;
            }
            set {
                this.bestBeforeDateRequiredField = value;
                this.RaisePropertyChanged("BestBeforeDateRequired");
            }
        }

        /// <summary>
        /// A bool left false with this flag false is omitted from the XML. Setting the flag to true
        /// makes an explicit false be sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool BestBeforeDateRequiredSpecified {
            get {
                return this.bestBeforeDateRequiredFieldSpecified;
            }
            set {
                this.bestBeforeDateRequiredFieldSpecified = value;
                this.RaisePropertyChanged("BestBeforeDateRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool BestBeforeDateRequiredOnPacking {
            get {
                return this.bestBeforeDateRequiredOnPackingField;
            }
            set {
                this.bestBeforeDateRequiredOnPackingField = value;
                this.RaisePropertyChanged("BestBeforeDateRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool BestBeforeDateRequiredOnPackingSpecified {
            get {
                return this.bestBeforeDateRequiredOnPackingFieldSpecified;
            }
            set {
                this.bestBeforeDateRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("BestBeforeDateRequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ChargeRequired {
            get {
                return this.chargeRequiredField;
            }
            set {
                this.chargeRequiredField = value;
                this.RaisePropertyChanged("ChargeRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ChargeRequiredSpecified {
            get {
                return this.chargeRequiredFieldSpecified;
            }
            set {
                this.chargeRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ChargeRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ChargeRequiredOnPacking {
            get {
                return this.chargeRequiredOnPackingField;
            }
            set {
                this.chargeRequiredOnPackingField = value;
                this.RaisePropertyChanged("ChargeRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ChargeRequiredOnPackingSpecified {
            get {
                return this.chargeRequiredOnPackingFieldSpecified;
            }
            set {
                this.chargeRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ChargeRequiredOnPackingSpecified");
            }
        }

        /// <summary>
        /// ConsumerUnit and SystemUnit are separate Unit references. Nothing here ties them to
        /// NumberOfConsumerUnitsInSystemUnit, so changing one unit does not change the number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Unit ConsumerUnit {
            get {
                return this.consumerUnitField;
            }
            set {
                this.consumerUnitField = value;
                this.RaisePropertyChanged("ConsumerUnit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PackageType DefaultPackageType {
            get {
                return this.defaultPackageTypeField;
            }
            set {
                this.defaultPackageTypeField = value;
                this.RaisePropertyChanged("DefaultPackageType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool ExpirationDateRequired {
            get {
                return this.expirationDateRequiredField;
            }
            set {
                this.expirationDateRequiredField = value;
                this.RaisePropertyChanged("ExpirationDateRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ExpirationDateRequiredSpecified {
            get {
                return this.expirationDateRequiredFieldSpecified;
            }
            set {
                this.expirationDateRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ExpirationDateRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool ExpirationDateRequiredOnPacking {
            get {
                return this.expirationDateRequiredOnPackingField;
            }
            set {
                this.expirationDateRequiredOnPackingField = value;
                this.RaisePropertyChanged("ExpirationDateRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ExpirationDateRequiredOnPackingSpecified {
            get {
                return this.expirationDateRequiredOnPackingFieldSpecified;
            }
            set {
                this.expirationDateRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("ExpirationDateRequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool HasAlternativeIdentification {
            get {
                return this.hasAlternativeIdentificationField;
            }
            set {
                this.hasAlternativeIdentificationField = value;
                this.RaisePropertyChanged("HasAlternativeIdentification");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool HasAlternativeIdentificationSpecified {
            get {
                return this.hasAlternativeIdentificationFieldSpecified;
            }
            set {
                this.hasAlternativeIdentificationFieldSpecified = value;
                this.RaisePropertyChanged("HasAlternativeIdentificationSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool HasParts {
            get {
                return this.hasPartsField;
            }
            set {
                this.hasPartsField = value;
                this.RaisePropertyChanged("HasParts");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool HasPartsSpecified {
            get {
                return this.hasPartsFieldSpecified;
            }
            set {
                this.hasPartsFieldSpecified = value;
                this.RaisePropertyChanged("HasPartsSpecified");
            }
        }

        /// <summary>
        /// ID is a plain int, so 0 cannot be told apart from "not set" by the value alone. Only
        /// IDSpecified marks whether the element is sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// When this flag is false, no ID element is written at all, even if ID holds a nonzero
        /// number.
        /// </summary>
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

        /// <summary>
        /// LocationPick and LocationPickID are stored and serialized separately. Setting one leaves
        /// the other untouched, so they can disagree unless the caller sets both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public Location LocationPick {
            get {
                return this.locationPickField;
            }
            set {
                this.locationPickField = value;
                this.RaisePropertyChanged("LocationPick");
            }
        }

        /// <summary>
        /// This is written as its own element after LocationPick (Order 18 after 17). A reader
        /// therefore gets both the nested Location and the bare ID when both are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> LocationPickID {
            get {
                return this.locationPickIDField;
            }
            set {
                this.locationPickIDField = value;
                this.RaisePropertyChanged("LocationPickID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LocationPickIDSpecified {
            get {
                return this.locationPickIDFieldSpecified;
            }
            set {
                this.locationPickIDFieldSpecified = value;
                this.RaisePropertyChanged("LocationPickIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<decimal> MaximumStockOnPickLocation {
            get {
                return this.maximumStockOnPickLocationField;
            }
            set {
                this.maximumStockOnPickLocationField = value;
                this.RaisePropertyChanged("MaximumStockOnPickLocation");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaximumStockOnPickLocationSpecified {
            get {
                return this.maximumStockOnPickLocationFieldSpecified;
            }
            set {
                this.maximumStockOnPickLocationFieldSpecified = value;
                this.RaisePropertyChanged("MaximumStockOnPickLocationSpecified");
            }
        }

        /// <summary>
        /// Name, Number, Description and OwnerName are strings with no Specified flag. Null is sent
        /// as xsi:nil, while an empty string is sent as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }

        /// <summary>
        /// This is a nullable decimal, so it travels with full decimal precision in the XML.
        /// Because it is nullable it can be null, and it can also be present with its Specified
        /// flag false; these are two different states on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<decimal> NumberOfConsumerUnitsInSystemUnit {
            get {
                return this.numberOfConsumerUnitsInSystemUnitField;
            }
            set {
                this.numberOfConsumerUnitsInSystemUnitField = value;
                this.RaisePropertyChanged("NumberOfConsumerUnitsInSystemUnit");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfConsumerUnitsInSystemUnitSpecified {
            get {
                return this.numberOfConsumerUnitsInSystemUnitFieldSpecified;
            }
            set {
                this.numberOfConsumerUnitsInSystemUnitFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfConsumerUnitsInSystemUnitSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string OwnerName {
            get {
                return this.ownerNameField;
            }
            set {
                this.ownerNameField = value;
                this.RaisePropertyChanged("OwnerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<decimal> ReplenishmentPoint {
            get {
                return this.replenishmentPointField;
            }
            set {
                this.replenishmentPointField = value;
                this.RaisePropertyChanged("ReplenishmentPoint");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ReplenishmentPointSpecified {
            get {
                return this.replenishmentPointFieldSpecified;
            }
            set {
                this.replenishmentPointFieldSpecified = value;
                this.RaisePropertyChanged("ReplenishmentPointSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool SerialNumberRequired {
            get {
                return this.serialNumberRequiredField;
            }
            set {
                this.serialNumberRequiredField = value;
                this.RaisePropertyChanged("SerialNumberRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SerialNumberRequiredSpecified {
            get {
                return this.serialNumberRequiredFieldSpecified;
            }
            set {
                this.serialNumberRequiredFieldSpecified = value;
                this.RaisePropertyChanged("SerialNumberRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool SerialNumberRequiredOnPacking {
            get {
                return this.serialNumberRequiredOnPackingField;
            }
            set {
                this.serialNumberRequiredOnPackingField = value;
                this.RaisePropertyChanged("SerialNumberRequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SerialNumberRequiredOnPackingSpecified {
            get {
                return this.serialNumberRequiredOnPackingFieldSpecified;
            }
            set {
                this.serialNumberRequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("SerialNumberRequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<int> StrategyInID {
            get {
                return this.strategyInIDField;
            }
            set {
                this.strategyInIDField = value;
                this.RaisePropertyChanged("StrategyInID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool StrategyInIDSpecified {
            get {
                return this.strategyInIDFieldSpecified;
            }
            set {
                this.strategyInIDFieldSpecified = value;
                this.RaisePropertyChanged("StrategyInIDSpecified");
            }
        }

        /// <summary>
        /// SystemArticlePackageType and SystemArticlePackageTypeID are independent fields, like
        /// LocationPick and LocationPickID. Neither setter updates the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ArticlePackageType SystemArticlePackageType {
            get {
                return this.systemArticlePackageTypeField;
            }
            set {
                this.systemArticlePackageTypeField = value;
                this.RaisePropertyChanged("SystemArticlePackageType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<int> SystemArticlePackageTypeID {
            get {
                return this.systemArticlePackageTypeIDField;
            }
            set {
                this.systemArticlePackageTypeIDField = value;
                this.RaisePropertyChanged("SystemArticlePackageTypeID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SystemArticlePackageTypeIDSpecified {
            get {
                return this.systemArticlePackageTypeIDFieldSpecified;
            }
            set {
                this.systemArticlePackageTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("SystemArticlePackageTypeIDSpecified");
            }
        }

        /// <summary>
        /// SystemUnit and SystemUnitID are likewise independent. SystemUnitID is a string, so it
        /// has no Specified flag, and only null decides whether it is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public Unit SystemUnit {
            get {
                return this.systemUnitField;
            }
            set {
                this.systemUnitField = value;
                this.RaisePropertyChanged("SystemUnit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public string SystemUnitID {
            get {
                return this.systemUnitIDField;
            }
            set {
                this.systemUnitIDField = value;
                this.RaisePropertyChanged("SystemUnitID");
            }
        }

        /// <summary>
        /// The four variant codes follow one pattern at Orders 32 to 39: Required, then
        /// RequiredOnPacking, each with its own Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool VariantCode1Required {
            get {
                return this.variantCode1RequiredField;
            }
            set {
                this.variantCode1RequiredField = value;
                this.RaisePropertyChanged("VariantCode1Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode1RequiredSpecified {
            get {
                return this.variantCode1RequiredFieldSpecified;
            }
            set {
                this.variantCode1RequiredFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode1RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public bool VariantCode1RequiredOnPacking {
            get {
                return this.variantCode1RequiredOnPackingField;
            }
            set {
                this.variantCode1RequiredOnPackingField = value;
                this.RaisePropertyChanged("VariantCode1RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode1RequiredOnPackingSpecified {
            get {
                return this.variantCode1RequiredOnPackingFieldSpecified;
            }
            set {
                this.variantCode1RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode1RequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool VariantCode2Required {
            get {
                return this.variantCode2RequiredField;
            }
            set {
                this.variantCode2RequiredField = value;
                this.RaisePropertyChanged("VariantCode2Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode2RequiredSpecified {
            get {
                return this.variantCode2RequiredFieldSpecified;
            }
            set {
                this.variantCode2RequiredFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode2RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public bool VariantCode2RequiredOnPacking {
            get {
                return this.variantCode2RequiredOnPackingField;
            }
            set {
                this.variantCode2RequiredOnPackingField = value;
                this.RaisePropertyChanged("VariantCode2RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode2RequiredOnPackingSpecified {
            get {
                return this.variantCode2RequiredOnPackingFieldSpecified;
            }
            set {
                this.variantCode2RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode2RequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public bool VariantCode3Required {
            get {
                return this.variantCode3RequiredField;
            }
            set {
                this.variantCode3RequiredField = value;
                this.RaisePropertyChanged("VariantCode3Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode3RequiredSpecified {
            get {
                return this.variantCode3RequiredFieldSpecified;
            }
            set {
                this.variantCode3RequiredFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode3RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public bool VariantCode3RequiredOnPacking {
            get {
                return this.variantCode3RequiredOnPackingField;
            }
            set {
                this.variantCode3RequiredOnPackingField = value;
                this.RaisePropertyChanged("VariantCode3RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode3RequiredOnPackingSpecified {
            get {
                return this.variantCode3RequiredOnPackingFieldSpecified;
            }
            set {
                this.variantCode3RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode3RequiredOnPackingSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public bool VariantCode4Required {
            get {
                return this.variantCode4RequiredField;
            }
            set {
                this.variantCode4RequiredField = value;
                this.RaisePropertyChanged("VariantCode4Required");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode4RequiredSpecified {
            get {
                return this.variantCode4RequiredFieldSpecified;
            }
            set {
                this.variantCode4RequiredFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode4RequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public bool VariantCode4RequiredOnPacking {
            get {
                return this.variantCode4RequiredOnPackingField;
            }
            set {
                this.variantCode4RequiredOnPackingField = value;
                this.RaisePropertyChanged("VariantCode4RequiredOnPacking");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool VariantCode4RequiredOnPackingSpecified {
            get {
                return this.variantCode4RequiredOnPackingFieldSpecified;
            }
            set {
                this.variantCode4RequiredOnPackingFieldSpecified = value;
                this.RaisePropertyChanged("VariantCode4RequiredOnPackingSpecified");
            }
        }

        /// <summary>
        /// Listeners receive the sender and the property name only, never the old or new value.
        /// They must read the current value back from the object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter in this class funnels through here, including the setters of the XSpecified
        /// flags. So PropertyChanged fires once per assignment, under the exact name passed in. A
        /// listener watching "ArticleGroupID" therefore gets a separate call for
        /// "ArticleGroupIDSpecified". Renaming a property without changing its string here leaves
        /// listeners bound to the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is read into a local once, so the null test and the call below use the
            // same delegate. Without the copy, a subscriber removed between the test and the call
            // could leave the field null and throw. Subscriptions added or removed while
            // SetSpecifiedProperty runs do not affect this particular raise.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // This runs before any listener is notified, and it runs even when nobody is
            // subscribed. Whatever it records for propertyName is already in place by the time a
            // PropertyChanged handler reads the object.
            this.SetSpecifiedProperty(propertyName);
            // With no subscribers the event field is null. Skipping the call here is the only
            // guard, so a raise on an object nobody watches is a no-op apart from the line above.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

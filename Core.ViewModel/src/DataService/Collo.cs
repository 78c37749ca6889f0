/*
 * Holds one collo record as a bindable object that XML, JSON and protobuf serializers and UI
 * bindings can all use. Every property getter reads its backing field, and every setter stores the
 * value and then passes the property's name to RaisePropertyChanged. That method first calls
 * SetSpecifiedProperty and then notifies any PropertyChanged subscribers. Most value-typed and
 * nullable properties have a paired XxxSpecified flag that is hidden from all three serializers as
 * data. Under the XmlSerializer naming convention, though, that flag decides whether the matching
 * element is written. Only Parent and Children carry protobuf-net member numbers, and both are
 * tracked by reference so collos can link to each other in both directions.
 */
namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using ProtoBuf;
    using Newtonsoft.Json;
    
    
    public partial class Collo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The count and its flag in the next field are stored independently. No setter in this
        /// class writes one from the other, so any link between them is left to
        /// SetSpecifiedProperty, which RaisePropertyChanged calls with the property name.
        /// </summary>
        private int colloArticleCountField;

        /// <summary>
        /// Starts false, like every bool field here. Until something sets it, XmlSerializer treats
        /// ColloArticleCount as absent and omits the element, even when the count is nonzero.
        /// </summary>
        private bool colloArticleCountFieldSpecified;
        
        /// <summary>
        /// Reference fields such as this list start null, and nothing in this class creates them.
        /// Callers must assign a list before adding items.
        /// </summary>
        private System.Collections.Generic.List<ColloArticle> colloArticleListField;
        
        private System.Collections.Generic.List<ColloCode> colloCodeListField;
        
        private System.Collections.Generic.List<ColloPackageType> colloPackageTypeListField;
        
        /// <summary>
        /// Held apart from colloStatusListField, and nothing here keeps the current status in step
        /// with the list. Code that appends a status must also assign ColloStatusCurrent if that
        /// should change too.
        /// </summary>
        private ColloStatus colloStatusCurrentField;
        
        private System.Collections.Generic.List<ColloStatus> colloStatusListField;
        
        /// <summary>
        /// Null and "not specified" are distinct states for this value. With the flag true, a null
        /// is written as an xsi:nil element because the property has IsNullable=true; with the flag
        /// false, the element is dropped whatever the value.
        /// </summary>
        private System.Nullable<int> customDataINT1Field;

        private bool customDataINT1FieldSpecified;
        
        /// <summary>
        /// Same nullable-plus-flag pattern as customDataINT1Field; both fields must be set for a
        /// value to reach XML.
        /// </summary>
        private System.Nullable<int> dMGSubStatusIDField;

        private bool dMGSubStatusIDFieldSpecified;
        
        private bool dangerousGoodsField;

        private bool dangerousGoodsFieldSpecified;
        
        /// <summary>
        /// The carrier object and the name in deliveryCarrierNameField are stored separately, so
        /// assigning one does not update the other.
        /// </summary>
        private CarrierG deliveryCarrierField;
        
        /// <summary>
        /// For a bool, false is both the default and a real value. The Specified companion is what
        /// separates "set to false" from "never set" when XML is written.
        /// </summary>
        private bool deliveryCarrierCalcAutomaticField;

        private bool deliveryCarrierCalcAutomaticFieldSpecified;
        
        private string deliveryCarrierNameField;
        
        private Relation deliveryRelationField;
        
        private bool deliveryRelationCalcAutomaticField;

        private bool deliveryRelationCalcAutomaticFieldSpecified;
        
        private CarrierService deliveryServiceField;
        
        private System.Nullable<decimal> heightField;

        private bool heightFieldSpecified;
        
        /// <summary>
        /// A new instance holds 0 here. With IDSpecified false that 0 is left out of XML, so an ID
        /// that was never assigned is not written as zero.
        /// </summary>
        private int idField;

        private bool idFieldSpecified;
        
        private bool isResolvedField;

        private bool isResolvedFieldSpecified;
        
        private System.Nullable<decimal> lengthField;

        private bool lengthFieldSpecified;
        
        /// <summary>
        /// Has no Specified flag. XmlSerializer writes whatever items the list holds as repeated
        /// elements.
        /// </summary>
        private System.Collections.Generic.List<int> listTransportShipmentIDField;
        
        private System.Nullable<decimal> loadingMetreField;

        private bool loadingMetreFieldSpecified;
        
        private Location locationField;
        
        private System.Nullable<int> masterColloCountField;

        private bool masterColloCountFieldSpecified;
        
        private bool narcotigGoodField;

        private bool narcotigGoodFieldSpecified;
        
        private System.Nullable<decimal> netWeightField;

        private bool netWeightFieldSpecified;
        
        private System.Nullable<int> numberOfPiecesField;

        private bool numberOfPiecesFieldSpecified;
        
        private string operationField;
        
        /// <summary>
        /// Like the other collections, this starts null and is replaced, not filled, by its setter.
        /// </summary>
        private System.Collections.Generic.List<OrderPosCollo> orderPosColloListField;
        
        private PackageType packageTypeField;
        
        private string packageTypeIDField;
        
        /// <summary>
        /// Numeric parent id, kept apart from parentField. Setting Parent leaves ParentID unchanged
        /// and the reverse, so both must be maintained if both are used.
        /// </summary>
        private System.Nullable<int> parentIDField;

        private bool parentIDFieldSpecified;
        
        private System.Nullable<int> pieceCounterField;

        private bool pieceCounterFieldSpecified;
        
        private System.Nullable<int> qtyPackageTypeField;

        private bool qtyPackageTypeFieldSpecified;
        
        private RefrigeratedCargoType refrigeratedCargoTypeField;
        
        private System.Nullable<int> shipmentIDField;

        private bool shipmentIDFieldSpecified;
        
        private string shipmentNumberField;
        
        private int sortOrderField;

        private bool sortOrderFieldSpecified;
        
        /// <summary>
        /// DateTime defaults to DateTime.MinValue. With SysDateCreatedSpecified false, that default
        /// is not written to XML.
        /// </summary>
        private System.DateTime sysDateCreatedField;

        private bool sysDateCreatedFieldSpecified;
        
        private bool transportLabelPrintedField;

        private bool transportLabelPrintedFieldSpecified;
        
        private string unloadingPointAddressPostalCodeField;
        
        private System.Nullable<decimal> volumeField;

        private bool volumeFieldSpecified;
        
        private System.Nullable<decimal> weightField;

        private bool weightFieldSpecified;
        
        private System.Nullable<decimal> widthField;

        private bool widthFieldSpecified;
        
        /// <summary>
        /// Object link to the containing collo. Together with childrenField it forms a two-way tree
        /// that protobuf-net serializes by reference.
        /// </summary>
        private Collo parentField;
        
        /// <summary>
        /// A BindingList, so bound views get ListChanged on Add and Remove without this class
        /// raising anything. It starts null like the other collections.
        /// </summary>
        private System.ComponentModel.BindingList<Collo> childrenField;
        

        /// <summary>
        /// Order=0 places this element first. Every serialized property here has an Order, and
        /// XmlSerializer rejects a class that mixes ordered and unordered elements, so any new
        /// property needs one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ColloArticleCount {
            get {
                return this.colloArticleCountField;
            }
            // Setters assign and notify without comparing to the old value. Setting the same count
            // twice raises PropertyChanged twice.
            set {
                this.colloArticleCountField = value;
                this.RaisePropertyChanged("ColloArticleCount");
            }
        }

        /// <summary>
        /// XmlIgnore stops the flag being written as its own element. XmlSerializer still reads a
        /// public bool named after a property plus "Specified" to decide whether that property's
        /// element is emitted, and it sets the flag to true for each such element it finds while
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloArticleCountSpecified {
            get {
                return this.colloArticleCountFieldSpecified;
            }
            set {
                this.colloArticleCountFieldSpecified = value;
                // Flag changes also go through RaisePropertyChanged. SetSpecifiedProperty
                // therefore also receives names ending in "Specified", and subscribers are told
                // when a flag flips.
                this.RaisePropertyChanged("ColloArticleCountSpecified");
            }
        }

        /// <summary>
        /// XmlElement on a list writes each item as its own ColloArticleList element directly
        /// inside the collo, with no wrapper element. IsNullable=true lets a null item appear as an
        /// xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Collections.Generic.List<ColloArticle> ColloArticleList {
            get {
                return this.colloArticleListField;
            }
            set {
                // Replacing the list raises a notification, but Add or Remove on the existing List
                // raises nothing. Bindings only see a content change when a new list is assigned.
                this.colloArticleListField = value;
                this.RaisePropertyChanged("ColloArticleList");
            }
        }

        /// <summary>
        /// Same flattened-list rule as ColloArticleList: each code becomes a repeated ColloCodeList
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Collections.Generic.List<ColloCode> ColloCodeList {
            get {
                return this.colloCodeListField;
            }
            set {
                this.colloCodeListField = value;
                this.RaisePropertyChanged("ColloCodeList");
            }
        }

        /// <summary>
        /// Each item becomes a repeated ColloPackageTypeList element, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Collections.Generic.List<ColloPackageType> ColloPackageTypeList {
            get {
                return this.colloPackageTypeListField;
            }
            set {
                this.colloPackageTypeListField = value;
                this.RaisePropertyChanged("ColloPackageTypeList");
            }
        }

        /// <summary>
        /// No Specified flag exists for this reference. IsNullable=true writes a null status as an
        /// element marked xsi:nil instead of leaving it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ColloStatus ColloStatusCurrent {
            get {
                return this.colloStatusCurrentField;
            }
            set {
                this.colloStatusCurrentField = value;
                this.RaisePropertyChanged("ColloStatusCurrent");
            }
        }

        /// <summary>
        /// Adding a status to this list does not update ColloStatusCurrent, and setting
        /// ColloStatusCurrent does not add to this list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Collections.Generic.List<ColloStatus> ColloStatusList {
            get {
                return this.colloStatusListField;
            }
            set {
                this.colloStatusListField = value;
                this.RaisePropertyChanged("ColloStatusList");
            }
        }

        /// <summary>
        /// Reaches XML only when CustomDataINT1Specified is true. A null then appears as xsi:nil
        /// because of IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<int> CustomDataINT1 {
            get {
                return this.customDataINT1Field;
            }
            set {
                this.customDataINT1Field = value;
                this.RaisePropertyChanged("CustomDataINT1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool CustomDataINT1Specified {
            get {
                return this.customDataINT1FieldSpecified;
            }
            set {
                this.customDataINT1FieldSpecified = value;
                this.RaisePropertyChanged("CustomDataINT1Specified");
            }
        }

        /// <summary>
        /// Same pattern as CustomDataINT1: value and DMGSubStatusIDSpecified are set separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> DMGSubStatusID {
            get {
                return this.dMGSubStatusIDField;
            }
            set {
                this.dMGSubStatusIDField = value;
                this.RaisePropertyChanged("DMGSubStatusID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DMGSubStatusIDSpecified {
            get {
                return this.dMGSubStatusIDFieldSpecified;
            }
            set {
                this.dMGSubStatusIDFieldSpecified = value;
                this.RaisePropertyChanged("DMGSubStatusIDSpecified");
            }
        }

        /// <summary>
        /// No IsNullable here because a bool cannot be null. Whether the element is emitted depends
        /// only on DangerousGoodsSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool DangerousGoods {
            get {
                return this.dangerousGoodsField;
            }
            set {
                this.dangerousGoodsField = value;
                this.RaisePropertyChanged("DangerousGoods");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DangerousGoodsSpecified {
            get {
                return this.dangerousGoodsFieldSpecified;
            }
            set {
                this.dangerousGoodsFieldSpecified = value;
                this.RaisePropertyChanged("DangerousGoodsSpecified");
            }
        }

        /// <summary>
        /// A plain object reference with no flag: null becomes xsi:nil in XML, and any other value
        /// is written as a nested element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CarrierG DeliveryCarrier {
            get {
                return this.deliveryCarrierField;
            }
            set {
                this.deliveryCarrierField = value;
                this.RaisePropertyChanged("DeliveryCarrier");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool DeliveryCarrierCalcAutomatic {
            get {
                return this.deliveryCarrierCalcAutomaticField;
            }
            set {
                this.deliveryCarrierCalcAutomaticField = value;
                this.RaisePropertyChanged("DeliveryCarrierCalcAutomatic");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DeliveryCarrierCalcAutomaticSpecified {
            get {
                return this.deliveryCarrierCalcAutomaticFieldSpecified;
            }
            set {
                this.deliveryCarrierCalcAutomaticFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryCarrierCalcAutomaticSpecified");
            }
        }

        /// <summary>
        /// Strings have no Specified flag, so null is the only way to mark absence. With
        /// IsNullable=true a null is written as xsi:nil, while an empty string writes an empty
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string DeliveryCarrierName {
            get {
                return this.deliveryCarrierNameField;
            }
            set {
                this.deliveryCarrierNameField = value;
                this.RaisePropertyChanged("DeliveryCarrierName");
            }
        }

        /// <summary>
        /// Stored independently of DeliveryRelationCalcAutomatic; setting the relation does not
        /// change that flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public Relation DeliveryRelation {
            get {
                return this.deliveryRelationField;
            }
            set {
                this.deliveryRelationField = value;
                this.RaisePropertyChanged("DeliveryRelation");
            }
        }

        /// <summary>
        /// Like the other bools, false is written only when DeliveryRelationCalcAutomaticSpecified
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool DeliveryRelationCalcAutomatic {
            get {
                return this.deliveryRelationCalcAutomaticField;
            }
            set {
                this.deliveryRelationCalcAutomaticField = value;
                this.RaisePropertyChanged("DeliveryRelationCalcAutomatic");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DeliveryRelationCalcAutomaticSpecified {
            get {
                return this.deliveryRelationCalcAutomaticFieldSpecified;
            }
            set {
                this.deliveryRelationCalcAutomaticFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryRelationCalcAutomaticSpecified");
            }
        }

        /// <summary>
        /// Carrier service reference stored on its own. Setting DeliveryCarrier neither fills nor
        /// clears it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CarrierService DeliveryService {
            get {
                return this.deliveryServiceField;
            }
            set {
                this.deliveryServiceField = value;
                this.RaisePropertyChanged("DeliveryService");
            }
        }

        /// <summary>
        /// Height, Length and Width are independent nullable decimals. Volume and LoadingMetre are
        /// not computed from them here, so each must be set by the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<decimal> Height {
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

        /// <summary>
        /// An int with no IsNullable. IDSpecified alone controls whether it appears in XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool IsResolved {
            get {
                return this.isResolvedField;
            }
            set {
                this.isResolvedField = value;
                this.RaisePropertyChanged("IsResolved");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsResolvedSpecified {
            get {
                return this.isResolvedFieldSpecified;
            }
            set {
                this.isResolvedFieldSpecified = value;
                this.RaisePropertyChanged("IsResolvedSpecified");
            }
        }

        /// <summary>
        /// Assigning a Length does not set LengthSpecified. A caller that wants the value
        /// serialized must set both, unless SetSpecifiedProperty handles it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<decimal> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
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

        /// <summary>
        /// Each int is written as its own ListTransportShipmentID element, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.Collections.Generic.List<int> ListTransportShipmentID {
            get {
                return this.listTransportShipmentIDField;
            }
            set {
                this.listTransportShipmentIDField = value;
                this.RaisePropertyChanged("ListTransportShipmentID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<decimal> LoadingMetre {
            get {
                return this.loadingMetreField;
            }
            set {
                this.loadingMetreField = value;
                this.RaisePropertyChanged("LoadingMetre");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LoadingMetreSpecified {
            get {
                return this.loadingMetreFieldSpecified;
            }
            set {
                this.loadingMetreFieldSpecified = value;
                this.RaisePropertyChanged("LoadingMetreSpecified");
            }
        }

        /// <summary>
        /// Location reference with no Specified flag. A null is written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public Location Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }

        /// <summary>
        /// A stored count, not a computed one. Adding to Children or setting Parent does not change
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<int> MasterColloCount {
            get {
                return this.masterColloCountField;
            }
            set {
                this.masterColloCountField = value;
                this.RaisePropertyChanged("MasterColloCount");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MasterColloCountSpecified {
            get {
                return this.masterColloCountFieldSpecified;
            }
            set {
                this.masterColloCountFieldSpecified = value;
                this.RaisePropertyChanged("MasterColloCountSpecified");
            }
        }

        /// <summary>
        /// Emitted only when NarcotigGoodSpecified is true, like the other bool properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool NarcotigGood {
            get {
                return this.narcotigGoodField;
            }
            set {
                this.narcotigGoodField = value;
                this.RaisePropertyChanged("NarcotigGood");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NarcotigGoodSpecified {
            get {
                return this.narcotigGoodFieldSpecified;
            }
            set {
                this.narcotigGoodFieldSpecified = value;
                this.RaisePropertyChanged("NarcotigGoodSpecified");
            }
        }

        /// <summary>
        /// NetWeight and Weight are set independently, and no relation between them is enforced
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<decimal> NetWeight {
            get {
                return this.netWeightField;
            }
            set {
                this.netWeightField = value;
                this.RaisePropertyChanged("NetWeight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NetWeightSpecified {
            get {
                return this.netWeightFieldSpecified;
            }
            set {
                this.netWeightFieldSpecified = value;
                this.RaisePropertyChanged("NetWeightSpecified");
            }
        }

        /// <summary>
        /// Kept separate from PieceCounter and QtyPackageType; none of the three is derived from
        /// another here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<int> NumberOfPieces {
            get {
                return this.numberOfPiecesField;
            }
            set {
                this.numberOfPiecesField = value;
                this.RaisePropertyChanged("NumberOfPieces");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfPiecesSpecified {
            get {
                return this.numberOfPiecesFieldSpecified;
            }
            set {
                this.numberOfPiecesFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfPiecesSpecified");
            }
        }

        /// <summary>
        /// Free string with no validation in the setter. Any value, including null or empty, is
        /// stored and then announced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Collections.Generic.List<OrderPosCollo> OrderPosColloList {
            get {
                return this.orderPosColloListField;
            }
            set {
                this.orderPosColloListField = value;
                this.RaisePropertyChanged("OrderPosColloList");
            }
        }

        /// <summary>
        /// The PackageType object and the PackageTypeID string are stored independently. Assigning
        /// one does not look up or clear the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public PackageType PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
                this.RaisePropertyChanged("PackageType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string PackageTypeID {
            get {
                return this.packageTypeIDField;
            }
            set {
                this.packageTypeIDField = value;
                this.RaisePropertyChanged("PackageTypeID");
            }
        }

        /// <summary>
        /// Distinct from the Parent object link. Notifications for "ParentID" and "Parent" are
        /// raised separately, each only when its own setter runs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<int> ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ParentIDSpecified {
            get {
                return this.parentIDFieldSpecified;
            }
            set {
                this.parentIDFieldSpecified = value;
                this.RaisePropertyChanged("ParentIDSpecified");
            }
        }

        /// <summary>
        /// A nullable counter that this class only stores. Nothing here increments it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<int> PieceCounter {
            get {
                return this.pieceCounterField;
            }
            set {
                this.pieceCounterField = value;
                this.RaisePropertyChanged("PieceCounter");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PieceCounterSpecified {
            get {
                return this.pieceCounterFieldSpecified;
            }
            set {
                this.pieceCounterFieldSpecified = value;
                this.RaisePropertyChanged("PieceCounterSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<int> QtyPackageType {
            get {
                return this.qtyPackageTypeField;
            }
            set {
                this.qtyPackageTypeField = value;
                this.RaisePropertyChanged("QtyPackageType");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QtyPackageTypeSpecified {
            get {
                return this.qtyPackageTypeFieldSpecified;
            }
            set {
                this.qtyPackageTypeFieldSpecified = value;
                this.RaisePropertyChanged("QtyPackageTypeSpecified");
            }
        }

        /// <summary>
        /// A reference with no Specified flag, so presence in XML depends on whether it is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public RefrigeratedCargoType RefrigeratedCargoType {
            get {
                return this.refrigeratedCargoTypeField;
            }
            set {
                this.refrigeratedCargoTypeField = value;
                this.RaisePropertyChanged("RefrigeratedCargoType");
            }
        }

        /// <summary>
        /// ShipmentID and ShipmentNumber are separate. Setting one does not fill the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<int> ShipmentID {
            get {
                return this.shipmentIDField;
            }
            set {
                this.shipmentIDField = value;
                this.RaisePropertyChanged("ShipmentID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ShipmentIDSpecified {
            get {
                return this.shipmentIDFieldSpecified;
            }
            set {
                this.shipmentIDFieldSpecified = value;
                this.RaisePropertyChanged("ShipmentIDSpecified");
            }
        }

        /// <summary>
        /// Nullable string written as xsi:nil when null, because of IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public string ShipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
                this.RaisePropertyChanged("ShipmentNumber");
            }
        }

        /// <summary>
        /// Stored only; nothing in this class orders Children by this value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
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

        /// <summary>
        /// Reaches XML only with SysDateCreatedSpecified true. Otherwise the MinValue default stays
        /// out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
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

        /// <summary>
        /// A bool that, like the others, is written only when its Specified flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public bool TransportLabelPrinted {
            get {
                return this.transportLabelPrintedField;
            }
            set {
                this.transportLabelPrintedField = value;
                this.RaisePropertyChanged("TransportLabelPrinted");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool TransportLabelPrintedSpecified {
            get {
                return this.transportLabelPrintedFieldSpecified;
            }
            set {
                this.transportLabelPrintedFieldSpecified = value;
                this.RaisePropertyChanged("TransportLabelPrintedSpecified");
            }
        }

        /// <summary>
        /// A plain string with no format check in the setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public string UnloadingPointAddressPostalCode {
            get {
                return this.unloadingPointAddressPostalCodeField;
            }
            set {
                this.unloadingPointAddressPostalCodeField = value;
                this.RaisePropertyChanged("UnloadingPointAddressPostalCode");
            }
        }

        /// <summary>
        /// VolumeSpecified and a null Volume are separate states, following the same rules as
        /// CustomDataINT1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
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

        /// <summary>
        /// Emitted only when WeightSpecified is true. A null is then written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public System.Nullable<decimal> Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("Weight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("WeightSpecified");
            }
        }

        /// <summary>
        /// The last of the dimension values, independent of Height and Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<decimal> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }

        /// <summary>
        /// The final Specified flag. Every flag in this class is a plain stored bool exposed
        /// through the same notify-on-set pattern.
        /// </summary>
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

        /// <summary>
        /// protobuf-net member 75 with AsReference=true writes an already-seen instance as a
        /// reference to it. A child whose Parent points back to the collo holding it is therefore
        /// not copied again. The number must stay fixed, because stored protobuf data maps members
        /// by number.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(75, AsReference=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public Collo Parent {
            get {
                return this.parentField;
            }
            // Only the link is stored. The collo is not added to value.Children or removed from a
            // previous parent's Children, so callers must update both sides to keep the tree
            // consistent.
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }

        /// <summary>
        /// Member 76, also tracked by reference, so a child reached both here and through another
        /// link is written once. Keep the number fixed for the same reason as Parent.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(76, AsReference=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public System.ComponentModel.BindingList<Collo> Children {
            get {
                return this.childrenField;
            }
            // Assigning a new BindingList raises "Children" once. Later ListChanged events come
            // from the list itself, and this setter does not set the Parent of the items it holds.
            set {
                this.childrenField = value;
                this.RaisePropertyChanged("Children");
            }
        }

        /// <summary>
        /// Handlers run synchronously inside the setter, on the caller's thread, before the setter
        /// returns.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this with its property name as a literal string. Renaming a property
        /// without changing that literal makes bindings and SetSpecifiedProperty see the old name.
        /// It is protected, so derived types can announce changes the same way.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local before the null check. A handler removed on
            // another thread between the check and the call then cannot cause a
            // NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Runs before any handler, and also when there are no subscribers, so whatever it
            // changes is already in place when PropertyChanged fires. For example, setting Height
            // to 1.2m passes "Height" here first; subscribers then get PropertyChangedEventArgs
            // whose PropertyName is "Height".
            this.SetSpecifiedProperty(propertyName);
            // With no subscribers, nothing happens after SetSpecifiedProperty.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

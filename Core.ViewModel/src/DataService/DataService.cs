namespace Core.ViewModel.DataService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class Inventory {
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ArticleIDInUse;
        
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LocationIDInUse;
        
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloIDInUse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class WarehouseTransport : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public int InventoryRecordCount;
        
        private Article articleField;
        
        private System.Nullable<int> articleIDField;
        
        private bool articleIDFieldSpecified;
        
        private System.Nullable<System.DateTime> bestBeforeDateToPickField;
        
        private bool bestBeforeDateToPickFieldSpecified;
        
        private string chargeToPickField;
        
        private Collo colloDestField;
        
        private Collo colloSrcField;
        
        private System.Nullable<System.DateTime> expirationDateToPickField;
        
        private bool expirationDateToPickFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string instructionField;
        
        private System.Nullable<int> inventoryIDField;
        
        private bool inventoryIDFieldSpecified;
        
        private bool isLowerDeviationQuantityUnlimitedField;
        
        private bool isLowerDeviationQuantityUnlimitedFieldSpecified;
        
        private bool isQuantityScanableField;
        
        private bool isQuantityScanableFieldSpecified;
        
        private System.Nullable<bool> isSimilarColloAllowedField;
        
        private bool isSimilarColloAllowedFieldSpecified;
        
        private bool isUpperDeviationQuantityUnlimitedField;
        
        private bool isUpperDeviationQuantityUnlimitedFieldSpecified;
        
        private string locationDestCodeField;
        
        private int locationDestIDField;
        
        private bool locationDestIDFieldSpecified;
        
        private string locationDestNameField;
        
        private bool locationScanRequiredField;
        
        private bool locationScanRequiredFieldSpecified;
        
        private string locationSrcCodeField;
        
        private int locationSrcIDField;
        
        private bool locationSrcIDFieldSpecified;
        
        private string locationSrcNameField;
        
        private bool locationSrcResolvedField;
        
        private bool locationSrcResolvedFieldSpecified;
        
        private System.Nullable<decimal> lowerDeviationQuantityField;
        
        private bool lowerDeviationQuantityFieldSpecified;
        
        private int numberOfChildrenField;
        
        private bool numberOfChildrenFieldSpecified;
        
        private int numberOfChildrenFinishedField;
        
        private bool numberOfChildrenFinishedFieldSpecified;
        
        private string orderNumberField;
        
        private System.Nullable<System.DateTime> pICDateTimeField;
        
        private bool pICDateTimeFieldSpecified;
        
        private System.Nullable<int> parentIDField;
        
        private bool parentIDFieldSpecified;
        
        private System.Nullable<int> pickingStrategyField;
        
        private bool pickingStrategyFieldSpecified;
        
        private System.Nullable<int> picklistIDField;
        
        private bool picklistIDFieldSpecified;
        
        private string picklistNumberField;
        
        private System.Nullable<int> priorityField;
        
        private bool priorityFieldSpecified;
        
        private System.Nullable<decimal> quantityInColloField;
        
        private bool quantityInColloFieldSpecified;
        
        private System.Nullable<decimal> quantityPickedField;
        
        private bool quantityPickedFieldSpecified;
        
        private System.Nullable<decimal> quantityToPickField;
        
        private bool quantityToPickFieldSpecified;
        
        private string serialNumberToPickField;
        
        private bool showTargetStockField;
        
        private bool showTargetStockFieldSpecified;
        
        private System.Nullable<int> strategyProcessIDField;
        
        private bool strategyProcessIDFieldSpecified;
        
        private System.Nullable<decimal> upperDeviationQuantityField;
        
        private bool upperDeviationQuantityFieldSpecified;
        
        private string variantCode1ToPickField;
        
        private string variantCode2ToPickField;
        
        private string variantCode3ToPickField;
        
        private string variantCode4ToPickField;
        
        private int warehouseTransportTypeIDField;
        
        private bool warehouseTransportTypeIDFieldSpecified;
        
        private string warehouseTransportTypeNameField;
        
        private Zone zoneDestField;
        
        private System.Nullable<int> zoneDestIDField;
        
        private bool zoneDestIDFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SerialNumberToPickInUse {
            get {
                if ((this.SerialNumberToPick == null)) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ChargeToPickInUse {
            get {
                if ((this.ChargeToPick == null)) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool BestBeforeDateToPickInUse {
            get {
                if ((this.BestBeforeDateToPick.HasValue == false)) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ExpirationDateToPickInUse {
            get {
                if ((this.ExpirationDateToPick.HasValue == false)) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string InfoTitle {
            get {
                string infoTitle = (Core.Resource.Warehouse.Field_Type + (System.Environment.NewLine + System.Environment.NewLine));
                if ((this.LocationSrcName != null)) {
                    infoTitle = (infoTitle + (Core.Resource.Warehouse.Field_Location_Src + System.Environment.NewLine));
                }
                if ((this.ColloSrc != null)) {
                    infoTitle = (infoTitle + (Core.Resource.Warehouse.Field_Collo_Src + System.Environment.NewLine));
                }
                if ((this.LocationDestName != null)) {
                    infoTitle = (infoTitle + (Core.Resource.Warehouse.Field_Location_Dest + System.Environment.NewLine));
                }
                if ((this.ColloDest != null)) {
                    infoTitle = (infoTitle + (Core.Resource.Warehouse.Field_Collo_Dest + System.Environment.NewLine));
                }
                return infoTitle;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string Info {
            get {
                string info = (this.WarehouseTransportTypeName + (System.Environment.NewLine + System.Environment.NewLine));
                if ((this.LocationSrcName != null)) {
                    info = (info + (this.LocationSrcName + System.Environment.NewLine));
                }
                if ((this.ColloSrc != null)) {
                    info = (info + (this.ColloSrc.DisplayNumber + System.Environment.NewLine));
                }
                if ((this.LocationDestName != null)) {
                    info = (info + (this.LocationDestName + System.Environment.NewLine));
                }
                if ((this.ColloDest != null)) {
                    info = (info + (this.ColloDest.DisplayNumber + System.Environment.NewLine));
                }
                return info;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Article Article {
            get {
                return this.articleField;
            }
            set {
                this.articleField = value;
                this.RaisePropertyChanged("Article");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> ArticleID {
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
        public System.Nullable<System.DateTime> BestBeforeDateToPick {
            get {
                return this.bestBeforeDateToPickField;
            }
            set {
                this.bestBeforeDateToPickField = value;
                this.RaisePropertyChanged("BestBeforeDateToPick");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool BestBeforeDateToPickSpecified {
            get {
                return this.bestBeforeDateToPickFieldSpecified;
            }
            set {
                this.bestBeforeDateToPickFieldSpecified = value;
                this.RaisePropertyChanged("BestBeforeDateToPickSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ChargeToPick {
            get {
                return this.chargeToPickField;
            }
            set {
                this.chargeToPickField = value;
                this.RaisePropertyChanged("ChargeToPick");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Collo ColloDest {
            get {
                return this.colloDestField;
            }
            set {
                this.colloDestField = value;
                this.RaisePropertyChanged("ColloDest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public Collo ColloSrc {
            get {
                return this.colloSrcField;
            }
            set {
                this.colloSrcField = value;
                this.RaisePropertyChanged("ColloSrc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> ExpirationDateToPick {
            get {
                return this.expirationDateToPickField;
            }
            set {
                this.expirationDateToPickField = value;
                this.RaisePropertyChanged("ExpirationDateToPick");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ExpirationDateToPickSpecified {
            get {
                return this.expirationDateToPickFieldSpecified;
            }
            set {
                this.expirationDateToPickFieldSpecified = value;
                this.RaisePropertyChanged("ExpirationDateToPickSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string Instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
                this.RaisePropertyChanged("Instruction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> InventoryID {
            get {
                return this.inventoryIDField;
            }
            set {
                this.inventoryIDField = value;
                this.RaisePropertyChanged("InventoryID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool InventoryIDSpecified {
            get {
                return this.inventoryIDFieldSpecified;
            }
            set {
                this.inventoryIDFieldSpecified = value;
                this.RaisePropertyChanged("InventoryIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IsLowerDeviationQuantityUnlimited {
            get {
                return this.isLowerDeviationQuantityUnlimitedField;
            }
            set {
                this.isLowerDeviationQuantityUnlimitedField = value;
                this.RaisePropertyChanged("IsLowerDeviationQuantityUnlimited");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsLowerDeviationQuantityUnlimitedSpecified {
            get {
                return this.isLowerDeviationQuantityUnlimitedFieldSpecified;
            }
            set {
                this.isLowerDeviationQuantityUnlimitedFieldSpecified = value;
                this.RaisePropertyChanged("IsLowerDeviationQuantityUnlimitedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool IsQuantityScanable {
            get {
                return this.isQuantityScanableField;
            }
            set {
                this.isQuantityScanableField = value;
                this.RaisePropertyChanged("IsQuantityScanable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsQuantityScanableSpecified {
            get {
                return this.isQuantityScanableFieldSpecified;
            }
            set {
                this.isQuantityScanableFieldSpecified = value;
                this.RaisePropertyChanged("IsQuantityScanableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<bool> IsSimilarColloAllowed {
            get {
                return this.isSimilarColloAllowedField;
            }
            set {
                this.isSimilarColloAllowedField = value;
                this.RaisePropertyChanged("IsSimilarColloAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsSimilarColloAllowedSpecified {
            get {
                return this.isSimilarColloAllowedFieldSpecified;
            }
            set {
                this.isSimilarColloAllowedFieldSpecified = value;
                this.RaisePropertyChanged("IsSimilarColloAllowedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool IsUpperDeviationQuantityUnlimited {
            get {
                return this.isUpperDeviationQuantityUnlimitedField;
            }
            set {
                this.isUpperDeviationQuantityUnlimitedField = value;
                this.RaisePropertyChanged("IsUpperDeviationQuantityUnlimited");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsUpperDeviationQuantityUnlimitedSpecified {
            get {
                return this.isUpperDeviationQuantityUnlimitedFieldSpecified;
            }
            set {
                this.isUpperDeviationQuantityUnlimitedFieldSpecified = value;
                this.RaisePropertyChanged("IsUpperDeviationQuantityUnlimitedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string LocationDestCode {
            get {
                return this.locationDestCodeField;
            }
            set {
                this.locationDestCodeField = value;
                this.RaisePropertyChanged("LocationDestCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int LocationDestID {
            get {
                return this.locationDestIDField;
            }
            set {
                this.locationDestIDField = value;
                this.RaisePropertyChanged("LocationDestID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LocationDestIDSpecified {
            get {
                return this.locationDestIDFieldSpecified;
            }
            set {
                this.locationDestIDFieldSpecified = value;
                this.RaisePropertyChanged("LocationDestIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string LocationDestName {
            get {
                return this.locationDestNameField;
            }
            set {
                this.locationDestNameField = value;
                this.RaisePropertyChanged("LocationDestName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool LocationScanRequired {
            get {
                return this.locationScanRequiredField;
            }
            set {
                this.locationScanRequiredField = value;
                this.RaisePropertyChanged("LocationScanRequired");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LocationScanRequiredSpecified {
            get {
                return this.locationScanRequiredFieldSpecified;
            }
            set {
                this.locationScanRequiredFieldSpecified = value;
                this.RaisePropertyChanged("LocationScanRequiredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string LocationSrcCode {
            get {
                return this.locationSrcCodeField;
            }
            set {
                this.locationSrcCodeField = value;
                this.RaisePropertyChanged("LocationSrcCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int LocationSrcID {
            get {
                return this.locationSrcIDField;
            }
            set {
                this.locationSrcIDField = value;
                this.RaisePropertyChanged("LocationSrcID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LocationSrcIDSpecified {
            get {
                return this.locationSrcIDFieldSpecified;
            }
            set {
                this.locationSrcIDFieldSpecified = value;
                this.RaisePropertyChanged("LocationSrcIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string LocationSrcName {
            get {
                return this.locationSrcNameField;
            }
            set {
                this.locationSrcNameField = value;
                this.RaisePropertyChanged("LocationSrcName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool LocationSrcResolved {
            get {
                return this.locationSrcResolvedField;
            }
            set {
                this.locationSrcResolvedField = value;
                this.RaisePropertyChanged("LocationSrcResolved");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LocationSrcResolvedSpecified {
            get {
                return this.locationSrcResolvedFieldSpecified;
            }
            set {
                this.locationSrcResolvedFieldSpecified = value;
                this.RaisePropertyChanged("LocationSrcResolvedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<decimal> LowerDeviationQuantity {
            get {
                return this.lowerDeviationQuantityField;
            }
            set {
                this.lowerDeviationQuantityField = value;
                this.RaisePropertyChanged("LowerDeviationQuantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LowerDeviationQuantitySpecified {
            get {
                return this.lowerDeviationQuantityFieldSpecified;
            }
            set {
                this.lowerDeviationQuantityFieldSpecified = value;
                this.RaisePropertyChanged("LowerDeviationQuantitySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int NumberOfChildren {
            get {
                return this.numberOfChildrenField;
            }
            set {
                this.numberOfChildrenField = value;
                this.RaisePropertyChanged("NumberOfChildren");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfChildrenSpecified {
            get {
                return this.numberOfChildrenFieldSpecified;
            }
            set {
                this.numberOfChildrenFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfChildrenSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int NumberOfChildrenFinished {
            get {
                return this.numberOfChildrenFinishedField;
            }
            set {
                this.numberOfChildrenFinishedField = value;
                this.RaisePropertyChanged("NumberOfChildrenFinished");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberOfChildrenFinishedSpecified {
            get {
                return this.numberOfChildrenFinishedFieldSpecified;
            }
            set {
                this.numberOfChildrenFinishedFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfChildrenFinishedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<System.DateTime> PICDateTime {
            get {
                return this.pICDateTimeField;
            }
            set {
                this.pICDateTimeField = value;
                this.RaisePropertyChanged("PICDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PICDateTimeSpecified {
            get {
                return this.pICDateTimeFieldSpecified;
            }
            set {
                this.pICDateTimeFieldSpecified = value;
                this.RaisePropertyChanged("PICDateTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<int> PickingStrategy {
            get {
                return this.pickingStrategyField;
            }
            set {
                this.pickingStrategyField = value;
                this.RaisePropertyChanged("PickingStrategy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PickingStrategySpecified {
            get {
                return this.pickingStrategyFieldSpecified;
            }
            set {
                this.pickingStrategyFieldSpecified = value;
                this.RaisePropertyChanged("PickingStrategySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<int> PicklistID {
            get {
                return this.picklistIDField;
            }
            set {
                this.picklistIDField = value;
                this.RaisePropertyChanged("PicklistID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PicklistIDSpecified {
            get {
                return this.picklistIDFieldSpecified;
            }
            set {
                this.picklistIDFieldSpecified = value;
                this.RaisePropertyChanged("PicklistIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string PicklistNumber {
            get {
                return this.picklistNumberField;
            }
            set {
                this.picklistNumberField = value;
                this.RaisePropertyChanged("PicklistNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<int> Priority {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<decimal> QuantityInCollo {
            get {
                return this.quantityInColloField;
            }
            set {
                this.quantityInColloField = value;
                this.RaisePropertyChanged("QuantityInCollo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityInColloSpecified {
            get {
                return this.quantityInColloFieldSpecified;
            }
            set {
                this.quantityInColloFieldSpecified = value;
                this.RaisePropertyChanged("QuantityInColloSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<decimal> QuantityPicked {
            get {
                return this.quantityPickedField;
            }
            set {
                this.quantityPickedField = value;
                this.RaisePropertyChanged("QuantityPicked");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityPickedSpecified {
            get {
                return this.quantityPickedFieldSpecified;
            }
            set {
                this.quantityPickedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityPickedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<decimal> QuantityToPick {
            get {
                return this.quantityToPickField;
            }
            set {
                this.quantityToPickField = value;
                this.RaisePropertyChanged("QuantityToPick");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityToPickSpecified {
            get {
                return this.quantityToPickFieldSpecified;
            }
            set {
                this.quantityToPickFieldSpecified = value;
                this.RaisePropertyChanged("QuantityToPickSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public string SerialNumberToPick {
            get {
                return this.serialNumberToPickField;
            }
            set {
                this.serialNumberToPickField = value;
                this.RaisePropertyChanged("SerialNumberToPick");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public bool ShowTargetStock {
            get {
                return this.showTargetStockField;
            }
            set {
                this.showTargetStockField = value;
                this.RaisePropertyChanged("ShowTargetStock");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ShowTargetStockSpecified {
            get {
                return this.showTargetStockFieldSpecified;
            }
            set {
                this.showTargetStockFieldSpecified = value;
                this.RaisePropertyChanged("ShowTargetStockSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public System.Nullable<int> StrategyProcessID {
            get {
                return this.strategyProcessIDField;
            }
            set {
                this.strategyProcessIDField = value;
                this.RaisePropertyChanged("StrategyProcessID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool StrategyProcessIDSpecified {
            get {
                return this.strategyProcessIDFieldSpecified;
            }
            set {
                this.strategyProcessIDFieldSpecified = value;
                this.RaisePropertyChanged("StrategyProcessIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public string VariantCode1ToPick {
            get {
                return this.variantCode1ToPickField;
            }
            set {
                this.variantCode1ToPickField = value;
                this.RaisePropertyChanged("VariantCode1ToPick");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public string VariantCode2ToPick {
            get {
                return this.variantCode2ToPickField;
            }
            set {
                this.variantCode2ToPickField = value;
                this.RaisePropertyChanged("VariantCode2ToPick");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public string VariantCode3ToPick {
            get {
                return this.variantCode3ToPickField;
            }
            set {
                this.variantCode3ToPickField = value;
                this.RaisePropertyChanged("VariantCode3ToPick");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public string VariantCode4ToPick {
            get {
                return this.variantCode4ToPickField;
            }
            set {
                this.variantCode4ToPickField = value;
                this.RaisePropertyChanged("VariantCode4ToPick");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public int WarehouseTransportTypeID {
            get {
                return this.warehouseTransportTypeIDField;
            }
            set {
                this.warehouseTransportTypeIDField = value;
                this.RaisePropertyChanged("WarehouseTransportTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool WarehouseTransportTypeIDSpecified {
            get {
                return this.warehouseTransportTypeIDFieldSpecified;
            }
            set {
                this.warehouseTransportTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("WarehouseTransportTypeIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public string WarehouseTransportTypeName {
            get {
                return this.warehouseTransportTypeNameField;
            }
            set {
                this.warehouseTransportTypeNameField = value;
                this.RaisePropertyChanged("WarehouseTransportTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public Zone ZoneDest {
            get {
                return this.zoneDestField;
            }
            set {
                this.zoneDestField = value;
                this.RaisePropertyChanged("ZoneDest");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public System.Nullable<int> ZoneDestID {
            get {
                return this.zoneDestIDField;
            }
            set {
                this.zoneDestIDField = value;
                this.RaisePropertyChanged("ZoneDestID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ZoneDestIDSpecified {
            get {
                return this.zoneDestIDFieldSpecified;
            }
            set {
                this.zoneDestIDFieldSpecified = value;
                this.RaisePropertyChanged("ZoneDestIDSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class Article : System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string DisplayNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class Collo : System.ComponentModel.INotifyPropertyChanged {
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string DisplayNumber { get; set; }
        
        /// <summary>The collo as the consolidation grid shows it: its number and its shipment's, one per line.</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string ColloInfo {
            get {
                string info = this.DisplayNumber;
                if ((this.ShipmentNumber != null)) {
                    info = (info + (System.Environment.NewLine + this.ShipmentNumber));
                }
                return info;
            }
        }
        
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloLoadIDInUse;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class Zone : System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public System.Nullable<int> ExpirationDateOffsetInDays;
        
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public int ArticleRecordCount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class Location : System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string DisplayNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class WarehouseTransportRecord {
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public int InventoryRecordCount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class Question {
        [System.NonSerializedAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public System.Nullable<int> QuestionTypeID;
    }
}

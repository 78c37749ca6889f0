namespace Core.ViewModel.DataService {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class OrderShortInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string carrierNameField;
        
        private bool isPickingCompletedForUnloadingPointField;
        
        private bool isPickingCompletedForUnloadingPointFieldSpecified;
        
        private string oUUnloadingPointNameField;
        
        private int orderIDField;
        
        private bool orderIDFieldSpecified;
        
        private string orderNumberField;
        
        private string picklistStatusIDField;
        
        private int quantityToPackField;
        
        private bool quantityToPackFieldSpecified;
        
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string CarrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
                this.RaisePropertyChanged("CarrierName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool IsPickingCompletedForUnloadingPoint {
            get {
                return this.isPickingCompletedForUnloadingPointField;
            }
            set {
                this.isPickingCompletedForUnloadingPointField = value;
                this.RaisePropertyChanged("IsPickingCompletedForUnloadingPoint");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsPickingCompletedForUnloadingPointSpecified {
            get {
                return this.isPickingCompletedForUnloadingPointFieldSpecified;
            }
            set {
                this.isPickingCompletedForUnloadingPointFieldSpecified = value;
                this.RaisePropertyChanged("IsPickingCompletedForUnloadingPointSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string OUUnloadingPointName {
            get {
                return this.oUUnloadingPointNameField;
            }
            set {
                this.oUUnloadingPointNameField = value;
                this.RaisePropertyChanged("OUUnloadingPointName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool OrderIDSpecified {
            get {
                return this.orderIDFieldSpecified;
            }
            set {
                this.orderIDFieldSpecified = value;
                this.RaisePropertyChanged("OrderIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string PicklistStatusID {
            get {
                return this.picklistStatusIDField;
            }
            set {
                this.picklistStatusIDField = value;
                this.RaisePropertyChanged("PicklistStatusID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int QuantityToPack {
            get {
                return this.quantityToPackField;
            }
            set {
                this.quantityToPackField = value;
                this.RaisePropertyChanged("QuantityToPack");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool QuantityToPackSpecified {
            get {
                return this.quantityToPackFieldSpecified;
            }
            set {
                this.quantityToPackFieldSpecified = value;
                this.RaisePropertyChanged("QuantityToPackSpecified");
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public OrderShortInfo OrderShortInfoRef {
            get {
                return this;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class ColloScan : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string carrierServiceColorCodeField;
        
        private string carrierServiceNameField;
        
        private bool carrierServiceShowServiceWarningField;
        
        private bool carrierServiceShowServiceWarningFieldSpecified;
        
        private string carrierUnloadingScanLocationModeField;
        
        private string countryIDField;
        
        private string currentStatusIDField;
        
        private System.Nullable<int> damagedSubStatusIDField;
        
        private bool damagedSubStatusIDFieldSpecified;
        
        private System.Nullable<int> deliveryCarrierIDField;
        
        private bool deliveryCarrierIDFieldSpecified;
        
        private System.Nullable<decimal> heightField;
        
        private bool heightFieldSpecified;
        
        private System.Nullable<int> idField;
        
        private bool idFieldSpecified;
        
        private bool isDamagedField;
        
        private bool isDamagedFieldSpecified;
        
        private System.Nullable<bool> isDangerousGoodField;
        
        private bool isDangerousGoodFieldSpecified;
        
        private System.Nullable<bool> isNarcoticGoodField;
        
        private bool isNarcoticGoodFieldSpecified;
        
        private System.Nullable<decimal> lengthField;
        
        private bool lengthFieldSpecified;
        
        private System.Nullable<decimal> netWeightField;
        
        private bool netWeightFieldSpecified;
        
        private string numberField;
        
        private string packageTypeIDField;
        
        private System.Collections.Generic.List<ColloPackageType> packageTypeListField;
        
        private string postalCodeField;
        
        private bool printLabelField;
        
        private bool printLabelFieldSpecified;
        
        private System.Nullable<int> qtyPackageTypeField;
        
        private bool qtyPackageTypeFieldSpecified;
        
        private bool setSpnStatusField;
        
        private bool setSpnStatusFieldSpecified;
        
        private string shipmentDeliveryRelationNameField;
        
        private System.Nullable<int> shipmentIDField;
        
        private bool shipmentIDFieldSpecified;
        
        private string warehouseLocationNameField;
        
        private System.Nullable<decimal> weightField;
        
        private bool weightFieldSpecified;
        
        private System.Nullable<decimal> widthField;
        
        private bool widthFieldSpecified;
        
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string CarrierServiceColorCode {
            get {
                return this.carrierServiceColorCodeField;
            }
            set {
                this.carrierServiceColorCodeField = value;
                this.RaisePropertyChanged("CarrierServiceColorCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string CarrierServiceName {
            get {
                return this.carrierServiceNameField;
            }
            set {
                this.carrierServiceNameField = value;
                this.RaisePropertyChanged("CarrierServiceName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool CarrierServiceShowServiceWarning {
            get {
                return this.carrierServiceShowServiceWarningField;
            }
            set {
                this.carrierServiceShowServiceWarningField = value;
                this.RaisePropertyChanged("CarrierServiceShowServiceWarning");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool CarrierServiceShowServiceWarningSpecified {
            get {
                return this.carrierServiceShowServiceWarningFieldSpecified;
            }
            set {
                this.carrierServiceShowServiceWarningFieldSpecified = value;
                this.RaisePropertyChanged("CarrierServiceShowServiceWarningSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string CarrierUnloadingScanLocationMode {
            get {
                return this.carrierUnloadingScanLocationModeField;
            }
            set {
                this.carrierUnloadingScanLocationModeField = value;
                this.RaisePropertyChanged("CarrierUnloadingScanLocationMode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string CountryID {
            get {
                return this.countryIDField;
            }
            set {
                this.countryIDField = value;
                this.RaisePropertyChanged("CountryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string CurrentStatusID {
            get {
                return this.currentStatusIDField;
            }
            set {
                this.currentStatusIDField = value;
                this.RaisePropertyChanged("CurrentStatusID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<int> DamagedSubStatusID {
            get {
                return this.damagedSubStatusIDField;
            }
            set {
                this.damagedSubStatusIDField = value;
                this.RaisePropertyChanged("DamagedSubStatusID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DamagedSubStatusIDSpecified {
            get {
                return this.damagedSubStatusIDFieldSpecified;
            }
            set {
                this.damagedSubStatusIDFieldSpecified = value;
                this.RaisePropertyChanged("DamagedSubStatusIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> DeliveryCarrierID {
            get {
                return this.deliveryCarrierIDField;
            }
            set {
                this.deliveryCarrierIDField = value;
                this.RaisePropertyChanged("DeliveryCarrierID");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DeliveryCarrierIDSpecified {
            get {
                return this.deliveryCarrierIDFieldSpecified;
            }
            set {
                this.deliveryCarrierIDFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryCarrierIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
                this.RaisePropertyChanged("HeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IsDamaged {
            get {
                return this.isDamagedField;
            }
            set {
                this.isDamagedField = value;
                this.RaisePropertyChanged("IsDamaged");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsDamagedSpecified {
            get {
                return this.isDamagedFieldSpecified;
            }
            set {
                this.isDamagedFieldSpecified = value;
                this.RaisePropertyChanged("IsDamagedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<bool> IsDangerousGood {
            get {
                return this.isDangerousGoodField;
            }
            set {
                this.isDangerousGoodField = value;
                this.RaisePropertyChanged("IsDangerousGood");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsDangerousGoodSpecified {
            get {
                return this.isDangerousGoodFieldSpecified;
            }
            set {
                this.isDangerousGoodFieldSpecified = value;
                this.RaisePropertyChanged("IsDangerousGoodSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<bool> IsNarcoticGood {
            get {
                return this.isNarcoticGoodField;
            }
            set {
                this.isNarcoticGoodField = value;
                this.RaisePropertyChanged("IsNarcoticGood");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsNarcoticGoodSpecified {
            get {
                return this.isNarcoticGoodFieldSpecified;
            }
            set {
                this.isNarcoticGoodFieldSpecified = value;
                this.RaisePropertyChanged("IsNarcoticGoodSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
                this.RaisePropertyChanged("LengthSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool NetWeightSpecified {
            get {
                return this.netWeightFieldSpecified;
            }
            set {
                this.netWeightFieldSpecified = value;
                this.RaisePropertyChanged("NetWeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string PackageTypeID {
            get {
                return this.packageTypeIDField;
            }
            set {
                this.packageTypeIDField = value;
                this.RaisePropertyChanged("PackageTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=17)]
        public System.Collections.Generic.List<ColloPackageType> PackageTypeList {
            get {
                return this.packageTypeListField;
            }
            set {
                this.packageTypeListField = value;
                this.RaisePropertyChanged("PackageTypeList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool PrintLabel {
            get {
                return this.printLabelField;
            }
            set {
                this.printLabelField = value;
                this.RaisePropertyChanged("PrintLabel");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool PrintLabelSpecified {
            get {
                return this.printLabelFieldSpecified;
            }
            set {
                this.printLabelFieldSpecified = value;
                this.RaisePropertyChanged("PrintLabelSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool QtyPackageTypeSpecified {
            get {
                return this.qtyPackageTypeFieldSpecified;
            }
            set {
                this.qtyPackageTypeFieldSpecified = value;
                this.RaisePropertyChanged("QtyPackageTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool SetSpnStatus {
            get {
                return this.setSpnStatusField;
            }
            set {
                this.setSpnStatusField = value;
                this.RaisePropertyChanged("SetSpnStatus");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool SetSpnStatusSpecified {
            get {
                return this.setSpnStatusFieldSpecified;
            }
            set {
                this.setSpnStatusFieldSpecified = value;
                this.RaisePropertyChanged("SetSpnStatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string ShipmentDeliveryRelationName {
            get {
                return this.shipmentDeliveryRelationNameField;
            }
            set {
                this.shipmentDeliveryRelationNameField = value;
                this.RaisePropertyChanged("ShipmentDeliveryRelationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool ShipmentIDSpecified {
            get {
                return this.shipmentIDFieldSpecified;
            }
            set {
                this.shipmentIDFieldSpecified = value;
                this.RaisePropertyChanged("ShipmentIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string WarehouseLocationName {
            get {
                return this.warehouseLocationNameField;
            }
            set {
                this.warehouseLocationNameField = value;
                this.RaisePropertyChanged("WarehouseLocationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("WeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<decimal> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
                this.RaisePropertyChanged("WidthSpecified");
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
    public class ColloPackageType : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int colloIDField;
        
        private bool colloIDFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string operationField;
        
        private string packageTypeIDField;
        
        private string packageTypeNameField;
        
        private int quantityField;
        
        private bool quantityFieldSpecified;
        
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string PackageTypeID {
            get {
                return this.packageTypeIDField;
            }
            set {
                this.packageTypeIDField = value;
                this.RaisePropertyChanged("PackageTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string PackageTypeName {
            get {
                return this.packageTypeNameField;
            }
            set {
                this.packageTypeNameField = value;
                this.RaisePropertyChanged("PackageTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public int PackageTypeSortOrder {
            get;
            set;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class ScanStationGetDataResult : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private Collo colloField;
        
        private Shipment shipmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Collo Collo {
            get {
                return this.colloField;
            }
            set {
                this.colloField = value;
                this.RaisePropertyChanged("Collo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public Shipment Shipment {
            get {
                return this.shipmentField;
            }
            set {
                this.shipmentField = value;
                this.RaisePropertyChanged("Shipment");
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

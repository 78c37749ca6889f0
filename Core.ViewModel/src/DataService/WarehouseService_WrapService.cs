namespace Core.ViewModel.DataService {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [global::ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class InventoryRecord : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int articleIDField;
        
        private bool articleIDFieldSpecified;
        
        private string articleNameField;
        
        private string articleNumberField;
        
        private string articlePropertyTypeField;
        
        private string articlePropertyValueField;
        
        private System.Nullable<System.DateTime> bestBeforeDateField;
        
        private bool bestBeforeDateFieldSpecified;
        
        private string chargeField;
        
        private string colloNumberField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string inputTypeIDField;
        
        private System.Nullable<decimal> inputValueField;
        
        private bool inputValueFieldSpecified;
        
        private System.Nullable<int> inventoryIDField;
        
        private bool inventoryIDFieldSpecified;
        
        private System.Nullable<decimal> quantityField;
        
        private bool quantityFieldSpecified;
        
        private string serialNumberField;
        
        private System.Nullable<System.DateTime> sysDateCreatedField;
        
        private bool sysDateCreatedFieldSpecified;
        
        private string systemUnitIDField;
        
        private string variantCode1Field;
        
        private string variantCode2Field;
        
        private string variantCode3Field;
        
        private string variantCode4Field;
        
        private string wMLocationNameField;
        
        private System.Nullable<int> warehouseTransportIDField;
        
        private bool warehouseTransportIDFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool ArticleIDSpecified {
            get {
                return this.articleIDFieldSpecified;
            }
            set {
                this.articleIDFieldSpecified = value;
                this.RaisePropertyChanged("ArticleIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ArticleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
                this.RaisePropertyChanged("ArticleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ArticleNumber {
            get {
                return this.articleNumberField;
            }
            set {
                this.articleNumberField = value;
                this.RaisePropertyChanged("ArticleNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ArticlePropertyType {
            get {
                return this.articlePropertyTypeField;
            }
            set {
                this.articlePropertyTypeField = value;
                this.RaisePropertyChanged("ArticlePropertyType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ArticlePropertyValue {
            get {
                return this.articlePropertyValueField;
            }
            set {
                this.articlePropertyValueField = value;
                this.RaisePropertyChanged("ArticlePropertyValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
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
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool BestBeforeDateSpecified {
            get {
                return this.bestBeforeDateFieldSpecified;
            }
            set {
                this.bestBeforeDateFieldSpecified = value;
                this.RaisePropertyChanged("BestBeforeDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string ColloNumber {
            get {
                return this.colloNumberField;
            }
            set {
                this.colloNumberField = value;
                this.RaisePropertyChanged("ColloNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
                this.RaisePropertyChanged("ExpirationDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string InputTypeID {
            get {
                return this.inputTypeIDField;
            }
            set {
                this.inputTypeIDField = value;
                this.RaisePropertyChanged("InputTypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<decimal> InputValue {
            get {
                return this.inputValueField;
            }
            set {
                this.inputValueField = value;
                this.RaisePropertyChanged("InputValue");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool InputValueSpecified {
            get {
                return this.inputValueFieldSpecified;
            }
            set {
                this.inputValueFieldSpecified = value;
                this.RaisePropertyChanged("InputValueSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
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
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool InventoryIDSpecified {
            get {
                return this.inventoryIDFieldSpecified;
            }
            set {
                this.inventoryIDFieldSpecified = value;
                this.RaisePropertyChanged("InventoryIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<decimal> Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> SysDateCreated {
            get {
                return this.sysDateCreatedField;
            }
            set {
                this.sysDateCreatedField = value;
                this.RaisePropertyChanged("SysDateCreated");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool SysDateCreatedSpecified {
            get {
                return this.sysDateCreatedFieldSpecified;
            }
            set {
                this.sysDateCreatedFieldSpecified = value;
                this.RaisePropertyChanged("SysDateCreatedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string SystemUnitID {
            get {
                return this.systemUnitIDField;
            }
            set {
                this.systemUnitIDField = value;
                this.RaisePropertyChanged("SystemUnitID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string VariantCode1 {
            get {
                return this.variantCode1Field;
            }
            set {
                this.variantCode1Field = value;
                this.RaisePropertyChanged("VariantCode1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string VariantCode2 {
            get {
                return this.variantCode2Field;
            }
            set {
                this.variantCode2Field = value;
                this.RaisePropertyChanged("VariantCode2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string VariantCode3 {
            get {
                return this.variantCode3Field;
            }
            set {
                this.variantCode3Field = value;
                this.RaisePropertyChanged("VariantCode3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string VariantCode4 {
            get {
                return this.variantCode4Field;
            }
            set {
                this.variantCode4Field = value;
                this.RaisePropertyChanged("VariantCode4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string WMLocationName {
            get {
                return this.wMLocationNameField;
            }
            set {
                this.wMLocationNameField = value;
                this.RaisePropertyChanged("WMLocationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<int> WarehouseTransportID {
            get {
                return this.warehouseTransportIDField;
            }
            set {
                this.warehouseTransportIDField = value;
                this.RaisePropertyChanged("WarehouseTransportID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool WarehouseTransportIDSpecified {
            get {
                return this.warehouseTransportIDFieldSpecified;
            }
            set {
                this.warehouseTransportIDFieldSpecified = value;
                this.RaisePropertyChanged("WarehouseTransportIDSpecified");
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

        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string QuantityFormatted {
            get {
                if (!Quantity.HasValue)
                    return "";
                return Quantity.Value.ToString("#.00");
            }
        }

        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DetailInformation {
            get {
                string r = "";
                r += Extensions.DecimalToString(Quantity);
                if (!string.IsNullOrEmpty(SystemUnitID))
                {
                    var unit = DataCacheManager.Current.UnitList.Find((u) => { return u.ID == SystemUnitID; });
                    if (unit != null)
                        r += " " + unit.Shortname + " ";
                }
                else
                    r += "x ";
                r += ArticleNumber + Environment.NewLine;
                r += ArticleName + Environment.NewLine;
                r += Core.Resource.Warehouse.Field_ColloNumber_Short + ": " + ColloNumber + Environment.NewLine;
                if (BestBeforeDate.HasValue)
                    r += Core.Resource.Warehouse.Field_BBD + ": " + BestBeforeDate.Value.ToString("yyyy/MM/dd") + Environment.NewLine;
                if (ExpirationDate.HasValue)
                    r += Core.Resource.Warehouse.Field_ExpirationDate + ": " + ExpirationDate.Value.ToString("yyyy/MM/dd") + Environment.NewLine;
                if (!string.IsNullOrEmpty(Charge))
                    r += Core.Resource.Warehouse.Field_Charge + ": " + Charge + Environment.NewLine;
                if (!string.IsNullOrEmpty(SerialNumber))
                    r += Core.Resource.Warehouse.Field_SerialNumber + ": " + SerialNumber + Environment.NewLine;
                if (!string.IsNullOrEmpty(VariantCode1))
                    r += Core.Resource.Warehouse.Field_VariantCode1 + ": " + VariantCode1 + Environment.NewLine;
                if (!string.IsNullOrEmpty(VariantCode2) && Core.Base.ConfigurationBase.ClientID != 2220)
                    r += Core.Resource.Warehouse.Field_VariantCode2 + ": " + VariantCode2+ Environment.NewLine;
                if (!string.IsNullOrEmpty(VariantCode3))
                    r += Core.Resource.Warehouse.Field_VariantCode3 + ": " + VariantCode3 + Environment.NewLine;
                if (!string.IsNullOrEmpty(VariantCode4))
                    r += Core.Resource.Warehouse.Field_VariantCode4 + ": " + VariantCode4 + Environment.NewLine;
                return r;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [global::ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class FilterParameter : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private System.Nullable<bool> serializationValueBoolField;
        
        private bool serializationValueBoolFieldSpecified;
        
        private System.Nullable<System.DateTime> serializationValueDateField;
        
        private bool serializationValueDateFieldSpecified;
        
        private System.Nullable<double> serializationValueDoubleField;
        
        private bool serializationValueDoubleFieldSpecified;
        
        private string serializationValueGuidField;
        
        private System.Nullable<int> serializationValueIntField;
        
        private bool serializationValueIntFieldSpecified;
        
        private string serializationValueStringField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<bool> SerializationValueBool {
            get {
                return this.serializationValueBoolField;
            }
            set {
                this.serializationValueBoolField = value;
                this.RaisePropertyChanged("SerializationValueBool");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool SerializationValueBoolSpecified {
            get {
                return this.serializationValueBoolFieldSpecified;
            }
            set {
                this.serializationValueBoolFieldSpecified = value;
                this.RaisePropertyChanged("SerializationValueBoolSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> SerializationValueDate {
            get {
                return this.serializationValueDateField;
            }
            set {
                this.serializationValueDateField = value;
                this.RaisePropertyChanged("SerializationValueDate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool SerializationValueDateSpecified {
            get {
                return this.serializationValueDateFieldSpecified;
            }
            set {
                this.serializationValueDateFieldSpecified = value;
                this.RaisePropertyChanged("SerializationValueDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<double> SerializationValueDouble {
            get {
                return this.serializationValueDoubleField;
            }
            set {
                this.serializationValueDoubleField = value;
                this.RaisePropertyChanged("SerializationValueDouble");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool SerializationValueDoubleSpecified {
            get {
                return this.serializationValueDoubleFieldSpecified;
            }
            set {
                this.serializationValueDoubleFieldSpecified = value;
                this.RaisePropertyChanged("SerializationValueDoubleSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string SerializationValueGuid {
            get {
                return this.serializationValueGuidField;
            }
            set {
                this.serializationValueGuidField = value;
                this.RaisePropertyChanged("SerializationValueGuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> SerializationValueInt {
            get {
                return this.serializationValueIntField;
            }
            set {
                this.serializationValueIntField = value;
                this.RaisePropertyChanged("SerializationValueInt");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool SerializationValueIntSpecified {
            get {
                return this.serializationValueIntFieldSpecified;
            }
            set {
                this.serializationValueIntFieldSpecified = value;
                this.RaisePropertyChanged("SerializationValueIntSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string SerializationValueString {
            get {
                return this.serializationValueStringField;
            }
            set {
                this.serializationValueStringField = value;
                this.RaisePropertyChanged("SerializationValueString");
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

        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object Value {
            get {
                return SerializationValueDate ?? (object)SerializationValueDouble ?? (object)SerializationValueInt ?? SerializationValueString ?? SerializationValueGuid ?? (object)(SerializationValueBool);
            }
            set {
                SerializationValueDate = value as DateTime?;
                SerializationValueDouble = value as double?;
                SerializationValueInt = value as int?;
                SerializationValueString = value as string;
                SerializationValueGuid = (value is Guid ? ((Guid)(value)).ToString() : null);
                SerializationValueBool = value as bool?;
            }
        }
    }
     [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [global::ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class ShipmentPickupResult : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.ComponentModel.BindingList<Collo> colloListField;
        
        private System.Nullable<int> numberOfColliPickedField;
        
        private bool numberOfColliPickedFieldSpecified;
        
        private int pickupWeightActualField;
        
        private bool pickupWeightActualFieldSpecified;
        
        private int referenceIDField;
        
        private bool referenceIDFieldSpecified;
        
        private int returnShipmentIDField;
        
        private bool returnShipmentIDFieldSpecified;
        
        private int shipmentIDField;
        
        private bool shipmentIDFieldSpecified;
        
        private string shipmentNumberField;
        
        private System.Collections.Generic.List<ShipmentStatus> shipmentStatusListField;
        
        private System.Collections.Generic.List<TransportShipmentPackageTypeTraded> transportShipmentPackageTypeTradedListField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        public System.ComponentModel.BindingList<Collo> ColloList {
            get {
                return this.colloListField;
            }
            set {
                this.colloListField = value;
                this.RaisePropertyChanged("ColloList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> NumberOfColliPicked {
            get {
                return this.numberOfColliPickedField;
            }
            set {
                this.numberOfColliPickedField = value;
                this.RaisePropertyChanged("NumberOfColliPicked");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool NumberOfColliPickedSpecified {
            get {
                return this.numberOfColliPickedFieldSpecified;
            }
            set {
                this.numberOfColliPickedFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfColliPickedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PickupWeightActual {
            get {
                return this.pickupWeightActualField;
            }
            set {
                this.pickupWeightActualField = value;
                this.RaisePropertyChanged("PickupWeightActual");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool PickupWeightActualSpecified {
            get {
                return this.pickupWeightActualFieldSpecified;
            }
            set {
                this.pickupWeightActualFieldSpecified = value;
                this.RaisePropertyChanged("PickupWeightActualSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
                this.RaisePropertyChanged("ReferenceID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool ReferenceIDSpecified {
            get {
                return this.referenceIDFieldSpecified;
            }
            set {
                this.referenceIDFieldSpecified = value;
                this.RaisePropertyChanged("ReferenceIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int ReturnShipmentID {
            get {
                return this.returnShipmentIDField;
            }
            set {
                this.returnShipmentIDField = value;
                this.RaisePropertyChanged("ReturnShipmentID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool ReturnShipmentIDSpecified {
            get {
                return this.returnShipmentIDFieldSpecified;
            }
            set {
                this.returnShipmentIDFieldSpecified = value;
                this.RaisePropertyChanged("ReturnShipmentIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int ShipmentID {
            get {
                return this.shipmentIDField;
            }
            set {
                this.shipmentIDField = value;
                this.RaisePropertyChanged("ShipmentID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::Newtonsoft.Json.JsonIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        public bool ShipmentIDSpecified {
            get {
                return this.shipmentIDFieldSpecified;
            }
            set {
                this.shipmentIDFieldSpecified = value;
                this.RaisePropertyChanged("ShipmentIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string ShipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
                this.RaisePropertyChanged("ShipmentNumber");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=7)]
        public System.Collections.Generic.List<ShipmentStatus> ShipmentStatusList {
            get {
                return this.shipmentStatusListField;
            }
            set {
                this.shipmentStatusListField = value;
                this.RaisePropertyChanged("ShipmentStatusList");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=8)]
        public System.Collections.Generic.List<TransportShipmentPackageTypeTraded> TransportShipmentPackageTypeTradedList {
            get {
                return this.transportShipmentPackageTypeTradedListField;
            }
            set {
                this.transportShipmentPackageTypeTradedListField = value;
                this.RaisePropertyChanged("TransportShipmentPackageTypeTradedList");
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

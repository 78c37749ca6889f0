using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Core.ViewModel.DataService {
    [GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [XmlTypeAttribute(Namespace="http://Core.Model")]
    public class OrgUnitDepot : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        private Address oUAddressField;
        
        private Address oUBillingAddressField;
        
        private Address oULoadingAddressField;
        
        private OrgUnit parentField;
        
        private System.DateTime sysDateCreatedField;
        
        private bool sysDateCreatedFieldSpecified;

        [XmlElementAttribute(Order=0)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool ActiveSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
                this.RaisePropertyChanged("ActiveSpecified");
            }
        }

        [XmlElementAttribute(Order=1)]        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlElementAttribute(IsNullable=true, Order=2)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public Address OUAddress {
            get {
                return this.oUAddressField;
            }
            set {
                this.oUAddressField = value;
                this.RaisePropertyChanged("OUAddress");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=4)]
        public Address OUBillingAddress {
            get {
                return this.oUBillingAddressField;
            }
            set {
                this.oUBillingAddressField = value;
                this.RaisePropertyChanged("OUBillingAddress");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=5)]
        public Address OULoadingAddress {
            get {
                return this.oULoadingAddressField;
            }
            set {
                this.oULoadingAddressField = value;
                this.RaisePropertyChanged("OULoadingAddress");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=6)]
        public OrgUnit Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("Parent");
            }
        }
        
        [XmlElementAttribute(Order=7)]
        public System.DateTime SysDateCreated {
            get {
                return this.sysDateCreatedField;
            }
            set {
                this.sysDateCreatedField = value;
                this.RaisePropertyChanged("SysDateCreated");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SysDateCreatedSpecified {
            get {
                return this.sysDateCreatedFieldSpecified;
            }
            set {
                this.sysDateCreatedFieldSpecified = value;
                this.RaisePropertyChanged("SysDateCreatedSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            SetSpecifiedProperty(propertyName); 
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [XmlTypeAttribute(Namespace="http://Core.Model")]
    public class Relation : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string loadingScanTypeField;
        
        private string nameField;
        
        private OrgUnitDepot orgUnitDepotField;
        
        private string thirdPartyIDField;

        [XmlElementAttribute(Order=0)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
                this.RaisePropertyChanged("ActiveSpecified");
            }
        }
        
        [XmlElementAttribute(Order=1)]        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlElementAttribute(IsNullable=true, Order=2)]
        public string LoadingScanType {
            get {
                return this.loadingScanTypeField;
            }
            set {
                this.loadingScanTypeField = value;
                this.RaisePropertyChanged("LoadingScanType");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=4)]
        public OrgUnitDepot OrgUnitDepot {
            get {
                return this.orgUnitDepotField;
            }
            set {
                this.orgUnitDepotField = value;
                this.RaisePropertyChanged("OrgUnitDepot");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=5)]
        public string ThirdPartyID {
            get {
                return this.thirdPartyIDField;
            }
            set {
                this.thirdPartyIDField = value;
                this.RaisePropertyChanged("ThirdPartyID");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            SetSpecifiedProperty(propertyName); 
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [XmlTypeAttribute(Namespace="http://Core.Model")]
    public class ColloCode : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private int numberTypeIDField;
        
        private bool numberTypeIDFieldSpecified;
        
        private System.Nullable<int> oUCarrierIDField;
        
        private bool oUCarrierIDFieldSpecified;
        
        private string operationField;
        
        private string uniqueIDField;
        
        [XmlElementAttribute(IsNullable=true, Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [XmlElementAttribute(Order=1)]        
        public int NumberTypeID {
            get {
                return this.numberTypeIDField;
            }
            set {
                this.numberTypeIDField = value;
                this.RaisePropertyChanged("NumberTypeID");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool NumberTypeIDSpecified {
            get {
                return this.numberTypeIDFieldSpecified;
            }
            set {
                this.numberTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("NumberTypeIDSpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> OUCarrierID {
            get {
                return this.oUCarrierIDField;
            }
            set {
                this.oUCarrierIDField = value;
                this.RaisePropertyChanged("OUCarrierID");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool OUCarrierIDSpecified {
            get {
                return this.oUCarrierIDFieldSpecified;
            }
            set {
                this.oUCarrierIDFieldSpecified = value;
                this.RaisePropertyChanged("OUCarrierIDSpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public string UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
                this.RaisePropertyChanged("UniqueID");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            SetSpecifiedProperty(propertyName); 
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [XmlTypeAttribute(Namespace="http://Core.Model")]
    public class ArticlePart : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string articleGroupNameField;
        
        private int articleIDField;
        
        private bool articleIDFieldSpecified;
        
        private string articleNameField;
        
        private string articleNumberField;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;
        
        [XmlElementAttribute(IsNullable=true, Order=0)]
        public string ArticleGroupName {
            get {
                return this.articleGroupNameField;
            }
            set {
                this.articleGroupNameField = value;
                this.RaisePropertyChanged("ArticleGroupName");
            }
        }
        
        [XmlElementAttribute(Order=1)]        
        public int ArticleID {
            get {
                return this.articleIDField;
            }
            set {
                this.articleIDField = value;
                this.RaisePropertyChanged("ArticleID");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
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
        public string ArticleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
                this.RaisePropertyChanged("ArticleName");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public string ArticleNumber {
            get {
                return this.articleNumberField;
            }
            set {
                this.articleNumberField = value;
                this.RaisePropertyChanged("ArticleNumber");
            }
        }
        
        [XmlElementAttribute(Order=4)]        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [XmlIgnoreAttribute()]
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
            SetSpecifiedProperty(propertyName); 
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    [XmlTypeAttribute(Namespace="http://Core.Model")]
    public class ArticlePackageType : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int articleIDField;
        
        private bool articleIDFieldSpecified;
        
        private string barcodeField;
        
        private System.Nullable<decimal> grossWeightField;
        
        private bool grossWeightFieldSpecified;
        
        private System.Nullable<int> heightField;
        
        private bool heightFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private bool isUsedForCompleteColloPickingField;
        
        private bool isUsedForCompleteColloPickingFieldSpecified;
        
        private bool isUsedForGoodsReceiptField;
        
        private bool isUsedForGoodsReceiptFieldSpecified;
        
        private bool isUsedForPickingField;
        
        private bool isUsedForPickingFieldSpecified;
        
        private System.Nullable<int> lengthField;
        
        private bool lengthFieldSpecified;
        
        private System.Nullable<decimal> netWeightField;
        
        private bool netWeightFieldSpecified;
        
        private string packageTypeIDField;
        
        private decimal systemUnitQuantityField;
        
        private bool systemUnitQuantityFieldSpecified;
        
        private System.Nullable<decimal> tareField;
        
        private bool tareFieldSpecified;
        
        private System.Nullable<decimal> volumeField;
        
        private bool volumeFieldSpecified;
        
        private System.Nullable<int> widthField;
        
        private bool widthFieldSpecified;

        [XmlElementAttribute(Order=0)]
        public int ArticleID {
            get {
                return this.articleIDField;
            }
            set {
                this.articleIDField = value;
                this.RaisePropertyChanged("ArticleID");
            }
        }

        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool ArticleIDSpecified {
            get {
                return this.articleIDFieldSpecified;
            }
            set {
                this.articleIDFieldSpecified = value;
                this.RaisePropertyChanged("ArticleIDSpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=1)]
        public string Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
                this.RaisePropertyChanged("Barcode");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<decimal> GrossWeight {
            get {
                return this.grossWeightField;
            }
            set {
                this.grossWeightField = value;
                this.RaisePropertyChanged("GrossWeight");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool GrossWeightSpecified {
            get {
                return this.grossWeightFieldSpecified;
            }
            set {
                this.grossWeightFieldSpecified = value;
                this.RaisePropertyChanged("GrossWeightSpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlElementAttribute(Order=4)]        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlElementAttribute(Order=5)]
        public bool IsUsedForCompleteColloPicking {
            get {
                return this.isUsedForCompleteColloPickingField;
            }
            set {
                this.isUsedForCompleteColloPickingField = value;
                this.RaisePropertyChanged("IsUsedForCompleteColloPicking");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsUsedForCompleteColloPickingSpecified {
            get {
                return this.isUsedForCompleteColloPickingFieldSpecified;
            }
            set {
                this.isUsedForCompleteColloPickingFieldSpecified = value;
                this.RaisePropertyChanged("IsUsedForCompleteColloPickingSpecified");
            }
        }
        
        [XmlElementAttribute(Order=6)]
        public bool IsUsedForGoodsReceipt {
            get {
                return this.isUsedForGoodsReceiptField;
            }
            set {
                this.isUsedForGoodsReceiptField = value;
                this.RaisePropertyChanged("IsUsedForGoodsReceipt");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsUsedForGoodsReceiptSpecified {
            get {
                return this.isUsedForGoodsReceiptFieldSpecified;
            }
            set {
                this.isUsedForGoodsReceiptFieldSpecified = value;
                this.RaisePropertyChanged("IsUsedForGoodsReceiptSpecified");
            }
        }
        
        [XmlElementAttribute(Order=7)]
        public bool IsUsedForPicking {
            get {
                return this.isUsedForPickingField;
            }
            set {
                this.isUsedForPickingField = value;
                this.RaisePropertyChanged("IsUsedForPicking");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsUsedForPickingSpecified {
            get {
                return this.isUsedForPickingFieldSpecified;
            }
            set {
                this.isUsedForPickingFieldSpecified = value;
                this.RaisePropertyChanged("IsUsedForPickingSpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<decimal> NetWeight {
            get {
                return this.netWeightField;
            }
            set {
                this.netWeightField = value;
                this.RaisePropertyChanged("NetWeight");
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlElementAttribute(IsNullable=true, Order=10)]
        public string PackageTypeID {
            get {
                return this.packageTypeIDField;
            }
            set {
                this.packageTypeIDField = value;
                this.RaisePropertyChanged("PackageTypeID");
            }
        }
        
        [XmlElementAttribute(Order=11)]        
        public decimal SystemUnitQuantity {
            get {
                return this.systemUnitQuantityField;
            }
            set {
                this.systemUnitQuantityField = value;
                this.RaisePropertyChanged("SystemUnitQuantity");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool SystemUnitQuantitySpecified {
            get {
                return this.systemUnitQuantityFieldSpecified;
            }
            set {
                this.systemUnitQuantityFieldSpecified = value;
                this.RaisePropertyChanged("SystemUnitQuantitySpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<decimal> Tare {
            get {
                return this.tareField;
            }
            set {
                this.tareField = value;
                this.RaisePropertyChanged("Tare");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool TareSpecified {
            get {
                return this.tareFieldSpecified;
            }
            set {
                this.tareFieldSpecified = value;
                this.RaisePropertyChanged("TareSpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<decimal> Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
                this.RaisePropertyChanged("Volume");
            }
        }
        
        [XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool VolumeSpecified {
            get {
                return this.volumeFieldSpecified;
            }
            set {
                this.volumeFieldSpecified = value;
                this.RaisePropertyChanged("VolumeSpecified");
            }
        }
        
        [XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [XmlIgnoreAttribute()]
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
            SetSpecifiedProperty(propertyName); 
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string PackageTypeName {
            get {
                PackageType packageType = System.Linq.Enumerable.FirstOrDefault(DataCacheManager.Current.PackageTypeList, pt => pt.ID == this.PackageTypeID);
                if ((packageType != null))
                    return packageType.Name;
                else
                    return null;
            }
        }
    }
}

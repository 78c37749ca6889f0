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
    public partial class ArticleInventoryInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int articleIDField;

        private bool articleIDFieldSpecified;
        
        private string articleNameField;
        
        private string articleNumberField;
        
        private bool bestBeforeDateRequiredField;

        private bool bestBeforeDateRequiredFieldSpecified;
        
        private bool chargeRequiredField;

        private bool chargeRequiredFieldSpecified;
        
        private string eANCodeField;
        
        private bool expirationDateRequiredField;

        private bool expirationDateRequiredFieldSpecified;
        
        private string ownerNameField;
        
        private bool serialNumberRequiredField;

        private bool serialNumberRequiredFieldSpecified;
        
        private string supplierNameField;
        
        private string supplierNumberField;
        
        private string systemUnitIDField;
        
        private System.Nullable<int> systemUnitLengthField;

        private bool systemUnitLengthFieldSpecified;
        
        private System.Nullable<decimal> systemUnitWeightField;

        private bool systemUnitWeightFieldSpecified;
        
        private bool variantCode1RequiredField;

        private bool variantCode1RequiredFieldSpecified;
        
        private bool variantCode2RequiredField;

        private bool variantCode2RequiredFieldSpecified;
        
        private bool variantCode3RequiredField;

        private bool variantCode3RequiredFieldSpecified;
        
        private bool variantCode4RequiredField;

        private bool variantCode4RequiredFieldSpecified;
        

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

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool BestBeforeDateRequired {
            get {
                return this.bestBeforeDateRequiredField;
            }
            set {
                this.bestBeforeDateRequiredField = value;
                this.RaisePropertyChanged("BestBeforeDateRequired");
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string EANCode {
            get {
                return this.eANCodeField;
            }
            set {
                this.eANCodeField = value;
                this.RaisePropertyChanged("EANCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string OwnerName {
            get {
                return this.ownerNameField;
            }
            set {
                this.ownerNameField = value;
                this.RaisePropertyChanged("OwnerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
                this.RaisePropertyChanged("SupplierName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string SupplierNumber {
            get {
                return this.supplierNumberField;
            }
            set {
                this.supplierNumberField = value;
                this.RaisePropertyChanged("SupplierNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string SystemUnitID {
            get {
                return this.systemUnitIDField;
            }
            set {
                this.systemUnitIDField = value;
                this.RaisePropertyChanged("SystemUnitID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> SystemUnitLength {
            get {
                return this.systemUnitLengthField;
            }
            set {
                this.systemUnitLengthField = value;
                this.RaisePropertyChanged("SystemUnitLength");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SystemUnitLengthSpecified {
            get {
                return this.systemUnitLengthFieldSpecified;
            }
            set {
                this.systemUnitLengthFieldSpecified = value;
                this.RaisePropertyChanged("SystemUnitLengthSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<decimal> SystemUnitWeight {
            get {
                return this.systemUnitWeightField;
            }
            set {
                this.systemUnitWeightField = value;
                this.RaisePropertyChanged("SystemUnitWeight");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SystemUnitWeightSpecified {
            get {
                return this.systemUnitWeightFieldSpecified;
            }
            set {
                this.systemUnitWeightFieldSpecified = value;
                this.RaisePropertyChanged("SystemUnitWeightSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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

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
    public partial class InventoryOriginalStock : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string articleNumberField;
        
        private System.Nullable<System.DateTime> bestBeforeDateField;

        private bool bestBeforeDateFieldSpecified;
        
        private string chargeField;
        
        private string colloDisplayNumberField;
        
        private System.Nullable<System.DateTime> expirationDateField;

        private bool expirationDateFieldSpecified;
        
        private string locationNameField;
        
        private decimal quantityField;

        private bool quantityFieldSpecified;
        
        private System.Nullable<decimal> quantityProcessedField;

        private bool quantityProcessedFieldSpecified;
        
        private string serialNumberField;
        
        private string variantCode1Field;
        
        private string variantCode2Field;
        
        private string variantCode3Field;
        
        private string variantCode4Field;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ArticleNumber {
            get {
                return this.articleNumberField;
            }
            set {
                this.articleNumberField = value;
                this.RaisePropertyChanged("ArticleNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ColloDisplayNumber {
            get {
                return this.colloDisplayNumberField;
            }
            set {
                this.colloDisplayNumberField = value;
                this.RaisePropertyChanged("ColloDisplayNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
                this.RaisePropertyChanged("ExpirationDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
                this.RaisePropertyChanged("LocationName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<decimal> QuantityProcessed {
            get {
                return this.quantityProcessedField;
            }
            set {
                this.quantityProcessedField = value;
                this.RaisePropertyChanged("QuantityProcessed");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool QuantityProcessedSpecified {
            get {
                return this.quantityProcessedFieldSpecified;
            }
            set {
                this.quantityProcessedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityProcessedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string VariantCode1 {
            get {
                return this.variantCode1Field;
            }
            set {
                this.variantCode1Field = value;
                this.RaisePropertyChanged("VariantCode1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string VariantCode2 {
            get {
                return this.variantCode2Field;
            }
            set {
                this.variantCode2Field = value;
                this.RaisePropertyChanged("VariantCode2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string VariantCode3 {
            get {
                return this.variantCode3Field;
            }
            set {
                this.variantCode3Field = value;
                this.RaisePropertyChanged("VariantCode3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string VariantCode4 {
            get {
                return this.variantCode4Field;
            }
            set {
                this.variantCode4Field = value;
                this.RaisePropertyChanged("VariantCode4");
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

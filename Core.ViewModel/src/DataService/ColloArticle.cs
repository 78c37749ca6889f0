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
    public partial class ColloArticle : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private Article articleField;
        
        private ArticleVersion articleVersionField;
        
        private System.Nullable<System.DateTime> bestBeforeDateField;

        private bool bestBeforeDateFieldSpecified;
        
        private string chargeField;
        
        private System.Nullable<System.DateTime> expirationDateField;

        private bool expirationDateFieldSpecified;
        
        private System.Nullable<System.DateTime> fIFODateField;

        private bool fIFODateFieldSpecified;
        
        private Order goodsIssuePackingOrderField;
        
        private int idField;

        private bool idFieldSpecified;
        
        private string lockReasonIDField;
        
        private System.Nullable<decimal> quantityField;

        private bool quantityFieldSpecified;
        
        private string serialNumberField;
        
        private string variantCode1Field;
        
        private string variantCode2Field;
        
        private string variantCode3Field;
        
        private string variantCode4Field;
        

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
        public ArticleVersion ArticleVersion {
            get {
                return this.articleVersionField;
            }
            set {
                this.articleVersionField = value;
                this.RaisePropertyChanged("ArticleVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
                this.RaisePropertyChanged("Charge");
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
        public System.Nullable<System.DateTime> FIFODate {
            get {
                return this.fIFODateField;
            }
            set {
                this.fIFODateField = value;
                this.RaisePropertyChanged("FIFODate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool FIFODateSpecified {
            get {
                return this.fIFODateFieldSpecified;
            }
            set {
                this.fIFODateFieldSpecified = value;
                this.RaisePropertyChanged("FIFODateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public Order GoodsIssuePackingOrder {
            get {
                return this.goodsIssuePackingOrderField;
            }
            set {
                this.goodsIssuePackingOrderField = value;
                this.RaisePropertyChanged("GoodsIssuePackingOrder");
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
        public string LockReasonID {
            get {
                return this.lockReasonIDField;
            }
            set {
                this.lockReasonIDField = value;
                this.RaisePropertyChanged("LockReasonID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
                this.RaisePropertyChanged("SerialNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string VariantCode1 {
            get {
                return this.variantCode1Field;
            }
            set {
                this.variantCode1Field = value;
                this.RaisePropertyChanged("VariantCode1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string VariantCode2 {
            get {
                return this.variantCode2Field;
            }
            set {
                this.variantCode2Field = value;
                this.RaisePropertyChanged("VariantCode2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string VariantCode3 {
            get {
                return this.variantCode3Field;
            }
            set {
                this.variantCode3Field = value;
                this.RaisePropertyChanged("VariantCode3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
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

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
    public partial class ArticleInventoryDetails : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string articleUnitIDField;
        
        private System.Nullable<System.DateTime> colloArticleFIFODateField;

        private bool colloArticleFIFODateFieldSpecified;
        
        private decimal colloArticleQuantityField;

        private bool colloArticleQuantityFieldSpecified;
        
        private string colloDisplayNumberField;
        
        private string locationNameField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ArticleUnitID {
            get {
                return this.articleUnitIDField;
            }
            set {
                this.articleUnitIDField = value;
                this.RaisePropertyChanged("ArticleUnitID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> ColloArticleFIFODate {
            get {
                return this.colloArticleFIFODateField;
            }
            set {
                this.colloArticleFIFODateField = value;
                this.RaisePropertyChanged("ColloArticleFIFODate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloArticleFIFODateSpecified {
            get {
                return this.colloArticleFIFODateFieldSpecified;
            }
            set {
                this.colloArticleFIFODateFieldSpecified = value;
                this.RaisePropertyChanged("ColloArticleFIFODateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal ColloArticleQuantity {
            get {
                return this.colloArticleQuantityField;
            }
            set {
                this.colloArticleQuantityField = value;
                this.RaisePropertyChanged("ColloArticleQuantity");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloArticleQuantitySpecified {
            get {
                return this.colloArticleQuantityFieldSpecified;
            }
            set {
                this.colloArticleQuantityFieldSpecified = value;
                this.RaisePropertyChanged("ColloArticleQuantitySpecified");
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
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
                this.RaisePropertyChanged("LocationName");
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

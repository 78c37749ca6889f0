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
    public partial class OfflineInventory : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.List<ArticleInventoryInfo> articleInventoryInfoListField;
        
        private string articleLabelField;
        
        private string inventoryLabelField;
        
        private System.Collections.Generic.List<InventoryOriginalStock> inventoryOriginalStockListField;
        
        private System.Collections.Generic.List<WarehouseTransport> warehouseTransportListField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Collections.Generic.List<ArticleInventoryInfo> ArticleInventoryInfoList {
            get {
                return this.articleInventoryInfoListField;
            }
            set {
                this.articleInventoryInfoListField = value;
                this.RaisePropertyChanged("ArticleInventoryInfoList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ArticleLabel {
            get {
                return this.articleLabelField;
            }
            set {
                this.articleLabelField = value;
                this.RaisePropertyChanged("ArticleLabel");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string InventoryLabel {
            get {
                return this.inventoryLabelField;
            }
            set {
                this.inventoryLabelField = value;
                this.RaisePropertyChanged("InventoryLabel");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Collections.Generic.List<InventoryOriginalStock> InventoryOriginalStockList {
            get {
                return this.inventoryOriginalStockListField;
            }
            set {
                this.inventoryOriginalStockListField = value;
                this.RaisePropertyChanged("InventoryOriginalStockList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Collections.Generic.List<WarehouseTransport> WarehouseTransportList {
            get {
                return this.warehouseTransportListField;
            }
            set {
                this.warehouseTransportListField = value;
                this.RaisePropertyChanged("WarehouseTransportList");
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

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
    public partial class Printer : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string connectionTypeField;
        
        private int idField;

        private bool idFieldSpecified;
        
        private string iPAddressField;
        
        private bool isMobileField;

        private bool isMobileFieldSpecified;
        
        private bool isNetworkPrinterField;

        private bool isNetworkPrinterFieldSpecified;
        
        private string localNameField;
        
        private string mACAddressField;
        
        private System.Nullable<int> maxNumberOfLabelsField;

        private bool maxNumberOfLabelsFieldSpecified;
        
        private string nameField;
        
        private System.Nullable<int> portField;

        private bool portFieldSpecified;
        
        private string printerLanguageField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ConnectionType {
            get {
                return this.connectionTypeField;
            }
            set {
                this.connectionTypeField = value;
                this.RaisePropertyChanged("ConnectionType");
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
                this.RaisePropertyChanged("IPAddress");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsMobile {
            get {
                return this.isMobileField;
            }
            set {
                this.isMobileField = value;
                this.RaisePropertyChanged("IsMobile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsMobileSpecified {
            get {
                return this.isMobileFieldSpecified;
            }
            set {
                this.isMobileFieldSpecified = value;
                this.RaisePropertyChanged("IsMobileSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsNetworkPrinter {
            get {
                return this.isNetworkPrinterField;
            }
            set {
                this.isNetworkPrinterField = value;
                this.RaisePropertyChanged("IsNetworkPrinter");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsNetworkPrinterSpecified {
            get {
                return this.isNetworkPrinterFieldSpecified;
            }
            set {
                this.isNetworkPrinterFieldSpecified = value;
                this.RaisePropertyChanged("IsNetworkPrinterSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string LocalName {
            get {
                return this.localNameField;
            }
            set {
                this.localNameField = value;
                this.RaisePropertyChanged("LocalName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string MACAddress {
            get {
                return this.mACAddressField;
            }
            set {
                this.mACAddressField = value;
                this.RaisePropertyChanged("MACAddress");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> MaxNumberOfLabels {
            get {
                return this.maxNumberOfLabelsField;
            }
            set {
                this.maxNumberOfLabelsField = value;
                this.RaisePropertyChanged("MaxNumberOfLabels");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MaxNumberOfLabelsSpecified {
            get {
                return this.maxNumberOfLabelsFieldSpecified;
            }
            set {
                this.maxNumberOfLabelsFieldSpecified = value;
                this.RaisePropertyChanged("MaxNumberOfLabelsSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
                this.RaisePropertyChanged("Port");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool PortSpecified {
            get {
                return this.portFieldSpecified;
            }
            set {
                this.portFieldSpecified = value;
                this.RaisePropertyChanged("PortSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string PrinterLanguage {
            get {
                return this.printerLanguageField;
            }
            set {
                this.printerLanguageField = value;
                this.RaisePropertyChanged("PrinterLanguage");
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

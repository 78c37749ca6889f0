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
    public partial class LORRILIAOnlineColloInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.List<string> codeListField;
        
        private int idField;

        private bool idFieldSpecified;
        
        private bool isDamagedField;

        private bool isDamagedFieldSpecified;
        
        private bool isLORRILIASetField;

        private bool isLORRILIASetFieldSpecified;
        
        private bool isOnAnotherTransportField;

        private bool isOnAnotherTransportFieldSpecified;
        
        private bool isSPNSetField;

        private bool isSPNSetFieldSpecified;
        
        private string multimediaFileField;
        
        private string numberField;
        
        private System.Nullable<int> shipmentIDField;

        private bool shipmentIDFieldSpecified;
        
        private string statusCurrentField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Collections.Generic.List<string> CodeList {
            get {
                return this.codeListField;
            }
            set {
                this.codeListField = value;
                this.RaisePropertyChanged("CodeList");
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

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsDamagedSpecified {
            get {
                return this.isDamagedFieldSpecified;
            }
            set {
                this.isDamagedFieldSpecified = value;
                this.RaisePropertyChanged("IsDamagedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsLORRILIASet {
            get {
                return this.isLORRILIASetField;
            }
            set {
                this.isLORRILIASetField = value;
                this.RaisePropertyChanged("IsLORRILIASet");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsLORRILIASetSpecified {
            get {
                return this.isLORRILIASetFieldSpecified;
            }
            set {
                this.isLORRILIASetFieldSpecified = value;
                this.RaisePropertyChanged("IsLORRILIASetSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsOnAnotherTransport {
            get {
                return this.isOnAnotherTransportField;
            }
            set {
                this.isOnAnotherTransportField = value;
                this.RaisePropertyChanged("IsOnAnotherTransport");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsOnAnotherTransportSpecified {
            get {
                return this.isOnAnotherTransportFieldSpecified;
            }
            set {
                this.isOnAnotherTransportFieldSpecified = value;
                this.RaisePropertyChanged("IsOnAnotherTransportSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsSPNSet {
            get {
                return this.isSPNSetField;
            }
            set {
                this.isSPNSetField = value;
                this.RaisePropertyChanged("IsSPNSet");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsSPNSetSpecified {
            get {
                return this.isSPNSetFieldSpecified;
            }
            set {
                this.isSPNSetFieldSpecified = value;
                this.RaisePropertyChanged("IsSPNSetSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string MultimediaFile {
            get {
                return this.multimediaFileField;
            }
            set {
                this.multimediaFileField = value;
                this.RaisePropertyChanged("MultimediaFile");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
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
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ShipmentIDSpecified {
            get {
                return this.shipmentIDFieldSpecified;
            }
            set {
                this.shipmentIDFieldSpecified = value;
                this.RaisePropertyChanged("ShipmentIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string StatusCurrent {
            get {
                return this.statusCurrentField;
            }
            set {
                this.statusCurrentField = value;
                this.RaisePropertyChanged("StatusCurrent");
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

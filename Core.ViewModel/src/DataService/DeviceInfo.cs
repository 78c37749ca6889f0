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
    public partial class DeviceInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> bATField;

        private bool bATFieldSpecified;
        
        private System.Nullable<int> cIDField;

        private bool cIDFieldSpecified;
        
        private int dIDField;

        private bool dIDFieldSpecified;
        
        private System.Nullable<decimal> hField;

        private bool hFieldSpecified;
        
        private System.Nullable<decimal> iTField;

        private bool iTFieldSpecified;
        
        private System.Nullable<double> lAField;

        private bool lAFieldSpecified;
        
        private System.Nullable<double> lOField;

        private bool lOFieldSpecified;
        
        private System.Nullable<decimal> mField;

        private bool mFieldSpecified;
        
        private System.Nullable<decimal> oTField;

        private bool oTFieldSpecified;
        
        private System.Nullable<int> rIDField;

        private bool rIDFieldSpecified;
        
        private System.Nullable<double> sField;

        private bool sFieldSpecified;
        
        private System.Nullable<int> sCField;

        private bool sCFieldSpecified;
        
        private System.Nullable<int> sCVField;

        private bool sCVFieldSpecified;
        
        private string sDField;
        
        private System.DateTime sDCField;

        private bool sDCFieldSpecified;
        
        private System.Nullable<System.DateTime> sDFField;

        private bool sDFFieldSpecified;
        
        private System.Nullable<System.DateTime> sDTField;

        private bool sDTFieldSpecified;
        
        private System.Nullable<int> sSTField;

        private bool sSTFieldSpecified;
        
        private string uIDField;
        
        private string vField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> BAT {
            get {
                return this.bATField;
            }
            set {
                this.bATField = value;
                this.RaisePropertyChanged("BAT");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool BATSpecified {
            get {
                return this.bATFieldSpecified;
            }
            set {
                this.bATFieldSpecified = value;
                this.RaisePropertyChanged("BATSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> CID {
            get {
                return this.cIDField;
            }
            set {
                this.cIDField = value;
                this.RaisePropertyChanged("CID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool CIDSpecified {
            get {
                return this.cIDFieldSpecified;
            }
            set {
                this.cIDFieldSpecified = value;
                this.RaisePropertyChanged("CIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int DID {
            get {
                return this.dIDField;
            }
            set {
                this.dIDField = value;
                this.RaisePropertyChanged("DID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool DIDSpecified {
            get {
                return this.dIDFieldSpecified;
            }
            set {
                this.dIDFieldSpecified = value;
                this.RaisePropertyChanged("DIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<decimal> H {
            get {
                return this.hField;
            }
            set {
                this.hField = value;
                this.RaisePropertyChanged("H");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool HSpecified {
            get {
                return this.hFieldSpecified;
            }
            set {
                this.hFieldSpecified = value;
                this.RaisePropertyChanged("HSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<decimal> IT {
            get {
                return this.iTField;
            }
            set {
                this.iTField = value;
                this.RaisePropertyChanged("IT");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return this.iTFieldSpecified;
            }
            set {
                this.iTFieldSpecified = value;
                this.RaisePropertyChanged("ITSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<double> LA {
            get {
                return this.lAField;
            }
            set {
                this.lAField = value;
                this.RaisePropertyChanged("LA");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LASpecified {
            get {
                return this.lAFieldSpecified;
            }
            set {
                this.lAFieldSpecified = value;
                this.RaisePropertyChanged("LASpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<double> LO {
            get {
                return this.lOField;
            }
            set {
                this.lOField = value;
                this.RaisePropertyChanged("LO");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool LOSpecified {
            get {
                return this.lOFieldSpecified;
            }
            set {
                this.lOFieldSpecified = value;
                this.RaisePropertyChanged("LOSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<decimal> M {
            get {
                return this.mField;
            }
            set {
                this.mField = value;
                this.RaisePropertyChanged("M");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool MSpecified {
            get {
                return this.mFieldSpecified;
            }
            set {
                this.mFieldSpecified = value;
                this.RaisePropertyChanged("MSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<decimal> OT {
            get {
                return this.oTField;
            }
            set {
                this.oTField = value;
                this.RaisePropertyChanged("OT");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool OTSpecified {
            get {
                return this.oTFieldSpecified;
            }
            set {
                this.oTFieldSpecified = value;
                this.RaisePropertyChanged("OTSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> RID {
            get {
                return this.rIDField;
            }
            set {
                this.rIDField = value;
                this.RaisePropertyChanged("RID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool RIDSpecified {
            get {
                return this.rIDFieldSpecified;
            }
            set {
                this.rIDFieldSpecified = value;
                this.RaisePropertyChanged("RIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<double> S {
            get {
                return this.sField;
            }
            set {
                this.sField = value;
                this.RaisePropertyChanged("S");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SSpecified {
            get {
                return this.sFieldSpecified;
            }
            set {
                this.sFieldSpecified = value;
                this.RaisePropertyChanged("SSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> SC {
            get {
                return this.sCField;
            }
            set {
                this.sCField = value;
                this.RaisePropertyChanged("SC");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SCSpecified {
            get {
                return this.sCFieldSpecified;
            }
            set {
                this.sCFieldSpecified = value;
                this.RaisePropertyChanged("SCSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> SCV {
            get {
                return this.sCVField;
            }
            set {
                this.sCVField = value;
                this.RaisePropertyChanged("SCV");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SCVSpecified {
            get {
                return this.sCVFieldSpecified;
            }
            set {
                this.sCVFieldSpecified = value;
                this.RaisePropertyChanged("SCVSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string SD {
            get {
                return this.sDField;
            }
            set {
                this.sDField = value;
                this.RaisePropertyChanged("SD");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime SDC {
            get {
                return this.sDCField;
            }
            set {
                this.sDCField = value;
                this.RaisePropertyChanged("SDC");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SDCSpecified {
            get {
                return this.sDCFieldSpecified;
            }
            set {
                this.sDCFieldSpecified = value;
                this.RaisePropertyChanged("SDCSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> SDF {
            get {
                return this.sDFField;
            }
            set {
                this.sDFField = value;
                this.RaisePropertyChanged("SDF");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SDFSpecified {
            get {
                return this.sDFFieldSpecified;
            }
            set {
                this.sDFFieldSpecified = value;
                this.RaisePropertyChanged("SDFSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<System.DateTime> SDT {
            get {
                return this.sDTField;
            }
            set {
                this.sDTField = value;
                this.RaisePropertyChanged("SDT");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SDTSpecified {
            get {
                return this.sDTFieldSpecified;
            }
            set {
                this.sDTFieldSpecified = value;
                this.RaisePropertyChanged("SDTSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> SST {
            get {
                return this.sSTField;
            }
            set {
                this.sSTField = value;
                this.RaisePropertyChanged("SST");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SSTSpecified {
            get {
                return this.sSTFieldSpecified;
            }
            set {
                this.sSTFieldSpecified = value;
                this.RaisePropertyChanged("SSTSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
                this.RaisePropertyChanged("UID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string V {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
                this.RaisePropertyChanged("V");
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

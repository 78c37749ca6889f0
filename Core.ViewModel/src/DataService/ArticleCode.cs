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
    public partial class ArticleCode : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int articleIDField;

        private bool articleIDFieldSpecified;
        
        private string codeField;
        
        private int numberTypeIDField;

        private bool numberTypeIDFieldSpecified;
        
        private string partyTypeIDField;
        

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
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NumberTypeID {
            get {
                return this.numberTypeIDField;
            }
            set {
                this.numberTypeIDField = value;
                this.RaisePropertyChanged("NumberTypeID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool NumberTypeIDSpecified {
            get {
                return this.numberTypeIDFieldSpecified;
            }
            set {
                this.numberTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("NumberTypeIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string PartyTypeID {
            get {
                return this.partyTypeIDField;
            }
            set {
                this.partyTypeIDField = value;
                this.RaisePropertyChanged("PartyTypeID");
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

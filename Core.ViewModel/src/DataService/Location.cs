namespace Core.ViewModel.DataService {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using ProtoBuf;
    using Newtonsoft.Json;
    
    
    public partial class Location : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string areaNameField;
        
        private string codeField;
        
        private System.Nullable<int> colloCountField;

        private bool colloCountFieldSpecified;
        
        private int idField;

        private bool idFieldSpecified;
        
        private bool isGateField;

        private bool isGateFieldSpecified;
        
        private string nameField;
        
        private bool resolveColloField;

        private bool resolveColloFieldSpecified;
        
        private System.Nullable<int> resolveColloIDField;

        private bool resolveColloIDFieldSpecified;
        
        private string resolveColloNumberField;
        
        private int sortOrderField;

        private bool sortOrderFieldSpecified;
        
        private string statusCurrentIDField;
        
        private string warehouseNameField;
        

        /// <summary>
        /// Once any member sets Order, XmlSerializer requires it on every serialized member. The
        /// numbers fix the element sequence, so a new property must take an unused number rather
        /// than shift the existing ones.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string AreaName {
            get {
                return this.areaNameField;
            }
            set {
                this.areaNameField = value;
                // The string must match the property name exactly, because bindings and
                // SetSpecifiedProperty look members up by it. Renaming the property without
                // updating this string silently breaks notification.
                this.RaisePropertyChanged("AreaName");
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

        /// <summary>
        /// A null ColloCount is written as an xsi:nil element when ColloCountSpecified is true. It
        /// is omitted entirely when the flag is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> ColloCount {
            get {
                return this.colloCountField;
            }
            set {
                this.colloCountField = value;
                this.RaisePropertyChanged("ColloCount");
            }
        }

        /// <summary>
        /// XmlSerializer treats a bool named after a member plus "Specified" as that member's
        /// presence flag. When it is false, the element is left out on write, and reading the
        /// element sets it. The flag itself is kept out of XML, protobuf and JSON, so only the
        /// value travels.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ColloCountSpecified {
            get {
                return this.colloCountFieldSpecified;
            }
            set {
                this.colloCountFieldSpecified = value;
                // The name passed here ends in "Specified". SetSpecifiedProperty therefore also
                // receives flag changes, not only value changes.
                this.RaisePropertyChanged("ColloCountSpecified");
            }
        }

        /// <summary>
        /// Value-type members such as ID, IsGate and SortOrder carry no IsNullable. Their absence
        /// is expressed only through the paired Specified flag, and an unset value reads as the
        /// type default (0 or false).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsGate {
            get {
                return this.isGateField;
            }
            set {
                this.isGateField = value;
                this.RaisePropertyChanged("IsGate");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool IsGateSpecified {
            get {
                return this.isGateFieldSpecified;
            }
            set {
                this.isGateFieldSpecified = value;
                this.RaisePropertyChanged("IsGateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool ResolveCollo {
            get {
                return this.resolveColloField;
            }
            set {
                this.resolveColloField = value;
                this.RaisePropertyChanged("ResolveCollo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ResolveColloSpecified {
            get {
                return this.resolveColloFieldSpecified;
            }
            set {
                this.resolveColloFieldSpecified = value;
                this.RaisePropertyChanged("ResolveColloSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> ResolveColloID {
            get {
                return this.resolveColloIDField;
            }
            set {
                this.resolveColloIDField = value;
                this.RaisePropertyChanged("ResolveColloID");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool ResolveColloIDSpecified {
            get {
                return this.resolveColloIDFieldSpecified;
            }
            set {
                this.resolveColloIDFieldSpecified = value;
                this.RaisePropertyChanged("ResolveColloIDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string ResolveColloNumber {
            get {
                return this.resolveColloNumberField;
            }
            set {
                this.resolveColloNumberField = value;
                this.RaisePropertyChanged("ResolveColloNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public bool SortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
                this.RaisePropertyChanged("SortOrderSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string StatusCurrentID {
            get {
                return this.statusCurrentIDField;
            }
            set {
                this.statusCurrentIDField = value;
                this.RaisePropertyChanged("StatusCurrentID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string WarehouseName {
            get {
                return this.warehouseNameField;
            }
            set {
                this.warehouseNameField = value;
                this.RaisePropertyChanged("WarehouseName");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs on every setter call, including assignments that leave the value unchanged. It
        /// always passes the name to SetSpecifiedProperty, whether or not any handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber that unsubscribes between
            // the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // This runs before the subscriber check so that SetSpecifiedProperty sees every
            // change, even with no listeners.
            this.SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace Core.ViewModel.DataService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public partial class LORRILIAOnlineShipmentInfo : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> dispatchTypeIDField;
        
        private bool dispatchTypeIDFieldSpecified;
        
        private System.Nullable<decimal> grossWeightField;
        
        private bool grossWeightFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private bool isColloScanFinishedField;
        
        private bool isColloScanFinishedFieldSpecified;
        
        private bool isColloScanStartedField;
        
        private bool isColloScanStartedFieldSpecified;
        
        private bool isDamagedField;
        
        private bool isDamagedFieldSpecified;
        
        private bool isLORRILIASetField;
        
        private bool isLORRILIASetFieldSpecified;
        
        private bool isSPNSetField;
        
        private bool isSPNSetFieldSpecified;
        
        private string loadingPointAddressField;
        
        private string loadingPointCityField;
        
        private string loadingPointCountryIDField;
        
        private string loadingPointNameField;
        
        private string loadingPointPLZField;
        
        private string multimediaFileField;
        
        private string numberField;
        
        private System.Nullable<int> numberOfColliDeliveredField;
        
        private bool numberOfColliDeliveredFieldSpecified;
        
        private System.Nullable<int> numberOfColliPickedField;
        
        private bool numberOfColliPickedFieldSpecified;
        
        private System.Nullable<int> numberOfColliToDeliverField;
        
        private bool numberOfColliToDeliverFieldSpecified;
        
        private System.Nullable<int> numberOfColliToPickField;
        
        private bool numberOfColliToPickFieldSpecified;
        
        private System.Nullable<int> orderPosCountField;
        
        private bool orderPosCountFieldSpecified;
        
        private System.Nullable<int> routingTypeIDField;
        
        private bool routingTypeIDFieldSpecified;
        
        private string shipperAddressField;
        
        private string shipperCityField;
        
        private string shipperCountryIDField;
        
        private string shipperNameField;
        
        private string shipperPLZField;
        
        private int sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private string statusCurrentField;
        
        private string unloadingPointAddressField;
        
        private string unloadingPointCityField;
        
        private string unloadingPointCountryIDField;
        
        private string unloadingPointNameField;
        
        private string unloadingPointPLZField;
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> DispatchTypeID {
            get {
                return this.dispatchTypeIDField;
            }
            set {
                this.dispatchTypeIDField = value;
                this.RaisePropertyChanged("DispatchTypeID");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DispatchTypeIDSpecified {
            get {
                return this.dispatchTypeIDFieldSpecified;
            }
            set {
                this.dispatchTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("DispatchTypeIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<decimal> GrossWeight {
            get {
                return this.grossWeightField;
            }
            set {
                this.grossWeightField = value;
                this.RaisePropertyChanged("GrossWeight");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool GrossWeightSpecified {
            get {
                return this.grossWeightFieldSpecified;
            }
            set {
                this.grossWeightFieldSpecified = value;
                this.RaisePropertyChanged("GrossWeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsColloScanFinished {
            get {
                return this.isColloScanFinishedField;
            }
            set {
                this.isColloScanFinishedField = value;
                this.RaisePropertyChanged("IsColloScanFinished");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsColloScanFinishedSpecified {
            get {
                return this.isColloScanFinishedFieldSpecified;
            }
            set {
                this.isColloScanFinishedFieldSpecified = value;
                this.RaisePropertyChanged("IsColloScanFinishedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsColloScanStarted {
            get {
                return this.isColloScanStartedField;
            }
            set {
                this.isColloScanStartedField = value;
                this.RaisePropertyChanged("IsColloScanStarted");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsColloScanStartedSpecified {
            get {
                return this.isColloScanStartedFieldSpecified;
            }
            set {
                this.isColloScanStartedFieldSpecified = value;
                this.RaisePropertyChanged("IsColloScanStartedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsDamaged {
            get {
                return this.isDamagedField;
            }
            set {
                this.isDamagedField = value;
                this.RaisePropertyChanged("IsDamaged");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsDamagedSpecified {
            get {
                return this.isDamagedFieldSpecified;
            }
            set {
                this.isDamagedFieldSpecified = value;
                this.RaisePropertyChanged("IsDamagedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsLORRILIASet {
            get {
                return this.isLORRILIASetField;
            }
            set {
                this.isLORRILIASetField = value;
                this.RaisePropertyChanged("IsLORRILIASet");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsLORRILIASetSpecified {
            get {
                return this.isLORRILIASetFieldSpecified;
            }
            set {
                this.isLORRILIASetFieldSpecified = value;
                this.RaisePropertyChanged("IsLORRILIASetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IsSPNSet {
            get {
                return this.isSPNSetField;
            }
            set {
                this.isSPNSetField = value;
                this.RaisePropertyChanged("IsSPNSet");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool IsSPNSetSpecified {
            get {
                return this.isSPNSetFieldSpecified;
            }
            set {
                this.isSPNSetFieldSpecified = value;
                this.RaisePropertyChanged("IsSPNSetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string LoadingPointAddress {
            get {
                return this.loadingPointAddressField;
            }
            set {
                this.loadingPointAddressField = value;
                this.RaisePropertyChanged("LoadingPointAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string LoadingPointCity {
            get {
                return this.loadingPointCityField;
            }
            set {
                this.loadingPointCityField = value;
                this.RaisePropertyChanged("LoadingPointCity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string LoadingPointCountryID {
            get {
                return this.loadingPointCountryIDField;
            }
            set {
                this.loadingPointCountryIDField = value;
                this.RaisePropertyChanged("LoadingPointCountryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string LoadingPointName {
            get {
                return this.loadingPointNameField;
            }
            set {
                this.loadingPointNameField = value;
                this.RaisePropertyChanged("LoadingPointName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string LoadingPointPLZ {
            get {
                return this.loadingPointPLZField;
            }
            set {
                this.loadingPointPLZField = value;
                this.RaisePropertyChanged("LoadingPointPLZ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string MultimediaFile {
            get {
                return this.multimediaFileField;
            }
            set {
                this.multimediaFileField = value;
                this.RaisePropertyChanged("MultimediaFile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<int> NumberOfColliDelivered {
            get {
                return this.numberOfColliDeliveredField;
            }
            set {
                this.numberOfColliDeliveredField = value;
                this.RaisePropertyChanged("NumberOfColliDelivered");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool NumberOfColliDeliveredSpecified {
            get {
                return this.numberOfColliDeliveredFieldSpecified;
            }
            set {
                this.numberOfColliDeliveredFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfColliDeliveredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> NumberOfColliPicked {
            get {
                return this.numberOfColliPickedField;
            }
            set {
                this.numberOfColliPickedField = value;
                this.RaisePropertyChanged("NumberOfColliPicked");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool NumberOfColliPickedSpecified {
            get {
                return this.numberOfColliPickedFieldSpecified;
            }
            set {
                this.numberOfColliPickedFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfColliPickedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> NumberOfColliToDeliver {
            get {
                return this.numberOfColliToDeliverField;
            }
            set {
                this.numberOfColliToDeliverField = value;
                this.RaisePropertyChanged("NumberOfColliToDeliver");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool NumberOfColliToDeliverSpecified {
            get {
                return this.numberOfColliToDeliverFieldSpecified;
            }
            set {
                this.numberOfColliToDeliverFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfColliToDeliverSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> NumberOfColliToPick {
            get {
                return this.numberOfColliToPickField;
            }
            set {
                this.numberOfColliToPickField = value;
                this.RaisePropertyChanged("NumberOfColliToPick");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool NumberOfColliToPickSpecified {
            get {
                return this.numberOfColliToPickFieldSpecified;
            }
            set {
                this.numberOfColliToPickFieldSpecified = value;
                this.RaisePropertyChanged("NumberOfColliToPickSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> OrderPosCount {
            get {
                return this.orderPosCountField;
            }
            set {
                this.orderPosCountField = value;
                this.RaisePropertyChanged("OrderPosCount");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool OrderPosCountSpecified {
            get {
                return this.orderPosCountFieldSpecified;
            }
            set {
                this.orderPosCountFieldSpecified = value;
                this.RaisePropertyChanged("OrderPosCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<int> RoutingTypeID {
            get {
                return this.routingTypeIDField;
            }
            set {
                this.routingTypeIDField = value;
                this.RaisePropertyChanged("RoutingTypeID");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool RoutingTypeIDSpecified {
            get {
                return this.routingTypeIDFieldSpecified;
            }
            set {
                this.routingTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("RoutingTypeIDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string ShipperAddress {
            get {
                return this.shipperAddressField;
            }
            set {
                this.shipperAddressField = value;
                this.RaisePropertyChanged("ShipperAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string ShipperCity {
            get {
                return this.shipperCityField;
            }
            set {
                this.shipperCityField = value;
                this.RaisePropertyChanged("ShipperCity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string ShipperCountryID {
            get {
                return this.shipperCountryIDField;
            }
            set {
                this.shipperCountryIDField = value;
                this.RaisePropertyChanged("ShipperCountryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string ShipperName {
            get {
                return this.shipperNameField;
            }
            set {
                this.shipperNameField = value;
                this.RaisePropertyChanged("ShipperName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public string ShipperPLZ {
            get {
                return this.shipperPLZField;
            }
            set {
                this.shipperPLZField = value;
                this.RaisePropertyChanged("ShipperPLZ");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }
        
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool SortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
                this.RaisePropertyChanged("SortOrderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public string StatusCurrent {
            get {
                return this.statusCurrentField;
            }
            set {
                this.statusCurrentField = value;
                this.RaisePropertyChanged("StatusCurrent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public string UnloadingPointAddress {
            get {
                return this.unloadingPointAddressField;
            }
            set {
                this.unloadingPointAddressField = value;
                this.RaisePropertyChanged("UnloadingPointAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public string UnloadingPointCity {
            get {
                return this.unloadingPointCityField;
            }
            set {
                this.unloadingPointCityField = value;
                this.RaisePropertyChanged("UnloadingPointCity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string UnloadingPointCountryID {
            get {
                return this.unloadingPointCountryIDField;
            }
            set {
                this.unloadingPointCountryIDField = value;
                this.RaisePropertyChanged("UnloadingPointCountryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public string UnloadingPointName {
            get {
                return this.unloadingPointNameField;
            }
            set {
                this.unloadingPointNameField = value;
                this.RaisePropertyChanged("UnloadingPointName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public string UnloadingPointPLZ {
            get {
                return this.unloadingPointPLZField;
            }
            set {
                this.unloadingPointPLZField = value;
                this.RaisePropertyChanged("UnloadingPointPLZ");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			this.SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

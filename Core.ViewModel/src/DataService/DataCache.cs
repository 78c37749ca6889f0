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
    public partial class DataCache : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.List<AccountingRecordSubType> accountingRecordSubTypeListField;
        
        private System.Collections.Generic.List<CarrierG> carrierListField;
        
        private System.Collections.Generic.List<CarrierRelation> carrierRelationListField;
        
        private System.Collections.Generic.List<CashOnDeliveryMeansOfPayment> cashOnDeliveryMeansOfPaymentListField;
        
        private System.Collections.Generic.List<ClientConfigNameValue> clientConfigNameValueListField;
        
        private System.Collections.Generic.List<ColloArticleLockReason> colloArticleLockReasonListField;
        
        private System.Collections.Generic.List<Country> countryListField;
        
        private System.ComponentModel.BindingList<DeviceInfoSectionType> deviceInfoSectionTypeListField;
        
        private System.Collections.Generic.List<DispatchType> dispatchTypeListField;
        
        private System.Collections.Generic.List<InventoryInputType> inventoryInputTypeListField;
        
        private System.Collections.Generic.List<Language> languageListField;
        
        private System.Collections.Generic.List<NumberRange> numberRangeListField;
        
        private System.Collections.Generic.List<NumberType> numberTypeListField;
        
        private System.Collections.Generic.List<PackageType> packageTypeListField;
        
        private System.Collections.Generic.List<PartyType> partyTypeListField;
        
        private System.Collections.Generic.List<Printer> printerListField;
        
        private System.Collections.Generic.List<ReplicationSchedule> replicationScheduleListField;
        
        private System.ComponentModel.BindingList<ResourcePackageTemplate> resourcePackageTemplateListField;
        
        private System.ComponentModel.BindingList<ResourceType> resourceTypeListField;
        
        private System.Collections.Generic.List<NumberRange> retourNumberRangeListField;
        
        private System.Collections.Generic.List<Status> statusListColloField;
        
        private System.Collections.Generic.List<Status> statusListShipmentField;
        
        private Strategy[] strategyListField;
        
        private System.Collections.Generic.List<TransportUnit> transportUnitListField;
        
        private System.Collections.Generic.List<TransportUnitType> transportUnitTypeListField;
        
        private System.Collections.Generic.List<Unit> unitListField;
        
        private System.Collections.Generic.List<User> userListField;
        

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Collections.Generic.List<AccountingRecordSubType> AccountingRecordSubTypeList {
            get {
                return this.accountingRecordSubTypeListField;
            }
            set {
                this.accountingRecordSubTypeListField = value;
                this.RaisePropertyChanged("AccountingRecordSubTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Collections.Generic.List<CarrierG> CarrierList {
            get {
                return this.carrierListField;
            }
            set {
                this.carrierListField = value;
                this.RaisePropertyChanged("CarrierList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Collections.Generic.List<CarrierRelation> CarrierRelationList {
            get {
                return this.carrierRelationListField;
            }
            set {
                this.carrierRelationListField = value;
                this.RaisePropertyChanged("CarrierRelationList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Collections.Generic.List<CashOnDeliveryMeansOfPayment> CashOnDeliveryMeansOfPaymentList {
            get {
                return this.cashOnDeliveryMeansOfPaymentListField;
            }
            set {
                this.cashOnDeliveryMeansOfPaymentListField = value;
                this.RaisePropertyChanged("CashOnDeliveryMeansOfPaymentList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Collections.Generic.List<ClientConfigNameValue> ClientConfigNameValueList {
            get {
                return this.clientConfigNameValueListField;
            }
            set {
                this.clientConfigNameValueListField = value;
                this.RaisePropertyChanged("ClientConfigNameValueList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Collections.Generic.List<ColloArticleLockReason> ColloArticleLockReasonList {
            get {
                return this.colloArticleLockReasonListField;
            }
            set {
                this.colloArticleLockReasonListField = value;
                this.RaisePropertyChanged("ColloArticleLockReasonList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Collections.Generic.List<Country> CountryList {
            get {
                return this.countryListField;
            }
            set {
                this.countryListField = value;
                this.RaisePropertyChanged("CountryList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.ComponentModel.BindingList<DeviceInfoSectionType> DeviceInfoSectionTypeList {
            get {
                return this.deviceInfoSectionTypeListField;
            }
            set {
                this.deviceInfoSectionTypeListField = value;
                this.RaisePropertyChanged("DeviceInfoSectionTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Collections.Generic.List<DispatchType> DispatchTypeList {
            get {
                return this.dispatchTypeListField;
            }
            set {
                this.dispatchTypeListField = value;
                this.RaisePropertyChanged("DispatchTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Collections.Generic.List<InventoryInputType> InventoryInputTypeList {
            get {
                return this.inventoryInputTypeListField;
            }
            set {
                this.inventoryInputTypeListField = value;
                this.RaisePropertyChanged("InventoryInputTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Collections.Generic.List<Language> LanguageList {
            get {
                return this.languageListField;
            }
            set {
                this.languageListField = value;
                this.RaisePropertyChanged("LanguageList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Collections.Generic.List<NumberRange> NumberRangeList {
            get {
                return this.numberRangeListField;
            }
            set {
                this.numberRangeListField = value;
                this.RaisePropertyChanged("NumberRangeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Collections.Generic.List<NumberType> NumberTypeList {
            get {
                return this.numberTypeListField;
            }
            set {
                this.numberTypeListField = value;
                this.RaisePropertyChanged("NumberTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Collections.Generic.List<PackageType> PackageTypeList {
            get {
                return this.packageTypeListField;
            }
            set {
                this.packageTypeListField = value;
                this.RaisePropertyChanged("PackageTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Collections.Generic.List<PartyType> PartyTypeList {
            get {
                return this.partyTypeListField;
            }
            set {
                this.partyTypeListField = value;
                this.RaisePropertyChanged("PartyTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Collections.Generic.List<Printer> PrinterList {
            get {
                return this.printerListField;
            }
            set {
                this.printerListField = value;
                this.RaisePropertyChanged("PrinterList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Collections.Generic.List<ReplicationSchedule> ReplicationScheduleList {
            get {
                return this.replicationScheduleListField;
            }
            set {
                this.replicationScheduleListField = value;
                this.RaisePropertyChanged("ReplicationScheduleList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.ComponentModel.BindingList<ResourcePackageTemplate> ResourcePackageTemplateList {
            get {
                return this.resourcePackageTemplateListField;
            }
            set {
                this.resourcePackageTemplateListField = value;
                this.RaisePropertyChanged("ResourcePackageTemplateList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.ComponentModel.BindingList<ResourceType> ResourceTypeList {
            get {
                return this.resourceTypeListField;
            }
            set {
                this.resourceTypeListField = value;
                this.RaisePropertyChanged("ResourceTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Collections.Generic.List<NumberRange> RetourNumberRangeList {
            get {
                return this.retourNumberRangeListField;
            }
            set {
                this.retourNumberRangeListField = value;
                this.RaisePropertyChanged("RetourNumberRangeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Collections.Generic.List<Status> StatusListCollo {
            get {
                return this.statusListColloField;
            }
            set {
                this.statusListColloField = value;
                this.RaisePropertyChanged("StatusListCollo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Collections.Generic.List<Status> StatusListShipment {
            get {
                return this.statusListShipmentField;
            }
            set {
                this.statusListShipmentField = value;
                this.RaisePropertyChanged("StatusListShipment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public Strategy[] StrategyList {
            get {
                return this.strategyListField;
            }
            set {
                this.strategyListField = value;
                this.RaisePropertyChanged("StrategyList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Collections.Generic.List<TransportUnit> TransportUnitList {
            get {
                return this.transportUnitListField;
            }
            set {
                this.transportUnitListField = value;
                this.RaisePropertyChanged("TransportUnitList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Collections.Generic.List<TransportUnitType> TransportUnitTypeList {
            get {
                return this.transportUnitTypeListField;
            }
            set {
                this.transportUnitTypeListField = value;
                this.RaisePropertyChanged("TransportUnitTypeList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Collections.Generic.List<Unit> UnitList {
            get {
                return this.unitListField;
            }
            set {
                this.unitListField = value;
                this.RaisePropertyChanged("UnitList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Collections.Generic.List<User> UserList {
            get {
                return this.userListField;
            }
            set {
                this.userListField = value;
                this.RaisePropertyChanged("UserList");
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

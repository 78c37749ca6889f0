#pragma warning disable 1591

namespace Core.ViewModel.DataService {
    using Newtonsoft.Json;
    using ProtoBuf;
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoContract(InferTagFromName=true)]
    public class Transport : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int carrierIDField;
        
        private bool carrierIDFieldSpecified;
        
        private string carrierNameField;
        
        private System.Nullable<System.DateTime> dateTimeEndActualField;
        
        private bool dateTimeEndActualFieldSpecified;
        
        private System.Nullable<System.DateTime> dateTimeEndPlanedField;
        
        private bool dateTimeEndPlanedFieldSpecified;
        
        private System.Nullable<System.DateTime> dateTimeStartActualField;
        
        private bool dateTimeStartActualFieldSpecified;
        
        private System.Nullable<System.DateTime> dateTimeStartPlanedField;
        
        private bool dateTimeStartPlanedFieldSpecified;
        
        private Device deviceField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string licenceNumber1Field;
        
        private string licenceNumber2Field;
        
        private System.Nullable<decimal> mileageEndField;
        
        private bool mileageEndFieldSpecified;
        
        private System.Nullable<decimal> mileageStartField;
        
        private bool mileageStartFieldSpecified;
        
        private string numberField;
        
        private string oUEndPointNameField;
        
        private string relationNameField;
        
        private ResourcePackageInstance resourcePackageInstanceField;
        
        private string sealNumber1Field;
        
        private string sealNumber2Field;
        
        private System.ComponentModel.BindingList<Shipment> shipmentListField;
        
        private TransportStatus transportStatusCurrentField;
        
        private System.Collections.Generic.List<TransportStatus> transportStatusListField;
        
        private int transportUnitTypeIDField;
        
        private bool transportUnitTypeIDFieldSpecified;
        
        private string uniqueIDField;
        
        private User userDriverField;
        
        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [JsonIgnore()]
        private Shipment _ShipmentApproaching;
        
        [XmlIgnore()]
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        public Shipment shipmentCurrent;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [XmlIgnore()]
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        public bool LoadingScanFinished { get; set; }
        
        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [JsonIgnore()]
        public bool LoadingScanCompleted
        {
            get
            {
                if ((TransportStatusList != null))
                {
                    return TransportStatusList.Exists(ts =>  ts.StatusID == "LCP");
                }
                return false;
            }
        }
        
        /// <remarks/>
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        public BindingList<DeviceInfoSection> DeviceInfoSectionList
        {
            get
            {
                return _DeviceInfoSectionList;
            }
            set
            {
                _DeviceInfoSectionList = value;
                this.RaisePropertyChanged("DeviceInfoSectionList");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public DeviceInfoSection DeviceInfoSectionCurrent
        {
            get
            {
                return _DeviceInfoSectionCurrent;
            }
            set
            {
                _DeviceInfoSectionCurrent = value;
                this.RaisePropertyChanged("DeviceInfoSectionCurrent");
            }
        }
        
        /// <remarks/>
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        public Shipment ShipmentApproaching
        {
            get
            {
                return this._ShipmentApproaching;
            }
            private set
            {
                this._ShipmentApproaching = value;
                this.RaisePropertyChanged("ShipmentApproaching");
            }
        }

        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [JsonIgnore()]
        public Shipment ShipmentCurrent
        {
            get
            {
                return this.shipmentCurrent;
            }
            set
            {
                this.shipmentCurrent = value;
                this.RaisePropertyChanged("ShipmentCurrent");
            }
        }
        
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        public bool IsInitalized
        {
            get
            {
                if (((DeviceInfoSectionCurrent != null) 
                            && ((DeviceInfoSectionCurrent.DeviceInfoStart != null) 
                            && (DeviceInfoSectionCurrent.DeviceInfoStart.SDF == null 
                            && DeviceInfoSectionCurrent.DeviceInfoEnd != null && !DeviceInfoSectionCurrent.DeviceInfoEnd.SDT.HasValue))))
                {
                    return true;
                }
                return false;
            }
        }
        
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        public bool IsStarted
        {
            get
            {
                if (this.IsPreparated && 
                            ((DeviceInfoSectionCurrent != null)
                            && ((DeviceInfoSectionCurrent.DeviceInfoStart != null) 
                            && (DeviceInfoSectionCurrent.DeviceInfoStart.SDF.HasValue 
                            && DeviceInfoSectionCurrent.DeviceInfoEnd != null && !DeviceInfoSectionCurrent.DeviceInfoEnd.SDT.HasValue))))
                {
                    return true;
                }
                return false;
            }
        }
        
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        public bool IsLineHaulLoaded { get; set; }
        
        [XmlIgnore()]
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        public bool IsLineHaulStarted
        {
            get
            {
                if (((this.MileageStart > 0) && this.MileageStart.HasValue))
                {
                    if (this.MileageEnd.HasValue)
                    {
                        if ((this.MileageEnd == 0 && this.MileageEnd.HasValue))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [JsonIgnore()]
        public bool IsLineHaulStopped
        {
            get
            {
                if (((this.MileageStart > 0) && this.MileageStart.HasValue) && ((this.MileageEnd > 0) && this.MileageEnd.HasValue))
                {
                    return true;
                }
                return false;
            }
        }
        
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        public bool IsStopped
        {
            get
            {
                if (((DeviceInfoSectionCurrent != null) 
                            && ((DeviceInfoSectionCurrent.DeviceInfoStart != null)
                            && (DeviceInfoSectionCurrent.DeviceInfoStart.SDF.HasValue 
                            && (DeviceInfoSectionCurrent.DeviceInfoEnd != null && DeviceInfoSectionCurrent.DeviceInfoEnd.SDT.HasValue)))))
                {
                    return true;
                }
                return false;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        public bool IsPreparated { get; set; }
        
        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [JsonIgnore()]
        public bool OfflineScan { get; set; }
        
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        public bool OnlineColloScanVisible
        {
            get
            {
                return !OfflineScan;
            }
        }
        
        [XmlIgnore()]
        [JsonIgnore()]
        [ProtoIgnoreAttribute()]
        public bool OfflineColloScanVisible
        {
            get
            {
                return OfflineScan;
            }
        }
        
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        public bool ColloScanEnabled
        {
            get
            {
                if ((TransportStatusList != null))
                {
                    if ((TransportStatusList.Exists(ts => ts.StatusID == "LCP")))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        
        [ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [JsonIgnore()]
        public string InfoScanList
        {
            get
            {
                return (String.IsNullOrEmpty(LicenceNumber1) ? "-" : LicenceNumber1) + " - " 
                            + (DateTimeStartPlaned.HasValue ? DateTimeStartPlaned.Value.ToString("dd.MM.yyyy") : "") + Environment.NewLine + Number;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public string InfoWithOUEndPointName
        {
            get
            {
                return (String.IsNullOrEmpty(LicenceNumber1) == true ? "-" : LicenceNumber1) + Environment.NewLine 
                            + Number + Environment.NewLine
                            + OUEndPointName + Environment.NewLine
                            + (DateTimeStartPlaned.HasValue ? DateTimeStartPlaned.Value.ToString("dd.MM.yyyy") : "");
            }
        }
        
        /// <remarks/>
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        public string InfoWithRelation
        {
            get
            {
                return (String.IsNullOrEmpty(LicenceNumber1) == true ? "-" : LicenceNumber1) + Environment.NewLine
                            + Number + Environment.NewLine
                            + RelationName + Environment.NewLine
                            + (DateTimeStartPlaned.HasValue ? DateTimeStartPlaned.Value.ToString("dd.MM.yyyy") : "");
            }
        }
        
        public void Start(bool transportCreate)
        {
            Start(transportCreate, true);
        }

        public void Start(bool transportCreate, bool includeResourcePackage)
        {
            if (transportCreate)
            {
                if (Session.Current.RelationSelected != null)
                {
                    if (IsPreparated)
                    {
                        VMBase.DataServiceClient.TransportStart(
                                    Session.Current.ID, this.ID, this.MileageStart, this.LicenceNumber1, this.LicenceNumber2);
                    }
                    else
                    {
                        DataStoreTransport.Transport = VMBase.DataServiceClient.TransportCreateFromRelation(
                                    Session.Current.ID, this, Session.Current.RelationSelected.ID, null, null, includeResourcePackage);
                    }

                    DataStoreManager.SyncReplicationFromServer();
                }
                else if (Session.Current.TransportSelected != null)
                {
                    this.MileageStart = _DeviceInfoSectionCurrent.DeviceInfoStart.M;
                    VMBase.DataServiceClient.TransportGetByNumber(Session.Current.ID, this, false, "Drayage");
                    DataStoreManager.SyncReplicationFromServer();
                }
            }
            else
            {
                IsPreparated = true;
            }
            DataStoreManager.StartReplication();

            DataStoreManager.DataForDeviceEnabled = true;
            DeviceInfoManager.Start();
            Core.Base.Wifi.DisableWifi();
            this.MileageStart = this.DeviceInfoSectionCurrent.DeviceInfoStart.M;
            if (this.ShipmentCurrent != null && this.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentID.HasValue)
            {
                Shipment shipment = new Shipment
                {
                    ID = this.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentID.Value,
                    Number = this.DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentNumber
                };
                shipment.SetStatusClient(
                            DataCacheManager.Current.StatusListShipment.Find(s => s.ID == ("DEP")),
                            null,
                            DateTime.UtcNow,
                            this.ID.ToString(),
                            null, null, Session.Current.User.ID);
                DataStoreManager.AddToSendingQueue(shipment, SystemReplicationTypes.Shipment);
                this.ShipmentCurrent = null;
            }
            if (this.DeviceInfoSectionCurrent != null && DeviceInfoSectionCurrent.DeviceInfoEnd != null && this.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID.HasValue)
            {
                Shipment shipment = new Shipment
                {
                    ID = this.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID.Value,
                    Number = this.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber
                };
                shipment.SetStatusClient(
                            DataCacheManager.Current.StatusListShipment.Find(s => s.ID == ("HTO")),
                            null,
                            DateTime.UtcNow,
                            this.ID.ToString(),
                            null, null, Session.Current.User.ID);
                DataStoreManager.AddToSendingQueue(shipment, SystemReplicationTypes.Shipment);
                this.ShipmentCurrent = null;
            }

            if ((this.DeviceInfoSectionCurrent == null) || ((this.DeviceInfoSectionCurrent.DeviceInfoEnd != null) && (this.DeviceInfoSectionCurrent.DeviceInfoEnd.SDT.HasValue)))
            {
                this.DeviceInfoSectionCurrent = new DeviceInfoSection();
            }
            if (this.DeviceInfoSectionCurrent.DeviceInfoStart == null)
            {
                this.DeviceInfoSectionCurrent.DeviceInfoStart = new DeviceInfo();
            }
            this.DeviceInfoSectionCurrent.DeviceInfoStart.SDF = DateTime.UtcNow;
            this.DeviceInfoSectionCurrent.DeviceInfoStart.RID = DataStoreTransport.Transport.ID;
            DataStoreTransport.Transport.DeviceInfoSectionCurrent = this.DeviceInfoSectionCurrent;
            this.DeviceInfoSectionList.Add(this.DeviceInfoSectionCurrent);
            if (this.DeviceInfoSectionCurrent.DeviceInfoEnd == null)
            {
                this.DeviceInfoSectionCurrent.DeviceInfoEnd = new DeviceInfo();
            }
            this.DeviceInfoSectionCurrent.DeviceInfoEnd.M = this.MileageStart;
            if (DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID.HasValue)
            {
                this.ShipmentApproaching = ShipmentList.FirstOrDefault(x => x.ID == this.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID.Value);
            }
          
            RaisePropertyChanged("IsInitalized");
            RaisePropertyChanged("IsStarted");
            RaisePropertyChanged("IsStopped");
        }
        
        public void StartPreparation(bool sendDataToDevice)
        {
            DataStoreTransport.Transport = VMBase.DataServiceClient.TransportPreparation(Session.Current.ID, this, sendDataToDevice, false);
            if (DataStoreTransport.Transport != null)
            {
                Session.Current.TransportSelected = DataStoreTransport.Transport;
                DataStoreTransport.Transport.IsPreparated = true;
                RaisePropertyChanged("IsInitalized");
                RaisePropertyChanged("IsStarted");
                RaisePropertyChanged("IsStopped");
            }
        }
        
        public void Stop(bool transportEnd)
        {
            Shipment shipment;
            if (((DeviceInfoSectionCurrent.DeviceInfoStart.M > DeviceInfoSectionCurrent.DeviceInfoEnd.M) 
                        && ((DeviceInfoSectionCurrent.DeviceInfoStart.M.HasValue 
                        && DeviceInfoSectionCurrent.DeviceInfoEnd.M.HasValue))))
            {
                throw new System.Exception((global::Core.Resource.SystemMessage.Error_InvalidMileageEnd));
            }
            DeviceInfoSectionCurrent.DeviceInfoEnd.SDT = DateTime.UtcNow;
            if ((ShipmentCurrent != null) && DeviceInfoSectionCurrent.DeviceInfoStart.ShipmentID.HasValue)
            {
                if (DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID.HasValue)
                {
                    shipment = new Shipment();
                    shipment.ID = this.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID.Value;
                    shipment.Number = this.DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber;
                    shipment.SetStatusClient(DataCacheManager.Current.StatusListShipment.Find(s => s.ID == ("ARR")), null, DateTime.UtcNow, this.ID.ToString(), null, null, Session.Current.User.ID);
                    DataStoreManager.AddToSendingQueue(shipment, SystemReplicationTypes.Shipment);
                }
                this.ShipmentCurrent = null;
            }
            this.DeviceInfoSectionCurrent.DeviceInfoEnd.SDT = DateTime.UtcNow;
            AddDeviceInfoSectionToSendingQueue(DeviceInfoSectionCurrent);
            this.MileageEnd = DeviceInfoSectionCurrent.DeviceInfoEnd.M;

            if ((ID > 0))
            {
                if ((transportEnd))
                {
                    VMBase.DataServiceClient.TransportEnd(Session.Current.ID, this);
                    DataStoreManager.DataForDeviceEnabled = false;
                    DataStoreTransport.Transport = new Transport();
                    DataStoreTransport.StopList = new List<Stop>();
                    DeviceInfoManager.Stop();
                }
            }

            RaisePropertyChanged("IsInitalized");
            RaisePropertyChanged("IsStarted");
            RaisePropertyChanged("IsStopped");
        }
        
        public void CopyLastStopToNextStart()
        {
            DeviceInfoSection deviceInfoSectionNew = new DeviceInfoSection();
            deviceInfoSectionNew.DeviceInfoStart = new DeviceInfo();
            deviceInfoSectionNew.DeviceInfoEnd = new DeviceInfo();
            if (this.DeviceInfoSectionCurrent != null)
            {
                deviceInfoSectionNew.DeviceInfoStart.M = DeviceInfoSectionCurrent.DeviceInfoEnd.M;
                deviceInfoSectionNew.DeviceInfoStart.SD = DeviceInfoSectionCurrent.DeviceInfoEnd.SD;
                deviceInfoSectionNew.DeviceInfoStart.ShipmentNumber = DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentNumber;
                deviceInfoSectionNew.DeviceInfoStart.ShipmentID = DeviceInfoSectionCurrent.DeviceInfoEnd.ShipmentID;
            }
            
            this.DeviceInfoSectionCurrent = deviceInfoSectionNew;
            
            RaisePropertyChanged("IsInitalized");
            RaisePropertyChanged("IsStarted");
            RaisePropertyChanged("IsStopped");
        }
        
        public Shipment LookupShipment(string shipmentNumber)
        {
            Shipment shipment = null;
            if ((this.ShipmentList != null))
            {
                shipment = ShipmentList.FirstOrDefault(x => x.Number == shipmentNumber);
            }
            else
            {
                ShipmentList = new BindingList<Shipment>();
            }//end if
            if ((shipment == null))
            {
                int rowCount;
                List<FilterParameter> filterParameterList = new List<FilterParameter>();
                filterParameterList.Add(new FilterParameter() { Name = "ClientID", Value = Session.Current.Client.ID });
                filterParameterList.Add(new FilterParameter { Name = "ShipmentNumber", Value = shipmentNumber });
                BindingList<Shipment> shipmentList = new BindingList<Shipment>(VMBase.DataServiceClient.ShipmentQuery(Session.Current.ID, "OUUnloadingPointAddress.Country, OrderPosList.OrderPos.ArticleVersion", "it.Client.ID == @ClientID and it.Number == @ShipmentNumber", filterParameterList, 0, 0, "it.ID", out rowCount));
                shipment = shipmentList.FirstOrDefault();
                if ((shipment != null))
                {
                    ShipmentList.Add(shipment);
                }
            }//end if
            return shipment;
        }
        
        public void AddDeviceInfoSectionToSendingQueue(DeviceInfoSection deviceInfoSection)
        {
            if ((deviceInfoSection.DeviceInfoStart != null))
            {
                deviceInfoSection.DeviceInfoStart.RID = ID;
                if ((deviceInfoSection.DeviceInfoEnd != null))
                {
                    deviceInfoSection.DeviceInfoEnd.RID = ID;
                }
                DataStoreManager.AddToSendingQueue(deviceInfoSection, SystemReplicationTypes.DeviceInfoSection);
            }//end if
        }
        
        /// <remarks/>
        [XmlElement(Order=0)]
        public int CarrierID
        {
            get
            {
                return this.carrierIDField;
            }
            set
            {
                this.carrierIDField = value;
                this.RaisePropertyChanged("CarrierID");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool CarrierIDSpecified
        {
            get
            {
                return this.carrierIDFieldSpecified;
            }
            set
            {
                this.carrierIDFieldSpecified = value;
                this.RaisePropertyChanged("CarrierIDSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=1)]
        public string CarrierName
        {
            get
            {
                return this.carrierNameField;
            }
            set
            {
                this.carrierNameField = value;
                this.RaisePropertyChanged("CarrierName");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> DateTimeEndActual
        {
            get
            {
                return this.dateTimeEndActualField;
            }
            set
            {
                this.dateTimeEndActualField = value;
                this.RaisePropertyChanged("DateTimeEndActual");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool DateTimeEndActualSpecified
        {
            get
            {
                return this.dateTimeEndActualFieldSpecified;
            }
            set
            {
                this.dateTimeEndActualFieldSpecified = value;
                this.RaisePropertyChanged("DateTimeEndActualSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> DateTimeEndPlaned
        {
            get
            {
                return this.dateTimeEndPlanedField;
            }
            set
            {
                this.dateTimeEndPlanedField = value;
                this.RaisePropertyChanged("DateTimeEndPlaned");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool DateTimeEndPlanedSpecified
        {
            get
            {
                return this.dateTimeEndPlanedFieldSpecified;
            }
            set
            {
                this.dateTimeEndPlanedFieldSpecified = value;
                this.RaisePropertyChanged("DateTimeEndPlanedSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DateTimeStartActual
        {
            get
            {
                return this.dateTimeStartActualField;
            }
            set
            {
                this.dateTimeStartActualField = value;
                this.RaisePropertyChanged("DateTimeStartActual");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool DateTimeStartActualSpecified
        {
            get
            {
                return this.dateTimeStartActualFieldSpecified;
            }
            set
            {
                this.dateTimeStartActualFieldSpecified = value;
                this.RaisePropertyChanged("DateTimeStartActualSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> DateTimeStartPlaned
        {
            get
            {
                return this.dateTimeStartPlanedField;
            }
            set
            {
                this.dateTimeStartPlanedField = value;
                this.RaisePropertyChanged("DateTimeStartPlaned");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool DateTimeStartPlanedSpecified
        {
            get
            {
                return this.dateTimeStartPlanedFieldSpecified;
            }
            set
            {
                this.dateTimeStartPlanedFieldSpecified = value;
                this.RaisePropertyChanged("DateTimeStartPlanedSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=6)]
        public Device Device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
                this.RaisePropertyChanged("Device");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=7)]
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool IDSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IDSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=8)]
        public string LicenceNumber1
        {
            get
            {
                return this.licenceNumber1Field;
            }
            set
            {
                this.licenceNumber1Field = value;
                this.RaisePropertyChanged("LicenceNumber1");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=9)]
        public string LicenceNumber2
        {
            get
            {
                return this.licenceNumber2Field;
            }
            set
            {
                this.licenceNumber2Field = value;
                this.RaisePropertyChanged("LicenceNumber2");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=10)]
        public System.Nullable<decimal> MileageEnd
        {
            get
            {
                return this.mileageEndField;
            }
            set
            {
                this.mileageEndField = value;
                this.RaisePropertyChanged("MileageEnd");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool MileageEndSpecified
        {
            get
            {
                return this.mileageEndFieldSpecified;
            }
            set
            {
                this.mileageEndFieldSpecified = value;
                this.RaisePropertyChanged("MileageEndSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=11)]
        public System.Nullable<decimal> MileageStart
        {
            get
            {
                return this.mileageStartField;
            }
            set
            {
                this.mileageStartField = value;
                this.RaisePropertyChanged("MileageStart");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool MileageStartSpecified
        {
            get
            {
                return this.mileageStartFieldSpecified;
            }
            set
            {
                this.mileageStartFieldSpecified = value;
                this.RaisePropertyChanged("MileageStartSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=12)]
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=13)]
        public string OUEndPointName
        {
            get
            {
                return this.oUEndPointNameField;
            }
            set
            {
                this.oUEndPointNameField = value;
                this.RaisePropertyChanged("OUEndPointName");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=14)]
        public string RelationName
        {
            get
            {
                return this.relationNameField;
            }
            set
            {
                this.relationNameField = value;
                this.RaisePropertyChanged("RelationName");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=15)]
        public ResourcePackageInstance ResourcePackageInstance
        {
            get
            {
                return this.resourcePackageInstanceField;
            }
            set
            {
                this.resourcePackageInstanceField = value;
                this.RaisePropertyChanged("ResourcePackageInstance");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=16)]
        public string SealNumber1
        {
            get
            {
                return this.sealNumber1Field;
            }
            set
            {
                this.sealNumber1Field = value;
                this.RaisePropertyChanged("SealNumber1");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=17)]
        public string SealNumber2
        {
            get
            {
                return this.sealNumber2Field;
            }
            set
            {
                this.sealNumber2Field = value;
                this.RaisePropertyChanged("SealNumber2");
            }
        }
        
        /// <remarks/>
        [XmlArray(IsNullable=true, Order=18)]
        public BindingList<Shipment> ShipmentList
        {
            get
            {
                return this.shipmentListField;
            }
            set
            {
                this.shipmentListField = value;
                this.RaisePropertyChanged("ShipmentList");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=19)]
        public TransportStatus TransportStatusCurrent
        {
            get
            {
                return this.transportStatusCurrentField;
            }
            set
            {
                this.transportStatusCurrentField = value;
                this.RaisePropertyChanged("TransportStatusCurrent");
            }
        }
        
        /// <remarks/>
        [XmlArray(IsNullable=true, Order=20)]
        public List<TransportStatus> TransportStatusList
        {
            get
            {
                return this.transportStatusListField;
            }
            set
            {
                this.transportStatusListField = value;
                this.RaisePropertyChanged("TransportStatusList");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=21)]
        public int TransportUnitTypeID
        {
            get
            {
                return this.transportUnitTypeIDField;
            }
            set
            {
                this.transportUnitTypeIDField = value;
                this.RaisePropertyChanged("TransportUnitTypeID");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        public bool TransportUnitTypeIDSpecified
        {
            get
            {
                return this.transportUnitTypeIDFieldSpecified;
            }
            set
            {
                this.transportUnitTypeIDFieldSpecified = value;
                this.RaisePropertyChanged("TransportUnitTypeIDSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=22)]
        public string UniqueID
        {
            get
            {
                return this.uniqueIDField;
            }
            set
            {
                this.uniqueIDField = value;
                this.RaisePropertyChanged("UniqueID");
            }
        }
        
        /// <remarks/>
        [XmlElement(IsNullable=true, Order=23)]
        public User UserDriver
        {
            get
            {
                return this.userDriverField;
            }
            set
            {
                this.userDriverField = value;
                this.RaisePropertyChanged("UserDriver");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedEvent, value)));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedEvent, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            SetSpecifiedProperty(propertyName);
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        private DeviceInfoSection _DeviceInfoSectionCurrent = new DeviceInfoSection 
                    { 
                        DeviceInfoStart = new DeviceInfo(),
                        DeviceInfoEnd = new DeviceInfo()
                    };

        [ProtoIgnoreAttribute()]
        [JsonIgnore()]
        [XmlIgnore()]
        private BindingList<DeviceInfoSection> _DeviceInfoSectionList = new BindingList<DeviceInfoSection>();
    }
}
#pragma warning restore 1591

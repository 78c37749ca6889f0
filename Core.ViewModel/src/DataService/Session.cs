namespace Core.ViewModel.DataService
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using ProtoBuf;

    [Serializable]
    [XmlType(Namespace = "http://Core.Model")]
    [System.Diagnostics.DebuggerStepThrough]
    [ProtoContract(InferTagFromName = true)]
    [System.CodeDom.Compiler.GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
    [DesignerCategory("code")]
    public class Session : ObjectPropertySpecified, INotifyPropertyChanged
    {
        private static Session _Current = new Session();
        private static int _INTInitialClientID;
        private OrgUnit _OrgUnitSelected;
        private List<OrgUnit> _OrgUnitList = new List<OrgUnit>();
        private List<SessionAccessRight> accessRightListField;
        private Client clientField;
        private Device deviceField;
        private string idField;
        private string languageIDField;
        private int orgUnitIDField;
        private bool orgUnitIDFieldSpecified;
        private List<RoleContentPanel> roleContentPanelListField;
        private List<RoleUseCase> roleUseCaseListField;
        private DateTime sysDateCreatedField;
        private bool sysDateCreatedFieldSpecified;
        private User userField;

        public Session()
        {
        }

        public static Session Current
        {
            get { return _Current; }
            set { _Current = value; }
        }

        public static int InitialClientID
        {
            get { return _INTInitialClientID; }
            set { _INTInitialClientID = value; }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [JsonIgnore]
        public List<OrgUnit> OrgUnitList
        {
            get { return _OrgUnitList; }
            set
            {
                _OrgUnitList = value;
                RaisePropertyChanged("OrgUnitList");
            }
        }

        [JsonIgnore]
        [XmlIgnore]
        [ProtoIgnore]
        public OrgUnit OrgUnitSelected
        {
            get { return _OrgUnitSelected ?? new OrgUnit(); }
            set
            {
                int previousClientID = 0;
                if (_OrgUnitSelected != null && _OrgUnitSelected.Client != null)
                {
                    previousClientID = _OrgUnitSelected.Client.ID;
                }

                int previousOrgUnitID = 0;
                if (_OrgUnitSelected != null)
                {
                    previousOrgUnitID = _OrgUnitSelected.ID;
                }

                _OrgUnitSelected = value;

                if (_OrgUnitSelected != null)
                {
                    OrgUnitID = _OrgUnitSelected.ID;
                    this.Client = _OrgUnitSelected.Client;
                    int currentClientID = this.Client != null ? this.Client.ID : 0;

                    if (previousClientID == 0)
                    {
                        previousClientID = currentClientID;
                    }

                    if (previousOrgUnitID == 0)
                    {
                        previousOrgUnitID = OrgUnitID;
                    }

                    if ((previousClientID != currentClientID || previousOrgUnitID != OrgUnitID) && !Core.Base.ConfigurationBase.IsTestMode)
                    {
                        VMBase.DataServiceClient.SessionUpdate(ID, this);
                        if (Current.Client != null)
                        {
                            Core.Resource.ResourceManagerExtended.CustomResourceID = Current.Client.ID;
                        }
                        DataCacheManager.Current = null;
                        DataCacheManager.Prepare();
                    }
                }
                else
                {
                    OrgUnitID = 0;
                    this.Client = null;
                }

                RaisePropertyChanged("OrgUnitSelected");
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [JsonIgnore]
        public Relation RelationSelected { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        [ProtoIgnore]
        public Transport TransportSelected { get; set; }

        public static bool CheckAccessRight(AccessRights value)
        {
            string accessRightID = "Mobile." + value.ToString();

            if (Current != null && Current.AccessRightList != null && Current.AccessRightList.Any(sar => sar.AccessRightID == accessRightID))
            {
                return true;
            }

            return false;
        }

        public static AccessRight CheckAccessRights(string value)
        {
            if (Core.Base.ConfigurationBase.IsTestMode)
            {
                return AccessRight.FullAccess;
            }

            if (Current != null && Current.User != null && Current.RoleContentPanelList != null)
            {
                if (Current.RoleContentPanelList.Exists(cp => cp.ContentPanelID == value && cp.FullAccess))
                {
                    return AccessRight.FullAccess;
                }

                if (Current.RoleContentPanelList.Exists(cp => cp.ContentPanelID == value && !cp.FullAccess))
                {
                    return AccessRight.Read;
                }
            }

            return AccessRight.None;
        }

        [XmlArray(IsNullable = true, Order = 0)]
        public List<SessionAccessRight> AccessRightList
        {
            get { return accessRightListField; }
            set
            {
                accessRightListField = value;
                RaisePropertyChanged("AccessRightList");
            }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public Client Client
        {
            get { return clientField; }
            set
            {
                clientField = value;
                RaisePropertyChanged("Client");
            }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public Device Device
        {
            get { return deviceField; }
            set
            {
                deviceField = value;
                RaisePropertyChanged("Device");
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public string ID
        {
            get { return idField; }
            set
            {
                idField = value;
                RaisePropertyChanged("ID");
            }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public string LanguageID
        {
            get { return languageIDField; }
            set
            {
                languageIDField = value;
                RaisePropertyChanged("LanguageID");
            }
        }

        [XmlElement(Order = 5)]
        public int OrgUnitID
        {
            get { return orgUnitIDField; }
            set
            {
                orgUnitIDField = value;
                RaisePropertyChanged("OrgUnitID");
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        [ProtoIgnore]
        public bool OrgUnitIDSpecified
        {
            get { return orgUnitIDFieldSpecified; }
            set
            {
                orgUnitIDFieldSpecified = value;
                RaisePropertyChanged("OrgUnitIDSpecified");
            }
        }

        [XmlArray(IsNullable = true, Order = 6)]
        public List<RoleContentPanel> RoleContentPanelList
        {
            get { return roleContentPanelListField; }
            set
            {
                roleContentPanelListField = value;
                RaisePropertyChanged("RoleContentPanelList");
            }
        }

        [XmlArray(IsNullable = true, Order = 7)]
        public List<RoleUseCase> RoleUseCaseList
        {
            get { return roleUseCaseListField; }
            set
            {
                roleUseCaseListField = value;
                RaisePropertyChanged("RoleUseCaseList");
            }
        }

        [XmlElement(Order = 8)]
        public DateTime SysDateCreated
        {
            get { return sysDateCreatedField; }
            set
            {
                sysDateCreatedField = value;
                RaisePropertyChanged("SysDateCreated");
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [JsonIgnore]
        public bool SysDateCreatedSpecified
        {
            get { return sysDateCreatedFieldSpecified; }
            set
            {
                sysDateCreatedFieldSpecified = value;
                RaisePropertyChanged("SysDateCreatedSpecified");
            }
        }

        [XmlElement(IsNullable = true, Order = 9)]
        public User User
        {
            get { return userField; }
            set
            {
                userField = value;
                RaisePropertyChanged("User");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            SetSpecifiedProperty(propertyName);
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

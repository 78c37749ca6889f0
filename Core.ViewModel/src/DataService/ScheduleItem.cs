namespace Core.ViewModel.DataService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using System.ComponentModel;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class ScheduleItem : ObjectPropertySpecified, Core.ViewModel.DataService.ITaskItem, System.ComponentModel.INotifyPropertyChanged {
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public Status ScheduleItemStatusCurrent;

        private bool activeField;

        private bool activeFieldSpecified;

        private System.DateTime dateFromField;

        private bool dateFromFieldSpecified;

        private System.Nullable<System.DateTime> dateFromActualField;

        private bool dateFromActualFieldSpecified;

        private System.DateTime dateToField;

        private bool dateToFieldSpecified;

        private System.Nullable<System.DateTime> dateToActualField;

        private bool dateToActualFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private string resourceEntityField;

        private string subjectField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("Active");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool ActiveSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
                this.RaisePropertyChanged("ActiveSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime DateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
                this.RaisePropertyChanged("DateFrom");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DateFromSpecified {
            get {
                return this.dateFromFieldSpecified;
            }
            set {
                this.dateFromFieldSpecified = value;
                this.RaisePropertyChanged("DateFromSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> DateFromActual {
            get {
                return this.dateFromActualField;
            }
            set {
                this.dateFromActualField = value;
                this.RaisePropertyChanged("DateFromActual");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DateFromActualSpecified {
            get {
                return this.dateFromActualFieldSpecified;
            }
            set {
                this.dateFromActualFieldSpecified = value;
                this.RaisePropertyChanged("DateFromActualSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime DateTo {
            get {
                return this.dateToField;
            }
            set {
                this.dateToField = value;
                this.RaisePropertyChanged("DateTo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DateToSpecified {
            get {
                return this.dateToFieldSpecified;
            }
            set {
                this.dateToFieldSpecified = value;
                this.RaisePropertyChanged("DateToSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DateToActual {
            get {
                return this.dateToActualField;
            }
            set {
                this.dateToActualField = value;
                this.RaisePropertyChanged("DateToActual");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DateToActualSpecified {
            get {
                return this.dateToActualFieldSpecified;
            }
            set {
                this.dateToActualFieldSpecified = value;
                this.RaisePropertyChanged("DateToActualSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        [Newtonsoft.Json.JsonIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string ResourceEntity {
            get {
                return this.resourceEntityField;
            }
            set {
                this.resourceEntityField = value;
                this.RaisePropertyChanged("ResourceEntity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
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

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public string BaseType
        {
            get { return "ScheduleItem"; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public System.Collections.Generic.List<ShipmentOrderPos> ShipmentOrderPosList
        {
            get
            {
                return _ShipmentOrderPosList;
            }
            set
            {
                _ShipmentOrderPosList = value;
            }
        }
        private System.Collections.Generic.List<ShipmentOrderPos> _ShipmentOrderPosList = new System.Collections.Generic.List<ShipmentOrderPos>();

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public ITaskItem RefStatus
        {
            get
            {
                return this;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string TaskInfo
        {
            get
            {
                String info = "";
                if (LocalDateTimeFrom.HasValue && LocalDateTimeTo.HasValue) info += LocalDateTimeFrom.Value.TimeOfDay.ToString() + " - " + LocalDateTimeTo.Value.TimeOfDay.ToString() + "\n";
                info += this.Subject;
                return info;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TaskInfoExtended
        {
            get
            {
                return TaskInfo;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public System.Nullable<System.DateTime> LocalDateTimeFrom
        {
            get
            {
                return DateFrom.ToLocalTime();
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public System.Nullable<System.DateTime> LocalDateTimeTo
        {
            get
            {
                return DateTo.ToLocalTime();
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Status StatusCurrent 
        {
            get
            {
                if (DateToActual != null) return new Status() { ID = "DVD" }; //Delivered
                if (DateFromActual != null) return new Status() { ID = "ARR" }; // Arrived
                
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public int TaskItemID
        {
            get
            {
                return this.ID;
            }
        }

        public ITaskItem CloneTask()
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                var serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
                serializer.Serialize(ms, this);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                return serializer.Deserialize(ms) as ScheduleItem;
            }
            catch (Exception ex)
            {
                Core.Base.LogManagerBase.WriteToLog(ex);
                return null;
            }
        }

        public void SetStatusClient(Status status, string description, string userID)
        {
            SetStatusClient(status, null, description, userID);
        }

        public void SetStatusClient(Status status, SubStatus subStatus, string description, string userID)
        {
            if (this.ScheduleItemStatusCurrent != null && status.ID == this.ScheduleItemStatusCurrent.ID) throw new Exception("Status already set!");

            ShipmentStatus shipmentStatus = new ShipmentStatus();

            shipmentStatus.StatusID = status.ID;
            shipmentStatus.Description = description;
            shipmentStatus.UserCreatedUserID = userID;
            shipmentStatus.StatusDate = DateTime.UtcNow;
            shipmentStatus.SysDateCreated = shipmentStatus.StatusDate;

            if (status.ID == "ARR") DateFromActual = DateTime.UtcNow;
            if (status.ID == "DVD") DateToActual = DateTime.UtcNow;

            if (status.TypeList.Any(gt => gt.Type == "Shipment" && gt.IsCurrentStatus))
            {
                ScheduleItemStatusCurrent = new Status() { ID = shipmentStatus.StatusID };
            }

            if (subStatus != null)
            {
                shipmentStatus.SubStatusID = subStatus.ID;
            }
        }
    }
}

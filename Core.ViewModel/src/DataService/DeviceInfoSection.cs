namespace Core.ViewModel.DataService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class DeviceInfoSection : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string commentField;
        
        private DeviceInfo deviceInfoEndField;

        private DeviceInfoSectionType deviceInfoSectionTypeField;
        
        private DeviceInfo deviceInfoStartField;
        
        private System.Nullable<int> distanceField;

        private bool distanceFieldSpecified;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string StartInfo
        {
            get
            {
                string info = "";

                if (this.DeviceInfoStart != null)
                {
                    if (this.DeviceInfoStart.SDF.HasValue)
                    {
                        info += LocalDateTimeStart;
                    }

                    if (this.DeviceInfoStart.M != null)
                    {
                        if(info != "")
                            info += Environment.NewLine;

                        info += this.DeviceInfoStart.M.Value.ToString() + " km";
                    }

                    if (!string.IsNullOrEmpty(this.DeviceInfoStart.ShipmentNumber))
                    {
                        if (info != "")
                            info += Environment.NewLine;

                        info += this.DeviceInfoStart.ShipmentNumber;
                    }
                }

                if (info == "")
                    info = "-- " + Core.Resource.Common.Field_NotSpecified + " --";

                return info;
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string EndInfo
        {
            get
            {
                string info = "";

                if (this.DeviceInfoEnd != null)
                {
                    if (this.DeviceInfoEnd.SDT.HasValue)
                    {
                        info += LocalDateTimeEnd;
                    }

                    if (this.DeviceInfoEnd.M != null)
                    {
                        if (info != "")
                            info += Environment.NewLine;

                        info += this.DeviceInfoEnd.M.Value.ToString() + " km";
                    }

                    if (!string.IsNullOrEmpty(this.DeviceInfoEnd.ShipmentNumber))
                    {
                        if (info != "")
                            info += Environment.NewLine;

                        info += this.DeviceInfoEnd.ShipmentNumber;
                    }
                }

                if (info == "")
                    info = "-- " + Core.Resource.Common.Field_NotSpecified + " --";

                return info;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public DeviceInfo DeviceInfoEnd {
            get {
                return this.deviceInfoEndField;
            }
            set {
                this.deviceInfoEndField = value;
                this.RaisePropertyChanged("DeviceInfoEnd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public DeviceInfoSectionType DeviceInfoSectionType {
            get {
                return this.deviceInfoSectionTypeField;
            }
            set {
                this.deviceInfoSectionTypeField = value;
                this.RaisePropertyChanged("DeviceInfoSectionType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public DeviceInfo DeviceInfoStart {
            get {
                return this.deviceInfoStartField;
            }
            set {
                this.deviceInfoStartField = value;
                this.RaisePropertyChanged("DeviceInfoStart");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
                this.RaisePropertyChanged("Distance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public bool DistanceSpecified {
            get {
                return this.distanceFieldSpecified;
            }
            set {
                this.distanceFieldSpecified = value;
                this.RaisePropertyChanged("DistanceSpecified");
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

        [ProtoBuf.ProtoIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string LocalDateTimeStart
        {
            get
            {
                if (DeviceInfoStart != null && DeviceInfoStart.SDF != null)
                {
                    return DeviceInfoStart.SDF.Value.ToLocalTime().ToString();
                }

                return "-";
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string LocalDateTimeEnd
        {
            get
            {
                if (DeviceInfoEnd != null && DeviceInfoEnd.SDT != null)
                {
                    return DeviceInfoEnd.SDT.Value.ToLocalTime().ToString();
                }

                return "-";
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public string DeviceInfoSectionTypeInfo
        {
            get
            {
                String info = "";

                if (this.DeviceInfoStart != null && this.DeviceInfoStart.ShipmentNumber != null)
                {
                    info += this.DeviceInfoStart.ShipmentNumber;
                }

                if (this.DeviceInfoEnd != null && this.DeviceInfoEnd.ShipmentNumber != null)
                {
                    info += "-";
                    info += this.DeviceInfoEnd.ShipmentNumber;
                }

                return info;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public string MileageStart
        {
            get
            {
                if (DeviceInfoStart == null || DeviceInfoStart.M == null)
                    return "-";

                return DeviceInfoStart.M.ToString();
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute()]
        public string MileageEnd
        {
            get
            {
                if (DeviceInfoEnd == null || DeviceInfoEnd.M == null)
                    return "-";
                
                return DeviceInfoEnd.M.ToString();
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string CommentStart
        {
            get
            {
                string comment = deviceInfoStartField != null ? deviceInfoStartField.SD : null;

                switch (comment)
                {
                    case "0":
                        comment = "Sonstiges";
                        break;
                    case "100":
                        comment = "Privat";
                        break;
                    case "200":
                        comment = "Auftrag";
                        break;
                    case "300":
                        comment = "Arbeit";
                        break;
                    case "400":
                        comment = "Heim";
                        break;
                }

                return comment;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public string CommentEnd
        {
            get
            {
                string comment = deviceInfoEndField != null ? deviceInfoEndField.SD : null;

                switch (comment)
                {
                    case "0":
                        comment = "Sonstiges";
                        break;
                    case "100":
                        comment = "Privat";
                        break;
                    case "200":
                        comment = "Auftrag";
                        break;
                    case "300":
                        comment = "Arbeit";
                        break;
                    case "400":
                        comment = "Heim";
                        break;
                }

                return comment;
            }
        }
    }
}

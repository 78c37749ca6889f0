namespace Core.ViewModel.DataService
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using ProtoBuf;

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [ProtoContract(InferTagFromName = true)]
    [System.CodeDom.Compiler.GeneratedCode("NetCFSvcUtil", "3.5.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Core.Model")]
    public class CarrierRelation : ObjectPropertySpecified, INotifyPropertyChanged
    {
        private int carrierIDField;
        private bool carrierIDFieldSpecified;
        private string carrierNameField;
        private int? relationIDField;
        private bool relationIDFieldSpecified;
        private string relationNameField;

        public CarrierRelation()
        {
        }

        [XmlIgnore]
        [JsonIgnore]
        [ProtoIgnore]
        public string Name
        {
            get
            {
                return CarrierName + Environment.NewLine + (!string.IsNullOrEmpty(RelationName) ? RelationName : "");
            }
        }

        [XmlElement(Order = 0)]
        public int CarrierID
        {
            get { return carrierIDField; }
            set
            {
                carrierIDField = value;
                RaisePropertyChanged("CarrierID");
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [JsonIgnore]
        public bool CarrierIDSpecified
        {
            get { return carrierIDFieldSpecified; }
            set
            {
                carrierIDFieldSpecified = value;
                RaisePropertyChanged("CarrierIDSpecified");
            }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public string CarrierName
        {
            get { return carrierNameField; }
            set
            {
                carrierNameField = value;
                RaisePropertyChanged("CarrierName");
            }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public int? RelationID
        {
            get { return relationIDField; }
            set
            {
                relationIDField = value;
                RaisePropertyChanged("RelationID");
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        [ProtoIgnore]
        public bool RelationIDSpecified
        {
            get { return relationIDFieldSpecified; }
            set
            {
                relationIDFieldSpecified = value;
                RaisePropertyChanged("RelationIDSpecified");
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public string RelationName
        {
            get { return relationNameField; }
            set
            {
                relationNameField = value;
                RaisePropertyChanged("RelationName");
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

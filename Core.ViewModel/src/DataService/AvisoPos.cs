namespace Core.ViewModel.DataService
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName = true)]
    public class AvisoPos : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged
    {

        private int? articleIDField;

        private bool articleIDFieldSpecified;

        private string articleNameField;

        private string articleNumberField;

        private string articleSystemUnitShortnameField;

        private string articleVC1Field;

        private ArticleVersion articleVersionField;

        private int avisoIDField;

        private bool avisoIDFieldSpecified;

        private string avisoNumberField;

        private decimal? grossWeightAnnouncedField;

        private bool grossWeightAnnouncedFieldSpecified;

        private string orderNumberField;

        private int? orderPosCustomDataINT1Field;

        private bool orderPosCustomDataINT1FieldSpecified;

        private string orderPosCustomDataVC1Field;

        private string orderPosCustomDataVC2Field;

        private string orderPosCustomDataVC3Field;

        private string orderPosCustomDataVC4Field;

        private int orderPosIDField;

        private bool orderPosIDFieldSpecified;

        private string orderPosNumberField;

        private decimal? orderPosUpperDeviationQuantityField;

        private bool orderPosUpperDeviationQuantityFieldSpecified;

        private decimal quantityAnnouncedField;

        private bool quantityAnnouncedFieldSpecified;

        private decimal quantityDeliveredField;

        private bool quantityDeliveredFieldSpecified;

        private decimal quantityOpenField;

        private bool quantityOpenFieldSpecified;

        #region Computed
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string QuantityFormatted
        {
            get
            {
                return string.Format("{0}/{1}", ((decimal?)QuantityDelivered).DecimalToString(), ((decimal?)QuantityAnnounced).DecimalToString());
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string OrderNumberFormatted
        {
            get
            {
                string retVal = OrderNumber + (string.IsNullOrEmpty(OrderPosNumber) ? "" : " - " + OrderPosNumber);
                if (Core.Base.ConfigurationBase.ClientID == 2220)
                {
                    if (!string.IsNullOrEmpty(AvisoNumber))
                    {
                        retVal += " - " + AvisoNumber;
                    }
                }
                return retVal;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public string InfoListString
        {
            get
            {
                return string.Format("{0} / {1}{5}{3}{2}: {4}{3}{6}",
                    ArticleNumber,
                    ArticleName,
                    Core.Resource.Common.Field_Quantity_Short,
                    System.Environment.NewLine,
                    QuantityFormatted,
                    (Core.Base.ConfigurationBase.ClientID == 2220 || Core.Base.ConfigurationBase.ClientID == 2291) ? System.Environment.NewLine + "VC1: " + (string.IsNullOrEmpty(ArticleVC1) ? Core.Resource.Common.Field_Unknown : ArticleVC1) : "", 
                    OrderNumberFormatted);
            }
        }
        #endregion
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public int? ArticleID
        {
            get
            {
                return this.articleIDField;
            }
            set
            {
                this.articleIDField = value;
                this.RaisePropertyChanged("ArticleID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool ArticleIDSpecified
        {
            get
            {
                return this.articleIDFieldSpecified;
            }
            set
            {
                this.articleIDFieldSpecified = value;
                this.RaisePropertyChanged("ArticleIDSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ArticleName
        {
            get
            {
                return this.articleNameField;
            }
            set
            {
                this.articleNameField = value;
                this.RaisePropertyChanged("ArticleName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ArticleNumber
        {
            get
            {
                return this.articleNumberField;
            }
            set
            {
                this.articleNumberField = value;
                this.RaisePropertyChanged("ArticleNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ArticleSystemUnitShortname
        {
            get
            {
                return this.articleSystemUnitShortnameField;
            }
            set
            {
                this.articleSystemUnitShortnameField = value;
                this.RaisePropertyChanged("ArticleSystemUnitShortname");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ArticleVC1
        {
            get
            {
                return this.articleVC1Field;
            }
            set
            {
                this.articleVC1Field = value;
                this.RaisePropertyChanged("ArticleVC1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ArticleVersion ArticleVersion
        {
            get
            {
                return this.articleVersionField;
            }
            set
            {
                this.articleVersionField = value;
                this.RaisePropertyChanged("ArticleVersion");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int AvisoID
        {
            get
            {
                return this.avisoIDField;
            }
            set
            {
                this.avisoIDField = value;
                this.RaisePropertyChanged("AvisoID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool AvisoIDSpecified
        {
            get
            {
                return this.avisoIDFieldSpecified;
            }
            set
            {
                this.avisoIDFieldSpecified = value;
                this.RaisePropertyChanged("AvisoIDSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string AvisoNumber
        {
            get
            {
                return this.avisoNumberField;
            }
            set
            {
                this.avisoNumberField = value;
                this.RaisePropertyChanged("AvisoNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public decimal? GrossWeightAnnounced
        {
            get
            {
                return this.grossWeightAnnouncedField;
            }
            set
            {
                this.grossWeightAnnouncedField = value;
                this.RaisePropertyChanged("GrossWeightAnnounced");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool GrossWeightAnnouncedSpecified
        {
            get
            {
                return this.grossWeightAnnouncedFieldSpecified;
            }
            set
            {
                this.grossWeightAnnouncedFieldSpecified = value;
                this.RaisePropertyChanged("GrossWeightAnnouncedSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string OrderNumber
        {
            get
            {
                return this.orderNumberField;
            }
            set
            {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public int? OrderPosCustomDataINT1
        {
            get
            {
                return this.orderPosCustomDataINT1Field;
            }
            set
            {
                this.orderPosCustomDataINT1Field = value;
                this.RaisePropertyChanged("OrderPosCustomDataINT1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool OrderPosCustomDataINT1Specified
        {
            get
            {
                return this.orderPosCustomDataINT1FieldSpecified;
            }
            set
            {
                this.orderPosCustomDataINT1FieldSpecified = value;
                this.RaisePropertyChanged("OrderPosCustomDataINT1Specified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string OrderPosCustomDataVC1
        {
            get
            {
                return this.orderPosCustomDataVC1Field;
            }
            set
            {
                this.orderPosCustomDataVC1Field = value;
                this.RaisePropertyChanged("OrderPosCustomDataVC1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string OrderPosCustomDataVC2
        {
            get
            {
                return this.orderPosCustomDataVC2Field;
            }
            set
            {
                this.orderPosCustomDataVC2Field = value;
                this.RaisePropertyChanged("OrderPosCustomDataVC2");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string OrderPosCustomDataVC3
        {
            get
            {
                return this.orderPosCustomDataVC3Field;
            }
            set
            {
                this.orderPosCustomDataVC3Field = value;
                this.RaisePropertyChanged("OrderPosCustomDataVC3");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string OrderPosCustomDataVC4
        {
            get
            {
                return this.orderPosCustomDataVC4Field;
            }
            set
            {
                this.orderPosCustomDataVC4Field = value;
                this.RaisePropertyChanged("OrderPosCustomDataVC4");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int OrderPosID
        {
            get
            {
                return this.orderPosIDField;
            }
            set
            {
                this.orderPosIDField = value;
                this.RaisePropertyChanged("OrderPosID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool OrderPosIDSpecified
        {
            get
            {
                return this.orderPosIDFieldSpecified;
            }
            set
            {
                this.orderPosIDFieldSpecified = value;
                this.RaisePropertyChanged("OrderPosIDSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string OrderPosNumber
        {
            get
            {
                return this.orderPosNumberField;
            }
            set
            {
                this.orderPosNumberField = value;
                this.RaisePropertyChanged("OrderPosNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public decimal? OrderPosUpperDeviationQuantity
        {
            get
            {
                return this.orderPosUpperDeviationQuantityField;
            }
            set
            {
                this.orderPosUpperDeviationQuantityField = value;
                this.RaisePropertyChanged("OrderPosUpperDeviationQuantity");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool OrderPosUpperDeviationQuantitySpecified
        {
            get
            {
                return this.orderPosUpperDeviationQuantityFieldSpecified;
            }
            set
            {
                this.orderPosUpperDeviationQuantityFieldSpecified = value;
                this.RaisePropertyChanged("OrderPosUpperDeviationQuantitySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public decimal QuantityAnnounced
        {
            get
            {
                return this.quantityAnnouncedField;
            }
            set
            {
                this.quantityAnnouncedField = value;
                this.RaisePropertyChanged("QuantityAnnounced");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool QuantityAnnouncedSpecified
        {
            get
            {
                return this.quantityAnnouncedFieldSpecified;
            }
            set
            {
                this.quantityAnnouncedFieldSpecified = value;
                this.RaisePropertyChanged("QuantityAnnouncedSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public decimal QuantityDelivered
        {
            get
            {
                return this.quantityDeliveredField;
            }
            set
            {
                this.quantityDeliveredField = value;
                this.RaisePropertyChanged("QuantityDelivered");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool QuantityDeliveredSpecified
        {
            get
            {
                return this.quantityDeliveredFieldSpecified;
            }
            set
            {
                this.quantityDeliveredFieldSpecified = value;
                this.RaisePropertyChanged("QuantityDeliveredSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public decimal QuantityOpen
        {
            get
            {
                return this.quantityOpenField;
            }
            set
            {
                this.quantityOpenField = value;
                this.RaisePropertyChanged("QuantityOpen");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnoreAttribute]
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool QuantityOpenSpecified
        {
            get
            {
                return this.quantityOpenFieldSpecified;
            }
            set
            {
                this.quantityOpenFieldSpecified = value;
                this.RaisePropertyChanged("QuantityOpenSpecified");
            }
        }

        #region  INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            this.SetSpecifiedProperty(propertyName);
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}

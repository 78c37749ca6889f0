#pragma warning disable 1591

namespace Core.ViewModel.DataService {
    using System.Linq;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class AvisoPosColloAnnounced : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private int articleIDField;
        
        private bool articleIDFieldSpecified;
        
        private string articleNameField;
        
        private string articleNumberField;
        
        private int avisoIDField;
        
        private bool avisoIDFieldSpecified;
        
        private string avisoNumberField;
        
        private System.Nullable<System.DateTime> bestBeforeDateField;
        
        private bool bestBeforeDateFieldSpecified;
        
        private bool bestBeforeDateRequiredField;
        
        private bool bestBeforeDateRequiredFieldSpecified;
        
        private string chargeField;
        
        private bool chargeRequiredField;
        
        private bool chargeRequiredFieldSpecified;
        
        private int colloIDField;
        
        private bool colloIDFieldSpecified;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private bool expirationDateRequiredField;
        
        private bool expirationDateRequiredFieldSpecified;
        
        private int orderPosIDField;
        
        private bool orderPosIDFieldSpecified;
        
        private decimal quantityAnnouncedField;
        
        private bool quantityAnnouncedFieldSpecified;
        
        private decimal quantityDeliveredField;
        
        private bool quantityDeliveredFieldSpecified;
        
        private string serialNumberField;
        
        private bool serialNumberRequiredField;
        
        private bool serialNumberRequiredFieldSpecified;
        
        private string systemUnitField;
        
        private string variantCode1Field;
        
        private bool variantCode1RequiredField;
        
        private bool variantCode1RequiredFieldSpecified;
        
        private string variantCode2Field;
        
        private bool variantCode2RequiredField;
        
        private bool variantCode2RequiredFieldSpecified;
        
        private string variantCode3Field;
        
        private bool variantCode3RequiredField;
        
        private bool variantCode3RequiredFieldSpecified;
        
        private string variantCode4Field;
        
        private bool variantCode4RequiredField;
        
        private bool variantCode4RequiredFieldSpecified;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
        public decimal Difference { get { return QuantityDelivered - QuantityAnnounced; } }

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public string DifferenceFormatted
		{
			get
			{
				decimal value = QuantityDelivered - QuantityAnnounced;
				return value > 0 ? string.Format("+{0}", (int)value) : ((int)value).ToString(new System.Globalization.CultureInfo(""));
			}
		}

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public string AvisoInformation
		{
			get {
				Unit unit = DataCacheManager.Current.UnitList.FirstOrDefault(x => systemUnitField != null && x.ID.ToUpper() == systemUnitField.ToUpper());

				string value = ""
					+ QuantityAnnounced + " "
					+ (unit != null ? unit.Shortname : " ") + " "
					+ ArticleNumber + " "
					+ ArticleName + System.Environment.NewLine;

					if (!string.IsNullOrEmpty(Charge)) {
						value += Core.Resource.Warehouse.Field_Charge + ": " + Charge + " ";
					}

					if (!string.IsNullOrEmpty(SerialNumber)) {
						value += Core.Resource.Warehouse.Field_SerialNumber + ": " + SerialNumber + " ";
					}

					if (BestBeforeDate.HasValue) {
						value += Core.Resource.Warehouse.Field_BestBeforeDate + ": " + BestBeforeDate.Value.ToUniversalTime().ToShortDateString() + " ";
					}

					if (ExpirationDate.HasValue) {
						value += Core.Resource.Warehouse.Field_ExpirationDate + ": " + ExpirationDate.Value.ToUniversalTime().ToShortDateString() + " ";
					}

					if (!string.IsNullOrEmpty(VariantCode1)) {
						value += Core.Resource.Warehouse.Field_VariantCode1 + ": " + VariantCode1 + " ";
					}

					if (!string.IsNullOrEmpty(VariantCode2)) {
						value += Core.Resource.Warehouse.Field_VariantCode2 + ": " + VariantCode2 + " ";
					}

					return value;
			}
		}

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public string ReceiptFormatted
		{
			get { 
				return QuantityDelivered + " / " + QuantityAnnouncedOriginal;
			}
		}

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public decimal QuantityAnnouncedOriginal { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ArticleID {
            get {
                return this.articleIDField;
            }
            set {
                this.articleIDField = value;
				 RaisePropertyChanged("ArticleID"); 
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool ArticleIDSpecified {
            get {
                return this.articleIDFieldSpecified;
            }
            set {
                this.articleIDFieldSpecified = value;
				 RaisePropertyChanged("ArticleIDSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ArticleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
				 RaisePropertyChanged("ArticleName"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ArticleNumber {
            get {
                return this.articleNumberField;
            }
            set {
                this.articleNumberField = value;
				 RaisePropertyChanged("ArticleNumber"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int AvisoID {
            get {
                return this.avisoIDField;
            }
            set {
                this.avisoIDField = value;
				 RaisePropertyChanged("AvisoID"); 
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool AvisoIDSpecified {
            get {
                return this.avisoIDFieldSpecified;
            }
            set {
                this.avisoIDFieldSpecified = value;
				 RaisePropertyChanged("AvisoIDSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string AvisoNumber {
            get {
                return this.avisoNumberField;
            }
            set {
                this.avisoNumberField = value;
				 RaisePropertyChanged("AvisoNumber"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> BestBeforeDate {
            get {
                return this.bestBeforeDateField;
            }
            set {
                this.bestBeforeDateField = value;
				 RaisePropertyChanged("BestBeforeDate"); 
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool BestBeforeDateSpecified {
            get {
                return this.bestBeforeDateFieldSpecified;
            }
            set {
                this.bestBeforeDateFieldSpecified = value;
				 RaisePropertyChanged("BestBeforeDateSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool BestBeforeDateRequired {
            get {
                return this.bestBeforeDateRequiredField;
            }
            set {
                this.bestBeforeDateRequiredField = value;
				 RaisePropertyChanged("BestBeforeDateRequired"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool BestBeforeDateRequiredSpecified {
            get {
                return this.bestBeforeDateRequiredFieldSpecified;
            }
            set {
                this.bestBeforeDateRequiredFieldSpecified = value;
				 RaisePropertyChanged("BestBeforeDateRequiredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
				 RaisePropertyChanged("Charge"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ChargeRequired {
            get {
                return this.chargeRequiredField;
            }
            set {
                this.chargeRequiredField = value;
				 RaisePropertyChanged("ChargeRequired"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		[Newtonsoft.Json.JsonIgnore]
		public bool ChargeRequiredSpecified {
            get {
                return this.chargeRequiredFieldSpecified;
            }
            set {
                this.chargeRequiredFieldSpecified = value;
				 RaisePropertyChanged("ChargeRequiredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int ColloID {
            get {
                return this.colloIDField;
            }
            set {
                this.colloIDField = value;
				 RaisePropertyChanged("ColloID"); 
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool ColloIDSpecified {
            get {
                return this.colloIDFieldSpecified;
            }
            set {
                this.colloIDFieldSpecified = value;
				 RaisePropertyChanged("ColloIDSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
				 RaisePropertyChanged("ExpirationDate"); 
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool ExpirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
				 RaisePropertyChanged("ExpirationDateSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool ExpirationDateRequired {
            get {
                return this.expirationDateRequiredField;
            }
            set {
                this.expirationDateRequiredField = value;
				 RaisePropertyChanged("ExpirationDateRequired"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool ExpirationDateRequiredSpecified {
            get {
                return this.expirationDateRequiredFieldSpecified;
            }
            set {
                this.expirationDateRequiredFieldSpecified = value;
				 RaisePropertyChanged("ExpirationDateRequiredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int OrderPosID {
            get {
                return this.orderPosIDField;
            }
            set {
                this.orderPosIDField = value;
				 RaisePropertyChanged("OrderPosID"); 
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool OrderPosIDSpecified {
            get {
                return this.orderPosIDFieldSpecified;
            }
            set {
                this.orderPosIDFieldSpecified = value;
				 RaisePropertyChanged("OrderPosIDSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal QuantityAnnounced {
            get {
                return this.quantityAnnouncedField;
            }
            set {
                this.quantityAnnouncedField = value;
				 RaisePropertyChanged("QuantityAnnounced"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		[Newtonsoft.Json.JsonIgnore]
		public bool QuantityAnnouncedSpecified {
            get {
                return this.quantityAnnouncedFieldSpecified;
            }
            set {
                this.quantityAnnouncedFieldSpecified = value;
				 RaisePropertyChanged("QuantityAnnouncedSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal QuantityDelivered {
            get {
                return this.quantityDeliveredField;
            }
            set {
                this.quantityDeliveredField = value;
				 RaisePropertyChanged("QuantityDelivered"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		[Newtonsoft.Json.JsonIgnore]
		public bool QuantityDeliveredSpecified {
            get {
                return this.quantityDeliveredFieldSpecified;
            }
            set {
                this.quantityDeliveredFieldSpecified = value;
				 RaisePropertyChanged("QuantityDeliveredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
				 RaisePropertyChanged("SerialNumber"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool SerialNumberRequired {
            get {
                return this.serialNumberRequiredField;
            }
            set {
                this.serialNumberRequiredField = value;
				 RaisePropertyChanged("SerialNumberRequired"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool SerialNumberRequiredSpecified {
            get {
                return this.serialNumberRequiredFieldSpecified;
            }
            set {
                this.serialNumberRequiredFieldSpecified = value;
				 RaisePropertyChanged("SerialNumberRequiredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string SystemUnit {
            get {
                return this.systemUnitField;
            }
            set {
                this.systemUnitField = value;
				 RaisePropertyChanged("SystemUnit"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string VariantCode1 {
            get {
                return this.variantCode1Field;
            }
            set {
                this.variantCode1Field = value;
				 RaisePropertyChanged("VariantCode1"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool VariantCode1Required {
            get {
                return this.variantCode1RequiredField;
            }
            set {
                this.variantCode1RequiredField = value;
				 RaisePropertyChanged("VariantCode1Required"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool VariantCode1RequiredSpecified {
            get {
                return this.variantCode1RequiredFieldSpecified;
            }
            set {
                this.variantCode1RequiredFieldSpecified = value;
				 RaisePropertyChanged("VariantCode1RequiredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string VariantCode2 {
            get {
                return this.variantCode2Field;
            }
            set {
                this.variantCode2Field = value;
				 RaisePropertyChanged("VariantCode2"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool VariantCode2Required {
            get {
                return this.variantCode2RequiredField;
            }
            set {
                this.variantCode2RequiredField = value;
				 RaisePropertyChanged("VariantCode2Required"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool VariantCode2RequiredSpecified {
            get {
                return this.variantCode2RequiredFieldSpecified;
            }
            set {
                this.variantCode2RequiredFieldSpecified = value;
				 RaisePropertyChanged("VariantCode2RequiredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string VariantCode3 {
            get {
                return this.variantCode3Field;
            }
            set {
                this.variantCode3Field = value;
				 RaisePropertyChanged("VariantCode3"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool VariantCode3Required {
            get {
                return this.variantCode3RequiredField;
            }
            set {
                this.variantCode3RequiredField = value;
				 RaisePropertyChanged("VariantCode3Required"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
		[Newtonsoft.Json.JsonIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool VariantCode3RequiredSpecified {
            get {
                return this.variantCode3RequiredFieldSpecified;
            }
            set {
                this.variantCode3RequiredFieldSpecified = value;
				 RaisePropertyChanged("VariantCode3RequiredSpecified"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string VariantCode4 {
            get {
                return this.variantCode4Field;
            }
            set {
                this.variantCode4Field = value;
				 RaisePropertyChanged("VariantCode4"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool VariantCode4Required {
            get {
                return this.variantCode4RequiredField;
            }
            set {
                this.variantCode4RequiredField = value;
				 RaisePropertyChanged("VariantCode4Required"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
		[ProtoBuf.ProtoIgnore]
		public bool VariantCode4RequiredSpecified {
            get {
                return this.variantCode4RequiredFieldSpecified;
            }
            set {
                this.variantCode4RequiredFieldSpecified = value;
				 RaisePropertyChanged("VariantCode4RequiredSpecified"); 
            }
        }

		        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            SetSpecifiedProperty(propertyName);

            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName=true)]
    public class ShipmentSummary : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.Generic.List<string> colloNumberListField;
        
        private string numberField;
        
        private Address oUShipperAddressField;
        
        private Address oUUnloadingPointAddressField;
        
        private string relationNameField;

        [Newtonsoft.Json.JsonIgnore]
		[System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public string ShipmentInfo {
			get {
				return Number + " / " + RelationName;
			}
		}

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public string ShipperInfo {
			get {
				string value = "";

				if (OUShipperAddress == null) {
					return Core.Resource.Common.Field_ShipmentShipper + " " + value;
				}

				if (!string.IsNullOrEmpty(OUShipperAddress.Name1)) {
					value += OUShipperAddress.Name1.PadRight(23,' ').Substring(0,23);
				}

				if (!string.IsNullOrEmpty(OUShipperAddress.AddressLine1)) {
					if (!string.IsNullOrEmpty(value)) {
						value += System.Environment.NewLine;
					}
					value += OUShipperAddress.AddressLine1;
				}

				if (!string.IsNullOrEmpty(OUShipperAddress.CountryID)) {
					if (!string.IsNullOrEmpty(value)) {
						value += System.Environment.NewLine;
					}
					value += OUShipperAddress.CountryID;
				}

				if (!string.IsNullOrEmpty(OUShipperAddress.PostalCode)) {
					if(!string.IsNullOrEmpty(OUShipperAddress.CountryID)) {
						value += "-";
					}
					value += OUShipperAddress.PostalCode;
				}

				if (!string.IsNullOrEmpty(OUShipperAddress.City)) {
					if(!string.IsNullOrEmpty(OUShipperAddress.PostalCode) || !string.IsNullOrEmpty(OUShipperAddress.CountryID)) {
						value += " ";
					}
					value += OUShipperAddress.City;
				}

				return Core.Resource.Common.Field_ShipmentShipper + " " + value;
			}
		}

        [Newtonsoft.Json.JsonIgnore]
		[System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public string UnloadingPointInfo {
			get {
				string value = "";
				
				if (OUUnloadingPointAddress == null) {
					return Core.Resource.Common.Field_ShipmentReceiver + " " + value;
				}

				if (!string.IsNullOrEmpty(OUUnloadingPointAddress.Name1)) {
					value += OUUnloadingPointAddress.Name1.PadRight(20,' ').Substring(0, 20);
				}

				if (!string.IsNullOrEmpty(OUUnloadingPointAddress.AddressLine1)) {
					if (!string.IsNullOrEmpty(value)) {
						value += System.Environment.NewLine;
					}
					value += OUUnloadingPointAddress.AddressLine1;
				}

				if (!string.IsNullOrEmpty(OUUnloadingPointAddress.CountryID)) {
					if (!string.IsNullOrEmpty(value)) {
						value += System.Environment.NewLine;
					}
					value += OUUnloadingPointAddress.CountryID;
				}

				if (!string.IsNullOrEmpty(OUUnloadingPointAddress.PostalCode)) {
					if(!string.IsNullOrEmpty(OUUnloadingPointAddress.CountryID)) {
						value += "-";
					}
					value += OUUnloadingPointAddress.PostalCode;
				}

				if (!string.IsNullOrEmpty(OUUnloadingPointAddress.City)) {
					if(!string.IsNullOrEmpty(OUUnloadingPointAddress.PostalCode) || !string.IsNullOrEmpty(OUUnloadingPointAddress.CountryID)) {
						value += " ";
					}
					value += OUUnloadingPointAddress.City;
				}

				return Core.Resource.Common.Field_ShipmentReceiver + " " + value;
			}
		}

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
		[ProtoBuf.ProtoIgnore]
		public System.Collections.Generic.List<ColloDummy> ColloList { get {
					return ColloNumberList == null ? new System.Collections.Generic.List<ColloDummy>() : ColloNumberList.Select(s => new ColloDummy { DisplayNumber = s }).ToList();
				} }

				/// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public System.Collections.Generic.List<string> ColloNumberList {
            get {
                return this.colloNumberListField;
            }
            set {
                this.colloNumberListField = value;
				 RaisePropertyChanged("ColloNumberList"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
				 RaisePropertyChanged("Number"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Address OUShipperAddress {
            get {
                return this.oUShipperAddressField;
            }
            set {
                this.oUShipperAddressField = value;
				 RaisePropertyChanged("OUShipperAddress"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public Address OUUnloadingPointAddress {
            get {
                return this.oUUnloadingPointAddressField;
            }
            set {
                this.oUUnloadingPointAddressField = value;
				 RaisePropertyChanged("OUUnloadingPointAddress"); 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string RelationName {
            get {
                return this.relationNameField;
            }
            set {
                this.relationNameField = value;
				 RaisePropertyChanged("RelationName"); 
            }
        }

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            SetSpecifiedProperty(propertyName);

            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    public class ColloDummy : ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged {
        
        private string displaynumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string DisplayNumber {
            get {
                return this.displaynumberField;
            }
            set {
                this.displaynumberField = value;
				 RaisePropertyChanged("DisplayNumber"); 
            }
        }

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            SetSpecifiedProperty(propertyName);

            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591

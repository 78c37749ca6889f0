using System;
using System.Linq;

namespace Core.ViewModel.DataService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Core.Model")]
    [ProtoBuf.ProtoContractAttribute(InferTagFromName = true)]
    public class Shipment :
              ObjectPropertySpecified, System.ComponentModel.INotifyPropertyChanged,
              ITaskItem
    {
        private int clientReplicationIDField;

        private bool clientReplicationIDFieldSpecified;

        private System.ComponentModel.BindingList<Collo> colloListField;

        private System.Nullable<int> customDataINT1Field;

        private bool customDataINT1FieldSpecified;

        private System.Nullable<int> customDataINT2Field;

        private bool customDataINT2FieldSpecified;

        private System.Nullable<int> customDataINT3Field;

        private bool customDataINT3FieldSpecified;

        private string customDataVC1Field;

        private string customDataVC2Field;

        private string customDataVC3Field;

        private string customDataVC4Field;

        private bool dangerousGoodField;

        private bool dangerousGoodFieldSpecified;

        private bool deliveryCarrierCalcAutomaticField;

        private bool deliveryCarrierCalcAutomaticFieldSpecified;

        private System.Nullable<System.DateTime> deliveryDateTimeFromField;

        private bool deliveryDateTimeFromFieldSpecified;

        private System.Nullable<System.DateTime> deliveryDateTimeToField;

        private bool deliveryDateTimeToFieldSpecified;

        private bool deliveryDepotCalcAutomaticField;

        private bool deliveryDepotCalcAutomaticFieldSpecified;

        private string deliveryInstructionField;

        private bool deliveryRelationCalcAutomaticField;

        private bool deliveryRelationCalcAutomaticFieldSpecified;

        private System.Nullable<int> deliveryRelationIDField;

        private bool deliveryRelationIDFieldSpecified;

        private System.Nullable<int> deliveryServiceIDField;

        private bool deliveryServiceIDFieldSpecified;

        private System.Nullable<int> dispatchTypeIDField;

        private bool dispatchTypeIDFieldSpecified;

        private System.Nullable<decimal> freightCODField;

        private bool freightCODFieldSpecified;

        private string freightCODCurrencyIDField;

        private System.Nullable<int> freightCODMeansOfPaymentIDField;

        private bool freightCODMeansOfPaymentIDFieldSpecified;

        private int freightPayerIDField;

        private bool freightPayerIDFieldSpecified;

        private string freightPayerNameField;

        private string goodsDescriptionField;

        private System.Nullable<decimal> grossWeightField;

        private bool grossWeightFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private bool isDeliveryAppointmentField;

        private bool isDeliveryAppointmentFieldSpecified;

        private bool loadingScanField;

        private bool loadingScanFieldSpecified;

        private System.Nullable<decimal> netWeightField;

        private bool netWeightFieldSpecified;

        private string numberField;

        private System.Nullable<int> numberOfColliDeliveredField;

        private bool numberOfColliDeliveredFieldSpecified;

        private System.Nullable<int> numberOfColliPickedField;

        private bool numberOfColliPickedFieldSpecified;

        private System.Nullable<int> numberOfColliToDeliverField;

        private bool numberOfColliToDeliverFieldSpecified;

        private System.Nullable<int> numberOfColliToPickField;

        private bool numberOfColliToPickFieldSpecified;

        private CarrierG oUDeliveryCarrierField;

        private OrgUnit oUFreightPayerField;

        private Address oUFreightPayerAddressField;

        private Address oULoadingPointAddressField;

        private int oUOwnerIDField;

        private bool oUOwnerIDFieldSpecified;

        private OrgUnit oURecipientField;

        private Address oURecipientAddressField;

        private string oURecipientContactPersonField;

        private Address oUShipperAddressField;

        private string oUShipperContactPersonField;

        private string oUShipperReference1Field;

        private string oUShipperReference2Field;

        private Address oUUnloadingPointAddressField;

        private string operationField;

        private int pODRequirementsField;

        private bool pODRequirementsFieldSpecified;

        private int pOPRequirementsField;

        private bool pOPRequirementsFieldSpecified;

        private string pickupInstructionField;

        private System.Nullable<decimal> pickupWeightActualField;

        private bool pickupWeightActualFieldSpecified;

        private System.Nullable<decimal> pickupWeightPlanedField;

        private bool pickupWeightPlanedFieldSpecified;

        private bool refrigeratedCargoField;

        private bool refrigeratedCargoFieldSpecified;

        private System.Nullable<decimal> reportedGrossWeightField;

        private bool reportedGrossWeightFieldSpecified;

        private System.Nullable<decimal> reportedNetWeightField;

        private bool reportedNetWeightFieldSpecified;

        private System.Nullable<int> routingTypeIDField;

        private bool routingTypeIDFieldSpecified;

        private System.Collections.Generic.List<ShipmentOrderPos> shipmentOrderPosListField;

        private System.Collections.Generic.List<ShipmentPackageType> shipmentPackageTypeListField;

        private ShipmentStatus shipmentStatusCurrentField;

        private System.Collections.Generic.List<ShipmentStatus> shipmentStatusListField;

        private System.Nullable<System.DateTime> shippingDateTimeFromField;

        private bool shippingDateTimeFromFieldSpecified;

        private System.Nullable<System.DateTime> shippingDateTimeToField;

        private bool shippingDateTimeToFieldSpecified;

        private int sortOrderField;

        private bool sortOrderFieldSpecified;

        private string telAvisoField;

        private string termsOfDeliveryIDField;

        private int transportIDField;

        private bool transportIDFieldSpecified;

        private System.Nullable<int> transportModeIDField;

        private bool transportModeIDFieldSpecified;

        private System.Collections.Generic.List<TransportShipmentPackageTypeTraded> transportShipmentPackageTypeTradedListField;

        private System.Nullable<decimal> valueOfGoodsField;

        private bool valueOfGoodsFieldSpecified;

        private System.Nullable<decimal> valueOfGoodsCODField;

        private bool valueOfGoodsCODFieldSpecified;

        private string valueOfGoodsCODCurrencyIDField;

        private System.Nullable<int> valueOfGoodsCODMeansOfPaymentIDField;

        private bool valueOfGoodsCODMeansOfPaymentIDFieldSpecified;

        private string valueOfGoodsCurrencyIDField;

        // BEGIN Additional fields

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        private string _Description = "";

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public int SortOrderLoadingScan;

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        private int _TotalUnknownSPNDeliveredPicked = 0;
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        private int _TotalUnscannedColliDeliveredPicked = 0;
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        private int _NumberOfColliLORRILIA = 0;

        // END Additional fields

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int ClientReplicationID
        {
            get { return this.clientReplicationIDField; }
            set { this.clientReplicationIDField = value;                this.RaisePropertyChanged("ClientReplicationID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ClientReplicationIDSpecified
        {
            get { return this.clientReplicationIDFieldSpecified; }
            set { this.clientReplicationIDFieldSpecified = value;                this.RaisePropertyChanged("ClientReplicationIDSpecified"); }
        }

                  [System.Xml.Serialization.XmlArray(IsNullable = true, Order = 1)]
        public System.ComponentModel.BindingList<Collo> ColloList
        {
            get
            {
                return colloListField;
            }
            set
            {
                colloListField = value;
                RaisePropertyChanged("ColloList");
            }
        }

        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> CustomDataINT1
        {
            get { return this.customDataINT1Field; }
            set { this.customDataINT1Field = value;                this.RaisePropertyChanged("CustomDataINT1"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool CustomDataINT1Specified
        {
            get { return this.customDataINT1FieldSpecified; }
            set { this.customDataINT1FieldSpecified = value;                this.RaisePropertyChanged("CustomDataINT1Specified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> CustomDataINT2
        {
            get { return this.customDataINT2Field; }
            set { this.customDataINT2Field = value;                this.RaisePropertyChanged("CustomDataINT2"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool CustomDataINT2Specified
        {
            get { return this.customDataINT2FieldSpecified; }
            set { this.customDataINT2FieldSpecified = value;                this.RaisePropertyChanged("CustomDataINT2Specified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> CustomDataINT3
        {
            get { return this.customDataINT3Field; }
            set { this.customDataINT3Field = value;                this.RaisePropertyChanged("CustomDataINT3"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool CustomDataINT3Specified
        {
            get { return this.customDataINT3FieldSpecified; }
            set { this.customDataINT3FieldSpecified = value;                this.RaisePropertyChanged("CustomDataINT3Specified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string CustomDataVC1
        {
            get { return this.customDataVC1Field; }
            set { this.customDataVC1Field = value;                this.RaisePropertyChanged("CustomDataVC1"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string CustomDataVC2
        {
            get { return this.customDataVC2Field; }
            set { this.customDataVC2Field = value;                this.RaisePropertyChanged("CustomDataVC2"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string CustomDataVC3
        {
            get { return this.customDataVC3Field; }
            set { this.customDataVC3Field = value;                this.RaisePropertyChanged("CustomDataVC3"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string CustomDataVC4
        {
            get { return this.customDataVC4Field; }
            set { this.customDataVC4Field = value;                this.RaisePropertyChanged("CustomDataVC4"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool DangerousGood
        {
            get { return this.dangerousGoodField; }
            set { this.dangerousGoodField = value;                this.RaisePropertyChanged("DangerousGood"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DangerousGoodSpecified
        {
            get { return this.dangerousGoodFieldSpecified; }
            set { this.dangerousGoodFieldSpecified = value;                this.RaisePropertyChanged("DangerousGoodSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool DeliveryCarrierCalcAutomatic
        {
            get { return this.deliveryCarrierCalcAutomaticField; }
            set { this.deliveryCarrierCalcAutomaticField = value;                this.RaisePropertyChanged("DeliveryCarrierCalcAutomatic"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DeliveryCarrierCalcAutomaticSpecified
        {
            get { return this.deliveryCarrierCalcAutomaticFieldSpecified; }
            set { this.deliveryCarrierCalcAutomaticFieldSpecified = value;                this.RaisePropertyChanged("DeliveryCarrierCalcAutomaticSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> DeliveryDateTimeFrom
        {
            get { return this.deliveryDateTimeFromField; }
            set { this.deliveryDateTimeFromField = value;                this.RaisePropertyChanged("DeliveryDateTimeFrom"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DeliveryDateTimeFromSpecified
        {
            get { return this.deliveryDateTimeFromFieldSpecified; }
            set { this.deliveryDateTimeFromFieldSpecified = value;                this.RaisePropertyChanged("DeliveryDateTimeFromSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> DeliveryDateTimeTo
        {
            get { return this.deliveryDateTimeToField; }
            set { this.deliveryDateTimeToField = value;                this.RaisePropertyChanged("DeliveryDateTimeTo"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DeliveryDateTimeToSpecified
        {
            get { return this.deliveryDateTimeToFieldSpecified; }
            set { this.deliveryDateTimeToFieldSpecified = value;                this.RaisePropertyChanged("DeliveryDateTimeToSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool DeliveryDepotCalcAutomatic
        {
            get { return this.deliveryDepotCalcAutomaticField; }
            set { this.deliveryDepotCalcAutomaticField = value;                this.RaisePropertyChanged("DeliveryDepotCalcAutomatic"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DeliveryDepotCalcAutomaticSpecified
        {
            get { return this.deliveryDepotCalcAutomaticFieldSpecified; }
            set { this.deliveryDepotCalcAutomaticFieldSpecified = value;                this.RaisePropertyChanged("DeliveryDepotCalcAutomaticSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string DeliveryInstruction
        {
            get { return this.deliveryInstructionField; }
            set { this.deliveryInstructionField = value;                this.RaisePropertyChanged("DeliveryInstruction"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool DeliveryRelationCalcAutomatic
        {
            get { return this.deliveryRelationCalcAutomaticField; }
            set { this.deliveryRelationCalcAutomaticField = value;                this.RaisePropertyChanged("DeliveryRelationCalcAutomatic"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DeliveryRelationCalcAutomaticSpecified
        {
            get { return this.deliveryRelationCalcAutomaticFieldSpecified; }
            set { this.deliveryRelationCalcAutomaticFieldSpecified = value;                this.RaisePropertyChanged("DeliveryRelationCalcAutomaticSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> DeliveryRelationID
        {
            get { return this.deliveryRelationIDField; }
            set { this.deliveryRelationIDField = value;                this.RaisePropertyChanged("DeliveryRelationID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DeliveryRelationIDSpecified
        {
            get { return this.deliveryRelationIDFieldSpecified; }
            set { this.deliveryRelationIDFieldSpecified = value;                this.RaisePropertyChanged("DeliveryRelationIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> DeliveryServiceID
        {
            get { return this.deliveryServiceIDField; }
            set { this.deliveryServiceIDField = value;                this.RaisePropertyChanged("DeliveryServiceID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DeliveryServiceIDSpecified
        {
            get { return this.deliveryServiceIDFieldSpecified; }
            set { this.deliveryServiceIDFieldSpecified = value;                this.RaisePropertyChanged("DeliveryServiceIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> DispatchTypeID
        {
            get { return this.dispatchTypeIDField; }
            set { this.dispatchTypeIDField = value;                this.RaisePropertyChanged("DispatchTypeID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool DispatchTypeIDSpecified
        {
            get { return this.dispatchTypeIDFieldSpecified; }
            set { this.dispatchTypeIDFieldSpecified = value;                this.RaisePropertyChanged("DispatchTypeIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<decimal> FreightCOD
        {
            get { return this.freightCODField; }
            set { this.freightCODField = value;                this.RaisePropertyChanged("FreightCOD"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
         [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool FreightCODSpecified
        {
            get { return this.freightCODFieldSpecified; }
            set { this.freightCODFieldSpecified = value;                this.RaisePropertyChanged("FreightCODSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string FreightCODCurrencyID
        {
            get { return this.freightCODCurrencyIDField; }
            set { this.freightCODCurrencyIDField = value;                this.RaisePropertyChanged("FreightCODCurrencyID"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> FreightCODMeansOfPaymentID
        {
            get { return this.freightCODMeansOfPaymentIDField; }
            set { this.freightCODMeansOfPaymentIDField = value;                this.RaisePropertyChanged("FreightCODMeansOfPaymentID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool FreightCODMeansOfPaymentIDSpecified
        {
            get { return this.freightCODMeansOfPaymentIDFieldSpecified; }
            set { this.freightCODMeansOfPaymentIDFieldSpecified = value;                this.RaisePropertyChanged("FreightCODMeansOfPaymentIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int FreightPayerID
        {
            get { return this.freightPayerIDField; }
            set { this.freightPayerIDField = value;                this.RaisePropertyChanged("FreightPayerID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool FreightPayerIDSpecified
        {
            get { return this.freightPayerIDFieldSpecified; }
            set { this.freightPayerIDFieldSpecified = value;                this.RaisePropertyChanged("FreightPayerIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string FreightPayerName
        {
            get { return this.freightPayerNameField; }
            set { this.freightPayerNameField = value;                this.RaisePropertyChanged("FreightPayerName"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string GoodsDescription
        {
            get { return this.goodsDescriptionField; }
            set { this.goodsDescriptionField = value;                this.RaisePropertyChanged("GoodsDescription"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<decimal> GrossWeight
        {
            get { return this.grossWeightField; }
            set { this.grossWeightField = value;                this.RaisePropertyChanged("GrossWeight"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool GrossWeightSpecified
        {
            get { return this.grossWeightFieldSpecified; }
            set { this.grossWeightFieldSpecified = value;                this.RaisePropertyChanged("GrossWeightSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int ID
        {
            get { return this.idField; }
            set { this.idField = value;                this.RaisePropertyChanged("ID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool IDSpecified
        {
            get { return this.idFieldSpecified; }
            set { this.idFieldSpecified = value;                this.RaisePropertyChanged("IDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool IsDeliveryAppointment
        {
            get { return this.isDeliveryAppointmentField; }
            set { this.isDeliveryAppointmentField = value;                this.RaisePropertyChanged("IsDeliveryAppointment"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsDeliveryAppointmentSpecified
        {
            get { return this.isDeliveryAppointmentFieldSpecified; }
            set { this.isDeliveryAppointmentFieldSpecified = value;                this.RaisePropertyChanged("IsDeliveryAppointmentSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public bool LoadingScan
        {
            get { return this.loadingScanField; }
            set { this.loadingScanField = value;                this.RaisePropertyChanged("LoadingScan"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool LoadingScanSpecified
        {
            get { return this.loadingScanFieldSpecified; }
            set { this.loadingScanFieldSpecified = value;                this.RaisePropertyChanged("LoadingScanSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<decimal> NetWeight
        {
            get { return this.netWeightField; }
            set { this.netWeightField = value;                this.RaisePropertyChanged("NetWeight"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NetWeightSpecified
        {
            get { return this.netWeightFieldSpecified; }
            set { this.netWeightFieldSpecified = value;                this.RaisePropertyChanged("NetWeightSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string Number
        {
            get { return this.numberField; }
            set { this.numberField = value;                this.RaisePropertyChanged("Number"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<int> NumberOfColliDelivered
        {
            get { return this.numberOfColliDeliveredField; }
            set { this.numberOfColliDeliveredField = value;                this.RaisePropertyChanged("NumberOfColliDelivered"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NumberOfColliDeliveredSpecified
        {
            get { return this.numberOfColliDeliveredFieldSpecified; }
            set { this.numberOfColliDeliveredFieldSpecified = value;                this.RaisePropertyChanged("NumberOfColliDeliveredSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<int> NumberOfColliPicked
        {
            get { return this.numberOfColliPickedField; }
            set { this.numberOfColliPickedField = value;                this.RaisePropertyChanged("NumberOfColliPicked"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NumberOfColliPickedSpecified
        {
            get { return this.numberOfColliPickedFieldSpecified; }
            set { this.numberOfColliPickedFieldSpecified = value;                this.RaisePropertyChanged("NumberOfColliPickedSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<int> NumberOfColliToDeliver
        {
            get { return this.numberOfColliToDeliverField; }
            set { this.numberOfColliToDeliverField = value;                this.RaisePropertyChanged("NumberOfColliToDeliver"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NumberOfColliToDeliverSpecified
        {
            get { return this.numberOfColliToDeliverFieldSpecified; }
            set { this.numberOfColliToDeliverFieldSpecified = value;                this.RaisePropertyChanged("NumberOfColliToDeliverSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<int> NumberOfColliToPick
        {
            get { return this.numberOfColliToPickField; }
            set { this.numberOfColliToPickField = value;                this.RaisePropertyChanged("NumberOfColliToPick"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool NumberOfColliToPickSpecified
        {
            get { return this.numberOfColliToPickFieldSpecified; }
            set { this.numberOfColliToPickFieldSpecified = value;                this.RaisePropertyChanged("NumberOfColliToPickSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public CarrierG OUDeliveryCarrier
        {
            get { return this.oUDeliveryCarrierField; }
            set { this.oUDeliveryCarrierField = value;                this.RaisePropertyChanged("OUDeliveryCarrier"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public OrgUnit OUFreightPayer
        {
            get { return this.oUFreightPayerField; }
            set { this.oUFreightPayerField = value;                this.RaisePropertyChanged("OUFreightPayer"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public Address OUFreightPayerAddress
        {
            get { return this.oUFreightPayerAddressField; }
            set { this.oUFreightPayerAddressField = value;                this.RaisePropertyChanged("OUFreightPayerAddress"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public Address OULoadingPointAddress
        {
            get { return this.oULoadingPointAddressField; }
            set { this.oULoadingPointAddressField = value;                this.RaisePropertyChanged("OULoadingPointAddress"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public int OUOwnerID
        {
            get { return this.oUOwnerIDField; }
            set { this.oUOwnerIDField = value;                this.RaisePropertyChanged("OUOwnerID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool OUOwnerIDSpecified
        {
            get { return this.oUOwnerIDFieldSpecified; }
            set { this.oUOwnerIDFieldSpecified = value;                this.RaisePropertyChanged("OUOwnerIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public OrgUnit OURecipient
        {
            get { return this.oURecipientField; }
            set { this.oURecipientField = value;                this.RaisePropertyChanged("OURecipient"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public Address OURecipientAddress
        {
            get { return this.oURecipientAddressField; }
            set { this.oURecipientAddressField = value;                this.RaisePropertyChanged("OURecipientAddress"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public string OURecipientContactPerson
        {
            get { return this.oURecipientContactPersonField; }
            set { this.oURecipientContactPersonField = value;                this.RaisePropertyChanged("OURecipientContactPerson"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public Address OUShipperAddress
        {
            get { return this.oUShipperAddressField; }
            set { this.oUShipperAddressField = value;                this.RaisePropertyChanged("OUShipperAddress"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public string OUShipperContactPerson
        {
            get { return this.oUShipperContactPersonField; }
            set { this.oUShipperContactPersonField = value;                this.RaisePropertyChanged("OUShipperContactPerson"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public string OUShipperReference1
        {
            get { return this.oUShipperReference1Field; }
            set { this.oUShipperReference1Field = value;                this.RaisePropertyChanged("OUShipperReference1"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public string OUShipperReference2
        {
            get { return this.oUShipperReference2Field; }
            set { this.oUShipperReference2Field = value;                this.RaisePropertyChanged("OUShipperReference2"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public Address OUUnloadingPointAddress
        {
            get { return this.oUUnloadingPointAddressField; }
            set { this.oUUnloadingPointAddressField = value;                this.RaisePropertyChanged("OUUnloadingPointAddress"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public string Operation
        {
            get { return this.operationField; }
            set { this.operationField = value;                this.RaisePropertyChanged("Operation"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public int PODRequirements
        {
            get { return this.pODRequirementsField; }
            set { this.pODRequirementsField = value;                this.RaisePropertyChanged("PODRequirements"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool PODRequirementsSpecified
        {
            get { return this.pODRequirementsFieldSpecified; }
            set { this.pODRequirementsFieldSpecified = value;                this.RaisePropertyChanged("PODRequirementsSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public int POPRequirements
        {
            get { return this.pOPRequirementsField; }
            set { this.pOPRequirementsField = value;                this.RaisePropertyChanged("POPRequirements"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool POPRequirementsSpecified
        {
            get { return this.pOPRequirementsFieldSpecified; }
            set { this.pOPRequirementsFieldSpecified = value;                this.RaisePropertyChanged("POPRequirementsSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public string PickupInstruction
        {
            get { return this.pickupInstructionField; }
            set { this.pickupInstructionField = value;                this.RaisePropertyChanged("PickupInstruction"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public System.Nullable<decimal> PickupWeightActual
        {
            get { return this.pickupWeightActualField; }
            set { this.pickupWeightActualField = value;                this.RaisePropertyChanged("PickupWeightActual"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool PickupWeightActualSpecified
        {
            get { return this.pickupWeightActualFieldSpecified; }
            set { this.pickupWeightActualFieldSpecified = value;                this.RaisePropertyChanged("PickupWeightActualSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public System.Nullable<decimal> PickupWeightPlaned
        {
            get { return this.pickupWeightPlanedField; }
            set { this.pickupWeightPlanedField = value;                this.RaisePropertyChanged("PickupWeightPlaned"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool PickupWeightPlanedSpecified
        {
            get { return this.pickupWeightPlanedFieldSpecified; }
            set { this.pickupWeightPlanedFieldSpecified = value;                this.RaisePropertyChanged("PickupWeightPlanedSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public bool RefrigeratedCargo
        {
            get { return this.refrigeratedCargoField; }
            set { this.refrigeratedCargoField = value;                this.RaisePropertyChanged("RefrigeratedCargo"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool RefrigeratedCargoSpecified
        {
            get { return this.refrigeratedCargoFieldSpecified; }
            set { this.refrigeratedCargoFieldSpecified = value;                this.RaisePropertyChanged("RefrigeratedCargoSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public System.Nullable<decimal> ReportedGrossWeight
        {
            get { return this.reportedGrossWeightField; }
            set { this.reportedGrossWeightField = value;                this.RaisePropertyChanged("ReportedGrossWeight"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ReportedGrossWeightSpecified
        {
            get { return this.reportedGrossWeightFieldSpecified; }
            set { this.reportedGrossWeightFieldSpecified = value;                this.RaisePropertyChanged("ReportedGrossWeightSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public System.Nullable<decimal> ReportedNetWeight
        {
            get { return this.reportedNetWeightField; }
            set { this.reportedNetWeightField = value;                this.RaisePropertyChanged("ReportedNetWeight"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ReportedNetWeightSpecified
        {
            get { return this.reportedNetWeightFieldSpecified; }
            set { this.reportedNetWeightFieldSpecified = value;                this.RaisePropertyChanged("ReportedNetWeightSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public System.Nullable<int> RoutingTypeID
        {
            get { return this.routingTypeIDField; }
            set { this.routingTypeIDField = value;                this.RaisePropertyChanged("RoutingTypeID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool RoutingTypeIDSpecified
        {
            get { return this.routingTypeIDFieldSpecified; }
            set { this.routingTypeIDFieldSpecified = value;                this.RaisePropertyChanged("RoutingTypeIDSpecified"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=58)]
        public System.Collections.Generic.List<ShipmentOrderPos> ShipmentOrderPosList
        {
            get { return this.shipmentOrderPosListField; }
            set { this.shipmentOrderPosListField = value;                this.RaisePropertyChanged("ShipmentOrderPosList"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=59)]
        public System.Collections.Generic.List<ShipmentPackageType> ShipmentPackageTypeList
        {
            get { return this.shipmentPackageTypeListField; }
            set { this.shipmentPackageTypeListField = value;                this.RaisePropertyChanged("ShipmentPackageTypeList"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public ShipmentStatus ShipmentStatusCurrent
        {
            get { return this.shipmentStatusCurrentField; }
            set { this.shipmentStatusCurrentField = value;                this.RaisePropertyChanged("ShipmentStatusCurrent"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=61)]
        public System.Collections.Generic.List<ShipmentStatus> ShipmentStatusList
        {
            get { return this.shipmentStatusListField; }
            set { this.shipmentStatusListField = value;                this.RaisePropertyChanged("ShipmentStatusList"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        public System.Nullable<System.DateTime> ShippingDateTimeFrom
        {
            get { return this.shippingDateTimeFromField; }
            set { this.shippingDateTimeFromField = value;                this.RaisePropertyChanged("ShippingDateTimeFrom"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ShippingDateTimeFromSpecified
        {
            get { return this.shippingDateTimeFromFieldSpecified; }
            set { this.shippingDateTimeFromFieldSpecified = value;                this.RaisePropertyChanged("ShippingDateTimeFromSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<System.DateTime> ShippingDateTimeTo
        {
            get { return this.shippingDateTimeToField; }
            set { this.shippingDateTimeToField = value;                this.RaisePropertyChanged("ShippingDateTimeTo"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ShippingDateTimeToSpecified
        {
            get { return this.shippingDateTimeToFieldSpecified; }
            set { this.shippingDateTimeToFieldSpecified = value;                this.RaisePropertyChanged("ShippingDateTimeToSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public int SortOrder
        {
            get { return this.sortOrderField; }
            set { this.sortOrderField = value;                this.RaisePropertyChanged("SortOrder"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool SortOrderSpecified
        {
            get { return this.sortOrderFieldSpecified; }
            set { this.sortOrderFieldSpecified = value;                this.RaisePropertyChanged("SortOrderSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public string TelAviso
        {
            get { return this.telAvisoField; }
            set { this.telAvisoField = value;                this.RaisePropertyChanged("TelAviso"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public string TermsOfDeliveryID
        {
            get { return this.termsOfDeliveryIDField; }
            set { this.termsOfDeliveryIDField = value;                this.RaisePropertyChanged("TermsOfDeliveryID"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public int TransportID
        {
            get { return this.transportIDField; }
            set { this.transportIDField = value;                this.RaisePropertyChanged("TransportID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool TransportIDSpecified
        {
            get { return this.transportIDFieldSpecified; }
            set { this.transportIDFieldSpecified = value;                this.RaisePropertyChanged("TransportIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public System.Nullable<int> TransportModeID
        {
            get { return this.transportModeIDField; }
            set { this.transportModeIDField = value;                this.RaisePropertyChanged("TransportModeID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool TransportModeIDSpecified
        {
            get { return this.transportModeIDFieldSpecified; }
            set { this.transportModeIDFieldSpecified = value;                this.RaisePropertyChanged("TransportModeIDSpecified"); }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=69)]
        public System.Collections.Generic.List<TransportShipmentPackageTypeTraded> TransportShipmentPackageTypeTradedList
        {
            get { return this.transportShipmentPackageTypeTradedListField; }
            set { this.transportShipmentPackageTypeTradedListField = value;                this.RaisePropertyChanged("TransportShipmentPackageTypeTradedList"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<decimal> ValueOfGoods
        {
            get { return this.valueOfGoodsField; }
            set { this.valueOfGoodsField = value;                this.RaisePropertyChanged("ValueOfGoods"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ValueOfGoodsSpecified
        {
            get { return this.valueOfGoodsFieldSpecified; }
            set { this.valueOfGoodsFieldSpecified = value;                this.RaisePropertyChanged("ValueOfGoodsSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public System.Nullable<decimal> ValueOfGoodsCOD
        {
            get { return this.valueOfGoodsCODField; }
            set { this.valueOfGoodsCODField = value;                this.RaisePropertyChanged("ValueOfGoodsCOD"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ValueOfGoodsCODSpecified
        {
            get { return this.valueOfGoodsCODFieldSpecified; }
            set { this.valueOfGoodsCODFieldSpecified = value;                this.RaisePropertyChanged("ValueOfGoodsCODSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public string ValueOfGoodsCODCurrencyID
        {
            get { return this.valueOfGoodsCODCurrencyIDField; }
            set { this.valueOfGoodsCODCurrencyIDField = value;                this.RaisePropertyChanged("ValueOfGoodsCODCurrencyID"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public System.Nullable<int> ValueOfGoodsCODMeansOfPaymentID
        {
            get { return this.valueOfGoodsCODMeansOfPaymentIDField; }
            set { this.valueOfGoodsCODMeansOfPaymentIDField = value;                this.RaisePropertyChanged("ValueOfGoodsCODMeansOfPaymentID"); }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ValueOfGoodsCODMeansOfPaymentIDSpecified
        {
            get { return this.valueOfGoodsCODMeansOfPaymentIDFieldSpecified; }
            set { this.valueOfGoodsCODMeansOfPaymentIDFieldSpecified = value;                this.RaisePropertyChanged("ValueOfGoodsCODMeansOfPaymentIDSpecified"); }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public string ValueOfGoodsCurrencyID
        {
            get { return this.valueOfGoodsCurrencyIDField; }
            set { this.valueOfGoodsCurrencyIDField = value;                this.RaisePropertyChanged("ValueOfGoodsCurrencyID"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            this.SetSpecifiedProperty(propertyName);

            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        public string BaseType
        {
            get
            {
                return "Shipment";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public ITaskItem RefStatus
        {
            get
            {
                return this;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string TaskInfo
        {
            get
            {
                string info = "";

                if (this.LocalDateTimeFrom != null && this.LocalDateTimeTo != null)
                    info += this.LocalDateTimeFrom.Value.TimeOfDay.ToString() + " - " + this.LocalDateTimeTo.Value.TimeOfDay.ToString() + "\n";

                if (this.ShipmentOrderPosList != null && this.ShipmentOrderPosList.Count > 0 && this.ShipmentOrderPosList.First().OrderPos != null && this.ShipmentOrderPosList.First().OrderPos.Order != null)
                    info += "A# " + this.ShipmentOrderPosList.First().OrderPos.Order.Number + "\n";
                else
                    info += "A# " + this.Number + "\n";

                if (this.OUUnloadingPointAddress != null)
                {
                    info += this.OUUnloadingPointAddress.AddressLine1 + "\n";
                    info += this.OUUnloadingPointAddress.CountryID + " - " + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City;
                }


                return info;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string TaskInfoExtended
        {
            get
            {
                string info = "";
                             if (this.ShipmentOrderPosList != null && this.ShipmentOrderPosList.Count > 0 && this.ShipmentOrderPosList.First().OrderPos != null && this.ShipmentOrderPosList.First().OrderPos.Order != null)
                    info += "A# " + this.ShipmentOrderPosList.First().OrderPos.Order.Number + Environment.NewLine;
                else
                info += "# " + this.Number + Environment.NewLine;

                info += "-----------------------------------------------" + Environment.NewLine;
                string customerDescription = "---";
                if (this.ShipmentOrderPosList != null && this.ShipmentOrderPosList.Count > 0 && this.ShipmentOrderPosList.First().OrderPos != null && this.ShipmentOrderPosList.First().OrderPos.Order != null)
                    customerDescription = this.ShipmentOrderPosList.First().OrderPos.Order.Description + Environment.NewLine;

                info += Resource.Common.Field_Description + ":" + customerDescription.PadRight(41, ' ').Substring(0, 39) + Environment.NewLine;
                info += "-----------------------------------------------" + Environment.NewLine;

                if (this.LocalDateTimeFrom != null && this.LocalDateTimeTo != null)
                {
                    info += Resource.Common.Field_Time + ": " + this.LocalDateTimeFrom.Value.TimeOfDay.ToString() + " - " + this.LocalDateTimeTo.Value.TimeOfDay.ToString() + Environment.NewLine;
                    info += "-----------------------------------------------" + Environment.NewLine;
                }

                if (this.OUUnloadingPointAddress != null)
                {
                    info += Resource.Common.Field_Address + ":" + Environment.NewLine;
                    info += "   " + this.OUUnloadingPointAddress.Name1 + Environment.NewLine;
                    info += "   " + this.OUUnloadingPointAddress.AddressLine1 + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                    info += "   " + this.OUUnloadingPointAddress.CountryID + " - " + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City;
                }

                return info;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public System.Nullable<DateTime> LocalDateTimeFrom
        {
            get
            {
                if(this.DeliveryDateTimeFrom != null)
                    return this.DeliveryDateTimeFrom.Value.ToLocalTime();

                return null;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public System.Nullable<DateTime> LocalDateTimeTo
        {
            get
            {
                if (this.DeliveryDateTimeTo != null)
                    return this.DeliveryDateTimeTo.Value.ToLocalTime();

                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public Status StatusCurrent
        {
            get
            {
                Status status = null;
                if (this.ShipmentStatusCurrent != null)
                    status = new Status { ID = this.ShipmentStatusCurrent.StatusID };

                return status;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public int TaskItemID
        {
            get { return this.ID; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public int CurrentStopID
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int IconIndex
        {
            get;
            set;
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string ShipmentInfo
        {
            get
            {
                string shipmentInfo = this.ShipmentInfoShort;

                if (this.OUUnloadingPointAddress != null)
                {
                    shipmentInfo += this.OUUnloadingPointAddress.Name1.PadRight(50, ' ').Substring(0, 20) + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(48, ' ').Substring(0, 28) + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.CountryID + "-" + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(20, ' ').Substring(0, 20);
                }

                return shipmentInfo;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string ShipmentInfoEditing
        {
            get
            {
                var totalcolli = Resource.Common.Field_Debit + ": " + this.TotalColliTo + " " + Resource.Common.Field_Cll +
                    " - " + Resource.Common.Field_Actual + ": " + this.TotalColliDeliveredPicked + " " + Resource.Common.Field_Cll;
                string shipmentInfo = this.Number + "\n" + totalcolli + "\n";
                
                if (this.OUUnloadingPointAddress != null)
                {
                    shipmentInfo += this.OUUnloadingPointAddress.Name1.PadRight(50, ' ').Substring(0, 20) + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(48, ' ').Substring(0, 28) + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.CountryID + "-" + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(20, ' ').Substring(0, 20);
                }
                return shipmentInfo;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string ShipmentInfoShipper
        {
            get
            {
                string shipmentInfo = this.ShipmentInfoShort;

                if (this.OUShipperAddress != null)
                {
                    shipmentInfo += this.OUShipperAddress.Name1.PadRight(50, ' ').Substring(0, 20) + Environment.NewLine;
                    shipmentInfo += this.OUShipperAddress.AddressLine1.PadRight(50, ' ').Substring(0, 30) + Environment.NewLine;
                    shipmentInfo += this.OUShipperAddress.CountryID + "-" + this.OUShipperAddress.PostalCode + " " + this.OUShipperAddress.City.PadRight(20, ' ').Substring(0, 20);
                }

                return shipmentInfo;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string ShipmentInfoShipperShort
        {
            get
            {
                string shipmentInfo = "";

                if (this.OUShipperAddress != null)
                {
                    shipmentInfo += Resource.Common.Field_ShipmentShipper + ": ";
                    shipmentInfo += this.OUShipperAddress.Name1.PadRight(50, ' ').Substring(0, 30) + Environment.NewLine;
                    shipmentInfo += this.OUShipperAddress.AddressLine1.PadRight(48, ' ').Substring(0, 28) + " " + this.OUShipperAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += this.OUShipperAddress.CountryID + "-" + this.OUShipperAddress.PostalCode + " " + this.OUShipperAddress.City.PadRight(20, ' ').Substring(0, 20);
                }

                return shipmentInfo;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string ShipmentInfoUnloadingPointShort
        {
            get
            {
                string shipmentInfo = "";

                if (this.OUUnloadingPointAddress != null)
                {
                    shipmentInfo += Resource.Common.Field_ShipmentUnloadingPoint + ": ";
                    shipmentInfo += this.OUUnloadingPointAddress.Name1.PadRight(50, ' ').Substring(0, 30) + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(48, ' ').Substring(0, 28) + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.CountryID + "-" + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(20, ' ').Substring(0, 20);
                }

                return shipmentInfo;
            }
        }


        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string ShipmentInfoShort
        {
            get
            {
                string shipmentInfo = "";
                string grossWeightInfo = "-kg";
                string colliInfo;

                if (this.GrossWeight != null) 
                    grossWeightInfo = this.GrossWeight.Value.ToString("###.#") + "kg";

                colliInfo = this.TotalColliTo + "Cll";

                if (Core.Base.ConfigurationBase.ClientID == 30001)
                {
                    shipmentInfo += Number + "\n" + (this.ShipmentOrderPosList == null ? 0 : this.ShipmentOrderPosList.Count) + "\n";
                }
                else
                {
                     shipmentInfo += Number + "\n" + colliInfo + "  " + grossWeightInfo + "\n";
                }

                return shipmentInfo;
            }
        }

        public string ShipmentInfoExtended
        {
            get
            {
                var shipmentInfo = "";

                shipmentInfo += this.Number;
                shipmentInfo += Damaged == true ? Environment.NewLine + Resource.SystemMessage.Message_ShipmentDamaged : "";
                shipmentInfo += IsPartiallyMissing == true ? Environment.NewLine + Resource.SystemMessage.Message_ShipmentPartiallyMissing : "";
                shipmentInfo += IsDamagedAndPartiallyMissing == true ? Environment.NewLine + Resource.SystemMessage.Message_ShipmentDamagedAndPartiallyMissing : "";
                return shipmentInfo;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string ShipmentInfoInvolvedPartiesList
        {
            get
            {
                string shipmentInfo = "";
                if (this.OUUnloadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    shipmentInfo += this.OUUnloadingPointAddress.Name1.PadRight(15, ' ').Substring(0, 15).Trim() + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(28, ' ').Substring(0, 28).Trim() + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += (!String.IsNullOrEmpty(this.OUUnloadingPointAddress.CountryID) ? this.OUUnloadingPointAddress.CountryID + "-" : "") + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(10, ' ').Substring(0, 10).Trim() + Environment.NewLine;
                }
                else if (this.OULoadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    shipmentInfo += Resource.Common.Field_ShipmentLoadingPoint + " ";
                    shipmentInfo += this.OULoadingPointAddress.Name1.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;
                    shipmentInfo += this.OULoadingPointAddress.AddressLine1.PadRight(28, ' ').Substring(0, 28).Trim() + " " + this.OULoadingPointAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += (!String.IsNullOrEmpty(this.OULoadingPointAddress.CountryID) ? this.OULoadingPointAddress.CountryID + "-" : "") + this.OULoadingPointAddress.PostalCode + " " + this.OULoadingPointAddress.City.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;
                }

                return shipmentInfo;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string ShipmentInfoInvolvedParties
        {
            get
            {
                string shipmentInfo = "";

                if (this.OUFreightPayerAddress != null && Core.Base.ConfigurationBase.ClientID == 2100)
                {
                    shipmentInfo += Resource.Common.Field_ShipmentFreightPayer + " ";
                    shipmentInfo += this.OUFreightPayerAddress.Name1.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;
                }

                if (this.OUShipperAddress != null && Core.Base.ConfigurationBase.ClientID == 30)
                {
                    shipmentInfo += Resource.Common.Field_ShipmentShipper + " ";
                    if (this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                    {
                        shipmentInfo += this.OUShipperAddress.Name1.PadRight(10, ' ').Substring(0, 10).Trim() + ", ";
                        shipmentInfo += ((!String.IsNullOrEmpty(this.OUShipperAddress.CountryID) ? this.OUShipperAddress.CountryID + "-" : "") + this.OUShipperAddress.PostalCode + " " + this.OUShipperAddress.City).PadRight(10, ' ').Substring(0, 10).Trim() + Environment.NewLine;
                    }
                    else
                    {
                        shipmentInfo += this.OUShipperAddress.Name1.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;
                        shipmentInfo += this.OUShipperAddress.AddressLine1.PadRight(26, ' ').Substring(0, 26).Trim() + " " + this.OUShipperAddress.HouseNumber + Environment.NewLine;
                        shipmentInfo += (!String.IsNullOrEmpty(this.OUShipperAddress.CountryID) ? this.OUShipperAddress.CountryID + "-" : "") + this.OUShipperAddress.PostalCode + " " + this.OUShipperAddress.City.PadRight(10, ' ').Substring(0, 10).Trim() + Environment.NewLine;
                    }
                }

                if (this.OUShipperAddress != null && Core.Base.ConfigurationBase.ClientID == 2250
                  && this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {

                    shipmentInfo += Resource.Common.Field_ShipmentShipper + " ";
                    shipmentInfo += this.OUShipperAddress.Name1.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;
                    shipmentInfo += this.OUShipperAddress.AddressLine1.PadRight(26, ' ').Substring(0, 26).Trim() + " " + this.OUShipperAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += (!String.IsNullOrEmpty(this.OUShipperAddress.CountryID) ? this.OUShipperAddress.CountryID + "-" : "") + this.OUShipperAddress.PostalCode + " " + this.OUShipperAddress.City.PadRight(10, ' ').Substring(0, 10).Trim() + Environment.NewLine;
                }


                if (this.OUUnloadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    if (Core.Base.ConfigurationBase.ClientID != 110)
                        shipmentInfo += Resource.Common.Field_ShipmentReceiver + " ";

                    shipmentInfo += this.OUUnloadingPointAddress.Name1.PadRight(15, ' ').Substring(0, 15).Trim() + Environment.NewLine;

                    if (Core.Base.ConfigurationBase.ClientID == 250)
                        shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(18, ' ').Substring(0, 18).Trim() + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                    else
                        shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(24, ' ').Substring(0, 24).Trim() + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;

                    shipmentInfo += (!String.IsNullOrEmpty(this.OUUnloadingPointAddress.CountryID) ? this.OUUnloadingPointAddress.CountryID + "-" : "") + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(10, ' ').Substring(0, 10).Trim() + Environment.NewLine;

                    if (Core.Base.ConfigurationBase.ClientID == 110)
                        shipmentInfo += this.OUUnloadingPointAddress.Tel1 + Environment.NewLine;

                    if (Core.Base.ConfigurationBase.ClientID == 40161)
                        shipmentInfo += String.IsNullOrEmpty(this.OURecipientContactPerson) ? this.OURecipientAddress.Tel1 : this.OURecipientContactPerson;
                }
                else if (this.OULoadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    if (Core.Base.ConfigurationBase.ClientID == 2100 && this.OUUnloadingPointAddress != null)
                        shipmentInfo += Resource.Common.Field_ShipmentReceiver + " " + (!String.IsNullOrEmpty(this.OUUnloadingPointAddress.CountryID) ? this.OUUnloadingPointAddress.CountryID + "-" : "") + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.Name1.PadRight(15, ' ').Substring(0, 15).Trim() + Environment.NewLine;

                    if (Core.Base.ConfigurationBase.ClientID != 110)
                        shipmentInfo += Resource.Common.Field_ShipmentLoadingPoint + " ";

                    if (Core.Base.ConfigurationBase.ClientID != 30)
                    {
                        shipmentInfo += this.OULoadingPointAddress.Name1.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;

                        if (Core.Base.ConfigurationBase.ClientID == 250)
                            shipmentInfo += this.OULoadingPointAddress.AddressLine1.PadRight(18, ' ').Substring(0, 18).Trim() + " " + this.OULoadingPointAddress.HouseNumber + Environment.NewLine;
                        else
                            shipmentInfo += this.OULoadingPointAddress.AddressLine1.PadRight(24, ' ').Substring(0, 24).Trim() + " " + this.OULoadingPointAddress.HouseNumber + Environment.NewLine;

                        shipmentInfo += (!String.IsNullOrEmpty(this.OULoadingPointAddress.CountryID) ? this.OULoadingPointAddress.CountryID + "-" : "") + this.OULoadingPointAddress.PostalCode + " " + this.OULoadingPointAddress.City.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;

                        if (Core.Base.ConfigurationBase.ClientID == 110)
                            shipmentInfo += this.OULoadingPointAddress.Tel1 + Environment.NewLine;

                        if (Core.Base.ConfigurationBase.ClientID == 40161)
                            shipmentInfo += String.IsNullOrEmpty(this.OUShipperContactPerson) ? this.OULoadingPointAddress.Tel1 : this.OUShipperContactPerson;
                    }

                    if (this.OUUnloadingPointAddress != null)
                    {
                        shipmentInfo += Resource.Common.Field_ShipmentReceiver + " ";
                        shipmentInfo += this.OUUnloadingPointAddress.Name1.PadRight(20, ' ').Substring(0, 20).Trim() + Environment.NewLine;
                        shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(26, ' ').Substring(0, 26).Trim() + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                        shipmentInfo += (!String.IsNullOrEmpty(this.OUUnloadingPointAddress.CountryID) ? this.OUUnloadingPointAddress.CountryID + "-" : "") + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(17, ' ').Substring(0, 17).Trim() + Environment.NewLine;
                    }

                }

                return shipmentInfo;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsCompleted
        {
            get
            {
                if (this.ShipmentStatusCurrent != null)
                {
                    if (this.RoutingTypeID == (int)RoutingTypeE.Pickup
                        && DataCacheManager.Current.ShipmentStatusPickupCompletedList.Contains(this.ShipmentStatusCurrent.StatusID))
                        return true;
                    else if (this.RoutingTypeID == (int)RoutingTypeE.Delivery
                        && DataCacheManager.Current.ShipmentStatusDeliveryCompletedList.Contains(this.ShipmentStatusCurrent.StatusID))
                        return true;
                }
                return false;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string ShipmentInfoPointLarge
        {
            get
            {
                string shipmentData = "";

                if (this.OUUnloadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    shipmentData += this.OUUnloadingPointAddress.Name1 + " " + this.OUUnloadingPointAddress.Name2 + Environment.NewLine;
                    shipmentData += this.OUUnloadingPointAddress.AddressLine1 + " " + this.OUUnloadingPointAddress.AddressLine2 + Environment.NewLine;
                    shipmentData += this.OUUnloadingPointAddress.CountryID + "-" + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City + Environment.NewLine;
                    shipmentData += !String.IsNullOrEmpty(this.OUUnloadingPointAddress.Tel1) ? this.OUUnloadingPointAddress.Tel1 + Environment.NewLine : "";
                    shipmentData += !String.IsNullOrEmpty(this.OURecipientContactPerson) ? this.OURecipientContactPerson + Environment.NewLine : "";
                }
                else if (this.OULoadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    shipmentData += this.OULoadingPointAddress.Name1 + " " + this.OULoadingPointAddress.Name2 + Environment.NewLine;
                    shipmentData += this.OULoadingPointAddress.AddressLine1 + " " + this.OULoadingPointAddress.AddressLine2 + Environment.NewLine;
                    shipmentData += this.OULoadingPointAddress.CountryID + "-" + this.OULoadingPointAddress.PostalCode + " " + this.OULoadingPointAddress.City + Environment.NewLine;
                    shipmentData += !String.IsNullOrEmpty(this.OULoadingPointAddress.Tel1) ? this.OULoadingPointAddress.Tel1 + Environment.NewLine : "";
                    shipmentData += !String.IsNullOrEmpty(this.OUShipperContactPerson) ? this.OUShipperContactPerson + Environment.NewLine : "";
                }

                return shipmentData;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public string ShipmentInfoPointExtraLarge
        {
            get
            {
                string shipmentData = "";

                if (this.OUFreightPayerAddress != null)
                {
                    shipmentData += Resource.Common.Field_ShipmentFreightPayer + " ";
                    shipmentData += this.OUFreightPayerAddress.Name1 + Environment.NewLine;
                }


                if (this.OUUnloadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    if (this.OULoadingPointAddress != null)
                        shipmentData += Resource.Common.Field_ShipmentShipper + " " + this.OULoadingPointAddress.CountryID + "-" + this.OULoadingPointAddress.PostalCode + " " + this.OULoadingPointAddress.Name1 + Environment.NewLine;

                    shipmentData += Resource.Common.Field_ShipmentReceiver + " ";
                    shipmentData += this.OUUnloadingPointAddress.Name1 + " " + this.oUUnloadingPointAddressField.Name2 + Environment.NewLine;
                    shipmentData += this.OUUnloadingPointAddress.AddressLine1 + " " + this.OUUnloadingPointAddress.AddressLine2 + Environment.NewLine;
                    shipmentData += this.OUUnloadingPointAddress.CountryID + "-" + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(10, ' ').Substring(0, 10).Trim() + Environment.NewLine;
                    shipmentData += !String.IsNullOrEmpty(this.OUUnloadingPointAddress.Tel1) ? this.OUUnloadingPointAddress.Tel1 + Environment.NewLine : "";
                    shipmentData += !String.IsNullOrEmpty(this.OURecipientContactPerson) ? this.OURecipientContactPerson + Environment.NewLine : "";
                    shipmentData += this.NumberOfColliToDeliver + Resource.Common.Field_Cll + ": " + this.DeliveryInstruction + Environment.NewLine;
                }
                else if (this.OULoadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    if (this.OUUnloadingPointAddress != null)
                        shipmentData += Resource.Common.Field_ShipmentReceiver + " " + this.OUUnloadingPointAddress.CountryID + "-" + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.Name1 + Environment.NewLine;

                    shipmentData += Resource.Common.Field_ShipmentShipper + " ";
                    shipmentData += this.OULoadingPointAddress.Name1 + " " + this.OULoadingPointAddress.Name2 + Environment.NewLine;
                    shipmentData += this.OULoadingPointAddress.AddressLine1 + " " + this.OULoadingPointAddress.AddressLine2 + Environment.NewLine;
                    shipmentData += this.OULoadingPointAddress.CountryID + "-" + this.OULoadingPointAddress.PostalCode + " " + this.OULoadingPointAddress.City + Environment.NewLine;
                    shipmentData += !String.IsNullOrEmpty(this.OULoadingPointAddress.Tel1) ? this.OULoadingPointAddress.Tel1 + Environment.NewLine : "";
                    shipmentData += !String.IsNullOrEmpty(this.OUShipperContactPerson) ? this.OUShipperContactPerson + Environment.NewLine : "";
                    shipmentData += this.NumberOfColliToPick + Resource.Common.Field_Cll + ": " + this.PickupInstruction + Environment.NewLine;
                }

                return shipmentData;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string ShipmentInfoInvolvedPartiesLORRILIA
        {
            get
            {
                string shipmentInfo = "";
                if (this.OUShipperAddress != null
                    && (Core.Base.ConfigurationBase.ClientID == 30 || Core.Base.ConfigurationBase.ClientID == 99020))
                {
                    shipmentInfo += Resource.Common.Field_ShipmentShipper + " ";
                    shipmentInfo += this.OUShipperAddress.Name1.PadRight(50, ' ').Substring(0, 10).Trim() + ", ";
                    shipmentInfo += (this.OUShipperAddress.CountryID + "-" + this.OUShipperAddress.PostalCode + " " + this.OUShipperAddress.City).PadRight(15, ' ').Substring(0, 10).Trim() + Environment.NewLine;
                }


                if (this.OUUnloadingPointAddress != null && this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    shipmentInfo += Resource.Common.Field_ShipmentReceiver + " ";
                    shipmentInfo += this.OUUnloadingPointAddress.Name1.PadRight(20, ' ').Substring(0, 15).Trim() + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.AddressLine1.PadRight(30, ' ').Substring(0, 28).Trim() + " " + this.OUUnloadingPointAddress.HouseNumber + Environment.NewLine;
                    shipmentInfo += this.OUUnloadingPointAddress.CountryID + "-" + this.OUUnloadingPointAddress.PostalCode + " " + this.OUUnloadingPointAddress.City.PadRight(20, ' ').Substring(0, 10).Trim() + Environment.NewLine;
                }

                return shipmentInfo;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Shipment ShipmentRef
        {
            get { return this; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsPartiallyMissing
        {
            get
            {
                SubStatus subStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD").SubStatusList.Find(s => s.MatchCode == "TF");

                if (subStatus != null && this.ShipmentStatusList != null && this.ShipmentStatusList.Exists(ss => ss.SubStatusID == subStatus.ID))
                    return true;

                return false;
            }
        }
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public bool IsDamagedAndPartiallyMissing
        {
            get
            {
                SubStatus subStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD").SubStatusList.Find(s => s.MatchCode == "DTF");

                if (subStatus != null && this.ShipmentStatusList != null && this.ShipmentStatusList.Exists(ss => ss.SubStatusID == subStatus.ID))
                    return true;

                return false;
            }
        }
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public bool IsDamaged
        {
            get
            {
                SubStatus subStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD").SubStatusList.Find(s => s.MatchCode == "DMG");

                if (subStatus != null && this.ShipmentStatusList != null && this.ShipmentStatusList.Exists(ss => ss.SubStatusID == subStatus.ID))
                    return true;

                return false;

            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public bool Damaged
        {
            get
            {
                if (ColliDamaged == true)
                    return true;

                if (ShipmentStatusList != null)
                {
                    if (ShipmentStatusList.Exists(ss => ss.StatusID == "DMG"))
                        return true;
                }

                return false;
            }
        }
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public bool ColliDamaged
        {
            get
            {
                if (this.ColloList != null)
                {
                    if (this.ColloList.FirstOrDefault(c => c.ColloStatusList != null && c.ColloStatusList.Exists(cs => cs.StatusID == "DMG")) != null)
                        return true;
                }

                return false;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public bool IsLoaded
        {
            get
            {
                if ((ShipmentStatusList != null && ShipmentStatusList.Exists(s => s.StatusID == "LORRILIA" && s.ReferenceID == DataStoreTransport.Transport.ID)
                    || LoadingScan == true))
                    return true;
                else
                    return false;
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        public string Description { get { return _Description; } set { _Description = value; RaisePropertyChanged("Description"); } }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string ValueOfGoodsCODMeansOfPayment
        {
            get
            {
                 CashOnDeliveryMeansOfPayment cashOnDeliveryMeansOfPayment = DataCacheManager.Current.CashOnDeliveryMeansOfPaymentList.FirstOrDefault(x => x.ID == ValueOfGoodsCODMeansOfPaymentID);
                 if (cashOnDeliveryMeansOfPayment != null)
                     return cashOnDeliveryMeansOfPayment.Name;
                 else
                     return "";
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public Int32 ReturnShipmentID { get; set; }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public string FreightPayerFormatted
        {
            get
            {
                if (String.IsNullOrEmpty(this.FreightPayerName))
                    return this.OUFreightPayerAddress == null ? "" : this.OUFreightPayerAddress.Name1;

                return this.FreightPayerName;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public int TotalColliObjects
        {
            get
            {
                if (this.ColloList == null)
                    return 0;

                return this.ColloList.Count();
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int TotalColliToPick
        {
            get
            {
                return (NumberOfColliToPick ?? 0) + TotalUnknownSPNDeliveredPicked + TotalIdentifiedSPNDeliveredPicked;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int TotalColliTo
        {
            get
            {
                if (this.RoutingTypeID == (int)RoutingTypeE.Delivery)
                    return NumberOfColliToDeliver ?? 0;
                else
                    return NumberOfColliToPick ?? 0;
            }

        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int TotalColliToDeliver
        {
            get
            {
                return (NumberOfColliToDeliver ?? 0) + TotalUnknownSPNDeliveredPicked + TotalIdentifiedSPNDeliveredPicked;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public int TotalColliDeliveredPicked
        {
            get
            {
                return this.TotalColliObjectsDeliveredPicked + TotalUnscannedColliDeliveredPicked + TotalUnknownSPNDeliveredPicked;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public int TotalColliObjectsDeliveredPicked
        {
            get
            {
                if (this.ColloList == null)
                    return 0;

                return this.ColloList.Count(c => c.ColloStatusList != null
                    && (c.ColloStatusList.Exists(cs => cs.StatusID == "DVD")
                     || c.ColloStatusList.Exists(cs => cs.StatusID == "PUC")));
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public int TotalColliObjectsLORRILIA
        {
            get
            {
                if (this.ColloList == null)
                    return 0;

                return this.ColloList.Count(c => c.ColloStatusList != null && c.ColloStatusList.Exists(cs => cs.StatusID == "LORRILIA"));
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int TotalUnknownSPNDeliveredPicked
        {
            get
            {
                return _TotalUnknownSPNDeliveredPicked;
            }
            set
            {
                if (value != _TotalUnknownSPNDeliveredPicked)
                {
                    _TotalUnknownSPNDeliveredPicked = value;
                    RaisePropertyChanged("TotalUnknownSPNDeliveredPicked");
                }
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int TotalIdentifiedSPNDeliveredPicked
        {
            get
            {
                if (this.ColloList == null)
                    return 0;

                return this.ColloList.Count(c => c.ColloStatusList != null
                    && (c.ColloStatusList.Exists(cs => cs.StatusID == "SPN")
                     && (c.ColloStatusList.Exists(cs => cs.StatusID == "DVD")
                     || c.ColloStatusList.Exists(cs => cs.StatusID == "PUC"))));
            }
        }
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int TotalUnscannedColliDeliveredPicked
        {
            get
            {
                return _TotalUnscannedColliDeliveredPicked;
            }
            set
            {
                if (value != _TotalUnscannedColliDeliveredPicked)
                {
                    _TotalUnscannedColliDeliveredPicked = value;
                    RaisePropertyChanged("TotalUnscannedColliDelivered");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public int TotalColliDeliveredPickedExcSPN
        {
            get
            {
                return this.TotalColliObjectsDeliveredPicked - TotalIdentifiedSPNDeliveredPicked + TotalUnscannedColliDeliveredPicked;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public int TotalColliCalcObject
        {
            get
            {
                return this.TotalColliDeliveredPicked;
            }
            set
            {
                if (value < TotalColliObjectsDeliveredPicked)
                    return;

                if (value >= TotalColliTo)
                {
                    TotalUnknownSPNDeliveredPicked = value - (TotalColliTo + TotalIdentifiedSPNDeliveredPicked);
                    TotalUnscannedColliDeliveredPicked = TotalColliTo - this.TotalColliObjectsDeliveredPickedExcSPN;
                }

                if (value <= TotalColliTo)
                {
                    TotalUnscannedColliDeliveredPicked = value - this.TotalColliObjectsDeliveredPicked;
                    TotalUnknownSPNDeliveredPicked = 0;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [ProtoBuf.ProtoIgnore]
        public int TotalColliObjectsOrNumberColliTo
        {
            get
            {
                if (TotalColliObjects <= TotalColliTo)
                    return TotalColliTo;
                else
                    return TotalColliObjects;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public int TotalColliObjectsExcSPN
        {
            get
            {
                return this.TotalColliObjects - this.TotalIdentifiedSPNDeliveredPicked;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public int TotalColliObjectsDeliveredPickedExcSPN
        {
            get
            {
                return this.TotalColliObjectsDeliveredPicked - this.TotalIdentifiedSPNDeliveredPicked;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public int TotalColliSPNDeliveredPicked
        {
            get
            {
                return this.TotalUnknownSPNDeliveredPicked + this.TotalIdentifiedSPNDeliveredPicked;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public int NumberOfColliLORRILIA
        {
            get
            {
                if (this.TotalColliObjectsLORRILIA > _NumberOfColliLORRILIA)
                    _NumberOfColliLORRILIA = this.TotalColliObjectsLORRILIA;

                return _NumberOfColliLORRILIA;
            }
            set
            {
                if (value >= TotalColliObjectsLORRILIA)
                    _NumberOfColliLORRILIA = value;

                RaisePropertyChanged("NumberOfColliLORRILIA");
            }
        }

        #region Methods

        public void ChangeShipmentProperty(DataSentEventArgs args)
        {
            this.ClientReplicationID = args.Replication.ID;
        }

        public ITaskItem CloneTask()
        {
            try
            {
                System.IO.MemoryStream mem = new System.IO.MemoryStream();

                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(this.GetType());

                xs.Serialize(mem, this);

                mem.Seek(0, System.IO.SeekOrigin.Begin);

                return xs.Deserialize(mem) as Core.ViewModel.DataService.Shipment;
            }
            catch (Exception ex)
            {
                Core.Base.LogManagerBase.WriteToLog(ex);
                return null;
            }
        }

        public Shipment Clone()
        {
            try
            {
                var clone = CloneFactory.Default.DeepClone(this);

                if (clone != null)
                    clone.CurrentStopID = this.CurrentStopID;

                return clone;
            }
            catch
            {
                return null;
            }
        }

        public void SetStatusClient(Status status, SubStatus subStatus, DateTime statusDate, string descript, string statusData, string multimediaFileName, string userID)
        {
            if (this.ShipmentStatusCurrent != null && status.ID == this.ShipmentStatusCurrent.StatusID && status.ID != "ARR" && status.ID != "DEP")
                throw new Exception("Status already set!");

            ShipmentStatus shipmentStatus = new ShipmentStatus();
            shipmentStatus.StatusID = status.ID;
            if (DataStoreTransport.Transport != null)
                shipmentStatus.ReferenceID = DataStoreTransport.Transport.ID;
            shipmentStatus.Description = descript;
            shipmentStatus.StatusData = statusData;
            shipmentStatus.UserCreatedUserID = userID;
            shipmentStatus.StatusDate = statusDate;
            shipmentStatus.SysDateCreated = shipmentStatus.StatusDate;
            shipmentStatus.MultimediaFileName = multimediaFileName;
            shipmentStatus.ShipmentID = this.ID;
            shipmentStatus.DeviceID = Session.Current.Device == null ? null : (int?)Session.Current.Device.ID;

            var device = DeviceInfoManager.LastGPSDeviceInfo;
            if (device != null)
            {
                if (device.LA != null)
                    shipmentStatus.Latitude = device.LA.Value;
                if (device.LO != null)
                    shipmentStatus.Longitude = device.LO.Value;
                if (device.UID != null)
                    shipmentStatus.DeviceInfoUniqueID = device.UID;
            }

            if (status.TypeList.Any(gt => gt.Type == "Shipment" && gt.IsCurrentStatus == true
                && shipmentStatus.StatusID != "ARR" && shipmentStatus.StatusID != "PUR" && shipmentStatus.StatusID != "PUA"))
                this.ShipmentStatusCurrent = shipmentStatus;

            if (subStatus != null)
                shipmentStatus.SubStatusID = subStatus.ID;

            if (this.ShipmentStatusList == null)
                this.ShipmentStatusList = new System.Collections.Generic.List<ShipmentStatus>();

            this.ShipmentStatusList.Add(shipmentStatus);
        }

        public Boolean ValidatePODRequirements(PODRequirements requirement)
        {
            return Convert.ToBoolean(this.PODRequirements & (int)requirement);
        }

        public Boolean ValidatePOPRequirements(POPRequirements requirement)
        {
            return Convert.ToBoolean(this.POPRequirements & (int)requirement);
        }

        #endregion
    }
}
